/*
 * Declares the DSDBM_DMR_ENCRYPTION table, which binds one field handle per column by name when it
 * is constructed. The matching row class reads and writes each record through these handles.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
	public class DSDBM_DMR_ENCRYPTION : DataSchemaItem<DSDBM_DMR_ENCRYPTIONRow>
	{
		/// <summary>
		/// The handles are readonly, so each one is fixed once the constructor has run, and rows
		/// reach it through Parent.
		/// </summary>
		public readonly IDbField DSDBM_DMR_CRYPTO_NETWORK_ID;

		public readonly IDbField DSDBM_DMR_CRYPTO_ENABLE;

		public readonly IDbField DSDBM_DMR_CRYPTO_NETWORK_KEY_ID;

		public readonly IDbField DSDBM_DMR_CRYPTO_NETWORK_KEY_REF;

		public readonly IDbField DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN;

		public readonly IDbField DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING;

		public readonly IDbField DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING;

		public readonly IDbField DSDBM_DMR_CRYPTO_INDIVIDUAL_CALLS_DEFAULT;

		public readonly IDbField DSDBM_DMR_CRYPTO_GROUP_CALLS_DEFAULT;

		public readonly IDbField DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE;

		/// <summary>
		/// Passes 169 and the partition to the base constructor, then looks up each column by its
		/// exact name string. The row properties dereference these fields, so changing a string
		/// here changes which column the matching property reads.
		/// </summary>
		public DSDBM_DMR_ENCRYPTION(IDbPartition partition)
			: base(169, partition)
		{
			DSDBM_DMR_CRYPTO_NETWORK_ID = GetField("DSDBM_DMR_CRYPTO_NETWORK_ID");
			DSDBM_DMR_CRYPTO_ENABLE = GetField("DSDBM_DMR_CRYPTO_ENABLE");
			DSDBM_DMR_CRYPTO_NETWORK_KEY_ID = GetField("DSDBM_DMR_CRYPTO_NETWORK_KEY_ID");
			DSDBM_DMR_CRYPTO_NETWORK_KEY_REF = GetField("DSDBM_DMR_CRYPTO_NETWORK_KEY_REF");
			DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN = GetField("DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN");
			DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING = GetField("DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING");
			DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING = GetField("DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING");
			DSDBM_DMR_CRYPTO_INDIVIDUAL_CALLS_DEFAULT = GetField("DSDBM_DMR_CRYPTO_INDIVIDUAL_CALLS_DEFAULT");
			DSDBM_DMR_CRYPTO_GROUP_CALLS_DEFAULT = GetField("DSDBM_DMR_CRYPTO_GROUP_CALLS_DEFAULT");
			DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE = GetField("DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE");
		}
	}
}
