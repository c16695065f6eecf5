/*
 * Binds the ten-field DMR T2 encryption table to a partition: the constructor passes the number
 * 184 and the partition to the base and resolves each field handle by name, and the row class then
 * reads and writes each record's values through these handles, converting enum-typed settings to
 * and from int.
 */
namespace Garteno.DataSchema.Torso
{
	public class DSDBM_DMR_T2_ENCRYPTION : DataSchemaItem<DSDBM_DMR_T2_ENCRYPTIONRow>
	{
		public readonly Types.IDbField DSDBM_DMR_T2_CRYPTO_NETWORK_ID;
		public readonly Types.IDbField DSDBM_DMR_T2_CRYPTO_ENABLE;
		public readonly Types.IDbField DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID;
		public readonly Types.IDbField DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_REF;
		public readonly Types.IDbField DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN;
		public readonly Types.IDbField DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING;
		public readonly Types.IDbField DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING;
		public readonly Types.IDbField DSDBM_DMR_T2_CRYPTO_INDIVIDUAL_CALLS_DEFAULT;
		public readonly Types.IDbField DSDBM_DMR_T2_CRYPTO_GROUP_CALLS_DEFAULT;
		public readonly Types.IDbField DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE;

		public DSDBM_DMR_T2_ENCRYPTION(Types.IDbPartition partition)
			:
			base(184, partition)
		{
			// Every handle is resolved once here, so rows never look fields up by name; they only
			// index these handles with their RecordNumber.
			this.DSDBM_DMR_T2_CRYPTO_NETWORK_ID = this.GetField("DSDBM_DMR_T2_CRYPTO_NETWORK_ID");
			this.DSDBM_DMR_T2_CRYPTO_ENABLE = this.GetField("DSDBM_DMR_T2_CRYPTO_ENABLE");
			this.DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID = this.GetField("DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID");
			this.DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_REF = this.GetField("DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_REF");
			this.DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN = this.GetField("DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN");
			this.DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING = this.GetField("DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING");
			this.DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING = this.GetField("DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING");
			// The row class reads the two call-default fields as cpdmcr_cryptoDefaultEnable_t,
			// while the five other enum fields use dsdbm_enable_t.
			this.DSDBM_DMR_T2_CRYPTO_INDIVIDUAL_CALLS_DEFAULT = this.GetField("DSDBM_DMR_T2_CRYPTO_INDIVIDUAL_CALLS_DEFAULT");
			this.DSDBM_DMR_T2_CRYPTO_GROUP_CALLS_DEFAULT = this.GetField("DSDBM_DMR_T2_CRYPTO_GROUP_CALLS_DEFAULT");
			this.DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE = this.GetField("DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE");
		}
	}
}
