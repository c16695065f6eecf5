/*
 * Builds the emergency settings page, then removes the stealth tab when the messenger's tier type
 * is portable, or otherwise the play-search-alert checkbox from the cycling frame.
 */
namespace UI
{
    internal partial class usrctlEmergencyDMR : XPAUserControlBase
    {
        public usrctlEmergencyDMR()
        {
            // Must run first, because the removals below act on controls this call creates.
            InitializeComponent();
            if (XpaCore.TierTypeProperties.IsPortable(((Types.IMessenger)ProjectGlobals.TransformerInterface).TierType))
            {
                TabControl1.TabPages.Remove(_stealthTab);
            }
            else
            {
                fraEmergencyCycling.Controls.Remove(DSDBM_EMERGENCY_CYCLING_PLAY_SEARCH_ALERT);
            }
        }
    }
}
