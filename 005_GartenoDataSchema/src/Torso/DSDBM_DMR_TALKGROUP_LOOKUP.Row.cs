
namespace Garteno.DataSchema.Torso
{
    // Table declaration, record indexable by int32
    public class DSDBM_DMR_TALKGROUP_LOOKUPRow : Row<DSDBM_DMR_TALKGROUP_LOOKUP>
    {
        #region DSDBM_DMR_TALKGROUP_LOOKUP.DSDBM_ASSIGNMENT_POINTER: Field, long-int, read-write
        /// <summary>
        /// Gets or sets for the field DSDBM_ASSIGNMENT_POINTER (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_ASSIGNMENT_POINTER
        {
            // Pointer to an assignment record, stored as a plain int with no check that the record
            // exists.
            get => Parent.DSDBM_ASSIGNMENT_POINTER.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ASSIGNMENT_POINTER.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion
   }
}
