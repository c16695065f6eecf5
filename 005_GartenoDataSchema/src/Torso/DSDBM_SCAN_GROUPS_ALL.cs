/*
 * Binds a scan-group schema item to its named fields. The constructor hands the number 1016 and
 * the supplied partition to the DataSchemaItem base, then resolves each public readonly IDbField
 * by passing a name string to the inherited GetField. Callers then reach per-record values through
 * these IDbField members. DSDBM_UNFILTERED_PATCH_CALLSRow shows this pattern: reading its
 * DSDBM_PATCH_CALL_ID calls Parent.DSDBM_PATCH_CALL_ID.ValueLongUnsafe(RecordNumber). The lookup
 * strings use two styles, CamelCase names and full DSDBM_ names, and several differ from the
 * member they fill, so the string, not the member name, decides what each member binds to.
 */
namespace Garteno.DataSchema.Torso
{
    using Types;

    /// <summary>
    /// Class DSDBM_SCAN_GROUPS_ALL.
    /// </summary>
    public class DSDBM_SCAN_GROUPS_ALL: DataSchemaItem<DSDBM_SCAN_GROUPS_ALLRow>
    {
        /// <summary>
        /// Field GroupAlias.
        /// </summary>
        public readonly IDbField DSDBM_1016_GROUP_ALIAS;

        /// <summary>
        /// Field ZoneID.
        /// </summary>
        public readonly IDbField DSDBM_ZONE_ID;

        /// <summary>
        /// Field GroupIdentity.
        /// </summary>
        public readonly IDbField DSDBM_GROUP_IDENTITY;

        /// <summary>
        /// Field GroupIDTracker.
        /// </summary>
        public readonly IDbField DSDBM_GROUP_IDTRACKER;

        /// <summary>
        /// Field GroupLabel.
        /// </summary>
        public readonly IDbField DSDBM_GROUP_LABEL;

        /// <summary>
        /// Field GroupType.
        /// </summary>
        public readonly IDbField DSDBM_1016_GROUP_TYPE;

        /// <summary>
        /// Field OffHookScan.
        /// </summary>
        public readonly IDbField DSDBM_OFF_HOOK_SCAN;

        /// <summary>
        /// Field NuisanceDelete.
        /// </summary>
        public readonly IDbField DSDBM_NUISANCE_DELETE;

        /// <summary>
        /// Field PostTxGroupHoldTime.
        /// </summary>
        public readonly IDbField DSDBM_POST_TX_GROUP_HOLD_TIME;

        /// <summary>
        /// Field PreTxGroupHoldTime.
        /// </summary>
        public readonly IDbField DSDBM_PRE_TX_GROUP_HOLD_TIME;

        /// <summary>
        /// Field ScanType.
        /// </summary>
        public readonly IDbField DSDBM_SCAN_TYPE;

        /// <summary>
        /// Field PriorityScan.
        /// </summary>
        public readonly IDbField DSDBM_PRIORITY_SCAN;

        /// <summary>
        /// Field DualPriorityScan.
        /// </summary>
        public readonly IDbField DSDBM_DUAL_PRIORITY_SCAN;

        /// <summary>
        /// Field ScanTxChannelSelect.
        /// </summary>
        public readonly IDbField DSDBM_SCAN_TX_CHANNEL_SELECT;

        /// <summary>
        /// Field ScanDefaultTxChannel.
        /// </summary>
        public readonly IDbField DSDBM_SCAN_DEFAULT_TX_CHANNEL;

        /// <summary>
        /// Field StopScanOnPTT.
        /// </summary>
        public readonly IDbField DSDBM_STOP_SCAN_ON_PTT;

        /// <summary>
        /// Field ScanInclCurrentChan.
        /// </summary>
        public readonly IDbField DSDBM_SCAN_INCL_CURRENT_CHAN;

        /// <summary>
        /// Field ScanGroupDisplayIndicator.
        /// </summary>
        public readonly IDbField DSDBM_SCAN_GROUP_DISPLAY_INDICATOR;

