/*
 * Builds the emergency settings page from the designer layout, then trims it to the current tier
 * type; the two send-cancel controls share one field ID, and exactly one of them is kept.
 */
using System.Windows.Forms;
using Types;
using Garteno.DataSchema;

#pragma warning disable 1591

namespace UI
{
	internal partial class usrctlEmergencyAPCO : XPAUserControlBase
    {
        public usrctlEmergencyAPCO()
            : base()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            // Must follow InitializeComponent, because the controls removed or moved here are
            // created there.
            if (!XpaCore.TierTypeProperties.IsP25Phase2(ProjectGlobals.TransformerInterface.TierType))
            {
                _activationFrame.Controls.Remove(DSDBM_SEND_LOCATION_BEFORE_EMERGENCY);
                // Copies coordinates from controls in another frame; Location is relative to each
                // control's own parent.
                EmergencyEnabled.Location = StealthFalsePowerdown.Location;
                DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED.Location = fldchkStealthtoggleCycling.Location;
                _postEmergencyFrame.Controls.Remove(DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Combo);
                _postEmergencyFrame.Controls.Remove(DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN);
            }
            else
            {
                _postEmergencyFrame.Controls.Remove(DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Tickbox);
            }
        }   
    }
}
#pragma warning restore 1591
