namespace UI
{
    partial class Preferences
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
                base.Dispose(disposing);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Preferences));
            this.fraConfigurationSecurity = new System.Windows.Forms.GroupBox();
            this._allowManualEntry = new System.Windows.Forms.CheckBox();
            this.chkOnlyProgramProtectedRadios = new System.Windows.Forms.CheckBox();
            this.chkDisplayReadWriteProtection = new System.Windows.Forms.CheckBox();
            this.cmdHelp = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOk = new System.Windows.Forms.Button();
            this.Frame1 = new System.Windows.Forms.GroupBox();
            this._safeBaudRateLabel = new System.Windows.Forms.Label();
            this._safeBaudRate = new System.Windows.Forms.ComboBox();
            this.chkSafeMode = new System.Windows.Forms.CheckBox();
            this.cboComPort = new System.Windows.Forms.ComboBox();
            this.Frame6 = new System.Windows.Forms.GroupBox();
            this.cboLanguage = new System.Windows.Forms.ComboBox();
            this.Frame5 = new System.Windows.Forms.GroupBox();
            this.optStartupPosition_002 = new System.Windows.Forms.RadioButton();
            this.optStartupPosition_001 = new System.Windows.Forms.RadioButton();
            this.optStartupPosition_000 = new System.Windows.Forms.RadioButton();
            this.Frame4 = new System.Windows.Forms.GroupBox();
            this.chkDialog = new System.Windows.Forms.CheckBox();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.btnBrowseSearchDir = new System.Windows.Forms.Button();
            this.tbxSearchDir = new System.Windows.Forms.TextBox();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.chkAllowDemoTrunkedProfiles = new System.Windows.Forms.CheckBox();
            this.chkWarnIfKeyIsNearExpiryOrLowOnRemaining = new System.Windows.Forms.CheckBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.btnBrowseSystemKeyFileDir = new System.Windows.Forms.Button();
            this.tbxSystemKeyFileDir = new System.Windows.Forms.TextBox();
            this.fraConfigurationSecurity.SuspendLayout();
            this.Frame1.SuspendLayout();
            this.Frame6.SuspendLayout();
            this.Frame5.SuspendLayout();
            this.Frame4.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // fraConfigurationSecurity
            // 
            this.fraConfigurationSecurity.BackColor = System.Drawing.SystemColors.Control;
            this.fraConfigurationSecurity.Controls.Add(this._allowManualEntry);
            this.fraConfigurationSecurity.Controls.Add(this.chkOnlyProgramProtectedRadios);
            this.fraConfigurationSecurity.Controls.Add(this.chkDisplayReadWriteProtection);
            resources.ApplyResources(this.fraConfigurationSecurity, "fraConfigurationSecurity");
            this.fraConfigurationSecurity.Name = "fraConfigurationSecurity";
            this.fraConfigurationSecurity.TabStop = false;
            // 
            // _allowManualEntry
            // 
            this._allowManualEntry.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this._allowManualEntry, "_allowManualEntry");
            this._allowManualEntry.Name = "_allowManualEntry";
            this._allowManualEntry.UseVisualStyleBackColor = true;
            // 
            // chkOnlyProgramProtectedRadios
            // 
            this.chkOnlyProgramProtectedRadios.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkOnlyProgramProtectedRadios, "chkOnlyProgramProtectedRadios");
            this.chkOnlyProgramProtectedRadios.Name = "chkOnlyProgramProtectedRadios";
            this.chkOnlyProgramProtectedRadios.UseVisualStyleBackColor = true;
            // 
            // chkDisplayReadWriteProtection
            // 
            this.chkDisplayReadWriteProtection.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkDisplayReadWriteProtection, "chkDisplayReadWriteProtection");
            this.chkDisplayReadWriteProtection.Name = "chkDisplayReadWriteProtection";
            this.chkDisplayReadWriteProtection.UseVisualStyleBackColor = true;
            // 
            // cmdHelp
            // 
            resources.ApplyResources(this.cmdHelp, "cmdHelp");
            this.cmdHelp.BackColor = System.Drawing.SystemColors.Control;
            this.cmdHelp.Name = "cmdHelp";
            this.cmdHelp.UseVisualStyleBackColor = true;
            this.cmdHelp.Click += new System.EventHandler(this.Help_Click);
            // 
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCancel.CausesValidation = false;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // cmdOk
            // 
            resources.ApplyResources(this.cmdOk, "cmdOk");
            this.cmdOk.BackColor = System.Drawing.SystemColors.Control;
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new System.EventHandler(this.OK_Click);
            // 
            // Frame1
            // 
            this.Frame1.BackColor = System.Drawing.SystemColors.Control;
            this.Frame1.Controls.Add(this._safeBaudRateLabel);
            this.Frame1.Controls.Add(this._safeBaudRate);
            this.Frame1.Controls.Add(this.chkSafeMode);
            this.Frame1.Controls.Add(this.cboComPort);
            resources.ApplyResources(this.Frame1, "Frame1");
            this.Frame1.Name = "Frame1";
            this.Frame1.TabStop = false;
            // 
            // _safeBaudRateLabel
            // 
            resources.ApplyResources(this._safeBaudRateLabel, "_safeBaudRateLabel");
            this._safeBaudRateLabel.Name = "_safeBaudRateLabel";
            // 
            // _safeBaudRate
            // 
            this._safeBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this._safeBaudRate, "_safeBaudRate");
            this._safeBaudRate.Items.AddRange(new object[] {
            resources.GetString("_safeBaudRate.Items"),
            resources.GetString("_safeBaudRate.Items1")});
            this._safeBaudRate.Name = "_safeBaudRate";
            // 
            // chkSafeMode
            // 
            this.chkSafeMode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkSafeMode, "chkSafeMode");
            this.chkSafeMode.Name = "chkSafeMode";
            this.chkSafeMode.UseVisualStyleBackColor = true;
            this.chkSafeMode.CheckedChanged += new System.EventHandler(this.SafeMode_CheckedChanged);
            // 
            // cboComPort
            // 
            this.cboComPort.DisplayMember = "DisplayName";
            this.cboComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboComPort, "cboComPort");
            this.cboComPort.Name = "cboComPort";
            this.cboComPort.ValueMember = "PortName";
            this.cboComPort.DropDown += new System.EventHandler(this.ComPort_DropDown);
            this.cboComPort.DropDownClosed += new System.EventHandler(this.ComPort_DropDownClosed);
            // 
            // Frame6
            // 
            this.Frame6.BackColor = System.Drawing.SystemColors.Control;
            this.Frame6.Controls.Add(this.cboLanguage);
            resources.ApplyResources(this.Frame6, "Frame6");
            this.Frame6.Name = "Frame6";
            this.Frame6.TabStop = false;
            // 
            // cboLanguage
            // 
            this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboLanguage, "cboLanguage");
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.SelectionChangeCommitted += new System.EventHandler(this.Language_Click);
            // 
            // Frame5
            // 
            this.Frame5.BackColor = System.Drawing.SystemColors.Control;
            this.Frame5.Controls.Add(this.optStartupPosition_002);
            this.Frame5.Controls.Add(this.optStartupPosition_001);
            this.Frame5.Controls.Add(this.optStartupPosition_000);
            resources.ApplyResources(this.Frame5, "Frame5");
            this.Frame5.Name = "Frame5";
            this.Frame5.TabStop = false;
            // 
            // optStartupPosition_002
            // 
            this.optStartupPosition_002.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.optStartupPosition_002, "optStartupPosition_002");
            this.optStartupPosition_002.Name = "optStartupPosition_002";
            this.optStartupPosition_002.TabStop = true;
            this.optStartupPosition_002.UseVisualStyleBackColor = true;
            // 
            // optStartupPosition_001
            // 
            this.optStartupPosition_001.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.optStartupPosition_001, "optStartupPosition_001");
            this.optStartupPosition_001.Name = "optStartupPosition_001";
            this.optStartupPosition_001.TabStop = true;
            this.optStartupPosition_001.UseVisualStyleBackColor = true;
            // 
            // optStartupPosition_000
            // 
            this.optStartupPosition_000.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.optStartupPosition_000, "optStartupPosition_000");
            this.optStartupPosition_000.Name = "optStartupPosition_000";
            this.optStartupPosition_000.TabStop = true;
            this.optStartupPosition_000.UseVisualStyleBackColor = true;
            // 
            // Frame4
            // 
            this.Frame4.BackColor = System.Drawing.SystemColors.Control;
            this.Frame4.Controls.Add(this.chkDialog);
            resources.ApplyResources(this.Frame4, "Frame4");
            this.Frame4.Name = "Frame4";
            this.Frame4.TabStop = false;
            // 
            // chkDialog
            // 
            this.chkDialog.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkDialog, "chkDialog");
            this.chkDialog.Name = "chkDialog";
            this.chkDialog.UseVisualStyleBackColor = true;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.btnBrowseSearchDir);
            this.GroupBox1.Controls.Add(this.tbxSearchDir);
            resources.ApplyResources(this.GroupBox1, "GroupBox1");
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.TabStop = false;
            // 
            // btnBrowseSearchDir
            // 
            resources.ApplyResources(this.btnBrowseSearchDir, "btnBrowseSearchDir");
            this.btnBrowseSearchDir.Name = "btnBrowseSearchDir";
            this.btnBrowseSearchDir.UseVisualStyleBackColor = true;
            this.btnBrowseSearchDir.Click += new System.EventHandler(this.BrowseSearchDir_Click);
            // 
            // tbxSearchDir
            // 
            resources.ApplyResources(this.tbxSearchDir, "tbxSearchDir");
            this.tbxSearchDir.Name = "tbxSearchDir";
            this.tbxSearchDir.ReadOnly = true;
            // 
            // GroupBox2
            // 
            this.GroupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBox2.Controls.Add(this.chkAllowDemoTrunkedProfiles);
            this.GroupBox2.Controls.Add(this.chkWarnIfKeyIsNearExpiryOrLowOnRemaining);
            resources.ApplyResources(this.GroupBox2, "GroupBox2");
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.TabStop = false;
            // 
            // chkAllowDemoTrunkedProfiles
            // 
            this.chkAllowDemoTrunkedProfiles.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkAllowDemoTrunkedProfiles, "chkAllowDemoTrunkedProfiles");
            this.chkAllowDemoTrunkedProfiles.Name = "chkAllowDemoTrunkedProfiles";
            this.chkAllowDemoTrunkedProfiles.UseVisualStyleBackColor = true;
            // 
            // chkWarnIfKeyIsNearExpiryOrLowOnRemaining
            // 
            this.chkWarnIfKeyIsNearExpiryOrLowOnRemaining.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkWarnIfKeyIsNearExpiryOrLowOnRemaining, "chkWarnIfKeyIsNearExpiryOrLowOnRemaining");
            this.chkWarnIfKeyIsNearExpiryOrLowOnRemaining.Name = "chkWarnIfKeyIsNearExpiryOrLowOnRemaining";
            this.chkWarnIfKeyIsNearExpiryOrLowOnRemaining.UseVisualStyleBackColor = true;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.TabPage1);
            this.tabControl.Controls.Add(this.TabPage2);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.Frame1);
            this.TabPage1.Controls.Add(this.GroupBox1);
            this.TabPage1.Controls.Add(this.Frame4);
            this.TabPage1.Controls.Add(this.Frame6);
            this.TabPage1.Controls.Add(this.Frame5);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.GroupBox3);
            this.TabPage2.Controls.Add(this.fraConfigurationSecurity);
            this.TabPage2.Controls.Add(this.GroupBox2);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.btnBrowseSystemKeyFileDir);
            this.GroupBox3.Controls.Add(this.tbxSystemKeyFileDir);
            resources.ApplyResources(this.GroupBox3, "GroupBox3");
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.TabStop = false;
            // 
            // btnBrowseSystemKeyFileDir
            // 
            resources.ApplyResources(this.btnBrowseSystemKeyFileDir, "btnBrowseSystemKeyFileDir");
            this.btnBrowseSystemKeyFileDir.Name = "btnBrowseSystemKeyFileDir";
            this.btnBrowseSystemKeyFileDir.UseVisualStyleBackColor = true;
            this.btnBrowseSystemKeyFileDir.Click += new System.EventHandler(this.BrowseSystemKeyFileDir_Click);
            // 
            // tbxSystemKeyFileDir
            // 
            resources.ApplyResources(this.tbxSystemKeyFileDir, "tbxSystemKeyFileDir");
            this.tbxSystemKeyFileDir.Name = "tbxSystemKeyFileDir";
            this.tbxSystemKeyFileDir.ReadOnly = true;
            // 
            // Preferences
            // 
            this.CancelButton = this.cmdCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.cmdHelp);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Preferences";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.Form_Load);
            this.fraConfigurationSecurity.ResumeLayout(false);
            this.Frame1.ResumeLayout(false);
            this.Frame6.ResumeLayout(false);
            this.Frame5.ResumeLayout(false);
            this.Frame4.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox fraConfigurationSecurity;
        private System.Windows.Forms.CheckBox chkOnlyProgramProtectedRadios;
        private System.Windows.Forms.CheckBox chkDisplayReadWriteProtection;
        private System.Windows.Forms.Button cmdHelp;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOk;
        private System.Windows.Forms.GroupBox Frame1;
        private System.Windows.Forms.CheckBox chkSafeMode;
        private System.Windows.Forms.ComboBox cboComPort;
        private System.Windows.Forms.GroupBox Frame6;
        private System.Windows.Forms.ComboBox cboLanguage;
        private System.Windows.Forms.GroupBox Frame5;
        private System.Windows.Forms.RadioButton optStartupPosition_002;
        private System.Windows.Forms.RadioButton optStartupPosition_001;
        private System.Windows.Forms.RadioButton optStartupPosition_000;
        private System.Windows.Forms.GroupBox Frame4;
        private System.Windows.Forms.CheckBox chkDialog;
        private System.Windows.Forms.GroupBox GroupBox1;
        private System.Windows.Forms.Button btnBrowseSearchDir;
        private System.Windows.Forms.TextBox tbxSearchDir;
        private System.Windows.Forms.GroupBox GroupBox2;
        private System.Windows.Forms.CheckBox chkWarnIfKeyIsNearExpiryOrLowOnRemaining;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage TabPage1;
        private System.Windows.Forms.TabPage TabPage2;
        private System.Windows.Forms.GroupBox GroupBox3;
        private System.Windows.Forms.Button btnBrowseSystemKeyFileDir;
        private System.Windows.Forms.TextBox tbxSystemKeyFileDir;
        private System.Windows.Forms.ComboBox _safeBaudRate;
        private System.Windows.Forms.Label _safeBaudRateLabel;
        private System.Windows.Forms.CheckBox _allowManualEntry;
        private System.Windows.Forms.CheckBox chkAllowDemoTrunkedProfiles;
    }
}
