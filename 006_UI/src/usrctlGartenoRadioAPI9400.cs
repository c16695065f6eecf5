using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Types;

namespace UI
{
	/// ----------------------------------------------------------------------------
	/// <summary>
	/// User control class for 9400 radios serial tab
	///  Serial Tab in 94 radios
	/// </summary>
	/// ----------------------------------------------------------------------------
	internal partial class usrctlGartenoRadioAPI9400 : XPAUserControlBase
	{
		/// ----------------------------------------------------------------------------
		/// <summary>
		/// User control Construcor
		/// </summary>
		/// <remarks>
		/// Inherits from XPAUserControl base
		/// </remarks>
		/// ----------------------------------------------------------------------------
    	public usrctlGartenoRadioAPI9400()
		{
			// This call is required by the WFCD.
			InitializeComponent();

			// Tab pages are created by InitializeComponent, so removal must come after it.
			// Removing a page from TabPages hides it but does not dispose it; its fields still
			// exist and can be referenced, they are just not shown.
			if (!Transformer.Branding.IsAlphaBuild)
				TabControl0.TabPages.Remove(_dsbTab);
			// Remove RAP tab on non-multi tier radios.
			if (!XpaCore.TierTypeProperties.IsMulti(
					ProjectGlobals.TransformerInterface.TierType))
				TabControl0.TabPages.Remove(_rapTab);
		}
	}
}
