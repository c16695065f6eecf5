/*
 * User control whose mixed mode scan frame and two fields are built by InitializeComponent.
 */
using System.Windows.Forms;

namespace UI
{
    public partial class MixedModeScanGlobals : UserControl
    {
        public MixedModeScanGlobals()
        {
            InitializeComponent();
        }
    }
}
