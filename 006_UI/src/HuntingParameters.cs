/*
 * User control holding the trunked hunting fields that InitializeComponent builds; at run time it
 * removes three checkbox fields from the frame unless the current project tier type is P25 Phase
 * 2.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Garteno.Utilities;
using Types;
using XpaCore;
using Garteno.Utilities.Full;

namespace UI
{
    public partial class HuntingParameters : UserControl
    {
        public HuntingParameters()
        {
            InitializeComponent ();

            // Returning here skips the ProjectGlobals tier lookup, so the designer always shows
            // every field.
            if (ControlExtensions.IsInDesignMode(this))
            {
                return;
            }

            // Hide fields exclusive to P25P2 systems
            if (!TierTypeProperties.IsP25Phase2(ProjectGlobals.TransformerInterface.TierType))
            {
                // Removing a field from the frame's Controls stops it being shown; the field
                // object itself is still kept.
                _parameters.Controls.Remove(DSDBM_APCO_TRUNKED_FAST_HUNT_TO_ALWAYS_SITE);
                _parameters.Controls.Remove(DSDBM_APCO_TRUNKED_ABANDON_SITE_ON_UPLINK_FAILURE);
                _parameters.Controls.Remove(DSDBM_APCO_TRUNKED_REDUCE_SITE_AVOIDANCE_TIME);
            }
        }
    }
}
