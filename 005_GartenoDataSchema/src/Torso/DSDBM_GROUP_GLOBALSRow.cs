/*
 * Exposes one record of the group-globals schema item as typed properties, each a thin
 * pass-through to a field object owned by the parent item. Every getter calls GetValue on the
 * matching Parent field with this row's RecordNumber and casts the result, and every setter calls
 * SetValue with the same record number. The row itself keeps no values, so each access reaches the
 * shared field storage. Integer settings are passed through unchanged, while on/off settings are
 * typed as dsdbm_enable_t and written as their int code.
 */
#pragma warning disable 612, 618

using System;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Row&lt;DSDBM_GROUP_GLOBALS&gt; supplies Parent and RecordNumber. Each property here needs
    /// the parent to declare a field with exactly the same member name, so adding a property means
    /// adding that field to the parent class too.
    /// </summary>
    public class DSDBM_GROUP_GLOBALSRow : Row<DSDBM_GROUP_GLOBALS>
    {
        public Int32 DSDBM_GROUP_MAX_MEMBERS_PER_GROUP
        {
            get
            {
                // Nothing is cached, so two reads can differ if another caller set the same field
                // and record in between.
                return (Int32)Parent.DSDBM_GROUP_MAX_MEMBERS_PER_GROUP.GetValue(RecordNumber);
            }
            set
            {
                Parent.DSDBM_GROUP_MAX_MEMBERS_PER_GROUP.SetValue(RecordNumber, value);
            }
        }
        public Int32 DSDBM_GLOBAL_SCANNING_THRESHOLD
        {
            get
            {
                return (Int32)Parent.DSDBM_GLOBAL_SCANNING_THRESHOLD.GetValue(RecordNumber);
            }
            set
            {
                Parent.DSDBM_GLOBAL_SCANNING_THRESHOLD.SetValue(RecordNumber, value);
            }
        }
        public Int32 DSDBM_TALKGROUP_SCAN_MAX_CONV_MEMBERS
        {
            get
            {
                return (Int32)Parent.DSDBM_TALKGROUP_SCAN_MAX_CONV_MEMBERS.GetValue(RecordNumber);
            }
            set
            {
                Parent.DSDBM_TALKGROUP_SCAN_MAX_CONV_MEMBERS.SetValue(RecordNumber, value);
            }
        }
        public dsdbm_enable_t DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN
        {
            get
            {
                // The stored integer is cast back to dsdbm_enable_t, and C# does not check that
                // the number names a defined member. An unlisted code therefore comes back as an
                // unnamed enum value rather than failing.
                return (dsdbm_enable_t)Parent.DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN.GetValue(RecordNumber);
            }
            set
            {
                // Converting to int keeps the field holding the enum's numeric code, which is what
                // the getter casts back.
                Parent.DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN.SetValue(RecordNumber, (int)value);
            }
        }
        public dsdbm_enable_t DSDBM_DYNAMIC_MIXED_MODE_SCAN
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_DYNAMIC_MIXED_MODE_SCAN.GetValue(RecordNumber);
            }
            set
            {
                Parent.DSDBM_DYNAMIC_MIXED_MODE_SCAN.SetValue(RecordNumber, (int)value);
            }
        }
        public Int32 DSDBM_MIXED_MODE_CONTROL_CHANNEL_MONITOR_PERIOD
        {
            get
            {
                return (Int32)Parent.DSDBM_MIXED_MODE_CONTROL_CHANNEL_MONITOR_PERIOD.GetValue(RecordNumber);
            }
            set
            {
                Parent.DSDBM_MIXED_MODE_CONTROL_CHANNEL_MONITOR_PERIOD.SetValue(RecordNumber, value);
            }
        }
        public Int32 DSDBM_SCAN_THRESHOLD_HARD
        {
            get
            {
                return (Int32)Parent.DSDBM_SCAN_THRESHOLD_HARD.GetValue(RecordNumber);
            }
            set
            {
                Parent.DSDBM_SCAN_THRESHOLD_HARD.SetValue(RecordNumber, value);
            }
        }
        public Int32 DSDBM_SCAN_THRESHOLD_CITY
        {
            get
            {
                return (Int32)Parent.DSDBM_SCAN_THRESHOLD_CITY.GetValue(RecordNumber);
            }
            set
            {
                Parent.DSDBM_SCAN_THRESHOLD_CITY.SetValue(RecordNumber, value);
            }
        }
        public Int32 DSDBM_SCAN_THRESHOLD_COUNTRY
        {
            get
            {
                return (Int32)Parent.DSDBM_SCAN_THRESHOLD_COUNTRY.GetValue(RecordNumber);
            }
            set
            {
                Parent.DSDBM_SCAN_THRESHOLD_COUNTRY.SetValue(RecordNumber, value);
            }
        }
        public dsdbm_enable_t DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS.GetValue(RecordNumber);
            }
            set
            {
                Parent.DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS.SetValue(RecordNumber, (int)value);
            }
        }
        public dsdbm_enable_t DSDBM_ALLOW_SCANNING_ACTIVATION_ON_VOTING_CHANNEL
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_ALLOW_SCANNING_ACTIVATION_ON_VOTING_CHANNEL.GetValue(RecordNumber);
            }
            set
            {
                Parent.DSDBM_ALLOW_SCANNING_ACTIVATION_ON_VOTING_CHANNEL.SetValue(RecordNumber, (int)value);
            }
        }
    }
}
