/*
 * Calibration page holding only a trigger and its instruction text.
 */
using System.Windows.Forms;
using Types;
using XpaCore;

namespace UI
{
    partial class usrctlMoveSense : XPAUserControlBase
    {
        public usrctlMoveSense()
        {
            InitializeComponent();
        }
    }
}
