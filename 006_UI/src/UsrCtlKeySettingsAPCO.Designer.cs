namespace UI
{
    internal class usrctlKeySettingsAPCO : global::UI.XPAUserControlBase
    {
        private global::System.ComponentModel.IContainer components;
        private global::System.Windows.Forms.TabControl TabControl;
        private global::System.Windows.Forms.TabPage TabPage0;
        private global::System.Windows.Forms.TabPage TabPage1;

        private fldFrame _portableSettings;
        private fldFrame fldFrame1;
        private fldComboField DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT;
        private fldComboField DSDBM_3WAY_SELECTOR_OPERATION;
        private fldComboField DSDBM_3WAY_SELECTOR_ASSIGNMENT;
        private fldFrame fldFrame2;
        private fldIdTrackerField DSDBM_3WAY_SWITCH_VALUE_B;
        private fldIdTrackerField DSDBM_3WAY_SWITCH_VALUE_C;
        private fldIdTrackerField DSDBM_3WAY_SWITCH_VALUE_A;
        private fldComboField DSDBM_16WAY_SELECTOR_OPERATION;
        private fldComboField DSDBM_16WAY_SELECTOR_ASSIGNMENT;
        private global::System.Windows.Forms.TabPage TabPage2;
        private fldFrame fldFrame3;
        private fldFrame fldFrame6;
        private fldCheckboxField DSDBM_3WAY_KEYTYPE;
        private fldCheckboxField DSDBM_16WAY_KEYTYPE;
        private fldFrame fldFrame5;
        private fldCheckboxField DSDBM_FUNCTIONKEY1_KEYTYPE;
        private fldCheckboxField DSDBM_FUNCTIONKEY2_KEYTYPE;
        private fldCheckboxField DSDBM_FUNCTIONKEY3_KEYTYPE;
        private fldCheckboxField DSDBM_FUNCTIONKEY4_KEYTYPE;
        private fldCheckboxField DSDBM_FUNCTIONKEY5_KEYTYPE;
        private fldCheckboxField DSDBM_FUNCTIONKEY6_KEYTYPE;
        private fldCheckboxField DSDBM_NUMERIC_KEYTYPE;
        private fldCheckboxField DSDBM_EXT_PTT_KEYTYPE;
        private fldCheckboxField DSDBM_PTT_KEYTYPE;
        private fldCheckboxField DSDBM_MENU_KEYTYPE;
        internal global::System.Windows.Forms.GroupBox GroupBox1;
        private fldIdTrackerField DSDBM_3WAY_SCANNING_ZONEID;
        private fldIdTrackerField DSDBM_3WAY_SCANNING_GROUP_NUMBER;

        internal fldFrame FldFrame7;
        private fldCheckboxField DSDBM_3WAY_SWITCH_ENABLED_STATE_A;
        private fldCheckboxField DSDBM_3WAY_SWITCH_ENABLED_STATE_B;
        private fldCheckboxField DSDBM_3WAY_SWITCH_ENABLED_STATE_C;
        private GlobalUI.FunctionKeys apcoAndConventionalFunctionKeys1;
        internal global::System.Windows.Forms.GroupBox _vaGroupBox;
        private VoiceAnnunciationFileName DSDBM_3WAY_VA_FILENAME_C;
        private VoiceAnnunciationFileName DSDBM_3WAY_VA_FILENAME_B;
        private VoiceAnnunciationFileName DSDBM_3WAY_VA_FILENAME_A;

        public usrctlKeySettingsAPCO()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            if (XpaCore.TierTypeProperties.Is9100(ProjectGlobals.TransformerInterface.TierType))
            {
                this.apcoAndConventionalFunctionKeys1.ShowStoreRecallKeypadOption = false;
                this._portableSettings.Controls.Remove(this._vaGroupBox);
                this._portableSettings.Height -= this._vaGroupBox.Height;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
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

        [global::System.Diagnostics.DebuggerStepThrough]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(usrctlKeySettingsAPCO));
            this.TabControl = new global::System.Windows.Forms.TabControl();
            this.TabPage0 = new global::System.Windows.Forms.TabPage();
            this.apcoAndConventionalFunctionKeys1 = new GlobalUI.FunctionKeys();
            this.TabPage1 = new global::System.Windows.Forms.TabPage();
            this._portableSettings = new fldFrame();
            this._vaGroupBox = new global::System.Windows.Forms.GroupBox();
            this.DSDBM_3WAY_VA_FILENAME_C = new VoiceAnnunciationFileName();
            this.DSDBM_3WAY_VA_FILENAME_B = new VoiceAnnunciationFileName();
            this.DSDBM_3WAY_VA_FILENAME_A = new VoiceAnnunciationFileName();
            this.FldFrame7 = new UI.fldFrame();
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_A = new UI.fldCheckboxField();
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_B = new UI.fldCheckboxField();
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_C = new UI.fldCheckboxField();
            this.GroupBox1 = new global::System.Windows.Forms.GroupBox();
            this.DSDBM_3WAY_SCANNING_ZONEID = new UI.fldIdTrackerField();
            this.DSDBM_3WAY_SCANNING_GROUP_NUMBER = new UI.fldIdTrackerField();
            this.fldFrame1 = new fldFrame();
            this.DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT = new fldComboField();
            this.DSDBM_3WAY_SELECTOR_OPERATION = new fldComboField();
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT = new fldComboField();
            this.fldFrame2 = new fldFrame();
            this.DSDBM_3WAY_SWITCH_VALUE_B = new fldIdTrackerField();
            this.DSDBM_3WAY_SWITCH_VALUE_C = new fldIdTrackerField();
            this.DSDBM_3WAY_SWITCH_VALUE_A = new fldIdTrackerField();
            this.DSDBM_16WAY_SELECTOR_OPERATION = new fldComboField();
            this.DSDBM_16WAY_SELECTOR_ASSIGNMENT = new fldComboField();
            this.TabPage2 = new global::System.Windows.Forms.TabPage();
            this.fldFrame3 = new fldFrame();
            this.fldFrame6 = new UI.fldFrame();
            this.DSDBM_3WAY_KEYTYPE = new fldCheckboxField();
            this.DSDBM_16WAY_KEYTYPE = new fldCheckboxField();
            this.fldFrame5 = new fldFrame();
            this.DSDBM_FUNCTIONKEY1_KEYTYPE = new fldCheckboxField();
            this.DSDBM_FUNCTIONKEY2_KEYTYPE = new fldCheckboxField();
            this.DSDBM_FUNCTIONKEY3_KEYTYPE = new fldCheckboxField();
            this.DSDBM_FUNCTIONKEY4_KEYTYPE = new fldCheckboxField();
            this.DSDBM_FUNCTIONKEY5_KEYTYPE = new fldCheckboxField();
            this.DSDBM_FUNCTIONKEY6_KEYTYPE = new fldCheckboxField();
            this.DSDBM_NUMERIC_KEYTYPE = new fldCheckboxField();
            this.DSDBM_EXT_PTT_KEYTYPE = new fldCheckboxField();
            this.DSDBM_PTT_KEYTYPE = new fldCheckboxField();
            this.DSDBM_MENU_KEYTYPE = new fldCheckboxField();
            this.TabControl.SuspendLayout();
            this.TabPage0.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this._portableSettings.SuspendLayout();
            this._vaGroupBox.SuspendLayout();
            this.FldFrame7.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.fldFrame3.SuspendLayout();
            this.fldFrame6.SuspendLayout();
            this.fldFrame5.SuspendLayout();
            this.SuspendLayout();
            
            //         
            //TabControl
            //         
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Controls.Add(this.TabPage0);
            this.TabControl.Controls.Add(this.TabPage1);
            this.TabControl.Controls.Add(this.TabPage2);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            //         
            //TabPage0
            //         
            this.TabPage0.BackColor = global::System.Drawing.SystemColors.Control;
            this.TabPage0.Controls.Add(this.apcoAndConventionalFunctionKeys1);
            resources.ApplyResources(this.TabPage0, "TabPage0");
            this.TabPage0.Name = "TabPage0";
            //         
            //apcoAndConventionalFunctionKeys1
            //         
            resources.ApplyResources(this.apcoAndConventionalFunctionKeys1, "apcoAndConventionalFunctionKeys1");
            this.apcoAndConventionalFunctionKeys1.Name = "apcoAndConventionalFunctionKeys1";
            //         
            //TabPage1
            //         
            this.TabPage1.BackColor = global::System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this._portableSettings);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            //         
            //_portableSettings
            //         
            this._portableSettings.Controls.Add(this._vaGroupBox);
            this._portableSettings.Controls.Add(this.FldFrame7);
            this._portableSettings.Controls.Add(this.GroupBox1);
            this._portableSettings.Controls.Add(this.fldFrame1);
            this._portableSettings.Controls.Add(this.fldFrame2);
            this._portableSettings.Controls.Add(this.DSDBM_16WAY_SELECTOR_OPERATION);
            this._portableSettings.Controls.Add(this.DSDBM_16WAY_SELECTOR_ASSIGNMENT);
            resources.ApplyResources(this._portableSettings, "_portableSettings");
            this._portableSettings.Name = "_portableSettings";
            this._portableSettings.TabStop = false;
            //
            //_vaGroupBox
            //
            this._vaGroupBox.Controls.Add(this.DSDBM_3WAY_VA_FILENAME_C);
            this._vaGroupBox.Controls.Add(this.DSDBM_3WAY_VA_FILENAME_B);
            this._vaGroupBox.Controls.Add(this.DSDBM_3WAY_VA_FILENAME_A);
            resources.ApplyResources(this._vaGroupBox, "_vaGroupBox");
            this._vaGroupBox.Name = "_vaGroupBox";
            this._vaGroupBox.TabStop = false;
            //
            //DSDBM_3WAY_VA_FILENAME_C
            //
            this.DSDBM_3WAY_VA_FILENAME_C.FileNameUiid = "DSDBM_3WAY_VA_FILENAME_C";
            this.DSDBM_3WAY_VA_FILENAME_C.LabelWidthFactor = 0.25;
            resources.ApplyResources(this.DSDBM_3WAY_VA_FILENAME_C, "DSDBM_3WAY_VA_FILENAME_C");
            this.DSDBM_3WAY_VA_FILENAME_C.Name = "DSDBM_3WAY_VA_FILENAME_C";
            //
            //DSDBM_3WAY_VA_FILENAME_B
            //
            this.DSDBM_3WAY_VA_FILENAME_B.FileNameUiid = "DSDBM_3WAY_VA_FILENAME_B";
            this.DSDBM_3WAY_VA_FILENAME_B.LabelWidthFactor = 0.25;
            resources.ApplyResources(this.DSDBM_3WAY_VA_FILENAME_B, "DSDBM_3WAY_VA_FILENAME_B");
            this.DSDBM_3WAY_VA_FILENAME_B.Name = "DSDBM_3WAY_VA_FILENAME_B";
            //
            //DSDBM_3WAY_VA_FILENAME_A
            //
            this.DSDBM_3WAY_VA_FILENAME_A.FileNameUiid = "DSDBM_3WAY_VA_FILENAME_A";
            this.DSDBM_3WAY_VA_FILENAME_A.LabelWidthFactor = 0.25;
            resources.ApplyResources(this.DSDBM_3WAY_VA_FILENAME_A, "DSDBM_3WAY_VA_FILENAME_A");
            this.DSDBM_3WAY_VA_FILENAME_A.Name = "DSDBM_3WAY_VA_FILENAME_A";
            //         
            //FldFrame7
            //         
            this.FldFrame7.Controls.Add(this.DSDBM_3WAY_SWITCH_ENABLED_STATE_A);
            this.FldFrame7.Controls.Add(this.DSDBM_3WAY_SWITCH_ENABLED_STATE_B);
            this.FldFrame7.Controls.Add(this.DSDBM_3WAY_SWITCH_ENABLED_STATE_C);
            resources.ApplyResources(this.FldFrame7, "FldFrame7");
            this.FldFrame7.Name = "FldFrame7";
            this.FldFrame7.TabStop = false;
            //         
            //DSDBM_3WAY_SWITCH_ENABLED_STATE_A
            //         
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_A.AllowDrop = true;
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_A.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_3WAY_SWITCH_ENABLED_STATE_A, "DSDBM_3WAY_SWITCH_ENABLED_STATE_A");
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_A.ID = "DSDBM_3WAY_SWITCH_ENABLED_STATE_A";
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_A.LabelWidthFactor = 0.6;
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_A.Name = "DSDBM_3WAY_SWITCH_ENABLED_STATE_A";
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_A.Value = 0;
            //         
            //DSDBM_3WAY_SWITCH_ENABLED_STATE_B
            //         
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_B.AllowDrop = true;
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_B.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_3WAY_SWITCH_ENABLED_STATE_B, "DSDBM_3WAY_SWITCH_ENABLED_STATE_B");
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_B.ID = "DSDBM_3WAY_SWITCH_ENABLED_STATE_B";
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_B.LabelWidthFactor = 0.6;
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_B.Name = "DSDBM_3WAY_SWITCH_ENABLED_STATE_B";
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_B.Value = 0;
            //         
            //DSDBM_3WAY_SWITCH_ENABLED_STATE_C
            //         
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_C.AllowDrop = true;
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_C.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_3WAY_SWITCH_ENABLED_STATE_C, "DSDBM_3WAY_SWITCH_ENABLED_STATE_C");
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_C.ID = "DSDBM_3WAY_SWITCH_ENABLED_STATE_C";
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_C.LabelWidthFactor = 0.6;
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_C.Name = "DSDBM_3WAY_SWITCH_ENABLED_STATE_C";
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_C.Value = 0;
            //         
            //GroupBox1
            //         
            this.GroupBox1.Controls.Add(this.DSDBM_3WAY_SCANNING_ZONEID);
            this.GroupBox1.Controls.Add(this.DSDBM_3WAY_SCANNING_GROUP_NUMBER);
            resources.ApplyResources(this.GroupBox1, "GroupBox1");
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.TabStop = false;
            //         
            //DSDBM_3WAY_SCANNING_ZONEID
            //         
            this.DSDBM_3WAY_SCANNING_ZONEID.AllowDrop = true;
            this.DSDBM_3WAY_SCANNING_ZONEID.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_3WAY_SCANNING_ZONEID, "DSDBM_3WAY_SCANNING_ZONEID");
            this.DSDBM_3WAY_SCANNING_ZONEID.ID = "DSDBM_3WAY_SCANNING_ZONEID";
            this.DSDBM_3WAY_SCANNING_ZONEID.LabelWidthFactor = 0.4;
            this.DSDBM_3WAY_SCANNING_ZONEID.Name = "DSDBM_3WAY_SCANNING_ZONEID";
            //         
            //DSDBM_3WAY_SCANNING_GROUP_NUMBER
            //         
            this.DSDBM_3WAY_SCANNING_GROUP_NUMBER.AllowDrop = true;
            this.DSDBM_3WAY_SCANNING_GROUP_NUMBER.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_3WAY_SCANNING_GROUP_NUMBER, "DSDBM_3WAY_SCANNING_GROUP_NUMBER");
            this.DSDBM_3WAY_SCANNING_GROUP_NUMBER.ID = "DSDBM_3WAY_SCANNING_GROUP_NUMBER";
            this.DSDBM_3WAY_SCANNING_GROUP_NUMBER.LabelWidthFactor = 0.4;
            this.DSDBM_3WAY_SCANNING_GROUP_NUMBER.Name = "DSDBM_3WAY_SCANNING_GROUP_NUMBER";
            //         
            //fldFrame1
            //         
            this.fldFrame1.Controls.Add(this.DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT);
            this.fldFrame1.Controls.Add(this.DSDBM_3WAY_SELECTOR_OPERATION);
            this.fldFrame1.Controls.Add(this.DSDBM_3WAY_SELECTOR_ASSIGNMENT);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            //         
            //DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT
            //         
            this.DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT.AllowDrop = true;
            this.DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT, "DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT");
            this.DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT.ID = "DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT";
            this.DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT.LabelWidthFactor = 0.45;
            this.DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT.Name = "DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT";
            //         
            //DSDBM_3WAY_SELECTOR_OPERATION
            //         
            this.DSDBM_3WAY_SELECTOR_OPERATION.AllowDrop = true;
            this.DSDBM_3WAY_SELECTOR_OPERATION.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_3WAY_SELECTOR_OPERATION, "DSDBM_3WAY_SELECTOR_OPERATION");
            this.DSDBM_3WAY_SELECTOR_OPERATION.ID = "DSDBM_3WAY_SELECTOR_OPERATION";
            this.DSDBM_3WAY_SELECTOR_OPERATION.LabelWidthFactor = 0.45;
            this.DSDBM_3WAY_SELECTOR_OPERATION.Name = "DSDBM_3WAY_SELECTOR_OPERATION";
            //         
            //DSDBM_3WAY_SELECTOR_ASSIGNMENT
            //         
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT.AllowDrop = true;
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_3WAY_SELECTOR_ASSIGNMENT, "DSDBM_3WAY_SELECTOR_ASSIGNMENT");
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT.ID = "DSDBM_3WAY_SELECTOR_ASSIGNMENT";
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT.LabelWidthFactor = 0.45;
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT.Name = "DSDBM_3WAY_SELECTOR_ASSIGNMENT";
            //         
            //fldFrame2
            //         
            this.fldFrame2.Controls.Add(this.DSDBM_3WAY_SWITCH_VALUE_B);
            this.fldFrame2.Controls.Add(this.DSDBM_3WAY_SWITCH_VALUE_C);
            this.fldFrame2.Controls.Add(this.DSDBM_3WAY_SWITCH_VALUE_A);
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            //         
            //DSDBM_3WAY_SWITCH_VALUE_B
            //         
            this.DSDBM_3WAY_SWITCH_VALUE_B.AllowDrop = true;
            this.DSDBM_3WAY_SWITCH_VALUE_B.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_3WAY_SWITCH_VALUE_B, "DSDBM_3WAY_SWITCH_VALUE_B");
            this.DSDBM_3WAY_SWITCH_VALUE_B.ID = "DSDBM_3WAY_SWITCH_VALUE_B";
            this.DSDBM_3WAY_SWITCH_VALUE_B.LabelWidthFactor = 0.4;
            this.DSDBM_3WAY_SWITCH_VALUE_B.Name = "DSDBM_3WAY_SWITCH_VALUE_B";
            //         
            //DSDBM_3WAY_SWITCH_VALUE_C
            //         
            this.DSDBM_3WAY_SWITCH_VALUE_C.AllowDrop = true;
            this.DSDBM_3WAY_SWITCH_VALUE_C.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_3WAY_SWITCH_VALUE_C, "DSDBM_3WAY_SWITCH_VALUE_C");
            this.DSDBM_3WAY_SWITCH_VALUE_C.ID = "DSDBM_3WAY_SWITCH_VALUE_C";
            this.DSDBM_3WAY_SWITCH_VALUE_C.LabelWidthFactor = 0.4;
            this.DSDBM_3WAY_SWITCH_VALUE_C.Name = "DSDBM_3WAY_SWITCH_VALUE_C";
            //         
            //DSDBM_3WAY_SWITCH_VALUE_A
            //         
            this.DSDBM_3WAY_SWITCH_VALUE_A.AllowDrop = true;
            this.DSDBM_3WAY_SWITCH_VALUE_A.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_3WAY_SWITCH_VALUE_A, "DSDBM_3WAY_SWITCH_VALUE_A");
            this.DSDBM_3WAY_SWITCH_VALUE_A.ID = "DSDBM_3WAY_SWITCH_VALUE_A";
            this.DSDBM_3WAY_SWITCH_VALUE_A.LabelWidthFactor = 0.4;
            this.DSDBM_3WAY_SWITCH_VALUE_A.Name = "DSDBM_3WAY_SWITCH_VALUE_A";
            //         
            //DSDBM_16WAY_SELECTOR_OPERATION
            //         
            this.DSDBM_16WAY_SELECTOR_OPERATION.AllowDrop = true;
            this.DSDBM_16WAY_SELECTOR_OPERATION.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_16WAY_SELECTOR_OPERATION, "DSDBM_16WAY_SELECTOR_OPERATION");
            this.DSDBM_16WAY_SELECTOR_OPERATION.ID = "DSDBM_16WAY_SELECTOR_OPERATION";
            this.DSDBM_16WAY_SELECTOR_OPERATION.LabelWidthFactor = 0.58;
            this.DSDBM_16WAY_SELECTOR_OPERATION.Name = "DSDBM_16WAY_SELECTOR_OPERATION";
            //         
            //DSDBM_16WAY_SELECTOR_ASSIGNMENT
            //         
            this.DSDBM_16WAY_SELECTOR_ASSIGNMENT.AllowDrop = true;
            this.DSDBM_16WAY_SELECTOR_ASSIGNMENT.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_16WAY_SELECTOR_ASSIGNMENT, "DSDBM_16WAY_SELECTOR_ASSIGNMENT");
            this.DSDBM_16WAY_SELECTOR_ASSIGNMENT.ID = "DSDBM_16WAY_SELECTOR_ASSIGNMENT";
            this.DSDBM_16WAY_SELECTOR_ASSIGNMENT.LabelWidthFactor = 0.45;
            this.DSDBM_16WAY_SELECTOR_ASSIGNMENT.Name = "DSDBM_16WAY_SELECTOR_ASSIGNMENT";
            //         
            //TabPage2
            //         
            this.TabPage2.BackColor = global::System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.fldFrame3);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            //         
            //fldFrame3
            //         
            this.fldFrame3.Controls.Add(this.fldFrame6);
            this.fldFrame3.Controls.Add(this.fldFrame5);
            this.fldFrame3.Controls.Add(this.DSDBM_NUMERIC_KEYTYPE);
            this.fldFrame3.Controls.Add(this.DSDBM_EXT_PTT_KEYTYPE);
            this.fldFrame3.Controls.Add(this.DSDBM_PTT_KEYTYPE);
            this.fldFrame3.Controls.Add(this.DSDBM_MENU_KEYTYPE);
            resources.ApplyResources(this.fldFrame3, "fldFrame3");
            this.fldFrame3.Name = "fldFrame3";
            this.fldFrame3.TabStop = false;
            //         
            //fldFrame6
            //         
            this.fldFrame6.Controls.Add(this.DSDBM_3WAY_KEYTYPE);
            this.fldFrame6.Controls.Add(this.DSDBM_16WAY_KEYTYPE);
            resources.ApplyResources(this.fldFrame6, "fldFrame6");
            this.fldFrame6.Name = "fldFrame6";
            this.fldFrame6.TabStop = false;
            //         
            //DSDBM_3WAY_KEYTYPE
            //         
            this.DSDBM_3WAY_KEYTYPE.AllowDrop = true;
            this.DSDBM_3WAY_KEYTYPE.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_3WAY_KEYTYPE, "DSDBM_3WAY_KEYTYPE");
            this.DSDBM_3WAY_KEYTYPE.ID = "DSDBM_3WAY_KEYTYPE";
            this.DSDBM_3WAY_KEYTYPE.LabelWidthFactor = 0.7;
            this.DSDBM_3WAY_KEYTYPE.Name = "DSDBM_3WAY_KEYTYPE";
            this.DSDBM_3WAY_KEYTYPE.Value = 0;
            //         
            //DSDBM_16WAY_KEYTYPE
            //         
            this.DSDBM_16WAY_KEYTYPE.AllowDrop = true;
            this.DSDBM_16WAY_KEYTYPE.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_16WAY_KEYTYPE, "DSDBM_16WAY_KEYTYPE");
            this.DSDBM_16WAY_KEYTYPE.ID = "DSDBM_16WAY_KEYTYPE";
            this.DSDBM_16WAY_KEYTYPE.LabelWidthFactor = 0.7;
            this.DSDBM_16WAY_KEYTYPE.Name = "DSDBM_16WAY_KEYTYPE";
            this.DSDBM_16WAY_KEYTYPE.Value = 0;
            //         
            //fldFrame5
            //         
            this.fldFrame5.Controls.Add(this.DSDBM_FUNCTIONKEY1_KEYTYPE);
            this.fldFrame5.Controls.Add(this.DSDBM_FUNCTIONKEY2_KEYTYPE);
            this.fldFrame5.Controls.Add(this.DSDBM_FUNCTIONKEY3_KEYTYPE);
            this.fldFrame5.Controls.Add(this.DSDBM_FUNCTIONKEY4_KEYTYPE);
            this.fldFrame5.Controls.Add(this.DSDBM_FUNCTIONKEY5_KEYTYPE);
            this.fldFrame5.Controls.Add(this.DSDBM_FUNCTIONKEY6_KEYTYPE);
            resources.ApplyResources(this.fldFrame5, "fldFrame5");
            this.fldFrame5.Name = "fldFrame5";
            this.fldFrame5.TabStop = false;
            //         
            //DSDBM_FUNCTIONKEY1_KEYTYPE
            //         
            this.DSDBM_FUNCTIONKEY1_KEYTYPE.AllowDrop = true;
            this.DSDBM_FUNCTIONKEY1_KEYTYPE.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_FUNCTIONKEY1_KEYTYPE, "DSDBM_FUNCTIONKEY1_KEYTYPE");
            this.DSDBM_FUNCTIONKEY1_KEYTYPE.ID = "DSDBM_FUNCTIONKEY1_KEYTYPE";
            this.DSDBM_FUNCTIONKEY1_KEYTYPE.LabelWidthFactor = 0.9;
            this.DSDBM_FUNCTIONKEY1_KEYTYPE.Name = "DSDBM_FUNCTIONKEY1_KEYTYPE";
            this.DSDBM_FUNCTIONKEY1_KEYTYPE.Value = 0;
            //         
            //DSDBM_FUNCTIONKEY2_KEYTYPE
            //         
            this.DSDBM_FUNCTIONKEY2_KEYTYPE.AllowDrop = true;
            this.DSDBM_FUNCTIONKEY2_KEYTYPE.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_FUNCTIONKEY2_KEYTYPE, "DSDBM_FUNCTIONKEY2_KEYTYPE");
            this.DSDBM_FUNCTIONKEY2_KEYTYPE.ID = "DSDBM_FUNCTIONKEY2_KEYTYPE";
            this.DSDBM_FUNCTIONKEY2_KEYTYPE.LabelWidthFactor = 0.9;
            this.DSDBM_FUNCTIONKEY2_KEYTYPE.Name = "DSDBM_FUNCTIONKEY2_KEYTYPE";
            this.DSDBM_FUNCTIONKEY2_KEYTYPE.Value = 0;
            //         
            //DSDBM_FUNCTIONKEY3_KEYTYPE
            //         
            this.DSDBM_FUNCTIONKEY3_KEYTYPE.AllowDrop = true;
            this.DSDBM_FUNCTIONKEY3_KEYTYPE.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_FUNCTIONKEY3_KEYTYPE, "DSDBM_FUNCTIONKEY3_KEYTYPE");
            this.DSDBM_FUNCTIONKEY3_KEYTYPE.ID = "DSDBM_FUNCTIONKEY3_KEYTYPE";
            this.DSDBM_FUNCTIONKEY3_KEYTYPE.LabelWidthFactor = 0.9;
            this.DSDBM_FUNCTIONKEY3_KEYTYPE.Name = "DSDBM_FUNCTIONKEY3_KEYTYPE";
            this.DSDBM_FUNCTIONKEY3_KEYTYPE.Value = 0;
            //         
            //DSDBM_FUNCTIONKEY4_KEYTYPE
            //         
            this.DSDBM_FUNCTIONKEY4_KEYTYPE.AllowDrop = true;
            this.DSDBM_FUNCTIONKEY4_KEYTYPE.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_FUNCTIONKEY4_KEYTYPE, "DSDBM_FUNCTIONKEY4_KEYTYPE");
            this.DSDBM_FUNCTIONKEY4_KEYTYPE.ID = "DSDBM_FUNCTIONKEY4_KEYTYPE";
            this.DSDBM_FUNCTIONKEY4_KEYTYPE.LabelWidthFactor = 0.9;
            this.DSDBM_FUNCTIONKEY4_KEYTYPE.Name = "DSDBM_FUNCTIONKEY4_KEYTYPE";
            this.DSDBM_FUNCTIONKEY4_KEYTYPE.Value = 0;
            //         
            //DSDBM_FUNCTIONKEY5_KEYTYPE
            //         
            this.DSDBM_FUNCTIONKEY5_KEYTYPE.AllowDrop = true;
            this.DSDBM_FUNCTIONKEY5_KEYTYPE.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_FUNCTIONKEY5_KEYTYPE, "DSDBM_FUNCTIONKEY5_KEYTYPE");
            this.DSDBM_FUNCTIONKEY5_KEYTYPE.ID = "DSDBM_FUNCTIONKEY5_KEYTYPE";
            this.DSDBM_FUNCTIONKEY5_KEYTYPE.LabelWidthFactor = 0.9;
            this.DSDBM_FUNCTIONKEY5_KEYTYPE.Name = "DSDBM_FUNCTIONKEY5_KEYTYPE";
            this.DSDBM_FUNCTIONKEY5_KEYTYPE.Value = 0;
            //         
            //DSDBM_FUNCTIONKEY6_KEYTYPE
            //         
            this.DSDBM_FUNCTIONKEY6_KEYTYPE.AllowDrop = true;
            this.DSDBM_FUNCTIONKEY6_KEYTYPE.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_FUNCTIONKEY6_KEYTYPE, "DSDBM_FUNCTIONKEY6_KEYTYPE");
            this.DSDBM_FUNCTIONKEY6_KEYTYPE.ID = "DSDBM_FUNCTIONKEY6_KEYTYPE";
            this.DSDBM_FUNCTIONKEY6_KEYTYPE.LabelWidthFactor = 0.9;
            this.DSDBM_FUNCTIONKEY6_KEYTYPE.Name = "DSDBM_FUNCTIONKEY6_KEYTYPE";
            this.DSDBM_FUNCTIONKEY6_KEYTYPE.Value = 0;
            //         
            //DSDBM_NUMERIC_KEYTYPE
            //         
            this.DSDBM_NUMERIC_KEYTYPE.AllowDrop = true;
            this.DSDBM_NUMERIC_KEYTYPE.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NUMERIC_KEYTYPE, "DSDBM_NUMERIC_KEYTYPE");
            this.DSDBM_NUMERIC_KEYTYPE.ID = "DSDBM_NUMERIC_KEYTYPE";
            this.DSDBM_NUMERIC_KEYTYPE.LabelWidthFactor = 0.7;
            this.DSDBM_NUMERIC_KEYTYPE.Name = "DSDBM_NUMERIC_KEYTYPE";
            this.DSDBM_NUMERIC_KEYTYPE.Value = 0;
            //         
            //DSDBM_EXT_PTT_KEYTYPE
            //         
            this.DSDBM_EXT_PTT_KEYTYPE.AllowDrop = true;
            this.DSDBM_EXT_PTT_KEYTYPE.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_EXT_PTT_KEYTYPE, "DSDBM_EXT_PTT_KEYTYPE");
            this.DSDBM_EXT_PTT_KEYTYPE.ID = "DSDBM_EXT_PTT_KEYTYPE";
            this.DSDBM_EXT_PTT_KEYTYPE.LabelWidthFactor = 0.7;
            this.DSDBM_EXT_PTT_KEYTYPE.Name = "DSDBM_EXT_PTT_KEYTYPE";
            this.DSDBM_EXT_PTT_KEYTYPE.Value = 0;
            //         
            //DSDBM_PTT_KEYTYPE
            //         
            this.DSDBM_PTT_KEYTYPE.AllowDrop = true;
            this.DSDBM_PTT_KEYTYPE.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_PTT_KEYTYPE, "DSDBM_PTT_KEYTYPE");
            this.DSDBM_PTT_KEYTYPE.ID = "DSDBM_PTT_KEYTYPE";
            this.DSDBM_PTT_KEYTYPE.LabelWidthFactor = 0.7;
            this.DSDBM_PTT_KEYTYPE.Name = "DSDBM_PTT_KEYTYPE";
            this.DSDBM_PTT_KEYTYPE.Value = 0;
            //         
            //DSDBM_MENU_KEYTYPE
            //         
            this.DSDBM_MENU_KEYTYPE.AllowDrop = true;
            this.DSDBM_MENU_KEYTYPE.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MENU_KEYTYPE, "DSDBM_MENU_KEYTYPE");
            this.DSDBM_MENU_KEYTYPE.ID = "DSDBM_MENU_KEYTYPE";
            this.DSDBM_MENU_KEYTYPE.LabelWidthFactor = 0.7;
            this.DSDBM_MENU_KEYTYPE.Name = "DSDBM_MENU_KEYTYPE";
            this.DSDBM_MENU_KEYTYPE.Value = 0;
            //         
            //usrctlKeySettingsAPCO
            //         
            this.Controls.Add(this.TabControl);
            this.Name = "usrctlKeySettingsAPCO";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.TabControl.ResumeLayout(false);
            this.TabPage0.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this._portableSettings.ResumeLayout(false);
            this._vaGroupBox.ResumeLayout(false);
            this.FldFrame7.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.fldFrame3.ResumeLayout(false);
            this.fldFrame6.ResumeLayout(false);
            this.fldFrame5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
