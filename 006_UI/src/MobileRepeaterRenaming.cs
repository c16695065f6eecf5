/*
 * User control showing one frame of eleven editable text fields, all created and laid out by
 * InitializeComponent.
 */
namespace UI
{
    public partial class MobileRepeaterRenaming : System.Windows.Forms.UserControl
    {
        public MobileRepeaterRenaming()
        {
            InitializeComponent();
        }
    }
}
