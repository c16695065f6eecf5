/*
 * Uses the same call list relationship, but child entries are keyed by DSDBM_CALLID_ROW_ID.
 */
namespace Tiers.Common.ForeignKeyRelationships
{
    public class CallListRowForeignKeyRelationship : CallListForeignKeyRelationship
    {
        public CallListRowForeignKeyRelationship()
            : base("DSDBM_CALLID_ROW_ID")
        {
        }
    }
}
