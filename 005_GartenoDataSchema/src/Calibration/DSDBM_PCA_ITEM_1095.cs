/*
 * Ties item number 1095 to one named field and exposes that field as an int property on each row.
 */
using Types.Vector;
using Types;

namespace Garteno.DataSchema.Calibration
{
    public class DSDBM_PCA_ITEM_1095 : DataSchemaItem<DSDBM_PCA_ITEM_1095Row>
    {
        public readonly IDbField DSDBM_PCA_FIELD_CAL_MUTE_NOISE_READINGS = null;

        public DSDBM_PCA_ITEM_1095(IDbPartition partition)
            : base(1095, partition)
        {
            // The base constructor runs before this body, so the item number and partition are
            // already handed to the base when GetField is called.
            this.DSDBM_PCA_FIELD_CAL_MUTE_NOISE_READINGS = this.GetField("CAL_MUTE_NOISE_READINGS");
        }
    }

    public class DSDBM_PCA_ITEM_1095Row : Row<DSDBM_PCA_ITEM_1095>
    {
        /// <summary>
        /// Unimplemented parsing of 'ARRAY integer'
        /// </summary>
        public int DSDBM_PCA_FIELD_CAL_MUTE_NOISE_READINGS
        {
            get { return Parent.DSDBM_PCA_FIELD_CAL_MUTE_NOISE_READINGS.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_CAL_MUTE_NOISE_READINGS.set_ValueLongUnsafe(this.RecordNumber, value); }
        }
    }
}
