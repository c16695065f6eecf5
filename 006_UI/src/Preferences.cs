/*
 * Loads the application's user settings into the dialog's controls and writes them back when OK is
 * pressed. Form_Load fills the controls, and OK_Click validates the key file directory, copies the
 * values back, saves and closes. Several options depend on the transformer: branding, alpha build
 * and a read/write restriction setting. OK_Click repeats the alpha-build and restriction checks so
 * that it saves only what Form_Load let the user edit. The COM port list is rebuilt each time the
 * drop-down opens and closes; GetSelectedComPort supplies the port to keep, falling back to the
 * stored setting.
 */
using Garteno.DataSchema;
using Garteno.Utilities;
using Garteno.Utilities.Full;
using Garteno.VoiceAnnunciation;
using Garteno.XpaSerial;
using Transformer;
using Types;
using XpaCore;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace UI
{
	internal partial class Preferences : LocalisedForm
	{
		/// <summary>
		/// Array order maps index to the stored StartupPosition. It is built in Form_Load, which
		/// OK_Click relies on.
		/// </summary>
		private RadioButton[] _startupPosition;
		private ITransformer _transformer;
		#region Constructors
		public Preferences(ITransformer transformer) : base()
		{
            InitializeComponent();
            _transformer = transformer;
            FormExtensions.CommonInitialiseForm(this);
		}
		#endregion

		/// <summary>
		/// Bound to SelectionChangeCommitted, so it runs only for a user's pick, not for the
		/// selection made in Form_Load. It only warns; the new culture is saved in OK_Click.
		/// </summary>
		private void Language_Click(Object eventSender, EventArgs eventArgs)
		{
			if (ProjectGlobals.Language != cboLanguage.SelectedItem.ToString())
			{
				GartenoMessageBox.ShowExclamation(TerminalSupportSoftwareResources.Properties.Resources.Confirmation_ChangeLanguageRestart);
			}
		}

		private void Form_Load(Object eventSender, EventArgs eventArgs)
		{
			try
			{
				var UISettings = Properties.Settings.Default;
				Cursor = Cursors.WaitCursor;

				chkSafeMode.Checked = UISettings.SafeBaudRate;
				// Called directly because CheckedChanged fires only on a change, so a loaded value
				// of false would otherwise leave the baud rate controls enabled.
				SafeMode_CheckedChanged(null, null);
				// Items are strings, so the stored number is converted to text to match one of
				// them.
				_safeBaudRate.SelectedItem = UISettings.SafeBaudRateValue.ToString();

				if (!SerialPort.GetPortNames().Any())
				{
					Visible = true;
					GartenoMessageBox.ShowError(String.Format(TerminalSupportSoftwareResources.Properties.Resources.Info_NoCommPorts, Environment.NewLine));
					// This placeholder is not a CommPort, so GetSelectedComPort falls back to the
					// stored port and OK keeps it unchanged.
					cboComPort.Items.Add(new KeyValuePair<string, string>(string.Empty, "No COM Ports"));
					cboComPort.SelectedIndex = 0;
					cboComPort.Enabled = false;
					Visible = false;
				}
				else
				{
					// True keeps the stored port listed and selected even when it is not currently
					// present.
					RebuildComPorts(true);
				}

				cboLanguage.ValueMember = "Name";
				cboLanguage.DisplayMember = "NativeName";
				cboLanguage.Items.Clear();
				var cultures = Translation.SupportedCultures();
				var currentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
				cboLanguage.Items.AddRange(cultures.ToArray());
				// With no match, nothing is selected, and OK_Click then leaves ISOLanguage
				// unchanged.
				if (cultures.Contains(currentCulture))
				{
					cboLanguage.SelectedItem = currentCulture;
				}

				if (_transformer.GetBranding() == BrandingType.GartenoTerminalBranding)
				{
					cboLanguage.Enabled = false;
				}



				chkDialog.Checked = UISettings.GeneralDialogs;
				chkWarnIfKeyIsNearExpiryOrLowOnRemaining.Checked = UISettings.WarnIfKeyIsNearExpiryOrLowOnRemaining;
				chkAllowDemoTrunkedProfiles.Checked = UISettings.AllowDemoTrunkedProfiles;

				if (_transformer.IsAlphaBuild)
				{
					_allowManualEntry.Checked = UISettings.AllowReadWriteKeyPrompt;
				}
				else
				{
					fraConfigurationSecurity.Controls.Remove(_allowManualEntry);
				}

				// When the restriction is on, both boxes are forced checked and locked, and
				// OK_Click skips saving them.
				if (_transformer.GetSetting<bool>("RestrictToReadWriteProtectedTerminals"))
				{
					chkDisplayReadWriteProtection.Enabled = false;
					chkDisplayReadWriteProtection.Checked = true;

					chkOnlyProgramProtectedRadios.Enabled = false;
					chkOnlyProgramProtectedRadios.Checked = true;
				}
				else
				{
					chkDisplayReadWriteProtection.Checked = UISettings.DisplayReadWriteProtection;
					chkOnlyProgramProtectedRadios.Checked = UISettings.OnlyProgramProtectedRadios;
				}

				_startupPosition = new RadioButton[] { optStartupPosition_000, optStartupPosition_001, optStartupPosition_002 };
				// StartupPosition must be 0 to 2; any other value throws here.
				_startupPosition[UISettings.StartupPosition].Checked = true;

				tbxSearchDir.Text = UISettings.CustomVASearchDir;
				tbxSystemKeyFileDir.Text = UISettings.SysKeyFilesDir;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		private void OK_Click(Object eventSender, EventArgs eventArgs)
		{
			var UISettings = Properties.Settings.Default;

			var newSafeMode = chkSafeMode.Checked;

			// An empty box leaves SysKeyFilesDir as it was. A missing folder returns before
			// anything is saved and keeps the dialog open.
			if (!string.IsNullOrEmpty(tbxSystemKeyFileDir.Text))
			{
				if (Directory.Exists(tbxSystemKeyFileDir.Text))
				{
					UISettings.SysKeyFilesDir = tbxSystemKeyFileDir.Text;
				}
				else
				{
					GartenoMessageBox.ShowInfo(TerminalSupportSoftwareResources.Properties.Resources.SystemKeyDirectoryInvalidOrDoesNotExists);
					return;
				}
			}

			// The slower-speed notice appears only when safe mode is being switched on.
			if (UISettings.SafeBaudRate != newSafeMode)
			{
				if (newSafeMode)
				{
					GartenoMessageBox.ShowInfo(TerminalSupportSoftwareResources.Properties.Resources.Info_SafeModeSlower);
				}
			}


			UISettings.CommPort = this.GetSelectedComPort();
			UISettings.SafeBaudRate = newSafeMode;
			UISettings.SafeBaudRateValue = Convert.ToInt32(_safeBaudRate.SelectedItem);



			UISettings.WarnIfKeyIsNearExpiryOrLowOnRemaining = chkWarnIfKeyIsNearExpiryOrLowOnRemaining.Checked;
			UISettings.AllowDemoTrunkedProfiles = chkAllowDemoTrunkedProfiles.Checked;

			if (_transformer.IsAlphaBuild)
			{
				UISettings.AllowReadWriteKeyPrompt = _allowManualEntry.Checked;
			}

			if (!_transformer.GetSetting<bool>("RestrictToReadWriteProtectedTerminals"))
			{
				UISettings.DisplayReadWriteProtection = chkDisplayReadWriteProtection.Checked;
				UISettings.OnlyProgramProtectedRadios = chkOnlyProgramProtectedRadios.Checked;
			}

			UISettings.GeneralDialogs = chkDialog.Checked;

			// Load checks one button, so an index is normally found; if none were checked,
			// FindIndex would give -1.
			UISettings.StartupPosition = Array.FindIndex(_startupPosition, (r) => r.Checked);
			UISettings.CustomVASearchDir = tbxSearchDir.Text;
			// Applied to the finder at once as well as stored.
			AnnunciationFileFinder.PrimarySearchDir = UISettings.CustomVASearchDir;

			var cultureSelected = (CultureInfo) cboLanguage.SelectedItem;
			if (cultureSelected != null && cultureSelected.Name != UISettings.ISOLanguage)
			{
				UISettings.ISOLanguage = cultureSelected.Name;
			}

			CommonGlobals.SaveWithRetry(UISettings);

			Close();
		}

		/// <summary>
		/// Returns the selected CommPort's name. If nothing is selected, or the item is the
		/// placeholder, it returns the saved setting.
		/// </summary>
		private string GetSelectedComPort()
		{
			if (cboComPort.SelectedItem != null)
			{
				var selectedPort = cboComPort.SelectedItem as CommPort;
				if (selectedPort != null)
				{
					return selectedPort.PortName;
				}
			}

			return Properties.Settings.Default.CommPort;
		}

		private void Help_Click(Object eventSender, EventArgs eventArgs)
		{
			Help.ShowHelp(ProjectGlobals.MainForm.DummyControl, Properties.Settings.Default.Helpfile, HelpNavigator.TopicId, Convert.ToString(1029));
		}


		/// <summary>
		/// Example: the stored port is COM3, which is unplugged, and only COM1 exists. On opening,
		/// the list becomes [COM1] and nothing is selected.
		/// </summary>
		private void ComPort_DropDown(Object eventSender, EventArgs eventArgs)
		{
			RebuildComPorts(includeSettingIfUnavailable: false);
		}

		/// <summary>
		/// Continuing the example: if the user picks nothing, GetSelectedComPort falls back to
		/// COM3, which is re-added and selected again.
		/// </summary>
		private void ComPort_DropDownClosed(Object eventSender, EventArgs eventArgs)
		{
			RebuildComPorts(includeSettingIfUnavailable: true);
		}

		private void RebuildComPorts(bool includeSettingIfUnavailable)
		{
			try
			{
				var portSetting = this.GetSelectedComPort();
				List<CommPort> commPorts;
				String commPortsError;

				// On failure a message is shown and the existing list is left as it was.
				if (!XpaSerialPorts.TryGetSerialPorts(out commPorts, out commPortsError))
				{
					GartenoMessageBox.ShowMessage(string.Format(TerminalSupportSoftwareResources.Properties.Resources.Info_ExceptionOnGetCommPorts, commPortsError));
					return;
				}

				// Adds the wanted port as an entry even when it is not present, so the selection
				// survives.
				if (includeSettingIfUnavailable && !commPorts.Any(p => p.PortName == portSetting))
				{
					commPorts.Add(new CommPort(portSetting, portSetting, false));
				}

				cboComPort.Items.Clear();
				foreach (var commPort in commPorts)
				{
					cboComPort.Items.Add(commPort);
				}
				var commPortToSelect = commPorts.FirstOrDefault(p => p.PortName == portSetting);
				if (commPortToSelect != null)
				{
					cboComPort.SelectedItem = commPortToSelect;
				}
			}
			catch (Exception ex)
			{
				GartenoMessageBox.ShowMessage(string.Format(TerminalSupportSoftwareResources.Properties.Resources.Info_ExceptionOnGetCommPorts, ex.Message));
			}
		}

		private void BrowseSearchDir_Click(Object eventSender, EventArgs eventArgs)
		{
			Browse_Click(tbxSearchDir);
		}


		private void BrowseSystemKeyFileDir_Click(Object eventSender, EventArgs eventArgs)
		{
			Browse_Click(tbxSystemKeyFileDir);
		}

		/// <summary>
		/// Both text boxes are read-only, so this dialog is the only way to change them. Cancelling
		/// leaves the text unchanged.
		/// </summary>
		private void Browse_Click(TextBox browseTextBox)
		{
			using (var dialog = new FolderBrowserDialog())
			{
				dialog.ShowNewFolderButton = true;

				string oldDir = browseTextBox.Text;
				// The dialog starts in the current folder only when that folder exists.
				if (!string.IsNullOrWhiteSpace(oldDir) && Directory.Exists(oldDir))
				{
					dialog.SelectedPath = oldDir;
				}

				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					browseTextBox.Text = dialog.SelectedPath;
				}
			}
		}

		/// <summary>
		/// The baud rate is saved on OK even while these controls are disabled.
		/// </summary>
		private void SafeMode_CheckedChanged(Object eventSender, EventArgs eventArgs)
		{
			_safeBaudRateLabel.Enabled = chkSafeMode.Checked;
			_safeBaudRate.Enabled = chkSafeMode.Checked;
		}
	}
}
