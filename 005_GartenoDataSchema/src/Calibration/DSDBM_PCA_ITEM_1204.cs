/*
 * Item 1204 pairs one large text field, looked up by name, with a row type whose string property
 * reads and writes it at the row's record number.
 */
using Types.Vector;
using Types;

namespace Garteno.DataSchema.Calibration
{
    /// <summary>
    /// FINALBIAS2_INSTRUCTIONS
    /// </summary>
    public class DSDBM_PCA_ITEM_1204 : DataSchemaItem<DSDBM_PCA_ITEM_1204Row>
    {
        /// <summary>
        /// FINALBIAS2_INSTRUCTIONS
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_FINALBIAS2_INSTRUCTIONS = null;

        public DSDBM_PCA_ITEM_1204(IDbPartition partition)
            : base(1204, partition)
        {
            // Only the constructor can assign this readonly reference, so the field name here
            // decides what every row accessor touches.
            this.DSDBM_PCA_FIELD_FINALBIAS2_INSTRUCTIONS = this.GetField("FINALBIAS2_INSTRUCTIONS");
        }
    }

    /// <summary>
    /// FINAL BIAS 2 DESCRIPTION (bscn750)
    /// </summary>
    public class DSDBM_PCA_ITEM_1204Row : Row<DSDBM_PCA_ITEM_1204>
    {
        /// <summary>
        /// Unimplemented parsing of 'LARGETEXT'
        /// </summary>
        public string DSDBM_PCA_FIELD_FINALBIAS2_INSTRUCTIONS
        {
            // Nothing is cached in the row: each get goes back to the parent's field.
            get { return Parent.DSDBM_PCA_FIELD_FINALBIAS2_INSTRUCTIONS.get_ValueStringUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_FINALBIAS2_INSTRUCTIONS.set_ValueStringUnsafe(this.RecordNumber, value); }
        }
    }
}
