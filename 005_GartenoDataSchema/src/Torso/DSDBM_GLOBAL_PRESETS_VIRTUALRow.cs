/*
 * Wraps one record in typed properties. Each accessor forwards to the matching IDbField held by
 * Parent, indexed by this row's RecordNumber, so reads and writes go straight to the stored record
 * and this class keeps no copy. Integer and enum columns use the long-valued accessors and text
 * columns the string ones; the two enum properties cast between the stored number and the enum
 * type in both directions.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Parent and RecordNumber come from Row&lt;T&gt;, so two rows over the same parent and
	/// RecordNumber see each other's writes.
	/// </summary>
	public class DSDBM_GLOBAL_PRESETS_VIRTUALRow : Row<DSDBM_GLOBAL_PRESETS_VIRTUAL>
	{
		public pscmgp_globalPresetsChannelType_t DSDBM_GLOBAL_PRESET_CHANNEL_TYPE
		{
			// The cast does not check the stored number against the enum's members, so an
			// undefined value comes back as an unnamed enum value instead of throwing.
			get { return ((pscmgp_globalPresetsChannelType_t)Parent.DSDBM_GLOBAL_PRESET_CHANNEL_TYPE.get_ValueLongUnsafe(RecordNumber)); }
			// Stores the enum's underlying number, so the getter returns the same enum value
			// afterwards.
			set { Parent.DSDBM_GLOBAL_PRESET_CHANNEL_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		public int DSDBM_GLOBAL_PRESET_DEFAULT_CHANNEL
		{
			get { return Parent.DSDBM_GLOBAL_PRESET_DEFAULT_CHANNEL.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GLOBAL_PRESET_DEFAULT_CHANNEL.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Works like the channel type: stored as a number, cast to
		/// pscvgp_globalPresetsSignallingType_t on read and back to int on write, with no range
		/// check either way.
		/// </summary>
		public pscvgp_globalPresetsSignallingType_t DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE
		{
			get { return ((pscvgp_globalPresetsSignallingType_t)Parent.DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE.get_ValueLongUnsafe(RecordNumber)); }
			set { Parent.DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		public int DSDBM_GLOBAL_PRESET_REF_ITEM_ID
		{
			get { return Parent.DSDBM_GLOBAL_PRESET_REF_ITEM_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GLOBAL_PRESET_REF_ITEM_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public int DSDBM_GLOBAL_PRESET_STATUS_VALUE
		{
			get { return Parent.DSDBM_GLOBAL_PRESET_STATUS_VALUE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GLOBAL_PRESET_STATUS_VALUE.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public int DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID
		{
			get { return Parent.DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public int DSDBM_GLOBAL_PRESET_NETWORK_ID
		{
			get { return Parent.DSDBM_GLOBAL_PRESET_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GLOBAL_PRESET_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public int DSDBM_GLOBAL_PRESET_ZONE
		{
			get { return Parent.DSDBM_GLOBAL_PRESET_ZONE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GLOBAL_PRESET_ZONE.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Each setter writes only its own field, so setting this string leaves
		/// DSDBM_GLOBAL_PRESET_STATUS_VALUE unchanged, and the reverse holds too.
		/// </summary>
		public string DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL
		{
			get { return Parent.DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL.set_ValueStringUnsafe(RecordNumber, value); }
		}

		public int DSDBM_GLOBAL_PRESET_CHAN_GROUP
		{
			get { return Parent.DSDBM_GLOBAL_PRESET_CHAN_GROUP.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GLOBAL_PRESET_CHAN_GROUP.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// From here down to DSDBM_ADDRESS_BOOK_IMPORT_ANALOG_ID_DATA_IDENTITY, every property is a
		/// string using the string accessors.
		/// </summary>
		public string DSDBM_GLOBAL_PRESET_CALL_SEQUENCE
		{
			get { return Parent.DSDBM_GLOBAL_PRESET_CALL_SEQUENCE.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_GLOBAL_PRESET_CALL_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Remote Repeater Control Burst protocol sequence.
		/// </summary>
		public string DSDBM_GLOBAL_PRESET_REPEATER_BURST
		{
			// Uses the handle the parent resolved under RepeaterBurstSeq, not under this
			// property's name.
			get { return Parent.DSDBM_GLOBAL_PRESET_REPEATER_BURST.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_GLOBAL_PRESET_REPEATER_BURST.set_ValueStringUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Caller Identification protocol sequence.
		/// </summary>
		public string DSDBM_GLOBAL_PRESET_CALLER_ID_BURST
		{
			// Backed by the handle looked up as CallerIDBurstSeq.
			get { return Parent.DSDBM_GLOBAL_PRESET_CALLER_ID_BURST.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_GLOBAL_PRESET_CALLER_ID_BURST.set_ValueStringUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// TX Call Control Burst protocol sequence.
		/// </summary>
		public string DSDBM_GLOBAL_PRESET_TX_CALL_BURST
		{
			// Backed by the handle looked up as TXCallBurstSeq.
			get { return Parent.DSDBM_GLOBAL_PRESET_TX_CALL_BURST.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_GLOBAL_PRESET_TX_CALL_BURST.set_ValueStringUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Status Burst protocol sequence.
		/// </summary>
		public string DSDBM_GLOBAL_PRESET_STATUS_BURST
		{
			// Backed by the handle looked up as StatusBurstSeq.
			get { return Parent.DSDBM_GLOBAL_PRESET_STATUS_BURST.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_GLOBAL_PRESET_STATUS_BURST.set_ValueStringUnsafe(RecordNumber, value); }
		}

		public string DSDBM_GLOBAL_PRESET_LINE_CAPTURE
		{
			get { return Parent.DSDBM_GLOBAL_PRESET_LINE_CAPTURE.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_GLOBAL_PRESET_LINE_CAPTURE.set_ValueStringUnsafe(RecordNumber, value); }
		}

		public string DSDBM_GLOBAL_PRESET_PATCH_SEQUENCE
		{
			get { return Parent.DSDBM_GLOBAL_PRESET_PATCH_SEQUENCE.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_GLOBAL_PRESET_PATCH_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value); }
		}

		public string DSDBM_GLOBAL_PRESET_LINE_RELEASE
		{
			get { return Parent.DSDBM_GLOBAL_PRESET_LINE_RELEASE.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_GLOBAL_PRESET_LINE_RELEASE.set_ValueStringUnsafe(RecordNumber, value); }
		}

		public string DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE
		{
			get { return Parent.DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Reads this item's own handle, not the analog identity column of
		/// DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUAL.
		/// </summary>
		public string DSDBM_ADDRESS_BOOK_IMPORT_ANALOG_ID_DATA_IDENTITY
		{
			get { return Parent.DSDBM_ADDRESS_BOOK_IMPORT_ANALOG_ID_DATA_IDENTITY.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_IMPORT_ANALOG_ID_DATA_IDENTITY.set_ValueStringUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// The message set and message IDs go back to integer storage through the long-valued
		/// accessors.
		/// </summary>
		public int DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID
		{
			get { return Parent.DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public int DSDBM_GLOBAL_PRESET_MESSAGE_ID
		{
			get { return Parent.DSDBM_GLOBAL_PRESET_MESSAGE_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GLOBAL_PRESET_MESSAGE_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

	}
}
