namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Typed row over DSDBM_DMR_T2_ENCRYPTION. The enable-style settings are stored as ints and
	/// cast to dsdbm_enable_t on read and back to int on write.
	/// </summary>
	public class DSDBM_DMR_T2_ENCRYPTIONRow : Row<DSDBM_DMR_T2_ENCRYPTION>
	{
		/// <summary>
		/// Read or write the value of DSDBM_DMR_T2_CRYPTO_NETWORK_ID.
		/// </summary>
		public int DSDBM_DMR_T2_CRYPTO_NETWORK_ID
		{
			get { return Parent.DSDBM_DMR_T2_CRYPTO_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DMR_T2_CRYPTO_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_DMR_T2_CRYPTO_ENABLE.
		/// </summary>
		public dsdbm_enable_t DSDBM_DMR_T2_CRYPTO_ENABLE
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_DMR_T2_CRYPTO_ENABLE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DMR_T2_CRYPTO_ENABLE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID.
		/// </summary>
		public int DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID
		{
			// The key id and the key ref are independent columns. Writing one does not update the
			// other.
			get { return Parent.DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_REF.
		/// </summary>
		public int DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_REF
		{
			get { return Parent.DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_REF.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_REF.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN.
		/// </summary>
		public dsdbm_enable_t DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING.
		/// </summary>
		public dsdbm_enable_t DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING.
		/// </summary>
		public dsdbm_enable_t DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_DMR_T2_CRYPTO_INDIVIDUAL_CALLS_DEFAULT.
		/// </summary>
		public cpdmcr_cryptoDefaultEnable_t DSDBM_DMR_T2_CRYPTO_INDIVIDUAL_CALLS_DEFAULT
		{
			// The call defaults use cpdmcr_cryptoDefaultEnable_t rather than dsdbm_enable_t, so
			// their stored numbers follow that enum's numbering. Values must not be copied between
			// the two types by number.
			get { return (cpdmcr_cryptoDefaultEnable_t)Parent.DSDBM_DMR_T2_CRYPTO_INDIVIDUAL_CALLS_DEFAULT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DMR_T2_CRYPTO_INDIVIDUAL_CALLS_DEFAULT.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_DMR_T2_CRYPTO_GROUP_CALLS_DEFAULT.
		/// </summary>
		public cpdmcr_cryptoDefaultEnable_t DSDBM_DMR_T2_CRYPTO_GROUP_CALLS_DEFAULT
		{
			get { return (cpdmcr_cryptoDefaultEnable_t)Parent.DSDBM_DMR_T2_CRYPTO_GROUP_CALLS_DEFAULT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DMR_T2_CRYPTO_GROUP_CALLS_DEFAULT.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE.
		/// </summary>
		public dsdbm_enable_t DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
	}
}
