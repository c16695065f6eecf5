/*
 * A user control whose group box of combo and checkbox fields comes entirely from
 * InitializeComponent.
 */
using System.Windows.Forms;

namespace UI.GlobalUI
{
    public partial class RadioLogging : UserControl
    {
        public RadioLogging()
        {
            InitializeComponent();
        }
    }
}
