/*
 * Defines item 1203 with one large text field and a row type that forwards string reads and writes
 * for a single record to it.
 */
using Types.Vector;
using Types;

namespace Garteno.DataSchema.Calibration
{
    /// <summary>
    /// FINALBIAS1_INSTRUCTIONS
    /// </summary>
    public class DSDBM_PCA_ITEM_1203 : DataSchemaItem<DSDBM_PCA_ITEM_1203Row>
    {
        /// <summary>
        /// FINALBIAS1_INSTRUCTIONS
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_FINALBIAS1_INSTRUCTIONS = null;

        /// <summary>
        /// Hands the item number 1203 and the partition to the base constructor, which runs before
        /// the field lookup in the body.
        /// </summary>
        public DSDBM_PCA_ITEM_1203(IDbPartition partition)
            : base(1203, partition)
        {
            this.DSDBM_PCA_FIELD_FINALBIAS1_INSTRUCTIONS = this.GetField("FINALBIAS1_INSTRUCTIONS");
        }
    }

    /// <summary>
    /// FINAL BIAS 1 DESCRIPTION (bscn740)
    /// </summary>
    public class DSDBM_PCA_ITEM_1203Row : Row<DSDBM_PCA_ITEM_1203>
    {
        /// <summary>
        /// Unimplemented parsing of 'LARGETEXT'
        /// </summary>
        public string DSDBM_PCA_FIELD_FINALBIAS1_INSTRUCTIONS
        {
            // Stored text comes back unchanged through the string accessor.
            get { return Parent.DSDBM_PCA_FIELD_FINALBIAS1_INSTRUCTIONS.get_ValueStringUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_FINALBIAS1_INSTRUCTIONS.set_ValueStringUnsafe(this.RecordNumber, value); }
        }
    }
}
