/*
 * Builds the user control; its fields are created and laid out by InitializeComponent in the other
 * partial part.
 */
using System.Windows.Forms;


namespace UI.GlobalUI
{
    public partial class EmergencyAndDuressFunctionKeyOptions : System.Windows.Forms.UserControl
    {
        public EmergencyAndDuressFunctionKeyOptions()
        {
            // The child fields stay null until this call creates them and applies their resources.
            InitializeComponent();
        }
    }
}
