/*
 * Builds the control's tabs, tone fields and navigator when constructed.
 */
namespace UI
{
	partial class usrctlDMRType99
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		public usrctlDMRType99()
		{
			// Every child field stays null until this call assigns it.
			InitializeComponent();
		}
	}
}
