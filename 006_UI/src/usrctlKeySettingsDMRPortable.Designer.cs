using System.Diagnostics.CodeAnalysis;

namespace UI
{
    internal class usrctlKeySettingsDMRPortable : XPAUserControlBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabPage TabPage1;
        private UI.fldFrame fldFrame4;
        private UI.fldFrame fldFrame1;
        private UI.fldComboField DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT;
        private UI.fldComboField DSDBM_3WAY_SELECTOR_OPERATION;
        private UI.fldComboField DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL;
        private UI.fldFrame fldFrame2;
        private UI.fldIdTrackerField DSDBM_3WAY_SWITCH_VALUE_B;
        private UI.fldIdTrackerField DSDBM_3WAY_SWITCH_VALUE_C;
        private UI.fldIdTrackerField DSDBM_3WAY_SWITCH_VALUE_A;
        private UI.fldComboField DSDBM_16WAY_SELECTOR_OPERATION;
        private UI.fldComboField DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL;
        private System.Windows.Forms.TabPage TabPage0;
        private System.Windows.Forms.TabControl TabControl;
        private UI.GlobalUI.FunctionKeys apcoAndConventionalFunctionKeys1;
        internal System.Windows.Forms.GroupBox _vaGroupBox;
        private UI.VoiceAnnunciationFileName DSDBM_3WAY_VA_FILENAME_C;
        private UI.VoiceAnnunciationFileName DSDBM_3WAY_VA_FILENAME_B;
        private UI.VoiceAnnunciationFileName DSDBM_3WAY_VA_FILENAME_A;

        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlKeySettingsDMRPortable()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Diagnostics.DebuggerNonUserCode]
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

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlKeySettingsDMRPortable));
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.fldFrame4 = new UI.fldFrame();
            this._vaGroupBox = new System.Windows.Forms.GroupBox();
            this.DSDBM_3WAY_VA_FILENAME_C = new UI.VoiceAnnunciationFileName();
            this.DSDBM_3WAY_VA_FILENAME_B = new UI.VoiceAnnunciationFileName();
            this.DSDBM_3WAY_VA_FILENAME_A = new UI.VoiceAnnunciationFileName();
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
            this.TabPage0 = new System.Windows.Forms.TabPage();
            this.apcoAndConventionalFunctionKeys1 = new UI.GlobalUI.FunctionKeys();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabPage1.SuspendLayout();
            this.fldFrame4.SuspendLayout();
            this._vaGroupBox.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this.TabPage0.SuspendLayout();
            this.TabControl.SuspendLayout();
            this.SuspendLayout();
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
            this.fldFrame4.Controls.Add(this._vaGroupBox);
            this.fldFrame4.Controls.Add(this.fldFrame1);
            this.fldFrame4.Controls.Add(this.fldFrame2);
            this.fldFrame4.Controls.Add(this.DSDBM_16WAY_SELECTOR_OPERATION);
            this.fldFrame4.Controls.Add(this.DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL);
            resources.ApplyResources(this.fldFrame4, "fldFrame4");
            this.fldFrame4.Name = "fldFrame4";
            this.fldFrame4.TabStop = false;
            // 
            // _vaGroupBox
            // 
            this._vaGroupBox.Controls.Add(this.DSDBM_3WAY_VA_FILENAME_C);
            this._vaGroupBox.Controls.Add(this.DSDBM_3WAY_VA_FILENAME_B);
            this._vaGroupBox.Controls.Add(this.DSDBM_3WAY_VA_FILENAME_A);
            resources.ApplyResources(this._vaGroupBox, "_vaGroupBox");
            this._vaGroupBox.Name = "_vaGroupBox";
            this._vaGroupBox.TabStop = false;
            // 
            // DSDBM_3WAY_VA_FILENAME_C
            // 
            this.DSDBM_3WAY_VA_FILENAME_C.FileNameUiid = "DSDBM_3WAY_VA_FILENAME_C";
            this.DSDBM_3WAY_VA_FILENAME_C.LabelWidthFactor = 0.25D;
            resources.ApplyResources(this.DSDBM_3WAY_VA_FILENAME_C, "DSDBM_3WAY_VA_FILENAME_C");
            this.DSDBM_3WAY_VA_FILENAME_C.Name = "DSDBM_3WAY_VA_FILENAME_C";
            // 
            // DSDBM_3WAY_VA_FILENAME_B
            // 
            this.DSDBM_3WAY_VA_FILENAME_B.FileNameUiid = "DSDBM_3WAY_VA_FILENAME_B";
            this.DSDBM_3WAY_VA_FILENAME_B.LabelWidthFactor = 0.25D;
            resources.ApplyResources(this.DSDBM_3WAY_VA_FILENAME_B, "DSDBM_3WAY_VA_FILENAME_B");
            this.DSDBM_3WAY_VA_FILENAME_B.Name = "DSDBM_3WAY_VA_FILENAME_B";
            // 
            // DSDBM_3WAY_VA_FILENAME_A
            // 
            this.DSDBM_3WAY_VA_FILENAME_A.FileNameUiid = "DSDBM_3WAY_VA_FILENAME_A";
            this.DSDBM_3WAY_VA_FILENAME_A.LabelWidthFactor = 0.25D;
            resources.ApplyResources(this.DSDBM_3WAY_VA_FILENAME_A, "DSDBM_3WAY_VA_FILENAME_A");
            this.DSDBM_3WAY_VA_FILENAME_A.Name = "DSDBM_3WAY_VA_FILENAME_A";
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
            resources.ApplyResources(this.DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT, "DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT");
            this.DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT.ID = "DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT";
            this.DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT.LabelWidthFactor = 0.45F;
            this.DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT.Name = "DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT";
            // 
            // DSDBM_3WAY_SELECTOR_OPERATION
            // 
            this.DSDBM_3WAY_SELECTOR_OPERATION.AllowDrop = true;
            this.DSDBM_3WAY_SELECTOR_OPERATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_3WAY_SELECTOR_OPERATION, "DSDBM_3WAY_SELECTOR_OPERATION");
            this.DSDBM_3WAY_SELECTOR_OPERATION.ID = "DSDBM_3WAY_SELECTOR_OPERATION";
            this.DSDBM_3WAY_SELECTOR_OPERATION.LabelWidthFactor = 0.45F;
            this.DSDBM_3WAY_SELECTOR_OPERATION.Name = "DSDBM_3WAY_SELECTOR_OPERATION";
            // 
            // DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL
            // 
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL.AllowDrop = true;
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL, "DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL");
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL.ID = "DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL";
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL.LabelWidthFactor = 0.45F;
            this.DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL.Name = "DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL";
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
            resources.ApplyResources(this.DSDBM_3WAY_SWITCH_VALUE_B, "DSDBM_3WAY_SWITCH_VALUE_B");
            this.DSDBM_3WAY_SWITCH_VALUE_B.ID = "DSDBM_3WAY_SWITCH_VALUE_B";
            this.DSDBM_3WAY_SWITCH_VALUE_B.LabelWidthFactor = 0.45F;
            this.DSDBM_3WAY_SWITCH_VALUE_B.Name = "DSDBM_3WAY_SWITCH_VALUE_B";
            // 
            // DSDBM_3WAY_SWITCH_VALUE_C
            // 
            this.DSDBM_3WAY_SWITCH_VALUE_C.AllowDrop = true;
            this.DSDBM_3WAY_SWITCH_VALUE_C.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_3WAY_SWITCH_VALUE_C, "DSDBM_3WAY_SWITCH_VALUE_C");
            this.DSDBM_3WAY_SWITCH_VALUE_C.ID = "DSDBM_3WAY_SWITCH_VALUE_C";
            this.DSDBM_3WAY_SWITCH_VALUE_C.LabelWidthFactor = 0.45F;
            this.DSDBM_3WAY_SWITCH_VALUE_C.Name = "DSDBM_3WAY_SWITCH_VALUE_C";
            // 
            // DSDBM_3WAY_SWITCH_VALUE_A
            // 
            this.DSDBM_3WAY_SWITCH_VALUE_A.AllowDrop = true;
            this.DSDBM_3WAY_SWITCH_VALUE_A.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_3WAY_SWITCH_VALUE_A, "DSDBM_3WAY_SWITCH_VALUE_A");
            this.DSDBM_3WAY_SWITCH_VALUE_A.ID = "DSDBM_3WAY_SWITCH_VALUE_A";
            this.DSDBM_3WAY_SWITCH_VALUE_A.LabelWidthFactor = 0.45F;
            this.DSDBM_3WAY_SWITCH_VALUE_A.Name = "DSDBM_3WAY_SWITCH_VALUE_A";
            // 
            // DSDBM_16WAY_SELECTOR_OPERATION
            // 
            this.DSDBM_16WAY_SELECTOR_OPERATION.AllowDrop = true;
            this.DSDBM_16WAY_SELECTOR_OPERATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_16WAY_SELECTOR_OPERATION, "DSDBM_16WAY_SELECTOR_OPERATION");
            this.DSDBM_16WAY_SELECTOR_OPERATION.ID = "DSDBM_16WAY_SELECTOR_OPERATION";
            this.DSDBM_16WAY_SELECTOR_OPERATION.LabelWidthFactor = 0.5F;
            this.DSDBM_16WAY_SELECTOR_OPERATION.Name = "DSDBM_16WAY_SELECTOR_OPERATION";
            // 
            // DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL
            // 
            this.DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL.AllowDrop = true;
            this.DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL, "DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL");
            this.DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL.ID = "DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL";
            this.DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL.LabelWidthFactor = 0.45F;
            this.DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL.Name = "DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL";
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
            this.apcoAndConventionalFunctionKeys1.ShowStoreRecallKeypadOption = true;
            // 
            // TabControl
            // 
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Controls.Add(this.TabPage0);
            this.TabControl.Controls.Add(this.TabPage1);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            // 
            // usrctlKeySettingsDMRPortable
            // 
            this.Controls.Add(this.TabControl);
            this.Name = "usrctlKeySettingsDMRPortable";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.TabPage1.ResumeLayout(false);
            this.fldFrame4.ResumeLayout(false);
            this._vaGroupBox.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.TabPage0.ResumeLayout(false);
            this.TabPage0.PerformLayout();
            this.TabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
