#pragma warning disable 612, 618

using System;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// One member of a scan group. Which channel fields are meaningful depends on
    /// DSDBM_GROUP_MEMBER_TYPE.
    /// </summary>
    public class DSDBM_GROUP_MEMBERRow : Row<DSDBM_GROUP_MEMBER>
    {
        /// <summary>
        /// The record number of the group that this member belongs to .
        /// </summary>
        public Int32 DSDBM_GROUP_MEMBER_GROUP_REC
        {
            get
            {
                // Together with the next and previous links, this must stay consistent when
                // members are inserted or removed. The setters update only this record, so
                // relinking neighbours is left to the caller.
                return (Int32)Parent.DSDBM_GROUP_MEMBER_GROUP_REC.GetValue(RecordNumber);
            }
            set
            {
                Parent.DSDBM_GROUP_MEMBER_GROUP_REC.SetValue(RecordNumber, value);
            }
        }
        /// <summary>
        /// The record number of the channel that this member is associated with.
        /// Depending on the type, this can be a conventional, single-site, or dedicated control (or
        /// none, if the type is NETWORK)
        /// </summary>
        public Int32 DSDBM_GROUP_MEMBER_CIB_REC
        {
            get
            {
                return (Int32)Parent.DSDBM_GROUP_MEMBER_CIB_REC.GetValue(RecordNumber);
            }
            set
            {
                Parent.DSDBM_GROUP_MEMBER_CIB_REC.SetValue(RecordNumber, value);
            }
        }
        /// <summary>
        /// Record Number of the next group member.
        /// </summary>
        public Int32 DSDBM_GROUP_NEXT_GROUP_MEMBER_REC
        {
            get
            {
                return (Int32)Parent.DSDBM_GROUP_NEXT_GROUP_MEMBER_REC.GetValue(RecordNumber);
            }
            set
            {
                // Setting only this link leaves the neighbour's previous link stale. Both sides
                // must be written for the list to stay walkable in either direction.
                Parent.DSDBM_GROUP_NEXT_GROUP_MEMBER_REC.SetValue(RecordNumber, value);
            }
        }
        /// <summary>
        /// Record Number of the previous group member. 0 if this is the first member.
        /// </summary>
        public Int32 DSDBM_GROUP_PREV_GROUP_MEMBER_REC
        {
            get
            {
                return (Int32)Parent.DSDBM_GROUP_PREV_GROUP_MEMBER_REC.GetValue(RecordNumber);
            }
            set
            {
                // 0 marks the head of the list, so record number 0 cannot serve as a real previous
                // member.
                Parent.DSDBM_GROUP_PREV_GROUP_MEMBER_REC.SetValue(RecordNumber, value);
            }
        }
        public dsdbm_enable_t DSDBM_GROUP_MEMBER_IS_EDITABLE
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_GROUP_MEMBER_IS_EDITABLE.GetValue(RecordNumber);
            }
            set
            {
                Parent.DSDBM_GROUP_MEMBER_IS_EDITABLE.SetValue(RecordNumber, (int)value);
            }
        }
        public dsdbm_scanGroupMember_t DSDBM_GROUP_MEMBER_TYPE
        {
            get
            {
                // Any stored number is cast, including ones with no named dsdbm_scanGroupMember_t
                // member.
                return (dsdbm_scanGroupMember_t)Parent.DSDBM_GROUP_MEMBER_TYPE.GetValue(RecordNumber);
            }
            set
            {
                Parent.DSDBM_GROUP_MEMBER_TYPE.SetValue(RecordNumber, (int)value);
            }
        }
        /// <summary>
        /// An incremented member number within a single group. Used to uniquely id all members in a group.
        /// </summary>
        public Int32 DSDBM_18_GROUP_ID_TRACKER
        {
            get
            {
                // To keep IDs unique within the group, a new member takes a value not already used
                // by another member of the same group. Nothing here checks for duplicates.
                return (Int32)Parent.DSDBM_18_GROUP_ID_TRACKER.GetValue(RecordNumber);
            }
            set
            {
                Parent.DSDBM_18_GROUP_ID_TRACKER.SetValue(RecordNumber, value);
            }
        }
        /// <summary>
        /// The Zone ID of single-site and control channels.
        /// </summary>
        public Int32 DSDBM_GROUP_CHANNEL_ZONE_ID
        {
            get
            {
                return (Int32)Parent.DSDBM_GROUP_CHANNEL_ZONE_ID.GetValue(RecordNumber);
            }
            set
            {
                Parent.DSDBM_GROUP_CHANNEL_ZONE_ID.SetValue(RecordNumber, value);
            }
        }
        /// <summary>
        /// The Channel Number of single-site and control channels.
        /// </summary>
        public Int32 DSDBM_GROUP_CHANNEL_NR
        {
            get
            {
                return (Int32)Parent.DSDBM_GROUP_CHANNEL_NR.GetValue(RecordNumber);
            }
            set
            {
                Parent.DSDBM_GROUP_CHANNEL_NR.SetValue(RecordNumber, value);
            }
        }
        /// <summary>
        /// The 18-bit UI of single-site and control channels.
        /// </summary>
        public Int32 DSDBM_18_GROUP_CHANNEL_UI
        {
            get
            {
                // The UI occupies 18 bits but is held in an Int32, and the setter does not reject
                // values wider than 18 bits.
                return (Int32)Parent.DSDBM_18_GROUP_CHANNEL_UI.GetValue(RecordNumber);
            }
            set
            {
                Parent.DSDBM_18_GROUP_CHANNEL_UI.SetValue(RecordNumber, value);
            }
        }
        /// <summary>
        /// Only applies to control channels to correspond to the channel profile that the group is using to point at this control ch.
        /// </summary>
        public Int32 DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID
        {
            get
            {
                // Ignored for members that are not control channels.
                return (Int32)Parent.DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID.GetValue(RecordNumber);
            }
            set
            {
                Parent.DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID.SetValue(RecordNumber, value);
            }
        }
    }
}
