#pragma warning disable 1591

namespace Garteno.DataSchema.Torso
{
    
    
    /// <summary>
    /// Represents the DSDBM_GROUP table.
    /// </summary>
    public class DSDBM_GROUP : DataSchemaItem<DSDBM_GROUPRow>
    {
        /// <summary>
        /// Every field below is readonly, so it can be assigned only in the constructor. It holds
        /// whatever GetField returned for its name string, and it stays that way for the life of
        /// the instance.
        /// </summary>
        public readonly Types.IDbField DSDBM_GROUP_ALIAS;
        public readonly Types.IDbField DSDBM_GROUP_ID;
        public readonly Types.IDbField DSDBM_GROUP_TYPE;
        public readonly Types.IDbField DSDBM_GROUP_OFF_HOOK_SCANNING;
        public readonly Types.IDbField DSDBM_GROUP_POST_TX_HOLD_TIME;
        public readonly Types.IDbField DSDBM_GROUP_PRE_TX_HOLD_TIME;
        public readonly Types.IDbField DSDBM_GROUP_SCAN_TYPE;
        public readonly Types.IDbField DSDBM_GROUP_PRIORITY_SCANNING;
        public readonly Types.IDbField DSDBM_GROUP_DUAL_PRIORITY_SCANNING;
        public readonly Types.IDbField DSDBM_GROUP_SCANNING_TX_CHANNEL_SELECT;
        public readonly Types.IDbField DSDBM_GROUP_SCANNING_DEFAULT_TX_CHANNEL;
        public readonly Types.IDbField DSDBM_GROUP_STOP_SCAN_ON_PTT_RELEASE;
        public readonly Types.IDbField DSDBM_GROUP_INCL_CURRENT_CHANNEL_IN_SCAN;
        public readonly Types.IDbField DSDBM_GROUP_SCAN_GROUP_DISPLAY_INDICATOR;
        public readonly Types.IDbField DSDBM_GROUP_NON_PRIORITY_SUBAUD_SCAN;
        public readonly Types.IDbField DSDBM_GROUP_PRIORITY_SUBAUD_SCAN;
        public readonly Types.IDbField DSDBM_GROUP_BUSY_PRIORITY_TIME;
        public readonly Types.IDbField DSDBM_GROUP_CAPTURED_CHANNEL_PRIORITY_TIME;
        public readonly Types.IDbField DSDBM_GROUP_NONCAPTURED_PRIORITY_SAMPLE_TIME;
        public readonly Types.IDbField DSDBM_GROUP_VOTING_PTT_RELEASE_REVOTE;
        public readonly Types.IDbField DSDBM_GROUP_VOTING_LEAD_IN_DELAY;
        public readonly Types.IDbField DSDBM_GROUP_VOTING_REVOTE_TIME;
        public readonly Types.IDbField DSDBM_GROUP_PRIORITY_ONE_CHANNEL;
        public readonly Types.IDbField DSDBM_GROUP_PRIORITY_TWO_CHANNEL;
        public readonly Types.IDbField DSDBM_GROUP_SCAN_PRESET_TX_CHANNEL;
        public readonly Types.IDbField DSDBM_GROUP_FIRST_GROUP_MEMBER;
        public readonly Types.IDbField DSDBM_NUISANCE_DELETE_PRIORITY_1_CHANNEL;
        public readonly Types.IDbField DSDBM_NUISANCE_DELETE_PRIORITY_2_CHANNEL;
        public readonly Types.IDbField DSDBM_GROUP_RESUME_SCANNING_WHEN_PLACED_ON_HOOK;
        public readonly Types.IDbField DSDBM_GROUP_VOTE_GROUP_DISPLAY_INDICATOR;
        public readonly Types.IDbField DSDBM_GROUP_HOME_SIGNALLING_SYSTEM_REF;
        public readonly Types.IDbField DSDBM_GROUP_LABEL_REF;
        public readonly Types.IDbField DSDBM_GROUP_GROUP_NUMBER;
        public readonly Types.IDbField DSDBM_GROUP_ZONE_LABEL_REF;
        public readonly Types.IDbField DSDBM_GROUP_VOTING_FAST_VOTE_ENABLED;
        public readonly Types.IDbField DSDBM_GROUP_VOTING_FAST_VOTE_THRESHOLD;
        public readonly Types.IDbField DSDBM_PROG_GROUP_ENABLED;
        public readonly Types.IDbField DSDBM_GROUP_STARTING_MEMBER_BLOCK;
        public readonly Types.IDbField DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM;
        public readonly Types.IDbField DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH;
        public readonly Types.IDbField DSDBM_GROUP_VOTE_GROUP_INTERFERENCE_MONITORING;
        public readonly Types.IDbField DSDBM_P2_PERMANENT_DELETE;
        public readonly Types.IDbField DSDBM_USER_CREATED_INZONE_SCAN_GROUP;
        public readonly Types.IDbField DSDBM_MULTI_SYSTEM_SCAN_ENABLE;
        public readonly Types.IDbField DSDBM_MAX_GROUP_MEMBERS_ALLOWED;
        public readonly Types.IDbField DSDBM_GROUP_DISABLE_DEFERRED_CALLING;
        public readonly Types.IDbField DSDBM_SCANNING_THRESHOLD;
        public readonly Types.IDbField DSDBM_SCANNING_THRESHOLD_USE_GLOBAL;
        public readonly Types.IDbField DSDBM_GROUP_OFF_HOOK_SUSPEND_DURATION;
        public readonly Types.IDbField DSDBM_ALLOW_EDIT_TRUNKED_CHANNELS;
        public readonly Types.IDbField DSDBM_GROUP_VOICE_ANNUNCIATION_SLOT_NUMBER;
        public readonly Types.IDbField DSDBM_VOTE_WITH_SIGNALLING;
        public readonly Types.IDbField DSDBM_GROUP_ACTIVE_VOTING;
        public readonly Types.IDbField DSDBM_ACTIVE_VOTE_BEACON_INTERVAL;
        public readonly Types.IDbField DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION;
        public readonly Types.IDbField DSDBM_GROUP_GROUP_NUMBER_UI;
        public readonly Types.IDbField DSDBM_16_ZONE_ID;
        public readonly Types.IDbField DSDBM_16_GROUP_IDTRACKER;
        public readonly Types.IDbField DSDBM_16_GROUP_LABEL;
        public readonly Types.IDbField DSDBM_PRIORITY_1CHANNEL_ZONE_ID;
        public readonly Types.IDbField DSDBM_16_PRIORITY_1CHANNEL_UI;
        public readonly Types.IDbField DSDBM_PRIORITY_2CHANNEL_ZONE_ID;
        public readonly Types.IDbField DSDBM_16_PRIORITY_2CHANNEL_UI;
        public readonly Types.IDbField DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID;
        public readonly Types.IDbField DSDBM_16_SCAN_PRESET_TX_CHANNEL_UI;
        public readonly Types.IDbField DSDBM_GROUP_VA_FILENAME;
        
        
        /// <summary>
        /// A partition must be supplied. C# runs base(16, partition) before the constructor body,
        /// so every GetField call below happens after the base class has been constructed with that
        /// partition.
        /// </summary>
        public DSDBM_GROUP(Types.IDbPartition partition) : 
                base(16, partition)
        {
            // The string given to GetField decides which column a handle stands for, not the
            // field's C# name. Many of them differ: DSDBM_GROUP_ALIAS uses "GroupAlias" and
            // DSDBM_GROUP_ID uses "GroupIdentity". Renaming a field changes only the C# name,
            // while editing a string changes which column is looked up.
            DSDBM_GROUP_ALIAS = GetField("GroupAlias");
            DSDBM_GROUP_ID = GetField("GroupIdentity");
            DSDBM_GROUP_TYPE = GetField("GroupType");
            DSDBM_GROUP_OFF_HOOK_SCANNING = GetField("OffHookScan");
            DSDBM_GROUP_POST_TX_HOLD_TIME = GetField("PostTxGroupHoldTime");
            DSDBM_GROUP_PRE_TX_HOLD_TIME = GetField("PreTxGroupHoldTime");
            DSDBM_GROUP_SCAN_TYPE = GetField("ScanType");
            DSDBM_GROUP_PRIORITY_SCANNING = GetField("PriorityScan");
            DSDBM_GROUP_DUAL_PRIORITY_SCANNING = GetField("DualPriorityScan");
            DSDBM_GROUP_SCANNING_TX_CHANNEL_SELECT = GetField("ScanTxChannelSelect");
            DSDBM_GROUP_SCANNING_DEFAULT_TX_CHANNEL = GetField("ScanDefaultTxChannel");
            DSDBM_GROUP_STOP_SCAN_ON_PTT_RELEASE = GetField("StopScanOnPTT");
            DSDBM_GROUP_INCL_CURRENT_CHANNEL_IN_SCAN = GetField("ScanInclCurrentChan");
            DSDBM_GROUP_SCAN_GROUP_DISPLAY_INDICATOR = GetField("ScanGroupDisplayIndicator");
            DSDBM_GROUP_NON_PRIORITY_SUBAUD_SCAN = GetField("SubaudScanNonPriority");
            DSDBM_GROUP_PRIORITY_SUBAUD_SCAN = GetField("SubaudScanPriority");
            DSDBM_GROUP_BUSY_PRIORITY_TIME = GetField("BusyPrioritySampleTime");
            DSDBM_GROUP_CAPTURED_CHANNEL_PRIORITY_TIME = GetField("CapturedChanPriSampleTime");
            DSDBM_GROUP_NONCAPTURED_PRIORITY_SAMPLE_TIME = GetField("NonCapturedChanPriSampleTime");
            DSDBM_GROUP_VOTING_PTT_RELEASE_REVOTE = GetField("RevoteOnPTTRelease");
            DSDBM_GROUP_VOTING_LEAD_IN_DELAY = GetField("GroupVotingLeadinDelay");
            DSDBM_GROUP_VOTING_REVOTE_TIME = GetField("ReVoteInterval");
            // Priority1Channel, Priority2Channel and ScanPresetTxChannel are each looked up again
            // further down, together with companion zone-ID and UI handles, so a change to one of
            // these columns may need matching changes there.
            DSDBM_GROUP_PRIORITY_ONE_CHANNEL = GetField("Priority1Channel");
            DSDBM_GROUP_PRIORITY_TWO_CHANNEL = GetField("Priority2Channel");
            DSDBM_GROUP_SCAN_PRESET_TX_CHANNEL = GetField("ScanPresetTxChannel");
            DSDBM_GROUP_FIRST_GROUP_MEMBER = GetField("FirstGroupMember");
            DSDBM_NUISANCE_DELETE_PRIORITY_1_CHANNEL = GetField("NuisanceDeletePriorityChannels");
            DSDBM_NUISANCE_DELETE_PRIORITY_2_CHANNEL = GetField("NuisanceDeletePriority2Channels");
            DSDBM_GROUP_RESUME_SCANNING_WHEN_PLACED_ON_HOOK = GetField("ResumeScanWhenPutOnHook");
            // DSDBM_GROUP_VOTE_GROUP_DISPLAY_INDICATOR is bound to the column name "GroupVote",
            // which shares little with the field name. A search by column name will not lead back
            // to this field.
            DSDBM_GROUP_VOTE_GROUP_DISPLAY_INDICATOR = GetField("GroupVote");
            // From here through DSDBM_GROUP_VOTE_GROUP_INTERFERENCE_MONITORING, each lookup string
            // is the field's own name, unlike the short column names above. Later lines mix both
            // styles, so check the string itself rather than assume a pattern.
            DSDBM_GROUP_HOME_SIGNALLING_SYSTEM_REF = GetField("DSDBM_GROUP_HOME_SIGNALLING_SYSTEM_REF");
            DSDBM_GROUP_LABEL_REF = GetField("DSDBM_GROUP_LABEL_REF");
            DSDBM_GROUP_GROUP_NUMBER = GetField("DSDBM_GROUP_GROUP_NUMBER");
            DSDBM_GROUP_ZONE_LABEL_REF = GetField("DSDBM_GROUP_ZONE_LABEL_REF");
            DSDBM_GROUP_VOTING_FAST_VOTE_ENABLED = GetField("DSDBM_GROUP_VOTING_FAST_VOTE_ENABLED");
            DSDBM_GROUP_VOTING_FAST_VOTE_THRESHOLD = GetField("DSDBM_GROUP_VOTING_FAST_VOTE_THRESHOLD");
            DSDBM_PROG_GROUP_ENABLED = GetField("DSDBM_PROG_GROUP_ENABLED");
            DSDBM_GROUP_STARTING_MEMBER_BLOCK = GetField("DSDBM_GROUP_STARTING_MEMBER_BLOCK");
            DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM = GetField("DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM");
            DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH = GetField("DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH");
            DSDBM_GROUP_VOTE_GROUP_INTERFERENCE_MONITORING = GetField("DSDBM_GROUP_VOTE_GROUP_INTERFERENCE_MONITORING");
            // DSDBM_P2_PERMANENT_DELETE binds to "PermanentDeleteP2Channel" and
            // DSDBM_MAX_GROUP_MEMBERS_ALLOWED to "MaxGroupMembers". Searching the codebase by
            // field name alone will not find these column strings.
            DSDBM_P2_PERMANENT_DELETE = GetField("PermanentDeleteP2Channel");
            DSDBM_USER_CREATED_INZONE_SCAN_GROUP = GetField("UserCreatedInZoneScanGroup");
            DSDBM_MULTI_SYSTEM_SCAN_ENABLE = GetField("MultiSystemScanEnable");
            DSDBM_MAX_GROUP_MEMBERS_ALLOWED = GetField("MaxGroupMembers");
            // This block returns to strings that equal the field names, for example
            // "DSDBM_SCANNING_THRESHOLD" and its companion "DSDBM_SCANNING_THRESHOLD_USE_GLOBAL".
            DSDBM_GROUP_DISABLE_DEFERRED_CALLING = GetField("DSDBM_GROUP_DISABLE_DEFERRED_CALLING");
            DSDBM_SCANNING_THRESHOLD = GetField("DSDBM_SCANNING_THRESHOLD");
            DSDBM_SCANNING_THRESHOLD_USE_GLOBAL = GetField("DSDBM_SCANNING_THRESHOLD_USE_GLOBAL");
            DSDBM_GROUP_OFF_HOOK_SUSPEND_DURATION = GetField("DSDBM_GROUP_OFF_HOOK_SUSPEND_DURATION");
            DSDBM_ALLOW_EDIT_TRUNKED_CHANNELS = GetField("DSDBM_ALLOW_EDIT_TRUNKED_CHANNELS");
            DSDBM_GROUP_VOICE_ANNUNCIATION_SLOT_NUMBER = GetField("DSDBM_GROUP_VOICE_ANNUNCIATION_SLOT_NUMBER");
            DSDBM_VOTE_WITH_SIGNALLING = GetField("DSDBM_VOTE_WITH_SIGNALLING");
            DSDBM_GROUP_ACTIVE_VOTING = GetField("DSDBM_GROUP_ACTIVE_VOTING");
            DSDBM_ACTIVE_VOTE_BEACON_INTERVAL = GetField("DSDBM_ACTIVE_VOTE_BEACON_INTERVAL");
            DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION = GetField("DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION");
            DSDBM_GROUP_GROUP_NUMBER_UI = GetField("DSDBM_GROUP_GROUP_NUMBER_UI");
            // The DSDBM_16_ prefix exists only on the C# names. Their strings are plain column
            // names such as "ZoneID", "GroupIDTracker" and "GroupLabel", with no prefix.
            DSDBM_16_ZONE_ID = GetField("ZoneID");
            DSDBM_16_GROUP_IDTRACKER = GetField("GroupIDTracker");
            DSDBM_16_GROUP_LABEL = GetField("GroupLabel");
            // Each of the three channel references set earlier gets two companion handles in this
            // block. One is a ZONE_ID handle looked up by its own field name, and the other is a
            // UI handle looked up by the channel's column name plus "UI". For example,
            // "Priority1Channel" pairs with "DSDBM_PRIORITY_1CHANNEL_ZONE_ID" and
            // "Priority1ChannelUI", and "ScanPresetTxChannel" pairs with
            // "DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID" and "ScanPresetTxChannelUI".
            DSDBM_PRIORITY_1CHANNEL_ZONE_ID = GetField("DSDBM_PRIORITY_1CHANNEL_ZONE_ID");
            DSDBM_16_PRIORITY_1CHANNEL_UI = GetField("Priority1ChannelUI");
            DSDBM_PRIORITY_2CHANNEL_ZONE_ID = GetField("DSDBM_PRIORITY_2CHANNEL_ZONE_ID");
            DSDBM_16_PRIORITY_2CHANNEL_UI = GetField("Priority2ChannelUI");
            DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID = GetField("DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID");
            DSDBM_16_SCAN_PRESET_TX_CHANNEL_UI = GetField("ScanPresetTxChannelUI");
            // This is the last handle assigned. Adding a column needs both a readonly field above
            // and a GetField assignment in this constructor, because a readonly reference field
            // that is never assigned keeps its default of null.
            DSDBM_GROUP_VA_FILENAME = GetField("DSDBM_GROUP_VA_FILENAME");
        }
    }
}
#pragma warning restore 1591
