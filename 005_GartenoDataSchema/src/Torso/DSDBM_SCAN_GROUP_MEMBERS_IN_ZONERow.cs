/*
 * Gives each row of DSDBM_SCAN_GROUP_MEMBERS_IN_ZONE ten typed properties, each forwarding every
 * get and set to the parent's field handle of the same name at the row's RecordNumber. Its members
 * and types match DSDBM_MEMBERS_IN_CURRENT_SCAN_GROUPRow, except that five names here lack the
 * 1019 part. Code that moves values between the two row types has to map those names by hand.
 */
using Types;

namespace Garteno.DataSchema.Torso {
  public class DSDBM_SCAN_GROUP_MEMBERS_IN_ZONERow : Row<DSDBM_SCAN_GROUP_MEMBERS_IN_ZONE> {
    /// <summary>
    /// The property holds no value itself, and reads and writes go to the parent's handle each
    /// time. The result therefore reflects the data currently stored, not a snapshot taken when the
    /// row object was made.
    /// </summary>
    public int DSDBM_GROUP_RECORD_NUMBER {
      get { return this.Parent.DSDBM_GROUP_RECORD_NUMBER.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_GROUP_RECORD_NUMBER.set_ValueLongUnsafe(this.RecordNumber, value); }
    }
    public int DSDBM_GROUP_ID_TRACKER {
      get { return this.Parent.DSDBM_GROUP_ID_TRACKER.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_GROUP_ID_TRACKER.set_ValueLongUnsafe(this.RecordNumber, value); }
    }
    public int DSDBM_GROUP_CHANNEL_RECORD_NUM {
      get { return this.Parent.DSDBM_GROUP_CHANNEL_RECORD_NUM.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_GROUP_CHANNEL_RECORD_NUM.set_ValueLongUnsafe(this.RecordNumber, value); }
    }
    public int DSDBM_GROUP_CHANNEL_ZONE_ID {
      get { return this.Parent.DSDBM_GROUP_CHANNEL_ZONE_ID.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_GROUP_CHANNEL_ZONE_ID.set_ValueLongUnsafe(this.RecordNumber, value); }
    }
    public int DSDBM_GROUP_CHANNEL_NR {
      get { return this.Parent.DSDBM_GROUP_CHANNEL_NR.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_GROUP_CHANNEL_NR.set_ValueLongUnsafe(this.RecordNumber, value); }
    }
    public int DSDBM_GROUP_CHANNEL_UI {
      get { return this.Parent.DSDBM_GROUP_CHANNEL_UI.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_GROUP_CHANNEL_UI.set_ValueLongUnsafe(this.RecordNumber, value); }
    }
    public int DSDBM_GROUP_NEXT_MEMBER_RECORD_NUM {
      get { return this.Parent.DSDBM_GROUP_NEXT_MEMBER_RECORD_NUM.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_GROUP_NEXT_MEMBER_RECORD_NUM.set_ValueLongUnsafe(this.RecordNumber, value); }
    }
    public int DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID {
      get { return this.Parent.DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID.set_ValueLongUnsafe(this.RecordNumber, value); }
    }
    /// <summary>
    /// Casting to dsdbm_enable_t accepts any stored integer, including ones with no named member.
    /// The setter stores the enum as its int value.
    /// </summary>
    public dsdbm_enable_t DSDBM_GROUP_MEMBER_IS_EDITABLE {
      get { return (dsdbm_enable_t)this.Parent.DSDBM_GROUP_MEMBER_IS_EDITABLE.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_GROUP_MEMBER_IS_EDITABLE.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
    }
    /// <summary>
    /// This uses the same unchecked cast, to dsdbm_scanGroupMember_t.
    /// </summary>
    public dsdbm_scanGroupMember_t DSDBM_GROUP_MEMBER_TYPE {
      get { return (dsdbm_scanGroupMember_t)this.Parent.DSDBM_GROUP_MEMBER_TYPE.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_GROUP_MEMBER_TYPE.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
    }
  }
}
