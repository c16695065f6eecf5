using System.Collections.Generic;
using System.Windows.Forms;


namespace UI
{
	/// <summary>
	/// TSS control for Channel ID List
	/// </summary>
	internal partial class usrctlChannelIDListsAPCO : XPAUserControlBase
	{
		#region Constructor

		/// <summary>
		/// Initialises a new instance of this control
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public usrctlChannelIDListsAPCO()
		{
			// The list grid drives the entries grid as its child, and the navigator pages through
			// the list grid, so all three are created together here.
			InitializeComponent();
		}
		#endregion
	}
}
