/*
 * Defines item 1200 with one large text field and a row type that reads and writes it as a string
 * for each record.
 */
using Types.Vector;
using Types;

namespace Garteno.DataSchema.Calibration
{
    public class DSDBM_PCA_ITEM_1200 : DataSchemaItem<DSDBM_PCA_ITEM_1200Row>
    {
        public readonly IDbField DSDBM_PCA_FIELD_TCXO_INSTRUCTIONS = null;

        public DSDBM_PCA_ITEM_1200(IDbPartition partition)
            : base(1200, partition)
        {
            this.DSDBM_PCA_FIELD_TCXO_INSTRUCTIONS = this.GetField("TCXO_INSTRUCTIONS");
        }
    }

    public class DSDBM_PCA_ITEM_1200Row : Row<DSDBM_PCA_ITEM_1200>
    {
        /// <summary>
        /// Unimplemented parsing of 'LARGETEXT'
        /// </summary>
        public string DSDBM_PCA_FIELD_TCXO_INSTRUCTIONS
        {
            // Uses the string accessors rather than the long ones, matching the field's text
            // content.
            get { return Parent.DSDBM_PCA_FIELD_TCXO_INSTRUCTIONS.get_ValueStringUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TCXO_INSTRUCTIONS.set_ValueStringUnsafe(this.RecordNumber, value); }
        }
    }
}
