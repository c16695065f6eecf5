/*
 * Binds the three-way selector annunciation to the DSDBM_PORTABLE table, reading each row's
 * DSDBM_3WAY_SELECTOR_ASSIGNMENT value.
 */
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;

namespace Tiers.Common
{
    public class VoiceAnnunciationThreeWaySelectorConvOrP25 : VoiceAnnunciationThreeWaySelector<DSDBM_PORTABLE, DSDBM_PORTABLERow>
    {
        public VoiceAnnunciationThreeWaySelectorConvOrP25()
        {
            this.ItemGetter = (IProvider provider) => provider.Torso().DSDBM_PORTABLE;
            this.ThreeWayAssignmentTypeGetter = (DSDBM_PORTABLERow row) => row.DSDBM_3WAY_SELECTOR_ASSIGNMENT;
            // Same column name as the getter above reads; keep the two in step.
            this.ThreeWayAssignmentTypeUiid = "DSDBM_3WAY_SELECTOR_ASSIGNMENT";
        }
    }
}
