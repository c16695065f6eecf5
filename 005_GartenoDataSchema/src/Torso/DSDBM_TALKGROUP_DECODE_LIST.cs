/*
 * Binds the talkgroup decode list record set to its partition, passing the fixed number 89 to the
 * base, and resolves its field handles by name once, in the constructor. The row class reads three
 * of these fields as integers and the label field as a string.
 */
using Garteno.DataSchema.Torso;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_TALKGROUP_DECODE_LIST : DataSchemaItem<DSDBM_TALKGROUP_DECODE_LISTRow>
    {
        /// <summary>
        /// Field DSDBM_TALKGROUP_DECODE_LIST_NETWORK_ID
        /// </summary>
        public readonly global::Types.IDbField DSDBM_TALKGROUP_DECODE_LIST_NETWORK_ID;
        /// <summary>
        /// Field DSDBM_TALKGROUP_DECODE_LIST_ID
        /// </summary>
        public readonly global::Types.IDbField DSDBM_TALKGROUP_DECODE_LIST_ID;
        /// <summary>
        /// Field DSDBM_TALKGROUP_DECODE_LIST_LABEL_POINTER
        /// </summary>
        public readonly global::Types.IDbField DSDBM_TALKGROUP_DECODE_LIST_LABEL_POINTER;
        /// <summary>
        /// Field DSDBM_TALKGROUP_DECODE_LIST_LABEL
        /// </summary>
        public readonly global::Types.IDbField DSDBM_TALKGROUP_DECODE_LIST_LABEL;

        /// <summary>
        /// CTOR
        /// </summary>
        /// <param name="partition">The partition to use</param>
        public DSDBM_TALKGROUP_DECODE_LIST(global::Types.IDbPartition partition)
        : base(89, partition)
        {
            DSDBM_TALKGROUP_DECODE_LIST_NETWORK_ID = GetField("DSDBM_TALKGROUP_DECODE_LIST_NETWORK_ID");
            DSDBM_TALKGROUP_DECODE_LIST_ID = GetField("DSDBM_TALKGROUP_DECODE_LIST_ID");
            DSDBM_TALKGROUP_DECODE_LIST_LABEL_POINTER = GetField("DSDBM_TALKGROUP_DECODE_LIST_LABEL_POINTER");
            // The row class reads and writes this label handle through the string accessors rather
            // than the integer ones.
            DSDBM_TALKGROUP_DECODE_LIST_LABEL = GetField("DSDBM_TALKGROUP_DECODE_LIST_LABEL");
        }
    }
}
