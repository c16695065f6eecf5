/*
 * Maps item 1206 to its one text field and gives each row a string property that reads and writes
 * that field for its record.
 */
using Types.Vector;
using Types;

namespace Garteno.DataSchema.Calibration
{
    public class DSDBM_PCA_ITEM_1206 : DataSchemaItem<DSDBM_PCA_ITEM_1206Row>
    {
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRCNTRL_INSTRUCTIONS = null;

        public DSDBM_PCA_ITEM_1206(IDbPartition partition)
            : base(1206, partition)
        {
            // The field reference is bound once here; no other member of this item reassigns it.
            this.DSDBM_PCA_FIELD_TXPWRCNTRL_INSTRUCTIONS = this.GetField("TXPWRCNTRL_INSTRUCTIONS");
        }
    }

    public class DSDBM_PCA_ITEM_1206Row : Row<DSDBM_PCA_ITEM_1206>
    {
        /// <summary>
        /// Unimplemented parsing of 'LARGETEXT'
        /// </summary>
        public string DSDBM_PCA_FIELD_TXPWRCNTRL_INSTRUCTIONS
        {
            get { return Parent.DSDBM_PCA_FIELD_TXPWRCNTRL_INSTRUCTIONS.get_ValueStringUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXPWRCNTRL_INSTRUCTIONS.set_ValueStringUnsafe(this.RecordNumber, value); }
        }
    }
}
