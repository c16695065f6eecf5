#define CODE_ANALYSIS

using System.Diagnostics.CodeAnalysis;

namespace UI
{
    internal class usrctlTerminalRepeaterTriMode : XPAUserControlBase
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlTerminalRepeaterTriMode()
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

        [System.Diagnostics.DebuggerStepThrough]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlTerminalRepeaterTriMode));
            this.fldCPNav = new UI.fldPageNavigator();
            this.fldFrame2 = new UI.fldFrame();
            this.DSDBM_NETWORK_REPEATER_ALLOW_REMOTE_CONTROL = new UI.fldCheckboxField();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabPage0 = new System.Windows.Forms.TabPage();
            this.FldFrame3 = new UI.fldFrame();
            this.DSDBM_NETWORK_REPEAT_P25_DATA = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_REPEAT_ON_CHANNEL_RX_NAC = new UI.fldCheckboxField();
            this.FldFrame4 = new UI.fldFrame();
            this.DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME = new UI.fldTextField();
            this.DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF = new UI.fldTextField();
            this.DSDBM_NETWORK_REPEATER_DCA_MODE = new UI.fldComboField();
            this.FldTextField1 = new UI.fldTextField();
            this.DSDBM_NETWORK_REPEATER_DUAL_TX = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_REPEATER_INTERVAL = new UI.fldTextField();
            this.DSDBM_NETWORK_REPEAT_ON_NAC_HEX = new UI.fldTextField();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.fldGridField1 = new UI.fldGridField();
            this.fldFrame2.SuspendLayout();
            this.TabControl.SuspendLayout();
            this.TabPage0.SuspendLayout();
            this.FldFrame3.SuspendLayout();
            this.FldFrame4.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.SuspendLayout();

            // fldCPNav 
            resources.ApplyResources(this.fldCPNav, "fldCPNav");
            this.fldCPNav.BackColor = System.Drawing.SystemColors.Control;
            this.fldCPNav.ButtonAdd = false;
            this.fldCPNav.ButtonDelete = false;
            this.fldCPNav.ButtonRepeat = false;
            this.fldCPNav.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldCPNav.GridID = "Network";
            this.fldCPNav.GuideUIID = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT";
            this.fldCPNav.Name = "fldCPNav";
            this.fldCPNav.NavigatorStream = 1;
            this.fldCPNav.PositionStorageUIID = "CurrentNetworkNr";

            // fldFrame2
            this.fldFrame2.Controls.Add(this.DSDBM_NETWORK_REPEATER_ALLOW_REMOTE_CONTROL);
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;

            // DSDBM_NETWORK_REPEATER_ALLOW_REMOTE_CONTROL
            this.DSDBM_NETWORK_REPEATER_ALLOW_REMOTE_CONTROL.AllowDrop = true;
            this.DSDBM_NETWORK_REPEATER_ALLOW_REMOTE_CONTROL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_REPEATER_ALLOW_REMOTE_CONTROL, "DSDBM_NETWORK_REPEATER_ALLOW_REMOTE_CONTROL");
            this.DSDBM_NETWORK_REPEATER_ALLOW_REMOTE_CONTROL.ID = "DSDBM_NETWORK_REPEATER_ALLOW_REMOTE_CONTROL";
            this.DSDBM_NETWORK_REPEATER_ALLOW_REMOTE_CONTROL.LabelWidthFactor = 0.8;
            this.DSDBM_NETWORK_REPEATER_ALLOW_REMOTE_CONTROL.Name = "DSDBM_NETWORK_REPEATER_ALLOW_REMOTE_CONTROL";
            this.DSDBM_NETWORK_REPEATER_ALLOW_REMOTE_CONTROL.NavigatorStream = 1;
            this.DSDBM_NETWORK_REPEATER_ALLOW_REMOTE_CONTROL.Value = 0;

            // TabControl
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Controls.Add(this.TabPage0);
            this.TabControl.Controls.Add(this.TabPage1);
            this.TabControl.Multiline = true;
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;

            // TabPage0
            this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage0.Controls.Add(this.FldFrame3);
            this.TabPage0.Controls.Add(this.fldFrame2);
            resources.ApplyResources(this.TabPage0, "TabPage0");
            this.TabPage0.Name = "TabPage0";

            // FldFrame3
            this.FldFrame3.Controls.Add(this.DSDBM_NETWORK_REPEAT_P25_DATA);
            this.FldFrame3.Controls.Add(this.DSDBM_NETWORK_REPEAT_ON_CHANNEL_RX_NAC);
            this.FldFrame3.Controls.Add(this.FldFrame4);
            this.FldFrame3.Controls.Add(this.FldTextField1);
            this.FldFrame3.Controls.Add(this.DSDBM_NETWORK_REPEATER_DUAL_TX);
            this.FldFrame3.Controls.Add(this.DSDBM_NETWORK_REPEATER_INTERVAL);
            this.FldFrame3.Controls.Add(this.DSDBM_NETWORK_REPEAT_ON_NAC_HEX);
            resources.ApplyResources(this.FldFrame3, "FldFrame3");
            this.FldFrame3.Name = "FldFrame3";
            this.FldFrame3.TabStop = false;

            // DSDBM_NETWORK_REPEAT_P25_DATA
            this.DSDBM_NETWORK_REPEAT_P25_DATA.AllowDrop = true;
            this.DSDBM_NETWORK_REPEAT_P25_DATA.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_REPEAT_P25_DATA, "DSDBM_NETWORK_REPEAT_P25_DATA");
            this.DSDBM_NETWORK_REPEAT_P25_DATA.ID = "DSDBM_NETWORK_REPEAT_P25_DATA";
            this.DSDBM_NETWORK_REPEAT_P25_DATA.LabelWidthFactor = 0.6;
            this.DSDBM_NETWORK_REPEAT_P25_DATA.Name = "DSDBM_NETWORK_REPEAT_P25_DATA";
            this.DSDBM_NETWORK_REPEAT_P25_DATA.NavigatorStream = 1;
            this.DSDBM_NETWORK_REPEAT_P25_DATA.Value = 0;

            // DSDBM_NETWORK_REPEAT_ON_CHANNEL_RX_NAC
            this.DSDBM_NETWORK_REPEAT_ON_CHANNEL_RX_NAC.AllowDrop = true;
            this.DSDBM_NETWORK_REPEAT_ON_CHANNEL_RX_NAC.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_REPEAT_ON_CHANNEL_RX_NAC, "DSDBM_NETWORK_REPEAT_ON_CHANNEL_RX_NAC");
            this.DSDBM_NETWORK_REPEAT_ON_CHANNEL_RX_NAC.ID = "DSDBM_NETWORK_REPEAT_ON_CHANNEL_RX_NAC";
            this.DSDBM_NETWORK_REPEAT_ON_CHANNEL_RX_NAC.LabelWidthFactor = 0.6;
            this.DSDBM_NETWORK_REPEAT_ON_CHANNEL_RX_NAC.Name = "DSDBM_NETWORK_REPEAT_ON_CHANNEL_RX_NAC";
            this.DSDBM_NETWORK_REPEAT_ON_CHANNEL_RX_NAC.NavigatorStream = 1;
            this.DSDBM_NETWORK_REPEAT_ON_CHANNEL_RX_NAC.Value = 0;

            // FldFrame4
            this.FldFrame4.Controls.Add(this.DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME);
            this.FldFrame4.Controls.Add(this.DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF);
            this.FldFrame4.Controls.Add(this.DSDBM_NETWORK_REPEATER_DCA_MODE);
            resources.ApplyResources(this.FldFrame4, "FldFrame4");
            this.FldFrame4.Name = "FldFrame4";
            this.FldFrame4.TabStop = false;

            // DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME
            this.DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME, "DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME");
            this.DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME.ID = "DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME";
            this.DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME.LabelWidthFactor = 0.6;
            this.DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME.Name = "DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME";
            this.DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME.NavigatorStream = 1;
            this.DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME.ReadOnly = false;

            // DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF
            this.DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF, "DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF");
            this.DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF.ID = "DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF";
            this.DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF.LabelWidthFactor = 0.6;
            this.DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF.Name = "DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF";
            this.DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF.NavigatorStream = 1;
            this.DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF.ReadOnly = false;

            // DSDBM_NETWORK_REPEATER_DCA_MODE
            this.DSDBM_NETWORK_REPEATER_DCA_MODE.AllowDrop = true;
            this.DSDBM_NETWORK_REPEATER_DCA_MODE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_REPEATER_DCA_MODE, "DSDBM_NETWORK_REPEATER_DCA_MODE");
            this.DSDBM_NETWORK_REPEATER_DCA_MODE.ID = "DSDBM_NETWORK_REPEATER_DCA_MODE";
            this.DSDBM_NETWORK_REPEATER_DCA_MODE.LabelWidthFactor = 0.6;
            this.DSDBM_NETWORK_REPEATER_DCA_MODE.Name = "DSDBM_NETWORK_REPEATER_DCA_MODE";
            this.DSDBM_NETWORK_REPEATER_DCA_MODE.NavigatorStream = 1;

            // FldTextField1
            this.FldTextField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.FldTextField1, "FldTextField1");
            this.FldTextField1.ID = "DSDBM_NETWORK_REPEATER_MAXIMUM_CLIENTS";
            this.FldTextField1.LabelWidthFactor = 0.6;
            this.FldTextField1.Name = "FldTextField1";
            this.FldTextField1.NavigatorStream = 1;
            this.FldTextField1.ReadOnly = false;

            // DSDBM_NETWORK_REPEATER_DUAL_TX
            this.DSDBM_NETWORK_REPEATER_DUAL_TX.AllowDrop = true;
            this.DSDBM_NETWORK_REPEATER_DUAL_TX.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_REPEATER_DUAL_TX, "DSDBM_NETWORK_REPEATER_DUAL_TX");
            this.DSDBM_NETWORK_REPEATER_DUAL_TX.ID = "DSDBM_NETWORK_REPEATER_DUAL_TX";
            this.DSDBM_NETWORK_REPEATER_DUAL_TX.LabelWidthFactor = 0.6;
            this.DSDBM_NETWORK_REPEATER_DUAL_TX.Name = "DSDBM_NETWORK_REPEATER_DUAL_TX";
            this.DSDBM_NETWORK_REPEATER_DUAL_TX.NavigatorStream = 1;
            this.DSDBM_NETWORK_REPEATER_DUAL_TX.Value = 0;

            // DSDBM_NETWORK_REPEATER_INTERVAL
            this.DSDBM_NETWORK_REPEATER_INTERVAL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_REPEATER_INTERVAL, "DSDBM_NETWORK_REPEATER_INTERVAL");
            this.DSDBM_NETWORK_REPEATER_INTERVAL.ID = "DSDBM_NETWORK_REPEATER_INTERVAL";
            this.DSDBM_NETWORK_REPEATER_INTERVAL.LabelWidthFactor = 0.6;
            this.DSDBM_NETWORK_REPEATER_INTERVAL.Name = "DSDBM_NETWORK_REPEATER_INTERVAL";
            this.DSDBM_NETWORK_REPEATER_INTERVAL.NavigatorStream = 1;
            this.DSDBM_NETWORK_REPEATER_INTERVAL.ReadOnly = false;

            // DSDBM_NETWORK_REPEAT_ON_NAC_HEX
            this.DSDBM_NETWORK_REPEAT_ON_NAC_HEX.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_REPEAT_ON_NAC_HEX, "DSDBM_NETWORK_REPEAT_ON_NAC_HEX");
            this.DSDBM_NETWORK_REPEAT_ON_NAC_HEX.ID = "DSDBM_NETWORK_REPEAT_ON_NAC_HEX";
            this.DSDBM_NETWORK_REPEAT_ON_NAC_HEX.LabelWidthFactor = 0.6;
            this.DSDBM_NETWORK_REPEAT_ON_NAC_HEX.Name = "DSDBM_NETWORK_REPEAT_ON_NAC_HEX";
            this.DSDBM_NETWORK_REPEAT_ON_NAC_HEX.NavigatorStream = 1;
            this.DSDBM_NETWORK_REPEAT_ON_NAC_HEX.ReadOnly = false;

            // TabPage1
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.fldGridField1);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";

            // fldGridField1
            this.fldGridField1.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.fldGridField1, "fldGridField1");
            this.fldGridField1.BackColor = System.Drawing.SystemColors.Control;
            this.fldGridField1.ButtonAdd = true;
            this.fldGridField1.ButtonDelete = true;
            this.fldGridField1.ButtonRepeat = false;
            this.fldGridField1.Fields = "|DSDBM_TERMINAL_REPEATER_CHANNEL_IDENTIFIER|1200  |Text|-1|\r\n000.000000|DSDBM_TERM" +
                "INAL_REPEATER_CHANNEL_FREQ_UI|1200  |Text|0|0";
            this.fldGridField1.ID = "RepeaterChannels9000";
            this.fldGridField1.Name = "fldGridField1";

            // usrctlTerminalRepeaterTriMode
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.fldCPNav);
            this.Name = "usrctlTerminalRepeaterTriMode";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldCPNav, 0);
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.fldFrame2.ResumeLayout(false);
            this.TabControl.ResumeLayout(false);
            this.TabPage0.ResumeLayout(false);
            this.FldFrame3.ResumeLayout(false);
            this.FldFrame4.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private UI.fldPageNavigator fldCPNav;
        private UI.fldFrame fldFrame2;
        private UI.fldCheckboxField DSDBM_NETWORK_REPEATER_ALLOW_REMOTE_CONTROL;
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage TabPage0;
        private UI.fldFrame FldFrame3;
        private UI.fldFrame FldFrame4;
        private UI.fldTextField FldTextField1;
        private UI.fldCheckboxField DSDBM_NETWORK_REPEATER_DUAL_TX;
        private UI.fldTextField DSDBM_NETWORK_REPEATER_INTERVAL;
        private UI.fldTextField DSDBM_NETWORK_REPEAT_ON_NAC_HEX;
        private System.Windows.Forms.TabPage TabPage1;
        private UI.fldGridField fldGridField1;
        private UI.fldComboField DSDBM_NETWORK_REPEATER_DCA_MODE;
        private UI.fldTextField DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME;
        private UI.fldTextField DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF;
        private UI.fldCheckboxField DSDBM_NETWORK_REPEAT_ON_CHANNEL_RX_NAC;
        private UI.fldCheckboxField DSDBM_NETWORK_REPEAT_P25_DATA;
    }
}
