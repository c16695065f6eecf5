/*
 * Windows Forms user control showing preference fields in three frames: startup (two ID tracker
 * fields and a combo), display (four checkboxes and two combos), and call queuing (one combo).
 * Every field gets an ID string, a label width factor of 0.65 and navigator stream 0, with
 * position and text taken from resources.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;



namespace UI
{
    internal class usrctlUIPreferencesConv8200 : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;
        private UI.fldFrame fldStartup;
        private UI.fldIdTrackerField fldIdTrackerField1;
        /// <summary>
        /// Unlike the other fields, this one is named the same as its ID string.
        /// </summary>
        private UI.fldIdTrackerField DSDBM_STARTUP_CHANNEL_GROUP_UI;
        private UI.fldComboField fldStart;
        private UI.fldFrame fraDisplay;
        private UI.fldCheckboxField chkConvZoneLabelDisplayInIdle;
        private UI.fldComboField fldComboField1;
        private UI.fldCheckboxField DSDBM_CHANNEL_FREED_INDIC;
        private UI.fldCheckboxField chkConvZoneDisplayInIdle;
        private UI.fldCheckboxField chkConvRSSIDisplayInIdle;
        private UI.fldComboField cboDSDBM_CONV_DEFAULT_DIALLING;
        private UI.fldFrame fraCallQueuing;
        private UI.fldComboField fldDSDBM_CALL_QUEUING;

        [DebuggerNonUserCode]
        public usrctlUIPreferencesConv8200()
        {
            InitializeComponent();
        }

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
                // Runs in finally so base cleanup happens even if the container's Dispose throws.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The three SetChildIndex(…, 0) calls run in reverse, so fldStartup, moved last, ends at
        /// index 0.
        /// </summary>
        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlUIPreferencesConv8200));
            this.fldStartup = new UI.fldFrame();
            this.fldIdTrackerField1 = new UI.fldIdTrackerField();
            this.DSDBM_STARTUP_CHANNEL_GROUP_UI = new UI.fldIdTrackerField();
            this.fldStart = new UI.fldComboField();
            this.fraDisplay = new UI.fldFrame();
            this.chkConvZoneLabelDisplayInIdle = new UI.fldCheckboxField();
            this.fldComboField1 = new UI.fldComboField();
            this.DSDBM_CHANNEL_FREED_INDIC = new UI.fldCheckboxField();
            this.chkConvZoneDisplayInIdle = new UI.fldCheckboxField();
            this.chkConvRSSIDisplayInIdle = new UI.fldCheckboxField();
            this.cboDSDBM_CONV_DEFAULT_DIALLING = new UI.fldComboField();
            this.fraCallQueuing = new UI.fldFrame();
            this.fldDSDBM_CALL_QUEUING = new UI.fldComboField();
            this.fldStartup.SuspendLayout();
            this.fraDisplay.SuspendLayout();
            this.fraCallQueuing.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldStartup
            // 
            this.fldStartup.Controls.Add(this.fldIdTrackerField1);
            this.fldStartup.Controls.Add(this.DSDBM_STARTUP_CHANNEL_GROUP_UI);
            this.fldStartup.Controls.Add(this.fldStart);
            resources.ApplyResources(this.fldStartup, "fldStartup");
            this.fldStartup.Name = "fldStartup";
            this.fldStartup.TabStop = false;
            // 
            // fldIdTrackerField1
            // 
            this.fldIdTrackerField1.AllowDrop = true;
            this.fldIdTrackerField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldIdTrackerField1, "fldIdTrackerField1");
            this.fldIdTrackerField1.ID = "DSDBM_STARTUP_ZONE_ID";
            this.fldIdTrackerField1.LabelWidthFactor = 0.65D;
            this.fldIdTrackerField1.Name = "fldIdTrackerField1";
            this.fldIdTrackerField1.NavigatorStream = 0;
            // 
            // DSDBM_STARTUP_CHANNEL_GROUP_UI
            // 
            this.DSDBM_STARTUP_CHANNEL_GROUP_UI.AllowDrop = true;
            this.DSDBM_STARTUP_CHANNEL_GROUP_UI.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_STARTUP_CHANNEL_GROUP_UI, "DSDBM_STARTUP_CHANNEL_GROUP_UI");
            this.DSDBM_STARTUP_CHANNEL_GROUP_UI.ID = "DSDBM_STARTUP_CHANNEL_GROUP_UI";
            this.DSDBM_STARTUP_CHANNEL_GROUP_UI.LabelWidthFactor = 0.65D;
            this.DSDBM_STARTUP_CHANNEL_GROUP_UI.Name = "DSDBM_STARTUP_CHANNEL_GROUP_UI";
            this.DSDBM_STARTUP_CHANNEL_GROUP_UI.NavigatorStream = 0;
            // 
            // fldStart
            // 
            this.fldStart.AllowDrop = true;
            this.fldStart.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldStart, "fldStart");
            this.fldStart.ID = "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP";
            this.fldStart.LabelWidthFactor = 0.65D;
            this.fldStart.Name = "fldStart";
            this.fldStart.NavigatorStream = 0;
            // 
            // fraDisplay
            // 
            this.fraDisplay.Controls.Add(this.chkConvZoneLabelDisplayInIdle);
            this.fraDisplay.Controls.Add(this.fldComboField1);
            this.fraDisplay.Controls.Add(this.DSDBM_CHANNEL_FREED_INDIC);
            this.fraDisplay.Controls.Add(this.chkConvZoneDisplayInIdle);
            this.fraDisplay.Controls.Add(this.chkConvRSSIDisplayInIdle);
            this.fraDisplay.Controls.Add(this.cboDSDBM_CONV_DEFAULT_DIALLING);
            resources.ApplyResources(this.fraDisplay, "fraDisplay");
            this.fraDisplay.Name = "fraDisplay";
            this.fraDisplay.TabStop = false;
            // 
            // chkConvZoneLabelDisplayInIdle
            // 
            this.chkConvZoneLabelDisplayInIdle.AllowDrop = true;
            this.chkConvZoneLabelDisplayInIdle.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkConvZoneLabelDisplayInIdle, "chkConvZoneLabelDisplayInIdle");
            this.chkConvZoneLabelDisplayInIdle.ID = "DSDBM_CONV_ZONE_LABEL_DISPLAY_IN_IDLE";
            this.chkConvZoneLabelDisplayInIdle.LabelWidthFactor = 0.65D;
            this.chkConvZoneLabelDisplayInIdle.Name = "chkConvZoneLabelDisplayInIdle";
            this.chkConvZoneLabelDisplayInIdle.NavigatorStream = 0;
            this.chkConvZoneLabelDisplayInIdle.Value = 0;
            // 
            // fldComboField1
            // 
            this.fldComboField1.AllowDrop = true;
            this.fldComboField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldComboField1, "fldComboField1");
            this.fldComboField1.ID = "DSDBM_GROUP_SELECTION_TIMEOUT";
            this.fldComboField1.LabelWidthFactor = 0.65D;
            this.fldComboField1.Name = "fldComboField1";
            this.fldComboField1.NavigatorStream = 0;
            // 
            // DSDBM_CHANNEL_FREED_INDIC
            // 
            this.DSDBM_CHANNEL_FREED_INDIC.AllowDrop = true;
            this.DSDBM_CHANNEL_FREED_INDIC.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CHANNEL_FREED_INDIC, "DSDBM_CHANNEL_FREED_INDIC");
            this.DSDBM_CHANNEL_FREED_INDIC.ID = "DSDBM_CHANNEL_FREED_INDIC";
            this.DSDBM_CHANNEL_FREED_INDIC.LabelWidthFactor = 0.65D;
            this.DSDBM_CHANNEL_FREED_INDIC.Name = "DSDBM_CHANNEL_FREED_INDIC";
            this.DSDBM_CHANNEL_FREED_INDIC.NavigatorStream = 0;
            this.DSDBM_CHANNEL_FREED_INDIC.Value = 0;
            // 
            // chkConvZoneDisplayInIdle
            // 
            this.chkConvZoneDisplayInIdle.AllowDrop = true;
            this.chkConvZoneDisplayInIdle.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkConvZoneDisplayInIdle, "chkConvZoneDisplayInIdle");
            this.chkConvZoneDisplayInIdle.ID = "DSDBM_CONV_ZONE_ICON_DISPLAY_IN_IDLE";
            this.chkConvZoneDisplayInIdle.LabelWidthFactor = 0.65D;
            this.chkConvZoneDisplayInIdle.Name = "chkConvZoneDisplayInIdle";
            this.chkConvZoneDisplayInIdle.NavigatorStream = 0;
            this.chkConvZoneDisplayInIdle.Value = 0;
            // 
            // chkConvRSSIDisplayInIdle
            // 
            this.chkConvRSSIDisplayInIdle.AllowDrop = true;
            this.chkConvRSSIDisplayInIdle.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkConvRSSIDisplayInIdle, "chkConvRSSIDisplayInIdle");
            this.chkConvRSSIDisplayInIdle.ID = "DSDBM_CONV_RSSI_DISPLAY_IN_IDLE";
            this.chkConvRSSIDisplayInIdle.LabelWidthFactor = 0.65D;
            this.chkConvRSSIDisplayInIdle.Name = "chkConvRSSIDisplayInIdle";
            this.chkConvRSSIDisplayInIdle.NavigatorStream = 0;
            this.chkConvRSSIDisplayInIdle.Value = 0;
            // 
            // cboDSDBM_CONV_DEFAULT_DIALLING
            // 
            this.cboDSDBM_CONV_DEFAULT_DIALLING.AllowDrop = true;
            this.cboDSDBM_CONV_DEFAULT_DIALLING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboDSDBM_CONV_DEFAULT_DIALLING, "cboDSDBM_CONV_DEFAULT_DIALLING");
            this.cboDSDBM_CONV_DEFAULT_DIALLING.ID = "DSDBM_CONV_DEFAULT_DIALLING";
            this.cboDSDBM_CONV_DEFAULT_DIALLING.LabelWidthFactor = 0.65D;
            this.cboDSDBM_CONV_DEFAULT_DIALLING.Name = "cboDSDBM_CONV_DEFAULT_DIALLING";
            this.cboDSDBM_CONV_DEFAULT_DIALLING.NavigatorStream = 0;
            // 
            // fraCallQueuing
            // 
            this.fraCallQueuing.Controls.Add(this.fldDSDBM_CALL_QUEUING);
            resources.ApplyResources(this.fraCallQueuing, "fraCallQueuing");
            this.fraCallQueuing.Name = "fraCallQueuing";
            this.fraCallQueuing.TabStop = false;
            // 
            // fldDSDBM_CALL_QUEUING
            // 
            this.fldDSDBM_CALL_QUEUING.AllowDrop = true;
            this.fldDSDBM_CALL_QUEUING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_CALL_QUEUING, "fldDSDBM_CALL_QUEUING");
            this.fldDSDBM_CALL_QUEUING.ID = "DSDBM_CALL_QUEUING";
            this.fldDSDBM_CALL_QUEUING.LabelWidthFactor = 0.65D;
            this.fldDSDBM_CALL_QUEUING.Name = "fldDSDBM_CALL_QUEUING";
            this.fldDSDBM_CALL_QUEUING.NavigatorStream = 0;
            // 
            // usrctlUIPreferencesConv8200
            // 
            this.Controls.Add(this.fldStartup);
            this.Controls.Add(this.fraDisplay);
            this.Controls.Add(this.fraCallQueuing);
            this.Name = "usrctlUIPreferencesConv8200";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fraCallQueuing, 0);
            this.Controls.SetChildIndex(this.fraDisplay, 0);
            this.Controls.SetChildIndex(this.fldStartup, 0);
            this.fldStartup.ResumeLayout(false);
            this.fraDisplay.ResumeLayout(false);
            this.fraCallQueuing.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
