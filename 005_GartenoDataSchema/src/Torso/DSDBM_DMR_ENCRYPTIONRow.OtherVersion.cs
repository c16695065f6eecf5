/*
 * Gives typed access to one record of the DSDBM_DMR_ENCRYPTION table by routing each property
 * through the parent's field handle at this row's RecordNumber. Flags are cast to dsdbm_enable_t,
 * the two call-default columns to dsdbm_dmrTxRxEncrDef_t, and ids stay Int32. The row itself holds
 * no values, so every read reflects the table's current contents.
 */
using System;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_DMR_ENCRYPTIONRow : Row<DSDBM_DMR_ENCRYPTION>
    {
        /// <summary>
        /// The network id is a raw integer, and nothing here checks it against any other table.
        /// </summary>
        public Int32 DSDBM_DMR_CRYPTO_NETWORK_ID
        {
            get { return Parent.DSDBM_DMR_CRYPTO_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_CRYPTO_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public dsdbm_enable_t DSDBM_DMR_CRYPTO_ENABLE
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_CRYPTO_ENABLE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_CRYPTO_ENABLE.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        /// <summary>
        /// The key id and key reference are separate integer columns, each read and written
        /// independently of the other and of DSDBM_DMR_CRYPTO_ENABLE.
        /// </summary>
        public Int32 DSDBM_DMR_CRYPTO_NETWORK_KEY_ID
        {
            get { return Parent.DSDBM_DMR_CRYPTO_NETWORK_KEY_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_CRYPTO_NETWORK_KEY_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public Int32 DSDBM_DMR_CRYPTO_NETWORK_KEY_REF
        {
            get { return Parent.DSDBM_DMR_CRYPTO_NETWORK_KEY_REF.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_CRYPTO_NETWORK_KEY_REF.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// This cast, like every enum cast in this class, accepts any stored integer. A value
        /// outside the named members of dsdbm_enable_t comes back unchanged rather than failing.
        /// </summary>
        public dsdbm_enable_t DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        public dsdbm_enable_t DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        public dsdbm_enable_t DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        /// <summary>
        /// The individual and group call defaults share dsdbm_dmrTxRxEncrDef_t but occupy separate
        /// columns. The setter stores the enum's numeric value, so renumbering that enum changes
        /// how existing stored values are read back.
        /// </summary>
        public dsdbm_dmrTxRxEncrDef_t DSDBM_DMR_CRYPTO_INDIVIDUAL_CALLS_DEFAULT
        {
            get { return (dsdbm_dmrTxRxEncrDef_t)Parent.DSDBM_DMR_CRYPTO_INDIVIDUAL_CALLS_DEFAULT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_CRYPTO_INDIVIDUAL_CALLS_DEFAULT.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        public dsdbm_dmrTxRxEncrDef_t DSDBM_DMR_CRYPTO_GROUP_CALLS_DEFAULT
        {
            get { return (dsdbm_dmrTxRxEncrDef_t)Parent.DSDBM_DMR_CRYPTO_GROUP_CALLS_DEFAULT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_CRYPTO_GROUP_CALLS_DEFAULT.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        public dsdbm_enable_t DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }
    }
}
