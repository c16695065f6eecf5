/*
 * Gives typed access to one record of the DSDBM_GROUP table. Each property forwards to the
 * matching column object on Parent and passes RecordNumber to pick the record. Reads call the
 * one-argument ValueLongUnsafe or ValueStringUnsafe overload and writes call the two-argument
 * overload, so this class holds no copy of any value and every get reads the column again.
 * Enum-typed properties convert at this boundary: they cast the stored integer to the enum on read
 * and the enum to int on write. Int and string properties pass values through unchanged, and no
 * property validates, converts units or resolves references.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// The type argument DSDBM_GROUP is the table whose column fields every accessor below reaches
	/// through Parent. RecordNumber selects which record of that table this object reads and
	/// writes, so two row objects with different record numbers share the same column objects.
	/// </summary>
	public class DSDBM_GROUPRow : Row<DSDBM_GROUP>
	{
		/// <summary>
		/// DSDBM_GROUP_ALIAS
		/// </summary>
		public string DSDBM_GROUP_ALIAS {
			// The alias is handed to and from the column as a string with no trimming, length
			// check or null check in this class; any such handling belongs to ValueStringUnsafe.
			get => Parent.DSDBM_GROUP_ALIAS.ValueStringUnsafe(RecordNumber);
			// The setter writes to the column instead of to a field, so the getter afterwards
			// reads the column again rather than a remembered copy.
			set => Parent.DSDBM_GROUP_ALIAS.ValueStringUnsafe(RecordNumber, value);
		}

		/// <summary>
		/// DSDBM_GROUP_ID
		/// </summary>
		public int DSDBM_GROUP_ID {
			// The identifier is an ordinary settable integer. This class does not compare it with
			// other records, so keeping it distinct, where that matters, is the caller's job.
			get => Parent.DSDBM_GROUP_ID.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_ID.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_GROUP_TYPE
		/// </summary>
		public pscvcs_groupType_t DSDBM_GROUP_TYPE {
			// The cast accepts any stored integer, including one that names no pscvcs_groupType_t
			// member. For example, a stored 7 with no member 7 comes back as (pscvcs_groupType_t)7
			// and ToString gives "7", so a switch over this value needs a default branch.
			get => (pscvcs_groupType_t)Parent.DSDBM_GROUP_TYPE.ValueLongUnsafe(RecordNumber);
			// Writing stores the enum's int value, not its member name, so renumbering enum
			// members changes how values already in the column read back.
			set => Parent.DSDBM_GROUP_TYPE.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_GROUP_OFF_HOOK_SCANNING
		/// </summary>
		public dsdbm_enable_t DSDBM_GROUP_OFF_HOOK_SCANNING {
			// Every dsdbm_enable_t property here follows this pattern: the stored integer is cast
			// without a range check, so a value outside the enum's members is returned as it is.
			get => (dsdbm_enable_t)Parent.DSDBM_GROUP_OFF_HOOK_SCANNING.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_OFF_HOOK_SCANNING.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_GROUP_POST_TX_HOLD_TIME
		/// </summary>
		public int DSDBM_GROUP_POST_TX_HOLD_TIME {
			// The value is passed through as a raw integer with no unit conversion or range check.
			get => Parent.DSDBM_GROUP_POST_TX_HOLD_TIME.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_POST_TX_HOLD_TIME.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_GROUP_PRE_TX_HOLD_TIME
		/// </summary>
		public int DSDBM_GROUP_PRE_TX_HOLD_TIME {
			// The pre-transmit and post-transmit values live in separate columns, and nothing here
			// keeps them in any relation to each other.
			get => Parent.DSDBM_GROUP_PRE_TX_HOLD_TIME.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_PRE_TX_HOLD_TIME.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_GROUP_SCAN_TYPE
		/// </summary>
		public pscvcs_scanType_t DSDBM_GROUP_SCAN_TYPE {
			// Same cast rules as the other enum properties; an out-of-range stored number reads
			// back as an unnamed pscvcs_scanType_t value.
			get => (pscvcs_scanType_t)Parent.DSDBM_GROUP_SCAN_TYPE.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_SCAN_TYPE.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_GROUP_PRIORITY_SCANNING
		/// </summary>
		public cpcvgr_priorityChannelOption_t DSDBM_GROUP_PRIORITY_SCANNING {
			// This property and DSDBM_GROUP_DUAL_PRIORITY_SCANNING share
			// cpcvgr_priorityChannelOption_t. A value read from one can be assigned to the other
			// with no conversion, but they are stored in different columns and setting one leaves
			// the other unchanged.
			get => (cpcvgr_priorityChannelOption_t)Parent.DSDBM_GROUP_PRIORITY_SCANNING.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_PRIORITY_SCANNING.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_GROUP_DUAL_PRIORITY_SCANNING
		/// </summary>
		public cpcvgr_priorityChannelOption_t DSDBM_GROUP_DUAL_PRIORITY_SCANNING {
			get => (cpcvgr_priorityChannelOption_t)Parent.DSDBM_GROUP_DUAL_PRIORITY_SCANNING.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_DUAL_PRIORITY_SCANNING.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_GROUP_SCANNING_TX_CHANNEL_SELECT
		/// </summary>
		public cpcvgr_txChannelSelectOption_t DSDBM_GROUP_SCANNING_TX_CHANNEL_SELECT {
			// DSDBM_GROUP_SCANNING_TX_CHANNEL_SELECT and DSDBM_GROUP_SCANNING_DEFAULT_TX_CHANNEL
			// use different enum types, so one cannot be assigned to the other without an explicit
			// cast.
			get => (cpcvgr_txChannelSelectOption_t)Parent.DSDBM_GROUP_SCANNING_TX_CHANNEL_SELECT.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_SCANNING_TX_CHANNEL_SELECT.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_GROUP_SCANNING_DEFAULT_TX_CHANNEL
		/// </summary>
		public uicm_groupDefaultTxChannel_t DSDBM_GROUP_SCANNING_DEFAULT_TX_CHANNEL {
			// The (int) cast on write and the enum cast on read are the only conversions; no
			// mapping table sits between the enum and the stored number.
			get => (uicm_groupDefaultTxChannel_t)Parent.DSDBM_GROUP_SCANNING_DEFAULT_TX_CHANNEL.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_SCANNING_DEFAULT_TX_CHANNEL.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_GROUP_STOP_SCAN_ON_PTT_RELEASE
		/// </summary>
		public dsdbm_enable_t DSDBM_GROUP_STOP_SCAN_ON_PTT_RELEASE {
			get => (dsdbm_enable_t)Parent.DSDBM_GROUP_STOP_SCAN_ON_PTT_RELEASE.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_STOP_SCAN_ON_PTT_RELEASE.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_GROUP_INCL_CURRENT_CHANNEL_IN_SCAN
		/// </summary>
		public dsdbm_enable_t DSDBM_GROUP_INCL_CURRENT_CHANNEL_IN_SCAN {
			get => (dsdbm_enable_t)Parent.DSDBM_GROUP_INCL_CURRENT_CHANNEL_IN_SCAN.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_INCL_CURRENT_CHANNEL_IN_SCAN.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_GROUP_SCAN_GROUP_DISPLAY_INDICATOR
		/// </summary>
		public uifmch_groupDisplayOptions_t DSDBM_GROUP_SCAN_GROUP_DISPLAY_INDICATOR {
			// This property and DSDBM_GROUP_VOTE_GROUP_DISPLAY_INDICATOR share
			// uifmch_groupDisplayOptions_t but are separate columns, so each must be set on its
			// own.
			get => (uifmch_groupDisplayOptions_t)Parent.DSDBM_GROUP_SCAN_GROUP_DISPLAY_INDICATOR.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_SCAN_GROUP_DISPLAY_INDICATOR.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_GROUP_NON_PRIORITY_SUBAUD_SCAN
		/// </summary>
		public dsdbm_enable_t DSDBM_GROUP_NON_PRIORITY_SUBAUD_SCAN {
			get => (dsdbm_enable_t)Parent.DSDBM_GROUP_NON_PRIORITY_SUBAUD_SCAN.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_NON_PRIORITY_SUBAUD_SCAN.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_GROUP_PRIORITY_SUBAUD_SCAN
		/// </summary>
		public dsdbm_enable_t DSDBM_GROUP_PRIORITY_SUBAUD_SCAN {
			get => (dsdbm_enable_t)Parent.DSDBM_GROUP_PRIORITY_SUBAUD_SCAN.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_PRIORITY_SUBAUD_SCAN.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_GROUP_BUSY_PRIORITY_TIME
		/// </summary>
		public int DSDBM_GROUP_BUSY_PRIORITY_TIME {
			// Like the other time-named integers in this class, the value is returned exactly as
			// stored, with no scaling; the unit is whatever the column holds.
			get => Parent.DSDBM_GROUP_BUSY_PRIORITY_TIME.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_BUSY_PRIORITY_TIME.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_GROUP_CAPTURED_CHANNEL_PRIORITY_TIME
		/// </summary>
		public int DSDBM_GROUP_CAPTURED_CHANNEL_PRIORITY_TIME {
			// Read and written independently of DSDBM_GROUP_BUSY_PRIORITY_TIME and
			// DSDBM_GROUP_NONCAPTURED_PRIORITY_SAMPLE_TIME; this class enforces no ordering
			// between the three.
			get => Parent.DSDBM_GROUP_CAPTURED_CHANNEL_PRIORITY_TIME.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_CAPTURED_CHANNEL_PRIORITY_TIME.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_GROUP_NONCAPTURED_PRIORITY_SAMPLE_TIME
		/// </summary>
		public int DSDBM_GROUP_NONCAPTURED_PRIORITY_SAMPLE_TIME {
			get => Parent.DSDBM_GROUP_NONCAPTURED_PRIORITY_SAMPLE_TIME.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_NONCAPTURED_PRIORITY_SAMPLE_TIME.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_GROUP_VOTING_PTT_RELEASE_REVOTE
		/// </summary>
		public dsdbm_enable_t DSDBM_GROUP_VOTING_PTT_RELEASE_REVOTE {
			get => (dsdbm_enable_t)Parent.DSDBM_GROUP_VOTING_PTT_RELEASE_REVOTE.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_VOTING_PTT_RELEASE_REVOTE.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_GROUP_VOTING_LEAD_IN_DELAY
		/// </summary>
		public int DSDBM_GROUP_VOTING_LEAD_IN_DELAY {
			// The lead-in delay and DSDBM_GROUP_VOTING_REVOTE_TIME are plain integers in separate
			// columns, with no check that either is non-negative.
			get => Parent.DSDBM_GROUP_VOTING_LEAD_IN_DELAY.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_VOTING_LEAD_IN_DELAY.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_GROUP_VOTING_REVOTE_TIME
		/// </summary>
		public int DSDBM_GROUP_VOTING_REVOTE_TIME {
			get => Parent.DSDBM_GROUP_VOTING_REVOTE_TIME.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_VOTING_REVOTE_TIME.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_GROUP_PRIORITY_ONE_CHANNEL
		/// </summary>
		public int DSDBM_GROUP_PRIORITY_ONE_CHANNEL {
			// Stored as a plain integer; this class does not look up or check what it refers to.
			// It is written independently of DSDBM_PRIORITY_1CHANNEL_ZONE_ID and
			// DSDBM_16_PRIORITY_1CHANNEL_UI, so nothing here keeps those values consistent.
			get => Parent.DSDBM_GROUP_PRIORITY_ONE_CHANNEL.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_PRIORITY_ONE_CHANNEL.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_GROUP_PRIORITY_TWO_CHANNEL
		/// </summary>
		public int DSDBM_GROUP_PRIORITY_TWO_CHANNEL {
			// Same as the priority-one channel: a bare integer with no lookup, updated separately
			// from DSDBM_PRIORITY_2CHANNEL_ZONE_ID and DSDBM_16_PRIORITY_2CHANNEL_UI.
			get => Parent.DSDBM_GROUP_PRIORITY_TWO_CHANNEL.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_PRIORITY_TWO_CHANNEL.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_GROUP_SCAN_PRESET_TX_CHANNEL
		/// </summary>
		public int DSDBM_GROUP_SCAN_PRESET_TX_CHANNEL {
			// A bare integer; DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID and
			// DSDBM_16_SCAN_PRESET_TX_CHANNEL_UI are separate columns that a caller changing this
			// one must update itself if they must match.
			get => Parent.DSDBM_GROUP_SCAN_PRESET_TX_CHANNEL.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_SCAN_PRESET_TX_CHANNEL.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_GROUP_FIRST_GROUP_MEMBER
		/// </summary>
		public int DSDBM_GROUP_FIRST_GROUP_MEMBER {
			// The member value is an integer only; no member list is loaded or followed from here.
			get => Parent.DSDBM_GROUP_FIRST_GROUP_MEMBER.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_FIRST_GROUP_MEMBER.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_NUISANCE_DELETE_PRIORITY_1_CHANNEL
		/// </summary>
		public dsdbm_enable_t DSDBM_NUISANCE_DELETE_PRIORITY_1_CHANNEL {
			// The priority-1 and priority-2 flags below are independent columns of the same
			// dsdbm_enable_t type.
			get => (dsdbm_enable_t)Parent.DSDBM_NUISANCE_DELETE_PRIORITY_1_CHANNEL.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_NUISANCE_DELETE_PRIORITY_1_CHANNEL.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_NUISANCE_DELETE_PRIORITY_2_CHANNEL
		/// </summary>
		public dsdbm_enable_t DSDBM_NUISANCE_DELETE_PRIORITY_2_CHANNEL {
			get => (dsdbm_enable_t)Parent.DSDBM_NUISANCE_DELETE_PRIORITY_2_CHANNEL.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_NUISANCE_DELETE_PRIORITY_2_CHANNEL.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_GROUP_RESUME_SCANNING_WHEN_PLACED_ON_HOOK
		/// </summary>
		public dsdbm_enable_t DSDBM_GROUP_RESUME_SCANNING_WHEN_PLACED_ON_HOOK {
			get => (dsdbm_enable_t)Parent.DSDBM_GROUP_RESUME_SCANNING_WHEN_PLACED_ON_HOOK.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_RESUME_SCANNING_WHEN_PLACED_ON_HOOK.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_GROUP_VOTE_GROUP_DISPLAY_INDICATOR
		/// </summary>
		public uifmch_groupDisplayOptions_t DSDBM_GROUP_VOTE_GROUP_DISPLAY_INDICATOR {
			get => (uifmch_groupDisplayOptions_t)Parent.DSDBM_GROUP_VOTE_GROUP_DISPLAY_INDICATOR.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_VOTE_GROUP_DISPLAY_INDICATOR.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_GROUP_HOME_SIGNALLING_SYSTEM_REF
		/// </summary>
		public int DSDBM_GROUP_HOME_SIGNALLING_SYSTEM_REF {
			// The _REF properties return the stored integer and do not resolve it to the
			// referenced record.
			get => Parent.DSDBM_GROUP_HOME_SIGNALLING_SYSTEM_REF.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_HOME_SIGNALLING_SYSTEM_REF.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_GROUP_LABEL_REF
		/// </summary>
		public int DSDBM_GROUP_LABEL_REF {
			get => Parent.DSDBM_GROUP_LABEL_REF.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_LABEL_REF.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_GROUP_GROUP_NUMBER
		/// </summary>
		public int DSDBM_GROUP_GROUP_NUMBER {
			// DSDBM_GROUP_GROUP_NUMBER and DSDBM_GROUP_GROUP_NUMBER_UI are separate columns, so
			// setting one does not change the other.
			get => Parent.DSDBM_GROUP_GROUP_NUMBER.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_GROUP_NUMBER.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_GROUP_ZONE_LABEL_REF
		/// </summary>
		public int DSDBM_GROUP_ZONE_LABEL_REF {
			get => Parent.DSDBM_GROUP_ZONE_LABEL_REF.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_ZONE_LABEL_REF.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_GROUP_VOTING_FAST_VOTE_ENABLED
		/// </summary>
		public dsdbm_enable_t DSDBM_GROUP_VOTING_FAST_VOTE_ENABLED {
			get => (dsdbm_enable_t)Parent.DSDBM_GROUP_VOTING_FAST_VOTE_ENABLED.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_VOTING_FAST_VOTE_ENABLED.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_GROUP_VOTING_FAST_VOTE_THRESHOLD
		/// </summary>
		public int DSDBM_GROUP_VOTING_FAST_VOTE_THRESHOLD {
			// The threshold is stored whether or not DSDBM_GROUP_VOTING_FAST_VOTE_ENABLED is set;
			// the getter returns it either way.
			get => Parent.DSDBM_GROUP_VOTING_FAST_VOTE_THRESHOLD.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_VOTING_FAST_VOTE_THRESHOLD.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_PROG_GROUP_ENABLED
		/// </summary>
		public dsdbm_enable_t DSDBM_PROG_GROUP_ENABLED {
			get => (dsdbm_enable_t)Parent.DSDBM_PROG_GROUP_ENABLED.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_PROG_GROUP_ENABLED.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_GROUP_STARTING_MEMBER_BLOCK
		/// </summary>
		public int DSDBM_GROUP_STARTING_MEMBER_BLOCK {
			// Plain integer pass-through; no bounds are applied in this class.
			get => Parent.DSDBM_GROUP_STARTING_MEMBER_BLOCK.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_STARTING_MEMBER_BLOCK.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM
		/// </summary>
		public dsdbm_enable_t DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM {
			get => (dsdbm_enable_t)Parent.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH
		/// </summary>
		public int DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH {
			get => Parent.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_GROUP_VOTE_GROUP_INTERFERENCE_MONITORING
		/// </summary>
		public dsdbm_enable_t DSDBM_GROUP_VOTE_GROUP_INTERFERENCE_MONITORING {
			get => (dsdbm_enable_t)Parent.DSDBM_GROUP_VOTE_GROUP_INTERFERENCE_MONITORING.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_VOTE_GROUP_INTERFERENCE_MONITORING.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_P2_PERMANENT_DELETE
		/// </summary>
		public dsdbm_enable_t DSDBM_P2_PERMANENT_DELETE {
			get => (dsdbm_enable_t)Parent.DSDBM_P2_PERMANENT_DELETE.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_P2_PERMANENT_DELETE.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_USER_CREATED_INZONE_SCAN_GROUP
		/// </summary>
		public dsdbm_enable_t DSDBM_USER_CREATED_INZONE_SCAN_GROUP {
			get => (dsdbm_enable_t)Parent.DSDBM_USER_CREATED_INZONE_SCAN_GROUP.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_USER_CREATED_INZONE_SCAN_GROUP.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_MULTI_SYSTEM_SCAN_ENABLE
		/// </summary>
		public dsdbm_enable_t DSDBM_MULTI_SYSTEM_SCAN_ENABLE {
			get => (dsdbm_enable_t)Parent.DSDBM_MULTI_SYSTEM_SCAN_ENABLE.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_MULTI_SYSTEM_SCAN_ENABLE.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_MAX_GROUP_MEMBERS_ALLOWED
		/// </summary>
		public int DSDBM_MAX_GROUP_MEMBERS_ALLOWED {
			// This per-record limit is not compared here with DSDBM_GROUP_MAX_MEMBERS_PER_GROUP in
			// DSDBM_GROUP_GLOBALS; any such check belongs to callers.
			get => Parent.DSDBM_MAX_GROUP_MEMBERS_ALLOWED.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_MAX_GROUP_MEMBERS_ALLOWED.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_GROUP_DISABLE_DEFERRED_CALLING
		/// </summary>
		public dsdbm_enable_t DSDBM_GROUP_DISABLE_DEFERRED_CALLING {
			get => (dsdbm_enable_t)Parent.DSDBM_GROUP_DISABLE_DEFERRED_CALLING.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_DISABLE_DEFERRED_CALLING.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_SCANNING_THRESHOLD
		/// </summary>
		public int DSDBM_SCANNING_THRESHOLD {
			// The getter returns the stored per-record threshold even when
			// DSDBM_SCANNING_THRESHOLD_USE_GLOBAL is set, so choosing between it and
			// DSDBM_GLOBAL_SCANNING_THRESHOLD is up to the reader.
			get => Parent.DSDBM_SCANNING_THRESHOLD.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_SCANNING_THRESHOLD.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_SCANNING_THRESHOLD_USE_GLOBAL
		/// </summary>
		public dsdbm_enable_t DSDBM_SCANNING_THRESHOLD_USE_GLOBAL {
			// The flag is only stored and returned; this class never switches the threshold value
			// because of it.
			get => (dsdbm_enable_t)Parent.DSDBM_SCANNING_THRESHOLD_USE_GLOBAL.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_SCANNING_THRESHOLD_USE_GLOBAL.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_GROUP_OFF_HOOK_SUSPEND_DURATION
		/// </summary>
		public int DSDBM_GROUP_OFF_HOOK_SUSPEND_DURATION {
			get => Parent.DSDBM_GROUP_OFF_HOOK_SUSPEND_DURATION.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_OFF_HOOK_SUSPEND_DURATION.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_ALLOW_EDIT_TRUNKED_CHANNELS
		/// </summary>
		public dsdbm_enable_t DSDBM_ALLOW_EDIT_TRUNKED_CHANNELS {
			get => (dsdbm_enable_t)Parent.DSDBM_ALLOW_EDIT_TRUNKED_CHANNELS.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_ALLOW_EDIT_TRUNKED_CHANNELS.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_GROUP_VOICE_ANNUNCIATION_SLOT_NUMBER
		/// </summary>
		public int DSDBM_GROUP_VOICE_ANNUNCIATION_SLOT_NUMBER {
			// The slot number is an integer pass-through and is not checked against
			// DSDBM_GROUP_VA_FILENAME.
			get => Parent.DSDBM_GROUP_VOICE_ANNUNCIATION_SLOT_NUMBER.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_VOICE_ANNUNCIATION_SLOT_NUMBER.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_VOTE_WITH_SIGNALLING
		/// </summary>
		public dsdbm_enable_t DSDBM_VOTE_WITH_SIGNALLING {
			get => (dsdbm_enable_t)Parent.DSDBM_VOTE_WITH_SIGNALLING.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_VOTE_WITH_SIGNALLING.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_GROUP_ACTIVE_VOTING
		/// </summary>
		public dsdbm_enable_t DSDBM_GROUP_ACTIVE_VOTING {
			get => (dsdbm_enable_t)Parent.DSDBM_GROUP_ACTIVE_VOTING.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_ACTIVE_VOTING.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_ACTIVE_VOTE_BEACON_INTERVAL
		/// </summary>
		public int DSDBM_ACTIVE_VOTE_BEACON_INTERVAL {
			// The interval is returned as stored, whether or not DSDBM_GROUP_ACTIVE_VOTING is set.
			get => Parent.DSDBM_ACTIVE_VOTE_BEACON_INTERVAL.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_ACTIVE_VOTE_BEACON_INTERVAL.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION
		/// </summary>
		public dsdbm_enable_t DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION {
			get => (dsdbm_enable_t)Parent.DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION.ValueLongUnsafe(RecordNumber,(int)value);
		}

		/// <summary>
		/// DSDBM_GROUP_GROUP_NUMBER_UI
		/// </summary>
		public int DSDBM_GROUP_GROUP_NUMBER_UI {
			// A separate column from DSDBM_GROUP_GROUP_NUMBER; the two can hold different values.
			get => Parent.DSDBM_GROUP_GROUP_NUMBER_UI.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_GROUP_NUMBER_UI.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_16_ZONE_ID
		/// </summary>
		public int DSDBM_16_ZONE_ID {
			// The DSDBM_16_ zone, tracker and label columns are read and written one by one; this
			// class never updates them as a set.
			get => Parent.DSDBM_16_ZONE_ID.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_16_ZONE_ID.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_16_GROUP_IDTRACKER
		/// </summary>
		public int DSDBM_16_GROUP_IDTRACKER {
			get => Parent.DSDBM_16_GROUP_IDTRACKER.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_16_GROUP_IDTRACKER.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_16_GROUP_LABEL
		/// </summary>
		public string DSDBM_16_GROUP_LABEL {
			// Passed through as a string with the same lack of trimming or length checks as
			// DSDBM_GROUP_ALIAS.
			get => Parent.DSDBM_16_GROUP_LABEL.ValueStringUnsafe(RecordNumber);
			set => Parent.DSDBM_16_GROUP_LABEL.ValueStringUnsafe(RecordNumber, value);
		}

		/// <summary>
		/// DSDBM_PRIORITY_1CHANNEL_ZONE_ID
		/// </summary>
		public int DSDBM_PRIORITY_1CHANNEL_ZONE_ID {
			get => Parent.DSDBM_PRIORITY_1CHANNEL_ZONE_ID.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_PRIORITY_1CHANNEL_ZONE_ID.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_16_PRIORITY_1CHANNEL_UI
		/// </summary>
		public int DSDBM_16_PRIORITY_1CHANNEL_UI {
			get => Parent.DSDBM_16_PRIORITY_1CHANNEL_UI.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_16_PRIORITY_1CHANNEL_UI.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_PRIORITY_2CHANNEL_ZONE_ID
		/// </summary>
		public int DSDBM_PRIORITY_2CHANNEL_ZONE_ID {
			get => Parent.DSDBM_PRIORITY_2CHANNEL_ZONE_ID.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_PRIORITY_2CHANNEL_ZONE_ID.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_16_PRIORITY_2CHANNEL_UI
		/// </summary>
		public int DSDBM_16_PRIORITY_2CHANNEL_UI {
			get => Parent.DSDBM_16_PRIORITY_2CHANNEL_UI.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_16_PRIORITY_2CHANNEL_UI.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID
		/// </summary>
		public int DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID {
			get => Parent.DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_16_SCAN_PRESET_TX_CHANNEL_UI
		/// </summary>
		public int DSDBM_16_SCAN_PRESET_TX_CHANNEL_UI {
			get => Parent.DSDBM_16_SCAN_PRESET_TX_CHANNEL_UI.ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_16_SCAN_PRESET_TX_CHANNEL_UI.ValueLongUnsafe(RecordNumber,value);
		}

		/// <summary>
		/// DSDBM_GROUP_VA_FILENAME
		/// </summary>
		public string DSDBM_GROUP_VA_FILENAME {
			// The file name is stored as given; no path, extension or existence check is made
			// here.
			get => Parent.DSDBM_GROUP_VA_FILENAME.ValueStringUnsafe(RecordNumber);
			set => Parent.DSDBM_GROUP_VA_FILENAME.ValueStringUnsafe(RecordNumber, value);
		}
	}
}
