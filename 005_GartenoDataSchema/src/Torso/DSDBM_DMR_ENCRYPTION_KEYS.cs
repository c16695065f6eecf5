using Types;

namespace Garteno.DataSchema.Torso
{
    // Table declaration, record indexable by int32
    public class DSDBM_DMR_ENCRYPTION_KEYS : DataSchemaItem<DSDBM_DMR_ENCRYPTION_KEYSRow>
    {
        #region DSDBM_DMR_ENCRYPTION_KEYS.DSDBM_DMR_CRYPTO_STATE: Field, enum-int, read-write
        /// <summary>
        /// Gets for the field DSDBM_DMR_CRYPTO_STATE (read-write, enum-int).
        /// </summary>
        public readonly IDbField DSDBM_DMR_CRYPTO_STATE;
        #endregion

        #region DSDBM_DMR_ENCRYPTION_KEYS.DSDBM_DMR_CRYPTO_KEY_ID: Field, long-int, read-write
        /// <summary>
        /// Gets for the field DSDBM_DMR_CRYPTO_KEY_ID (read-write, long-int).
        /// </summary>
        public readonly IDbField DSDBM_DMR_CRYPTO_KEY_ID;
        #endregion

        #region DSDBM_DMR_ENCRYPTION_KEYS.DSDBM_DMR_CRYPTO_KEY_TYPE: Field, enum-int, read-write
        /// <summary>
        /// Gets for the field DSDBM_DMR_CRYPTO_KEY_TYPE (read-write, enum-int).
        /// </summary>
        public readonly IDbField DSDBM_DMR_CRYPTO_KEY_TYPE;
        #endregion

        #region DSDBM_DMR_ENCRYPTION_KEYS.DSDBM_DMR_CRYPTO_KEY_DATA: Field, indeterminate-size list of long-int, read-write
        /// <summary>
        /// Gets for the field DSDBM_DMR_CRYPTO_KEY_DATA (read-write, indeterminate-size list of long-int).
        /// </summary>
        public readonly IDbField DSDBM_DMR_CRYPTO_KEY_DATA;
        #endregion

        #region DSDBM_DMR_ENCRYPTION_KEYS.DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL: Field, long-string, read-write, virtual
        /// <summary>
        /// Gets for the field DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL (read-write, long-string).
        /// </summary>
        public readonly IDbField DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL;
        #endregion

        #region Constructors
        /// <summary>
        /// Table number 179 selects the encryption key table in the partition and must match the
        /// schema.
        /// </summary>
        public DSDBM_DMR_ENCRYPTION_KEYS(IDbPartition partition) :
            base(179, partition)
        {
            DSDBM_DMR_CRYPTO_STATE = GetField("DSDBM_DMR_CRYPTO_STATE");
            DSDBM_DMR_CRYPTO_KEY_ID = GetField("DSDBM_DMR_CRYPTO_KEY_ID");
            DSDBM_DMR_CRYPTO_KEY_TYPE = GetField("DSDBM_DMR_CRYPTO_KEY_TYPE");
            // The key data is a list of numbers, and a separate virtual string field sits beside
            // it; both are looked up by name here.
            DSDBM_DMR_CRYPTO_KEY_DATA = GetField("DSDBM_DMR_CRYPTO_KEY_DATA");
            DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL = GetField("DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL");
        }
        #endregion
    }
}
