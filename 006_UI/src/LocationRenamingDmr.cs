/*
 * User control hosting three frames, each with one text field, all set up by InitializeComponent.
 */
namespace UI
{
    public partial class LocationRenamingDmr : System.Windows.Forms.UserControl
    {
        public LocationRenamingDmr()
        {
            InitializeComponent();
        }
    }
}
