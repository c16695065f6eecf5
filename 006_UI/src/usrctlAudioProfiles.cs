using System.Collections.Generic;
using System.Windows.Forms;
using XpaCore;

namespace UI
{
    internal partial class usrctlAudioProfiles : XPAUserControlBase
    {
        #region Constructors and Destructor
        /// <summary>
        /// constructor
        /// </summary>
        public usrctlAudioProfiles()
        {
            // Controls must exist before the tier checks below can remove them.
            InitializeComponent();

            // Remove TPG/TPH only controls from other boards
            var tier = ProjectGlobals.TransformerInterface.TierType;

            if (!TierTypeProperties.IsTpgOrTph(tier))
            {
                // The whole transmit frame goes, so its noise cancellation field is never shown on
                // these boards.
                Controls.Remove(_txFrame);
            }

            // Remove P25 Phase 2 only controls from other boards
            if (!TierTypeProperties.IsP25Phase2(tier))
            {
                // Removing it from the flow panel lets the remaining equalisation fields close up
                // the gap.
                _rxEqualisationFlow.Controls.Remove(DSDBM_AUDIO_PROFILE_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE);
            }
        }
        #endregion
    }
}
