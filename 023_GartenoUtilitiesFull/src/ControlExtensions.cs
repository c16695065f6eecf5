/*
 * Windows Forms helpers that run a delegate on a control's UI thread only when called from another
 * thread, and that detect whether a control is hosted in the designer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Garteno.Utilities.Full
{
	public static class ControlExtensions
	{
		public static void InvokeIfRequired(this Control control, Action action)
		{
			if(control.InvokeRequired)
				control.Invoke(action);
			else
				action();
		}
		
		public static TResult InvokeIfRequired<TResult>(this Control control, Func<TResult> action)
		{
			// Control.Invoke returns object, so the delegate's result is cast back to TResult.
			return control.InvokeRequired ? (TResult)control.Invoke(action) : action();
		}

		public static bool IsInDesignMode(this Control control)
		{
			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime)
				return true;

			// An unsited child can still sit inside a designer-sited ancestor, so each parent is
			// checked.
			while(control != null)
			{
				if(control.Site != null && control.Site.DesignMode)
					return true;
				control = control.Parent;
			}

			return false;
		}
	}
}
