using Types;

namespace Garteno.DataSchema.Torso
{
    // Table declaration, record indexable by int32
    public class DSDBM_MPT_DMR_DIAL_STRING : DataSchemaItem<DSDBM_MPT_DMR_DIAL_STRINGRow>
    {
        #region DSDBM_MPT_DMR_DIAL_STRING.DSDBM_DIAL_STRING: Field, long-string, read-write
        /// <summary>
        /// Gets for the field DSDBM_DIAL_STRING (read-write, long-string).
        /// </summary>
        public readonly IDbField DSDBM_DIAL_STRING;
        #endregion

        #region Constructors
        /// <summary>
        /// Table number 172 ties this class to its table in the partition; the number must match
        /// the schema.
        /// </summary>
        public DSDBM_MPT_DMR_DIAL_STRING(IDbPartition partition) :
            base(172, partition)
        {
            // The field is looked up by its exact schema name, so renaming it in the schema breaks
            // this lookup.
            DSDBM_DIAL_STRING = GetField("DSDBM_DIAL_STRING");
        }
        #endregion
    }
}
