/*
 * Builds a panel of voice-announcement settings, then trims it to the radio tier taken from the
 * global transformer interface. The designer creates every group, and the constructor removes the
 * battery and selector groups for non-portable tiers, the trunked group for non-DMR tiers, and the
 * shutdown fields for mobile tiers.
 */
using System.Windows.Forms;
using Types;
using XpaCore;

namespace UI
{
    public partial class VoiceAnnunciationUIPreferences : UserControl
    {
        public VoiceAnnunciationUIPreferences()
        {
            InitializeComponent();

            // Without an interface the tier is unknown, so every group stays.
            if (ProjectGlobals.TransformerInterface == null)
            {
                return;
            }
            var tierType = ((IMessenger)
                ProjectGlobals.TransformerInterface).TierType;
            if (!TierTypeProperties.IsPortable(tierType))
            {
                _mainFlowLayout.Controls.Remove(_batteryLevelSettings);
                _mainFlowLayout.Controls.Remove(_3WaySelectorSettings);
            }

            if (!TierTypeProperties.IsDmr(tierType))
            {
                _mainFlowLayout.Controls.Remove(_mptDmrTrunkedAnnunciationSettings);
            }

            if(TierTypeProperties.IsMobile(tierType))
            {
                // Radio Shutdown mode is not supported in Mobiles and must be removed
                _voiceAnnunciationFrame.Controls.Remove(DSDBM_RADIO_SHUTDOWN_VA_FILENAME);
                _voiceAnnunciationFrame.Controls.Remove(DSDBM_SHUTDOWN_ANNUNCIATION_VOLUMELEVEL);
                _voiceAnnunciationFrame.Controls.Remove(DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN);
                // Shrinks the frame by 32 pixels to take up the space left by the three removed
                // shutdown fields.
                _voiceAnnunciationFrame.Height -= 32;
            }
        }
    }
}
