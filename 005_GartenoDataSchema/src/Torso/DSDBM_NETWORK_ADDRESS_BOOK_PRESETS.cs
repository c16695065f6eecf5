/*
 * Binds the network address book preset record set to its partition, and looks up a handle for
 * each named field once, in the constructor. The base class receives the fixed number 88 along
 * with the partition. The matching row type reads and writes individual records through these
 * readonly handles.
 */
using Garteno.DataSchema.Torso;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_NETWORK_ADDRESS_BOOK_PRESETS : DataSchemaItem<DSDBM_NETWORK_ADDRESS_BOOK_PRESETSRow>
    {
        /// <summary>
        /// Field DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_ID
        /// </summary>
        public readonly global::Types.IDbField DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_ID;
        /// <summary>
        /// Field DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ID
        /// </summary>
        public readonly global::Types.IDbField DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ID;
        /// <summary>
        /// Field DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_REF
        /// </summary>
        public readonly global::Types.IDbField DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_REF;
        /// <summary>
        /// Field DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_ID
        /// </summary>
        public readonly global::Types.IDbField DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_ID;

        /// <summary>
        /// CTOR
        /// </summary>
        /// <param name="partition">The partition to use</param>
        public DSDBM_NETWORK_ADDRESS_BOOK_PRESETS(global::Types.IDbPartition partition)
        : base(88, partition)
        {
            // Field names are passed as literal strings. Each one must equal both the stored
            // field's name and the member the row class dereferences.
            DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_ID = GetField("DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_ID");
            DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ID = GetField("DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ID");
            DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_REF = GetField("DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_REF");
            DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_ID = GetField("DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_ID");
        }
    }
}
