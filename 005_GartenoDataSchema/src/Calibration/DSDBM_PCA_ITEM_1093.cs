/*
 * Declares item 1093 with one text field and a row type that passes string values to and from that
 * field for its own record.
 */
using Types.Vector;
using Types;

namespace Garteno.DataSchema.Calibration
{
    public class DSDBM_PCA_ITEM_1093 : DataSchemaItem<DSDBM_PCA_ITEM_1093Row>
    {
        public readonly IDbField DSDBM_PCA_FIELD_CAL_RSSI_DELTA_GAIN_VALUES = null;

        public DSDBM_PCA_ITEM_1093(IDbPartition partition)
            : base(1093, partition)
        {
            this.DSDBM_PCA_FIELD_CAL_RSSI_DELTA_GAIN_VALUES = this.GetField("CAL_RSSI_DELTA_GAIN_VALUES");
        }
    }

    public class DSDBM_PCA_ITEM_1093Row : Row<DSDBM_PCA_ITEM_1093>
    {
        /// <summary>
        /// Unimplemented parsing of 'HEXTEXT ARRAY integer !0x !'
        /// </summary>
        public string DSDBM_PCA_FIELD_CAL_RSSI_DELTA_GAIN_VALUES
        {
            // Uses the string accessors, so the hex text comes back as stored and any splitting or
            // number conversion is left to the caller.
            get { return Parent.DSDBM_PCA_FIELD_CAL_RSSI_DELTA_GAIN_VALUES.get_ValueStringUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_CAL_RSSI_DELTA_GAIN_VALUES.set_ValueStringUnsafe(this.RecordNumber, value); }
        }
    }
}
