/*
 * Defines item 1091 with one field looked up by name, and a matching row type whose int property
 * reads and writes that field at the row's record number.
 */
using Types.Vector;
using Types;

namespace Garteno.DataSchema.Calibration
{
    public class DSDBM_PCA_ITEM_1091 : DataSchemaItem<DSDBM_PCA_ITEM_1091Row>
    {
        public readonly IDbField DSDBM_PCA_FIELD_CAL_RX_FE_TUNE_BPFSETTINGS = null;

        public DSDBM_PCA_ITEM_1091(IDbPartition partition)
            : base(1091, partition)
        {
            this.DSDBM_PCA_FIELD_CAL_RX_FE_TUNE_BPFSETTINGS = this.GetField("CAL_RX_FE_TUNE_BPFSETTINGS");
        }
    }

    public class DSDBM_PCA_ITEM_1091Row : Row<DSDBM_PCA_ITEM_1091>
    {
        /// <summary>
        /// Unimplemented parsing of 'ARRAY integer'
        /// </summary>
        public int DSDBM_PCA_FIELD_CAL_RX_FE_TUNE_BPFSETTINGS
        {
            // The row keeps no copy of its own; both accessors go through the parent item's field
            // with this row's record number.
            get { return Parent.DSDBM_PCA_FIELD_CAL_RX_FE_TUNE_BPFSETTINGS.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_CAL_RX_FE_TUNE_BPFSETTINGS.set_ValueLongUnsafe(this.RecordNumber, value); }
        }
    }
}
