/*
 * Maps ten columns of one schema item to IDbField handles and gives each row a typed property per
 * column. The item class looks up every column by name once, in its constructor. The row class
 * then routes each get and set to the matching handle in Parent, indexed by the row's
 * RecordNumber, so a row object keeps no column values of its own. Eight properties are plain
 * ints, and two are enums cast from the stored integer.
 */
using Types;

namespace Garteno.DataSchema.Torso {
  public class DSDBM_MEMBERS_IN_CURRENT_SCAN_GROUP : DataSchemaItem<DSDBM_MEMBERS_IN_CURRENT_SCAN_GROUPRow> {
    public readonly IDbField DSDBM_1019_GROUP_RECORD_NUMBER;
    public readonly IDbField DSDBM_1019_GROUP_ID_TRACKER;
    public readonly IDbField DSDBM_1019_GROUP_CHANNEL_RECORD_NUM;
    public readonly IDbField DSDBM_GROUP_CHANNEL_ZONE_ID;
    public readonly IDbField DSDBM_GROUP_CHANNEL_NR;
    public readonly IDbField DSDBM_1019_GROUP_CHANNEL_UI;
    public readonly IDbField DSDBM_1019_GROUP_NEXT_MEMBER_RECORD_NUM;
    public readonly IDbField DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID;
    public readonly IDbField DSDBM_GROUP_MEMBER_IS_EDITABLE;
    public readonly IDbField DSDBM_GROUP_MEMBER_TYPE;

    public DSDBM_MEMBERS_IN_CURRENT_SCAN_GROUP(IDbPartition partition)
      : base(1019, partition) {
      // Five lookups use short strings such as GroupRecordNumber, while the other five repeat the
      // field name. Only the string selects the column, so renaming a field here does not rebind
      // it.
      this.DSDBM_1019_GROUP_RECORD_NUMBER = this.GetField("GroupRecordNumber");
      this.DSDBM_1019_GROUP_ID_TRACKER = this.GetField("GroupIdTracker");
      this.DSDBM_1019_GROUP_CHANNEL_RECORD_NUM = this.GetField("GroupChannelRecordNum");
      this.DSDBM_GROUP_CHANNEL_ZONE_ID = this.GetField("DSDBM_GROUP_CHANNEL_ZONE_ID");
      this.DSDBM_GROUP_CHANNEL_NR = this.GetField("DSDBM_GROUP_CHANNEL_NR");
      this.DSDBM_1019_GROUP_CHANNEL_UI = this.GetField("GroupChannelUI");
      this.DSDBM_1019_GROUP_NEXT_MEMBER_RECORD_NUM = this.GetField("GroupNextMemberRecordNum");
      this.DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID = this.GetField("DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID");
      this.DSDBM_GROUP_MEMBER_IS_EDITABLE = this.GetField("DSDBM_GROUP_MEMBER_IS_EDITABLE");
      this.DSDBM_GROUP_MEMBER_TYPE = this.GetField("DSDBM_GROUP_MEMBER_TYPE");
    }
  }
  public class DSDBM_MEMBERS_IN_CURRENT_SCAN_GROUPRow : Row<DSDBM_MEMBERS_IN_CURRENT_SCAN_GROUP> {
    /// <summary>
    /// Each int property reads and writes through the parent's handle at this row's RecordNumber.
    /// Two row objects over the same parent with the same RecordNumber therefore see each other's
    /// writes immediately.
    /// </summary>
    public int DSDBM_1019_GROUP_RECORD_NUMBER {
      get { return this.Parent.DSDBM_1019_GROUP_RECORD_NUMBER.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_1019_GROUP_RECORD_NUMBER.set_ValueLongUnsafe(this.RecordNumber, value); }
    }
    public int DSDBM_1019_GROUP_ID_TRACKER {
      get { return this.Parent.DSDBM_1019_GROUP_ID_TRACKER.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_1019_GROUP_ID_TRACKER.set_ValueLongUnsafe(this.RecordNumber, value); }
    }
    public int DSDBM_1019_GROUP_CHANNEL_RECORD_NUM {
      get { return this.Parent.DSDBM_1019_GROUP_CHANNEL_RECORD_NUM.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_1019_GROUP_CHANNEL_RECORD_NUM.set_ValueLongUnsafe(this.RecordNumber, value); }
    }
    public int DSDBM_GROUP_CHANNEL_ZONE_ID {
      get { return this.Parent.DSDBM_GROUP_CHANNEL_ZONE_ID.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_GROUP_CHANNEL_ZONE_ID.set_ValueLongUnsafe(this.RecordNumber, value); }
    }
    public int DSDBM_GROUP_CHANNEL_NR {
      get { return this.Parent.DSDBM_GROUP_CHANNEL_NR.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_GROUP_CHANNEL_NR.set_ValueLongUnsafe(this.RecordNumber, value); }
    }
    public int DSDBM_1019_GROUP_CHANNEL_UI {
      get { return this.Parent.DSDBM_1019_GROUP_CHANNEL_UI.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_1019_GROUP_CHANNEL_UI.set_ValueLongUnsafe(this.RecordNumber, value); }
    }
    /// <summary>
    /// The value is stored and returned as a plain int, and this property does no range or
    /// existence check on it.
    /// </summary>
    public int DSDBM_1019_GROUP_NEXT_MEMBER_RECORD_NUM {
      get { return this.Parent.DSDBM_1019_GROUP_NEXT_MEMBER_RECORD_NUM.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_1019_GROUP_NEXT_MEMBER_RECORD_NUM.set_ValueLongUnsafe(this.RecordNumber, value); }
    }
    public int DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID {
      get { return this.Parent.DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID.set_ValueLongUnsafe(this.RecordNumber, value); }
    }
    /// <summary>
    /// The cast to dsdbm_enable_t does not validate. A stored integer that matches no named member
    /// still comes back as that enum value, and the setter writes the enum's underlying number as
    /// int.
    /// </summary>
    public dsdbm_enable_t DSDBM_GROUP_MEMBER_IS_EDITABLE {
      get { return (dsdbm_enable_t)this.Parent.DSDBM_GROUP_MEMBER_IS_EDITABLE.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_GROUP_MEMBER_IS_EDITABLE.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
    }
    /// <summary>
    /// This uses the same unchecked cast as the editable flag, here to dsdbm_scanGroupMember_t.
    /// </summary>
    public dsdbm_scanGroupMember_t DSDBM_GROUP_MEMBER_TYPE {
      get { return (dsdbm_scanGroupMember_t)this.Parent.DSDBM_GROUP_MEMBER_TYPE.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_GROUP_MEMBER_TYPE.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
    }
  }
}
