/*
 * A Windows Forms dialog for editing a fleet configuration object taken from a transformer, and
 * for producing either an XML group import profile or a set of data files from it. Initialise must
 * be called before the form is shown. It copies the object's state into the controls, sets which
 * controls are visible, and wires the column combo. From then on each event handler writes the
 * user's edit straight back into that shared object. The fleet type, EnableFleet or any other
 * value, decides which group controls, column set and button texts appear. The column grid is
 * filled only when the form is shown.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Transformer;
using Types;

namespace UI
{
    public class ConfigureFleet : LocalisedForm
    {
        /// <summary>
        /// Set only in Initialise and then read or written by every handler, so every handler and
        /// the Shown event assume Initialise has already run.
        /// </summary>
        private IFleetPro _fleetPro;
        private ITransformer _transformer;
        private IContainer components;
        internal Label _serialNumberColumnLabel;
        internal TableLayoutPanel TableLayoutPanel1;
        internal GroupBox _mappingsGroupBox;
        internal GroupBox _groupGroupBox;
        internal Panel _groupNamePanel;
        internal TextBox _groupNameText;
        internal Label Label2;
        internal Panel _groupColumnPanel;
        internal Label Label1;
        internal SpreadSheetColumnComboBox _groupNameColumnCombo;
        internal CheckBox _multiGroupSpreadsheetCheckBox;
        internal TableLayoutPanel TableLayoutPanel2;
        internal ColumnsConfiguration _columnsConfiguration;
        internal Button _generateButton;
        protected Button _closeButton;
        internal Button _changeFleetTypeButton;
        internal FlowLayoutPanel _serialNumberColumnLayoutPanel;
        internal Label _serialNumberColumnNameLabel;
        internal Button _changeSerialNumberColumn;

        public ConfigureFleet()
        {
            InitializeComponent();
            this.CommonInitialiseForm();
        }
        /// <summary>
        /// Control values are set before the visibility helpers run, because those helpers read the
        /// same fleet object state that these assignments mirror.
        /// </summary>
        public void Initialise(ITransformer transformer)
        {
            _transformer = transformer;
            _fleetPro = transformer.FleetPro;
            // If this assignment changes the checkbox, CheckedChanged fires and writes the same
            // value back to the fleet object, so the two stay in step.
            _multiGroupSpreadsheetCheckBox.Checked = _fleetPro.IsMultiGroupSpreadSheet;
            _groupNameText.Text = _fleetPro.GroupName;
            SetGenerateButtonText();
            SetFleetTypeText();
            SetSerialNumberColumnName();
            SetMultiGroupPanelVisibilities();
            SetGroupNamePanelVisibility();
            _columnsConfiguration.ShowEnableFleetColumns = _fleetPro.FleetConfigurationFleetType == FleetType.EnableFleet;
            _groupNameColumnCombo.Initialise(_fleetPro);
            // The handler is subscribed only after the combo is initialised, so selection changes
            // raised during its setup are not pushed into the fleet object.
            _groupNameColumnCombo.SelectedColumnChanged += _groupNameColumnCombo_SelectedColumnChanged;
            // A null or empty column leaves the combo at the empty value the designer gives it.
            if (!string.IsNullOrEmpty(_fleetPro.GroupNameColumn))
            {
                _groupNameColumnCombo.SelectedValue = _fleetPro.GroupNameColumn;
            }
            // The lambda captures the transformer and looks up each label only when the columns
            // control asks for it.
            _columnsConfiguration.GetLabelByUiid = uiid => transformer.GetFieldLabel(uiid);
            // The fleet type can be toggled only on alpha builds; otherwise it stays as loaded.
            _changeFleetTypeButton.Visible = Transformer.Branding.IsAlphaBuild;
        }

        private void _multiGroupSpreadsheetCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            _fleetPro.IsMultiGroupSpreadSheet = _multiGroupSpreadsheetCheckBox.Checked;
            SetMultiGroupPanelVisibilities();
        }

        private void SetFleetTypeText()
        {
            _changeFleetTypeButton.Text = GetChangeFleetTypeDisplayString(_fleetPro.FleetConfigurationFleetType);
        }

        private void SetSerialNumberColumnName()
        {
            if (string.IsNullOrEmpty(_fleetPro.SerialNumberColumn))
            {
                _serialNumberColumnNameLabel.Text = CommonConstants.None;
            }
            else
            {
                _serialNumberColumnNameLabel.Text = _fleetPro.SerialNumberColumn;
            }
        }

        private void SetGenerateButtonText()
        {
            if (_fleetPro.FleetConfigurationFleetType == FleetType.EnableFleet)
            {
                _generateButton.Text = TerminalSupportSoftwareResources.Properties.Resources.GenerateProfile;
            }
            else
            {
                _generateButton.Text = TerminalSupportSoftwareResources.Properties.Resources.GenerateConfiguration;
            }
        }

        /// <summary>
        /// The column panel needs both EnableFleet and multi-group, while the name panel depends
        /// only on multi-group. For example, EnableFleet with multi-group shows the column panel
        /// and hides the name panel. When the type is not EnableFleet, the enclosing group box is
        /// hidden anyway.
        /// </summary>
        private void SetMultiGroupPanelVisibilities()
        {
            _groupColumnPanel.Visible = _fleetPro.FleetConfigurationFleetType == FleetType.EnableFleet && _fleetPro.IsMultiGroupSpreadSheet;
            _groupNamePanel.Visible = !_fleetPro.IsMultiGroupSpreadSheet;
        }

        private void SetGroupNamePanelVisibility()
        {
            if (_fleetPro != null)
            {
                // The whole group section exists only for EnableFleet configurations.
                _groupGroupBox.Visible = _fleetPro.FleetConfigurationFleetType == FleetType.EnableFleet;
            }
        }

        private void _groupNameText_TextChanged(object sender, EventArgs e)
        {
            _fleetPro.GroupName = _groupNameText.Text;
        }

        private void _groupNameColumnCombo_SelectedColumnChanged(object sender, EventArgs e)
        {
            _fleetPro.GroupNameColumn = _groupNameColumnCombo.SelectedValue;
        }

        /// <summary>
        /// For EnableFleet, the group source is checked first. In multi-group mode a column must be
        /// stored on the fleet object; otherwise the text box must hold non-whitespace text. Either
        /// failure shows a message and stops. Any other fleet type opens the data-file dialog only
        /// when the configuration spreadsheet exists, and silently does nothing when it does not.
        /// </summary>
        private void _generateButton_Clicked(object sender, EventArgs e)
        {
            if (_fleetPro.FleetConfigurationFleetType == FleetType.EnableFleet)
            {
                if (_multiGroupSpreadsheetCheckBox.Checked)
                {
                    if (string.IsNullOrEmpty(_fleetPro.GroupNameColumn))
                    {
                        GartenoMessageBox.ShowMessage(TerminalSupportSoftwareResources.Properties.Resources.GroupNameColumnMustBeSelected, NotifyStyle.Information);
                        return;
                    }
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(_groupNameText.Text))
                    {
                        GartenoMessageBox.ShowMessage(TerminalSupportSoftwareResources.Properties.Resources.GroupNameMustBeSet, NotifyStyle.Information);
                        return;
                    }
                }
                var saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = TerminalSupportSoftwareResources.Properties.Resources.SaveEnableFleetGroupImportProfile;
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                saveFileDialog.Filter = @"xml Files (*.xml)|*.xml";
                saveFileDialog.FilterIndex = 2;
                saveFileDialog.RestoreDirectory = true;
                // Cancelling the save dialog writes nothing.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    _fleetPro.SaveSerializationFormat(saveFileDialog.FileName);
                }
            }
            else
            {
                if (_fleetPro.FleetConfigurationSpreadsheetExists())
                {
                    var generateDataFiles = new GenerateDataFiles();
                    generateDataFiles.Initialize(_transformer);
                    generateDataFiles.ShowDialog();
                }
            }
        }

        /// <summary>
        /// The column list is filled here rather than in Initialise, so it reflects the fleet
        /// object as it stands when the form first appears.
        /// </summary>
        private void ConfigureFleet_Shown(object sender, EventArgs e)
        {
            _columnsConfiguration.InitialiseColumns(_fleetPro.Columns.Values);
        }

        /// <summary>
        /// Moving away from EnableFleet asks for confirmation and sets NoFleet; from any other type
        /// it switches to EnableFleet without asking. The type is stored before the helpers run
        /// because each of them reads it from the fleet object.
        /// </summary>
        private void _changeFleetTypeButton_Click(object sender, EventArgs e)
        {
            FleetType newFleetType = FleetType.EnableFleet;
            if (_fleetPro.FleetConfigurationFleetType == FleetType.EnableFleet)
            {
                // Answering No leaves the type and every control unchanged.
                var result = GartenoMessageBox.ShowMessage(TerminalSupportSoftwareResources.Properties.Resources.RemovingEnableFleetOptionsWillLooseColumnSettingsAreYouSure, NotifyStyle.Question);
                if (result == NotifyResult.No)
                {
                    return;
                }
                newFleetType = FleetType.NoFleet;
            }
            _fleetPro.FleetConfigurationFleetType = newFleetType;
            SetGroupNamePanelVisibility();
            _columnsConfiguration.ShowEnableFleetColumns = _fleetPro.FleetConfigurationFleetType == FleetType.EnableFleet;
            SetGenerateButtonText();
            SetFleetTypeText();
        }

        /// <summary>
        /// The serial-number label is updated only when the dialog returns OK. The column grid is
        /// refreshed either way, so any changes made inside the child dialog still show.
        /// </summary>
        private void _changeSerialNumberColumn_Click(object sender, EventArgs e)
        {
            var form = new ChangeSerialNumberColumn();
            form.Initialise(_fleetPro);
            if (form.ShowDialog() == DialogResult.OK)
            {
                _fleetPro.SerialNumberColumn = form.SelectedColumn;
                SetSerialNumberColumnName();
            }
            _columnsConfiguration.RefreshUI();
        }

        /// <summary>
        /// Returns the remove text while EnableFleet options are active and the add text otherwise,
        /// so the button always describes the toggle it would perform.
        /// </summary>
        private string GetChangeFleetTypeDisplayString(FleetType fleetConfigurationType)
        {
            string stringToReturn;
            if (fleetConfigurationType == FleetType.EnableFleet)
            {
                stringToReturn = TerminalSupportSoftwareResources.Properties.Resources.RemoveEnableFleetOptions;
            }
            else
            {
                stringToReturn = TerminalSupportSoftwareResources.Properties.Resources.AddEnableFleetOptions;
            }
            return stringToReturn;
        }

        /// <summary>
        /// The base dispose sits in finally, so it runs even if disposing the components throws.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates and lays out the controls. ApplyResources loads each control's localised text
        /// and layout from the form's resources, and layout is suspended until every child is
        /// added. Event handlers are attached here, except the combo's, which is wired in
        /// Initialise.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ConfigureFleet));
            this._changeFleetTypeButton = new Button();
            this._serialNumberColumnLabel = new Label();
            this.TableLayoutPanel1 = new TableLayoutPanel();
            this._groupGroupBox = new GroupBox();
            this.TableLayoutPanel2 = new TableLayoutPanel();
            this._groupColumnPanel = new Panel();
            this.Label1 = new Label();
            this._groupNameColumnCombo = new SpreadSheetColumnComboBox();
            this._groupNamePanel = new Panel();
            this._groupNameText = new TextBox();
            this.Label2 = new Label();
            this._multiGroupSpreadsheetCheckBox = new CheckBox();
            this._mappingsGroupBox = new GroupBox();
            this._columnsConfiguration = new ColumnsConfiguration();
            this._generateButton = new Button();
            this._closeButton = new Button();
            this._serialNumberColumnLayoutPanel = new FlowLayoutPanel();
            this._serialNumberColumnNameLabel = new Label();
            this._changeSerialNumberColumn = new Button();
            this.TableLayoutPanel1.SuspendLayout();
            this._groupGroupBox.SuspendLayout();
            this.TableLayoutPanel2.SuspendLayout();
            this._groupColumnPanel.SuspendLayout();
            this._groupNamePanel.SuspendLayout();
            this._mappingsGroupBox.SuspendLayout();
            this._serialNumberColumnLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // _changeFleetTypeButton
            //
            resources.ApplyResources(this._changeFleetTypeButton, "_changeFleetTypeButton");
            this._changeFleetTypeButton.Name = "_changeFleetTypeButton";
            this._changeFleetTypeButton.UseVisualStyleBackColor = true;
            this._changeFleetTypeButton.Click += this._changeFleetTypeButton_Click;
            //
            // _serialNumberColumnLabel
            //
            resources.ApplyResources(this._serialNumberColumnLabel, "_serialNumberColumnLabel");
            this._serialNumberColumnLabel.Name = "_serialNumberColumnLabel";
            //
            // TableLayoutPanel1
            //
            resources.ApplyResources(this.TableLayoutPanel1, "TableLayoutPanel1");
            this.TableLayoutPanel1.Controls.Add(this._groupGroupBox, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this._mappingsGroupBox, 0, 2);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            //
            // _groupGroupBox
            //
            resources.ApplyResources(this._groupGroupBox, "_groupGroupBox");
            this._groupGroupBox.Controls.Add(this.TableLayoutPanel2);
            this._groupGroupBox.Controls.Add(this._multiGroupSpreadsheetCheckBox);
            this._groupGroupBox.Name = "_groupGroupBox";
            this._groupGroupBox.TabStop = false;
            //
            // TableLayoutPanel2
            //
            resources.ApplyResources(this.TableLayoutPanel2, "TableLayoutPanel2");
            this.TableLayoutPanel2.Controls.Add(this._groupColumnPanel, 0, 0);
            this.TableLayoutPanel2.Controls.Add(this._groupNamePanel, 0, 1);
            this.TableLayoutPanel2.Name = "TableLayoutPanel2";
            //
            // _groupColumnPanel
            //
            resources.ApplyResources(this._groupColumnPanel, "_groupColumnPanel");
            this._groupColumnPanel.Controls.Add(this.Label1);
            this._groupColumnPanel.Controls.Add(this._groupNameColumnCombo);
            this._groupColumnPanel.Name = "_groupColumnPanel";
            //
            // Label1
            //
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            //
            // _groupNameColumnCombo
            //
            this._groupNameColumnCombo.AllowNone = false;
            resources.ApplyResources(this._groupNameColumnCombo, "_groupNameColumnCombo");
            this._groupNameColumnCombo.Name = "_groupNameColumnCombo";
            this._groupNameColumnCombo.SelectedValue = "";
            //
            // _groupNamePanel
            //
            resources.ApplyResources(this._groupNamePanel, "_groupNamePanel");
            this._groupNamePanel.Controls.Add(this._groupNameText);
            this._groupNamePanel.Controls.Add(this.Label2);
            this._groupNamePanel.Name = "_groupNamePanel";
            //
            // _groupNameText
            //
            resources.ApplyResources(this._groupNameText, "_groupNameText");
            this._groupNameText.Name = "_groupNameText";
            this._groupNameText.TextChanged += this._groupNameText_TextChanged;
            //
            // Label2
            //
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.Name = "Label2";
            //
            // _multiGroupSpreadsheetCheckBox
            //
            resources.ApplyResources(this._multiGroupSpreadsheetCheckBox, "_multiGroupSpreadsheetCheckBox");
            this._multiGroupSpreadsheetCheckBox.Name = "_multiGroupSpreadsheetCheckBox";
            this._multiGroupSpreadsheetCheckBox.UseVisualStyleBackColor = true;
            this._multiGroupSpreadsheetCheckBox.CheckedChanged += this._multiGroupSpreadsheetCheckBox_CheckedChanged;
            //
            // _mappingsGroupBox
            //
            resources.ApplyResources(this._mappingsGroupBox, "_mappingsGroupBox");
            this._mappingsGroupBox.Controls.Add(this._columnsConfiguration);
            this._mappingsGroupBox.Name = "_mappingsGroupBox";
            this._mappingsGroupBox.TabStop = false;
            //
            // _columnsConfiguration
            //
            resources.ApplyResources(this._columnsConfiguration, "_columnsConfiguration");
            this._columnsConfiguration.Name = "_columnsConfiguration";
            this._columnsConfiguration.ShowEnableFleetColumns = false;
            //
            // _generateButton
            //
            resources.ApplyResources(this._generateButton, "_generateButton");
            this._generateButton.Name = "_generateButton";
            this._generateButton.UseVisualStyleBackColor = true;
            this._generateButton.Click += this._generateButton_Clicked;
            //
            // _closeButton
            //
            resources.ApplyResources(this._closeButton, "_closeButton");
            this._closeButton.DialogResult = DialogResult.Cancel;
            this._closeButton.Name = "_closeButton";
            this._closeButton.UseVisualStyleBackColor = true;
            //
            // _serialNumberColumnLayoutPanel
            //
            resources.ApplyResources(this._serialNumberColumnLayoutPanel, "_serialNumberColumnLayoutPanel");
            this._serialNumberColumnLayoutPanel.Controls.Add(this._serialNumberColumnLabel);
            this._serialNumberColumnLayoutPanel.Controls.Add(this._serialNumberColumnNameLabel);
            this._serialNumberColumnLayoutPanel.Controls.Add(this._changeSerialNumberColumn);
            this._serialNumberColumnLayoutPanel.Name = "_serialNumberColumnLayoutPanel";
            //
            // _serialNumberColumnNameLabel
            //
            resources.ApplyResources(this._serialNumberColumnNameLabel, "_serialNumberColumnNameLabel");
            this._serialNumberColumnNameLabel.Name = "_serialNumberColumnNameLabel";
            //
            // _changeSerialNumberColumn
            //
            resources.ApplyResources(this._changeSerialNumberColumn, "_changeSerialNumberColumn");
            this._changeSerialNumberColumn.Name = "_changeSerialNumberColumn";
            this._changeSerialNumberColumn.UseVisualStyleBackColor = true;
            this._changeSerialNumberColumn.Click += this._changeSerialNumberColumn_Click;
            //
            // ConfigureFleet
            //
            this.CancelButton = this._closeButton;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this._serialNumberColumnLayoutPanel);
            this.Controls.Add(this._changeFleetTypeButton);
            this.Controls.Add(this._generateButton);
            this.Controls.Add(this.TableLayoutPanel1);
            this.Controls.Add(this._closeButton);
            this.Name = "ConfigureFleet";
            this.Shown += this.ConfigureFleet_Shown;
            this.TableLayoutPanel1.ResumeLayout(false);
            this.TableLayoutPanel1.PerformLayout();
            this._groupGroupBox.ResumeLayout(false);
            this._groupGroupBox.PerformLayout();
            this.TableLayoutPanel2.ResumeLayout(false);
            this._groupColumnPanel.ResumeLayout(false);
            this._groupColumnPanel.PerformLayout();
            this._groupNamePanel.ResumeLayout(false);
            this._groupNamePanel.PerformLayout();
            this._mappingsGroupBox.ResumeLayout(false);
            this._serialNumberColumnLayoutPanel.ResumeLayout(false);
            this._serialNumberColumnLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
