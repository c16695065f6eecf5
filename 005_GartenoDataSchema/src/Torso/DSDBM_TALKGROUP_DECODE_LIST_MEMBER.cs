/*
 * Binds the talkgroup decode list member record set to its partition, passing the fixed number 90
 * to the base. It looks up a readonly handle for each of its named fields once, in the
 * constructor, for the row class to use.
 */
using Garteno.DataSchema.Torso;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_TALKGROUP_DECODE_LIST_MEMBER : DataSchemaItem<DSDBM_TALKGROUP_DECODE_LIST_MEMBERRow>
    {
        /// <summary>
        /// Field DSDBM_TALKGROUP_DECODE_LIST_MEMBER_LIST_ID
        /// </summary>
        public readonly global::Types.IDbField DSDBM_TALKGROUP_DECODE_LIST_MEMBER_LIST_ID;
        /// <summary>
        /// Field DSDBM_TALKGROUP_DECODE_LIST_MEMBER_ID
        /// </summary>
        public readonly global::Types.IDbField DSDBM_TALKGROUP_DECODE_LIST_MEMBER_ID;
        /// <summary>
        /// Field DSDBM_TALKGROUP_DECODE_LIST_MEMBER_POINTER
        /// </summary>
        public readonly global::Types.IDbField DSDBM_TALKGROUP_DECODE_LIST_MEMBER_POINTER;

        /// <summary>
        /// CTOR
        /// </summary>
        /// <param name="partition">The partition to use</param>
        public DSDBM_TALKGROUP_DECODE_LIST_MEMBER(global::Types.IDbPartition partition)
        : base(90, partition)
        {
            // Each literal must match the stored field's name exactly. The row class reaches these
            // handles by member name, so a rename has to change both.
            DSDBM_TALKGROUP_DECODE_LIST_MEMBER_LIST_ID = GetField("DSDBM_TALKGROUP_DECODE_LIST_MEMBER_LIST_ID");
            DSDBM_TALKGROUP_DECODE_LIST_MEMBER_ID = GetField("DSDBM_TALKGROUP_DECODE_LIST_MEMBER_ID");
            DSDBM_TALKGROUP_DECODE_LIST_MEMBER_POINTER = GetField("DSDBM_TALKGROUP_DECODE_LIST_MEMBER_POINTER");
        }
    }
}
