namespace UI
{
    #pragma warning disable CA1303
    #pragma warning disable CA5350
    partial class usrctlTcpIp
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
                if (disposing && (this.components != null)) this.components.Dispose();
            }
            finally { base.Dispose(disposing); }
        }

        #region Component Designer generated code

        [System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode" )]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( usrctlTcpIp ) );
            this.TabControl = new System.Windows.Forms.TabControl();
            this._tabData = new System.Windows.Forms.TabPage();
            this._frameOther = new UI.fldFrame();
            this.FldCheckboxField1 = new UI.fldCheckboxField();
            this._frameSerial = new UI.fldFrame();
            this.DSDBM_PPP_SERIAL_PORT_BAUD_RATE = new UI.fldComboField();
            this.DSDBM_PPP_SERIAL_PORT = new UI.fldComboField();
            this.DSDBM_PPP_SERIAL_PORT_ENABLED = new UI.fldCheckboxField();
            this.DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL = new UI.fldComboField();
            this._framePppData = new UI.fldFrame();
            this.DSDBM_PPP_LCP_ECHO_RATE = new UI.fldTextField();
            this.DSDBM_PPP_TRU_PROFILE_ID = new UI.fldIdTrackerField();
            this.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1 = new UI.fldIpAddressField();
            this.DSDBM_NETWORK_PPP_IP_ADDRESS_NUM1 = new UI.fldIpAddressField();
            this._tabNatLists = new System.Windows.Forms.TabPage();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.fldFrameNATLists = new UI.fldFrame();
            this.grdNATLists = new UI.fldGridField();
            this.NATEntries = new UI.fldFrame();
            this.grdNATEntries = new UI.fldGridField();
            this.CurrentNATListNavigator = new UI.fldPageNavigator();
            this.DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT = new UI.fldCheckboxField();
            this.DSDBM_PPP_CONNECTION_TIMEOUT = new UI.fldTextField();
            this.TabControl.SuspendLayout();
            this._tabData.SuspendLayout();
            this._frameOther.SuspendLayout();
            this._frameSerial.SuspendLayout();
            this._framePppData.SuspendLayout();
            this._tabNatLists.SuspendLayout();
            this.TableLayoutPanel1.SuspendLayout();
            this.fldFrameNATLists.SuspendLayout();
            this.NATEntries.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl
            // 
            this.TabControl.Controls.Add(this._tabData);
            this.TabControl.Controls.Add(this._tabNatLists);
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            // 
            // _tabData
            // 
            this._tabData.BackColor = System.Drawing.SystemColors.Control;
            this._tabData.Controls.Add(this._frameOther);
            this._tabData.Controls.Add(this._frameSerial);
            this._tabData.Controls.Add(this._framePppData);
            resources.ApplyResources(this._tabData, "_tabData");
            this._tabData.Name = "_tabData";
            // 
            // _frameOther
            // 
            this._frameOther.Controls.Add(this.FldCheckboxField1);
            resources.ApplyResources(this._frameOther, "_frameOther");
            this._frameOther.Name = "_frameOther";
            this._frameOther.TabStop = false;
            // 
            // FldCheckboxField1
            // 
            this.FldCheckboxField1.AllowDrop = true;
            this.FldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
            this.FldCheckboxField1.Caption = "DSDBM_NETWORK_ALLOW_GLOBAL_ICMP_ECHO";
            resources.ApplyResources(this.FldCheckboxField1, "FldCheckboxField1");
            this.FldCheckboxField1.ID = "DSDBM_NETWORK_ALLOW_GLOBAL_ICMP_ECHO";
            this.FldCheckboxField1.LabelWidthFactor = 0.5D;
            this.FldCheckboxField1.Name = "FldCheckboxField1";
            this.FldCheckboxField1.NavigatorStream = 0;
            this.FldCheckboxField1.Value = 0;
            // 
            // _frameSerial
            // 
            this._frameSerial.Controls.Add(this.DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT);
            this._frameSerial.Controls.Add(this.DSDBM_PPP_CONNECTION_TIMEOUT);
            this._frameSerial.Controls.Add(this.DSDBM_PPP_SERIAL_PORT_BAUD_RATE);
            this._frameSerial.Controls.Add(this.DSDBM_PPP_SERIAL_PORT);
            this._frameSerial.Controls.Add(this.DSDBM_PPP_SERIAL_PORT_ENABLED);
            this._frameSerial.Controls.Add(this.DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL);
            resources.ApplyResources(this._frameSerial, "_frameSerial");
            this._frameSerial.Name = "_frameSerial";
            this._frameSerial.TabStop = false;
            // 
            // DSDBM_PPP_SERIAL_PORT_BAUD_RATE
            // 
            this.DSDBM_PPP_SERIAL_PORT_BAUD_RATE.AllowDrop = true;
            this.DSDBM_PPP_SERIAL_PORT_BAUD_RATE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_PPP_SERIAL_PORT_BAUD_RATE.Caption = "DSDBM_PPP_SERIAL_PORT_BAUD_RATE";
            resources.ApplyResources(this.DSDBM_PPP_SERIAL_PORT_BAUD_RATE, "DSDBM_PPP_SERIAL_PORT_BAUD_RATE");
            this.DSDBM_PPP_SERIAL_PORT_BAUD_RATE.ID = "DSDBM_PPP_SERIAL_PORT_BAUD_RATE";
            this.DSDBM_PPP_SERIAL_PORT_BAUD_RATE.LabelWidthFactor = 0.5D;
            this.DSDBM_PPP_SERIAL_PORT_BAUD_RATE.Name = "DSDBM_PPP_SERIAL_PORT_BAUD_RATE";
            this.DSDBM_PPP_SERIAL_PORT_BAUD_RATE.NavigatorStream = 0;
            // 
            // DSDBM_PPP_SERIAL_PORT
            // 
            this.DSDBM_PPP_SERIAL_PORT.AllowDrop = true;
            this.DSDBM_PPP_SERIAL_PORT.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_PPP_SERIAL_PORT.Caption = "DSDBM_PPP_SERIAL_PORT";
            resources.ApplyResources(this.DSDBM_PPP_SERIAL_PORT, "DSDBM_PPP_SERIAL_PORT");
            this.DSDBM_PPP_SERIAL_PORT.ID = "DSDBM_PPP_SERIAL_PORT";
            this.DSDBM_PPP_SERIAL_PORT.LabelWidthFactor = 0.5D;
            this.DSDBM_PPP_SERIAL_PORT.Name = "DSDBM_PPP_SERIAL_PORT";
            this.DSDBM_PPP_SERIAL_PORT.NavigatorStream = 0;
            // 
            // DSDBM_PPP_SERIAL_PORT_ENABLED
            // 
            this.DSDBM_PPP_SERIAL_PORT_ENABLED.AllowDrop = true;
            this.DSDBM_PPP_SERIAL_PORT_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_PPP_SERIAL_PORT_ENABLED.Caption = "DSDBM_PPP_SERIAL_PORT_ENABLED";
            resources.ApplyResources(this.DSDBM_PPP_SERIAL_PORT_ENABLED, "DSDBM_PPP_SERIAL_PORT_ENABLED");
            this.DSDBM_PPP_SERIAL_PORT_ENABLED.ID = "DSDBM_PPP_SERIAL_PORT_ENABLED";
            this.DSDBM_PPP_SERIAL_PORT_ENABLED.LabelWidthFactor = 0.5D;
            this.DSDBM_PPP_SERIAL_PORT_ENABLED.Name = "DSDBM_PPP_SERIAL_PORT_ENABLED";
            this.DSDBM_PPP_SERIAL_PORT_ENABLED.NavigatorStream = 0;
            this.DSDBM_PPP_SERIAL_PORT_ENABLED.Value = 0;
            // 
            // DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL
            // 
            this.DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL.AllowDrop = true;
            this.DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL.Caption = "DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL";
            resources.ApplyResources(this.DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL, "DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL");
            this.DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL.ID = "DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL";
            this.DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL.LabelWidthFactor = 0.5D;
            this.DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL.Name = "DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL";
            this.DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL.NavigatorStream = 0;
            // 
            // _framePppData
            // 
            this._framePppData.Controls.Add(this.DSDBM_PPP_LCP_ECHO_RATE);
            this._framePppData.Controls.Add(this.DSDBM_PPP_TRU_PROFILE_ID);
            this._framePppData.Controls.Add(this.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1);
            this._framePppData.Controls.Add(this.DSDBM_NETWORK_PPP_IP_ADDRESS_NUM1);
            resources.ApplyResources(this._framePppData, "_framePppData");
            this._framePppData.Name = "_framePppData";
            this._framePppData.TabStop = false;
            // 
            // DSDBM_PPP_LCP_ECHO_RATE
            // 
            this.DSDBM_PPP_LCP_ECHO_RATE.Caption = "DSDBM_PPP_LCP_ECHO_RATE";
            this.DSDBM_PPP_LCP_ECHO_RATE.ID = "DSDBM_PPP_LCP_ECHO_RATE";
            this.DSDBM_PPP_LCP_ECHO_RATE.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_PPP_LCP_ECHO_RATE, "DSDBM_PPP_LCP_ECHO_RATE");
            this.DSDBM_PPP_LCP_ECHO_RATE.Name = "DSDBM_PPP_LCP_ECHO_RATE";
            this.DSDBM_PPP_LCP_ECHO_RATE.NavigatorStream = 0;
            this.DSDBM_PPP_LCP_ECHO_RATE.ReadOnly = false;
            // 
            // DSDBM_PPP_TRU_PROFILE_ID
            // 
            this.DSDBM_PPP_TRU_PROFILE_ID.AllowDrop = true;
            this.DSDBM_PPP_TRU_PROFILE_ID.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_PPP_TRU_PROFILE_ID.Caption = "DSDBM_PPP_TRU_PROFILE_ID";
            resources.ApplyResources(this.DSDBM_PPP_TRU_PROFILE_ID, "DSDBM_PPP_TRU_PROFILE_ID");
            this.DSDBM_PPP_TRU_PROFILE_ID.ID = "DSDBM_PPP_TRU_PROFILE_ID";
            this.DSDBM_PPP_TRU_PROFILE_ID.LabelWidthFactor = 0.5D;
            this.DSDBM_PPP_TRU_PROFILE_ID.Name = "DSDBM_PPP_TRU_PROFILE_ID";
            this.DSDBM_PPP_TRU_PROFILE_ID.NavigatorStream = 0;
            // 
            // DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1
            // 
            this.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1.ID = "DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1|DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM2|D" +
                "SDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM3|DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM4";
            this.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1, "DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1");
            this.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1.Name = "DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1";
            this.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1.NavigatorStream = 0;
            // 
            // DSDBM_NETWORK_PPP_IP_ADDRESS_NUM1
            // 
            this.DSDBM_NETWORK_PPP_IP_ADDRESS_NUM1.ID = "DSDBM_NETWORK_PPP_IP_ADDRESS_NUM1|DSDBM_NETWORK_PPP_IP_ADDRESS_NUM2|DSDBM_NETWORK_PPP" +
                "_IP_ADDRESS_NUM3|DSDBM_NETWORK_PPP_IP_ADDRESS_NUM4";
            this.DSDBM_NETWORK_PPP_IP_ADDRESS_NUM1.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_NETWORK_PPP_IP_ADDRESS_NUM1, "DSDBM_NETWORK_PPP_IP_ADDRESS_NUM1");
            this.DSDBM_NETWORK_PPP_IP_ADDRESS_NUM1.Name = "DSDBM_NETWORK_PPP_IP_ADDRESS_NUM1";
            this.DSDBM_NETWORK_PPP_IP_ADDRESS_NUM1.NavigatorStream = 0;
            // 
            // _tabNatLists
            // 
            this._tabNatLists.BackColor = System.Drawing.SystemColors.Control;
            this._tabNatLists.Controls.Add(this.TableLayoutPanel1);
            resources.ApplyResources(this._tabNatLists, "_tabNatLists");
            this._tabNatLists.Name = "_tabNatLists";
            // 
            // TableLayoutPanel1
            // 
            resources.ApplyResources(this.TableLayoutPanel1, "TableLayoutPanel1");
            this.TableLayoutPanel1.Controls.Add(this.fldFrameNATLists, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.NATEntries, 1, 0);
            this.TableLayoutPanel1.Controls.Add(this.CurrentNATListNavigator, 0, 1);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            // 
            // fldFrameNATLists
            // 
            this.fldFrameNATLists.Controls.Add(this.grdNATLists);
            resources.ApplyResources(this.fldFrameNATLists, "fldFrameNATLists");
            this.fldFrameNATLists.Name = "fldFrameNATLists";
            this.fldFrameNATLists.TabStop = false;
            // 
            // grdNATLists
            // 
            this.grdNATLists.AllowUserToDeleteRows = true;
            this.grdNATLists.BackColor = System.Drawing.SystemColors.Control;
            this.grdNATLists.ButtonAdd = false;
            this.grdNATLists.ButtonDelete = false;
            this.grdNATLists.ButtonRepeat = false;
            resources.ApplyResources(this.grdNATLists, "grdNATLists");
            this.grdNATLists.Fields = "|DSDBM_NAT_LIST_SET_VFIELD_LABEL|0     |Text|0|";
            this.grdNATLists.ID = "grdNATLists";
            this.grdNATLists.Name = "grdNATLists";
            this.grdNATLists.Sortable = false;
            // 
            // NATEntries
            // 
            this.NATEntries.Controls.Add(this.grdNATEntries);
            resources.ApplyResources(this.NATEntries, "NATEntries");
            this.NATEntries.Name = "NATEntries";
            this.NATEntries.TabStop = false;
            // 
            // grdNATEntries
            // 
            this.grdNATEntries.AllowUserToDeleteRows = true;
            this.grdNATEntries.BackColor = System.Drawing.SystemColors.Control;
            this.grdNATEntries.ButtonAdd = true;
            this.grdNATEntries.ButtonDelete = true;
            this.grdNATEntries.ButtonRepeat = false;
            resources.ApplyResources(this.grdNATEntries, "grdNATEntries");
            this.grdNATEntries.Fields = "|DSDBM_NAT_ENTRY_TYPE|1200  |Combo|0|0\r\n|DSDBM_NAT_WAN_PORT|1200  |Text|0|0\r\n|DSDBM_NAT_L" +
    "AN_PORT|1200  |Text|0|0";
            this.grdNATEntries.ID = "grdNATEntries";
            this.grdNATEntries.Name = "grdNATEntries";
            this.grdNATEntries.ParentGrid = this.grdNATLists;
            this.grdNATEntries.Sortable = false;
            // 
            // CurrentNATListNavigator
            // 
            this.CurrentNATListNavigator.BackColor = System.Drawing.SystemColors.Control;
            this.CurrentNATListNavigator.ButtonAdd = true;
            this.CurrentNATListNavigator.ButtonDelete = true;
            this.CurrentNATListNavigator.ButtonRepeat = false;
            this.TableLayoutPanel1.SetColumnSpan(this.CurrentNATListNavigator, 2);
            this.CurrentNATListNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.CurrentNATListNavigator, "CurrentNATListNavigator");
            this.CurrentNATListNavigator.GridControl = this.grdNATLists;
            this.CurrentNATListNavigator.GridID = "grdNATLists";
            this.CurrentNATListNavigator.GuideUIID = "DSDBM_NAT_LIST_SET_VFIELD_LABEL";
            this.CurrentNATListNavigator.Name = "CurrentNATListNavigator";
            this.CurrentNATListNavigator.NavigatorStream = 1;
            this.CurrentNATListNavigator.PositionStorageUIID = "DSDBM_CURRENT_NAT_LIST_ID";
            // 
            // DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT
            // 
            this.DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.AllowDrop = true;
            this.DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.Caption = "DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT";
            resources.ApplyResources(this.DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT, "DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT");
            this.DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.ID = "DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT";
            this.DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.LabelWidthFactor = 0.5D;
            this.DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.Name = "DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT";
            this.DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.NavigatorStream = 0;
            this.DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT.Value = 0;
            // 
            // DSDBM_PPP_CONNECTION_TIMEOUT
            // 
            this.DSDBM_PPP_CONNECTION_TIMEOUT.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_PPP_CONNECTION_TIMEOUT.Caption = "DSDBM_PPP_CONNECTION_TIMEOUT";
            resources.ApplyResources(this.DSDBM_PPP_CONNECTION_TIMEOUT, "DSDBM_PPP_CONNECTION_TIMEOUT");
            this.DSDBM_PPP_CONNECTION_TIMEOUT.ID = "DSDBM_PPP_CONNECTION_TIMEOUT";
            this.DSDBM_PPP_CONNECTION_TIMEOUT.LabelWidthFactor = 0.5D;
            this.DSDBM_PPP_CONNECTION_TIMEOUT.Name = "DSDBM_PPP_CONNECTION_TIMEOUT";
            this.DSDBM_PPP_CONNECTION_TIMEOUT.NavigatorStream = 0;
            this.DSDBM_PPP_CONNECTION_TIMEOUT.ReadOnly = false;
            // 
            // usrctlTcpIp
            // 
            this.Controls.Add(this.TabControl);
            this.Name = "usrctlTcpIp";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.TabControl.ResumeLayout(false);
            this._tabData.ResumeLayout(false);
            this._frameOther.ResumeLayout(false);
            this._frameSerial.ResumeLayout(false);
            this._framePppData.ResumeLayout(false);
            this._tabNatLists.ResumeLayout(false);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.fldFrameNATLists.ResumeLayout(false);
            this.NATEntries.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage _tabData;
        private fldFrame _frameSerial;
        private fldComboField DSDBM_PPP_SERIAL_PORT_BAUD_RATE;
        private fldComboField DSDBM_PPP_SERIAL_PORT;
        private fldCheckboxField DSDBM_PPP_SERIAL_PORT_ENABLED;
        private fldComboField DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL;
        private fldFrame _framePppData;
        private System.Windows.Forms.TabPage _tabNatLists;
        private fldFrame fldFrameNATLists;
        private fldGridField grdNATLists;
        private fldFrame NATEntries;
        private fldGridField grdNATEntries;
        private fldPageNavigator CurrentNATListNavigator;
        internal fldIpAddressField DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1;
        internal fldIpAddressField DSDBM_NETWORK_PPP_IP_ADDRESS_NUM1;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        private fldFrame _frameOther;
        private fldCheckboxField FldCheckboxField1;
        private fldIdTrackerField DSDBM_PPP_TRU_PROFILE_ID;
        private fldTextField DSDBM_PPP_LCP_ECHO_RATE;
        private fldCheckboxField DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT;
        private fldTextField DSDBM_PPP_CONNECTION_TIMEOUT;
    }
    #pragma warning restore CA1303
    #pragma warning restore CA5350
}
