/*
 * Links message lists (the parent, keyed by set id) to message id rows whose member set id names
 * the list, with child keys shown alongside labels.
 */
using Garteno.DataSchema;

namespace Tiers.Common.ForeignKeyRelationships
{
    public class MessageListForeignKeyRelationship : ParentChildForeignKeyRelationship
    {
        public MessageListForeignKeyRelationship()
            : base((int)dsdbm_items_main.DSDBM_MESSAGELIST, "DSDBM_MESSAGELIST_SET_ID", "DSDBM_MESSAGE_LIST_VFIELD_LABEL", false,
                   (int)dsdbm_items_main.DSDBM_MESSAGEIDS, "DSDBM_MESSAGE_ID", "DSDBM_MESSAGEID_VFIELD_LABEL",
                   "DSDBM_MESSAGEID_MEMBER_SET_ID", true)
        {
        }
    }
}
