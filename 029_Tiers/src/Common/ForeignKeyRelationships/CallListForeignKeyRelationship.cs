/*
 * Links call lists (the parent, keyed by set id) to call id rows whose member set id names the
 * list. The child key defaults to DSDBM_CALL_ID, and the second constructor lets a subclass choose
 * another key column.
 */
using Garteno.DataSchema;

namespace Tiers.Common.ForeignKeyRelationships
{
    public class CallListForeignKeyRelationship : ParentChildForeignKeyRelationship
    {
        public CallListForeignKeyRelationship()
            : this("DSDBM_CALL_ID")
        {
        }

        public CallListForeignKeyRelationship(string childKeyUiid)
            : base((int)dsdbm_items_main.DSDBM_CALLLIST, "DSDBM_CALLLIST_SET_ID", "DSDBM_CALL_LIST_VFIELD_LABEL", false,
                   (int)dsdbm_items_main.DSDBM_CALLIDS, childKeyUiid, "DSDBM_CALLID_VFIELD_LABEL", "DSDBM_CALLID_MEMBER_SET_ID", true)
        {
        }
    }
}
