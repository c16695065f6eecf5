/*
 * Binds an eighteen-column profile table to typed C# access. The table class resolves one field
 * handle per column from the partition at construction. The row class exposes each column as a
 * property that reads or writes that handle at its own RecordNumber. Columns use three kinds of
 * storage: integer, string and number list, with some integers cast to and from dsdbm_enable_t.
 * The two real server addresses are number lists, while each virtual address is split across four
 * separate integer columns.
 */
using Types.Vector;
namespace Garteno.DataSchema.Torso {

	/// <summary>
	/// Table object that every DSDBM_OTAP_PROFILESRow uses as Parent. Rows reach column data only
	/// through these readonly handles and their own RecordNumber, so a row property fails to find
	/// data unless the matching handle was bound here.
	/// </summary>
	public class DSDBM_OTAP_PROFILES : DataSchemaItem<DSDBM_OTAP_PROFILESRow> {

		public readonly Types.IDbField DSDBM_TRU_PROFILE_ID;
	
	
		public readonly Types.IDbField DSDBM_TRU_PROFILE_NAME;
	
	
		/// <summary>
		/// Number-list column. Rows read and write it as a VLong rather than as a single integer.
		/// </summary>
		public readonly Types.IDbField DSDBM_TRU_SERVER_IP_ADDRESS;
	
	
		public readonly Types.IDbField DSDBM_TRU_SERVER_PORT;
	
	
		public readonly Types.IDbField DSDBM_TRU_SERVER_MULTICAST_IP_ADDRESS;
	
	
		public readonly Types.IDbField DSDBM_TRU_SERVER_MULTICAST_PORT;
	
	
		public readonly Types.IDbField DSDBM_TRU_PUTFILE_REPEAT_INTERVAL;
	
	
		public readonly Types.IDbField DSDBM_TRU_UPLINK_USAGE;
	
	
		public readonly Types.IDbField DSDBM_TRU_TRANSFER_TIMEOUT;
	
	
		public readonly Types.IDbField DSDBM_SEND_OTAP_REGISTRATIONS;
	
	
		/// <summary>
		/// First of four integer columns that together hold the virtual server address, one number
		/// per column. Nothing binds the four together, so a complete address change means writing
		/// all four.
		/// </summary>
		public readonly Types.IDbField DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM1;
	
	
		public readonly Types.IDbField DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM2;
	
	
		public readonly Types.IDbField DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM3;
	
	
		public readonly Types.IDbField DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM4;
	
	
		/// <summary>
		/// Multicast counterpart of the four virtual address columns above, stored the same way as
		/// four independent integers.
		/// </summary>
		public readonly Types.IDbField DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM1;
	
	
		public readonly Types.IDbField DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM2;
	
	
		public readonly Types.IDbField DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM3;
	
	
		public readonly Types.IDbField DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM4;
	
	
		/// <summary>
		/// Passes 246 and the partition to the base, then binds each readonly field by its
		/// column-name string. That string alone picks the column, so it must match the schema name
		/// exactly; the compiler cannot check it.
		/// </summary>
		public DSDBM_OTAP_PROFILES(Types.IDbPartition partition) : base(246, partition) {
			DSDBM_TRU_PROFILE_ID = GetField("DSDBM_TRU_PROFILE_ID");
			DSDBM_TRU_PROFILE_NAME = GetField("DSDBM_TRU_PROFILE_NAME");
			DSDBM_TRU_SERVER_IP_ADDRESS = GetField("DSDBM_TRU_SERVER_IP_ADDRESS");
			DSDBM_TRU_SERVER_PORT = GetField("DSDBM_TRU_SERVER_PORT");
			DSDBM_TRU_SERVER_MULTICAST_IP_ADDRESS = GetField("DSDBM_TRU_SERVER_MULTICAST_IP_ADDRESS");
			DSDBM_TRU_SERVER_MULTICAST_PORT = GetField("DSDBM_TRU_SERVER_MULTICAST_PORT");
			DSDBM_TRU_PUTFILE_REPEAT_INTERVAL = GetField("DSDBM_TRU_PUTFILE_REPEAT_INTERVAL");
			DSDBM_TRU_UPLINK_USAGE = GetField("DSDBM_TRU_UPLINK_USAGE");
			DSDBM_TRU_TRANSFER_TIMEOUT = GetField("DSDBM_TRU_TRANSFER_TIMEOUT");
			DSDBM_SEND_OTAP_REGISTRATIONS = GetField("DSDBM_SEND_OTAP_REGISTRATIONS");
			DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM1 = GetField("DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM1");
			DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM2 = GetField("DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM2");
			DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM3 = GetField("DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM3");
			DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM4 = GetField("DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM4");
			DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM1 = GetField("DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM1");
			DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM2 = GetField("DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM2");
			DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM3 = GetField("DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM3");
			DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM4 = GetField("DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM4");
		} // constructor
	}
	
	
	/// <summary>
	/// Typed view of one profile record. No property keeps a value of its own; every get and set
	/// goes straight to the parent's field at RecordNumber, so two rows with the same RecordNumber
	/// see each other's writes.
	/// </summary>
	public class DSDBM_OTAP_PROFILESRow : Row<DSDBM_OTAP_PROFILES> {
	
	
		public int DSDBM_TRU_PROFILE_ID { get { return Parent.DSDBM_TRU_PROFILE_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_TRU_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value); } }
		
