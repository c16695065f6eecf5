/*
 * Gives row classes named handles to the columns of one schema item. The constructor passes 1803
 * and the partition to DataSchemaItem, then resolves every column once by name with GetField and
 * keeps each handle in a readonly field. DSDBM_GLOBAL_PRESETS_VIRTUALRow reads and writes through
 * these handles via its Parent, so the string given to GetField, not the member name, decides
 * which column a row property touches.
 */
using System;
using Garteno.DataSchema.Torso;
using Types;

namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Cover of type DSDBM_GLOBAL_PRESETS_VIRTUAL.
	/// Part of data schema DS_TORSO.
	/// </summary>
	public class DSDBM_GLOBAL_PRESETS_VIRTUAL : DataSchemaItem<DSDBM_GLOBAL_PRESETS_VIRTUALRow>
	{
		/// <summary>
		/// Each handle is set only in the constructor, so every column lookup happens once per
		/// instance and row properties reuse the stored handle.
		/// </summary>
		public readonly IDbField DSDBM_GLOBAL_PRESET_CHANNEL_TYPE;	// Channel Type
		public readonly IDbField DSDBM_GLOBAL_PRESET_DEFAULT_CHANNEL;	// Default Channel
		public readonly IDbField DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE;	// Signal Type
		public readonly IDbField DSDBM_GLOBAL_PRESET_REF_ITEM_ID;	// Ref Item ID
		public readonly IDbField DSDBM_GLOBAL_PRESET_STATUS_VALUE;	// Status Value
		public readonly IDbField DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID;	// Entry ID
		public readonly IDbField DSDBM_GLOBAL_PRESET_NETWORK_ID;	// Network ID
		public readonly IDbField DSDBM_GLOBAL_PRESET_ZONE;	// Zone
		/// <summary>
		/// Distinct from DSDBM_GLOBAL_PRESET_STATUS_VALUE: the row class reads this one as a string
		/// and that one as an integer.
		/// </summary>
		public readonly IDbField DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL;
		public readonly IDbField DSDBM_GLOBAL_PRESET_CHAN_GROUP;	// Channel Group
		public readonly IDbField DSDBM_GLOBAL_PRESET_CALL_SEQUENCE;	// Call Protocol Sequence
		public readonly IDbField DSDBM_GLOBAL_PRESET_REPEATER_BURST;	// Remote Repeater Control Burst protocol sequence.
		public readonly IDbField DSDBM_GLOBAL_PRESET_CALLER_ID_BURST;	// Caller Identification Protocol Sequence
		public readonly IDbField DSDBM_GLOBAL_PRESET_TX_CALL_BURST;	// TX Protocol Sequence
		public readonly IDbField DSDBM_GLOBAL_PRESET_STATUS_BURST;	// Status Protocol Sequence
		public readonly IDbField DSDBM_GLOBAL_PRESET_LINE_CAPTURE;	// Line Capture Protocol Sequence
		public readonly IDbField DSDBM_GLOBAL_PRESET_PATCH_SEQUENCE;	// Patch Set Protocol Sequence
		public readonly IDbField DSDBM_GLOBAL_PRESET_LINE_RELEASE;	// Line Release Protocol Sequence
		public readonly IDbField DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE;	// DTMF Sequence
		public readonly IDbField DSDBM_ADDRESS_BOOK_IMPORT_ANALOG_ID_DATA_IDENTITY;	// Analog ID
		public readonly IDbField DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID;	// Message Set ID
		public readonly IDbField DSDBM_GLOBAL_PRESET_MESSAGE_ID;	// Message ID

		/// <summary>
		/// C# runs the base constructor first, so the item already has 1803 and the partition when
		/// the GetField calls below run.
		/// </summary>
		public DSDBM_GLOBAL_PRESETS_VIRTUAL(IDbPartition partition) : base(1803, partition)
		{
			DSDBM_GLOBAL_PRESET_CHANNEL_TYPE = GetField("DSDBM_GLOBAL_PRESET_CHANNEL_TYPE");
			DSDBM_GLOBAL_PRESET_DEFAULT_CHANNEL = GetField("DSDBM_GLOBAL_PRESET_DEFAULT_CHANNEL");
			DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE = GetField("DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE");
			DSDBM_GLOBAL_PRESET_REF_ITEM_ID = GetField("DSDBM_GLOBAL_PRESET_REF_ITEM_ID");
			DSDBM_GLOBAL_PRESET_STATUS_VALUE = GetField("DSDBM_GLOBAL_PRESET_STATUS_VALUE");
			DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID = GetField("DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID");
			DSDBM_GLOBAL_PRESET_NETWORK_ID = GetField("DSDBM_GLOBAL_PRESET_NETWORK_ID");
			DSDBM_GLOBAL_PRESET_ZONE = GetField("DSDBM_GLOBAL_PRESET_ZONE");
			DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL = GetField("DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL");
			DSDBM_GLOBAL_PRESET_CHAN_GROUP = GetField("DSDBM_GLOBAL_PRESET_CHAN_GROUP");
			DSDBM_GLOBAL_PRESET_CALL_SEQUENCE = GetField("DSDBM_GLOBAL_PRESET_CALL_SEQUENCE");
			// These four burst handles are looked up by names that differ from their member names,
			// so renaming a member leaves its column unchanged, while editing one of these strings
			// repoints the row property to another column.
			DSDBM_GLOBAL_PRESET_REPEATER_BURST = GetField("RepeaterBurstSeq");
			DSDBM_GLOBAL_PRESET_CALLER_ID_BURST = GetField("CallerIDBurstSeq");
			DSDBM_GLOBAL_PRESET_TX_CALL_BURST = GetField("TXCallBurstSeq");
			DSDBM_GLOBAL_PRESET_STATUS_BURST = GetField("StatusBurstSeq");
			DSDBM_GLOBAL_PRESET_LINE_CAPTURE = GetField("DSDBM_GLOBAL_PRESET_LINE_CAPTURE");
			DSDBM_GLOBAL_PRESET_PATCH_SEQUENCE = GetField("DSDBM_GLOBAL_PRESET_PATCH_SEQUENCE");
			DSDBM_GLOBAL_PRESET_LINE_RELEASE = GetField("DSDBM_GLOBAL_PRESET_LINE_RELEASE");
			DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE = GetField("DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE");
			// Carries an address-book import name, yet it is resolved on this item like the other
			// handles.
			DSDBM_ADDRESS_BOOK_IMPORT_ANALOG_ID_DATA_IDENTITY = GetField("DSDBM_ADDRESS_BOOK_IMPORT_ANALOG_ID_DATA_IDENTITY");
			DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID = GetField("DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID");
			DSDBM_GLOBAL_PRESET_MESSAGE_ID = GetField("DSDBM_GLOBAL_PRESET_MESSAGE_ID");
		}
	}
}
