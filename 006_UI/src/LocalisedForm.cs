/*
 * Switches the thread's UI culture to the application language while the form is open, and
 * restores the earlier culture when it closes.
 */
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace UI
{
	/// <summary>
	/// A form which will set the localisation culture to match the application language
	/// </summary>
	public class LocalisedForm : Form
	{
		private readonly CultureInfo _currentCulture;

		public LocalisedForm()
		{
			// This runs in the base constructor, so it happens before a derived form's
			// InitializeComponent loads its localized resources. The old culture is kept only when
			// a switch is made.
			if (Thread.CurrentThread.CurrentUICulture.Name != ProjectGlobals.Language)
			{
				this._currentCulture = Thread.CurrentThread.CurrentUICulture;
				Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(ProjectGlobals.Language);
			}
		}

		[SuppressMessage("Microsoft.Usage", "CA2215:DisposeMethodsShouldCallBaseClassDispose")]
		protected override void OnClosed(System.EventArgs e)
		{
			if (_currentCulture != null)
			{
				Thread.CurrentThread.CurrentUICulture = _currentCulture;
			}

			base.OnClosed(e);
		}
	}
}
