/*
 * Binds three named fields of one schema item to readonly handles. The constructor passes 1337 and
 * the partition to DataSchemaItem, then looks up each field once by its string name.
 */
using Types;
using Types.Vector;
namespace Garteno.DataSchema.Torso {
    public class DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS_VIRTUAL : DataSchemaItem<DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS_VIRTUALRow> {
        public readonly IDbField DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID;
        public readonly IDbField DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_ID;
        public readonly IDbField DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_TYPE;
        /// <summary>
        /// The base constructor runs first. Each GetField string must match a field name,
        /// independent of the C# identifiers.
        /// </summary>
        public DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS_VIRTUAL(IDbPartition partition) : base(1337, partition) {
            DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID = GetField("DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID");
            DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_ID = GetField("DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_ID");
            DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_TYPE = GetField("DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_TYPE");
        }
    }
}
