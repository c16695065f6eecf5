/*
 * Maps item number 1092 to one field, fetched by name in the constructor, and gives each record an
 * int-typed accessor for it.
 */
using Types.Vector;
using Types;

namespace Garteno.DataSchema.Calibration
{
    public class DSDBM_PCA_ITEM_1092 : DataSchemaItem<DSDBM_PCA_ITEM_1092Row>
    {
        /// <summary>
        /// Starts as null and is assigned only in the constructor, since readonly fields can be set
        /// nowhere else; the row accessors dereference it on every call.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_CAL_RSSI_CAL_FREQUENCY_PTS = null;

        public DSDBM_PCA_ITEM_1092(IDbPartition partition)
            : base(1092, partition)
        {
            this.DSDBM_PCA_FIELD_CAL_RSSI_CAL_FREQUENCY_PTS = this.GetField("CAL_RSSI_CAL_FREQUENCY_PTS");
        }
    }

    public class DSDBM_PCA_ITEM_1092Row : Row<DSDBM_PCA_ITEM_1092>
    {
        /// <summary>
        /// Unimplemented parsing of 'ARRAY integer, kHz'
        /// </summary>
        public int DSDBM_PCA_FIELD_CAL_RSSI_CAL_FREQUENCY_PTS
        {
            get { return Parent.DSDBM_PCA_FIELD_CAL_RSSI_CAL_FREQUENCY_PTS.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_CAL_RSSI_CAL_FREQUENCY_PTS.set_ValueLongUnsafe(this.RecordNumber, value); }
        }
    }
}
