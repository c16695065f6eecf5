/*
 * Item 1094 resolves one field by name, and its row exposes the stored value as a string, keyed by
 * the row's record number.
 */
using Types.Vector;
using Types;

namespace Garteno.DataSchema.Calibration
{
    public class DSDBM_PCA_ITEM_1094 : DataSchemaItem<DSDBM_PCA_ITEM_1094Row>
    {
        public readonly IDbField DSDBM_PCA_FIELD_CAL_AGC_DELTA_GAIN_VALUES = null;

        public DSDBM_PCA_ITEM_1094(IDbPartition partition)
            : base(1094, partition)
        {
            this.DSDBM_PCA_FIELD_CAL_AGC_DELTA_GAIN_VALUES = this.GetField("CAL_AGC_DELTA_GAIN_VALUES");
        }
    }

    public class DSDBM_PCA_ITEM_1094Row : Row<DSDBM_PCA_ITEM_1094>
    {
        /// <summary>
        /// Unimplemented parsing of 'HEXTEXT ARRAY integer !0x !'Unimplemented parsing of 'ARRAY integer'
        /// </summary>
        public string DSDBM_PCA_FIELD_CAL_AGC_DELTA_GAIN_VALUES
        {
            // Reads and writes through the parent's field object rather than a local member; no
            // conversion is applied to the string on either path.
            get { return Parent.DSDBM_PCA_FIELD_CAL_AGC_DELTA_GAIN_VALUES.get_ValueStringUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_CAL_AGC_DELTA_GAIN_VALUES.set_ValueStringUnsafe(this.RecordNumber, value); }
        }
    }
}
