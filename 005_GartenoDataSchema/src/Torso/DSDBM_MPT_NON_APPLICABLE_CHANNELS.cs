using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Stored table (item 110) of the non-applicable channel spans per MPT network; the same columns
    /// as DSDBM_MPT_NON_APPLICABLE_CHANNELS_VIRTUAL.
    /// </summary>
    public class DSDBM_MPT_NON_APPLICABLE_CHANNELS : DataSchemaItem<DSDBM_MPT_NON_APPLICABLE_CHANNELSRow>
    {
        public readonly IDbField DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT;
        public readonly IDbField DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO_IDT;
        public readonly IDbField DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM;
        public readonly IDbField DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO;
        public readonly IDbField DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID;

        public DSDBM_MPT_NON_APPLICABLE_CHANNELS(IDbPartition partition) : base(110, partition)
        {
            DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT = GetField("DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT");
            DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO_IDT = GetField("DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO_IDT");
            DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM = GetField("DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM");
            DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO = GetField("DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO");
            DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID = GetField("DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID");
        }
    }

    /// <summary>
    /// One excluded channel span (FROM..TO) of the network named by DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID.
    /// </summary>
    public class DSDBM_MPT_NON_APPLICABLE_CHANNELSRow : Row<DSDBM_MPT_NON_APPLICABLE_CHANNELS>
    {
        public int DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT
        {
            get { return Parent.DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO_IDT
        {
            get { return Parent.DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO_IDT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO_IDT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM
        {
            get { return Parent.DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO
        {
            get { return Parent.DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID
        {
            get { return Parent.DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }
}
