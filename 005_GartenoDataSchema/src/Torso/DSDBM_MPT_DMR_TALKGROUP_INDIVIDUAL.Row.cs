using Types;

namespace Garteno.DataSchema.Torso
{
    // Table declaration, record indexable by int32
    public class DSDBM_MPT_DMR_TALKGROUP_INDIVIDUALRow : Row<DSDBM_MPT_DMR_TALKGROUP_INDIVIDUAL>
    {
        #region DSDBM_MPT_DMR_TALKGROUP_INDIVIDUAL.DSDBM_TALKGROUP_INDIVIDUAL_PREFIX: Field, long-int, read-write
        /// <summary>
        /// Gets or sets for the field DSDBM_TALKGROUP_INDIVIDUAL_PREFIX (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_TALKGROUP_INDIVIDUAL_PREFIX
        {
            get => Parent.DSDBM_TALKGROUP_INDIVIDUAL_PREFIX.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_TALKGROUP_INDIVIDUAL_PREFIX.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_MPT_DMR_TALKGROUP_INDIVIDUAL.DSDBM_TALKGROUP_INDIVIDUAL_IDENT: Field, long-int, read-write
        /// <summary>
        /// Gets or sets for the field DSDBM_TALKGROUP_INDIVIDUAL_IDENT (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_TALKGROUP_INDIVIDUAL_IDENT
        {
            get => Parent.DSDBM_TALKGROUP_INDIVIDUAL_IDENT.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_TALKGROUP_INDIVIDUAL_IDENT.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_MPT_DMR_TALKGROUP_INDIVIDUAL.DSDBM_FIRST_ASSIGNMENT: Field, long-int, read-write
        /// <summary>
        /// Gets or sets for the field DSDBM_FIRST_ASSIGNMENT (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_FIRST_ASSIGNMENT
        {
            // Record number of the first assignment; it is read together with the assignment
            // count.
            get => Parent.DSDBM_FIRST_ASSIGNMENT.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_FIRST_ASSIGNMENT.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_MPT_DMR_TALKGROUP_INDIVIDUAL.DSDBM_ASSIGNMENT_COUNTS: Field, long-int, read-write
        /// <summary>
        /// Gets or sets for the field DSDBM_ASSIGNMENT_COUNTS (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_ASSIGNMENT_COUNTS
        {
            // Number of assignments counted from DSDBM_FIRST_ASSIGNMENT; keep both in step when
            // editing either.
            get => Parent.DSDBM_ASSIGNMENT_COUNTS.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ASSIGNMENT_COUNTS.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion
   }
}
