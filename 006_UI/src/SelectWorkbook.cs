/*
 * Lets the user pick a workbook file, one of its worksheets and a serial-number column, and pushes
 * those choices into the transformer's FleetPro object. Changing the path text reloads the sheet
 * list; binding that list selects a sheet, which calls SetSpreadsheet and records in
 * _worksheetValid whether the sheet loaded. Each handler ends in RefreshEnabledStates, which gates
 * the controls and the OK button on that shared state. Cancel resets FleetPro, while OK commits
 * the chosen column and flags the tier as changed.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace UI
{
	internal partial class SelectWorkbook
	{
		public SelectWorkbook(Transformer.ITransformer transformer)
		{
			InitializeComponent();
			// The designer's Checked = true raises CheckedChanged inside InitializeComponent,
			// before this assignment, which is why that handler returns early while _transformer
			// is null.
			_transformer = transformer;

			_useEnableFleetOptionsCheckBox.Visible = Transformer.Branding.IsAlphaBuild;
			// In a non-alpha build this flips Checked to false and raises CheckedChanged, which
			// sets the fleet type to WithSerialNumbers; in an alpha build Checked is already true
			// and no event fires.
			_useEnableFleetOptionsCheckBox.Checked = Transformer.Branding.IsAlphaBuild;
			_helpProvider.HelpNamespace = Properties.Settings.Default.Helpfile;
				  FormExtensions.CommonInitialiseForm(this);
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{ 
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.FileName = string.Empty; 
				dialog.InitialDirectory = UI.Properties.Settings.Default.DataDirectory;
				dialog.DefaultExt = "xml";
				dialog.Filter = TerminalSupportSoftwareResources.Properties.Resources.SelectWorkbookLoadFilter;
				dialog.RestoreDirectory = true;
				if (dialog.ShowDialog() != DialogResult.OK)
				{ 
						return;
				}
				// Setting the text raises TextChanged, which reloads the worksheet list.
				txtWorkbookPath.Text =  dialog.FileName;
			}
			// Only reached when the dialog returns OK, so the next browse starts in the folder of
			// the chosen file.
			UI.Properties.Settings.Default.DataDirectory = System.IO.Path.GetDirectoryName(txtWorkbookPath.Text);


		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Undoes any spreadsheet state FleetPro took on while the dialog was open.
			_transformer.FleetPro.ResetToDefaults();
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			_transformer.FleetPro.SerialNumberColumn = _serialNumberColumnComboBox.SelectedValue;
			_transformer.TierHasChanges = true;

			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void _sheetsCombo_SelectedIndexChanged(object sender, EventArgs e)
		{ 
			// Cleared first so a failed or empty selection leaves OK disabled.
			_worksheetValid = false;

			if (_sheetsCombo.SelectedValue == null)
			{
				RefreshEnabledStates();
				return;
			}

			var result = _transformer.FleetPro.SetSpreadsheet(txtWorkbookPath.Text, _sheetsCombo.SelectedValue.ToString());

			if (result.Successful)
			{
				_worksheetValid = true; 
			}
			else
			{
				GartenoMessageBox.ShowExclamation(TerminalSupportSoftwareResources.Properties.Resources.Validation_SpreadsheetContainsInvalidData + " " + result.ErrorMessage);
			}

			// When the checkbox is checked, a blank column is allowed, matching the
			// WithoutSerialNumbers fleet type.
			_serialNumberColumnComboBox.AllowNone = _useEnableFleetOptionsCheckBox.Checked;
			_serialNumberColumnComboBox.Initialise(_transformer.FleetPro); 
			RefreshEnabledStates();
		}
 
		private void txtWorkbookPath_TextChanged(object sender, EventArgs e)
		{

			string fileName = txtWorkbookPath.Text.Trim();
			// Emptying the list first means an invalid or unreadable path leaves no worksheets
			// from the previous file.
			_sheetsCombo.DataSource = new string[] { };

			if (!string.IsNullOrEmpty(fileName) && System.IO.File.Exists(fileName))
			{ 
				try
				{
					_sheetsCombo.DataSource = _transformer.FleetPro.GetWorkSheets(fileName).ToArray();

				}
				catch (Exception )
				{
					GartenoMessageBox.ShowExclamation(TerminalSupportSoftwareResources.Properties.Resources.CouldNotLoadSpreadSheet);
					_transformer.FleetPro.ResetToDefaults();
				}				
			}

			RefreshEnabledStates();

		}
		
		private void useEnableFleetOptionsCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (_transformer == null)
				return;

			_serialNumberColumnComboBox.AllowNone = _useEnableFleetOptionsCheckBox.Checked;
			_serialNumberColumnComboBox.SelectedValue = "";
			_transformer.FleetPro.FleetConfigurationFleetType = (_useEnableFleetOptionsCheckBox.Checked) ? Types.FleetType.WithoutSerialNumbers : Types.FleetType.WithSerialNumbers;
			RefreshEnabledStates();
		}

		private void RefreshEnabledStates()
		{ 
			
			string fileName = txtWorkbookPath.Text.Trim();

			// For example, a path made only of spaces trims to empty and counts as no file.
			bool fileExits = !string.IsNullOrEmpty(fileName) && System.IO.File.Exists(fileName);

			_sheetsCombo.Enabled = fileExits && _sheetsCombo.Items.Count > 0;

			_useEnableFleetOptionsCheckBox.Enabled = fileExits && _worksheetValid;

			_serialNumberColumnComboBox.Enabled = fileExits && _worksheetValid && !string.IsNullOrEmpty(_sheetsCombo.SelectedValue.ToString());

			// OK needs a valid, selected sheet, plus either the checkbox checked or a
			// serial-number column chosen.
			btnOk.Enabled = fileExits && _worksheetValid && !string.IsNullOrEmpty(_sheetsCombo.SelectedValue.ToString()) && (_useEnableFleetOptionsCheckBox.Checked || !string.IsNullOrEmpty(_serialNumberColumnComboBox.SelectedValue)); 
		}
	}
}
