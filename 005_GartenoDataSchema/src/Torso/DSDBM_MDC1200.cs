/*
 * Maps the MDC1200 settings table, built with 146 and a partition, onto fifteen IDbField handles
 * and a row class with one typed property per handle. Numeric settings use the integer accessor,
 * on/off settings are stored as integers and cast to dsdbm_enable_t, and the hex sequence settings
 * are plain strings. The constructor must run first so the readonly handles are set; each row
 * property then reads or writes its handle at RecordNumber, so the table object is the single
 * holder of the values.
 */
using Types;


namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// MDC1200 (DSDBM_MDC1200).
	/// </summary>
	public class  DSDBM_MDC1200 : DataSchemaItem<DSDBM_MDC1200Row>
	{
		/// <summary>
		/// Public and readonly, so rows and callers share the same handle objects and only the
		/// constructor assigns them.
		/// </summary>
		public readonly IDbField DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID;
		public readonly IDbField DSDBM_MDC1200_LEAD_IN_DELAY;
		public readonly IDbField DSDBM_MDC1200_LEAD_OUT_DELAY;
		public readonly IDbField DSDBM_MDC1200_RADIO_ID;
		public readonly IDbField DSDBM_MDC1200_INHIBIT_ENABLE;
		public readonly IDbField DSDBM_MDC1200_UNINHIBIT_ENABLE;
		public readonly IDbField DSDBM_MDC1200_RADIO_ID_HEX;
		public readonly IDbField DSDBM_MDC1200_ANI_SEQUENCE_HEX;
		public readonly IDbField DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX;
		public readonly IDbField DSDBM_MDC1200_STUN_SEQUENCE_HEX;
		public readonly IDbField DSDBM_MDC1200_REVIVE_SEQUENCE_HEX;
		public readonly IDbField DSDBM_MDC1200_STUN_ACK_SEQUENCE_HEX;
		public readonly IDbField DSDBM_MDC1200_REVIVE_ACK_SEQUENCE_HEX;
		public readonly IDbField DSDBM_NETWORK_MDC_DECODE_ENABLED_UI;
		public readonly IDbField DSDBM_MDC_TONE_BLANKING_ENABLED_UI;

		/// <summary>
		/// Each GetField string matches its field name exactly; when adding a column, keep the two
		/// equal and add the row property that reads it.
		/// </summary>
		public DSDBM_MDC1200(IDbPartition partition) : base(146, partition)
		{
			DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID = GetField("DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID");
			DSDBM_MDC1200_LEAD_IN_DELAY = GetField("DSDBM_MDC1200_LEAD_IN_DELAY");
			DSDBM_MDC1200_LEAD_OUT_DELAY = GetField("DSDBM_MDC1200_LEAD_OUT_DELAY");
			DSDBM_MDC1200_RADIO_ID = GetField("DSDBM_MDC1200_RADIO_ID");
			DSDBM_MDC1200_INHIBIT_ENABLE = GetField("DSDBM_MDC1200_INHIBIT_ENABLE");
			DSDBM_MDC1200_UNINHIBIT_ENABLE = GetField("DSDBM_MDC1200_UNINHIBIT_ENABLE");
			DSDBM_MDC1200_RADIO_ID_HEX = GetField("DSDBM_MDC1200_RADIO_ID_HEX");
			DSDBM_MDC1200_ANI_SEQUENCE_HEX = GetField("DSDBM_MDC1200_ANI_SEQUENCE_HEX");
			DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX = GetField("DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX");
			DSDBM_MDC1200_STUN_SEQUENCE_HEX = GetField("DSDBM_MDC1200_STUN_SEQUENCE_HEX");
			DSDBM_MDC1200_REVIVE_SEQUENCE_HEX = GetField("DSDBM_MDC1200_REVIVE_SEQUENCE_HEX");
			DSDBM_MDC1200_STUN_ACK_SEQUENCE_HEX = GetField("DSDBM_MDC1200_STUN_ACK_SEQUENCE_HEX");
			DSDBM_MDC1200_REVIVE_ACK_SEQUENCE_HEX = GetField("DSDBM_MDC1200_REVIVE_ACK_SEQUENCE_HEX");
			DSDBM_NETWORK_MDC_DECODE_ENABLED_UI = GetField("DSDBM_NETWORK_MDC_DECODE_ENABLED_UI");
			DSDBM_MDC_TONE_BLANKING_ENABLED_UI = GetField("DSDBM_MDC_TONE_BLANKING_ENABLED_UI");
		}
	}

	/// <summary>
	/// Holds no values of its own here: every property goes through Parent's handle for its column
	/// at this row's RecordNumber.
	/// </summary>
	public class  DSDBM_MDC1200Row : Row<DSDBM_MDC1200>
	{

		public int DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID {
			get {
				return Parent.DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Lead-in and lead-out delays are plain integers; no unit or range is checked here, so any
		/// int is written as given.
		/// </summary>
		public int DSDBM_MDC1200_LEAD_IN_DELAY {
			get {
				return Parent.DSDBM_MDC1200_LEAD_IN_DELAY.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_MDC1200_LEAD_IN_DELAY.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		public int DSDBM_MDC1200_LEAD_OUT_DELAY {
			get {
				return Parent.DSDBM_MDC1200_LEAD_OUT_DELAY.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_MDC1200_LEAD_OUT_DELAY.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// The numeric radio ID and its hex string counterpart below are separate columns; setting
		/// one does not update the other.
		/// </summary>
		public int DSDBM_MDC1200_RADIO_ID {
			get {
				return Parent.DSDBM_MDC1200_RADIO_ID.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_MDC1200_RADIO_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Stored as an integer and cast to dsdbm_enable_t on read; C# allows casting any integer
		/// to an enum, so a stored value outside the named members comes back unchanged rather than
		/// failing.
		/// </summary>
		public dsdbm_enable_t DSDBM_MDC1200_INHIBIT_ENABLE {
			get {
				return (dsdbm_enable_t) Parent.DSDBM_MDC1200_INHIBIT_ENABLE.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				// The cast to int writes the enum's underlying number, so the column holds the
				// same integer the getter casts from.
				Parent.DSDBM_MDC1200_INHIBIT_ENABLE.set_ValueLongUnsafe(RecordNumber, (int) value);
			}
		}

		public dsdbm_enable_t DSDBM_MDC1200_UNINHIBIT_ENABLE {
			get {
				return (dsdbm_enable_t) Parent.DSDBM_MDC1200_UNINHIBIT_ENABLE.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_MDC1200_UNINHIBIT_ENABLE.set_ValueLongUnsafe(RecordNumber, (int) value);
			}
		}

		/// <summary>
		/// Hex fields are stored as strings with no format check in this class; the value is handed
		/// to the string accessor as given.
		/// </summary>
		public string DSDBM_MDC1200_RADIO_ID_HEX {
			get {
				return Parent.DSDBM_MDC1200_RADIO_ID_HEX.get_ValueStringUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_MDC1200_RADIO_ID_HEX.set_ValueStringUnsafe(RecordNumber, value);
			}
		}

		public string DSDBM_MDC1200_ANI_SEQUENCE_HEX {
			get {
				return Parent.DSDBM_MDC1200_ANI_SEQUENCE_HEX.get_ValueStringUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_MDC1200_ANI_SEQUENCE_HEX.set_ValueStringUnsafe(RecordNumber, value);
			}
		}

		public string DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX {
			get {
				return Parent.DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX.get_ValueStringUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX.set_ValueStringUnsafe(RecordNumber, value);
			}
		}

		public string DSDBM_MDC1200_STUN_SEQUENCE_HEX {
			get {
				return Parent.DSDBM_MDC1200_STUN_SEQUENCE_HEX.get_ValueStringUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_MDC1200_STUN_SEQUENCE_HEX.set_ValueStringUnsafe(RecordNumber, value);
			}
		}

		public string DSDBM_MDC1200_REVIVE_SEQUENCE_HEX {
			get {
				return Parent.DSDBM_MDC1200_REVIVE_SEQUENCE_HEX.get_ValueStringUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_MDC1200_REVIVE_SEQUENCE_HEX.set_ValueStringUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// The acknowledgement sequences have their own columns apart from the stun and revive
		/// sequences, so each of the four is set on its own.
		/// </summary>
		public string DSDBM_MDC1200_STUN_ACK_SEQUENCE_HEX {
			get {
				return Parent.DSDBM_MDC1200_STUN_ACK_SEQUENCE_HEX.get_ValueStringUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_MDC1200_STUN_ACK_SEQUENCE_HEX.set_ValueStringUnsafe(RecordNumber, value);
			}
		}

		public string DSDBM_MDC1200_REVIVE_ACK_SEQUENCE_HEX {
			get {
				return Parent.DSDBM_MDC1200_REVIVE_ACK_SEQUENCE_HEX.get_ValueStringUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_MDC1200_REVIVE_ACK_SEQUENCE_HEX.set_ValueStringUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// UI enable flags use the same integer-to-enum cast as the inhibit flags above.
		/// </summary>
		public dsdbm_enable_t DSDBM_NETWORK_MDC_DECODE_ENABLED_UI {
			get {
				return (dsdbm_enable_t) Parent.DSDBM_NETWORK_MDC_DECODE_ENABLED_UI.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_NETWORK_MDC_DECODE_ENABLED_UI.set_ValueLongUnsafe(RecordNumber, (int) value);
			}
		}

		public dsdbm_enable_t DSDBM_MDC_TONE_BLANKING_ENABLED_UI {
			get {
				return (dsdbm_enable_t) Parent.DSDBM_MDC_TONE_BLANKING_ENABLED_UI.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_MDC_TONE_BLANKING_ENABLED_UI.set_ValueLongUnsafe(RecordNumber, (int) value);
			}
		}
	}
}
