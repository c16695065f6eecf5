/*
 * Builds the channel editor, a tabbed set of bound fields, at construction.
 */
namespace UI
{
    internal partial class usrctlChannelsMulti : XPAUserControlBase
    {
        public usrctlChannelsMulti()
        {
            // Creates every child control; they are null until this runs.
            InitializeComponent();
        }
    }
}
