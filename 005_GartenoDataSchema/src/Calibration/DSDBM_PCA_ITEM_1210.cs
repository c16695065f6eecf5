using Types.Vector;
using Types;

namespace Garteno.DataSchema.Calibration
{
    /// <summary>
    /// TX POWER INFO
    /// </summary>
    public class DSDBM_PCA_ITEM_1210 : DataSchemaItem<DSDBM_PCA_ITEM_1210Row>
    {
        /// <summary>
        /// FIELD:DB TX Power Control vs Frequency:0
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_0 = null;
        /// <summary>
        /// FIELD:DB TX Power Control vs Frequency:1
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_1 = null;
        /// <summary>
        /// FIELD:DB TX Power Control vs Frequency:2
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_2 = null;
        /// <summary>
        /// FIELD:DB TX Power Control vs Frequency:3
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_3 = null;
        /// <summary>
        /// FIELD:DB TX Power Control vs Frequency:4
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_4 = null;
        /// <summary>
        /// FIELD:DB TX Power Control vs Frequency:LABEL
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_LABEL = null;

        /// <summary>
        /// One item carries five numbered power values and a label field, all bound by name in this
        /// constructor.
        /// </summary>
        public DSDBM_PCA_ITEM_1210(IDbPartition partition)
            : base(1210, partition)
        {
            // Each numbered field needs its own lookup; a name typo would leave that field
            // unbound, and its row property would then fail while the other fields still work.
            this.DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_0 = this.GetField("DB_TX_POWER_CONTROL_VS_FREQUENCY_0");
            this.DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_1 = this.GetField("DB_TX_POWER_CONTROL_VS_FREQUENCY_1");
            this.DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_2 = this.GetField("DB_TX_POWER_CONTROL_VS_FREQUENCY_2");
            this.DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_3 = this.GetField("DB_TX_POWER_CONTROL_VS_FREQUENCY_3");
            this.DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_4 = this.GetField("DB_TX_POWER_CONTROL_VS_FREQUENCY_4");
            // The label is a separate text field, not a sixth number, so it is read and written as
            // a string.
            this.DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_LABEL = this.GetField("DB_TX_POWER_CONTROL_VS_FREQUENCY_LABEL");
        }
    }

    /// <summary>
    /// DB TX POWERCONTROL VS FREQUENCY (bscn10)
    /// </summary>
    public class DSDBM_PCA_ITEM_1210Row : Row<DSDBM_PCA_ITEM_1210>
    {
        /// <summary>
        /// Unimplemented parsing of 'INTEGER -32768..32767'
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_0
        {
            // The int property allows values outside -32768..32767, so callers must keep within
            // that range; for example, 40000 is out of range.
            get { return Parent.DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_0.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_0.set_ValueLongUnsafe(this.RecordNumber, value); }
        }
        /// <summary>
        /// Unimplemented parsing of 'INTEGER -32768..32767'
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_1
        {
            // Same range rule as index 0; each index is an independent field in the same record.
            get { return Parent.DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_1.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_1.set_ValueLongUnsafe(this.RecordNumber, value); }
        }
        /// <summary>
        /// Unimplemented parsing of 'INTEGER -32768..32767'
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_2
        {
            // Same range rule as index 0; each index is an independent field in the same record.
            get { return Parent.DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_2.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_2.set_ValueLongUnsafe(this.RecordNumber, value); }
        }
        /// <summary>
        /// Unimplemented parsing of 'INTEGER -32768..32767'
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_3
        {
            // Same range rule as index 0; each index is an independent field in the same record.
            get { return Parent.DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_3.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_3.set_ValueLongUnsafe(this.RecordNumber, value); }
        }
        /// <summary>
        /// Unimplemented parsing of 'INTEGER -32768..32767'
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_4
        {
            // Index 4 is the last numbered field; there is no index 5.
            get { return Parent.DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_4.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_4.set_ValueLongUnsafe(this.RecordNumber, value); }
        }
        /// <summary>
        /// Unimplemented parsing of 'LABEL1ARRAY text'
        /// </summary>
        public string DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_LABEL
        {
            // The label array is handled as one raw string, so callers split or join the entries
            // themselves.
            get { return Parent.DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_LABEL.get_ValueStringUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_DB_TX_POWER_CONTROL_VS_FREQUENCY_LABEL.set_ValueStringUnsafe(this.RecordNumber, value); }
        }
    }
}
