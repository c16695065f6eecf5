/*
 * Binds the group-member schema item to its stored columns. The constructor passes the partition
 * to the base with a fixed item argument, then looks up each column by name once and keeps the
 * resulting field objects in readonly members. DSDBM_GROUP_MEMBERRow reads and writes member
 * records only through these objects, casting the enum-typed ones to and from int.
 */
#pragma warning disable 612, 618


namespace Garteno.DataSchema.Torso
{
    public class DSDBM_GROUP_MEMBER : DataSchemaItem<DSDBM_GROUP_MEMBERRow>
    {
        public readonly Types.IDbField DSDBM_GROUP_MEMBER_GROUP_REC;
        public readonly Types.IDbField DSDBM_GROUP_MEMBER_CIB_REC;
        public readonly Types.IDbField DSDBM_GROUP_NEXT_GROUP_MEMBER_REC;
        public readonly Types.IDbField DSDBM_GROUP_PREV_GROUP_MEMBER_REC;
        /// <summary>
        /// The trailing type comments name the enum that the row property casts this field's
        /// integer to.
        /// </summary>
        public readonly Types.IDbField DSDBM_GROUP_MEMBER_IS_EDITABLE; //dsdbm_enable_t
        public readonly Types.IDbField DSDBM_GROUP_MEMBER_TYPE; //dsdbm_scanGroupMember_t
        public readonly Types.IDbField DSDBM_18_GROUP_ID_TRACKER;
        public readonly Types.IDbField DSDBM_GROUP_CHANNEL_ZONE_ID;
        public readonly Types.IDbField DSDBM_GROUP_CHANNEL_NR;
        public readonly Types.IDbField DSDBM_18_GROUP_CHANNEL_UI;
        public readonly Types.IDbField DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID;

        public DSDBM_GROUP_MEMBER(Types.IDbPartition partition)
            : base(18, partition)
        {
            // The looked-up string, not the member name, selects the column. Several strings
            // differ from their member names, so renaming a member is harmless, but changing a
            // string rebinds the field.
            this.DSDBM_GROUP_MEMBER_GROUP_REC = GetField(@"GroupRecordNumber");
            this.DSDBM_GROUP_MEMBER_CIB_REC = GetField(@"GroupChannelRecordNum");
            this.DSDBM_GROUP_NEXT_GROUP_MEMBER_REC = GetField(@"GroupNextMemberRecordNum");
            this.DSDBM_GROUP_PREV_GROUP_MEMBER_REC = GetField(@"DSDBM_GROUP_PREV_GROUP_MEMBER_REC");
            this.DSDBM_GROUP_MEMBER_IS_EDITABLE = GetField(@"DSDBM_GROUP_MEMBER_IS_EDITABLE");
            this.DSDBM_GROUP_MEMBER_TYPE = GetField(@"DSDBM_GROUP_MEMBER_TYPE");
            this.DSDBM_18_GROUP_ID_TRACKER = GetField(@"GroupIdTracker");
            this.DSDBM_GROUP_CHANNEL_ZONE_ID = GetField(@"DSDBM_GROUP_CHANNEL_ZONE_ID");
            this.DSDBM_GROUP_CHANNEL_NR = GetField(@"DSDBM_GROUP_CHANNEL_NR");
            this.DSDBM_18_GROUP_CHANNEL_UI = GetField(@"GroupChannelUI");
            this.DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID = GetField(@"DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID");
        }
    }
}
