#pragma warning disable 1591

namespace UI
{
    internal class usrctlAPCOTerminalRepeater : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;
        private fldTextField DSDBM_NETWORK_REPEAT_ON_NAC_HEX;
        private fldPageNavigator fldCPNav;
        private fldTextField FldTextField1;
        private fldFrame FldFrame4;
        private fldTextField DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME;
        private fldTextField DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF;
        private fldComboField DSDBM_NETWORK_REPEATER_DCA_MODE;
        private fldCheckboxField DSDBM_NETWORK_REPEATER_DUAL_TX;
        private System.Windows.Forms.FlowLayoutPanel networkRepeaterLayout;

        public usrctlAPCOTerminalRepeater()
        {
            InitializeComponent();
            Types.TierType tierType = ((Types.IMessenger)ProjectGlobals.TransformerInterface).TierType;
            if (XpaCore.TierTypeProperties.Is9100(tierType) || XpaCore.TierTypeProperties.IsPortable(tierType))
            {
                this.networkRepeaterLayout.Controls.Remove(this.DSDBM_NETWORK_REPEATER_DUAL_TX);
            }
        }
        
        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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
        
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlAPCOTerminalRepeater));
            FldFrame4 = new fldFrame();
            this.DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME = new fldTextField();
            this.DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF = new fldTextField();
            this.DSDBM_NETWORK_REPEATER_DCA_MODE = new fldComboField();
            this.FldTextField1 = new fldTextField();
            this.DSDBM_NETWORK_REPEAT_ON_NAC_HEX = new fldTextField();
            this.fldCPNav = new fldPageNavigator();
            this.DSDBM_NETWORK_REPEATER_DUAL_TX = new fldCheckboxField();
            this.networkRepeaterLayout = new System.Windows.Forms.FlowLayoutPanel();
            FldFrame4.SuspendLayout();
            this.networkRepeaterLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // FldFrame4
            // 
            FldFrame4.Controls.Add(this.DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME);
            FldFrame4.Controls.Add(this.DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF);
            FldFrame4.Controls.Add(this.DSDBM_NETWORK_REPEATER_DCA_MODE);
            resources.ApplyResources(FldFrame4, "FldFrame4");
            FldFrame4.Name = "FldFrame4";
            FldFrame4.TabStop = false;
            // 
            // DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME
            // 
            this.DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME, "DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME");
            this.DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME.ID = "DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME";
            this.DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME.LabelWidthFactor = 0.6D;
            this.DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME.Name = "DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME";
            this.DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME.NavigatorStream = 1;
            this.DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME.ReadOnly = false;
            // 
            // DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF
            // 
            this.DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF, "DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF");
            this.DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF.ID = "DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF";
            this.DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF.LabelWidthFactor = 0.6D;
            this.DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF.Name = "DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF";
            this.DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF.NavigatorStream = 1;
            this.DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF.ReadOnly = false;
            // 
            // DSDBM_NETWORK_REPEATER_DCA_MODE
            // 
            this.DSDBM_NETWORK_REPEATER_DCA_MODE.AllowDrop = true;
            this.DSDBM_NETWORK_REPEATER_DCA_MODE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_REPEATER_DCA_MODE, "DSDBM_NETWORK_REPEATER_DCA_MODE");
            this.DSDBM_NETWORK_REPEATER_DCA_MODE.ID = "DSDBM_NETWORK_REPEATER_DCA_MODE";
            this.DSDBM_NETWORK_REPEATER_DCA_MODE.LabelWidthFactor = 0.6F;
            this.DSDBM_NETWORK_REPEATER_DCA_MODE.Name = "DSDBM_NETWORK_REPEATER_DCA_MODE";
            this.DSDBM_NETWORK_REPEATER_DCA_MODE.NavigatorStream = 1;
            // 
            // FldTextField1
            // 
            this.FldTextField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.FldTextField1, "FldTextField1");
            this.FldTextField1.ID = "DSDBM_NETWORK_REPEATER_MAXIMUM_CLIENTS";
            this.FldTextField1.LabelWidthFactor = 0.6D;
            this.FldTextField1.Name = "FldTextField1";
            this.FldTextField1.NavigatorStream = 1;
            this.FldTextField1.ReadOnly = false;
            // 
            // DSDBM_NETWORK_REPEAT_ON_NAC_HEX
            // 
            this.DSDBM_NETWORK_REPEAT_ON_NAC_HEX.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_REPEAT_ON_NAC_HEX, "DSDBM_NETWORK_REPEAT_ON_NAC_HEX");
            this.DSDBM_NETWORK_REPEAT_ON_NAC_HEX.ID = "DSDBM_NETWORK_REPEAT_ON_NAC_HEX";
            this.DSDBM_NETWORK_REPEAT_ON_NAC_HEX.LabelWidthFactor = 0.6D;
            this.DSDBM_NETWORK_REPEAT_ON_NAC_HEX.Name = "DSDBM_NETWORK_REPEAT_ON_NAC_HEX";
            this.DSDBM_NETWORK_REPEAT_ON_NAC_HEX.NavigatorStream = 1;
            this.DSDBM_NETWORK_REPEAT_ON_NAC_HEX.ReadOnly = false;
            // 
            // fldCPNav
            // 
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
            // 
            // DSDBM_NETWORK_REPEATER_DUAL_TX
            // 
            this.DSDBM_NETWORK_REPEATER_DUAL_TX.ID = "DSDBM_NETWORK_REPEATER_DUAL_TX";
            this.DSDBM_NETWORK_REPEATER_DUAL_TX.LabelWidthFactor = 0.6D;
            resources.ApplyResources(this.DSDBM_NETWORK_REPEATER_DUAL_TX, "DSDBM_NETWORK_REPEATER_DUAL_TX");
            this.DSDBM_NETWORK_REPEATER_DUAL_TX.Name = "DSDBM_NETWORK_REPEATER_DUAL_TX";
            this.DSDBM_NETWORK_REPEATER_DUAL_TX.NavigatorStream = 1;
            this.DSDBM_NETWORK_REPEATER_DUAL_TX.Value = 0;
            // 
            // networkRepeaterLayout
            // 
            this.networkRepeaterLayout.Controls.Add(this.DSDBM_NETWORK_REPEAT_ON_NAC_HEX);
            this.networkRepeaterLayout.Controls.Add(this.DSDBM_NETWORK_REPEATER_DUAL_TX);
            this.networkRepeaterLayout.Controls.Add(this.FldTextField1);
            resources.ApplyResources(this.networkRepeaterLayout, "networkRepeaterLayout");
            this.networkRepeaterLayout.Name = "networkRepeaterLayout";
            // 
            // APCOTerminalRepeater
            // 
            this.Controls.Add(this.networkRepeaterLayout);
            this.Controls.Add(FldFrame4);
            this.Controls.Add(this.fldCPNav);
            this.Name = "usrctlAPCOTerminalRepeater";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldCPNav, 0);
            this.Controls.SetChildIndex(FldFrame4, 0);
            this.Controls.SetChildIndex(this.networkRepeaterLayout, 0);
            FldFrame4.ResumeLayout(false);
            this.networkRepeaterLayout.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
#pragma warning restore 1591
