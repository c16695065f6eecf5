/*
 * Describes item 1096: one field obtained by name at construction, and a row type whose int
 * property forwards to it.
 */
using Types.Vector;
using Types;

namespace Garteno.DataSchema.Calibration
{
    public class DSDBM_PCA_ITEM_1096 : DataSchemaItem<DSDBM_PCA_ITEM_1096Row>
    {
        public readonly IDbField DSDBM_PCA_FIELD_CAL_AGC_VOLTAGE_CAL_PTS = null;

        public DSDBM_PCA_ITEM_1096(IDbPartition partition)
            : base(1096, partition)
        {
            this.DSDBM_PCA_FIELD_CAL_AGC_VOLTAGE_CAL_PTS = this.GetField("CAL_AGC_VOLTAGE_CAL_PTS");
        }
    }

    public class DSDBM_PCA_ITEM_1096Row : Row<DSDBM_PCA_ITEM_1096>
    {
        /// <summary>
        /// Unimplemented parsing of 'ARRAY integer'
        /// </summary>
        public int DSDBM_PCA_FIELD_CAL_AGC_VOLTAGE_CAL_PTS
        {
            // Goes through the long-valued accessor and is typed as int, so values pass in and out
            // as a single integer per record.
            get { return Parent.DSDBM_PCA_FIELD_CAL_AGC_VOLTAGE_CAL_PTS.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_CAL_AGC_VOLTAGE_CAL_PTS.set_ValueLongUnsafe(this.RecordNumber, value); }
        }
    }
}
