using Types;

namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Provides access to the DSDBM_CALLID table.
	/// </summary>
	public class DSDBM_CALLID : DataSchemaItem<DSDBM_CALLIDRow>
	{
		/// <summary>
		/// Provides access to the field DSDBM_CALLID_APCO_TRUNKED_WACN_ID.
		/// </summary>
		public readonly IDbField DSDBM_CALLID_APCO_TRUNKED_WACN_ID;

		/// <summary>
		/// Provides access to the field DSDBM_CALLID_APCO_TRUNKED_SYS_ID.
		/// </summary>
		public readonly IDbField DSDBM_CALLID_APCO_TRUNKED_SYS_ID;

		/// <summary>
		/// Provides access to the field DSDBM_CALL_ID.
		/// </summary>
		public readonly IDbField DSDBM_CALL_ID;

		/// <summary>
		/// Provides access to the field DSDBM_CALLID_MEMBER_SET_ID.
		/// </summary>
		public readonly IDbField DSDBM_CALLID_MEMBER_SET_ID;

		/// <summary>
		/// Provides access to the field DSDBM_CALLID_LABEL_POINTER.
		/// </summary>
		public readonly IDbField DSDBM_CALLID_LABEL_POINTER;

		/// <summary>
		/// Provides access to the field DSDBM_CALLID_ROW_ID.
		/// </summary>
		public readonly IDbField DSDBM_CALLID_ROW_ID;

		/// <summary>
		/// Provides access to the field DSDBM_CALLID_VFIELD_LABEL.
		/// </summary>
		public readonly IDbField DSDBM_CALLID_VFIELD_LABEL;

		/// <summary>
		/// Instantiates the DSDBM_CALLID table for the specified partition.
		/// </summary>
		public DSDBM_CALLID(IDbPartition partition)
			: base(204, partition)
		{
			// The call ID table binds the same trunked WACN and system ID columns as the talkgroup
			// table, but under its own DSDBM_CALLID names.
			DSDBM_CALLID_APCO_TRUNKED_WACN_ID = GetField("DSDBM_CALLID_APCO_TRUNKED_WACN_ID");
			DSDBM_CALLID_APCO_TRUNKED_SYS_ID = GetField("DSDBM_CALLID_APCO_TRUNKED_SYS_ID");
			// The column for the ID itself is named DSDBM_CALL_ID, not DSDBM_CALLID_ID, so the
			// name in this string has to stay exactly as it is.
			DSDBM_CALL_ID = GetField("DSDBM_CALL_ID");
			DSDBM_CALLID_MEMBER_SET_ID = GetField("DSDBM_CALLID_MEMBER_SET_ID");
			DSDBM_CALLID_LABEL_POINTER = GetField("DSDBM_CALLID_LABEL_POINTER");
			DSDBM_CALLID_ROW_ID = GetField("DSDBM_CALLID_ROW_ID");
			DSDBM_CALLID_VFIELD_LABEL = GetField("DSDBM_CALLID_VFIELD_LABEL");
		}
	}

	/// <summary>
	/// Type-safe accessor for DSDBM_CALLID table row.
	/// </summary>
	public class DSDBM_CALLIDRow : Row<DSDBM_CALLID>
	{
		/// <summary>
		/// Access the DSDBM_CALLID_APCO_TRUNKED_WACN_ID field.</summary>
		public int DSDBM_CALLID_APCO_TRUNKED_WACN_ID
		{
			get
			{
				// Every accessor on this row reads and writes through the parent table's field at
				// RecordNumber, and the row keeps no values of its own.
				return Parent.DSDBM_CALLID_APCO_TRUNKED_WACN_ID.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_CALLID_APCO_TRUNKED_WACN_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_CALLID_APCO_TRUNKED_SYS_ID field.</summary>
		public int DSDBM_CALLID_APCO_TRUNKED_SYS_ID
		{
			get
			{
				return Parent.DSDBM_CALLID_APCO_TRUNKED_SYS_ID.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_CALLID_APCO_TRUNKED_SYS_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_CALL_ID field.</summary>
		public int DSDBM_CALL_ID
		{
			get
			{
				// The value comes back through the long accessor as an int, so the stored ID must
				// fit in the int range.
				return Parent.DSDBM_CALL_ID.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_CALL_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_CALLID_MEMBER_SET_ID field.</summary>
		public int DSDBM_CALLID_MEMBER_SET_ID
		{
			get
			{
				return Parent.DSDBM_CALLID_MEMBER_SET_ID.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_CALLID_MEMBER_SET_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_CALLID_LABEL_POINTER field.</summary>
		public int DSDBM_CALLID_LABEL_POINTER
		{
			get
			{
				return Parent.DSDBM_CALLID_LABEL_POINTER.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_CALLID_LABEL_POINTER.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_CALLID_ROW_ID field.</summary>
		public int DSDBM_CALLID_ROW_ID
		{
			get
			{
				return Parent.DSDBM_CALLID_ROW_ID.get_ValueLongUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_CALLID_ROW_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Access the DSDBM_CALLID_VFIELD_LABEL field.</summary>
		public string DSDBM_CALLID_VFIELD_LABEL
		{
			get
			{
				// The label is the only text field in this table; all the others are read as ints.
				return Parent.DSDBM_CALLID_VFIELD_LABEL.get_ValueStringUnsafe(RecordNumber);
			}
			set
			{
				Parent.DSDBM_CALLID_VFIELD_LABEL.set_ValueStringUnsafe(RecordNumber, value);
			}
		}
	}
}
