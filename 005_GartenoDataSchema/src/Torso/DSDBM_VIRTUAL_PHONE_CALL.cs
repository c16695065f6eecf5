#pragma warning disable 1591

using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    ///     Data Schema item for the virtual <c>DSDBM_VIRTUAL_PHONE_CALL</c> fields.
    /// </summary>
    public class DSDBM_VIRTUAL_PHONE_CALL : DataSchemaItem<DSDBM_VIRTUAL_PHONE_CALLRow>
    {
        #region Fields

        /// <summary>
        ///     Reference to <c>DSDBM_PHONE_CALL_STRING</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_PHONE_CALL_STRING;

        /// <summary>
        ///     Reference to <c>DSDBM_PHONE_CALL_STRING_MEMBER_SET_ID</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_PHONE_CALL_STRING_MEMBER_SET_ID;

        /// <summary>
        ///     Reference to <c>DSDBM_PHONE_CALL_STRING_ID</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_PHONE_CALL_STRING_ID;

        /// <summary>
        ///     Reference to <c>DSDBM_PHONE_CALL_STRING_LABEL</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_PHONE_CALL_STRING_LABEL;
        #endregion

        #region Constructors

        /// <summary>
        ///     Binds the item to its columns within the given partition.
        /// </summary>
        public DSDBM_VIRTUAL_PHONE_CALL(IDbPartition partition) : base(1235, partition)
        {
            // Item number 1235 is passed to the base before the name lookups run.
            DSDBM_PHONE_CALL_STRING = GetField("DSDBM_PHONE_CALL_STRING");
            // The member set and string identifiers are bound as separate columns.
            DSDBM_PHONE_CALL_STRING_MEMBER_SET_ID = GetField("DSDBM_PHONE_CALL_STRING_MEMBER_SET_ID");
            DSDBM_PHONE_CALL_STRING_ID = GetField("DSDBM_PHONE_CALL_STRING_ID");
            // The name strings must match the partition's column names exactly; a mismatch is not
            // caught at compile time.
            DSDBM_PHONE_CALL_STRING_LABEL = GetField("DSDBM_PHONE_CALL_STRING_LABEL");
        }

        #endregion
    }
}
#pragma warning restore 1591
