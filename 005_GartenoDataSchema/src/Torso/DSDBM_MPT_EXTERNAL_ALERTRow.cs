using System.Diagnostics.CodeAnalysis;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Typed row over the external alert table. Like the call options row, every property works
    /// directly on the parent's field at RecordNumber and keeps no copy.
    /// </summary>
    public class DSDBM_MPT_EXTERNAL_ALERTRow : Row<DSDBM_MPT_EXTERNAL_ALERT>
    {
        public dsdbm_enable_t DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS
        {
            // Unchecked cast from the stored number; values outside dsdbm_enable_t come back as
            // unnamed enum values.
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Raw int with no unit conversion or bounds check here; the units are set by whatever
        /// reads the record.
        /// </summary>
        public int DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME
        {
            get { return Parent.DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Cadence is stored as the int value of psmp_cadenceType_t, so reordering that enum would
        /// change the meaning of saved records.
        /// </summary>
        public psmp_cadenceType_t DSDBM_MPT_EXTERNAL_ALERT_CADENCE
        {
            get { return (psmp_cadenceType_t)Parent.DSDBM_MPT_EXTERNAL_ALERT_CADENCE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_EXTERNAL_ALERT_CADENCE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Delay is a plain int like the active time, and is not checked against it.
        /// </summary>
        public int DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME
        {
            get { return Parent.DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_MPT_EXTERNAL_ALERT2_ACTIVE_TIME
        {
            get { return Parent.DSDBM_MPT_EXTERNAL_ALERT2_ACTIVE_TIME.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_EXTERNAL_ALERT2_ACTIVE_TIME.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The second alert uses the same cadence enum as the first, so both fields depend on the
        /// same enum numbering.
        /// </summary>
        public psmp_cadenceType_t DSDBM_MPT_EXTERNAL_ALERT2_CADENCE
        {
            get { return (psmp_cadenceType_t)Parent.DSDBM_MPT_EXTERNAL_ALERT2_CADENCE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_EXTERNAL_ALERT2_CADENCE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public int DSDBM_MPT_EXTERNAL_ALERT2_DELAY_TIME
        {
            get { return Parent.DSDBM_MPT_EXTERNAL_ALERT2_DELAY_TIME.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_EXTERNAL_ALERT2_DELAY_TIME.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// DMR group speech alerts are stored in this MPT table, in the same record as the MPT
        /// flags.
        /// </summary>
        public dsdbm_enable_t DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
    }
}
