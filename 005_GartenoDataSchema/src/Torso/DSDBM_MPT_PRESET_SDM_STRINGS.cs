using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Stored table (item 112) of the preset SDM strings per MPT network; the same columns as
    /// DSDBM_MPT_PRESET_SDM_STRINGS_VIRTUAL.
    /// </summary>
    public class DSDBM_MPT_PRESET_SDM_STRINGS : DataSchemaItem<DSDBM_MPT_PRESET_SDM_STRINGSRow>
    {
        public readonly IDbField DSDBM_MPT_PRESET_SDM_LABEL;
        public readonly IDbField DSDBM_MPT_PRESET_SDM_STRING;
        public readonly IDbField DSDBM_MPT_SDM_STRINGS_NETWORK_ID;

        public DSDBM_MPT_PRESET_SDM_STRINGS(IDbPartition partition) : base(112, partition)
        {
            DSDBM_MPT_PRESET_SDM_LABEL = GetField("DSDBM_MPT_PRESET_SDM_LABEL");
            DSDBM_MPT_PRESET_SDM_STRING = GetField("DSDBM_MPT_PRESET_SDM_STRING");
            DSDBM_MPT_SDM_STRINGS_NETWORK_ID = GetField("DSDBM_MPT_SDM_STRINGS_NETWORK_ID");
        }
    }

    /// <summary>
    /// One preset SDM string of the network named by DSDBM_MPT_SDM_STRINGS_NETWORK_ID.
    /// </summary>
    public class DSDBM_MPT_PRESET_SDM_STRINGSRow : Row<DSDBM_MPT_PRESET_SDM_STRINGS>
    {
        public string DSDBM_MPT_PRESET_SDM_LABEL
        {
            get { return Parent.DSDBM_MPT_PRESET_SDM_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_PRESET_SDM_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_MPT_PRESET_SDM_STRING
        {
            get { return Parent.DSDBM_MPT_PRESET_SDM_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_PRESET_SDM_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public int DSDBM_MPT_SDM_STRINGS_NETWORK_ID
        {
            get { return Parent.DSDBM_MPT_SDM_STRINGS_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_SDM_STRINGS_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }
}
