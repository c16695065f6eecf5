using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Security.Cryptography;
using Transformer;

namespace UI
{
	/// <summary>
	/// Not sure if this is a good name for this class, but it is only used my the Mobile products at the moment.
	/// </summary>
	internal partial class usrctlUIPreferencesTriModeMobile : XPAUserControlBase
	{
		[System.Diagnostics.DebuggerNonUserCode]
		public usrctlUIPreferencesTriModeMobile()
		{
			InitializeComponent();
		}
		
		private void usrctlUIPreferencesTriModeMobile_Load(object sender, EventArgs e)
		{
			// Non-alpha builds drop the persistent-state tab.
			if (!Branding.IsAlphaBuild)
			{
				// Removing the page detaches it rather than hiding it, so it must happen at load,
				// before any page is shown; later code cannot find it under TabControl.
				this.TabControl.TabPages.Remove(this._tabPagePersistentState);
			}
		}
	}
}
