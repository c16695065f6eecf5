using System;

namespace Garteno.DataSchema
{
    /// <summary>
    /// Names the unique identifier (UIID) of the schema field a member stands for. UIIDs holds
    /// those identifiers as constants, for code that refers to a field by its UIID.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
    public sealed class FieldUniqueIdentifierAttribute : Attribute
    {
        public FieldUniqueIdentifierAttribute(string uiid)
        {
            Uiid = uiid;
        }

        public string Uiid { get; }

        /// <summary>
        /// Field UIIDs; each constant's value is its own name.
        /// </summary>
        public static class UIIDs
        {
            public const string DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID = nameof(DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID);
            public const string DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID = nameof(DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID);
            public const string DSDBM_GEO_FENCING_ACTION_STATUS_ID = nameof(DSDBM_GEO_FENCING_ACTION_STATUS_ID);
            public const string DSDBM_GEO_FENCING_ACTION_MESSAGELIST_SET_ID = nameof(DSDBM_GEO_FENCING_ACTION_MESSAGELIST_SET_ID);
            public const string DSDBM_GEO_FENCING_ACTION_MESSAGE_ID = nameof(DSDBM_GEO_FENCING_ACTION_MESSAGE_ID);
        }
    }
}
