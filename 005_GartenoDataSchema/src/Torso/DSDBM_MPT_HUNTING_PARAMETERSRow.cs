namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Typed view of one MPT/DMR hunting parameters record (one per network); each property reads or
    /// writes the parent table's field at this RecordNumber.
    /// </summary>
    public class DSDBM_MPT_HUNTING_PARAMETERSRow : Row<DSDBM_MPT_HUNTING_PARAMETERS>
    {
        public dsdbm_enable_t DSDBM_MPT_BACKGROUND_HUNT
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_BACKGROUND_HUNT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_BACKGROUND_HUNT.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_COMPREHENSIVE_HUNT_SUPPRESSED
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_COMPREHENSIVE_HUNT_SUPPRESSED.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_COMPREHENSIVE_HUNT_SUPPRESSED.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_NOKIA_TIMESHARED_SUPPORT
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_NOKIA_TIMESHARED_SUPPORT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NOKIA_TIMESHARED_SUPPORT.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_voteNowType_t DSDBM_MPT_VOTE_NOW
        {
            get { return (dsdbm_voteNowType_t)Parent.DSDBM_MPT_VOTE_NOW.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_VOTE_NOW.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public int DSDBM_MPT_VOTE_NOW_MARGIN
        {
            get { return Parent.DSDBM_MPT_VOTE_NOW_MARGIN.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_VOTE_NOW_MARGIN.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public dsdbm_enable_t DSDBM_MPT_SITE_SELECT
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_SITE_SELECT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_SITE_SELECT.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public int DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES
        {
            get { return Parent.DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public dsdbm_enable_t DSDBM_MPT_REREGISTER_ON_POWERON
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_REREGISTER_ON_POWERON.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_REREGISTER_ON_POWERON.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public int DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR
        {
            get { return Parent.DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_MPT_HUNTING_PARAMETERS_NETWORK_ID
        {
            get { return Parent.DSDBM_MPT_HUNTING_PARAMETERS_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_HUNTING_PARAMETERS_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public dsdbm_enable_t DSDBM_MPT_DEREGISTER_ON_POWEROFF
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DEREGISTER_ON_POWEROFF.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DEREGISTER_ON_POWEROFF.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_ACCEPT_BROADCAST_VOTE_LEVEL_MESSAGES
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_ACCEPT_BROADCAST_VOTE_LEVEL_MESSAGES.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_ACCEPT_BROADCAST_VOTE_LEVEL_MESSAGES.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_logicalChannelToHunt_t DSDBM_DMR_LOGICAL_CHANNEL_TO_HUNT
        {
            get { return (dsdbm_logicalChannelToHunt_t)Parent.DSDBM_DMR_LOGICAL_CHANNEL_TO_HUNT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_LOGICAL_CHANNEL_TO_HUNT.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_DMR_STORE_ADJACENT_SITES
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_STORE_ADJACENT_SITES.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_STORE_ADJACENT_SITES.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_DMR_NON_DEDICATED_TSCC
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_NON_DEDICATED_TSCC.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_NON_DEDICATED_TSCC.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
    }
}
