/*
 * Pairs item 1098 with one named field for the medium band entry and gives each row an int getter
 * and setter over it.
 */
using Types.Vector;
using Types;

namespace Garteno.DataSchema.Calibration
{
    public class DSDBM_PCA_ITEM_1098 : DataSchemaItem<DSDBM_PCA_ITEM_1098Row>
    {
        /// <summary>
        /// Public and readonly, so callers can reach the field object directly, bypassing the row,
        /// but cannot replace it after construction.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_CAL_SQUELCH_HISTERESIS_MEDIUM_BAND = null;

        public DSDBM_PCA_ITEM_1098(IDbPartition partition)
            : base(1098, partition)
        {
            this.DSDBM_PCA_FIELD_CAL_SQUELCH_HISTERESIS_MEDIUM_BAND = this.GetField("CAL_SQUELCH_HISTERESIS_MEDIUM_BAND");
        }
    }

    public class DSDBM_PCA_ITEM_1098Row : Row<DSDBM_PCA_ITEM_1098>
    {
        /// <summary>
        /// Unimplemented parsing of 'ARRAY integer'
        /// </summary>
        public int DSDBM_PCA_FIELD_CAL_SQUELCH_HISTERESIS_MEDIUM_BAND
        {
            get { return Parent.DSDBM_PCA_FIELD_CAL_SQUELCH_HISTERESIS_MEDIUM_BAND.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_CAL_SQUELCH_HISTERESIS_MEDIUM_BAND.set_ValueLongUnsafe(this.RecordNumber, value); }
        }
    }
}
