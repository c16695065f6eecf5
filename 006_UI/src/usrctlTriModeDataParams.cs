namespace UI
{
	internal partial class usrctlTriModeDataParams : XPAUserControlBase
	{
		public usrctlTriModeDataParams()
		{
			// Must run first; it creates TabControl and _dataAcqTab.
			InitializeComponent();

			// The data acquisition settings do not apply to portable radios.
			if (XpaCore.CommonGlobals.IsPortableTier(ProjectGlobals.TransformerInterface.TierName))
			{
				// Removing the page hides it, but its controls stay constructed and reachable
				// through _dataAcqTab.
				TabControl.TabPages.Remove(_dataAcqTab);
			}
		}
	}
}
