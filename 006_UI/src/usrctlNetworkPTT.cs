/*
 * Constructs the settings control, whose fields come from the designer partial.
 */
namespace UI
{
    internal partial class usrctlNetworkPTT : XPAUserControlBase
    {
        public usrctlNetworkPTT()
        {
            // Must run first; it creates and arranges every child field.
            InitializeComponent();
        }
    }
}
