/*
 * Defines item 1097 with a single field for the narrow band entry, and a row type that gets and
 * sets it as an int per record.
 */
using Types.Vector;
using Types;

namespace Garteno.DataSchema.Calibration
{
    public class DSDBM_PCA_ITEM_1097 : DataSchemaItem<DSDBM_PCA_ITEM_1097Row>
    {
        public readonly IDbField DSDBM_PCA_FIELD_CAL_SQUELCH_HISTERESIS_NARROW_BAND = null;

        public DSDBM_PCA_ITEM_1097(IDbPartition partition)
            : base(1097, partition)
        {
            // The string given to GetField matches the member name with the DSDBM_PCA_FIELD_
            // prefix removed.
            this.DSDBM_PCA_FIELD_CAL_SQUELCH_HISTERESIS_NARROW_BAND = this.GetField("CAL_SQUELCH_HISTERESIS_NARROW_BAND");
        }
    }

    public class DSDBM_PCA_ITEM_1097Row : Row<DSDBM_PCA_ITEM_1097>
    {
        /// <summary>
        /// Unimplemented parsing of 'ARRAY integer'
        /// </summary>
        public int DSDBM_PCA_FIELD_CAL_SQUELCH_HISTERESIS_NARROW_BAND
        {
            get { return Parent.DSDBM_PCA_FIELD_CAL_SQUELCH_HISTERESIS_NARROW_BAND.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_CAL_SQUELCH_HISTERESIS_NARROW_BAND.set_ValueLongUnsafe(this.RecordNumber, value); }
        }
    }
}
