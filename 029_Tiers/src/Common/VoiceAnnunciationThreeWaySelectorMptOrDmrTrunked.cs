/*
 * Binds the three-way selector annunciation to the trunked virtual portable network table, reading
 * each row's DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED value; base scan-state lookups still read
 * DSDBM_PORTABLE.
 */
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;

namespace Tiers.Common
{
    public class VoiceAnnunciationThreeWaySelectorMptOrDmrTrunked : VoiceAnnunciationThreeWaySelector<DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED, DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKEDRow>
    {
        public VoiceAnnunciationThreeWaySelectorMptOrDmrTrunked()
        {
            this.ItemGetter = (IProvider provider) => provider.Torso().DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED;
            this.ThreeWayAssignmentTypeGetter = (DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKEDRow row) => row.DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED;
            // Names the same column the getter reads; keep the two in step.
            this.ThreeWayAssignmentTypeUiid = "DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED";
        }
    }
}
