/*
 * Wraps one table, which the constructor hands to its base as number 40 together with the
 * partition. The constructor resolves the table's three fields by name once, and the Row class
 * exposes them as typed properties. A Row holds no values of its own: each get or set goes through
 * the parent's field object at the row's RecordNumber.
 */
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Calibration
{
    public class DSDBM_CAL_TRANSMITTER_POWER_LEVELS : DataSchemaItem<DSDBM_CAL_TRANSMITTER_POWER_LEVELSRow>
    {
        public DSDBM_CAL_TRANSMITTER_POWER_LEVELS(IDbPartition partition) : base(40, partition)
        {
            // The lookup names do not always match the member names, because only the strings are
            // used as keys. Renaming a member leaves the lookup unchanged, and changing a string
            // points the member at another field.
            DSDBM_TX_POWER_CONTROL_VS_FREQUENCY = GetField("DB_TX_POWER_CONTROL_VS_FREQUENCY");
            DSDBM_TX_HV_CONTROL_VS_FREQUENCY = GetField("DSDBM_TX_HV_CONTROL_VS_FREQUENCY");
            DSDBM_PCA_FIELD_CAL_TX_POWER_CONTROL_VS_FREQUENCY = GetField("CAL_TX_POWER_CONTROL_VS_FREQUENCY");
        }

        public readonly IDbField DSDBM_TX_POWER_CONTROL_VS_FREQUENCY;
        public readonly IDbField DSDBM_TX_HV_CONTROL_VS_FREQUENCY;
        public readonly IDbField DSDBM_PCA_FIELD_CAL_TX_POWER_CONTROL_VS_FREQUENCY;
    }
    public class DSDBM_CAL_TRANSMITTER_POWER_LEVELSRow : Row<DSDBM_CAL_TRANSMITTER_POWER_LEVELS>
    {
        /// <summary>
        /// The two frequency fields are read and written as number lists (VLong), while the third
        /// field goes through the string accessor.
        /// </summary>
        public VLong DSDBM_TX_POWER_CONTROL_VS_FREQUENCY { get { return Parent.DSDBM_TX_POWER_CONTROL_VS_FREQUENCY.ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_TX_POWER_CONTROL_VS_FREQUENCY.ValueNumListUnsafe(RecordNumber, value); } }
        public VLong DSDBM_TX_HV_CONTROL_VS_FREQUENCY { get { return Parent.DSDBM_TX_HV_CONTROL_VS_FREQUENCY.ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_TX_HV_CONTROL_VS_FREQUENCY.ValueNumListUnsafe(RecordNumber, value); } }
        public string DSDBM_PCA_FIELD_CAL_TX_POWER_CONTROL_VS_FREQUENCY { get { return Parent.DSDBM_PCA_FIELD_CAL_TX_POWER_CONTROL_VS_FREQUENCY.ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_CAL_TX_POWER_CONTROL_VS_FREQUENCY.ValueStringUnsafe(RecordNumber, value); } }
    }
}
