/*
 * Presents one record of the scan-group table as typed C# properties. Each getter and setter
 * forwards to the column of the same name on Parent and passes this row's RecordNumber, so a read
 * or write reaches only that record. The row object keeps no values of its own; all data lives in
 * Parent's fields. Integer columns pass through unchanged, enum-typed columns are cast on the way
 * in and out, and text columns use the string accessor pair. Parent must be non-null before any
 * property is touched, because every accessor dereferences it.
 */
namespace Garteno.DataSchema.Torso {
    /// <summary>
    /// Parent must expose one field for each property here, with the identical name, since every
    /// accessor reaches Parent by that name; adding a property means adding the matching column on
    /// the parent side.
    /// </summary>
    public class DSDBM_SCAN_GROUPS_ALLRow : Row<DSDBM_SCAN_GROUPS_ALL> {
        /// <summary>
        /// Text columns use the string accessor pair rather than the integer one. The value is
        /// handed over as is, so whatever happens to null or overly long text is decided by
        /// Parent's field, not here.
        /// </summary>
        public string DSDBM_1016_GROUP_ALIAS {
            get { return Parent.DSDBM_1016_GROUP_ALIAS.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_1016_GROUP_ALIAS.set_ValueStringUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// Plain integer columns return the accessor result directly as int. The setter writes the
        /// caller's value unchanged, with no range check at this level.
        /// </summary>
        public int DSDBM_ZONE_ID {
            get { return Parent.DSDBM_ZONE_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ZONE_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// Identity and tracker are two separate columns. Each setter writes only its own column,
        /// so a caller that needs both changed must assign both.
        /// </summary>
        public int DSDBM_GROUP_IDENTITY {
            get { return Parent.DSDBM_GROUP_IDENTITY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GROUP_IDENTITY.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_GROUP_IDTRACKER {
            get { return Parent.DSDBM_GROUP_IDTRACKER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GROUP_IDTRACKER.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public string DSDBM_GROUP_LABEL {
            get { return Parent.DSDBM_GROUP_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_GROUP_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// Enum properties cast the stored integer to the enum type. For example, a stored 1 is
        /// returned as (pscvcs_groupType_t)1. A C# cast does not check the value, so a stored
        /// number with no matching enum member still comes back as that number.
        /// </summary>
        public pscvcs_groupType_t DSDBM_1016_GROUP_TYPE {
            get { return (pscvcs_groupType_t)Parent.DSDBM_1016_GROUP_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_1016_GROUP_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// Setting an enum property writes its underlying integer through (int)value. Assigning a
        /// value and reading it back therefore goes through one int round trip.
        /// </summary>
        public dsdbm_enable_t DSDBM_OFF_HOOK_SCAN {
            get { return (dsdbm_enable_t)Parent.DSDBM_OFF_HOOK_SCAN.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_OFF_HOOK_SCAN.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public dsdbm_enable_t DSDBM_NUISANCE_DELETE {
            get { return (dsdbm_enable_t)Parent.DSDBM_NUISANCE_DELETE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_NUISANCE_DELETE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// The post- and pre-transmit hold times are independent integer columns. No unit
        /// conversion happens here, so callers read and write the raw stored number.
        /// </summary>
        public int DSDBM_POST_TX_GROUP_HOLD_TIME {
            get { return Parent.DSDBM_POST_TX_GROUP_HOLD_TIME.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_POST_TX_GROUP_HOLD_TIME.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_PRE_TX_GROUP_HOLD_TIME {
            get { return Parent.DSDBM_PRE_TX_GROUP_HOLD_TIME.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PRE_TX_GROUP_HOLD_TIME.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The stored integer becomes pscvcs_scanType_t only through the cast. Code that switches
        /// on this property needs a default branch for values outside the enum.
        /// </summary>
        public pscvcs_scanType_t DSDBM_SCAN_TYPE {
            get { return (pscvcs_scanType_t)Parent.DSDBM_SCAN_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SCAN_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// The single and dual priority settings share the enum type cpcvgr_priorityChannelOption_t
        /// but are stored in two columns, so setting one leaves the other unchanged.
        /// </summary>
        public cpcvgr_priorityChannelOption_t DSDBM_PRIORITY_SCAN {
            get { return (cpcvgr_priorityChannelOption_t)Parent.DSDBM_PRIORITY_SCAN.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PRIORITY_SCAN.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public cpcvgr_priorityChannelOption_t DSDBM_DUAL_PRIORITY_SCAN {
            get { return (cpcvgr_priorityChannelOption_t)Parent.DSDBM_DUAL_PRIORITY_SCAN.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DUAL_PRIORITY_SCAN.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// The channel-select option and the default transmit channel below use different enum
        /// types. Each is cast separately from its own column.
        /// </summary>
        public cpcvgr_txChannelSelectOption_t DSDBM_SCAN_TX_CHANNEL_SELECT {
            get { return (cpcvgr_txChannelSelectOption_t)Parent.DSDBM_SCAN_TX_CHANNEL_SELECT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SCAN_TX_CHANNEL_SELECT.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public uicm_groupDefaultTxChannel_t DSDBM_SCAN_DEFAULT_TX_CHANNEL {
            get { return (uicm_groupDefaultTxChannel_t)Parent.DSDBM_SCAN_DEFAULT_TX_CHANNEL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SCAN_DEFAULT_TX_CHANNEL.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public dsdbm_enable_t DSDBM_STOP_SCAN_ON_PTT {
            get { return (dsdbm_enable_t)Parent.DSDBM_STOP_SCAN_ON_PTT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_STOP_SCAN_ON_PTT.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public dsdbm_enable_t DSDBM_SCAN_INCL_CURRENT_CHAN {
            get { return (dsdbm_enable_t)Parent.DSDBM_SCAN_INCL_CURRENT_CHAN.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SCAN_INCL_CURRENT_CHAN.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// The display indicator column is cast to uifmch_groupDisplayOptions_t on read and to int
        /// on write, like the other enum columns.
        /// </summary>
        public uifmch_groupDisplayOptions_t DSDBM_SCAN_GROUP_DISPLAY_INDICATOR {
            get { return (uifmch_groupDisplayOptions_t)Parent.DSDBM_SCAN_GROUP_DISPLAY_INDICATOR.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SCAN_GROUP_DISPLAY_INDICATOR.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// The two sub-audible scan flags are stored separately for non-priority and priority
        /// channels. A caller toggling both must set each one.
        /// </summary>
        public dsdbm_enable_t DSDBM_SUBAUD_SCAN_NON_PRIORITY {
            get { return (dsdbm_enable_t)Parent.DSDBM_SUBAUD_SCAN_NON_PRIORITY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SUBAUD_SCAN_NON_PRIORITY.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public dsdbm_enable_t DSDBM_SUBAUD_SCAN_PRIORITY {
            get { return (dsdbm_enable_t)Parent.DSDBM_SUBAUD_SCAN_PRIORITY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SUBAUD_SCAN_PRIORITY.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// The three sample-time properties are separate raw integers. No relationship between them
        /// is enforced here, so their relative sizes are entirely up to the caller.
        /// </summary>
        public int DSDBM_BUSY_PRIORITY_SAMPLE_TIME {
            get { return Parent.DSDBM_BUSY_PRIORITY_SAMPLE_TIME.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_BUSY_PRIORITY_SAMPLE_TIME.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_CAPTURED_CHAN_PRI_SAMPLE_TIME {
            get { return Parent.DSDBM_CAPTURED_CHAN_PRI_SAMPLE_TIME.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_CAPTURED_CHAN_PRI_SAMPLE_TIME.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_NON_CAPTURED_CHAN_PRI_SAMPLE_TIME {
            get { return Parent.DSDBM_NON_CAPTURED_CHAN_PRI_SAMPLE_TIME.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_NON_CAPTURED_CHAN_PRI_SAMPLE_TIME.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The voting flags and the voting timings that follow each map to their own column. None
        /// of the setters here checks the others.
        /// </summary>
        public dsdbm_enable_t DSDBM_REVOTE_ON_PTTRELEASE {
            get { return (dsdbm_enable_t)Parent.DSDBM_REVOTE_ON_PTTRELEASE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_REVOTE_ON_PTTRELEASE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public dsdbm_enable_t DSDBM_VOTE_WITH_SIGNALLING {
            get { return (dsdbm_enable_t)Parent.DSDBM_VOTE_WITH_SIGNALLING.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_VOTE_WITH_SIGNALLING.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public int DSDBM_GROUP_VOTING_LEADIN_DELAY {
            get { return Parent.DSDBM_GROUP_VOTING_LEADIN_DELAY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GROUP_VOTING_LEADIN_DELAY.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_RE_VOTE_INTERVAL {
            get { return Parent.DSDBM_RE_VOTE_INTERVAL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_RE_VOTE_INTERVAL.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The first priority channel is spread over three columns: channel, zone id and UI.
        /// Writing the channel does not update its zone id or UI value.
        /// </summary>
        public int DSDBM_PRIORITY_1CHANNEL {
            get { return Parent.DSDBM_PRIORITY_1CHANNEL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PRIORITY_1CHANNEL.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_PRIORITY_1CHANNEL_ZONE_ID {
            get { return Parent.DSDBM_PRIORITY_1CHANNEL_ZONE_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PRIORITY_1CHANNEL_ZONE_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_PRIORITY_1CHANNEL_UI {
            get { return Parent.DSDBM_PRIORITY_1CHANNEL_UI.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PRIORITY_1CHANNEL_UI.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The second priority channel mirrors the first, with its own channel, zone id and UI
        /// columns. These have to be kept consistent the same way.
        /// </summary>
        public int DSDBM_PRIORITY_2CHANNEL {
            get { return Parent.DSDBM_PRIORITY_2CHANNEL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PRIORITY_2CHANNEL.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_PRIORITY_2CHANNEL_ZONE_ID {
            get { return Parent.DSDBM_PRIORITY_2CHANNEL_ZONE_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PRIORITY_2CHANNEL_ZONE_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_PRIORITY_2CHANNEL_UI {
            get { return Parent.DSDBM_PRIORITY_2CHANNEL_UI.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PRIORITY_2CHANNEL_UI.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The preset transmit channel uses four columns: channel, zone id, number and UI. Each
        /// setter touches one column only, so changing the preset means assigning every part that
        /// should change.
        /// </summary>
        public int DSDBM_SCAN_PRESET_TX_CHANNEL {
            get { return Parent.DSDBM_SCAN_PRESET_TX_CHANNEL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SCAN_PRESET_TX_CHANNEL.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID {
            get { return Parent.DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_SCAN_PRESET_TX_CHANNEL_NR {
            get { return Parent.DSDBM_SCAN_PRESET_TX_CHANNEL_NR.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SCAN_PRESET_TX_CHANNEL_NR.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_SCAN_PRESET_TX_CHANNEL_UI {
            get { return Parent.DSDBM_SCAN_PRESET_TX_CHANNEL_UI.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SCAN_PRESET_TX_CHANNEL_UI.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The first group member is held as a plain integer in this row. The setter stores
        /// whatever number it is given, without checking it against any other table.
        /// </summary>
        public int DSDBM_FIRST_GROUP_MEMBER {
            get { return Parent.DSDBM_FIRST_GROUP_MEMBER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_FIRST_GROUP_MEMBER.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The hide flag and the nuisance-delete UI flags below are enum-cast integers, stored per
        /// record like every other column.
        /// </summary>
        public dsdbm_enable_t DSDBM_HIDE_GROUP {
            get { return (dsdbm_enable_t)Parent.DSDBM_HIDE_GROUP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_HIDE_GROUP.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public dsdbm_enable_t DSDBM_NUISANCE_DELETE_PRIORITY_1_CHANNEL_UI {
            get { return (dsdbm_enable_t)Parent.DSDBM_NUISANCE_DELETE_PRIORITY_1_CHANNEL_UI.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_NUISANCE_DELETE_PRIORITY_1_CHANNEL_UI.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public dsdbm_enable_t DSDBM_NUISANCE_DELETE_PRIORITY_2_CHANNEL_UI {
            get { return (dsdbm_enable_t)Parent.DSDBM_NUISANCE_DELETE_PRIORITY_2_CHANNEL_UI.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_NUISANCE_DELETE_PRIORITY_2_CHANNEL_UI.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public dsdbm_enable_t DSDBM_RESUME_SCAN_WHEN_PUT_ON_HOOK {
            get { return (dsdbm_enable_t)Parent.DSDBM_RESUME_SCAN_WHEN_PUT_ON_HOOK.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_RESUME_SCAN_WHEN_PUT_ON_HOOK.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// The group vote column is cast to uifmch_groupDisplayOptions_t on read and back to int on
        /// write.
        /// </summary>
        public uifmch_groupDisplayOptions_t DSDBM_GROUP_VOTE {
            get { return (uifmch_groupDisplayOptions_t)Parent.DSDBM_GROUP_VOTE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GROUP_VOTE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// The group number and its UI counterpart are two columns. Writing one does not copy into
        /// the other.
        /// </summary>
        public int DSDBM_GROUP_GROUP_NUMBER {
            get { return Parent.DSDBM_GROUP_GROUP_NUMBER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GROUP_GROUP_NUMBER.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_GROUP_GROUP_NUMBER_UI {
            get { return Parent.DSDBM_GROUP_GROUP_NUMBER_UI.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GROUP_GROUP_NUMBER_UI.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public dsdbm_enable_t DSDBM_GROUP_VOTING_FAST_VOTE_ENABLED {
            get { return (dsdbm_enable_t)Parent.DSDBM_GROUP_VOTING_FAST_VOTE_ENABLED.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GROUP_VOTING_FAST_VOTE_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// The fast-vote threshold is a raw integer. It is stored whether or not the fast-vote flag
        /// above is set, because neither setter reads the other column.
        /// </summary>
        public int DSDBM_GROUP_VOTING_FAST_VOTE_THRESHOLD {
            get { return Parent.DSDBM_GROUP_VOTING_FAST_VOTE_THRESHOLD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GROUP_VOTING_FAST_VOTE_THRESHOLD.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public dsdbm_enable_t DSDBM_PROG_GROUP_ENABLED {
            get { return (dsdbm_enable_t)Parent.DSDBM_PROG_GROUP_ENABLED.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PROG_GROUP_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public dsdbm_enable_t DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM {
            get { return (dsdbm_enable_t)Parent.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// The preamble length is stored independently of the preamble flag above. Setting a length
        /// does not turn the flag on.
        /// </summary>
        public int DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH {
            get { return Parent.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public dsdbm_enable_t DSDBM_GROUP_VOTE_GROUP_INTERFERENCE_MONITORING {
            get { return (dsdbm_enable_t)Parent.DSDBM_GROUP_VOTE_GROUP_INTERFERENCE_MONITORING.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GROUP_VOTE_GROUP_INTERFERENCE_MONITORING.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public dsdbm_enable_t DSDBM_P2_PERMANENT_DELETE_UI {
            get { return (dsdbm_enable_t)Parent.DSDBM_P2_PERMANENT_DELETE_UI.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_P2_PERMANENT_DELETE_UI.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public dsdbm_enable_t DSDBM_USER_CREATED_INZONE_SCAN_GROUP_UI {
            get { return (dsdbm_enable_t)Parent.DSDBM_USER_CREATED_INZONE_SCAN_GROUP_UI.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_USER_CREATED_INZONE_SCAN_GROUP_UI.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public dsdbm_enable_t DSDBM_MULTI_SYSTEM_SCAN_ENABLE_UI {
            get { return (dsdbm_enable_t)Parent.DSDBM_MULTI_SYSTEM_SCAN_ENABLE_UI.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MULTI_SYSTEM_SCAN_ENABLE_UI.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// The maximum member count is stored as a plain integer. Nothing in this accessor limits
        /// how many members are actually linked to the group.
        /// </summary>
        public int DSDBM_MAX_GROUP_MEMBERS_ALLOWED_UI {
            get { return Parent.DSDBM_MAX_GROUP_MEMBERS_ALLOWED_UI.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MAX_GROUP_MEMBERS_ALLOWED_UI.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public dsdbm_enable_t DSDBM_GROUP_DISABLE_DEFERRED_CALLING {
            get { return (dsdbm_enable_t)Parent.DSDBM_GROUP_DISABLE_DEFERRED_CALLING.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GROUP_DISABLE_DEFERRED_CALLING.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// The threshold value and the flag below are separate columns. The stored threshold is
        /// kept even when the flag selects the global value, since neither setter clears the other.
        /// </summary>
        public int DSDBM_SCANNING_THRESHOLD {
            get { return Parent.DSDBM_SCANNING_THRESHOLD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SCANNING_THRESHOLD.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public dsdbm_enable_t DSDBM_SCANNING_THRESHOLD_USE_GLOBAL {
            get { return (dsdbm_enable_t)Parent.DSDBM_SCANNING_THRESHOLD_USE_GLOBAL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SCANNING_THRESHOLD_USE_GLOBAL.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// The suspend duration is a raw integer. The off-hook scan flag does not gate it here.
        /// </summary>
        public int DSDBM_GROUP_OFF_HOOK_SUSPEND_DURATION {
            get { return Parent.DSDBM_GROUP_OFF_HOOK_SUSPEND_DURATION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GROUP_OFF_HOOK_SUSPEND_DURATION.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public dsdbm_enable_t DSDBM_ALLOW_EDIT_TRUNKED_CHANNELS {
            get { return (dsdbm_enable_t)Parent.DSDBM_ALLOW_EDIT_TRUNKED_CHANNELS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ALLOW_EDIT_TRUNKED_CHANNELS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// The file name is a text column that goes through the string accessors. The value is
        /// passed as given, with no path or length handling in this class.
        /// </summary>
        public string DSDBM_GROUP_VA_FILENAME {
            get { return Parent.DSDBM_GROUP_VA_FILENAME.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_GROUP_VA_FILENAME.set_ValueStringUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The slot number is stored independently of the file name above. Changing one leaves the
        /// other as it was.
        /// </summary>
        public int DSDBM_GROUP_VOICE_ANNUNCIATION_SLOT_NUMBER {
            get { return Parent.DSDBM_GROUP_VOICE_ANNUNCIATION_SLOT_NUMBER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GROUP_VOICE_ANNUNCIATION_SLOT_NUMBER.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The active-voting flag, the beacon interval and the before-transmission flag are three
        /// separate columns. Each setter writes only its own.
        /// </summary>
        public dsdbm_enable_t DSDBM_GROUP_ACTIVE_VOTING {
            get { return (dsdbm_enable_t)Parent.DSDBM_GROUP_ACTIVE_VOTING.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GROUP_ACTIVE_VOTING.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public int DSDBM_ACTIVE_VOTE_BEACON_INTERVAL {
            get { return Parent.DSDBM_ACTIVE_VOTE_BEACON_INTERVAL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ACTIVE_VOTE_BEACON_INTERVAL.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The last enum column follows the same cast pattern: read as an integer cast to
        /// dsdbm_enable_t, written back through (int)value.
        /// </summary>
        public dsdbm_enable_t DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION {
            get { return (dsdbm_enable_t)Parent.DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
    }
}
