using Types;

namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Provides access to the DSDBM_CALLLIST_SET table.
	/// </summary>
	public class DSDBM_CALLLIST_SET : DataSchemaItem<DSDBM_CALLLIST_SETRow>
	{
		/// <summary>
		/// Provides access to the field DSDBM_CALLLIST_SET_ID.
		/// </summary>
		public readonly IDbField DSDBM_CALLLIST_SET_ID;

		/// <summary>
		/// Provides access to the field DSDBM_CALLLIST_SET_LABEL_POINTER.
		/// </summary>
		public readonly IDbField DSDBM_CALLLIST_SET_LABEL_POINTER;

		/// <summary>
		/// Provides access to the field DSDBM_CALLLIST_SET_PROTOCOL_SELECTOR.
		/// </summary>
		public readonly IDbField DSDBM_CALLLIST_SET_PROTOCOL_SELECTOR;

		/// <summary>
		/// Provides access to the field DSDBM_CALL_LIST_VFIELD_LABEL.
		/// </summary>
		public readonly IDbField DSDBM_CALL_LIST_VFIELD_LABEL;

		/// <summary>
		/// Instantiates the DSDBM_CALLLIST_SET table for the specified partition.
		/// </summary>
		public DSDBM_CALLLIST_SET(IDbPartition partition)
			: base(203, partition)
		{
			// Each name must match the column name in the partition exactly. The label field here
			// is spelled DSDBM_CALL_LIST_VFIELD_LABEL and does not follow the DSDBM_CALLLIST_SET
			// prefix used by the other fields.
			DSDBM_CALLLIST_SET_ID = GetField("DSDBM_CALLLIST_SET_ID");
			DSDBM_CALLLIST_SET_LABEL_POINTER = GetField("DSDBM_CALLLIST_SET_LABEL_POINTER");
			DSDBM_CALLLIST_SET_PROTOCOL_SELECTOR = GetField("DSDBM_CALLLIST_SET_PROTOCOL_SELECTOR");
			DSDBM_CALL_LIST_VFIELD_LABEL = GetField("DSDBM_CALL_LIST_VFIELD_LABEL");
		}
	}

	/// <summary>
	/// Type-safe accessor for DSDBM_CALLLIST_SET table row.
	/// </summary>
	public class DSDBM_CALLLIST_SETRow : Row<DSDBM_CALLLIST_SET>
	{
		/// <summary>
		/// Access the DSDBM_CALLLIST_SET_ID field.</summary>
		public int DSDBM_CALLLIST_SET_ID
		{
			get
			{
				// The value is read from the parent table's field at this row's RecordNumber, so
				// the row always shows the value currently stored.
				return Parent.DSDBM_CALLLIST_SET_ID.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_CALLLIST_SET_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_CALLLIST_SET_LABEL_POINTER field.</summary>
		public int DSDBM_CALLLIST_SET_LABEL_POINTER
		{
			get
			{
				return Parent.DSDBM_CALLLIST_SET_LABEL_POINTER.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_CALLLIST_SET_LABEL_POINTER.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_CALLLIST_SET_PROTOCOL_SELECTOR field.</summary>
		public dsdbm_protoType_t DSDBM_CALLLIST_SET_PROTOCOL_SELECTOR
		{
			get
			{
				// The protocol selector shares the dsdbm_protoType_t enum with the talkgroup and
				// message list sets, so changing that enum affects all three tables.
				return (dsdbm_protoType_t)Parent.DSDBM_CALLLIST_SET_PROTOCOL_SELECTOR.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				// The enum is written as its underlying int value.
				Parent.DSDBM_CALLLIST_SET_PROTOCOL_SELECTOR.set_ValueLongUnsafe(RecordNumber, (int)value);
			}
		}

		/// <summary>
		/// Access the DSDBM_CALL_LIST_VFIELD_LABEL field.</summary>
		public string DSDBM_CALL_LIST_VFIELD_LABEL
		{
			get
			{
				// The label is read through the string accessor at this row's RecordNumber.
				return Parent.DSDBM_CALL_LIST_VFIELD_LABEL.get_ValueStringUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_CALL_LIST_VFIELD_LABEL.set_ValueStringUnsafe(RecordNumber, value);
			}
		}
	}
}
