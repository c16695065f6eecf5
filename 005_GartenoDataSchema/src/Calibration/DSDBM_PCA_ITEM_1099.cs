/*
 * Item 1099 resolves its wide band field by name once, and its row type forwards int reads and
 * writes for one record to that field.
 */
using Types.Vector;
using Types;

namespace Garteno.DataSchema.Calibration
{
    public class DSDBM_PCA_ITEM_1099 : DataSchemaItem<DSDBM_PCA_ITEM_1099Row>
    {
        public readonly IDbField DSDBM_PCA_FIELD_CAL_SQUELCH_HISTERESIS_WIDE_BAND = null;

        public DSDBM_PCA_ITEM_1099(IDbPartition partition)
            : base(1099, partition)
        {
            this.DSDBM_PCA_FIELD_CAL_SQUELCH_HISTERESIS_WIDE_BAND = this.GetField("CAL_SQUELCH_HISTERESIS_WIDE_BAND");
        }
    }

    public class DSDBM_PCA_ITEM_1099Row : Row<DSDBM_PCA_ITEM_1099>
    {
        /// <summary>
        /// Unimplemented parsing of 'ARRAY integer'
        /// </summary>
        public int DSDBM_PCA_FIELD_CAL_SQUELCH_HISTERESIS_WIDE_BAND
        {
            // RecordNumber selects which record of the parent's field is read, so two row objects
            // with the same record number share one value.
            get { return Parent.DSDBM_PCA_FIELD_CAL_SQUELCH_HISTERESIS_WIDE_BAND.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_CAL_SQUELCH_HISTERESIS_WIDE_BAND.set_ValueLongUnsafe(this.RecordNumber, value); }
        }
    }
}
