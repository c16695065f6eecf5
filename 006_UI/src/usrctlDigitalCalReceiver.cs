using System.Linq;
using System.Windows.Forms;
using Types;
using XpaCore;

namespace UI
{
    internal partial class usrctlDigitalCalReceiver : XPAUserControlBase
    {
        public usrctlDigitalCalReceiver()
        {
            InitializeComponent();

            // AM-5813 Digital Tuner Menu Items - XPA CAL Wizard screen FAILURE
            // The receiver cal step instructions make reference to a readback value of the signal level measured
            // under Receiver Cal in the Digital Model.  Radios in the Digital Model report this value in
            // a different place to those from the MultiBand model.  Only the instruction text is different.
            if(TierTypeProperties.IsMultiband(ProjectGlobals.TransformerInterface.TierType)) 
            {
                // This overrides the designer's GoToStepNumber of 11, so it must run after
                // InitializeComponent. Multiband radios get step 0, and every other tier type
                // keeps 11.
                FldCalInstructions1.GoToStepNumber = 0;
            }
        }
    }
}
