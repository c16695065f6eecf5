/*
 * Calibration page with a read-only TCXO frequency field, trigger and instructions.
 */
using System.Windows.Forms;
using Types;
using XpaCore;

namespace UI
{
    partial class usrctlCalVCOModDeviation : XPAUserControlBase
    {
        public usrctlCalVCOModDeviation()
        {
            InitializeComponent();
        }
    }
}
