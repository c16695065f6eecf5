/*
 * Links phone call lists (the parent, keyed by set id) to phone call strings whose member set id
 * names the list, with child keys shown alongside labels.
 */
using Garteno.DataSchema;

namespace Tiers.Common.ForeignKeyRelationships
{
    public class PhoneCallForeignKeyRelationship : ParentChildForeignKeyRelationship
    {
        public PhoneCallForeignKeyRelationship()
            : base((int)dsdbm_items_main.DSDBM_PHONE_CALLLIST, "DSDBM_PHONE_CALLLIST_SET_ID", "DSDBM_PHONE_CALLLIST_SET_LABEL", false,
                   (int)dsdbm_items_main.DSDBM_PHONE_CALL_STRING, "DSDBM_PHONE_CALL_STRING_ID", "DSDBM_PHONE_CALL_STRING_LABEL",
                   "DSDBM_PHONE_CALL_STRING_MEMBER_SET_ID", true)
        {
        }
    }
}
