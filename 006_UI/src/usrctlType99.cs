/*
 * Builds the control by running the designer setup of its tone fields.
 */
namespace UI
{
	internal partial class usrctlType99 : XPAUserControlBase
	{
		[System.Diagnostics.DebuggerNonUserCode()]
		public usrctlType99()
		{
			// Until this runs, the frames and fields stay null.
			InitializeComponent();
		}
	}
}
