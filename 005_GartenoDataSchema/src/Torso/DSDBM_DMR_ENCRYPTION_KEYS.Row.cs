using Types.Vector;

namespace Garteno.DataSchema.Torso
{
    // Table declaration, record indexable by int32
    public class DSDBM_DMR_ENCRYPTION_KEYSRow : Row<DSDBM_DMR_ENCRYPTION_KEYS>
    {
        #region DSDBM_DMR_ENCRYPTION_KEYS.DSDBM_DMR_CRYPTO_STATE: Field, enum-int, read-write
        /// <summary>
        /// Gets or sets the enum DSDBM_DMR_CRYPTO_STATE (read-write, enum-int) for the current record.
        /// </summary>
        public cpdmcr_cryptoKeyState_t DSDBM_DMR_CRYPTO_STATE
        {
            // Unchecked cast of the stored int to the key state enum.
            get => (cpdmcr_cryptoKeyState_t)Parent.DSDBM_DMR_CRYPTO_STATE.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DMR_CRYPTO_STATE.set_ValueLongUnsafe(RecordNumber, (int)value);
        }
        #endregion

        #region DSDBM_DMR_ENCRYPTION_KEYS.DSDBM_DMR_CRYPTO_KEY_ID: Field, long-int, read-write
        /// <summary>
        /// Gets or sets for the field DSDBM_DMR_CRYPTO_KEY_ID (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_DMR_CRYPTO_KEY_ID
        {
            get => Parent.DSDBM_DMR_CRYPTO_KEY_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DMR_CRYPTO_KEY_ID.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_DMR_ENCRYPTION_KEYS.DSDBM_DMR_CRYPTO_KEY_TYPE: Field, enum-int, read-write
        /// <summary>
        /// Gets or sets the enum DSDBM_DMR_CRYPTO_KEY_TYPE (read-write, enum-int) for the current record.
        /// </summary>
        public cpdmcr_cryptoKeyType_t DSDBM_DMR_CRYPTO_KEY_TYPE
        {
            get => (cpdmcr_cryptoKeyType_t)Parent.DSDBM_DMR_CRYPTO_KEY_TYPE.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DMR_CRYPTO_KEY_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value);
        }
        #endregion

        #region DSDBM_DMR_ENCRYPTION_KEYS.DSDBM_DMR_CRYPTO_KEY_DATA: Field, indeterminate-size list of long-int, read-write
        /// <summary>
        /// Gets or sets the read/write indeterminate-size list of long-int DSDBM_DMR_CRYPTO_KEY_DATA for the current record.
        /// </summary>
        public VLong DSDBM_DMR_CRYPTO_KEY_DATA
        {
            // Returns the number list held for this record; whether it is a copy is not settled
            // here, so write it back through the setter after a change.
            get => Parent.DSDBM_DMR_CRYPTO_KEY_DATA.get_ValueNumListUnsafe(RecordNumber);
            set => Parent.DSDBM_DMR_CRYPTO_KEY_DATA.set_ValueNumListUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_DMR_ENCRYPTION_KEYS.DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL: Field, long-string, read-write, virtual
        /// <summary>
        /// Gets or sets for the virtual field DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL (read-write, long-string) for the current record.
        /// </summary>
        public string DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL
        {
            // Virtual string form stored apart from the number list; nothing in this row keeps the
            // two in step.
            get => Parent.DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL.get_ValueStringUnsafe(RecordNumber);
            set => Parent.DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL.set_ValueStringUnsafe(RecordNumber, value);
        }
        #endregion
   }
}
