/*
 * Gives typed access to four record tables and to the rows of a fifth. Each table class passes a
 * partition and a constant integer to its DataSchemaItem base. It then resolves its columns by
 * name through GetField, once, into readonly IDbField members. Each Row class holds no values of
 * its own. Every property forwards to the column of the same role on Parent and reads or writes
 * the slot at RecordNumber: through get_/set_ValueLongUnsafe for integer and enum columns, or
 * get_/set_ValueStringUnsafe for text. Because the fields are set only in constructors, a table's
 * column set cannot change after it is built.
 */
using System.Collections.Concurrent;

using Types;

namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Row view over one record of DSDBM_FIXED_FORMAT_PRESET_CALLS, built on Parent and
	/// RecordNumber from its Row base. Each property goes to the matching column on Parent at this
	/// record, so the row is a window onto the table, not a copy of it.
	/// </summary>
	public class DSDBM_FIXED_FORMAT_PRESET_CALLSRow : Row<DSDBM_FIXED_FORMAT_PRESET_CALLS>
	{
		/// <summary>
		/// The property is typed int, and the value passes unchanged to and from the long-named
		/// field accessors, with no range check in this class.
		/// </summary>
		public  int DSDBM_CHANNEL_SEL_RPT_BURST_INDEX_POINTER
		{
			get
			{
				// Reads from the parent column on every access, with nothing cached in the row.
				// Two row objects with the same Parent and RecordNumber therefore read the same
				// cell.
				return Parent.DSDBM_CHANNEL_SEL_RPT_BURST_INDEX_POINTER.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				// Writes straight through to the parent column, with no pending-change state in
				// the row. A following get reads back from the same cell.
				Parent.DSDBM_CHANNEL_SEL_RPT_BURST_INDEX_POINTER.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
		public  int DSDBM_CHANNEL_SEL_TXCALL_INDEX_POINTER
		{
			get
			{
				return Parent.DSDBM_CHANNEL_SEL_TXCALL_INDEX_POINTER.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_CHANNEL_SEL_TXCALL_INDEX_POINTER.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
		public  int DSDBM_CHANNEL_SEL_CALLER_ID_INDEX_POINTER
		{
			get
			{
				return Parent.DSDBM_CHANNEL_SEL_CALLER_ID_INDEX_POINTER.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_CHANNEL_SEL_CALLER_ID_INDEX_POINTER.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
		public  int DSDBM_CHANNEL_SEL_STATUS_INDEX_POINTER
		{
			get
			{
				return Parent.DSDBM_CHANNEL_SEL_STATUS_INDEX_POINTER.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_CHANNEL_SEL_STATUS_INDEX_POINTER.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
		/// <summary>
		/// Values named _REF or _POINTER are stored as plain integers; nothing here checks that
		/// they name an existing record in any other table.
		/// </summary>
		public  int DSDBM_PRESET_CALL_LABEL_REF
		{
			get
			{
				return Parent.DSDBM_PRESET_CALL_LABEL_REF.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_PRESET_CALL_LABEL_REF.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
		/// <summary>
		/// Enum-typed column: the table stores an integer, and this property converts it in both
		/// directions.
		/// </summary>
		public  cpcvnw_callSequenceType_t DSDBM_SELCALL_FIXED_FORMAT_SEQ_TYPE
		{
			get
			{
				// The stored integer is cast without validation. A C# enum cast accepts any int,
				// so a stored 3 comes back as (cpcvnw_callSequenceType_t)3 whether or not a member
				// has that value.
				return (cpcvnw_callSequenceType_t)Parent.DSDBM_SELCALL_FIXED_FORMAT_SEQ_TYPE.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				// Casting to int stores the enum's underlying number, not its name, so renumbering
				// enum members would change what existing records mean.
				Parent.DSDBM_SELCALL_FIXED_FORMAT_SEQ_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value);
			}
		}
		/// <summary>
		/// Text columns use the string accessors; any length limit or handling of null is left to
		/// the field object.
		/// </summary>
		public  string DSDBM_PRESET_CALL_LABEL
		{
			get
			{
				// What comes back for a never-written cell is decided by the field, not by this
				// property.
				return Parent.DSDBM_PRESET_CALL_LABEL.get_ValueStringUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_PRESET_CALL_LABEL.set_ValueStringUnsafe(RecordNumber, value);
			}
		}
		public  int DSDBM_GLOBAL_PRESET_RECORD_REF
		{
			get
			{
				return Parent.DSDBM_GLOBAL_PRESET_RECORD_REF.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_RECORD_REF.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
		public  int DSDBM_PRESET_CALL_CHANNEL_REF
		{
			get
			{
				return Parent.DSDBM_PRESET_CALL_CHANNEL_REF.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_PRESET_CALL_CHANNEL_REF.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
		public  int DSDBM_PRESET_CALL_ZONE_REF
		{
			get
			{
				return Parent.DSDBM_PRESET_CALL_ZONE_REF.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_PRESET_CALL_ZONE_REF.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
		/// <summary>
		/// The four burst sequences are kept as opaque strings; this class neither parses nor
		/// checks their content.
		/// </summary>
		public  string DSDBM_REPEATER_BURST_SEQ
		{
			get
			{
				return Parent.DSDBM_REPEATER_BURST_SEQ.get_ValueStringUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_REPEATER_BURST_SEQ.set_ValueStringUnsafe(RecordNumber, value);
			}
		}
		public  string DSDBM_TXCALL_BURST_SEQ
		{
			get
			{
				return Parent.DSDBM_TXCALL_BURST_SEQ.get_ValueStringUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_TXCALL_BURST_SEQ.set_ValueStringUnsafe(RecordNumber, value);
			}
		}
		public  string DSDBM_CALLER_IDBURST_SEQ
		{
			get
			{
				return Parent.DSDBM_CALLER_IDBURST_SEQ.get_ValueStringUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_CALLER_IDBURST_SEQ.set_ValueStringUnsafe(RecordNumber, value);
			}
		}
		public  string DSDBM_STATUS_BURST_SEQ
		{
			get
			{
				return Parent.DSDBM_STATUS_BURST_SEQ.get_ValueStringUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_STATUS_BURST_SEQ.set_ValueStringUnsafe(RecordNumber, value);
			}
		}
		/// <summary>
		/// Held in an integer column, unlike the string-typed burst sequences just above.
		/// </summary>
		public  int DSDBM_DTMFPRESET_CALL_SEQUENCE
		{
			get
			{
				return Parent.DSDBM_DTMFPRESET_CALL_SEQUENCE.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_DTMFPRESET_CALL_SEQUENCE.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
		/// <summary>
		/// Same pass-through pattern as the other integer columns: one get and one set on the
		/// parent field at RecordNumber.
		/// </summary>
		public  int DSDBM_SELCALL_CHANNEL_CALL_ID
		{
			get
			{
				return Parent.DSDBM_SELCALL_CHANNEL_CALL_ID.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_SELCALL_CHANNEL_CALL_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
	}

	/// <summary>
	/// Table class for home status label records; its rows are DSDBM_HOME_STATUS_LABELSRow, and
	/// every row object reads through the three field handles held here.
	/// </summary>
	public class DSDBM_HOME_STATUS_LABELS : DataSchemaItem<DSDBM_HOME_STATUS_LABELSRow>
	{
		/// <summary>
		/// Readonly, so each handle is assigned once in the constructor and then shared by every
		/// row of this table.
		/// </summary>
		public readonly IDbField DSDBM_HOME_STATUS_LABELS_VALUE;
		public readonly IDbField DSDBM_HOME_STATUS_LABELS_ALPHA_REF;
		public readonly IDbField DSDBM_HOME_STATUS_LABELS_LABEL;
		
		/// <summary>
		/// The base constructor runs first with 77 and the partition, so the base is set up before
		/// the GetField calls in the body.
		/// </summary>
		public DSDBM_HOME_STATUS_LABELS(IDbPartition partition) : base(77, partition)
		{
			// Each lookup uses a name string equal to the member name; editing only the string
			// would bind the member to a different column.
			DSDBM_HOME_STATUS_LABELS_VALUE = GetField("DSDBM_HOME_STATUS_LABELS_VALUE");
			DSDBM_HOME_STATUS_LABELS_ALPHA_REF = GetField("DSDBM_HOME_STATUS_LABELS_ALPHA_REF");
			DSDBM_HOME_STATUS_LABELS_LABEL = GetField("DSDBM_HOME_STATUS_LABELS_LABEL");
		}
	}

	/// <summary>
	/// Row view for DSDBM_HOME_STATUS_LABELS: two integer columns and one text column, each
	/// forwarded to the parent field at RecordNumber.
	/// </summary>
	public class DSDBM_HOME_STATUS_LABELSRow : Row<DSDBM_HOME_STATUS_LABELS>
	{
		public  int DSDBM_HOME_STATUS_LABELS_VALUE
		{
			get
			{
				return Parent.DSDBM_HOME_STATUS_LABELS_VALUE.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_HOME_STATUS_LABELS_VALUE.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
		public  int DSDBM_HOME_STATUS_LABELS_ALPHA_REF
		{
			get
			{
				return Parent.DSDBM_HOME_STATUS_LABELS_ALPHA_REF.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_HOME_STATUS_LABELS_ALPHA_REF.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
		/// <summary>
		/// The label text is read and written through the string accessors; the integer alpha ref
		/// above is stored separately, and nothing links the two.
		/// </summary>
		public  string DSDBM_HOME_STATUS_LABELS_LABEL
		{
			get
			{
				return Parent.DSDBM_HOME_STATUS_LABELS_LABEL.get_ValueStringUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_HOME_STATUS_LABELS_LABEL.set_ValueStringUnsafe(RecordNumber, value);
			}
		}
	}

	/// <summary>
	/// Single-column table, built the same way as the others with its own constant and partition.
	/// </summary>
	public class DSDBM_STATUS_CONST_LABELS : DataSchemaItem<DSDBM_STATUS_CONST_LABELSRow>
	{
		public readonly IDbField DSDBM_STATUS_CONST_LABELS_ALPHA_REF;
		
		/// <summary>
		/// Passes 78 and the partition to the base before resolving its one column.
		/// </summary>
		public DSDBM_STATUS_CONST_LABELS(IDbPartition partition) : base(78, partition)
		{
			DSDBM_STATUS_CONST_LABELS_ALPHA_REF = GetField("DSDBM_STATUS_CONST_LABELS_ALPHA_REF");
		}
	}

	/// <summary>
	/// Row view with one integer property that forwards to the parent's only field.
	/// </summary>
	public class DSDBM_STATUS_CONST_LABELSRow : Row<DSDBM_STATUS_CONST_LABELS>
	{
		public  int DSDBM_STATUS_CONST_LABELS_ALPHA_REF
		{
			get
			{
				return Parent.DSDBM_STATUS_CONST_LABELS_ALPHA_REF.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_STATUS_CONST_LABELS_ALPHA_REF.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
	}

	/// <summary>
	/// Another single-column table; its rows expose one integer per record.
	/// </summary>
	public class DSDBM_GLOBAL_LIST_POINTERS : DataSchemaItem<DSDBM_GLOBAL_LIST_POINTERSRow>
	{
		public readonly IDbField DSDBM_GLOBAL_LIST_POINTER;
		
		/// <summary>
		/// Passes 79 to the base; the field name differs from the class name only in lacking the
		/// trailing S.
		/// </summary>
		public DSDBM_GLOBAL_LIST_POINTERS(IDbPartition partition) : base(79, partition)
		{
			DSDBM_GLOBAL_LIST_POINTER = GetField("DSDBM_GLOBAL_LIST_POINTER");
		}
	}

	/// <summary>
	/// Each record carries one integer, read and written in place on the parent column.
	/// </summary>
	public class DSDBM_GLOBAL_LIST_POINTERSRow : Row<DSDBM_GLOBAL_LIST_POINTERS>
	{
		public  int DSDBM_GLOBAL_LIST_POINTER
		{
			get
			{
				return Parent.DSDBM_GLOBAL_LIST_POINTER.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_LIST_POINTER.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
	}

	/// <summary>
	/// Largest table here: 24 columns, each resolved once into its own readonly handle, shared by
	/// all DSDBM_GLOBAL_PRESETSRow objects.
	/// </summary>
	public class DSDBM_GLOBAL_PRESETS : DataSchemaItem<DSDBM_GLOBAL_PRESETSRow>
	{
		/// <summary>
		/// The order of these declarations carries no meaning for storage; each handle is bound by
		/// the name passed to GetField.
		/// </summary>
		public readonly IDbField DSDBM_GLOBAL_PRESET_CHANNEL_TYPE;
		public readonly IDbField DSDBM_GLOBAL_PRESET_DEFAULT_CHANNEL;
		public readonly IDbField DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE;
		public readonly IDbField DSDBM_GLOBAL_PRESET_REF_ITEM_ID;
		public readonly IDbField DSDBM_GLOBAL_PRESET_STATUS_VALUE;
		public readonly IDbField DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID;
		public readonly IDbField DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_REF;
		public readonly IDbField DSDBM_GLOBAL_PRESET_MESSAGE_POINTER;
		public readonly IDbField DSDBM_GLOBAL_PRESET_NETWORK_ID;
		public readonly IDbField DSDBM_GLOBAL_PRESET_NAME;
		public readonly IDbField DSDBM_GLOBAL_PRESET_ZONE;
		public readonly IDbField DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL;
		public readonly IDbField DSDBM_GLOBAL_PRESET_CHAN_GROUP;
		public readonly IDbField DSDBM_GLOBAL_PRESET_CALL_SEQUENCE;
		public readonly IDbField DSDBM_GLOBAL_PRESET_REPEATER_BURST;
		public readonly IDbField DSDBM_GLOBAL_PRESET_CALLER_ID_BURST;
		public readonly IDbField DSDBM_GLOBAL_PRESET_TX_CALL_BURST;
		public readonly IDbField DSDBM_GLOBAL_PRESET_STATUS_BURST;
		public readonly IDbField DSDBM_GLOBAL_PRESET_LINE_CAPTURE;
		public readonly IDbField DSDBM_GLOBAL_PRESET_PATCH_SEQUENCE;
		public readonly IDbField DSDBM_GLOBAL_PRESET_LINE_RELEASE;
		public readonly IDbField DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE;
		public readonly IDbField DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID;
		public readonly IDbField DSDBM_GLOBAL_PRESET_MESSAGE_ID;
		
		/// <summary>
		/// Passes 80 and the partition to the base; the body then resolves the 24 columns in
		/// declaration order.
		/// </summary>
		public DSDBM_GLOBAL_PRESETS(IDbPartition partition) : base(80, partition)
		{
			DSDBM_GLOBAL_PRESET_CHANNEL_TYPE = GetField("DSDBM_GLOBAL_PRESET_CHANNEL_TYPE");
			DSDBM_GLOBAL_PRESET_DEFAULT_CHANNEL = GetField("DSDBM_GLOBAL_PRESET_DEFAULT_CHANNEL");
			DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE = GetField("DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE");
			DSDBM_GLOBAL_PRESET_REF_ITEM_ID = GetField("DSDBM_GLOBAL_PRESET_REF_ITEM_ID");
			DSDBM_GLOBAL_PRESET_STATUS_VALUE = GetField("DSDBM_GLOBAL_PRESET_STATUS_VALUE");
			DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID = GetField("DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID");
			DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_REF = GetField("DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_REF");
			DSDBM_GLOBAL_PRESET_MESSAGE_POINTER = GetField("DSDBM_GLOBAL_PRESET_MESSAGE_POINTER");
			DSDBM_GLOBAL_PRESET_NETWORK_ID = GetField("DSDBM_GLOBAL_PRESET_NETWORK_ID");
			DSDBM_GLOBAL_PRESET_NAME = GetField("DSDBM_GLOBAL_PRESET_NAME");
			DSDBM_GLOBAL_PRESET_ZONE = GetField("DSDBM_GLOBAL_PRESET_ZONE");
			DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL = GetField("DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL");
			DSDBM_GLOBAL_PRESET_CHAN_GROUP = GetField("DSDBM_GLOBAL_PRESET_CHAN_GROUP");
			DSDBM_GLOBAL_PRESET_CALL_SEQUENCE = GetField("DSDBM_GLOBAL_PRESET_CALL_SEQUENCE");
			// These four lookups use names that differ from their member names.
			// DSDBM_GLOBAL_PRESET_REPEATER_BURST binds to the column named RepeaterBurstSeq, and
			// the caller ID, TX call and status bursts bind to CallerIDBurstSeq, TXCallBurstSeq
			// and StatusBurstSeq. A search by member name will not find the stored column names.
			DSDBM_GLOBAL_PRESET_REPEATER_BURST = GetField("RepeaterBurstSeq");
			DSDBM_GLOBAL_PRESET_CALLER_ID_BURST = GetField("CallerIDBurstSeq");
			DSDBM_GLOBAL_PRESET_TX_CALL_BURST = GetField("TXCallBurstSeq");
			DSDBM_GLOBAL_PRESET_STATUS_BURST = GetField("StatusBurstSeq");
			DSDBM_GLOBAL_PRESET_LINE_CAPTURE = GetField("DSDBM_GLOBAL_PRESET_LINE_CAPTURE");
			DSDBM_GLOBAL_PRESET_PATCH_SEQUENCE = GetField("DSDBM_GLOBAL_PRESET_PATCH_SEQUENCE");
			DSDBM_GLOBAL_PRESET_LINE_RELEASE = GetField("DSDBM_GLOBAL_PRESET_LINE_RELEASE");
			DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE = GetField("DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE");
			DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID = GetField("DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID");
			DSDBM_GLOBAL_PRESET_MESSAGE_ID = GetField("DSDBM_GLOBAL_PRESET_MESSAGE_ID");
		}
	}

	/// <summary>
	/// Row view for a global preset record. Its properties mix enum, integer and string columns,
	/// and every one goes straight to the parent field at RecordNumber.
	/// </summary>
	public class DSDBM_GLOBAL_PRESETSRow : Row<DSDBM_GLOBAL_PRESETS>
	{
		/// <summary>
		/// Enum column: the getter casts the stored integer to pscmgp_globalPresetsChannelType_t,
		/// and the setter stores (int)value.
		/// </summary>
		public  pscmgp_globalPresetsChannelType_t DSDBM_GLOBAL_PRESET_CHANNEL_TYPE
		{
			get
			{
				// No check that the number matches a defined member; any stored integer yields an
				// enum value.
				return (pscmgp_globalPresetsChannelType_t)Parent.DSDBM_GLOBAL_PRESET_CHANNEL_TYPE.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_CHANNEL_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value);
			}
		}
		public  int DSDBM_GLOBAL_PRESET_DEFAULT_CHANNEL
		{
			get
			{
				return Parent.DSDBM_GLOBAL_PRESET_DEFAULT_CHANNEL.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_DEFAULT_CHANNEL.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
		/// <summary>
		/// Signalling type uses a separate enum, pscvgp_globalPresetsSignallingType_t, with the
		/// same unchecked cast in both directions.
		/// </summary>
		public  pscvgp_globalPresetsSignallingType_t DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE
		{
			get
			{
				return (pscvgp_globalPresetsSignallingType_t)Parent.DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value);
			}
		}
		public  int DSDBM_GLOBAL_PRESET_REF_ITEM_ID
		{
			get
			{
				return Parent.DSDBM_GLOBAL_PRESET_REF_ITEM_ID.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_REF_ITEM_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
		/// <summary>
		/// Status value is held as an integer; the string-typed _VIRTUAL column further down is a
		/// separate field and is not derived from this one here.
		/// </summary>
		public  int DSDBM_GLOBAL_PRESET_STATUS_VALUE
		{
			get
			{
				return Parent.DSDBM_GLOBAL_PRESET_STATUS_VALUE.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_STATUS_VALUE.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
		public  int DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID
		{
			get
			{
				return Parent.DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
		public  int DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_REF
		{
			get
			{
				return Parent.DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_REF.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_REF.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
		public  int DSDBM_GLOBAL_PRESET_MESSAGE_POINTER
		{
			get
			{
				return Parent.DSDBM_GLOBAL_PRESET_MESSAGE_POINTER.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_MESSAGE_POINTER.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
		public  int DSDBM_GLOBAL_PRESET_NETWORK_ID
		{
			get
			{
				return Parent.DSDBM_GLOBAL_PRESET_NETWORK_ID.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
		/// <summary>
		/// The preset name is a text column; empty or null handling is left to the field's string
		/// accessors.
		/// </summary>
		public  string DSDBM_GLOBAL_PRESET_NAME
		{
			get
			{
				return Parent.DSDBM_GLOBAL_PRESET_NAME.get_ValueStringUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_NAME.set_ValueStringUnsafe(RecordNumber, value);
			}
		}
		public  int DSDBM_GLOBAL_PRESET_ZONE
		{
			get
			{
				return Parent.DSDBM_GLOBAL_PRESET_ZONE.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_ZONE.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
		/// <summary>
		/// Read and written as a string in its own column; nothing in this class keeps it in step
		/// with the integer status value.
		/// </summary>
		public  string DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL
		{
			get
			{
				return Parent.DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL.get_ValueStringUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL.set_ValueStringUnsafe(RecordNumber, value);
			}
		}
		public  int DSDBM_GLOBAL_PRESET_CHAN_GROUP
		{
			get
			{
				return Parent.DSDBM_GLOBAL_PRESET_CHAN_GROUP.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_CHAN_GROUP.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
		/// <summary>
		/// The call, patch, line and DTMF sequences in this row are string columns, unlike the
		/// integer DTMF column on the fixed-format row view.
		/// </summary>
		public  string DSDBM_GLOBAL_PRESET_CALL_SEQUENCE
		{
			get
			{
				return Parent.DSDBM_GLOBAL_PRESET_CALL_SEQUENCE.get_ValueStringUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_CALL_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value);
			}
		}
		/// <summary>
		/// Reads and writes the column that the table bound under the name RepeaterBurstSeq, not a
		/// column named after this property.
		/// </summary>
		public  string DSDBM_GLOBAL_PRESET_REPEATER_BURST
		{
			get
			{
				return Parent.DSDBM_GLOBAL_PRESET_REPEATER_BURST.get_ValueStringUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_REPEATER_BURST.set_ValueStringUnsafe(RecordNumber, value);
			}
		}
		public  string DSDBM_GLOBAL_PRESET_CALLER_ID_BURST
		{
			get
			{
				return Parent.DSDBM_GLOBAL_PRESET_CALLER_ID_BURST.get_ValueStringUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_CALLER_ID_BURST.set_ValueStringUnsafe(RecordNumber, value);
			}
		}
		public  string DSDBM_GLOBAL_PRESET_TX_CALL_BURST
		{
			get
			{
				return Parent.DSDBM_GLOBAL_PRESET_TX_CALL_BURST.get_ValueStringUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_TX_CALL_BURST.set_ValueStringUnsafe(RecordNumber, value);
			}
		}
		public  string DSDBM_GLOBAL_PRESET_STATUS_BURST
		{
			get
			{
				return Parent.DSDBM_GLOBAL_PRESET_STATUS_BURST.get_ValueStringUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_STATUS_BURST.set_ValueStringUnsafe(RecordNumber, value);
			}
		}
		/// <summary>
		/// Line capture, patch and line release sequences are three independent text columns;
		/// setting one does not touch the others.
		/// </summary>
		public  string DSDBM_GLOBAL_PRESET_LINE_CAPTURE
		{
			get
			{
				return Parent.DSDBM_GLOBAL_PRESET_LINE_CAPTURE.get_ValueStringUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_LINE_CAPTURE.set_ValueStringUnsafe(RecordNumber, value);
			}
		}
		public  string DSDBM_GLOBAL_PRESET_PATCH_SEQUENCE
		{
			get
			{
				return Parent.DSDBM_GLOBAL_PRESET_PATCH_SEQUENCE.get_ValueStringUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_PATCH_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value);
			}
		}
		public  string DSDBM_GLOBAL_PRESET_LINE_RELEASE
		{
			get
			{
				return Parent.DSDBM_GLOBAL_PRESET_LINE_RELEASE.get_ValueStringUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_LINE_RELEASE.set_ValueStringUnsafe(RecordNumber, value);
			}
		}
		public  string DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE
		{
			get
			{
				return Parent.DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE.get_ValueStringUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value);
			}
		}
		/// <summary>
		/// Message list set id and message id are separate integer columns with no cross-check
		/// between them here.
		/// </summary>
		public  int DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID
		{
			get
			{
				return Parent.DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
		/// <summary>
		/// The last property follows the same pattern: one integer cell per record, accessed in
		/// place on the parent field.
		/// </summary>
		public  int DSDBM_GLOBAL_PRESET_MESSAGE_ID
		{
			get
			{
				return Parent.DSDBM_GLOBAL_PRESET_MESSAGE_ID.get_ValueLongUnsafe(RecordNumber);
			}
			
			set
			{
				Parent.DSDBM_GLOBAL_PRESET_MESSAGE_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
	}
}
