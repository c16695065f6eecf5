/*
 * User control showing three frames of editable text fields, all created and laid out by
 * InitializeComponent.
 */
namespace UI
{
    public partial class LocationRenaming : System.Windows.Forms.UserControl
    {
        public LocationRenaming()
        {
            InitializeComponent();
        }
    }
}
