/*
 * Item 1208 resolves one text field by name, and its row exposes that text as a string property
 * for the row's record.
 */
using Types.Vector;
using Types;

namespace Garteno.DataSchema.Calibration
{
    public class DSDBM_PCA_ITEM_1208 : DataSchemaItem<DSDBM_PCA_ITEM_1208Row>
    {
        public readonly IDbField DSDBM_PCA_FIELD_AD6521_INSTRUCTIONS = null;

        public DSDBM_PCA_ITEM_1208(IDbPartition partition)
            : base(1208, partition)
        {
            this.DSDBM_PCA_FIELD_AD6521_INSTRUCTIONS = this.GetField("AD6521_INSTRUCTIONS");
        }
    }

    public class DSDBM_PCA_ITEM_1208Row : Row<DSDBM_PCA_ITEM_1208>
    {
        /// <summary>
        /// Unimplemented parsing of 'LARGETEXT'
        /// </summary>
        public string DSDBM_PCA_FIELD_AD6521_INSTRUCTIONS
        {
            // Both directions use the parent item's field and this row's RecordNumber, so the row
            // keeps no value of its own.
            get { return Parent.DSDBM_PCA_FIELD_AD6521_INSTRUCTIONS.get_ValueStringUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_AD6521_INSTRUCTIONS.set_ValueStringUnsafe(this.RecordNumber, value); }
        }
    }
}
