/*
 * Shows a validation log and lets the user either continue or cancel programming. The caller sets
 * LogMessage, FatalError and SuppressForm, shows the form, then reads CancelProgramming and
 * SuppressForm back. The Load handler fills the log box and adapts the buttons: a fatal error
 * hides Cancel and shows the red error label.
 */
#region Imports

using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Resources;
using Garteno.XpaPublicInterface;
using TerminalSupportSoftwareResources.Properties;

#endregion

namespace UI
{
	/// <summary>
	/// Shows the validation log and lets the user cancel or continue programming.
	/// </summary>
	internal partial class ValidationLog : Form
	{
        #region Private data

        private bool _cancel;
        private bool _suppressForm;
        private bool _fatalError;
        private string _logMessage = String.Empty;

        #endregion
	
		#region	Constructor

		public ValidationLog()
		{
			InitializeComponent();
			FormExtensions.CommonInitialiseForm(this);
		}

		#endregion

        #region Public properties and methods 

        /// <summary>
        /// FatalError and LogMessage are write-only and read once when the form loads, so they must
        /// be set before it is shown.
        /// </summary>
        public bool FatalError
        {
            set { _fatalError = value; }
        }

        public string LogMessage
        {
            set { _logMessage = value; }
        }

        /// <summary>
        /// True only after Cancel is clicked; OK leaves it false.
        /// </summary>
        public bool CancelProgramming
		{
            get { return _cancel; }
		}

        public bool SuppressForm
        {
            get { return _suppressForm; }
            set { _suppressForm = value; }
        }

        #endregion
        
        private void chkSuppressWarnings_Click(object sender, EventArgs e)
		{
			// Keeps the checkbox state so the caller can read it back through SuppressForm.
			_suppressForm = chkSuppressWarnings.Checked;
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			_cancel = true;
			Close();
		}

		private void cmdOK_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void cmdSavetoFile_Click(object sender, EventArgs e)
		{
			// Fixed file name in the startup folder; StreamWriter replaces any earlier log of that
			// name.
			string logFileName = Path.Combine(Application.StartupPath, "TM8235Validation.log");
			string message = Resources.LogFileSavedTo;

			using (StreamWriter outfile = new StreamWriter(logFileName))
			{
				outfile.WriteLine(_logMessage);
			}

			txtErrorLog.Text = _logMessage + Environment.NewLine + Environment.NewLine + message + logFileName;
			// Disabled after one save, so the saved-to note is appended to the log text only once.
			cmdSavetoFile.Enabled = false;
		}

        private void Form_Activate(object sender, EventArgs e)
        {
            txtErrorLog.Text = _logMessage;
			
			if (SuppressForm)
			{
				chkSuppressWarnings.Checked = true;
			}

            if (_fatalError)
            {
                cmdCancel.Visible = false;
                lblError.Visible = true;
            }
            else
            {
                // Without a fatal error, OK is relabelled with the ProgramRadio resource text.
                cmdOK.Text = Resources.ProgramRadio;
            }
        }

	}
}
