/*
 * Maps the roamable system assignments table, where each record carries a profile ID, a system
 * pointer, a system ID and an assignment type. The constructor resolves the four fields by name,
 * and Columns repeats those names for registration by name. The row class reads and writes the
 * fields per record at RecordNumber.
 */
using System;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS : DataSchemaItem<DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTSRow>
    {
        public readonly Types.IDbField DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID;
        public readonly Types.IDbField DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_POINTER;
        public readonly Types.IDbField DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_TYPE;
        public readonly Types.IDbField DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_ID;

        /// <summary>
        /// The field names of this table, for registrations by uiid.
        /// </summary>
        public static class Columns
        {
            /// <summary>
            /// These constant values match the constructor's GetField strings but are not used by
            /// it, so both must change together.
            /// </summary>
            public const string DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID = "DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID";
            public const string DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_POINTER = "DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_POINTER";
            public const string DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_TYPE = "DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_TYPE";
            public const string DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_ID = "DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_ID";
        }
    
        /// <summary>
        /// 226 is passed to the base constructor along with the partition. Each of the four names
        /// must exist in the stored schema, because the row accessors dereference the fields
        /// without checks.
        /// </summary>
        public DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS(Types.IDbPartition partition)
            : base(226, partition)
        {
            DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID = GetField("DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID");
            DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_POINTER = GetField("DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_POINTER");
            DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_TYPE = GetField("DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_TYPE");
            DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_ID = GetField("DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_ID");
        }
    }
    
    public class DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTSRow : Row<DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS>
    {
        public Int32 DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID { get { return Parent.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// A system pointer and a system ID are both stored per record. This class sets neither
        /// from the other, so code that edits one must keep the other consistent itself.
        /// </summary>
        public Int32 DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_POINTER { get { return Parent.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_POINTER.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_POINTER.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// The assignment type is stored as an integer and cast to the enum without validation.
        /// </summary>
        public DataSchema.cpapcv_apcoTrunkingRoaming_t DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_TYPE { get { return (DataSchema.cpapcv_apcoTrunkingRoaming_t) (Parent.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_TYPE.get_ValueLongUnsafe(RecordNumber)); } set { Parent.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_TYPE.set_ValueLongUnsafe(RecordNumber, (int) value); } }
        public Int32 DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_ID { get { return Parent.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_ID.set_ValueLongUnsafe(RecordNumber, value); } }
    }
}
