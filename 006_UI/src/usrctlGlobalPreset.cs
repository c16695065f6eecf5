/*
 * Shows one editable grid with a Details call-up linked to usrctlGlobalPresetSeq.
 */
namespace UI
{
	internal partial class usrctlGlobalPreset : XPAUserControlBase
	{
		[System.Diagnostics.DebuggerNonUserCode]
		public usrctlGlobalPreset()
		{
			InitializeComponent();
		}
	}
}
