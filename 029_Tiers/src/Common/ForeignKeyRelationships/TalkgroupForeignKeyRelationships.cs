/*
 * Links talkgroup sets in item 201 to talkgroups in item 202. The child key field can be passed
 * in: it defaults to DSDBM_TALKGROUP_ID, and the row variant uses DSDBM_TALKGROUP_ROW_ID.
 */
using Types;

namespace Tiers.Common.ForeignKeyRelationships
{
    public class TalkgroupForeignKeyRelationship : ParentChildForeignKeyRelationship
    {
        public TalkgroupForeignKeyRelationship() : this("DSDBM_TALKGROUP_ID") { }

        public TalkgroupForeignKeyRelationship(string childKeyUiid) : base(
            201, "DSDBM_TALKGROUP_SET_ID", "DSDBM_TALKGROUP_SET_VFIELD_LABEL", false,
            202, childKeyUiid, "DSDBM_VIRTUAL_TALKGROUP_LABEL", "DSDBM_TALKGROUP_MEMBER_SET_ID", true) { }
    }

    public class TalkgroupRowForeignKeyRelationship : TalkgroupForeignKeyRelationship
    {
        public TalkgroupRowForeignKeyRelationship() : base("DSDBM_TALKGROUP_ROW_ID") { }
    }
}
