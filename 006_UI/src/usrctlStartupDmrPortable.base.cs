/*
 * Builds the designer layout, then detaches fldResetOnError from frmSetup unless
 * ProjectGlobals.TransformerInterface.IsAlphaBuild is true. Dispose releases the designer
 * components before the base control.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Garteno.Utilities;
using System.Diagnostics;

namespace UI
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
	internal partial class usrctlStartupDmrPortable : XPAUserControlBase
	{
		#region " Windows Form Designer generated code "

		[DebuggerNonUserCode()]
		public usrctlStartupDmrPortable()
		{
			// This must run first, because it creates frmSetup and fldResetOnError, which the
			// removal below needs.
			InitializeComponent();


			if (!ProjectGlobals.TransformerInterface.IsAlphaBuild)
			{
				frmSetup.Controls.Remove(fldResetOnError);
			}
		}

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && (components != null))
				{
					components.Dispose();
				}
			}
			finally
			{
				// Placed in finally so the base control is disposed even if components.Dispose
				// throws.
				base.Dispose(disposing);
			}
		}

		#region " ****************** startup items from Firmware Transformer *************** "

		#endregion

		#region " ****** items accessed by personality specific startup code, keep visible at global level ***** "

		#endregion

		#region " ****** items accessed by transformer code *******"

		#endregion
		#endregion
	}
}
