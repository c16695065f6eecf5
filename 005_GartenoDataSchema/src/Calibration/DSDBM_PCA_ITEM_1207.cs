/*
 * Defines item 1207 with one named-integer field and a row type that reads and writes its code as
 * an int for each record.
 */
using Types.Vector;
using Types;

namespace Garteno.DataSchema.Calibration
{
    /// <summary>
    /// GENERATEDEVIATIONDEFAULTS
    /// </summary>
    public class DSDBM_PCA_ITEM_1207 : DataSchemaItem<DSDBM_PCA_ITEM_1207Row>
    {
        /// <summary>
        /// GENERATEDEVIATIONDEFAULTS
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_GENERATEDEVIATIONDEFAULTS = null;

        public DSDBM_PCA_ITEM_1207(IDbPartition partition)
            : base(1207, partition)
        {
            // Passes the name in mixed case as written here, unlike the upper-case form used by
            // the member name; the lookup receives this exact spelling.
            this.DSDBM_PCA_FIELD_GENERATEDEVIATIONDEFAULTS = this.GetField("GenerateDeviationDefaults");
        }
    }

    /// <summary>
    /// GENERATE DEVIATION DEFAULTS (bscn9)
    /// </summary>
    public class DSDBM_PCA_ITEM_1207Row : Row<DSDBM_PCA_ITEM_1207>
    {
        /// <summary>
        /// Unimplemented parsing of 'NAMEDINTEGER -1=NOTAPPLICABLE, 0=NO, 1=YES'
        /// </summary>
        public int DSDBM_PCA_FIELD_GENERATEDEVIATIONDEFAULTS
        {
            // Returns the stored code itself; mapping it to a meaning is left to the caller.
            get { return Parent.DSDBM_PCA_FIELD_GENERATEDEVIATIONDEFAULTS.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_GENERATEDEVIATIONDEFAULTS.set_ValueLongUnsafe(this.RecordNumber, value); }
        }
    }
}
