using Types;

namespace Garteno.DataSchema.Torso
{
    // Table declaration, record indexable by int32
    public class DSDBM_DMR_TALKGROUP_LOOKUP : DataSchemaItem<DSDBM_DMR_TALKGROUP_LOOKUPRow>
    {
        #region DSDBM_DMR_TALKGROUP_LOOKUP.DSDBM_ASSIGNMENT_POINTER: Field, long-int, read-write
        /// <summary>
        /// Gets for the field DSDBM_ASSIGNMENT_POINTER (read-write, long-int).
        /// </summary>
        public readonly IDbField DSDBM_ASSIGNMENT_POINTER;
        #endregion

        #region Constructors
        /// <summary>
        /// Table number 174 selects this table in the partition and must match the schema.
        /// </summary>
        public DSDBM_DMR_TALKGROUP_LOOKUP(IDbPartition partition) :
            base(174, partition)
        {
            DSDBM_ASSIGNMENT_POINTER = GetField("DSDBM_ASSIGNMENT_POINTER");
        }
        #endregion
    }
}