		/// <summary>
		/// String column, so it uses the string accessors rather than the integer ones used by its
		/// neighbours.
		/// </summary>
		public string DSDBM_TRU_PROFILE_NAME { get { return Parent.DSDBM_TRU_PROFILE_NAME.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_TRU_PROFILE_NAME.set_ValueStringUnsafe(RecordNumber, value); } }
		
		/// <summary>
		/// Gets or sets the whole number list for this record in one call through the field's
		/// number-list accessors.
		/// </summary>
		public VLong DSDBM_TRU_SERVER_IP_ADDRESS { get { return Parent.DSDBM_TRU_SERVER_IP_ADDRESS.get_ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_TRU_SERVER_IP_ADDRESS.set_ValueNumListUnsafe(RecordNumber, value); } }
		
		public int DSDBM_TRU_SERVER_PORT { get { return Parent.DSDBM_TRU_SERVER_PORT.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_TRU_SERVER_PORT.set_ValueLongUnsafe(RecordNumber, value); } }
		
		public VLong DSDBM_TRU_SERVER_MULTICAST_IP_ADDRESS { get { return Parent.DSDBM_TRU_SERVER_MULTICAST_IP_ADDRESS.get_ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_TRU_SERVER_MULTICAST_IP_ADDRESS.set_ValueNumListUnsafe(RecordNumber, value); } }
		
		public int DSDBM_TRU_SERVER_MULTICAST_PORT { get { return Parent.DSDBM_TRU_SERVER_MULTICAST_PORT.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_TRU_SERVER_MULTICAST_PORT.set_ValueLongUnsafe(RecordNumber, value); } }
		
		public int DSDBM_TRU_PUTFILE_REPEAT_INTERVAL { get { return Parent.DSDBM_TRU_PUTFILE_REPEAT_INTERVAL.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_TRU_PUTFILE_REPEAT_INTERVAL.set_ValueLongUnsafe(RecordNumber, value); } }
		
		public int DSDBM_TRU_UPLINK_USAGE { get { return Parent.DSDBM_TRU_UPLINK_USAGE.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_TRU_UPLINK_USAGE.set_ValueLongUnsafe(RecordNumber, value); } }
		
		public int DSDBM_TRU_TRANSFER_TIMEOUT { get { return Parent.DSDBM_TRU_TRANSFER_TIMEOUT.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_TRU_TRANSFER_TIMEOUT.set_ValueLongUnsafe(RecordNumber, value); } }
		
		/// <summary>
		/// Flag column: the stored integer is cast to dsdbm_enable_t on read, and (int)value is
		/// written on set.
		/// </summary>
		public dsdbm_enable_t DSDBM_SEND_OTAP_REGISTRATIONS { get { return (dsdbm_enable_t)Parent.DSDBM_SEND_OTAP_REGISTRATIONS.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_SEND_OTAP_REGISTRATIONS.set_ValueLongUnsafe(RecordNumber, (int)value); } }
		
		/// <summary>
		/// Each virtual address part maps one integer column with no range check in the property,
		/// so any int value passes through to the field.
		/// </summary>
		public int DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM1 { get { return Parent.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM1.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM1.set_ValueLongUnsafe(RecordNumber, value); } }
		
		public int DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM2 { get { return Parent.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM2.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM2.set_ValueLongUnsafe(RecordNumber, value); } }
		
		public int DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM3 { get { return Parent.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM3.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM3.set_ValueLongUnsafe(RecordNumber, value); } }
		
		public int DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM4 { get { return Parent.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM4.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM4.set_ValueLongUnsafe(RecordNumber, value); } }
		
		/// <summary>
		/// Multicast parts follow the same one-integer-per-column pattern as the virtual server
		/// address parts above.
		/// </summary>
		public int DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM1 { get { return Parent.DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM1.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM1.set_ValueLongUnsafe(RecordNumber, value); } }
		
		public int DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM2 { get { return Parent.DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM2.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM2.set_ValueLongUnsafe(RecordNumber, value); } }
		
		public int DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM3 { get { return Parent.DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM3.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM3.set_ValueLongUnsafe(RecordNumber, value); } }
		
		public int DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM4 { get { return Parent.DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM4.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM4.set_ValueLongUnsafe(RecordNumber, value); } }
	}

} /* End namespace */
