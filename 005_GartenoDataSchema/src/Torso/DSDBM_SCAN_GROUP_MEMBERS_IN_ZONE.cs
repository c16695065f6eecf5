/*
 * Binds each column of the scan-group member table to a readonly IDbField once, during
 * construction. Later code then reaches columns through these fields instead of looking them up by
 * name.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_SCAN_GROUP_MEMBERS_IN_ZONE : DataSchemaItem<DSDBM_SCAN_GROUP_MEMBERS_IN_ZONERow>
    {
        public readonly IDbField DSDBM_GROUP_RECORD_NUMBER;
        public readonly IDbField DSDBM_GROUP_ID_TRACKER;
        public readonly IDbField DSDBM_GROUP_CHANNEL_RECORD_NUM;
        public readonly IDbField DSDBM_GROUP_CHANNEL_ZONE_ID;
        public readonly IDbField DSDBM_GROUP_CHANNEL_NR;
        public readonly IDbField DSDBM_GROUP_CHANNEL_UI;
        public readonly IDbField DSDBM_GROUP_NEXT_MEMBER_RECORD_NUM;
        public readonly IDbField DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID;
        public readonly IDbField DSDBM_GROUP_MEMBER_IS_EDITABLE;
        public readonly IDbField DSDBM_GROUP_MEMBER_TYPE;

        /// <summary>
        /// The base constructor runs first with 1018 and the partition, so GetField is called only
        /// after it. Readonly fields can be assigned only in a constructor, so any new column must
        /// be bound here too.
        /// </summary>
        public DSDBM_SCAN_GROUP_MEMBERS_IN_ZONE(IDbPartition partition) : base(1018, partition)
        {
            // Each string is the name passed to GetField. Renaming a C# field leaves the lookup
            // unchanged, while editing a string changes which column gets bound.
            DSDBM_GROUP_RECORD_NUMBER = GetField("GroupRecordNumber");
            DSDBM_GROUP_ID_TRACKER = GetField("GroupIdTracker");
            DSDBM_GROUP_CHANNEL_RECORD_NUM = GetField("GroupChannelRecordNum");
            DSDBM_GROUP_CHANNEL_ZONE_ID = GetField("DSDBM_GROUP_CHANNEL_ZONE_ID");
            DSDBM_GROUP_CHANNEL_NR =GetField("DSDBM_GROUP_CHANNEL_NR");
            DSDBM_GROUP_CHANNEL_UI = GetField("GroupChannelUI");
            DSDBM_GROUP_NEXT_MEMBER_RECORD_NUM = GetField("GroupNextMemberRecordNum");
            DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID = GetField("DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID");
            DSDBM_GROUP_MEMBER_IS_EDITABLE = GetField("DSDBM_GROUP_MEMBER_IS_EDITABLE");
            DSDBM_GROUP_MEMBER_TYPE = GetField("DSDBM_GROUP_MEMBER_TYPE");
        }
    }
}
