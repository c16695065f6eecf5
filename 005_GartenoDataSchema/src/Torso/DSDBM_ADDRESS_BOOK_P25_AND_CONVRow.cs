namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Typed view of one record of the DSDBM_ADDRESS_BOOK_P25_AND_CONV table. Every property reads
	/// or writes straight through the parent table's field at this row's RecordNumber, so nothing
	/// is cached in the row and a value set here is visible at once to any other row object over
	/// the same record.
	/// </summary>
	public class DSDBM_ADDRESS_BOOK_P25_AND_CONVRow : Row<DSDBM_ADDRESS_BOOK_P25_AND_CONV>
	{
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID.
		/// </summary>
		public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID
		{
			// The getter returns the field value straight as an int and the setter hands the int
			// back unchanged, with no range check here; any limit on the value rests with the
			// field.
			get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_REF.
		/// </summary>
		public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_REF
		{
			get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_REF.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_REF.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_REF.
		/// </summary>
		public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_REF
		{
			get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_REF.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_REF.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE.
		/// </summary>
		public dsdbm_convOrP25AddressBookEntry_t DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE
		{
			// The stored number is cast straight to the enum, so a value with no matching member
			// still comes back as that raw number rather than failing. Code that switches on this
			// type should keep a default case.
			get { return (dsdbm_convOrP25AddressBookEntry_t)Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE.get_ValueLongUnsafe(RecordNumber); }
			// The enum is written as its underlying int, so renumbering
			// dsdbm_convOrP25AddressBookEntry_t would change how existing records are read back.
			set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID.
		/// </summary>
		public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID
		{
			get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID.
		/// </summary>
		public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID
		{
			get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID.
		/// </summary>
		public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID
		{
			get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP.
		/// </summary>
		public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP
		{
			get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_POINTER.
		/// </summary>
		public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_POINTER
		{
			get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_POINTER.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_POINTER.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID.
		/// </summary>
		public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID
		{
			get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID.
		/// </summary>
		public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID
		{
			get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_POINTER.
		/// </summary>
		public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_POINTER
		{
			get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_POINTER.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_POINTER.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION.
		/// </summary>
		public dsdbm_updateDestination_t DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION
		{
			// Both destination properties share dsdbm_updateDestination_t and cast the same way,
			// so any change to that enum affects the status and the message destination alike.
			get { return (dsdbm_updateDestination_t)Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID.
		/// </summary>
		public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID
		{
			get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID.
		/// </summary>
		public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID
		{
			// The set id, id and pointer fields are separate columns, and the setter of one never
			// touches the others. A caller that changes one of them must also update any related
			// field itself.
			get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_POINTER.
		/// </summary>
		public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_POINTER
		{
			get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_POINTER.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_POINTER.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION.
		/// </summary>
		public dsdbm_updateDestination_t DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION
		{
			get { return (dsdbm_updateDestination_t)Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_POINTER.
		/// </summary>
		public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_POINTER
		{
			// Like the other pointer fields, this is a plain int with no lookup behind it.
			// Whatever it points to is not checked when it is written.
			get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_POINTER.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_POINTER.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID.
		/// </summary>
		public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID
		{
			get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP.
		/// </summary>
		public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP
		{
			get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID.
		/// </summary>
		public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID
		{
			get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID.
		/// </summary>
		public int DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID
		{
			get { return Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
	}
}
