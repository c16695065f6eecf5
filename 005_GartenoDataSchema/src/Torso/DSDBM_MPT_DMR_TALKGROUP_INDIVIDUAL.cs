using Types;

namespace Garteno.DataSchema.Torso
{
    // Table declaration, record indexable by int32
    public class DSDBM_MPT_DMR_TALKGROUP_INDIVIDUAL : DataSchemaItem<DSDBM_MPT_DMR_TALKGROUP_INDIVIDUALRow>
    {
        #region DSDBM_MPT_DMR_TALKGROUP_INDIVIDUAL.DSDBM_TALKGROUP_INDIVIDUAL_PREFIX: Field, long-int, read-write
        /// <summary>
        /// Gets for the field DSDBM_TALKGROUP_INDIVIDUAL_PREFIX (read-write, long-int).
        /// </summary>
        public readonly IDbField DSDBM_TALKGROUP_INDIVIDUAL_PREFIX;
        #endregion

        #region DSDBM_MPT_DMR_TALKGROUP_INDIVIDUAL.DSDBM_TALKGROUP_INDIVIDUAL_IDENT: Field, long-int, read-write
        /// <summary>
        /// Gets for the field DSDBM_TALKGROUP_INDIVIDUAL_IDENT (read-write, long-int).
        /// </summary>
        public readonly IDbField DSDBM_TALKGROUP_INDIVIDUAL_IDENT;
        #endregion

        #region DSDBM_MPT_DMR_TALKGROUP_INDIVIDUAL.DSDBM_FIRST_ASSIGNMENT: Field, long-int, read-write
        /// <summary>
        /// Gets for the field DSDBM_FIRST_ASSIGNMENT (read-write, long-int).
        /// </summary>
        public readonly IDbField DSDBM_FIRST_ASSIGNMENT;
        #endregion

        #region DSDBM_MPT_DMR_TALKGROUP_INDIVIDUAL.DSDBM_ASSIGNMENT_COUNTS: Field, long-int, read-write
        /// <summary>
        /// Gets for the field DSDBM_ASSIGNMENT_COUNTS (read-write, long-int).
        /// </summary>
        public readonly IDbField DSDBM_ASSIGNMENT_COUNTS;
        #endregion

        #region Constructors
        /// <summary>
        /// Table number 173 selects this table in the partition and must match the schema.
        /// </summary>
        public DSDBM_MPT_DMR_TALKGROUP_INDIVIDUAL(IDbPartition partition) :
            base(173, partition)
        {
            // Each field is looked up by its exact schema name; the strings must match the schema
            // names letter for letter.
            DSDBM_TALKGROUP_INDIVIDUAL_PREFIX = GetField("DSDBM_TALKGROUP_INDIVIDUAL_PREFIX");
            DSDBM_TALKGROUP_INDIVIDUAL_IDENT = GetField("DSDBM_TALKGROUP_INDIVIDUAL_IDENT");
            DSDBM_FIRST_ASSIGNMENT = GetField("DSDBM_FIRST_ASSIGNMENT");
            DSDBM_ASSIGNMENT_COUNTS = GetField("DSDBM_ASSIGNMENT_COUNTS");
        }
        #endregion
    }
}
