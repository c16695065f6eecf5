/*
 * Reads and writes one record of DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS_VIRTUAL. Each
 * property forwards RecordNumber to the handle of the same name on Parent. Two are plain int; the
 * assignment type is cast to and from an enum.
 */
using Types;
using Types.Vector;
namespace Garteno.DataSchema.Torso {
    public class DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS_VIRTUALRow : Row<DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS_VIRTUAL> {
        public int DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID {
            get => Parent.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value);
        }

        public int DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_ID {
            get => Parent.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_ID.set_ValueLongUnsafe(RecordNumber, value);
        }

        public cpapcv_apcoTrunkingRoaming_t DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_TYPE {
            // The int-to-enum cast does not validate. A stored number with no member of
            // cpapcv_apcoTrunkingRoaming_t comes back as an undeclared value instead of failing.
            get => (cpapcv_apcoTrunkingRoaming_t)Parent.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_TYPE.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value);
        }


    }
}
