/*
 * Exposes one DSDBM_DMR_ENCRYPTION record as properties that read and write the parent table's
 * field handles at this.RecordNumber, so the row carries no values of its own. Enable flags map to
 * dsdbm_enable_t, the individual and group call defaults map to cpdmcr_cryptoDefaultEnable_t, and
 * identifiers stay Int32. Every property names a field declared on DSDBM_DMR_ENCRYPTION and bound
 * in its constructor.
 */
using System;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_DMR_ENCRYPTIONRow
            : Row<DSDBM_DMR_ENCRYPTION>
    {
        /// <summary>
        /// Reads go to the parent each time, so a write through another row object with the same
        /// Parent and RecordNumber is seen here immediately.
        /// </summary>
        public Int32 DSDBM_DMR_CRYPTO_NETWORK_ID
        {
            get { return Parent.DSDBM_DMR_CRYPTO_NETWORK_ID.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_DMR_CRYPTO_NETWORK_ID.set_ValueLongUnsafe(this.RecordNumber, value); }
        }

        /// <summary>
        /// The enum cast does not validate the stored integer, so unexpected values survive the
        /// round trip as unnamed dsdbm_enable_t values.
        /// </summary>
        public  dsdbm_enable_t DSDBM_DMR_CRYPTO_ENABLE
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_DMR_CRYPTO_ENABLE.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_DMR_CRYPTO_ENABLE.set_ValueLongUnsafe(this.RecordNumber, (Int32) value); }
        }

        public Int32 DSDBM_DMR_CRYPTO_NETWORK_KEY_ID
        {
            get { return Parent.DSDBM_DMR_CRYPTO_NETWORK_KEY_ID.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_DMR_CRYPTO_NETWORK_KEY_ID.set_ValueLongUnsafe(this.RecordNumber, value); }
        }

        /// <summary>
        /// The key reference is stored independently of the key id above, and nothing here keeps
        /// the two consistent.
        /// </summary>
        public Int32 DSDBM_DMR_CRYPTO_NETWORK_KEY_REF
        {
            get { return Parent.DSDBM_DMR_CRYPTO_NETWORK_KEY_REF.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_DMR_CRYPTO_NETWORK_KEY_REF.set_ValueLongUnsafe(this.RecordNumber, value); }
        }

        public  dsdbm_enable_t DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN.set_ValueLongUnsafe(this.RecordNumber, (Int32) value); }
        }

        public  dsdbm_enable_t DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING.set_ValueLongUnsafe(this.RecordNumber, (Int32) value); }
        }

        public  dsdbm_enable_t DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING.set_ValueLongUnsafe(this.RecordNumber, (Int32) value); }
        }

        /// <summary>
        /// Call defaults are stored as the numeric value of cpdmcr_cryptoDefaultEnable_t, so the
        /// table holds whatever integer that enum assigns. The group default below uses its own
        /// column with the same mapping.
        /// </summary>
        public  cpdmcr_cryptoDefaultEnable_t DSDBM_DMR_CRYPTO_INDIVIDUAL_CALLS_DEFAULT
        {
            get { return (cpdmcr_cryptoDefaultEnable_t) Parent.DSDBM_DMR_CRYPTO_INDIVIDUAL_CALLS_DEFAULT.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_DMR_CRYPTO_INDIVIDUAL_CALLS_DEFAULT.set_ValueLongUnsafe(this.RecordNumber, (Int32) value); }
        }

        public  cpdmcr_cryptoDefaultEnable_t DSDBM_DMR_CRYPTO_GROUP_CALLS_DEFAULT
        {
            get { return (cpdmcr_cryptoDefaultEnable_t) Parent.DSDBM_DMR_CRYPTO_GROUP_CALLS_DEFAULT.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_DMR_CRYPTO_GROUP_CALLS_DEFAULT.set_ValueLongUnsafe(this.RecordNumber, (Int32) value); }
        }

        /// <summary>
        /// This property needs a field of the same name on DSDBM_DMR_ENCRYPTION to compile, and any
        /// property added here needs a matching field bound in that constructor.
        /// </summary>
        public  dsdbm_enable_t DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE.get_ValueLongUnsafe(this.RecordNumber); }
            set { Parent.DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE.set_ValueLongUnsafe(this.RecordNumber, (Int32) value); }
        }
    }
}
