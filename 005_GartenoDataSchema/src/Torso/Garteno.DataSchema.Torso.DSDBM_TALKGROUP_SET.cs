using Types;

namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Provides access to the DSDBM_TALKGROUP_SET table.
	/// </summary>
	public class DSDBM_TALKGROUP_SET : DataSchemaItem<DSDBM_TALKGROUP_SETRow>
	{
		/// <summary>
		/// Provides access to the field DSDBM_TALKGROUP_SET_ID.
		/// </summary>
		public readonly IDbField DSDBM_TALKGROUP_SET_ID;

		/// <summary>
		/// Provides access to the field DSDBM_TALKGROUP_SET_LABEL_POINTER.
		/// </summary>
		public readonly IDbField DSDBM_TALKGROUP_SET_LABEL_POINTER;

		/// <summary>
		/// Provides access to the field DSDBM_TALKGROUP_SET_PROTOCOL_SELECTOR.
		/// </summary>
		public readonly IDbField DSDBM_TALKGROUP_SET_PROTOCOL_SELECTOR;

		/// <summary>
		/// Provides access to the field DSDBM_TALKGROUP_SET_VFIELD_LABEL.
		/// </summary>
		public readonly IDbField DSDBM_TALKGROUP_SET_VFIELD_LABEL;

		/// <summary>
		/// Instantiates the DSDBM_TALKGROUP_SET table for the specified partition.
		/// </summary>
		public DSDBM_TALKGROUP_SET(IDbPartition partition)
			: base(201, partition)
		{
			// Each field is looked up by its exact column name within the partition, so a renamed
			// column in the schema must be renamed in this string as well. Every field is bound
			// once here and then held as readonly for the life of the table object.
			DSDBM_TALKGROUP_SET_ID = GetField("DSDBM_TALKGROUP_SET_ID");
			DSDBM_TALKGROUP_SET_LABEL_POINTER = GetField("DSDBM_TALKGROUP_SET_LABEL_POINTER");
			DSDBM_TALKGROUP_SET_PROTOCOL_SELECTOR = GetField("DSDBM_TALKGROUP_SET_PROTOCOL_SELECTOR");
			DSDBM_TALKGROUP_SET_VFIELD_LABEL = GetField("DSDBM_TALKGROUP_SET_VFIELD_LABEL");
		}
	}

	/// <summary>
	/// Type-safe accessor for DSDBM_TALKGROUP_SET table row.
	/// </summary>
	public class DSDBM_TALKGROUP_SETRow : Row<DSDBM_TALKGROUP_SET>
	{
		/// <summary>
		/// Access the DSDBM_TALKGROUP_SET_ID field.</summary>
		public int DSDBM_TALKGROUP_SET_ID
		{
			get
			{
				// The row reads its value through the parent table's field at this row's
				// RecordNumber, so the row holds no value of its own and always shows what is
				// currently stored.
				return Parent.DSDBM_TALKGROUP_SET_ID.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				// Writing here changes the stored record straight away; no other copy of the row
				// sees a stale value, because every read goes back through the same field.
				Parent.DSDBM_TALKGROUP_SET_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_TALKGROUP_SET_LABEL_POINTER field.</summary>
		public int DSDBM_TALKGROUP_SET_LABEL_POINTER
		{
			get
			{
				return Parent.DSDBM_TALKGROUP_SET_LABEL_POINTER.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_TALKGROUP_SET_LABEL_POINTER.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_TALKGROUP_SET_PROTOCOL_SELECTOR field.</summary>
		public dsdbm_protoType_t DSDBM_TALKGROUP_SET_PROTOCOL_SELECTOR
		{
			get
			{
				// The stored integer is cast straight to the enum with no range check, so a number
				// that matches no member still comes back as that raw value.
				return (dsdbm_protoType_t)Parent.DSDBM_TALKGROUP_SET_PROTOCOL_SELECTOR.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				// The enum is stored as its underlying int, so renumbering a dsdbm_protoType_t
				// member changes what existing records mean.
				Parent.DSDBM_TALKGROUP_SET_PROTOCOL_SELECTOR.set_ValueLongUnsafe(RecordNumber, (int)value);
			}
		}

		/// <summary>
		/// Access the DSDBM_TALKGROUP_SET_VFIELD_LABEL field.</summary>
		public string DSDBM_TALKGROUP_SET_VFIELD_LABEL
		{
			get
			{
				// Text fields use the string accessor and not the long one; the two kinds of field
				// are not interchangeable.
				return Parent.DSDBM_TALKGROUP_SET_VFIELD_LABEL.get_ValueStringUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_TALKGROUP_SET_VFIELD_LABEL.set_ValueStringUnsafe(RecordNumber, value);
			}
		}
	}
}