        /// <summary>
        /// Field SubaudScanNonPriority.
        /// </summary>
        public readonly IDbField DSDBM_SUBAUD_SCAN_NON_PRIORITY;

        /// <summary>
        /// Field SubaudScanPriority.
        /// </summary>
        public readonly IDbField DSDBM_SUBAUD_SCAN_PRIORITY;

        /// <summary>
        /// Field BusyPrioritySampleTime.
        /// </summary>
        public readonly IDbField DSDBM_BUSY_PRIORITY_SAMPLE_TIME;

        /// <summary>
        /// Field CapturedChanPriSampleTime.
        /// </summary>
        public readonly IDbField DSDBM_CAPTURED_CHAN_PRI_SAMPLE_TIME;

        /// <summary>
        /// Field NonCapturedChanPriSampleTime.
        /// </summary>
        public readonly IDbField DSDBM_NON_CAPTURED_CHAN_PRI_SAMPLE_TIME;

        /// <summary>
        /// Field RevoteOnPTTRelease.
        /// </summary>
        public readonly IDbField DSDBM_REVOTE_ON_PTTRELEASE;

        /// <summary>
        /// Field DSDBM_VOTE_WITH_SIGNALLING.
        /// </summary>
        public readonly IDbField DSDBM_VOTE_WITH_SIGNALLING;

        /// <summary>
        /// Field GroupVotingLeadinDelay.
        /// </summary>
        public readonly IDbField DSDBM_GROUP_VOTING_LEADIN_DELAY;

        /// <summary>
        /// Field ReVoteInterval.
        /// </summary>
        public readonly IDbField DSDBM_RE_VOTE_INTERVAL;

        /// <summary>
        /// Field Priority1Channel.
        /// </summary>
        public readonly IDbField DSDBM_PRIORITY_1CHANNEL;

        /// <summary>
        /// Field DSDBM_PRIORITY_1CHANNEL_ZONE_ID.
        /// </summary>
        public readonly IDbField DSDBM_PRIORITY_1CHANNEL_ZONE_ID;

        /// <summary>
        /// Field Priority1ChannelUI.
        /// </summary>
        public readonly IDbField DSDBM_PRIORITY_1CHANNEL_UI;

        /// <summary>
        /// Field Priority2Channel.
        /// </summary>
        public readonly IDbField DSDBM_PRIORITY_2CHANNEL;

        /// <summary>
        /// Field DSDBM_PRIORITY_2CHANNEL_ZONE_ID.
        /// </summary>
        public readonly IDbField DSDBM_PRIORITY_2CHANNEL_ZONE_ID;

        /// <summary>
        /// Field Priority2ChannelUI.
        /// </summary>
        public readonly IDbField DSDBM_PRIORITY_2CHANNEL_UI;

        /// <summary>
        /// Field ScanPresetTxChannel.
        /// </summary>
        public readonly IDbField DSDBM_SCAN_PRESET_TX_CHANNEL;

        /// <summary>
        /// Field DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID.
        /// </summary>
        public readonly IDbField DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID;

        /// <summary>
        /// Field DSDBM_SCAN_PRESET_TX_CHANNEL_NR.
        /// </summary>
        public readonly IDbField DSDBM_SCAN_PRESET_TX_CHANNEL_NR;

        /// <summary>
        /// Field ScanPresetTxChannelUI.
        /// </summary>
        public readonly IDbField DSDBM_SCAN_PRESET_TX_CHANNEL_UI;

        /// <summary>
        /// Field FirstGroupMember.
        /// </summary>
        public readonly IDbField DSDBM_FIRST_GROUP_MEMBER;

        /// <summary>
        /// Field HideGroup.
        /// </summary>
        public readonly IDbField DSDBM_HIDE_GROUP;

        /// <summary>
        /// Field NuisanceDeletePriorityChannels.
        /// </summary>
        public readonly IDbField DSDBM_NUISANCE_DELETE_PRIORITY_1_CHANNEL_UI;

        /// <summary>
        /// Field NuisanceDeletePriority2Channels.
        /// </summary>
        public readonly IDbField DSDBM_NUISANCE_DELETE_PRIORITY_2_CHANNEL_UI;

