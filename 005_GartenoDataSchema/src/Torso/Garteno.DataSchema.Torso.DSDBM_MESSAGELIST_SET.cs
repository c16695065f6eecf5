using Types;

namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Provides access to the DSDBM_MESSAGELIST_SET table.
	/// </summary>
	public class DSDBM_MESSAGELIST_SET : DataSchemaItem<DSDBM_MESSAGELIST_SETRow>
	{
		/// <summary>
		/// Provides access to the field DSDBM_MESSAGELIST_SET_ID.
		/// </summary>
		public readonly IDbField DSDBM_MESSAGELIST_SET_ID;

		/// <summary>
		/// Provides access to the field DSDBM_MESSAGELIST_SET_LABEL_POINTER.
		/// </summary>
		public readonly IDbField DSDBM_MESSAGELIST_SET_LABEL_POINTER;

		/// <summary>
		/// Provides access to the field DSDBM_MESSAGELIST_SET_PROTOCOL_SELECTOR.
		/// </summary>
		public readonly IDbField DSDBM_MESSAGELIST_SET_PROTOCOL_SELECTOR;

		/// <summary>
		/// Provides access to the field DSDBM_MESSAGE_LIST_VFIELD_LABEL.
		/// </summary>
		public readonly IDbField DSDBM_MESSAGE_LIST_VFIELD_LABEL;

		/// <summary>
		/// Instantiates the DSDBM_MESSAGELIST_SET table for the specified partition.
		/// </summary>
		public DSDBM_MESSAGELIST_SET(IDbPartition partition)
			: base(205, partition)
		{
			// The label field is named DSDBM_MESSAGE_LIST_VFIELD_LABEL and does not follow the
			// DSDBM_MESSAGELIST_SET prefix, so the name in this string must stay as it is.
			DSDBM_MESSAGELIST_SET_ID = GetField("DSDBM_MESSAGELIST_SET_ID");
			DSDBM_MESSAGELIST_SET_LABEL_POINTER = GetField("DSDBM_MESSAGELIST_SET_LABEL_POINTER");
			DSDBM_MESSAGELIST_SET_PROTOCOL_SELECTOR = GetField("DSDBM_MESSAGELIST_SET_PROTOCOL_SELECTOR");
			DSDBM_MESSAGE_LIST_VFIELD_LABEL = GetField("DSDBM_MESSAGE_LIST_VFIELD_LABEL");
		}
	}

	/// <summary>
	/// Type-safe accessor for DSDBM_MESSAGELIST_SET table row.
	/// </summary>
	public class DSDBM_MESSAGELIST_SETRow : Row<DSDBM_MESSAGELIST_SET>
	{
		/// <summary>
		/// Access the DSDBM_MESSAGELIST_SET_ID field.</summary>
		public int DSDBM_MESSAGELIST_SET_ID
		{
			get
			{
				// The value is read through the parent table's field at this row's RecordNumber,
				// so it always reflects what is currently stored.
				return Parent.DSDBM_MESSAGELIST_SET_ID.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_MESSAGELIST_SET_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_MESSAGELIST_SET_LABEL_POINTER field.</summary>
		public int DSDBM_MESSAGELIST_SET_LABEL_POINTER
		{
			get
			{
				return Parent.DSDBM_MESSAGELIST_SET_LABEL_POINTER.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_MESSAGELIST_SET_LABEL_POINTER.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_MESSAGELIST_SET_PROTOCOL_SELECTOR field.</summary>
		public dsdbm_protoType_t DSDBM_MESSAGELIST_SET_PROTOCOL_SELECTOR
		{
			get
			{
				// The protocol selector is cast from the stored int with no range check, so a
				// stored value that matches no member comes back unchanged.
				return (dsdbm_protoType_t)Parent.DSDBM_MESSAGELIST_SET_PROTOCOL_SELECTOR.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_MESSAGELIST_SET_PROTOCOL_SELECTOR.set_ValueLongUnsafe(RecordNumber, (int)value);
			}
		}

		/// <summary>
		/// Access the DSDBM_MESSAGE_LIST_VFIELD_LABEL field.</summary>
		public string DSDBM_MESSAGE_LIST_VFIELD_LABEL
		{
			get
			{
				// The label is read through the string accessor.
				return Parent.DSDBM_MESSAGE_LIST_VFIELD_LABEL.get_ValueStringUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_MESSAGE_LIST_VFIELD_LABEL.set_ValueStringUnsafe(RecordNumber, value);
			}
		}
	}
}
