namespace Garteno.UpgradeApplication.UserInterface
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxForceReplace = new System.Windows.Forms.CheckBox();
            this._buttonReportConfiguration = new System.Windows.Forms.Button();
            this._buttonEraseConfiguration = new System.Windows.Forms.Button();
            this._buttonUpgrade = new System.Windows.Forms.Button();
            this._labelBaudRate = new System.Windows.Forms.Label();
            this._labelPort = new System.Windows.Forms.Label();
            this._comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            this._comboBoxPort = new System.Windows.Forms.ComboBox();
            this._commPortBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._progress = new System.Windows.Forms.ProgressBar();
            this._labelProgress = new System.Windows.Forms.Label();
            this._labelCurrentUpgrade = new System.Windows.Forms.Label();
            this._checkBoxUnprotected = new System.Windows.Forms.CheckBox();
            this._groupBoxConfiguration = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this._dataGridViewConfig = new System.Windows.Forms.DataGridView();
            this.typeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.targetHardwareDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nTIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operationModeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.configBindingSourceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this._labelReadWriteProtectionState = new System.Windows.Forms.Label();
            this._labelReadWriteProtection = new System.Windows.Forms.Label();
            this._buttonSaveDetails = new System.Windows.Forms.Button();
            this._textBoxCurrentUpgrade = new System.Windows.Forms.TextBox();
            this._statusStrip = new System.Windows.Forms.StatusStrip();
            this._toolStripStatusLabelStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this._toolStripStatusLabelBaudRate = new System.Windows.Forms.ToolStripStatusLabel();
            this._menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._menuDeviceConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this._readingKeysMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._lockTerminalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._unlockTerminalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._updateFactoryFpgaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._toolStripSeparatorDeviceConfig = new System.Windows.Forms.ToolStripSeparator();
            this._preCodeSigningDeviceConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._enableFleetPublicKeySetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._configAdvancedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._installEnableFleetPublicKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._viewAdvancedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectLocaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishUnitedStatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spanishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frenchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.portugeseBrazilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._optionsUpgradeWarningsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._helpProvider = new System.Windows.Forms.HelpProvider();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._commPortBindingSource)).BeginInit();
            this._groupBoxConfiguration.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dataGridViewConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configBindingSourceBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this._statusStrip.SuspendLayout();
            this._menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this._checkBoxForceReplace, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this._buttonReportConfiguration, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this._buttonEraseConfiguration, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this._buttonUpgrade, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this._labelBaudRate, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this._labelPort, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this._comboBoxBaudRate, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this._comboBoxPort, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this._progress, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this._labelProgress, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this._labelCurrentUpgrade, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this._checkBoxUnprotected, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this._groupBoxConfiguration, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this._textBoxCurrentUpgrade, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // _checkBoxForceReplace
            // 
            resources.ApplyResources(this._checkBoxForceReplace, "_checkBoxForceReplace");
            this._checkBoxForceReplace.Name = "_checkBoxForceReplace";
            this._helpProvider.SetShowHelp(this._checkBoxForceReplace, ((bool)(resources.GetObject("_checkBoxForceReplace.ShowHelp"))));
            this._checkBoxForceReplace.UseVisualStyleBackColor = true;
            this._checkBoxForceReplace.CheckedChanged += new System.EventHandler(this.CheckBoxForceReplace_CheckedChanged);
            // 
            // _buttonReportConfiguration
            // 
            resources.ApplyResources(this._buttonReportConfiguration, "_buttonReportConfiguration");
            this._buttonReportConfiguration.Name = "_buttonReportConfiguration";
            this._buttonReportConfiguration.UseVisualStyleBackColor = true;
            this._buttonReportConfiguration.Click += new System.EventHandler(this.ButtonReportConfiguration_Click);
            // 
            // _buttonEraseConfiguration
            // 
            resources.ApplyResources(this._buttonEraseConfiguration, "_buttonEraseConfiguration");
            this._buttonEraseConfiguration.Name = "_buttonEraseConfiguration";
            this._buttonEraseConfiguration.UseVisualStyleBackColor = true;
            this._buttonEraseConfiguration.Click += new System.EventHandler(this.ButtonEraseConfiguration_Click);
            // 
            // _buttonUpgrade
            // 
            resources.ApplyResources(this._buttonUpgrade, "_buttonUpgrade");
            this._buttonUpgrade.Name = "_buttonUpgrade";
            this._buttonUpgrade.UseVisualStyleBackColor = true;
            this._buttonUpgrade.Click += new System.EventHandler(this.ButtonUpgrade_Click);
            // 
            // _labelBaudRate
            // 
            resources.ApplyResources(this._labelBaudRate, "_labelBaudRate");
            this._labelBaudRate.Name = "_labelBaudRate";
            this.tableLayoutPanel1.SetRowSpan(this._labelBaudRate, 2);
            this._labelBaudRate.Tag = "max";
            // 
            // _labelPort
            // 
            resources.ApplyResources(this._labelPort, "_labelPort");
            this._labelPort.Name = "_labelPort";
            // 
            // _comboBoxBaudRate
            // 
            resources.ApplyResources(this._comboBoxBaudRate, "_comboBoxBaudRate");
            this._comboBoxBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxBaudRate.FormattingEnabled = true;
            this._comboBoxBaudRate.Name = "_comboBoxBaudRate";
            this._comboBoxBaudRate.TextChanged += new System.EventHandler(this.ComboBoxBaudRate_TextChanged);
            this._comboBoxBaudRate.Validating += new System.ComponentModel.CancelEventHandler(this.ComboBoxBaudRate_Validating);
            // 
            // _comboBoxPort
            // 
            this._comboBoxPort.DataSource = this._commPortBindingSource;
            this._comboBoxPort.DisplayMember = "DisplayName";
            resources.ApplyResources(this._comboBoxPort, "_comboBoxPort");
            this._comboBoxPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxPort.FormattingEnabled = true;
            this._comboBoxPort.Name = "_comboBoxPort";
            this._comboBoxPort.ValueMember = "PortName";
            this._comboBoxPort.DropDown += new System.EventHandler(this.ComboBoxPort_DropDown);
            this._comboBoxPort.SelectedValueChanged += new System.EventHandler(this.ComboBoxPort_SelectedValueChanged);
            // 
            // _commPortBindingSource
            // 
            this._commPortBindingSource.DataSource = typeof(Garteno.Utilities.Full.CommPort);
            // 
            // _progress
            // 
            this.tableLayoutPanel1.SetColumnSpan(this._progress, 3);
            resources.ApplyResources(this._progress, "_progress");
            this._progress.MarqueeAnimationSpeed = 10;
            this._progress.Name = "_progress";
            this._progress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // _labelProgress
            // 
            resources.ApplyResources(this._labelProgress, "_labelProgress");
            this._labelProgress.Name = "_labelProgress";
            // 
            // _labelCurrentUpgrade
            // 
            resources.ApplyResources(this._labelCurrentUpgrade, "_labelCurrentUpgrade");
            this.tableLayoutPanel1.SetColumnSpan(this._labelCurrentUpgrade, 2);
            this._labelCurrentUpgrade.Name = "_labelCurrentUpgrade";
            // 
            // _checkBoxUnprotected
            // 
            resources.ApplyResources(this._checkBoxUnprotected, "_checkBoxUnprotected");
            this.tableLayoutPanel1.SetColumnSpan(this._checkBoxUnprotected, 2);
            this._checkBoxUnprotected.Name = "_checkBoxUnprotected";
            this._checkBoxUnprotected.UseVisualStyleBackColor = true;
            this._checkBoxUnprotected.CheckedChanged += new System.EventHandler(this.CheckBoxUnprotected_CheckedChanged);
            // 
            // _groupBoxConfiguration
            // 
            this.tableLayoutPanel1.SetColumnSpan(this._groupBoxConfiguration, 5);
            this._groupBoxConfiguration.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this._groupBoxConfiguration, "_groupBoxConfiguration");
            this._groupBoxConfiguration.ForeColor = System.Drawing.SystemColors.WindowText;
            this._groupBoxConfiguration.Name = "_groupBoxConfiguration";
            this._groupBoxConfiguration.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this._dataGridViewConfig, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // _dataGridViewConfig
            // 
            this._dataGridViewConfig.AllowUserToAddRows = false;
            this._dataGridViewConfig.AllowUserToDeleteRows = false;
            this._dataGridViewConfig.AllowUserToResizeRows = false;
            this._dataGridViewConfig.AutoGenerateColumns = false;
            this._dataGridViewConfig.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this._dataGridViewConfig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._dataGridViewConfig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.typeDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn1,
            this.statusTextBoxColumn,
            this.targetHardwareDataGridViewTextBoxColumn,
            this.nTIDDataGridViewTextBoxColumn,
            this.operationModeDataGridViewTextBoxColumn});
            this._dataGridViewConfig.DataSource = this.configBindingSourceBindingSource;
            resources.ApplyResources(this._dataGridViewConfig, "_dataGridViewConfig");
            this._dataGridViewConfig.Name = "_dataGridViewConfig";
            this._dataGridViewConfig.ReadOnly = true;
            this._dataGridViewConfig.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._dataGridViewConfig.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this._dataGridViewConfig.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._dataGridViewConfig.SelectionChanged += new System.EventHandler(this.DataGridViewConfig_SelectionChanged);
            // 
            // typeDataGridViewTextBoxColumn
            // 
            this.typeDataGridViewTextBoxColumn.DataPropertyName = "ConfigTypeDescription";
            this.typeDataGridViewTextBoxColumn.FillWeight = 16F;
            resources.ApplyResources(this.typeDataGridViewTextBoxColumn, "typeDataGridViewTextBoxColumn");
            this.typeDataGridViewTextBoxColumn.Name = "typeDataGridViewTextBoxColumn";
            this.typeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "CodeAndVersion";
            this.dataGridViewTextBoxColumn1.FillWeight = 20F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // statusTextBoxColumn
            // 
            this.statusTextBoxColumn.DataPropertyName = "StatusDescription";
            this.statusTextBoxColumn.FillWeight = 16F;
            resources.ApplyResources(this.statusTextBoxColumn, "statusTextBoxColumn");
            this.statusTextBoxColumn.Name = "statusTextBoxColumn";
            this.statusTextBoxColumn.ReadOnly = true;
            // 
            // targetHardwareDataGridViewTextBoxColumn
            // 
            this.targetHardwareDataGridViewTextBoxColumn.DataPropertyName = "TargetHardware";
            this.targetHardwareDataGridViewTextBoxColumn.FillWeight = 16F;
            resources.ApplyResources(this.targetHardwareDataGridViewTextBoxColumn, "targetHardwareDataGridViewTextBoxColumn");
            this.targetHardwareDataGridViewTextBoxColumn.Name = "targetHardwareDataGridViewTextBoxColumn";
            this.targetHardwareDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nTIDDataGridViewTextBoxColumn
            // 
            this.nTIDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.nTIDDataGridViewTextBoxColumn.DataPropertyName = "NetworkId";
            this.nTIDDataGridViewTextBoxColumn.FillWeight = 16F;
            resources.ApplyResources(this.nTIDDataGridViewTextBoxColumn, "nTIDDataGridViewTextBoxColumn");
            this.nTIDDataGridViewTextBoxColumn.Name = "nTIDDataGridViewTextBoxColumn";
            this.nTIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // operationModeDataGridViewTextBoxColumn
            // 
            this.operationModeDataGridViewTextBoxColumn.DataPropertyName = "OperationModeDescription";
            this.operationModeDataGridViewTextBoxColumn.FillWeight = 16F;
            resources.ApplyResources(this.operationModeDataGridViewTextBoxColumn, "operationModeDataGridViewTextBoxColumn");
            this.operationModeDataGridViewTextBoxColumn.Name = "operationModeDataGridViewTextBoxColumn";
            this.operationModeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // configBindingSourceBindingSource
            // 
            this.configBindingSourceBindingSource.DataSource = typeof(Garteno.UpgradeApplication.UserInterface.Facade.ConfigBindingSource);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._labelReadWriteProtectionState);
            this.panel1.Controls.Add(this._labelReadWriteProtection);
            this.panel1.Controls.Add(this._buttonSaveDetails);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // _labelReadWriteProtectionState
            // 
            resources.ApplyResources(this._labelReadWriteProtectionState, "_labelReadWriteProtectionState");
            this._labelReadWriteProtectionState.Name = "_labelReadWriteProtectionState";
            // 
            // _labelReadWriteProtection
            // 
            resources.ApplyResources(this._labelReadWriteProtection, "_labelReadWriteProtection");
            this._labelReadWriteProtection.Name = "_labelReadWriteProtection";
            // 
            // _buttonSaveDetails
            // 
            resources.ApplyResources(this._buttonSaveDetails, "_buttonSaveDetails");
            this._buttonSaveDetails.Name = "_buttonSaveDetails";
            this._buttonSaveDetails.UseVisualStyleBackColor = true;
            this._buttonSaveDetails.Click += new System.EventHandler(this.ButtonSaveDetails_Click);
            // 
            // _textBoxCurrentUpgrade
            // 
            this.tableLayoutPanel1.SetColumnSpan(this._textBoxCurrentUpgrade, 2);
            resources.ApplyResources(this._textBoxCurrentUpgrade, "_textBoxCurrentUpgrade");
            this._textBoxCurrentUpgrade.Name = "_textBoxCurrentUpgrade";
            this._textBoxCurrentUpgrade.ReadOnly = true;
            this._textBoxCurrentUpgrade.TabStop = false;
            // 
            // _statusStrip
            // 
            this._statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._toolStripStatusLabelStatus,
            this.toolStripStatusLabel1,
            this._toolStripStatusLabelBaudRate});
            resources.ApplyResources(this._statusStrip, "_statusStrip");
            this._statusStrip.Name = "_statusStrip";
            // 
            // _toolStripStatusLabelStatus
            // 
            this._toolStripStatusLabelStatus.Name = "_toolStripStatusLabelStatus";
            resources.ApplyResources(this._toolStripStatusLabelStatus, "_toolStripStatusLabelStatus");
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            this.toolStripStatusLabel1.Spring = true;
            // 
            // _toolStripStatusLabelBaudRate
            // 
            this._toolStripStatusLabelBaudRate.Name = "_toolStripStatusLabelBaudRate";
            resources.ApplyResources(this._toolStripStatusLabelBaudRate, "_toolStripStatusLabelBaudRate");
            // 
            // _menuStrip
            // 
            this._menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this._menuDeviceConfiguration,
            this._viewToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this._helpToolStripMenuItem});
            resources.ApplyResources(this._menuStrip, "_menuStrip");
            this._menuStrip.Name = "_menuStrip";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // _menuDeviceConfiguration
            // 
            this._menuDeviceConfiguration.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._readingKeysMenuItem,
            this._lockTerminalToolStripMenuItem,
            this._unlockTerminalToolStripMenuItem,
            this._updateFactoryFpgaToolStripMenuItem,
            this._installEnableFleetPublicKeyToolStripMenuItem,
            this._toolStripSeparatorDeviceConfig,
            this._configAdvancedToolStripMenuItem});
            this._menuDeviceConfiguration.Name = "_menuDeviceConfiguration";
            resources.ApplyResources(this._menuDeviceConfiguration, "_menuDeviceConfiguration");
            this._menuDeviceConfiguration.DropDownOpening += new System.EventHandler(this.MenuDeviceConfiguration_DropDownOpening);
            // 
            // _readingKeysMenuItem
            // 
            this._readingKeysMenuItem.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(this._readingKeysMenuItem, "_readingKeysMenuItem");
            this._readingKeysMenuItem.Name = "_readingKeysMenuItem";
            // 
            // _lockTerminalToolStripMenuItem
            // 
            resources.ApplyResources(this._lockTerminalToolStripMenuItem, "_lockTerminalToolStripMenuItem");
            this._lockTerminalToolStripMenuItem.Name = "_lockTerminalToolStripMenuItem";
            this._lockTerminalToolStripMenuItem.Click += new System.EventHandler(this.MenuDeviceConfigurationLockTerminal_Click);
            // 
            // _unlockTerminalToolStripMenuItem
            // 
            resources.ApplyResources(this._unlockTerminalToolStripMenuItem, "_unlockTerminalToolStripMenuItem");
            this._unlockTerminalToolStripMenuItem.Name = "_unlockTerminalToolStripMenuItem";
            this._unlockTerminalToolStripMenuItem.Click += new System.EventHandler(this.MenuDeviceConfigurationUnlockTerminal_Click);
            // 
            // _updateFactoryFpgaToolStripMenuItem
            // 
            this._updateFactoryFpgaToolStripMenuItem.Name = "_updateFactoryFpgaToolStripMenuItem";
            resources.ApplyResources(this._updateFactoryFpgaToolStripMenuItem, "_updateFactoryFpgaToolStripMenuItem");
            this._updateFactoryFpgaToolStripMenuItem.Click += new System.EventHandler(this.UpdateFactoryFpgaToolStripMenuItem_Click);
            // 
            // _toolStripSeparatorDeviceConfig
            // 
            this._toolStripSeparatorDeviceConfig.Name = "_toolStripSeparatorDeviceConfig";
            resources.ApplyResources(this._toolStripSeparatorDeviceConfig, "_toolStripSeparatorDeviceConfig");
            // 
            // _installEnableFleetPublicKeyToolStripMenuItem
            // 
            resources.ApplyResources(this._installEnableFleetPublicKeyToolStripMenuItem, "_installEnableFleetPublicKeyToolStripMenuItem");
            this._installEnableFleetPublicKeyToolStripMenuItem.Name = "_installEnableFleetPublicKeyToolStripMenuItem";
            this._installEnableFleetPublicKeyToolStripMenuItem.Click += new System.EventHandler(this.InstallEnableFleetPublicKeyToolStripMenuItem_Click);
            // 
            // _configAdvancedToolStripMenuItem
            // 
            this._configAdvancedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._enableFleetPublicKeySetupToolStripMenuItem,
            this._preCodeSigningDeviceConfigToolStripMenuItem});
            resources.ApplyResources(this._configAdvancedToolStripMenuItem, "_configAdvancedToolStripMenuItem");
            this._configAdvancedToolStripMenuItem.Name = "_configAdvancedToolStripMenuItem";
            // 
            // _preCodeSigningDeviceConfigToolStripMenuItem
            // 
            resources.ApplyResources(this._preCodeSigningDeviceConfigToolStripMenuItem, "_preCodeSigningDeviceConfigToolStripMenuItem");
            this._preCodeSigningDeviceConfigToolStripMenuItem.Name = "_preCodeSigningDeviceConfigToolStripMenuItem";
            this._preCodeSigningDeviceConfigToolStripMenuItem.Click += new System.EventHandler(this.PreCodeSigningDeviceConfigToolStripMenuItem_Click);
            // 
            // _enableFleetPublicKeySetupToolStripMenuItem
            // 
            resources.ApplyResources(this._enableFleetPublicKeySetupToolStripMenuItem, "_enableFleetPublicKeySetupToolStripMenuItem");
            this._enableFleetPublicKeySetupToolStripMenuItem.Name = "_enableFleetPublicKeySetupToolStripMenuItem";
            this._enableFleetPublicKeySetupToolStripMenuItem.Click += new System.EventHandler(this.EnableFleetPublicKeySetupToolStripMenuItem_Click);
            // 
            // _viewToolStripMenuItem
            // 
            this._viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._viewAdvancedToolStripMenuItem});
            this._viewToolStripMenuItem.Name = "_viewToolStripMenuItem";
            resources.ApplyResources(this._viewToolStripMenuItem, "_viewToolStripMenuItem");
            // 
            // _viewAdvancedToolStripMenuItem
            // 
            this._viewAdvancedToolStripMenuItem.CheckOnClick = true;
            this._viewAdvancedToolStripMenuItem.Name = "_viewAdvancedToolStripMenuItem";
            resources.ApplyResources(this._viewAdvancedToolStripMenuItem, "_viewAdvancedToolStripMenuItem");
            this._viewAdvancedToolStripMenuItem.CheckedChanged += new System.EventHandler(this.ViewAdvancedToolStripMenuItem_CheckChanged);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectLocaleToolStripMenuItem,
            this._optionsUpgradeWarningsToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            resources.ApplyResources(this.optionsToolStripMenuItem, "optionsToolStripMenuItem");
            // 
            // selectLocaleToolStripMenuItem
            // 
            this.selectLocaleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishUnitedStatesToolStripMenuItem,
            this.spanishToolStripMenuItem,
            this.frenchToolStripMenuItem,
            this.portugeseBrazilToolStripMenuItem});
            this.selectLocaleToolStripMenuItem.Name = "selectLocaleToolStripMenuItem";
            resources.ApplyResources(this.selectLocaleToolStripMenuItem, "selectLocaleToolStripMenuItem");
            // 
            // englishUnitedStatesToolStripMenuItem
            // 
            this.englishUnitedStatesToolStripMenuItem.Name = "englishUnitedStatesToolStripMenuItem";
            resources.ApplyResources(this.englishUnitedStatesToolStripMenuItem, "englishUnitedStatesToolStripMenuItem");
            this.englishUnitedStatesToolStripMenuItem.Click += new System.EventHandler(this.englishUnitedStatesToolStripMenuItem_Click);
            // 
            // spanishToolStripMenuItem
            // 
            this.spanishToolStripMenuItem.Name = "spanishToolStripMenuItem";
            resources.ApplyResources(this.spanishToolStripMenuItem, "spanishToolStripMenuItem");
            this.spanishToolStripMenuItem.Click += new System.EventHandler(this.spanishToolStripMenuItem_Click);
            // 
            // frenchToolStripMenuItem
            // 
            this.frenchToolStripMenuItem.Name = "frenchToolStripMenuItem";
            resources.ApplyResources(this.frenchToolStripMenuItem, "frenchToolStripMenuItem");
            this.frenchToolStripMenuItem.Click += new System.EventHandler(this.frenchToolStripMenuItem_Click);
            // 
            // portugeseBrazilToolStripMenuItem
            // 
            this.portugeseBrazilToolStripMenuItem.Name = "portugeseBrazilToolStripMenuItem";
            resources.ApplyResources(this.portugeseBrazilToolStripMenuItem, "portugeseBrazilToolStripMenuItem");
            this.portugeseBrazilToolStripMenuItem.Click += new System.EventHandler(this.portugeseBrazilToolStripMenuItem_Click);
            // 
            // _optionsUpgradeWarningsToolStripMenuItem
            // 
            this._optionsUpgradeWarningsToolStripMenuItem.Checked = true;
            this._optionsUpgradeWarningsToolStripMenuItem.CheckOnClick = true;
            this._optionsUpgradeWarningsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this._optionsUpgradeWarningsToolStripMenuItem.Name = "_optionsUpgradeWarningsToolStripMenuItem";
            resources.ApplyResources(this._optionsUpgradeWarningsToolStripMenuItem, "_optionsUpgradeWarningsToolStripMenuItem");
            this._optionsUpgradeWarningsToolStripMenuItem.CheckedChanged += new System.EventHandler(this.OptionsUpgradeWarningsToolStripMenuItem_CheckChanged);
            // 
            // _helpToolStripMenuItem
            // 
            this._helpToolStripMenuItem.Name = "_helpToolStripMenuItem";
            resources.ApplyResources(this._helpToolStripMenuItem, "_helpToolStripMenuItem");
            this._helpToolStripMenuItem.Click += new System.EventHandler(this.HelpToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._statusStrip);
            this.Controls.Add(this._menuStrip);
            this.Controls.Add(this.tableLayoutPanel1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this._helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this._helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.MainMenuStrip = this._menuStrip;
            this.Name = "MainForm";
            this._helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainForm_DragEnter);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._commPortBindingSource)).EndInit();
            this._groupBoxConfiguration.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._dataGridViewConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configBindingSourceBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this._statusStrip.ResumeLayout(false);
            this._statusStrip.PerformLayout();
            this._menuStrip.ResumeLayout(false);
            this._menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button _buttonReportConfiguration;
        private System.Windows.Forms.Button _buttonEraseConfiguration;
        private System.Windows.Forms.Button _buttonUpgrade;
        private System.Windows.Forms.Label _labelBaudRate;
        private System.Windows.Forms.Label _labelPort;
        private System.Windows.Forms.ComboBox _comboBoxBaudRate;
        private System.Windows.Forms.ComboBox _comboBoxPort;
        private System.Windows.Forms.ProgressBar _progress;
        private System.Windows.Forms.Label _labelProgress;
        private System.Windows.Forms.Label _labelCurrentUpgrade;
        private System.Windows.Forms.CheckBox _checkBoxUnprotected;
        private System.Windows.Forms.GroupBox _groupBoxConfiguration;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.DataGridView _dataGridViewConfig;
        private System.Windows.Forms.TextBox _textBoxCurrentUpgrade;
        private System.Windows.Forms.StatusStrip _statusStrip;
        private System.Windows.Forms.BindingSource configBindingSourceBindingSource;
        private System.Windows.Forms.MenuStrip _menuStrip;
        private System.Windows.Forms.ToolStripMenuItem _helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel _toolStripStatusLabelStatus;
        private System.Windows.Forms.ToolStripStatusLabel _toolStripStatusLabelBaudRate;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem _menuDeviceConfiguration;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.HelpProvider _helpProvider;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label _labelReadWriteProtection;
        private System.Windows.Forms.Button _buttonSaveDetails;
        private System.Windows.Forms.Label _labelReadWriteProtectionState;
        private System.Windows.Forms.ToolStripMenuItem _unlockTerminalToolStripMenuItem;
        private System.Windows.Forms.BindingSource _commPortBindingSource;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectLocaleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishUnitedStatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spanishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frenchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem portugeseBrazilToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _readingKeysMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _viewAdvancedToolStripMenuItem;
        private System.Windows.Forms.CheckBox _checkBoxForceReplace;
        private System.Windows.Forms.DataGridViewTextBoxColumn typeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn targetHardwareDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nTIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn operationModeDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripMenuItem _updateFactoryFpgaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _optionsUpgradeWarningsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _lockTerminalToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator _toolStripSeparatorDeviceConfig;
        private System.Windows.Forms.ToolStripMenuItem _preCodeSigningDeviceConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _enableFleetPublicKeySetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _configAdvancedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _installEnableFleetPublicKeyToolStripMenuItem;
    }
}
