using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Stored table (item 111) of the DTMF dialling settings, one record per MPT network
    /// (DSDBM_MPT_DTMF_DIALLING_NETWORK_ID).
    /// </summary>
    public class DSDBM_MPT_DTMF_DIALLING : DataSchemaItem<DSDBM_MPT_DTMF_DIALLINGRow>
    {
        public readonly IDbField DSDBM_MPT_DTMF_DIALLING_ENABLED;
        public readonly IDbField DSDBM_MPT_DTMF_DIALLING_WITH_PTT_ENABLED;
        public readonly IDbField DSDBM_MPT_DTMF_DIALLING_LEAD_IN_DELAY;
        public readonly IDbField DSDBM_MPT_DTMF_DIALLING_STANDARD_TONE_PERIOD;
        public readonly IDbField DSDBM_MPT_DTMF_DIALLING_SPECIAL_TONE_PERIOD;
        public readonly IDbField DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD;
        public readonly IDbField DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME;
        public readonly IDbField DSDBM_MPT_DTMF_DIALLING_NETWORK_ID;

        public DSDBM_MPT_DTMF_DIALLING(IDbPartition partition) : base(111, partition)
        {
            DSDBM_MPT_DTMF_DIALLING_ENABLED = GetField("DSDBM_MPT_DTMF_DIALLING_ENABLED");
            DSDBM_MPT_DTMF_DIALLING_WITH_PTT_ENABLED = GetField("DSDBM_MPT_DTMF_DIALLING_WITH_PTT_ENABLED");
            DSDBM_MPT_DTMF_DIALLING_LEAD_IN_DELAY = GetField("DSDBM_MPT_DTMF_DIALLING_LEAD_IN_DELAY");
            DSDBM_MPT_DTMF_DIALLING_STANDARD_TONE_PERIOD = GetField("DSDBM_MPT_DTMF_DIALLING_STANDARD_TONE_PERIOD");
            DSDBM_MPT_DTMF_DIALLING_SPECIAL_TONE_PERIOD = GetField("DSDBM_MPT_DTMF_DIALLING_SPECIAL_TONE_PERIOD");
            DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD = GetField("DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD");
            DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME = GetField("DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME");
            DSDBM_MPT_DTMF_DIALLING_NETWORK_ID = GetField("DSDBM_MPT_DTMF_DIALLING_NETWORK_ID");
        }
    }

    /// <summary>
    /// The DTMF dialling settings of one MPT network.
    /// </summary>
    public class DSDBM_MPT_DTMF_DIALLINGRow : Row<DSDBM_MPT_DTMF_DIALLING>
    {
        public dsdbm_enable_t DSDBM_MPT_DTMF_DIALLING_ENABLED
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DTMF_DIALLING_ENABLED.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DTMF_DIALLING_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_DTMF_DIALLING_WITH_PTT_ENABLED
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DTMF_DIALLING_WITH_PTT_ENABLED.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DTMF_DIALLING_WITH_PTT_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public int DSDBM_MPT_DTMF_DIALLING_LEAD_IN_DELAY
        {
            get { return Parent.DSDBM_MPT_DTMF_DIALLING_LEAD_IN_DELAY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DTMF_DIALLING_LEAD_IN_DELAY.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_MPT_DTMF_DIALLING_STANDARD_TONE_PERIOD
        {
            get { return Parent.DSDBM_MPT_DTMF_DIALLING_STANDARD_TONE_PERIOD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DTMF_DIALLING_STANDARD_TONE_PERIOD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_MPT_DTMF_DIALLING_SPECIAL_TONE_PERIOD
        {
            get { return Parent.DSDBM_MPT_DTMF_DIALLING_SPECIAL_TONE_PERIOD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DTMF_DIALLING_SPECIAL_TONE_PERIOD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD
        {
            get { return Parent.DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME
        {
            get { return Parent.DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_MPT_DTMF_DIALLING_NETWORK_ID
        {
            get { return Parent.DSDBM_MPT_DTMF_DIALLING_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DTMF_DIALLING_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }
}