        /// <summary>
        /// Field ResumeScanWhenPutOnHook.
        /// </summary>
        public readonly IDbField DSDBM_RESUME_SCAN_WHEN_PUT_ON_HOOK;

        /// <summary>
        /// Field GroupVote.
        /// </summary>
        public readonly IDbField DSDBM_GROUP_VOTE;

        /// <summary>
        /// Field DSDBM_GROUP_GROUP_NUMBER.
        /// </summary>
        public readonly IDbField DSDBM_GROUP_GROUP_NUMBER;

        /// <summary>
        /// Field DSDBM_GROUP_GROUP_NUMBER_UI.
        /// </summary>
        public readonly IDbField DSDBM_GROUP_GROUP_NUMBER_UI;

        /// <summary>
        /// Field DSDBM_GROUP_VOTING_FAST_VOTE_ENABLED.
        /// </summary>
        public readonly IDbField DSDBM_GROUP_VOTING_FAST_VOTE_ENABLED;

        /// <summary>
        /// Field DSDBM_GROUP_VOTING_FAST_VOTE_THRESHOLD.
        /// </summary>
        public readonly IDbField DSDBM_GROUP_VOTING_FAST_VOTE_THRESHOLD;

        /// <summary>
        /// Field DSDBM_PROG_GROUP_ENABLED.
        /// </summary>
        public readonly IDbField DSDBM_PROG_GROUP_ENABLED;

        /// <summary>
        /// Field DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM.
        /// </summary>
        public readonly IDbField DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM;

        /// <summary>
        /// Field DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH.
        /// </summary>
        public readonly IDbField DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH;

        /// <summary>
        /// Field DSDBM_GROUP_VOTE_GROUP_INTERFERENCE_MONITORING.
        /// </summary>
        public readonly IDbField DSDBM_GROUP_VOTE_GROUP_INTERFERENCE_MONITORING;

        /// <summary>
        /// Field PermanentDeleteP2Channel.
        /// </summary>
        public readonly IDbField DSDBM_P2_PERMANENT_DELETE_UI;

        /// <summary>
        /// Field UserCreatedInZoneScanGroup.
        /// </summary>
        public readonly IDbField DSDBM_USER_CREATED_INZONE_SCAN_GROUP_UI;

        /// <summary>
        /// Field MultiSystemScanEnable.
        /// </summary>
        public readonly IDbField DSDBM_MULTI_SYSTEM_SCAN_ENABLE_UI;

        /// <summary>
        /// Field MaxGroupMembers.
        /// </summary>
        public readonly IDbField DSDBM_MAX_GROUP_MEMBERS_ALLOWED_UI;

        /// <summary>
        /// Field DSDBM_GROUP_DISABLE_DEFERRED_CALLING.
        /// </summary>
        public readonly IDbField DSDBM_GROUP_DISABLE_DEFERRED_CALLING;

        /// <summary>
        /// Field DSDBM_SCANNING_THRESHOLD.
        /// </summary>
        public readonly IDbField DSDBM_SCANNING_THRESHOLD;

        /// <summary>
        /// Field DSDBM_SCANNING_THRESHOLD_USE_GLOBAL.
        /// </summary>
        public readonly IDbField DSDBM_SCANNING_THRESHOLD_USE_GLOBAL;

        /// <summary>
        /// Field DSDBM_GROUP_OFF_HOOK_SUSPEND_DURATION.
        /// </summary>
        public readonly IDbField DSDBM_GROUP_OFF_HOOK_SUSPEND_DURATION;

        /// <summary>
        /// Field DSDBM_ALLOW_EDIT_TRUNKED_CHANNELS.
        /// </summary>
        public readonly IDbField DSDBM_ALLOW_EDIT_TRUNKED_CHANNELS;

        /// <summary>
        /// Field DSDBM_GROUP_VA_FILENAME.
        /// </summary>
        public readonly IDbField DSDBM_GROUP_VA_FILENAME;

