/*
 * Binds calibration item 1090 to its single named field and exposes that field, per record, as an
 * int property on a row type.
 */
using Types.Vector;
using Types;

namespace Garteno.DataSchema.Calibration
{
    public class DSDBM_PCA_ITEM_1090 : DataSchemaItem<DSDBM_PCA_ITEM_1090Row>
    {
        public readonly IDbField DSDBM_PCA_FIELD_CAL_RX_FE_TUNE_CAL_FREQ_PTS = null;

        public DSDBM_PCA_ITEM_1090(IDbPartition partition)
            : base(1090, partition)
        {
            // Resolves the field by its stored name once at construction; the row's getter and
            // setter reuse this reference for every record.
            this.DSDBM_PCA_FIELD_CAL_RX_FE_TUNE_CAL_FREQ_PTS = this.GetField("CAL_RX_FE_TUNE_CAL_FREQ_PTS");
        }
    }

    public class DSDBM_PCA_ITEM_1090Row : Row<DSDBM_PCA_ITEM_1090>
    {
        /// <summary>
        /// Unimplemented parsing of 'ARRAY integer, kHz'
        /// </summary>
        public int DSDBM_PCA_FIELD_CAL_RX_FE_TUNE_CAL_FREQ_PTS
        {
            get { return Parent.DSDBM_PCA_FIELD_CAL_RX_FE_TUNE_CAL_FREQ_PTS.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_CAL_RX_FE_TUNE_CAL_FREQ_PTS.set_ValueLongUnsafe(this.RecordNumber, value); }
        }
    }
}
