/*
 * Binds the channel address book preset record set to its storage partition, and looks up a handle
 * for each of its named fields once, in the constructor. The base class receives the partition
 * together with the fixed number 87. The handles are kept in readonly public fields, and the
 * matching row type reads and writes single records through them. Nothing here holds field values
 * itself.
 */
using Garteno.DataSchema.Torso;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// The generic argument ties this schema item to its row class. That class's properties reach
    /// back through Parent to the field handles declared below.
    /// </summary>
    public class DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS : DataSchemaItem<DSDBM_CHANNEL_ADDRESS_BOOK_PRESETSRow>
    {
        /// <summary>
        /// Field DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_REF
        /// </summary>
        public readonly global::Types.IDbField DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_REF;
        /// <summary>
        /// Field DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ID
        /// </summary>
        public readonly global::Types.IDbField DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ID;
        /// <summary>
        /// Field DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_REF
        /// </summary>
        public readonly global::Types.IDbField DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_REF;
        /// <summary>
        /// Field DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID
        /// </summary>
        public readonly global::Types.IDbField DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID;
        /// <summary>
        /// Field DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_NUMBER
        /// </summary>
        public readonly global::Types.IDbField DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_NUMBER;
        /// <summary>
        /// Field DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_ID
        /// </summary>
        public readonly global::Types.IDbField DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_ID;

        /// <summary>
        /// CTOR
        /// </summary>
        /// <param name="partition">The partition to use</param>
        public DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS(global::Types.IDbPartition partition)
        : base(87, partition)
        {
            // Each lookup passes the field name as a literal string. Renaming a field therefore
            // means changing the member, this string and the matching row property together, or
            // the row property and the handle fall out of step.
            DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_REF = GetField("DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_REF");
            DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ID = GetField("DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ID");
            DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_REF = GetField("DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_REF");
            DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID = GetField("DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID");
            DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_NUMBER = GetField("DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_NUMBER");
            DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_ID = GetField("DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_ID");
        }
    }
}
