#define CODE_ANALYSIS
using System.Diagnostics.CodeAnalysis;
namespace UI
{
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using UI.GlobalUI;

    partial class usrctlKeySettingsTriModePortable
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        #region Component Designer Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlKeySettingsTriModePortable));
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabPage0 = new System.Windows.Forms.TabPage();
            this.apcoAndConventionalFunctionKeys1 = new UI.GlobalUI.FunctionKeys();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.fldFrame4 = new UI.fldFrame();
            this.FldFrame7 = new UI.fldFrame();
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_A = new UI.fldCheckboxField();
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_B = new UI.fldCheckboxField();
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_C = new UI.fldCheckboxField();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.DSDBM_3WAY_SCANNING_ZONEID = new UI.fldIdTrackerField();
            this.DSDBM_3WAY_SCANNING_GROUP_NUMBER = new UI.fldIdTrackerField();
            this.fldFrame1 = new UI.fldFrame();
            this.DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT = new UI.fldComboField();
            this.DSDBM_3WAY_SELECTOR_OPERATION = new UI.fldComboField();
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL = new UI.fldComboField();
            this.fldFrame2 = new UI.fldFrame();
            this.DSDBM_3WAY_SWITCH_VALUE_B = new UI.fldIdTrackerField();
            this.DSDBM_3WAY_SWITCH_VALUE_C = new UI.fldIdTrackerField();
            this.DSDBM_3WAY_SWITCH_VALUE_A = new UI.fldIdTrackerField();
            this.DSDBM_16WAY_SELECTOR_OPERATION = new UI.fldComboField();
            this.DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL = new UI.fldComboField();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.fldFrame3 = new UI.fldFrame();
            this.fldFrame6 = new UI.fldFrame();
            this.DSDBM_3WAY_KEYTYPE = new UI.fldCheckboxField();
            this.DSDBM_16WAY_KEYTYPE = new UI.fldCheckboxField();
            this.fldFrame5 = new UI.fldFrame();
            this.DSDBM_FUNCTIONKEY1_KEYTYPE = new UI.fldCheckboxField();
            this.DSDBM_FUNCTIONKEY2_KEYTYPE = new UI.fldCheckboxField();
            this.DSDBM_FUNCTIONKEY3_KEYTYPE = new UI.fldCheckboxField();
            this.DSDBM_FUNCTIONKEY4_KEYTYPE = new UI.fldCheckboxField();
            this.DSDBM_FUNCTIONKEY5_KEYTYPE = new UI.fldCheckboxField();
            this.DSDBM_FUNCTIONKEY6_KEYTYPE = new UI.fldCheckboxField();
            this.DSDBM_NUMERIC_KEYTYPE = new UI.fldCheckboxField();
            this.DSDBM_EXT_PTT_KEYTYPE = new UI.fldCheckboxField();
            this.DSDBM_PTT_KEYTYPE = new UI.fldCheckboxField();
            this.DSDBM_MENU_KEYTYPE = new UI.fldCheckboxField();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.emergencyAndDurresFunctionKeyOptions1 = new UI.GlobalUI.EmergencyAndDuressFunctionKeyOptions();
            this.TabControl.SuspendLayout();
            this.TabPage0.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.fldFrame4.SuspendLayout();
            this.FldFrame7.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.fldFrame3.SuspendLayout();
            this.fldFrame6.SuspendLayout();
            this.fldFrame5.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl
            // 
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Controls.Add(this.TabPage0);
            this.TabControl.Controls.Add(this.TabPage1);
            this.TabControl.Controls.Add(this.TabPage2);
            this.TabControl.Controls.Add(this.tabPage3);
            this.TabControl.Multiline = true;
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            // 
            // TabPage0
            // 
            this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage0.Controls.Add(this.apcoAndConventionalFunctionKeys1);
            resources.ApplyResources(this.TabPage0, "TabPage0");
            this.TabPage0.Name = "TabPage0";
            // 
            // apcoAndConventionalFunctionKeys1
            // 
            resources.ApplyResources(this.apcoAndConventionalFunctionKeys1, "apcoAndConventionalFunctionKeys1");
            this.apcoAndConventionalFunctionKeys1.Name = "apcoAndConventionalFunctionKeys1";
            this.apcoAndConventionalFunctionKeys1.ShowLongPressDuration = false;
            this.apcoAndConventionalFunctionKeys1.ShowStoreRecallKeypadOption = false;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.fldFrame4);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // fldFrame4
            // 
            this.fldFrame4.Controls.Add(this.FldFrame7);
            this.fldFrame4.Controls.Add(this.GroupBox1);
            this.fldFrame4.Controls.Add(this.fldFrame1);
            this.fldFrame4.Controls.Add(this.fldFrame2);
            this.fldFrame4.Controls.Add(this.DSDBM_16WAY_SELECTOR_OPERATION);
            this.fldFrame4.Controls.Add(this.DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL);
            resources.ApplyResources(this.fldFrame4, "fldFrame4");
            this.fldFrame4.Name = "fldFrame4";
            this.fldFrame4.TabStop = false;
            // 
            // FldFrame7
            // 
            this.FldFrame7.Controls.Add(this.DSDBM_3WAY_SWITCH_ENABLED_STATE_A);
            this.FldFrame7.Controls.Add(this.DSDBM_3WAY_SWITCH_ENABLED_STATE_B);
            this.FldFrame7.Controls.Add(this.DSDBM_3WAY_SWITCH_ENABLED_STATE_C);
            resources.ApplyResources(this.FldFrame7, "FldFrame7");
            this.FldFrame7.Name = "FldFrame7";
            this.FldFrame7.TabStop = false;
            // 
            // DSDBM_3WAY_SWITCH_ENABLED_STATE_A
            // 
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_A.AllowDrop = true;
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_A.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_A.Caption = "DSDBM_3WAY_SWITCH_ENABLED_STATE_A";
            resources.ApplyResources(this.DSDBM_3WAY_SWITCH_ENABLED_STATE_A, "DSDBM_3WAY_SWITCH_ENABLED_STATE_A");
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_A.ID = "DSDBM_3WAY_SWITCH_ENABLED_STATE_A";
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_A.LabelWidthFactor = 0.6;
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_A.Name = "DSDBM_3WAY_SWITCH_ENABLED_STATE_A";
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_A.NavigatorStream = 0;
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_A.Value = 0;
            // 
            // DSDBM_3WAY_SWITCH_ENABLED_STATE_B
            // 
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_B.AllowDrop = true;
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_B.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_B.Caption = "DSDBM_3WAY_SWITCH_ENABLED_STATE_B";
            resources.ApplyResources(this.DSDBM_3WAY_SWITCH_ENABLED_STATE_B, "DSDBM_3WAY_SWITCH_ENABLED_STATE_B");
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_B.ID = "DSDBM_3WAY_SWITCH_ENABLED_STATE_B";
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_B.LabelWidthFactor = 0.6;
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_B.Name = "DSDBM_3WAY_SWITCH_ENABLED_STATE_B";
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_B.NavigatorStream = 0;
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_B.Value = 0;
            // 
            // DSDBM_3WAY_SWITCH_ENABLED_STATE_C
            // 
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_C.AllowDrop = true;
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_C.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_C.Caption = "DSDBM_3WAY_SWITCH_ENABLED_STATE_C";
            resources.ApplyResources(this.DSDBM_3WAY_SWITCH_ENABLED_STATE_C, "DSDBM_3WAY_SWITCH_ENABLED_STATE_C");
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_C.ID = "DSDBM_3WAY_SWITCH_ENABLED_STATE_C";
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_C.LabelWidthFactor = 0.6;
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_C.Name = "DSDBM_3WAY_SWITCH_ENABLED_STATE_C";
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_C.NavigatorStream = 0;
            this.DSDBM_3WAY_SWITCH_ENABLED_STATE_C.Value = 0;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.DSDBM_3WAY_SCANNING_ZONEID);
            this.GroupBox1.Controls.Add(this.DSDBM_3WAY_SCANNING_GROUP_NUMBER);
            resources.ApplyResources(this.GroupBox1, "GroupBox1");
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.TabStop = false;
            // 
            // DSDBM_3WAY_SCANNING_ZONEID
            // 
            this.DSDBM_3WAY_SCANNING_ZONEID.AllowDrop = true;
            this.DSDBM_3WAY_SCANNING_ZONEID.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_3WAY_SCANNING_ZONEID.Caption = "DSDBM_3WAY_SCANNING_ZONEID";
            resources.ApplyResources(this.DSDBM_3WAY_SCANNING_ZONEID, "DSDBM_3WAY_SCANNING_ZONEID");
            this.DSDBM_3WAY_SCANNING_ZONEID.ID = "DSDBM_3WAY_SCANNING_ZONEID";
            this.DSDBM_3WAY_SCANNING_ZONEID.LabelWidthFactor = 0.4;
            this.DSDBM_3WAY_SCANNING_ZONEID.Name = "DSDBM_3WAY_SCANNING_ZONEID";
            this.DSDBM_3WAY_SCANNING_ZONEID.NavigatorStream = 0;
            // 
            // DSDBM_3WAY_SCANNING_GROUP_NUMBER
            // 
            this.DSDBM_3WAY_SCANNING_GROUP_NUMBER.AllowDrop = true;
            this.DSDBM_3WAY_SCANNING_GROUP_NUMBER.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_3WAY_SCANNING_GROUP_NUMBER.Caption = "DSDBM_3WAY_SCANNING_GROUP_NUMBER";
            resources.ApplyResources(this.DSDBM_3WAY_SCANNING_GROUP_NUMBER, "DSDBM_3WAY_SCANNING_GROUP_NUMBER");
            this.DSDBM_3WAY_SCANNING_GROUP_NUMBER.ID = "DSDBM_3WAY_SCANNING_GROUP_NUMBER";
            this.DSDBM_3WAY_SCANNING_GROUP_NUMBER.LabelWidthFactor = 0.4;
            this.DSDBM_3WAY_SCANNING_GROUP_NUMBER.Name = "DSDBM_3WAY_SCANNING_GROUP_NUMBER";
            this.DSDBM_3WAY_SCANNING_GROUP_NUMBER.NavigatorStream = 0;
            // 
            // fldFrame1
            // 
            this.fldFrame1.Controls.Add(this.DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT);
            this.fldFrame1.Controls.Add(this.DSDBM_3WAY_SELECTOR_OPERATION);
            this.fldFrame1.Controls.Add(this.DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT
            // 
            this.DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT.AllowDrop = true;
            this.DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT.Caption = "DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT";
            resources.ApplyResources(this.DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT, "DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT");
            this.DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT.ID = "DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT";
            this.DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT.LabelWidthFactor = 0.45;
            this.DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT.Name = "DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT";
            this.DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT.NavigatorStream = 0;
            // 
            // DSDBM_3WAY_SELECTOR_OPERATION
            // 
            this.DSDBM_3WAY_SELECTOR_OPERATION.AllowDrop = true;
            this.DSDBM_3WAY_SELECTOR_OPERATION.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_3WAY_SELECTOR_OPERATION.Caption = "DSDBM_3WAY_SELECTOR_OPERATION";
            resources.ApplyResources(this.DSDBM_3WAY_SELECTOR_OPERATION, "DSDBM_3WAY_SELECTOR_OPERATION");
            this.DSDBM_3WAY_SELECTOR_OPERATION.ID = "DSDBM_3WAY_SELECTOR_OPERATION";
            this.DSDBM_3WAY_SELECTOR_OPERATION.LabelWidthFactor = 0.45;
            this.DSDBM_3WAY_SELECTOR_OPERATION.Name = "DSDBM_3WAY_SELECTOR_OPERATION";
            this.DSDBM_3WAY_SELECTOR_OPERATION.NavigatorStream = 0;
            // 
            // DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL
            // 
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL.AllowDrop = true;
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL.Caption = "DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL";
            resources.ApplyResources(this.DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL, "DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL");
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL.ID = "DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL";
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL.LabelWidthFactor = 0.45;
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL.Name = "DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL";
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL.NavigatorStream = 0;
            // 
            // fldFrame2
            // 
            this.fldFrame2.Controls.Add(this.DSDBM_3WAY_SWITCH_VALUE_B);
            this.fldFrame2.Controls.Add(this.DSDBM_3WAY_SWITCH_VALUE_C);
            this.fldFrame2.Controls.Add(this.DSDBM_3WAY_SWITCH_VALUE_A);
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // DSDBM_3WAY_SWITCH_VALUE_B
            // 
            this.DSDBM_3WAY_SWITCH_VALUE_B.AllowDrop = true;
            this.DSDBM_3WAY_SWITCH_VALUE_B.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_3WAY_SWITCH_VALUE_B.Caption = "DSDBM_3WAY_SWITCH_VALUE_B";
            resources.ApplyResources(this.DSDBM_3WAY_SWITCH_VALUE_B, "DSDBM_3WAY_SWITCH_VALUE_B");
            this.DSDBM_3WAY_SWITCH_VALUE_B.ID = "DSDBM_3WAY_SWITCH_VALUE_B";
            this.DSDBM_3WAY_SWITCH_VALUE_B.LabelWidthFactor = 0.4;
            this.DSDBM_3WAY_SWITCH_VALUE_B.Name = "DSDBM_3WAY_SWITCH_VALUE_B";
            this.DSDBM_3WAY_SWITCH_VALUE_B.NavigatorStream = 0;
            // 
            // DSDBM_3WAY_SWITCH_VALUE_C
            // 
            this.DSDBM_3WAY_SWITCH_VALUE_C.AllowDrop = true;
            this.DSDBM_3WAY_SWITCH_VALUE_C.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_3WAY_SWITCH_VALUE_C.Caption = "DSDBM_3WAY_SWITCH_VALUE_C";
            resources.ApplyResources(this.DSDBM_3WAY_SWITCH_VALUE_C, "DSDBM_3WAY_SWITCH_VALUE_C");
            this.DSDBM_3WAY_SWITCH_VALUE_C.ID = "DSDBM_3WAY_SWITCH_VALUE_C";
            this.DSDBM_3WAY_SWITCH_VALUE_C.LabelWidthFactor = 0.4;
            this.DSDBM_3WAY_SWITCH_VALUE_C.Name = "DSDBM_3WAY_SWITCH_VALUE_C";
            this.DSDBM_3WAY_SWITCH_VALUE_C.NavigatorStream = 0;
            // 
            // DSDBM_3WAY_SWITCH_VALUE_A
            // 
            this.DSDBM_3WAY_SWITCH_VALUE_A.AllowDrop = true;
            this.DSDBM_3WAY_SWITCH_VALUE_A.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_3WAY_SWITCH_VALUE_A.Caption = "DSDBM_3WAY_SWITCH_VALUE_A";
            resources.ApplyResources(this.DSDBM_3WAY_SWITCH_VALUE_A, "DSDBM_3WAY_SWITCH_VALUE_A");
            this.DSDBM_3WAY_SWITCH_VALUE_A.ID = "DSDBM_3WAY_SWITCH_VALUE_A";
            this.DSDBM_3WAY_SWITCH_VALUE_A.LabelWidthFactor = 0.4;
            this.DSDBM_3WAY_SWITCH_VALUE_A.Name = "DSDBM_3WAY_SWITCH_VALUE_A";
            this.DSDBM_3WAY_SWITCH_VALUE_A.NavigatorStream = 0;
            // 
            // DSDBM_16WAY_SELECTOR_OPERATION
            // 
            this.DSDBM_16WAY_SELECTOR_OPERATION.AllowDrop = true;
            this.DSDBM_16WAY_SELECTOR_OPERATION.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_16WAY_SELECTOR_OPERATION.Caption = "DSDBM_16WAY_SELECTOR_OPERATION";
            resources.ApplyResources(this.DSDBM_16WAY_SELECTOR_OPERATION, "DSDBM_16WAY_SELECTOR_OPERATION");
            this.DSDBM_16WAY_SELECTOR_OPERATION.ID = "DSDBM_16WAY_SELECTOR_OPERATION";
            this.DSDBM_16WAY_SELECTOR_OPERATION.LabelWidthFactor = 0.6;
            this.DSDBM_16WAY_SELECTOR_OPERATION.Name = "DSDBM_16WAY_SELECTOR_OPERATION";
            this.DSDBM_16WAY_SELECTOR_OPERATION.NavigatorStream = 0;
            // 
            // DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL
            // 
            this.DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL.AllowDrop = true;
            this.DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL.Caption = "DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL";
            resources.ApplyResources(this.DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL, "DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL");
            this.DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL.ID = "DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL";
            this.DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL.LabelWidthFactor = 0.45;
            this.DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL.Name = "DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL";
            this.DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL.NavigatorStream = 0;
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.fldFrame3);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // fldFrame3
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
            // fldFrame6
            // 
            this.fldFrame6.Controls.Add(this.DSDBM_3WAY_KEYTYPE);
            this.fldFrame6.Controls.Add(this.DSDBM_16WAY_KEYTYPE);
            resources.ApplyResources(this.fldFrame6, "fldFrame6");
            this.fldFrame6.Name = "fldFrame6";
            this.fldFrame6.TabStop = false;
            // 
            // DSDBM_3WAY_KEYTYPE
            // 
            this.DSDBM_3WAY_KEYTYPE.AllowDrop = true;
            this.DSDBM_3WAY_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_3WAY_KEYTYPE.Caption = "DSDBM_3WAY_KEYTYPE";
            resources.ApplyResources(this.DSDBM_3WAY_KEYTYPE, "DSDBM_3WAY_KEYTYPE");
            this.DSDBM_3WAY_KEYTYPE.ID = "DSDBM_3WAY_KEYTYPE";
            this.DSDBM_3WAY_KEYTYPE.LabelWidthFactor = 0.7;
            this.DSDBM_3WAY_KEYTYPE.Name = "DSDBM_3WAY_KEYTYPE";
            this.DSDBM_3WAY_KEYTYPE.NavigatorStream = 0;
            this.DSDBM_3WAY_KEYTYPE.Value = 0;
            // 
            // DSDBM_16WAY_KEYTYPE
            // 
            this.DSDBM_16WAY_KEYTYPE.AllowDrop = true;
            this.DSDBM_16WAY_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_16WAY_KEYTYPE.Caption = "DSDBM_16WAY_KEYTYPE";
            resources.ApplyResources(this.DSDBM_16WAY_KEYTYPE, "DSDBM_16WAY_KEYTYPE");
            this.DSDBM_16WAY_KEYTYPE.ID = "DSDBM_16WAY_KEYTYPE";
            this.DSDBM_16WAY_KEYTYPE.LabelWidthFactor = 0.7;
            this.DSDBM_16WAY_KEYTYPE.Name = "DSDBM_16WAY_KEYTYPE";
            this.DSDBM_16WAY_KEYTYPE.NavigatorStream = 0;
            this.DSDBM_16WAY_KEYTYPE.Value = 0;
            // 
            // fldFrame5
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
            // DSDBM_FUNCTIONKEY1_KEYTYPE
            // 
            this.DSDBM_FUNCTIONKEY1_KEYTYPE.AllowDrop = true;
            this.DSDBM_FUNCTIONKEY1_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_FUNCTIONKEY1_KEYTYPE.Caption = "DSDBM_FUNCTIONKEY1_KEYTYPE";
            resources.ApplyResources(this.DSDBM_FUNCTIONKEY1_KEYTYPE, "DSDBM_FUNCTIONKEY1_KEYTYPE");
            this.DSDBM_FUNCTIONKEY1_KEYTYPE.ID = "DSDBM_FUNCTIONKEY1_KEYTYPE";
            this.DSDBM_FUNCTIONKEY1_KEYTYPE.LabelWidthFactor = 0.9;
            this.DSDBM_FUNCTIONKEY1_KEYTYPE.Name = "DSDBM_FUNCTIONKEY1_KEYTYPE";
            this.DSDBM_FUNCTIONKEY1_KEYTYPE.NavigatorStream = 0;
            this.DSDBM_FUNCTIONKEY1_KEYTYPE.Value = 0;
            // 
            // DSDBM_FUNCTIONKEY2_KEYTYPE
            // 
            this.DSDBM_FUNCTIONKEY2_KEYTYPE.AllowDrop = true;
            this.DSDBM_FUNCTIONKEY2_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_FUNCTIONKEY2_KEYTYPE.Caption = "DSDBM_FUNCTIONKEY2_KEYTYPE";
            resources.ApplyResources(this.DSDBM_FUNCTIONKEY2_KEYTYPE, "DSDBM_FUNCTIONKEY2_KEYTYPE");
            this.DSDBM_FUNCTIONKEY2_KEYTYPE.ID = "DSDBM_FUNCTIONKEY2_KEYTYPE";
            this.DSDBM_FUNCTIONKEY2_KEYTYPE.LabelWidthFactor = 0.9;
            this.DSDBM_FUNCTIONKEY2_KEYTYPE.Name = "DSDBM_FUNCTIONKEY2_KEYTYPE";
            this.DSDBM_FUNCTIONKEY2_KEYTYPE.NavigatorStream = 0;
            this.DSDBM_FUNCTIONKEY2_KEYTYPE.Value = 0;
            // 
            // DSDBM_FUNCTIONKEY3_KEYTYPE
            // 
            this.DSDBM_FUNCTIONKEY3_KEYTYPE.AllowDrop = true;
            this.DSDBM_FUNCTIONKEY3_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_FUNCTIONKEY3_KEYTYPE.Caption = "DSDBM_FUNCTIONKEY3_KEYTYPE";
            resources.ApplyResources(this.DSDBM_FUNCTIONKEY3_KEYTYPE, "DSDBM_FUNCTIONKEY3_KEYTYPE");
            this.DSDBM_FUNCTIONKEY3_KEYTYPE.ID = "DSDBM_FUNCTIONKEY3_KEYTYPE";
            this.DSDBM_FUNCTIONKEY3_KEYTYPE.LabelWidthFactor = 0.9;
            this.DSDBM_FUNCTIONKEY3_KEYTYPE.Name = "DSDBM_FUNCTIONKEY3_KEYTYPE";
            this.DSDBM_FUNCTIONKEY3_KEYTYPE.NavigatorStream = 0;
            this.DSDBM_FUNCTIONKEY3_KEYTYPE.Value = 0;
            // 
            // DSDBM_FUNCTIONKEY4_KEYTYPE
            // 
            this.DSDBM_FUNCTIONKEY4_KEYTYPE.AllowDrop = true;
            this.DSDBM_FUNCTIONKEY4_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_FUNCTIONKEY4_KEYTYPE.Caption = "DSDBM_FUNCTIONKEY4_KEYTYPE";
            resources.ApplyResources(this.DSDBM_FUNCTIONKEY4_KEYTYPE, "DSDBM_FUNCTIONKEY4_KEYTYPE");
            this.DSDBM_FUNCTIONKEY4_KEYTYPE.ID = "DSDBM_FUNCTIONKEY4_KEYTYPE";
            this.DSDBM_FUNCTIONKEY4_KEYTYPE.LabelWidthFactor = 0.9;
            this.DSDBM_FUNCTIONKEY4_KEYTYPE.Name = "DSDBM_FUNCTIONKEY4_KEYTYPE";
            this.DSDBM_FUNCTIONKEY4_KEYTYPE.NavigatorStream = 0;
            this.DSDBM_FUNCTIONKEY4_KEYTYPE.Value = 0;
            // 
            // DSDBM_FUNCTIONKEY5_KEYTYPE
            // 
            this.DSDBM_FUNCTIONKEY5_KEYTYPE.AllowDrop = true;
            this.DSDBM_FUNCTIONKEY5_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_FUNCTIONKEY5_KEYTYPE.Caption = "DSDBM_FUNCTIONKEY5_KEYTYPE";
            resources.ApplyResources(this.DSDBM_FUNCTIONKEY5_KEYTYPE, "DSDBM_FUNCTIONKEY5_KEYTYPE");
            this.DSDBM_FUNCTIONKEY5_KEYTYPE.ID = "DSDBM_FUNCTIONKEY5_KEYTYPE";
            this.DSDBM_FUNCTIONKEY5_KEYTYPE.LabelWidthFactor = 0.9;
            this.DSDBM_FUNCTIONKEY5_KEYTYPE.Name = "DSDBM_FUNCTIONKEY5_KEYTYPE";
            this.DSDBM_FUNCTIONKEY5_KEYTYPE.NavigatorStream = 0;
            this.DSDBM_FUNCTIONKEY5_KEYTYPE.Value = 0;
            // 
            // DSDBM_FUNCTIONKEY6_KEYTYPE
            // 
            this.DSDBM_FUNCTIONKEY6_KEYTYPE.AllowDrop = true;
            this.DSDBM_FUNCTIONKEY6_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_FUNCTIONKEY6_KEYTYPE.Caption = "DSDBM_FUNCTIONKEY6_KEYTYPE";
            resources.ApplyResources(this.DSDBM_FUNCTIONKEY6_KEYTYPE, "DSDBM_FUNCTIONKEY6_KEYTYPE");
            this.DSDBM_FUNCTIONKEY6_KEYTYPE.ID = "DSDBM_FUNCTIONKEY6_KEYTYPE";
            this.DSDBM_FUNCTIONKEY6_KEYTYPE.LabelWidthFactor = 0.9;
            this.DSDBM_FUNCTIONKEY6_KEYTYPE.Name = "DSDBM_FUNCTIONKEY6_KEYTYPE";
            this.DSDBM_FUNCTIONKEY6_KEYTYPE.NavigatorStream = 0;
            this.DSDBM_FUNCTIONKEY6_KEYTYPE.Value = 0;
            // 
            // DSDBM_NUMERIC_KEYTYPE
            // 
            this.DSDBM_NUMERIC_KEYTYPE.AllowDrop = true;
            this.DSDBM_NUMERIC_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_NUMERIC_KEYTYPE.Caption = "DSDBM_NUMERIC_KEYTYPE";
            resources.ApplyResources(this.DSDBM_NUMERIC_KEYTYPE, "DSDBM_NUMERIC_KEYTYPE");
            this.DSDBM_NUMERIC_KEYTYPE.ID = "DSDBM_NUMERIC_KEYTYPE";
            this.DSDBM_NUMERIC_KEYTYPE.LabelWidthFactor = 0.7;
            this.DSDBM_NUMERIC_KEYTYPE.Name = "DSDBM_NUMERIC_KEYTYPE";
            this.DSDBM_NUMERIC_KEYTYPE.NavigatorStream = 0;
            this.DSDBM_NUMERIC_KEYTYPE.Value = 0;
            // 
            // DSDBM_EXT_PTT_KEYTYPE
            // 
            this.DSDBM_EXT_PTT_KEYTYPE.AllowDrop = true;
            this.DSDBM_EXT_PTT_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_EXT_PTT_KEYTYPE.Caption = "DSDBM_EXT_PTT_KEYTYPE";
            resources.ApplyResources(this.DSDBM_EXT_PTT_KEYTYPE, "DSDBM_EXT_PTT_KEYTYPE");
            this.DSDBM_EXT_PTT_KEYTYPE.ID = "DSDBM_EXT_PTT_KEYTYPE";
            this.DSDBM_EXT_PTT_KEYTYPE.LabelWidthFactor = 0.7;
            this.DSDBM_EXT_PTT_KEYTYPE.Name = "DSDBM_EXT_PTT_KEYTYPE";
            this.DSDBM_EXT_PTT_KEYTYPE.NavigatorStream = 0;
            this.DSDBM_EXT_PTT_KEYTYPE.Value = 0;
            // 
            // DSDBM_PTT_KEYTYPE
            // 
            this.DSDBM_PTT_KEYTYPE.AllowDrop = true;
            this.DSDBM_PTT_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_PTT_KEYTYPE.Caption = "DSDBM_PTT_KEYTYPE";
            resources.ApplyResources(this.DSDBM_PTT_KEYTYPE, "DSDBM_PTT_KEYTYPE");
            this.DSDBM_PTT_KEYTYPE.ID = "DSDBM_PTT_KEYTYPE";
            this.DSDBM_PTT_KEYTYPE.LabelWidthFactor = 0.7;
            this.DSDBM_PTT_KEYTYPE.Name = "DSDBM_PTT_KEYTYPE";
            this.DSDBM_PTT_KEYTYPE.NavigatorStream = 0;
            this.DSDBM_PTT_KEYTYPE.Value = 0;
            // 
            // DSDBM_MENU_KEYTYPE
            // 
            this.DSDBM_MENU_KEYTYPE.AllowDrop = true;
            this.DSDBM_MENU_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_MENU_KEYTYPE.Caption = "DSDBM_MENU_KEYTYPE";
            resources.ApplyResources(this.DSDBM_MENU_KEYTYPE, "DSDBM_MENU_KEYTYPE");
            this.DSDBM_MENU_KEYTYPE.ID = "DSDBM_MENU_KEYTYPE";
            this.DSDBM_MENU_KEYTYPE.LabelWidthFactor = 0.7;
            this.DSDBM_MENU_KEYTYPE.Name = "DSDBM_MENU_KEYTYPE";
            this.DSDBM_MENU_KEYTYPE.NavigatorStream = 0;
            this.DSDBM_MENU_KEYTYPE.Value = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.emergencyAndDurresFunctionKeyOptions1);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Tag = "";
            // 
            // emergencyAndDurresFunctionKeyOptions1
            // 
            resources.ApplyResources(this.emergencyAndDurresFunctionKeyOptions1, "emergencyAndDurresFunctionKeyOptions1");
            this.emergencyAndDurresFunctionKeyOptions1.Name = "emergencyAndDurresFunctionKeyOptions1";
            // 
            // usrctlKeySettingsTriModePortable
            // 
            this.Controls.Add(this.TabControl);
            this.Name = "usrctlKeySettingsTriModePortable";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.TabControl.ResumeLayout(false);
            this.TabPage0.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.fldFrame4.ResumeLayout(false);
            this.FldFrame7.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.fldFrame3.ResumeLayout(false);
            this.fldFrame6.ResumeLayout(false);
            this.fldFrame5.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Variables

        /// <summary>
        /// The <see cref="TabControl"/> used to hold the screen tabs.
        /// </summary>
        private TabControl TabControl;

        /// <summary>
        /// The first <see cref="TabPage"/> on the <see cref="TabControl"/>
        /// </summary>
        private TabPage TabPage0;

        /// <summary>
        /// The second <see cref="TabPage"/> on the <see cref="TabControl"/>
        /// </summary>
        private TabPage TabPage1;

        #endregion

        /// <summary>
        /// The field frame
        /// </summary>
        private fldFrame fldFrame4;

        /// <summary>
        /// The field frame
        /// </summary>
        private fldFrame fldFrame1;

        /// <summary>
        /// The field combo field
        /// </summary>
        private fldComboField DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT;

        /// <summary>
        /// The field combo field
        /// </summary>
        private fldComboField DSDBM_3WAY_SELECTOR_OPERATION;

        /// <summary>
        /// The field combo field
        /// </summary>
        private fldComboField DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL;

        /// <summary>
        /// The field frame
        /// </summary>
        private fldFrame fldFrame2;

        /// <summary>
        /// The field identifier tracker field
        /// </summary>
        private fldIdTrackerField DSDBM_3WAY_SWITCH_VALUE_B;

        /// <summary>
        /// The field identifier tracker field
        /// </summary>
        private fldIdTrackerField DSDBM_3WAY_SWITCH_VALUE_C;

        /// <summary>
        /// The field identifier tracker field
        /// </summary>
        private fldIdTrackerField DSDBM_3WAY_SWITCH_VALUE_A;

        /// <summary>
        /// The field combo field
        /// </summary>
        private fldComboField DSDBM_16WAY_SELECTOR_OPERATION;

        /// <summary>
        /// The field combo field
        /// </summary>
        private fldComboField DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL;

        /// <summary>
        /// The tab page
        /// </summary>
        private TabPage TabPage2;

        /// <summary>
        /// The field frame
        /// </summary>
        private fldFrame fldFrame3;

        /// <summary>
        /// The field frame
        /// </summary>
        private fldFrame fldFrame6;

        /// <summary>
        /// The field checkbox field
        /// </summary>
        private fldCheckboxField DSDBM_3WAY_KEYTYPE;

        /// <summary>
        /// The field checkbox field
        /// </summary>
        private fldCheckboxField DSDBM_16WAY_KEYTYPE;

        /// <summary>
        /// The field frame
        /// </summary>
        private fldFrame fldFrame5;

        /// <summary>
        /// The field checkbox field
        /// </summary>
        private fldCheckboxField DSDBM_FUNCTIONKEY1_KEYTYPE;

        /// <summary>
        /// The field checkbox field
        /// </summary>
        private fldCheckboxField DSDBM_FUNCTIONKEY2_KEYTYPE;

        /// <summary>
        /// The field checkbox field
        /// </summary>
        private fldCheckboxField DSDBM_FUNCTIONKEY3_KEYTYPE;

        /// <summary>
        /// The field checkbox field
        /// </summary>
        private fldCheckboxField DSDBM_FUNCTIONKEY4_KEYTYPE;

        /// <summary>
        /// The field checkbox field
        /// </summary>
        private fldCheckboxField DSDBM_FUNCTIONKEY5_KEYTYPE;

        /// <summary>
        /// The field checkbox field
        /// </summary>
        private fldCheckboxField DSDBM_FUNCTIONKEY6_KEYTYPE;

        /// <summary>
        /// The field checkbox field
        /// </summary>
        private fldCheckboxField DSDBM_NUMERIC_KEYTYPE;

        /// <summary>
        /// The field checkbox field
        /// </summary>
        private fldCheckboxField DSDBM_EXT_PTT_KEYTYPE;

        /// <summary>
        /// The field checkbox field
        /// </summary>
        private fldCheckboxField DSDBM_PTT_KEYTYPE;

        /// <summary>
        /// The field checkbox field
        /// </summary>
        private fldCheckboxField DSDBM_MENU_KEYTYPE;

        /// <summary>
        /// The group box1
        /// </summary>
        internal GroupBox GroupBox1;

        /// <summary>
        /// The field identifier tracker field
        /// </summary>
        private fldIdTrackerField DSDBM_3WAY_SCANNING_ZONEID;

        /// <summary>
        /// The field identifier tracker field
        /// </summary>
        private fldIdTrackerField DSDBM_3WAY_SCANNING_GROUP_NUMBER;

        /// <summary>
        /// The field frame
        /// </summary>
        internal fldFrame FldFrame7;

        /// <summary>
        /// The field checkbox field
        /// </summary>
        private fldCheckboxField DSDBM_3WAY_SWITCH_ENABLED_STATE_A;

        /// <summary>
        /// The field checkbox field
        /// </summary>
        private fldCheckboxField DSDBM_3WAY_SWITCH_ENABLED_STATE_B;

        /// <summary>
        /// The field checkbox field
        /// </summary>
        private fldCheckboxField DSDBM_3WAY_SWITCH_ENABLED_STATE_C;

        /// <summary>
        /// The apco and convention function keys1
        /// </summary>
        private GlobalUI.FunctionKeys apcoAndConventionalFunctionKeys1;
        /// <summary>
        /// The tab page3
        /// </summary>
        private TabPage tabPage3;
        /// <summary>
        /// The emergency and durres function key options1
        /// </summary>
        private GlobalUI.EmergencyAndDuressFunctionKeyOptions emergencyAndDurresFunctionKeyOptions1;
    }
}