        /// <summary>
        /// Field DSDBM_GROUP_VOICE_ANNUNCIATION_SLOT_NUMBER.
        /// </summary>
        public readonly IDbField DSDBM_GROUP_VOICE_ANNUNCIATION_SLOT_NUMBER;

        /// <summary>
        /// Field DSDBM_GROUP_ACTIVE_VOTING.
        /// </summary>
        public readonly IDbField DSDBM_GROUP_ACTIVE_VOTING;

        /// <summary>
        /// Field DSDBM_ACTIVE_VOTE_BEACON_INTERVAL.
        /// </summary>
        public readonly IDbField DSDBM_ACTIVE_VOTE_BEACON_INTERVAL;

        /// <summary>
        /// Field DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION.
        /// </summary>
        public readonly IDbField DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION;

        /// <summary>
        /// Initializes a new instance of the <see cref="DSDBM_SCAN_GROUPS_ALL"/> class.
        /// </summary>
        /// <param name="partition">The partition.</param>
        public DSDBM_SCAN_GROUPS_ALL(IDbPartition partition)
        : base(1016, partition)
        {
            // Each GetField call runs only after base(1016, partition) has finished, so whatever
            // the base constructor builds from the partition exists before any name is resolved.
            // Since every member is readonly, this constructor is the only place C# lets them be
            // assigned, and each reference stays fixed for the life of the instance.
            DSDBM_1016_GROUP_ALIAS = GetField("GroupAlias");
            // GetField receives exactly the text shown, so editing a string, even its
            // capitalisation, asks the base for a different name while the member keeps its old
            // identifier.
            DSDBM_ZONE_ID = GetField("ZoneID");
            DSDBM_GROUP_IDENTITY = GetField("GroupIdentity");
            DSDBM_GROUP_IDTRACKER = GetField("GroupIDTracker");
            DSDBM_GROUP_LABEL = GetField("GroupLabel");
            // The 1016 in this member's name and in DSDBM_1016_GROUP_ALIAS matches the number
            // given to the base constructor, but the strings GroupType and GroupAlias carry no
            // such prefix. The prefix exists only in the C# identifier and takes no part in the
            // lookup.
            DSDBM_1016_GROUP_TYPE = GetField("GroupType");
            // The on-hook, nuisance-delete and hold-time lookups that follow use plain CamelCase
            // names that line up word for word with their member identifiers, which is the simple
            // case in this list.
            DSDBM_OFF_HOOK_SCAN = GetField("OffHookScan");
            DSDBM_NUISANCE_DELETE = GetField("NuisanceDelete");
            DSDBM_POST_TX_GROUP_HOLD_TIME = GetField("PostTxGroupHoldTime");
            DSDBM_PRE_TX_GROUP_HOLD_TIME = GetField("PreTxGroupHoldTime");
            DSDBM_SCAN_TYPE = GetField("ScanType");
            DSDBM_PRIORITY_SCAN = GetField("PriorityScan");
            DSDBM_DUAL_PRIORITY_SCAN = GetField("DualPriorityScan");
            DSDBM_SCAN_TX_CHANNEL_SELECT = GetField("ScanTxChannelSelect");
            DSDBM_SCAN_DEFAULT_TX_CHANNEL = GetField("ScanDefaultTxChannel");
            DSDBM_STOP_SCAN_ON_PTT = GetField("StopScanOnPTT");
            DSDBM_SCAN_INCL_CURRENT_CHAN = GetField("ScanInclCurrentChan");
            // ScanGroupDisplayIndicator keeps the same CamelCase style. Its member splits the
            // words with underscores, but GetField only ever sees the unsplit string.
            DSDBM_SCAN_GROUP_DISPLAY_INDICATOR = GetField("ScanGroupDisplayIndicator");
            DSDBM_SUBAUD_SCAN_NON_PRIORITY = GetField("SubaudScanNonPriority");
            DSDBM_SUBAUD_SCAN_PRIORITY = GetField("SubaudScanPriority");
            DSDBM_BUSY_PRIORITY_SAMPLE_TIME = GetField("BusyPrioritySampleTime");
            DSDBM_CAPTURED_CHAN_PRI_SAMPLE_TIME = GetField("CapturedChanPriSampleTime");
            DSDBM_NON_CAPTURED_CHAN_PRI_SAMPLE_TIME = GetField("NonCapturedChanPriSampleTime");
            DSDBM_REVOTE_ON_PTTRELEASE = GetField("RevoteOnPTTRelease");
            // This is the first lookup that repeats the member name in full, DSDBM_ prefix
            // included. Converting it to the CamelCase style of its neighbours would request a
            // different name, so the two styles cannot be unified by editing strings alone.
            DSDBM_VOTE_WITH_SIGNALLING = GetField("DSDBM_VOTE_WITH_SIGNALLING");
            DSDBM_GROUP_VOTING_LEADIN_DELAY = GetField("GroupVotingLeadinDelay");
            DSDBM_RE_VOTE_INTERVAL = GetField("ReVoteInterval");
            // Each priority channel resolves three names: a CamelCase base name, a DSDBM_ zone-id
            // name and a CamelCase UI name. Because the styles are mixed within one set, none of
            // the three strings can be derived from another. The priority-2 set below is built the
            // same way.
            DSDBM_PRIORITY_1CHANNEL = GetField("Priority1Channel");
            DSDBM_PRIORITY_1CHANNEL_ZONE_ID = GetField("DSDBM_PRIORITY_1CHANNEL_ZONE_ID");
            DSDBM_PRIORITY_1CHANNEL_UI = GetField("Priority1ChannelUI");
            DSDBM_PRIORITY_2CHANNEL = GetField("Priority2Channel");
            DSDBM_PRIORITY_2CHANNEL_ZONE_ID = GetField("DSDBM_PRIORITY_2CHANNEL_ZONE_ID");
            DSDBM_PRIORITY_2CHANNEL_UI = GetField("Priority2ChannelUI");
            // The preset transmit channel resolves four names rather than three. Besides the base,
            // zone-id and UI names, it adds a DSDBM_ ..._NR lookup that the priority channels
            // above do not have.
            DSDBM_SCAN_PRESET_TX_CHANNEL = GetField("ScanPresetTxChannel");
            DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID = GetField("DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID");
            DSDBM_SCAN_PRESET_TX_CHANNEL_NR = GetField("DSDBM_SCAN_PRESET_TX_CHANNEL_NR");
            DSDBM_SCAN_PRESET_TX_CHANNEL_UI = GetField("ScanPresetTxChannelUI");
            DSDBM_FIRST_GROUP_MEMBER = GetField("FirstGroupMember");
            DSDBM_HIDE_GROUP = GetField("HideGroup");
            // The member name ends in PRIORITY_1_CHANNEL_UI, yet the string is
            // NuisanceDeletePriorityChannels, with neither the 1 nor the UI. A text search for a
            // priority-1 string therefore will not find this binding.
            DSDBM_NUISANCE_DELETE_PRIORITY_1_CHANNEL_UI = GetField("NuisanceDeletePriorityChannels");
            // This string names Priority2Channels, matching the member's number. However, the
            // member's _UI suffix is again absent from the string.
            DSDBM_NUISANCE_DELETE_PRIORITY_2_CHANNEL_UI = GetField("NuisanceDeletePriority2Channels");
            // ResumeScanWhenPutOnHook and GroupVote return to the one-to-one CamelCase pattern,
            // where the string and the member differ only in casing and underscores.
            DSDBM_RESUME_SCAN_WHEN_PUT_ON_HOOK = GetField("ResumeScanWhenPutOnHook");
            DSDBM_GROUP_VOTE = GetField("GroupVote");
            // The group number and its UI counterpart are both looked up by their full DSDBM_
            // names, _UI included. This differs from Priority1ChannelUI and similar lookups, where
            // the UI suffix is written in CamelCase.
            DSDBM_GROUP_GROUP_NUMBER = GetField("DSDBM_GROUP_GROUP_NUMBER");
            DSDBM_GROUP_GROUP_NUMBER_UI = GetField("DSDBM_GROUP_GROUP_NUMBER_UI");
            // The fast-vote, programmable-group and digital-preamble lookups all use the full
            // DSDBM_ style. Each string is identical to its member name, so these are the easiest
            // bindings to trace.
            DSDBM_GROUP_VOTING_FAST_VOTE_ENABLED = GetField("DSDBM_GROUP_VOTING_FAST_VOTE_ENABLED");
            DSDBM_GROUP_VOTING_FAST_VOTE_THRESHOLD = GetField("DSDBM_GROUP_VOTING_FAST_VOTE_THRESHOLD");
            DSDBM_PROG_GROUP_ENABLED = GetField("DSDBM_PROG_GROUP_ENABLED");
            DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM = GetField("DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM");
            DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH = GetField("DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH");
            DSDBM_GROUP_VOTE_GROUP_INTERFERENCE_MONITORING = GetField("DSDBM_GROUP_VOTE_GROUP_INTERFERENCE_MONITORING");
            // DSDBM_P2_PERMANENT_DELETE_UI resolves PermanentDeleteP2Channel. The words appear in
            // a different order and the suffix differs, so a search by either form finds only one
            // side of the pair.
            DSDBM_P2_PERMANENT_DELETE_UI = GetField("PermanentDeleteP2Channel");
            // These three members carry a _UI suffix that is missing from the strings they
            // resolve. For MaxGroupMembers, the member also adds ALLOWED, so member and string
            // share only part of their wording.
            DSDBM_USER_CREATED_INZONE_SCAN_GROUP_UI = GetField("UserCreatedInZoneScanGroup");
            DSDBM_MULTI_SYSTEM_SCAN_ENABLE_UI = GetField("MultiSystemScanEnable");
            DSDBM_MAX_GROUP_MEMBERS_ALLOWED_UI = GetField("MaxGroupMembers");
            // From here to the end of the constructor, every string repeats its member name
            // exactly in the DSDBM_ style, covering deferred calling, scanning thresholds,
            // off-hook suspension, trunked-channel editing and voice-annunciation settings.
            DSDBM_GROUP_DISABLE_DEFERRED_CALLING = GetField("DSDBM_GROUP_DISABLE_DEFERRED_CALLING");
            // The scanning threshold and its USE_GLOBAL companion are separate lookups, so each
            // resolves to its own IDbField reference. Renaming one string does not affect the
            // other.
            DSDBM_SCANNING_THRESHOLD = GetField("DSDBM_SCANNING_THRESHOLD");
            DSDBM_SCANNING_THRESHOLD_USE_GLOBAL = GetField("DSDBM_SCANNING_THRESHOLD_USE_GLOBAL");
            DSDBM_GROUP_OFF_HOOK_SUSPEND_DURATION = GetField("DSDBM_GROUP_OFF_HOOK_SUSPEND_DURATION");
            DSDBM_ALLOW_EDIT_TRUNKED_CHANNELS = GetField("DSDBM_ALLOW_EDIT_TRUNKED_CHANNELS");
            // The voice-annunciation file name and slot number are resolved as two independent
            // fields, each from its own DSDBM_ string.
            DSDBM_GROUP_VA_FILENAME = GetField("DSDBM_GROUP_VA_FILENAME");
            DSDBM_GROUP_VOICE_ANNUNCIATION_SLOT_NUMBER = GetField("DSDBM_GROUP_VOICE_ANNUNCIATION_SLOT_NUMBER");
            // The active-voting setting and its beacon-interval and before-transmission companions
            // are the last assignments. A member declared above but given no assignment in this
            // body would remain null, because readonly fields cannot be set anywhere else in the
            // class.
            DSDBM_GROUP_ACTIVE_VOTING = GetField("DSDBM_GROUP_ACTIVE_VOTING");
            DSDBM_ACTIVE_VOTE_BEACON_INTERVAL = GetField("DSDBM_ACTIVE_VOTE_BEACON_INTERVAL");
            DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION = GetField("DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION");
        }
    }
}
