using System.Collections.Generic;
using System.Windows.Forms;

using XpaCore;

using Garteno.DataSchema;
using Garteno.XpaPublicInterface;

using Types;

namespace UI
{
    partial class usrctlCalTxPowerControl : XPAUserControlBase
    {
        /// <summary>
        /// Initializes the Tx power control calibration page
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlCalTxPowerControl()
        {
            // InitializeComponent must run first, since the VH controls are only in fldFrame2
            // after it and removing earlier would do nothing.
            InitializeComponent();

            // Remove the VH items unless the subband supports them. Only the server data set has the
            // subband lookup; standalone has none.
            if (ProjectGlobals.TransformerInterface.DoesFieldExist("DSDBM_PCA_FIELD_SUBBAND"))
            {
                // get the subband
                pcapps_radiobands_t radioband =
                    (pcapps_radiobands_t)ProjectGlobals.TransformerInterface.GetValueByUIID("DSDBM_PCA_FIELD_SUBBAND");

                // The raw UI value is cast to the band enum; an unmatched number is handled by
                // default.
                switch (radioband)
                {
                    // all other bands have no VH parameters
                    case pcapps_radiobands_t.PCAPPS_RADIOBANDS_VHF:
                    case pcapps_radiobands_t.PCAPPS_RADIOBANDS_150:
                    case pcapps_radiobands_t.PCAPPS_RADIOBANDS_450:
                    // Any band not listed falls to default, so a new subband value gets the VH
                    // controls removed until it is added to the UHF/800/700 group.
                    default:
                        // remove the VH parameters from the form by removing the
                        // VH controls from the frame
                        fldFrame2.Controls.Remove(TxPwrTargetPwrVH);
                        // Removal only detaches the controls from the frame; they stay allocated
                        // and are still disposed with the form's designer fields.
                        fldFrame2.Controls.Remove(TxPwrDACSliderVH);
                        fldFrame2.Controls.Remove(TxPwrCurrentValVH);
                        break;

                    // these bands have VH parameters.
                    case pcapps_radiobands_t.PCAPPS_RADIOBANDS_UHF:
                    case pcapps_radiobands_t.PCAPPS_RADIOBANDS_800:
                    case pcapps_radiobands_t.PCAPPS_RADIOBANDS_700:
                        break;
                }
            }
            else // standalone has no VH parameters
            {
                // remove the VH parameters from the form by removing the
                // VH controls from the frame
                fldFrame2.Controls.Remove(TxPwrTargetPwrVH);
                // Standalone has no subband lookup, so VH is always hidden there.
                fldFrame2.Controls.Remove(TxPwrDACSliderVH);
                fldFrame2.Controls.Remove(TxPwrCurrentValVH);
            }
        }
    }
}
