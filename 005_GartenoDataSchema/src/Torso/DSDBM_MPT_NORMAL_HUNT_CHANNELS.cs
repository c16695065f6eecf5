using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Stored table (item 109) of the normal hunt channels per MPT network; the same columns as
    /// DSDBM_MPT_NORMAL_HUNT_CHANNELS_VIRTUAL, which shows the records of one network.
    /// </summary>
    public class DSDBM_MPT_NORMAL_HUNT_CHANNELS : DataSchemaItem<DSDBM_MPT_NORMAL_HUNT_CHANNELSRow>
    {
        public readonly IDbField DSDBM_MPT_HUNT_CHANNEL_IDT;
        public readonly IDbField DSDBM_MPT_NORMAL_HUNT_CHANNEL_NUMBER;
        public readonly IDbField DSDBM_MPT_NORMAL_HUNT_CHANNEL_TYPE;
        public readonly IDbField DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID;

        public DSDBM_MPT_NORMAL_HUNT_CHANNELS(IDbPartition partition) : base(109, partition)
        {
            DSDBM_MPT_HUNT_CHANNEL_IDT = GetField("DSDBM_MPT_HUNT_CHANNEL_IDT");
            DSDBM_MPT_NORMAL_HUNT_CHANNEL_NUMBER = GetField("DSDBM_MPT_NORMAL_HUNT_CHANNEL_NUMBER");
            DSDBM_MPT_NORMAL_HUNT_CHANNEL_TYPE = GetField("DSDBM_MPT_NORMAL_HUNT_CHANNEL_TYPE");
            DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID = GetField("DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID");
        }
    }

    /// <summary>
    /// One normal hunt channel record; DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID names its network.
    /// </summary>
    public class DSDBM_MPT_NORMAL_HUNT_CHANNELSRow : Row<DSDBM_MPT_NORMAL_HUNT_CHANNELS>
    {
        public int DSDBM_MPT_HUNT_CHANNEL_IDT
        {
            get { return Parent.DSDBM_MPT_HUNT_CHANNEL_IDT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_HUNT_CHANNEL_IDT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_MPT_NORMAL_HUNT_CHANNEL_NUMBER
        {
            get { return Parent.DSDBM_MPT_NORMAL_HUNT_CHANNEL_NUMBER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NORMAL_HUNT_CHANNEL_NUMBER.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public dsdbm_channelType_t DSDBM_MPT_NORMAL_HUNT_CHANNEL_TYPE
        {
            get { return (dsdbm_channelType_t)Parent.DSDBM_MPT_NORMAL_HUNT_CHANNEL_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NORMAL_HUNT_CHANNEL_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public int DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID
        {
            get { return Parent.DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }
}
