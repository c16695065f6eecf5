using System.Drawing;
using System.Windows.Forms;

namespace UI
{
    partial class usrctlUIPreferences : XPAUserControlBase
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlUIPreferences));
            TabControl = new TabControl();
            TabPage0 = new TabPage();
            fldFrame5 = new fldFrame();
            DSDBM_UI_MEASUREMENT_UNITS = new fldComboField();
            fldFrame1 = new fldFrame();
            DSDBM_CONTRAST_LEVEL = new fldTextField();
            cboDSDBM_BACK_TO_IDLE_TIMEOUT = new fldComboField();
            fldBacklightDuration = new fldTextField();
            fldBacklightMode = new fldComboField();
            fldListOperationWrapAround = new fldCheckboxField();
            TabPage1 = new TabPage();
            fldFrame2 = new fldFrame();
            DSDBM_UI_DYNAMIC_VOLUME_LEVEL = new fldCheckboxField();
            grdAudibleIndicators = new fldGridField();
            fldAudibleIndicatorsLevel = new fldComboField();
            MinimumTone = new fldTextField();
            fldFrame3 = new fldFrame();
            fldAudibleMode = new fldComboField();
            fldConfidenceTonesLevel = new fldComboField();
            fldConfidenceTones = new fldCheckboxField();
            fldTextField4 = new fldTextField();
            fldCheckboxField1 = new fldCheckboxField();
            fldComboField1 = new fldComboField();
            fldTextField1 = new fldTextField();
            TabPage2 = new TabPage();
            fldFrame4 = new fldFrame();
            fldCheckboxField3 = new fldCheckboxField();
            fldCheckboxField2 = new fldCheckboxField();
            TabControl.SuspendLayout();
            TabPage0.SuspendLayout();
            fldFrame5.SuspendLayout();
            fldFrame1.SuspendLayout();
            TabPage1.SuspendLayout();
            fldFrame2.SuspendLayout();
            fldFrame3.SuspendLayout();
            TabPage2.SuspendLayout();
            fldFrame4.SuspendLayout();
            SuspendLayout();
            // 
            // TabControl
            // 
            resources.ApplyResources(TabControl, "TabControl");
            TabControl.Controls.Add(TabPage0);
            TabControl.Controls.Add(TabPage1);
            TabControl.Controls.Add(TabPage2);
            TabControl.Name = "TabControl";
            TabControl.SelectedIndex = 0;
            // 
            // TabPage0
            // 
            TabPage0.BackColor = SystemColors.Control;
            TabPage0.Controls.Add(fldFrame5);
            TabPage0.Controls.Add(fldFrame1);
            resources.ApplyResources(TabPage0, "TabPage0");
            TabPage0.Name = "TabPage0";
            // 
            // fldFrame5
            // 
            fldFrame5.Controls.Add(DSDBM_UI_MEASUREMENT_UNITS);
            resources.ApplyResources(fldFrame5, "fldFrame5");
            fldFrame5.Name = "fldFrame5";
            fldFrame5.TabStop = false;
            // 
            // DSDBM_UI_MEASUREMENT_UNITS
            // 
            DSDBM_UI_MEASUREMENT_UNITS.AllowDrop = true;
            DSDBM_UI_MEASUREMENT_UNITS.BackColor = SystemColors.Control;
            resources.ApplyResources(DSDBM_UI_MEASUREMENT_UNITS, "DSDBM_UI_MEASUREMENT_UNITS");
            DSDBM_UI_MEASUREMENT_UNITS.ID = "DSDBM_UI_MEASUREMENT_UNITS";
            DSDBM_UI_MEASUREMENT_UNITS.LabelWidthFactor = 0.5D;
            DSDBM_UI_MEASUREMENT_UNITS.Name = "DSDBM_UI_MEASUREMENT_UNITS";
            DSDBM_UI_MEASUREMENT_UNITS.NavigatorStream = 0;
            // 
            // fldFrame1
            // 
            fldFrame1.Controls.Add(DSDBM_CONTRAST_LEVEL);
            fldFrame1.Controls.Add(cboDSDBM_BACK_TO_IDLE_TIMEOUT);
            fldFrame1.Controls.Add(fldBacklightDuration);
            fldFrame1.Controls.Add(fldBacklightMode);
            fldFrame1.Controls.Add(fldListOperationWrapAround);
            resources.ApplyResources(fldFrame1, "fldFrame1");
            fldFrame1.Name = "fldFrame1";
            fldFrame1.TabStop = false;
            // 
            // DSDBM_CONTRAST_LEVEL
            // 
            DSDBM_CONTRAST_LEVEL.BackColor = SystemColors.Control;
            resources.ApplyResources(DSDBM_CONTRAST_LEVEL, "DSDBM_CONTRAST_LEVEL");
            DSDBM_CONTRAST_LEVEL.ID = "DSDBM_CONTRAST_LEVEL";
            DSDBM_CONTRAST_LEVEL.LabelWidthFactor = 0.5D;
            DSDBM_CONTRAST_LEVEL.Name = "DSDBM_CONTRAST_LEVEL";
            DSDBM_CONTRAST_LEVEL.NavigatorStream = 0;
            DSDBM_CONTRAST_LEVEL.ReadOnly = false;
            // 
            // cboDSDBM_BACK_TO_IDLE_TIMEOUT
            // 
            cboDSDBM_BACK_TO_IDLE_TIMEOUT.AllowDrop = true;
            cboDSDBM_BACK_TO_IDLE_TIMEOUT.BackColor = SystemColors.Control;
            resources.ApplyResources(cboDSDBM_BACK_TO_IDLE_TIMEOUT, "cboDSDBM_BACK_TO_IDLE_TIMEOUT");
            cboDSDBM_BACK_TO_IDLE_TIMEOUT.ID = "DSDBM_BACK_TO_IDLE_TIMEOUT";
            cboDSDBM_BACK_TO_IDLE_TIMEOUT.LabelWidthFactor = 0.5D;
            cboDSDBM_BACK_TO_IDLE_TIMEOUT.Name = "cboDSDBM_BACK_TO_IDLE_TIMEOUT";
            cboDSDBM_BACK_TO_IDLE_TIMEOUT.NavigatorStream = 0;
            // 
            // fldBacklightDuration
            // 
            fldBacklightDuration.BackColor = SystemColors.Control;
            resources.ApplyResources(fldBacklightDuration, "fldBacklightDuration");
            fldBacklightDuration.ID = "BacklightDuration";
            fldBacklightDuration.LabelWidthFactor = 0.5D;
            fldBacklightDuration.Name = "fldBacklightDuration";
            fldBacklightDuration.NavigatorStream = 0;
            fldBacklightDuration.ReadOnly = false;
            // 
            // fldBacklightMode
            // 
            fldBacklightMode.AllowDrop = true;
            fldBacklightMode.BackColor = SystemColors.Control;
            resources.ApplyResources(fldBacklightMode, "fldBacklightMode");
            fldBacklightMode.ID = "BacklightMode";
            fldBacklightMode.LabelWidthFactor = 0.5D;
            fldBacklightMode.Name = "fldBacklightMode";
            fldBacklightMode.NavigatorStream = 0;
            // 
            // fldListOperationWrapAround
            // 
            fldListOperationWrapAround.AllowDrop = true;
            fldListOperationWrapAround.BackColor = SystemColors.Control;
            resources.ApplyResources(fldListOperationWrapAround, "fldListOperationWrapAround");
            fldListOperationWrapAround.ID = "ListOperationWrapAround";
            fldListOperationWrapAround.LabelWidthFactor = 0.5D;
            fldListOperationWrapAround.Name = "fldListOperationWrapAround";
            fldListOperationWrapAround.NavigatorStream = 0;
            fldListOperationWrapAround.Value = 0;
            // 
            // TabPage1
            // 
            TabPage1.BackColor = SystemColors.Control;
            TabPage1.Controls.Add(fldFrame2);
            TabPage1.Controls.Add(fldFrame3);
            resources.ApplyResources(TabPage1, "TabPage1");
            TabPage1.Name = "TabPage1";
            // 
            // fldFrame2
            // 
            resources.ApplyResources(fldFrame2, "fldFrame2");
            fldFrame2.Controls.Add(DSDBM_UI_DYNAMIC_VOLUME_LEVEL);
            fldFrame2.Controls.Add(grdAudibleIndicators);
            fldFrame2.Controls.Add(fldAudibleIndicatorsLevel);
            fldFrame2.Controls.Add(MinimumTone);
            fldFrame2.Name = "fldFrame2";
            fldFrame2.TabStop = false;
            // 
            // DSDBM_UI_DYNAMIC_VOLUME_LEVEL
            // 
            DSDBM_UI_DYNAMIC_VOLUME_LEVEL.AllowDrop = true;
            DSDBM_UI_DYNAMIC_VOLUME_LEVEL.BackColor = SystemColors.Control;
            resources.ApplyResources(DSDBM_UI_DYNAMIC_VOLUME_LEVEL, "DSDBM_UI_DYNAMIC_VOLUME_LEVEL");
            DSDBM_UI_DYNAMIC_VOLUME_LEVEL.ID = "DSDBM_UI_DYNAMIC_VOLUME_LEVEL";
            DSDBM_UI_DYNAMIC_VOLUME_LEVEL.LabelWidthFactor = 0.55D;
            DSDBM_UI_DYNAMIC_VOLUME_LEVEL.Name = "DSDBM_UI_DYNAMIC_VOLUME_LEVEL";
            DSDBM_UI_DYNAMIC_VOLUME_LEVEL.NavigatorStream = 0;
            DSDBM_UI_DYNAMIC_VOLUME_LEVEL.Value = 0;
            // 
            // grdAudibleIndicators
            // 
            grdAudibleIndicators.AllowUserToDeleteRows = false;
            resources.ApplyResources(grdAudibleIndicators, "grdAudibleIndicators");
            grdAudibleIndicators.BackColor = SystemColors.Control;
            grdAudibleIndicators.ButtonAdd = false;
            grdAudibleIndicators.ButtonDelete = false;
            grdAudibleIndicators.ButtonRepeat = false;
            grdAudibleIndicators.Fields = @"|AudibleIndicators_t9k|0  |Text|-1||EnabledFlag|950   |Combo|0|";
            grdAudibleIndicators.ID = "grdAudibleIndicators";
            grdAudibleIndicators.Name = "grdAudibleIndicators";
            grdAudibleIndicators.Sortable = false;
            // 
            // fldAudibleIndicatorsLevel
            // 
            fldAudibleIndicatorsLevel.AllowDrop = true;
            fldAudibleIndicatorsLevel.BackColor = SystemColors.Control;
            resources.ApplyResources(fldAudibleIndicatorsLevel, "fldAudibleIndicatorsLevel");
            fldAudibleIndicatorsLevel.ID = "AudibleIndicatorsLevel";
            fldAudibleIndicatorsLevel.LabelWidthFactor = 0.55D;
            fldAudibleIndicatorsLevel.Name = "fldAudibleIndicatorsLevel";
            fldAudibleIndicatorsLevel.NavigatorStream = 0;
            // 
            // MinimumTone
            // 
            MinimumTone.BackColor = SystemColors.Control;
            resources.ApplyResources(MinimumTone, "MinimumTone");
            MinimumTone.ID = "MinimumTone";
            MinimumTone.LabelWidthFactor = 0.55D;
            MinimumTone.Name = "MinimumTone";
            MinimumTone.NavigatorStream = 0;
            MinimumTone.ReadOnly = false;
            // 
            // fldFrame3
            // 
            fldFrame3.Controls.Add(fldAudibleMode);
            fldFrame3.Controls.Add(fldConfidenceTonesLevel);
            fldFrame3.Controls.Add(fldConfidenceTones);
            fldFrame3.Controls.Add(fldTextField4);
            fldFrame3.Controls.Add(fldCheckboxField1);
            fldFrame3.Controls.Add(fldComboField1);
            fldFrame3.Controls.Add(fldTextField1);
            resources.ApplyResources(fldFrame3, "fldFrame3");
            fldFrame3.Name = "fldFrame3";
            fldFrame3.TabStop = false;
            // 
            // fldAudibleMode
            // 
            fldAudibleMode.AllowDrop = true;
            fldAudibleMode.BackColor = SystemColors.Control;
            resources.ApplyResources(fldAudibleMode, "fldAudibleMode");
            fldAudibleMode.ID = "DSDBM_AUDIBLE_OPERATION_MODE";
            fldAudibleMode.LabelWidthFactor = 0.5D;
            fldAudibleMode.Name = "fldAudibleMode";
            fldAudibleMode.NavigatorStream = 0;
            // 
            // fldConfidenceTonesLevel
            // 
            fldConfidenceTonesLevel.AllowDrop = true;
            fldConfidenceTonesLevel.BackColor = SystemColors.Control;
            resources.ApplyResources(fldConfidenceTonesLevel, "fldConfidenceTonesLevel");
            fldConfidenceTonesLevel.ID = "ConfidenceTonesLevel";
            fldConfidenceTonesLevel.LabelWidthFactor = 0.5D;
            fldConfidenceTonesLevel.Name = "fldConfidenceTonesLevel";
            fldConfidenceTonesLevel.NavigatorStream = 0;
            // 
            // fldConfidenceTones
            // 
            fldConfidenceTones.AllowDrop = true;
            fldConfidenceTones.BackColor = SystemColors.Control;
            resources.ApplyResources(fldConfidenceTones, "fldConfidenceTones");
            fldConfidenceTones.ID = "ConfidenceTones";
            fldConfidenceTones.LabelWidthFactor = 0.5D;
            fldConfidenceTones.Name = "fldConfidenceTones";
            fldConfidenceTones.NavigatorStream = 0;
            fldConfidenceTones.Value = 0;
            // 
            // fldTextField4
            // 
            fldTextField4.BackColor = SystemColors.Control;
            resources.ApplyResources(fldTextField4, "fldTextField4");
            fldTextField4.ID = "MinimumVolumeLevel";
            fldTextField4.LabelWidthFactor = 0.5D;
            fldTextField4.Name = "fldTextField4";
            fldTextField4.NavigatorStream = 0;
            fldTextField4.ReadOnly = false;
            // 
            // fldCheckboxField1
            // 
            fldCheckboxField1.AllowDrop = true;
            fldCheckboxField1.BackColor = SystemColors.Control;
            resources.ApplyResources(fldCheckboxField1, "fldCheckboxField1");
            fldCheckboxField1.ID = "T2000MicAttached_t9k";
            fldCheckboxField1.LabelWidthFactor = 0.5D;
            fldCheckboxField1.Name = "fldCheckboxField1";
            fldCheckboxField1.NavigatorStream = 0;
            fldCheckboxField1.Value = 0;
            // 
            // fldComboField1
            // 
            fldComboField1.AllowDrop = true;
            fldComboField1.BackColor = SystemColors.Control;
            resources.ApplyResources(fldComboField1, "fldComboField1");
            fldComboField1.ID = "CovertMicFitted_t9k";
            fldComboField1.LabelWidthFactor = 0.5D;
            fldComboField1.Name = "fldComboField1";
            fldComboField1.NavigatorStream = 0;
            // 
            // fldTextField1
            // 
            fldTextField1.BackColor = SystemColors.Control;
            resources.ApplyResources(fldTextField1, "fldTextField1");
            fldTextField1.ID = "ScramblerFrequency";
            fldTextField1.LabelWidthFactor = 0.5D;
            fldTextField1.Name = "fldTextField1";
            fldTextField1.NavigatorStream = 0;
            fldTextField1.ReadOnly = false;
            // 
            // TabPage2
            // 
            TabPage2.BackColor = SystemColors.Control;
            TabPage2.Controls.Add(fldFrame4);
            resources.ApplyResources(TabPage2, "TabPage2");
            TabPage2.Name = "TabPage2";
            // 
            // fldFrame4
            // 
            fldFrame4.Controls.Add(fldCheckboxField3);
            fldFrame4.Controls.Add(fldCheckboxField2);
            resources.ApplyResources(fldFrame4, "fldFrame4");
            fldFrame4.Name = "fldFrame4";
            fldFrame4.TabStop = false;
            // 
            // fldCheckboxField3
            // 
            fldCheckboxField3.AllowDrop = true;
            fldCheckboxField3.BackColor = SystemColors.Control;
            resources.ApplyResources(fldCheckboxField3, "fldCheckboxField3");
            fldCheckboxField3.ID = "DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED";
            fldCheckboxField3.LabelWidthFactor = 0.75D;
            fldCheckboxField3.Name = "fldCheckboxField3";
            fldCheckboxField3.NavigatorStream = 0;
            fldCheckboxField3.Value = 0;
            // 
            // fldCheckboxField2
            // 
            fldCheckboxField2.AllowDrop = true;
            fldCheckboxField2.BackColor = SystemColors.Control;
            resources.ApplyResources(fldCheckboxField2, "fldCheckboxField2");
            fldCheckboxField2.ID = "DSDBM_LISTEN_IN_ENABLED";
            fldCheckboxField2.LabelWidthFactor = 0.75D;
            fldCheckboxField2.Name = "fldCheckboxField2";
            fldCheckboxField2.NavigatorStream = 0;
            fldCheckboxField2.Value = 0;
            // 
            // usrctlUIPreferences
            // 
            Controls.Add(TabControl);
            Name = "usrctlUIPreferences";
            resources.ApplyResources(this, "$this");
            Controls.SetChildIndex(TabControl, 0);
            TabControl.ResumeLayout(false);
            TabPage0.ResumeLayout(false);
            fldFrame5.ResumeLayout(false);
            fldFrame1.ResumeLayout(false);
            TabPage1.ResumeLayout(false);
            fldFrame2.ResumeLayout(false);
            fldFrame3.ResumeLayout(false);
            TabPage2.ResumeLayout(false);
            fldFrame4.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion

        private TabControl TabControl;
        private TabPage TabPage0;
        private TabPage TabPage1;
        private TabPage TabPage2;
        private fldFrame fldFrame5;
        private fldComboField DSDBM_UI_MEASUREMENT_UNITS;
        private fldFrame fldFrame1;
        private fldTextField DSDBM_CONTRAST_LEVEL;
        private fldComboField cboDSDBM_BACK_TO_IDLE_TIMEOUT;
        private fldTextField fldBacklightDuration;
        private fldComboField fldBacklightMode;
        private fldCheckboxField fldListOperationWrapAround;
        private fldFrame fldFrame2;
        private fldCheckboxField DSDBM_UI_DYNAMIC_VOLUME_LEVEL;
        private fldGridField grdAudibleIndicators;
        private fldComboField fldAudibleIndicatorsLevel;
        private fldTextField MinimumTone;
        private fldFrame fldFrame3;
        private fldComboField fldAudibleMode;
        private fldComboField fldConfidenceTonesLevel;
        private fldCheckboxField fldConfidenceTones;
        private fldTextField fldTextField4;
        private fldCheckboxField fldCheckboxField1;
        private fldComboField fldComboField1;
        private fldTextField fldTextField1;
        private fldFrame fldFrame4;
        private fldCheckboxField fldCheckboxField3;
        private fldCheckboxField fldCheckboxField2;
    }
}
