/*
 * Maps the idle display behaviour table, built with 148 and a partition, to seven field handles
 * and a row class with one property per handle. One hold time is a plain integer, one display mode
 * is cast to uichwm_mptIdleDisplay_t, and the other five are on/off flags cast to dsdbm_enable_t.
 * Every property goes through the parent table's handle at the row's RecordNumber, so rows share
 * state only through the table.
 */
using Types;


namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Idle Display Behaviour common to both Conventional and Trunked modes.
	/// </summary>
	public class  DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR : DataSchemaItem<DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOURRow>
	{
		public readonly IDbField DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME;
		public readonly IDbField DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL;
		public readonly IDbField DSDBM_MPT_IDLE_DISPLAY;
		public readonly IDbField DSDBM_TRUNKED_DEFAULT_SCANNING_STATE;
		public readonly IDbField DSDBM_MPT_USE_ZONE_WORKGROUP_UI;
		public readonly IDbField DSDBM_MPT_ALWAYS_DISPLAY_FULL_NUMBERS;
		public readonly IDbField DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP;

		/// <summary>
		/// The names passed to GetField repeat the field names one for one, so renaming a field
		/// means changing its string too.
		/// </summary>
		public DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR(IDbPartition partition) : base(148, partition)
		{
			DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME = GetField("DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME");
			DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL = GetField("DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL");
			DSDBM_MPT_IDLE_DISPLAY = GetField("DSDBM_MPT_IDLE_DISPLAY");
			DSDBM_TRUNKED_DEFAULT_SCANNING_STATE = GetField("DSDBM_TRUNKED_DEFAULT_SCANNING_STATE");
			DSDBM_MPT_USE_ZONE_WORKGROUP_UI = GetField("DSDBM_MPT_USE_ZONE_WORKGROUP_UI");
			DSDBM_MPT_ALWAYS_DISPLAY_FULL_NUMBERS = GetField("DSDBM_MPT_ALWAYS_DISPLAY_FULL_NUMBERS");
			DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP = GetField("DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP");
		}
	}

	public class  DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOURRow : Row<DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR>
	{

		/// <summary>
		/// Stored as an integer with no range or unit check here.
		/// </summary>
		public int DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME {
			get {
				return Parent.DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		public dsdbm_enable_t DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL {
			get {
				return (dsdbm_enable_t) Parent.DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL.set_ValueLongUnsafe(RecordNumber, (int) value);
			}
		}

		/// <summary>
		/// Unlike the other enum columns, this one casts to uichwm_mptIdleDisplay_t, so
		/// dsdbm_enable_t values do not belong here even though both are stored as integers.
		/// </summary>
		public uichwm_mptIdleDisplay_t DSDBM_MPT_IDLE_DISPLAY {
			get {
				return (uichwm_mptIdleDisplay_t) Parent.DSDBM_MPT_IDLE_DISPLAY.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_MPT_IDLE_DISPLAY.set_ValueLongUnsafe(RecordNumber, (int) value);
			}
		}

		/// <summary>
		/// Reading gives dsdbm_enable_t cast from the stored integer, and an integer outside the
		/// enum's members is returned as is.
		/// </summary>
		public dsdbm_enable_t DSDBM_TRUNKED_DEFAULT_SCANNING_STATE {
			get {
				return (dsdbm_enable_t) Parent.DSDBM_TRUNKED_DEFAULT_SCANNING_STATE.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_TRUNKED_DEFAULT_SCANNING_STATE.set_ValueLongUnsafe(RecordNumber, (int) value);
			}
		}

		public dsdbm_enable_t DSDBM_MPT_USE_ZONE_WORKGROUP_UI {
			get {
				return (dsdbm_enable_t) Parent.DSDBM_MPT_USE_ZONE_WORKGROUP_UI.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_MPT_USE_ZONE_WORKGROUP_UI.set_ValueLongUnsafe(RecordNumber, (int) value);
			}
		}

		public dsdbm_enable_t DSDBM_MPT_ALWAYS_DISPLAY_FULL_NUMBERS {
			get {
				return (dsdbm_enable_t) Parent.DSDBM_MPT_ALWAYS_DISPLAY_FULL_NUMBERS.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_MPT_ALWAYS_DISPLAY_FULL_NUMBERS.set_ValueLongUnsafe(RecordNumber, (int) value);
			}
		}

		public dsdbm_enable_t DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP {
			get {
				return (dsdbm_enable_t) Parent.DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP.set_ValueLongUnsafe(RecordNumber, (int) value);
			}
		}
	}
}
