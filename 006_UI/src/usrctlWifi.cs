/*
 * A Windows Forms control that lays out Wi-Fi settings fields in tabs and frames.
 * InitializeComponent builds and configures every control, and the constructor then removes some
 * of them. Each profile field sets NavigatorStream 1, the same stream as the profile page
 * navigator, whose GuideUIID names the SSID field. The fields in _frameGlobal do not set
 * NavigatorStream.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace UI
{
#pragma warning disable CA1812 // This control is instantiated by VS Design
    internal class usrctlWifi : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;
        private fldPageNavigator fldPageNavigatorProfiles;
        internal TabControl TabControlWifi;
        internal TabPage _tabPageCommon;
        internal fldFrame _securityFrame;
        internal fldComboField DSDBM_WIFI_SECURITY_MODE;
        internal TabPage _tabPageStation;
        internal TabPage _tabPageAccessPoint;
        internal fldFrame _accessPointSecurityFrame;
        private fldTextField DSDBM_WIFI_PRE_SHARED_KEY;
        internal fldFrame _addressesFrame;
        internal fldCheckboxField DSDBM_WIFI_DHCP;
        /// <summary>
        /// Each IP address field's ID joins four IDs with '|', numbered NUM1 to NUM4.
        /// </summary>
        internal fldIpAddressField DSDBM_VIRTUAL_WIFI_SUBNET_MASK;
        internal fldIpAddressField DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS;
        internal fldIpAddressField DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS;
        internal fldIpAddressField DSDBM_VIRTUAL_WIFI_IP_ADDRESS;
        internal fldFrame _generalFrame;
        internal fldComboField DSDBM_WIFI_OPERATION_MODE;
        private fldTextField DSDBM_WIFI_SSID;
        internal fldIpAddressField DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS;
        internal fldTextField DSDBM_WIFI_RADIUS_SERVER_PORT;
        internal fldFrame _channelFrame;
        private fldComboField DSDBM_WIFI_CHANNEL_MODE;
        internal fldTextField DSDBM_WIFI_CHANNEL;
        internal fldComboField DSDBM_WIFI_REGION_COUNTRY;
        private fldIdTrackerField DSDBM_WIFI_TRU_PROFILE_ID;
        private FlowLayoutPanel _commonFlow;
        private FlowLayoutPanel _generalFlow;
        internal fldCheckboxField DSDBM_WIFI_HIDDEN_SSID;
        private fldTextField DSDBM_WIFI_MAXIMUM_TRANSMISSION_UNIT;
        internal fldFrame _eapFrame;
        private fldTextField DSDBM_WIFI_USERNAME;
        private fldTextField DSDBM_WIFI_ANONYMOUS_IDENTITY;
        internal fldComboField DSDBM_WIFI_EAP_METHOD;
        private fldTextField DSDBM_WIFI_PASSWORD;
        internal fldComboField DSDBM_WIFI_INNER_AUTHENTICATION;
        private fldFrame _frameGlobal;
        private fldCheckboxField DSDBM_WIFI_GLOBAL_ACTIVATE_ON_STARTUP;
        private fldTextField DSDBM_WIFI_GLOBAL_CONNECTION_TIMEOUT;
        private fldTextField DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL;

        public usrctlWifi()
        {
            // This call must come first, because the removals below act on controls it creates.
            // Before it runs, those fields are null.
            this.InitializeComponent();

            // In a non-alpha build, the operation mode and region fields and the whole access
            // point tab are detached, so they are not shown. The fields still hold the detached
            // controls.
            if (!Transformer.Branding.IsAlphaBuild)
            {
                this._generalFlow.Controls.Remove(this.DSDBM_WIFI_OPERATION_MODE);
                this._generalFlow.Controls.Remove(this.DSDBM_WIFI_REGION_COUNTRY);
                this.TabControlWifi.TabPages.Remove(this._tabPageAccessPoint);
            }

            // The DNS field is detached in every build, even though InitializeComponent fully
            // configures it.
            this._addressesFrame.Controls.Remove(this.DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS);
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // InitializeComponent never assigns components, so this null check is what keeps
                // Dispose from throwing.
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                // Being in finally, the base disposal still runs if disposing the container
                // throws.
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlWifi));
            this.fldPageNavigatorProfiles = new fldPageNavigator();
            this.TabControlWifi = new TabControl();
            this._tabPageCommon = new TabPage();
            this._commonFlow = new FlowLayoutPanel();
            this._generalFrame = new fldFrame();
            this._generalFlow = new FlowLayoutPanel();
            this.DSDBM_WIFI_SSID = new fldTextField();
            this.DSDBM_WIFI_HIDDEN_SSID = new fldCheckboxField();
            this.DSDBM_WIFI_OPERATION_MODE = new fldComboField();
            this.DSDBM_WIFI_REGION_COUNTRY = new fldComboField();
            this.DSDBM_WIFI_TRU_PROFILE_ID = new fldIdTrackerField();
            this.DSDBM_WIFI_MAXIMUM_TRANSMISSION_UNIT = new fldTextField();
            this._securityFrame = new fldFrame();
            this.DSDBM_WIFI_PRE_SHARED_KEY = new fldTextField();
            this.DSDBM_WIFI_SECURITY_MODE = new fldComboField();
            this._tabPageStation = new TabPage();
            this._eapFrame = new fldFrame();
            this.DSDBM_WIFI_PASSWORD = new fldTextField();
            this.DSDBM_WIFI_INNER_AUTHENTICATION = new fldComboField();
            this.DSDBM_WIFI_USERNAME = new fldTextField();
            this.DSDBM_WIFI_ANONYMOUS_IDENTITY = new fldTextField();
            this.DSDBM_WIFI_EAP_METHOD = new fldComboField();
            this._addressesFrame = new fldFrame();
            this.DSDBM_WIFI_DHCP = new fldCheckboxField();
            this.DSDBM_VIRTUAL_WIFI_SUBNET_MASK = new fldIpAddressField();
            this.DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS = new fldIpAddressField();
            this.DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS = new fldIpAddressField();
            this.DSDBM_VIRTUAL_WIFI_IP_ADDRESS = new fldIpAddressField();
            this._tabPageAccessPoint = new TabPage();
            this._channelFrame = new fldFrame();
            this.DSDBM_WIFI_CHANNEL = new fldTextField();
            this.DSDBM_WIFI_CHANNEL_MODE = new fldComboField();
            this._accessPointSecurityFrame = new fldFrame();
            this.DSDBM_WIFI_RADIUS_SERVER_PORT = new fldTextField();
            this.DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS = new fldIpAddressField();
            this._frameGlobal = new fldFrame();
            this.DSDBM_WIFI_GLOBAL_CONNECTION_TIMEOUT = new fldTextField();
            this.DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL = new fldTextField();
            this.DSDBM_WIFI_GLOBAL_ACTIVATE_ON_STARTUP = new fldCheckboxField();
            this.TabControlWifi.SuspendLayout();
            this._tabPageCommon.SuspendLayout();
            this._commonFlow.SuspendLayout();
            this._generalFrame.SuspendLayout();
            this._generalFlow.SuspendLayout();
            this._securityFrame.SuspendLayout();
            this._tabPageStation.SuspendLayout();
            this._eapFrame.SuspendLayout();
            this._addressesFrame.SuspendLayout();
            this._tabPageAccessPoint.SuspendLayout();
            this._channelFrame.SuspendLayout();
            this._accessPointSecurityFrame.SuspendLayout();
            this._frameGlobal.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldPageNavigatorProfiles
            // 
            resources.ApplyResources(this.fldPageNavigatorProfiles, "fldPageNavigatorProfiles");
            this.fldPageNavigatorProfiles.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigatorProfiles.ButtonAdd = true;
            this.fldPageNavigatorProfiles.ButtonDelete = true;
            this.fldPageNavigatorProfiles.ButtonRepeat = true;
            this.fldPageNavigatorProfiles.Cursor = Cursors.Default;
            this.fldPageNavigatorProfiles.GridID = "WifiProfiles";
            this.fldPageNavigatorProfiles.GuideUIID = "DSDBM_WIFI_SSID";
            this.fldPageNavigatorProfiles.Name = "fldPageNavigatorProfiles";
            this.fldPageNavigatorProfiles.NavigatorStream = 1;
            this.fldPageNavigatorProfiles.PositionStorageUIID = "DSDBM_CURRENT_WIFI_PROFILE_ID";
            // 
            // TabControlWifi
            // 
            resources.ApplyResources(this.TabControlWifi, "TabControlWifi");
            this.TabControlWifi.Controls.Add(this._tabPageCommon);
            this.TabControlWifi.Controls.Add(this._tabPageStation);
            this.TabControlWifi.Controls.Add(this._tabPageAccessPoint);
            this.TabControlWifi.Name = "TabControlWifi";
            this.TabControlWifi.SelectedIndex = 0;
            // 
            // _tabPageCommon
            // 
            this._tabPageCommon.BackColor = System.Drawing.SystemColors.Control;
            this._tabPageCommon.Controls.Add(this._commonFlow);
            resources.ApplyResources(this._tabPageCommon, "_tabPageCommon");
            this._tabPageCommon.Name = "_tabPageCommon";
            // 
            // _commonFlow
            // 
            resources.ApplyResources(this._commonFlow, "_commonFlow");
            this._commonFlow.Controls.Add(this._generalFrame);
            this._commonFlow.Controls.Add(this._securityFrame);
            this._commonFlow.Name = "_commonFlow";
            // 
            // _generalFrame
            // 
            resources.ApplyResources(this._generalFrame, "_generalFrame");
            this._generalFrame.Controls.Add(this._generalFlow);
            this._generalFrame.Name = "_generalFrame";
            this._generalFrame.TabStop = false;
            // 
            // _generalFlow
            // 
            resources.ApplyResources(this._generalFlow, "_generalFlow");
            this._generalFlow.Controls.Add(this.DSDBM_WIFI_SSID);
            this._generalFlow.Controls.Add(this.DSDBM_WIFI_HIDDEN_SSID);
            this._generalFlow.Controls.Add(this.DSDBM_WIFI_OPERATION_MODE);
            this._generalFlow.Controls.Add(this.DSDBM_WIFI_REGION_COUNTRY);
            this._generalFlow.Controls.Add(this.DSDBM_WIFI_TRU_PROFILE_ID);
            this._generalFlow.Controls.Add(this.DSDBM_WIFI_MAXIMUM_TRANSMISSION_UNIT);
            this._generalFlow.Name = "_generalFlow";
            // 
            // DSDBM_WIFI_SSID
            // 
            this.DSDBM_WIFI_SSID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_WIFI_SSID, "DSDBM_WIFI_SSID");
            this.DSDBM_WIFI_SSID.ID = "DSDBM_WIFI_SSID";
            this.DSDBM_WIFI_SSID.LabelWidthFactor = 0.5;
            this.DSDBM_WIFI_SSID.Name = "DSDBM_WIFI_SSID";
            this.DSDBM_WIFI_SSID.NavigatorStream = 1;
            this.DSDBM_WIFI_SSID.ReadOnly = false;
            // 
            // DSDBM_WIFI_HIDDEN_SSID
            // 
            this.DSDBM_WIFI_HIDDEN_SSID.AllowDrop = true;
            this.DSDBM_WIFI_HIDDEN_SSID.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_WIFI_HIDDEN_SSID.ID = "DSDBM_WIFI_HIDDEN_SSID";
            this.DSDBM_WIFI_HIDDEN_SSID.LabelWidthFactor = 0.5;
            resources.ApplyResources(this.DSDBM_WIFI_HIDDEN_SSID, "DSDBM_WIFI_HIDDEN_SSID");
            this.DSDBM_WIFI_HIDDEN_SSID.Name = "DSDBM_WIFI_HIDDEN_SSID";
            this.DSDBM_WIFI_HIDDEN_SSID.NavigatorStream = 1;
            this.DSDBM_WIFI_HIDDEN_SSID.Value = 0;
            // 
            // DSDBM_WIFI_OPERATION_MODE
            // 
            this.DSDBM_WIFI_OPERATION_MODE.AllowDrop = true;
            this.DSDBM_WIFI_OPERATION_MODE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_WIFI_OPERATION_MODE, "DSDBM_WIFI_OPERATION_MODE");
            this.DSDBM_WIFI_OPERATION_MODE.ID = "DSDBM_WIFI_OPERATION_MODE";
            this.DSDBM_WIFI_OPERATION_MODE.LabelWidthFactor = 0.5;
            this.DSDBM_WIFI_OPERATION_MODE.Name = "DSDBM_WIFI_OPERATION_MODE";
            this.DSDBM_WIFI_OPERATION_MODE.NavigatorStream = 1;
            // 
            // DSDBM_WIFI_REGION_COUNTRY
            // 
            this.DSDBM_WIFI_REGION_COUNTRY.AllowDrop = true;
            this.DSDBM_WIFI_REGION_COUNTRY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_WIFI_REGION_COUNTRY, "DSDBM_WIFI_REGION_COUNTRY");
            this.DSDBM_WIFI_REGION_COUNTRY.ID = "DSDBM_WIFI_REGION_COUNTRY";
            this.DSDBM_WIFI_REGION_COUNTRY.LabelWidthFactor = 0.5;
            this.DSDBM_WIFI_REGION_COUNTRY.Name = "DSDBM_WIFI_REGION_COUNTRY";
            this.DSDBM_WIFI_REGION_COUNTRY.NavigatorStream = 1;
            // 
            // DSDBM_WIFI_TRU_PROFILE_ID
            // 
            this.DSDBM_WIFI_TRU_PROFILE_ID.AllowDrop = true;
            this.DSDBM_WIFI_TRU_PROFILE_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_WIFI_TRU_PROFILE_ID, "DSDBM_WIFI_TRU_PROFILE_ID");
            this.DSDBM_WIFI_TRU_PROFILE_ID.ID = "DSDBM_WIFI_TRU_PROFILE_ID";
            this.DSDBM_WIFI_TRU_PROFILE_ID.LabelWidthFactor = 0.5;
            this.DSDBM_WIFI_TRU_PROFILE_ID.Name = "DSDBM_WIFI_TRU_PROFILE_ID";
            this.DSDBM_WIFI_TRU_PROFILE_ID.NavigatorStream = 1;
            // 
            // DSDBM_WIFI_MAXIMUM_TRANSMISSION_UNIT
            // 
            this.DSDBM_WIFI_MAXIMUM_TRANSMISSION_UNIT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_WIFI_MAXIMUM_TRANSMISSION_UNIT, "DSDBM_WIFI_MAXIMUM_TRANSMISSION_UNIT");
            this.DSDBM_WIFI_MAXIMUM_TRANSMISSION_UNIT.ID = "DSDBM_WIFI_MAXIMUM_TRANSMISSION_UNIT";
            this.DSDBM_WIFI_MAXIMUM_TRANSMISSION_UNIT.LabelWidthFactor = 0.5;
            this.DSDBM_WIFI_MAXIMUM_TRANSMISSION_UNIT.Name = "DSDBM_WIFI_MAXIMUM_TRANSMISSION_UNIT";
            this.DSDBM_WIFI_MAXIMUM_TRANSMISSION_UNIT.NavigatorStream = 1;
            this.DSDBM_WIFI_MAXIMUM_TRANSMISSION_UNIT.ReadOnly = false;
            // 
            // _securityFrame
            // 
            this._securityFrame.Controls.Add(this.DSDBM_WIFI_PRE_SHARED_KEY);
            this._securityFrame.Controls.Add(this.DSDBM_WIFI_SECURITY_MODE);
            resources.ApplyResources(this._securityFrame, "_securityFrame");
            this._securityFrame.Name = "_securityFrame";
            this._securityFrame.TabStop = false;
            // 
            // DSDBM_WIFI_PRE_SHARED_KEY
            // 
            this.DSDBM_WIFI_PRE_SHARED_KEY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_WIFI_PRE_SHARED_KEY, "DSDBM_WIFI_PRE_SHARED_KEY");
            this.DSDBM_WIFI_PRE_SHARED_KEY.ID = "DSDBM_WIFI_PRE_SHARED_KEY";
            this.DSDBM_WIFI_PRE_SHARED_KEY.LabelWidthFactor = 0.5;
            this.DSDBM_WIFI_PRE_SHARED_KEY.Masked = true;
            this.DSDBM_WIFI_PRE_SHARED_KEY.Name = "DSDBM_WIFI_PRE_SHARED_KEY";
            this.DSDBM_WIFI_PRE_SHARED_KEY.NavigatorStream = 1;
            this.DSDBM_WIFI_PRE_SHARED_KEY.ReadOnly = false;
            // 
            // DSDBM_WIFI_SECURITY_MODE
            // 
            this.DSDBM_WIFI_SECURITY_MODE.AllowDrop = true;
            this.DSDBM_WIFI_SECURITY_MODE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_WIFI_SECURITY_MODE, "DSDBM_WIFI_SECURITY_MODE");
            this.DSDBM_WIFI_SECURITY_MODE.ID = "DSDBM_WIFI_SECURITY_MODE";
            this.DSDBM_WIFI_SECURITY_MODE.LabelWidthFactor = 0.5;
            this.DSDBM_WIFI_SECURITY_MODE.Name = "DSDBM_WIFI_SECURITY_MODE";
            this.DSDBM_WIFI_SECURITY_MODE.NavigatorStream = 1;
            // 
            // _tabPageStation
            // 
            this._tabPageStation.BackColor = System.Drawing.SystemColors.Control;
            this._tabPageStation.Controls.Add(this._eapFrame);
            this._tabPageStation.Controls.Add(this._addressesFrame);
            resources.ApplyResources(this._tabPageStation, "_tabPageStation");
            this._tabPageStation.Name = "_tabPageStation";
            // 
            // _eapFrame
            // 
            this._eapFrame.Controls.Add(this.DSDBM_WIFI_PASSWORD);
            this._eapFrame.Controls.Add(this.DSDBM_WIFI_INNER_AUTHENTICATION);
            this._eapFrame.Controls.Add(this.DSDBM_WIFI_USERNAME);
            this._eapFrame.Controls.Add(this.DSDBM_WIFI_ANONYMOUS_IDENTITY);
            this._eapFrame.Controls.Add(this.DSDBM_WIFI_EAP_METHOD);
            resources.ApplyResources(this._eapFrame, "_eapFrame");
            this._eapFrame.Name = "_eapFrame";
            this._eapFrame.TabStop = false;
            // 
            // DSDBM_WIFI_PASSWORD
            // 
            this.DSDBM_WIFI_PASSWORD.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_WIFI_PASSWORD, "DSDBM_WIFI_PASSWORD");
            this.DSDBM_WIFI_PASSWORD.ID = "DSDBM_WIFI_PASSWORD";
            this.DSDBM_WIFI_PASSWORD.LabelWidthFactor = 0.5;
            this.DSDBM_WIFI_PASSWORD.Masked = true;
            this.DSDBM_WIFI_PASSWORD.Name = "DSDBM_WIFI_PASSWORD";
            this.DSDBM_WIFI_PASSWORD.NavigatorStream = 1;
            this.DSDBM_WIFI_PASSWORD.ReadOnly = false;
            // 
            // DSDBM_WIFI_INNER_AUTHENTICATION
            // 
            this.DSDBM_WIFI_INNER_AUTHENTICATION.AllowDrop = true;
            this.DSDBM_WIFI_INNER_AUTHENTICATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_WIFI_INNER_AUTHENTICATION, "DSDBM_WIFI_INNER_AUTHENTICATION");
            this.DSDBM_WIFI_INNER_AUTHENTICATION.ID = "DSDBM_WIFI_INNER_AUTHENTICATION";
            this.DSDBM_WIFI_INNER_AUTHENTICATION.LabelWidthFactor = 0.5;
            this.DSDBM_WIFI_INNER_AUTHENTICATION.Name = "DSDBM_WIFI_INNER_AUTHENTICATION";
            this.DSDBM_WIFI_INNER_AUTHENTICATION.NavigatorStream = 1;
            // 
            // DSDBM_WIFI_USERNAME
            // 
            this.DSDBM_WIFI_USERNAME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_WIFI_USERNAME, "DSDBM_WIFI_USERNAME");
            this.DSDBM_WIFI_USERNAME.ID = "DSDBM_WIFI_USERNAME";
            this.DSDBM_WIFI_USERNAME.LabelWidthFactor = 0.5;
            this.DSDBM_WIFI_USERNAME.Name = "DSDBM_WIFI_USERNAME";
            this.DSDBM_WIFI_USERNAME.NavigatorStream = 1;
            this.DSDBM_WIFI_USERNAME.ReadOnly = false;
            // 
            // DSDBM_WIFI_ANONYMOUS_IDENTITY
            // 
            this.DSDBM_WIFI_ANONYMOUS_IDENTITY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_WIFI_ANONYMOUS_IDENTITY, "DSDBM_WIFI_ANONYMOUS_IDENTITY");
            this.DSDBM_WIFI_ANONYMOUS_IDENTITY.ID = "DSDBM_WIFI_ANONYMOUS_IDENTITY";
            this.DSDBM_WIFI_ANONYMOUS_IDENTITY.LabelWidthFactor = 0.5;
            this.DSDBM_WIFI_ANONYMOUS_IDENTITY.Name = "DSDBM_WIFI_ANONYMOUS_IDENTITY";
            this.DSDBM_WIFI_ANONYMOUS_IDENTITY.NavigatorStream = 1;
            this.DSDBM_WIFI_ANONYMOUS_IDENTITY.ReadOnly = false;
            // 
            // DSDBM_WIFI_EAP_METHOD
            // 
            this.DSDBM_WIFI_EAP_METHOD.AllowDrop = true;
            this.DSDBM_WIFI_EAP_METHOD.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_WIFI_EAP_METHOD, "DSDBM_WIFI_EAP_METHOD");
            this.DSDBM_WIFI_EAP_METHOD.ID = "DSDBM_WIFI_EAP_METHOD";
            this.DSDBM_WIFI_EAP_METHOD.LabelWidthFactor = 0.5;
            this.DSDBM_WIFI_EAP_METHOD.Name = "DSDBM_WIFI_EAP_METHOD";
            this.DSDBM_WIFI_EAP_METHOD.NavigatorStream = 1;
            // 
            // _addressesFrame
            // 
            this._addressesFrame.Controls.Add(this.DSDBM_WIFI_DHCP);
            this._addressesFrame.Controls.Add(this.DSDBM_VIRTUAL_WIFI_SUBNET_MASK);
            this._addressesFrame.Controls.Add(this.DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS);
            this._addressesFrame.Controls.Add(this.DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS);
            this._addressesFrame.Controls.Add(this.DSDBM_VIRTUAL_WIFI_IP_ADDRESS);
            resources.ApplyResources(this._addressesFrame, "_addressesFrame");
            this._addressesFrame.Name = "_addressesFrame";
            this._addressesFrame.TabStop = false;
            // 
            // DSDBM_WIFI_DHCP
            // 
            this.DSDBM_WIFI_DHCP.AllowDrop = true;
            this.DSDBM_WIFI_DHCP.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_WIFI_DHCP.ID = "DSDBM_WIFI_DHCP";
            this.DSDBM_WIFI_DHCP.LabelWidthFactor = 0.5;
            resources.ApplyResources(this.DSDBM_WIFI_DHCP, "DSDBM_WIFI_DHCP");
            this.DSDBM_WIFI_DHCP.Name = "DSDBM_WIFI_DHCP";
            this.DSDBM_WIFI_DHCP.NavigatorStream = 1;
            this.DSDBM_WIFI_DHCP.Value = 0;
            // 
            // DSDBM_VIRTUAL_WIFI_SUBNET_MASK
            // 
            resources.ApplyResources(this.DSDBM_VIRTUAL_WIFI_SUBNET_MASK, "DSDBM_VIRTUAL_WIFI_SUBNET_MASK");
            this.DSDBM_VIRTUAL_WIFI_SUBNET_MASK.ID = "DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM1|DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM2|DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM3|DSDBM_VIRTUAL_WIFI_SUBNET_MASK_NUM4";
            this.DSDBM_VIRTUAL_WIFI_SUBNET_MASK.LabelWidthFactor = 0.5;
            this.DSDBM_VIRTUAL_WIFI_SUBNET_MASK.Name = "DSDBM_VIRTUAL_WIFI_SUBNET_MASK";
            this.DSDBM_VIRTUAL_WIFI_SUBNET_MASK.NavigatorStream = 1;
            // 
            // DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS
            // 
            resources.ApplyResources(this.DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS, "DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS");
            this.DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS.ID = "DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM1|DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM2|DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM3|DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS_NUM4";
            this.DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS.LabelWidthFactor = 0.5;
            this.DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS.Name = "DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS";
            this.DSDBM_VIRTUAL_WIFI_DNS_IP_ADDRESS.NavigatorStream = 1;
            // 
            // DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS
            // 
            resources.ApplyResources(this.DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS, "DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS");
            this.DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS.ID = "DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM1|DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM2|DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM3|DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS_NUM4";
            this.DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS.LabelWidthFactor = 0.5;
            this.DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS.Name = "DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS";
            this.DSDBM_VIRTUAL_WIFI_GATEWAY_IP_ADDRESS.NavigatorStream = 1;
            // 
            // DSDBM_VIRTUAL_WIFI_IP_ADDRESS
            // 
            resources.ApplyResources(this.DSDBM_VIRTUAL_WIFI_IP_ADDRESS, "DSDBM_VIRTUAL_WIFI_IP_ADDRESS");
            this.DSDBM_VIRTUAL_WIFI_IP_ADDRESS.ID = "DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM1|DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM2|DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM3|DSDBM_VIRTUAL_WIFI_IP_ADDRESS_NUM4";
            this.DSDBM_VIRTUAL_WIFI_IP_ADDRESS.LabelWidthFactor = 0.5;
            this.DSDBM_VIRTUAL_WIFI_IP_ADDRESS.Name = "DSDBM_VIRTUAL_WIFI_IP_ADDRESS";
            this.DSDBM_VIRTUAL_WIFI_IP_ADDRESS.NavigatorStream = 1;
            // 
            // _tabPageAccessPoint
            // 
            this._tabPageAccessPoint.BackColor = System.Drawing.SystemColors.Control;
            this._tabPageAccessPoint.Controls.Add(this._channelFrame);
            this._tabPageAccessPoint.Controls.Add(this._accessPointSecurityFrame);
            resources.ApplyResources(this._tabPageAccessPoint, "_tabPageAccessPoint");
            this._tabPageAccessPoint.Name = "_tabPageAccessPoint";
            // 
            // _channelFrame
            // 
            this._channelFrame.Controls.Add(this.DSDBM_WIFI_CHANNEL);
            this._channelFrame.Controls.Add(this.DSDBM_WIFI_CHANNEL_MODE);
            resources.ApplyResources(this._channelFrame, "_channelFrame");
            this._channelFrame.Name = "_channelFrame";
            this._channelFrame.TabStop = false;
            // 
            // DSDBM_WIFI_CHANNEL
            // 
            this.DSDBM_WIFI_CHANNEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_WIFI_CHANNEL, "DSDBM_WIFI_CHANNEL");
            this.DSDBM_WIFI_CHANNEL.ID = "DSDBM_WIFI_CHANNEL";
            this.DSDBM_WIFI_CHANNEL.LabelWidthFactor = 0.5;
            this.DSDBM_WIFI_CHANNEL.Name = "DSDBM_WIFI_CHANNEL";
            this.DSDBM_WIFI_CHANNEL.NavigatorStream = 1;
            this.DSDBM_WIFI_CHANNEL.ReadOnly = false;
            // 
            // DSDBM_WIFI_CHANNEL_MODE
            // 
            this.DSDBM_WIFI_CHANNEL_MODE.AllowDrop = true;
            this.DSDBM_WIFI_CHANNEL_MODE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_WIFI_CHANNEL_MODE, "DSDBM_WIFI_CHANNEL_MODE");
            this.DSDBM_WIFI_CHANNEL_MODE.ID = "DSDBM_WIFI_CHANNEL_MODE";
            this.DSDBM_WIFI_CHANNEL_MODE.LabelWidthFactor = 0.5;
            this.DSDBM_WIFI_CHANNEL_MODE.Name = "DSDBM_WIFI_CHANNEL_MODE";
            this.DSDBM_WIFI_CHANNEL_MODE.NavigatorStream = 1;
            // 
            // _accessPointSecurityFrame
            // 
            this._accessPointSecurityFrame.Controls.Add(this.DSDBM_WIFI_RADIUS_SERVER_PORT);
            this._accessPointSecurityFrame.Controls.Add(this.DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS);
            resources.ApplyResources(this._accessPointSecurityFrame, "_accessPointSecurityFrame");
            this._accessPointSecurityFrame.Name = "_accessPointSecurityFrame";
            this._accessPointSecurityFrame.TabStop = false;
            // 
            // DSDBM_WIFI_RADIUS_SERVER_PORT
            // 
            this.DSDBM_WIFI_RADIUS_SERVER_PORT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_WIFI_RADIUS_SERVER_PORT, "DSDBM_WIFI_RADIUS_SERVER_PORT");
            this.DSDBM_WIFI_RADIUS_SERVER_PORT.ID = "DSDBM_WIFI_RADIUS_SERVER_PORT";
            this.DSDBM_WIFI_RADIUS_SERVER_PORT.LabelWidthFactor = 0.5;
            this.DSDBM_WIFI_RADIUS_SERVER_PORT.Name = "DSDBM_WIFI_RADIUS_SERVER_PORT";
            this.DSDBM_WIFI_RADIUS_SERVER_PORT.NavigatorStream = 1;
            this.DSDBM_WIFI_RADIUS_SERVER_PORT.ReadOnly = false;
            // 
            // DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS
            // 
            resources.ApplyResources(this.DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS, "DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS");
            this.DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS.ID = "DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM1|DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM2|DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM3|DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS_NUM4";
            this.DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS.LabelWidthFactor = 0.5;
            this.DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS.Name = "DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS";
            this.DSDBM_VIRTUAL_WIFI_RADIUS_SERVER_IP_ADDRESS.NavigatorStream = 1;
            // 
            // _frameGlobal
            // 
            resources.ApplyResources(this._frameGlobal, "_frameGlobal");
            this._frameGlobal.Controls.Add(this.DSDBM_WIFI_GLOBAL_CONNECTION_TIMEOUT);
            this._frameGlobal.Controls.Add(this.DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL);
            this._frameGlobal.Controls.Add(this.DSDBM_WIFI_GLOBAL_ACTIVATE_ON_STARTUP);
            this._frameGlobal.Name = "_frameGlobal";
            this._frameGlobal.TabStop = false;
            // 
            // DSDBM_WIFI_GLOBAL_CONNECTION_TIMEOUT
            // 
            this.DSDBM_WIFI_GLOBAL_CONNECTION_TIMEOUT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_WIFI_GLOBAL_CONNECTION_TIMEOUT, "DSDBM_WIFI_GLOBAL_CONNECTION_TIMEOUT");
            this.DSDBM_WIFI_GLOBAL_CONNECTION_TIMEOUT.ID = "DSDBM_WIFI_GLOBAL_CONNECTION_TIMEOUT";
            this.DSDBM_WIFI_GLOBAL_CONNECTION_TIMEOUT.LabelWidthFactor = 0.78;
            this.DSDBM_WIFI_GLOBAL_CONNECTION_TIMEOUT.Name = "DSDBM_WIFI_GLOBAL_CONNECTION_TIMEOUT";
            this.DSDBM_WIFI_GLOBAL_CONNECTION_TIMEOUT.ReadOnly = false;
            // 
            // DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL
            // 
            this.DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL, "DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL");
            this.DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL.ID = "DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL";
            this.DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL.LabelWidthFactor = 0.78;
            this.DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL.Name = "DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL";
            this.DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL.ReadOnly = false;
            // 
            // DSDBM_WIFI_GLOBAL_ACTIVATE_ON_STARTUP
            // 
            this.DSDBM_WIFI_GLOBAL_ACTIVATE_ON_STARTUP.AllowDrop = true;
            this.DSDBM_WIFI_GLOBAL_ACTIVATE_ON_STARTUP.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_WIFI_GLOBAL_ACTIVATE_ON_STARTUP, "DSDBM_WIFI_GLOBAL_ACTIVATE_ON_STARTUP");
            this.DSDBM_WIFI_GLOBAL_ACTIVATE_ON_STARTUP.ID = "DSDBM_WIFI_GLOBAL_ACTIVATE_ON_STARTUP";
            this.DSDBM_WIFI_GLOBAL_ACTIVATE_ON_STARTUP.LabelWidthFactor = 0.87;
            this.DSDBM_WIFI_GLOBAL_ACTIVATE_ON_STARTUP.Name = "DSDBM_WIFI_GLOBAL_ACTIVATE_ON_STARTUP";
            this.DSDBM_WIFI_GLOBAL_ACTIVATE_ON_STARTUP.Value = 0;
            // 
            // usrctlWifi
            // 
            this.Controls.Add(this._frameGlobal);
            this.Controls.Add(this.TabControlWifi);
            this.Controls.Add(this.fldPageNavigatorProfiles);
            this.Name = "usrctlWifi";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldPageNavigatorProfiles, 0);
            this.Controls.SetChildIndex(this.TabControlWifi, 0);
            this.Controls.SetChildIndex(this._frameGlobal, 0);
            this.TabControlWifi.ResumeLayout(false);
            this._tabPageCommon.ResumeLayout(false);
            this._commonFlow.ResumeLayout(false);
            this._commonFlow.PerformLayout();
            this._generalFrame.ResumeLayout(false);
            this._generalFrame.PerformLayout();
            this._generalFlow.ResumeLayout(false);
            this._securityFrame.ResumeLayout(false);
            this._tabPageStation.ResumeLayout(false);
            this._eapFrame.ResumeLayout(false);
            this._addressesFrame.ResumeLayout(false);
            this._tabPageAccessPoint.ResumeLayout(false);
            this._channelFrame.ResumeLayout(false);
            this._accessPointSecurityFrame.ResumeLayout(false);
            this._frameGlobal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
#pragma warning restore CA1812
}
