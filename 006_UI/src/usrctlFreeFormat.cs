/*
 * Builds four tab pages, each holding an editable grid, plus a page navigator.
 */
namespace UI
{
	internal partial class usrctlFreeFormat : XPAUserControlBase
	{
		[System.Diagnostics.DebuggerNonUserCode]
		public usrctlFreeFormat()
		{
			InitializeComponent();
		}
	}
}
