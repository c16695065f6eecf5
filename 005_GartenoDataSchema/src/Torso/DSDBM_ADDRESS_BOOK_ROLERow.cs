namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Typed row over DSDBM_ADDRESS_BOOK_ROLE. Each property goes straight to the parent's field
	/// for this RecordNumber, so a row object holds no copy of the data.
	/// </summary>
	public class DSDBM_ADDRESS_BOOK_ROLERow : Row<DSDBM_ADDRESS_BOOK_ROLE>
	{
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_ROLE_ID.
		/// </summary>
		public int DSDBM_ADDRESS_BOOK_ROLE_ID
		{
			get { return Parent.DSDBM_ADDRESS_BOOK_ROLE_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_ROLE_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_ROLE_LABEL_REF.
		/// </summary>
		public int DSDBM_ADDRESS_BOOK_ROLE_LABEL_REF
		{
			get { return Parent.DSDBM_ADDRESS_BOOK_ROLE_LABEL_REF.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_ROLE_LABEL_REF.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_ROLE_MPT_ROLE_USED.
		/// </summary>
		public Types.Vector.VLong DSDBM_ADDRESS_BOOK_ROLE_MPT_ROLE_USED
		{
			// This field holds a list of numbers rather than a single value, so it goes through
			// the NumList accessors and the VLong type instead of the Long accessors used
			// elsewhere.
			get { return Parent.DSDBM_ADDRESS_BOOK_ROLE_MPT_ROLE_USED.get_ValueNumListUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_ROLE_MPT_ROLE_USED.set_ValueNumListUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_ROLE_ANALOG_FM_ROLE_USED.
		/// </summary>
		public dsdbm_enable_t DSDBM_ADDRESS_BOOK_ROLE_ANALOG_FM_ROLE_USED
		{
			// The number is cast to dsdbm_enable_t with no check, so an unexpected stored value
			// comes back as an unnamed enum value.
			get { return (dsdbm_enable_t)Parent.DSDBM_ADDRESS_BOOK_ROLE_ANALOG_FM_ROLE_USED.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_ROLE_ANALOG_FM_ROLE_USED.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_ROLE_P25_CONV_ROLE_USED.
		/// </summary>
		public dsdbm_enable_t DSDBM_ADDRESS_BOOK_ROLE_P25_CONV_ROLE_USED
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_ADDRESS_BOOK_ROLE_P25_CONV_ROLE_USED.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_ROLE_P25_CONV_ROLE_USED.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_ROLE_LABEL_VIRTUAL.
		/// </summary>
		public string DSDBM_ADDRESS_BOOK_ROLE_LABEL_VIRTUAL
		{
			// The label is read and written as a string through the String accessors. The row adds
			// no handling of its own for null or empty values.
			get { return Parent.DSDBM_ADDRESS_BOOK_ROLE_LABEL_VIRTUAL.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_ROLE_LABEL_VIRTUAL.set_ValueStringUnsafe(RecordNumber, value); }
		}
	}
}
