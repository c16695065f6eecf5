/*
 * Groups three patch text fields, four burst trackers and a DTMF tracker into frames.
 */
namespace UI
{
	internal partial class usrctlGlobalPresetSeq : XPAUserControlBase
	{
		[System.Diagnostics.DebuggerNonUserCode]
		public usrctlGlobalPresetSeq()
		{
			InitializeComponent();
		}
	}
}
