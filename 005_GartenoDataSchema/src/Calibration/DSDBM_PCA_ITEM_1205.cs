/*
 * Defines item 1205, a single text field resolved by name, and a row type that exposes it as a
 * string for one record.
 */
using Types.Vector;
using Types;

namespace Garteno.DataSchema.Calibration
{
    /// <summary>
    /// TXDRIVERLIMIT_INSTRUCTIONS
    /// </summary>
    public class DSDBM_PCA_ITEM_1205 : DataSchemaItem<DSDBM_PCA_ITEM_1205Row>
    {
        /// <summary>
        /// TXDRIVERLIMIT_INSTRUCTIONS
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_TXDRIVERLIMIT_INSTRUCTIONS = null;

        /// <summary>
        /// The base call with 1205 and the partition completes before GetField runs, so the lookup
        /// happens on an already-initialised item.
        /// </summary>
        public DSDBM_PCA_ITEM_1205(IDbPartition partition)
            : base(1205, partition)
        {
            this.DSDBM_PCA_FIELD_TXDRIVERLIMIT_INSTRUCTIONS = this.GetField("TXDRIVERLIMIT_INSTRUCTIONS");
        }
    }

    /// <summary>
    /// TX DRIVER LIMIT DESCRIPTION (bscn760)
    /// </summary>
    public class DSDBM_PCA_ITEM_1205Row : Row<DSDBM_PCA_ITEM_1205>
    {
        /// <summary>
        /// Unimplemented parsing of 'LARGETEXT'
        /// </summary>
        public string DSDBM_PCA_FIELD_TXDRIVERLIMIT_INSTRUCTIONS
        {
            // Reads the string for this row's record from the parent's field, with no conversion.
            get { return Parent.DSDBM_PCA_FIELD_TXDRIVERLIMIT_INSTRUCTIONS.get_ValueStringUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_TXDRIVERLIMIT_INSTRUCTIONS.set_ValueStringUnsafe(this.RecordNumber, value); }
        }
    }
}
