/*
 * Builds the control's four tabs of parameter fields and its page navigator when constructed.
 */
namespace UI
{
	internal partial class usrctlMPTNetworkParameters : XPAUserControlBase
	{
		[System.Diagnostics.DebuggerNonUserCode]
		public usrctlMPTNetworkParameters()
		{
			InitializeComponent();
		}
	}
}
