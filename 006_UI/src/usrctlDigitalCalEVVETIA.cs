/*
 * Calibration page with an editable supply reference field, trigger and instructions.
 */
using System.Windows.Forms;
using Types;
using XpaCore;

namespace UI
{
    partial class usrctlDigitalCalEVVETIA : XPAUserControlBase
    {
        public usrctlDigitalCalEVVETIA()
        {
            InitializeComponent();
        }
    }
}
