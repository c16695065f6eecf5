/*
 * Links status list sets in item 207 to status members in item 208 by passing the set id, member
 * set id and label fields to the base relationship.
 */
using Types;

namespace Tiers.Common.ForeignKeyRelationships
{
    public class StatusListForeignKeyRelationship : ParentChildForeignKeyRelationship
    {
        public StatusListForeignKeyRelationship() : base(207, "DSDBM_STATUSLIST_SET_ID", "DSDBM_STATUS_LIST_VFIELD_LABEL", false,
              208, "DSDBM_STATUS_ID", "DSDBM_STATUSID_VFIELD_LABEL", "DSDBM_STATUSID_MEMBER_SET_ID", true)
        {
        }
    }
}
