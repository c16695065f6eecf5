/*
 * Constructs the trunked selectors control by building its designer-defined tab pages and fields.
 */
namespace UI {
    public partial class usrctlTrunkedSelectors: XPAUserControlBase 
    {
        public usrctlTrunkedSelectors()
        {
            // All child field controls stay null until this call assigns them.
            InitializeComponent();
        }

    }
}
