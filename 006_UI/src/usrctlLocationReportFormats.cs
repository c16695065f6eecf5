/*
 * A Windows Forms user control that groups location-report settings into three tab pages: one for
 * the SDM fields, one for NMEA over UDP/IP, and one for Tier 2 location. Each field carries an ID
 * string that binds it to a setting. The constructor builds every control through
 * InitializeComponent. It then removes the Tier 2 tab when the tier type passes Is9100, and sets a
 * custom help ID on one checkbox.
 */
using System.Windows.Forms;

namespace UI
{
	/// <summary>
	/// Description of UsrCtlLocationReportFormats.
	/// </summary>
	internal class usrctlLocationReportFormats : XPAUserControlBase
	{
		private System.ComponentModel.IContainer components;
		internal TabPage _tabP25Nmea;
		internal TabPage _tabGartenoSdm;
		internal TabControl _tabControlFormats;
		private fldFrame _frameTiaTierIdentities;
		private fldCheckboxField FldCheckboxField1;
		private fldTextField DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS;
		private fldFrame fldFrame14;
		private fldTextField GPSMaxNumberCallouts;
		private fldTextField GPSAlarmCalloutInterval;
		private fldFrame fldFrame11;
		private fldTextField GPSSDMLeadInDelay;
		private fldTextField GPSPollResponseDelayTime;
		private fldFrame _frameIdentities;
		private fldTextField DataIdentity;
		private fldTextField GPSAVLDespatcherAddress;
		private fldTextField FldTextField1;
		private fldFrame _frameNmeaPayload;
		private fldCheckboxField DSDBM_GPS_NMEA_PAYLOAD_GGA_DATA;
		private fldCheckboxField DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS;
		private fldCheckboxField DSDBM_GPS_NMEA_PAYLOAD_RMC_DATA;
		private fldFrame _frameNmeaOverUdpIp;
		private fldCheckboxField DSDBM_GPS_SEND_NMEA_OVER_UDP_IP;
		private fldTextField DSDBM_GPS_NMEA_OVER_UDP_IP_RADIO_UDP_PORT;
		private fldTextField DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_UDP_PORT;
		/// <summary>
		/// Its ID is read from resources, unlike the other fields, whose IDs are literals.
		/// </summary>
		internal fldIpAddressField DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM1;
		internal fldComboField DSDBM_GPS_NMEA_PAYLOAD_FORMAT_IDENTIFIER;
		private fldCheckboxField DSDBM_GPS_NMEA_PAYLOAD_DURESS_RX_ENABLE;
		private TabPage _tabP25Tier2;
		private fldFrame _serviceFrame;
		/// <summary>
		/// Its ID lists four '|'-separated keys ending NUM1 to NUM4.
		/// </summary>
		private fldIpAddressField DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS;
		private fldTextField DSDBM_TIER2_LOCATION_RADIO_UDP_PORT;
		private fldTextField DSDBM_TIER2_LOCATION_DESTINATION_UDP_PORT;
		private fldCheckboxField DSDBM_TIER2_LOCATION_PROCESS_OTHER_ADDRESSES;
		private fldCheckboxField MuteOnFFSKReceiving;

		#region Base Class Overrides

		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// The finally block makes base.Dispose run even if components.Dispose throws.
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

		#endregion Base Class Overrides

		#region Initialization Methods

		public usrctlLocationReportFormats() : base()
		{

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// This has to follow InitializeComponent, which adds _tabP25Tier2 to the tab control.
			if (XpaCore.TierTypeProperties.Is9100(ProjectGlobals.TransformerInterface.TierType))
			{
				_tabControlFormats.TabPages.Remove(_tabP25Tier2);
			}

			// This runs after InitializeComponent, because that is where MuteOnFFSKReceiving is
			// created.
			MuteOnFFSKReceiving.SetCustomHelpId(6173);
		}

		/// <summary>
		/// Layout is suspended on every container before children are added and resumed at the end,
		/// so layout runs once.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlLocationReportFormats));
			this._tabP25Nmea = new TabPage();
			this._frameNmeaOverUdpIp = new fldFrame();
			this.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM1 = new fldIpAddressField();
			this.DSDBM_GPS_NMEA_OVER_UDP_IP_RADIO_UDP_PORT = new fldTextField();
			this.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_UDP_PORT = new fldTextField();
			this.DSDBM_GPS_SEND_NMEA_OVER_UDP_IP = new fldCheckboxField();
			this._frameNmeaPayload = new fldFrame();
			this.DSDBM_GPS_NMEA_PAYLOAD_DURESS_RX_ENABLE = new fldCheckboxField();
			this.DSDBM_GPS_NMEA_PAYLOAD_FORMAT_IDENTIFIER = new fldComboField();
			this.DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS = new fldCheckboxField();
			this.DSDBM_GPS_NMEA_PAYLOAD_RMC_DATA = new fldCheckboxField();
			this.DSDBM_GPS_NMEA_PAYLOAD_GGA_DATA = new fldCheckboxField();
			this._frameTiaTierIdentities = new fldFrame();
			this.FldTextField1 = new fldTextField();
			this.FldCheckboxField1 = new fldCheckboxField();
			this.DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS = new fldTextField();
			this._tabGartenoSdm = new TabPage();
			this.fldFrame14 = new fldFrame();
			this.GPSMaxNumberCallouts = new fldTextField();
			this.GPSAlarmCalloutInterval = new fldTextField();
			this.fldFrame11 = new fldFrame();
			this.MuteOnFFSKReceiving = new fldCheckboxField();
			this.GPSSDMLeadInDelay = new fldTextField();
			this.GPSPollResponseDelayTime = new fldTextField();
			this._frameIdentities = new fldFrame();
			this.DataIdentity = new fldTextField();
			this.GPSAVLDespatcherAddress = new fldTextField();
			this._tabControlFormats = new TabControl();
			this._tabP25Tier2 = new TabPage();
			this._serviceFrame = new fldFrame();
			this.DSDBM_TIER2_LOCATION_PROCESS_OTHER_ADDRESSES = new fldCheckboxField();
			this.DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS = new fldIpAddressField();
			this.DSDBM_TIER2_LOCATION_RADIO_UDP_PORT = new fldTextField();
			this.DSDBM_TIER2_LOCATION_DESTINATION_UDP_PORT = new fldTextField();
			this._tabP25Nmea.SuspendLayout();
			this._frameNmeaOverUdpIp.SuspendLayout();
			this._frameNmeaPayload.SuspendLayout();
			this._frameTiaTierIdentities.SuspendLayout();
			this._tabGartenoSdm.SuspendLayout();
			this.fldFrame14.SuspendLayout();
			this.fldFrame11.SuspendLayout();
			this._frameIdentities.SuspendLayout();
			this._tabControlFormats.SuspendLayout();
			this._tabP25Tier2.SuspendLayout();
			this._serviceFrame.SuspendLayout();
			this.SuspendLayout();
			//
			// _tabP25Nmea
			//
			this._tabP25Nmea.BackColor = System.Drawing.SystemColors.Control;
			this._tabP25Nmea.Controls.Add(this._frameNmeaOverUdpIp);
			this._tabP25Nmea.Controls.Add(this._frameNmeaPayload);
			this._tabP25Nmea.Controls.Add(this._frameTiaTierIdentities);
			resources.ApplyResources(this._tabP25Nmea, "_tabP25Nmea");
			this._tabP25Nmea.Name = "_tabP25Nmea";
			//
			// _frameNmeaOverUdpIp
			//
			this._frameNmeaOverUdpIp.Controls.Add(this.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM1);
			this._frameNmeaOverUdpIp.Controls.Add(this.DSDBM_GPS_NMEA_OVER_UDP_IP_RADIO_UDP_PORT);
			this._frameNmeaOverUdpIp.Controls.Add(this.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_UDP_PORT);
			this._frameNmeaOverUdpIp.Controls.Add(this.DSDBM_GPS_SEND_NMEA_OVER_UDP_IP);
			resources.ApplyResources(this._frameNmeaOverUdpIp, "_frameNmeaOverUdpIp");
			this._frameNmeaOverUdpIp.Name = "_frameNmeaOverUdpIp";
			this._frameNmeaOverUdpIp.TabStop = false;
			//
			// DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM1
			//
			this.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM1.ID = resources.GetString("DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM1.ID");
			this.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM1.LabelWidthFactor = 0.515;
			resources.ApplyResources(this.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM1, "DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM1");
			this.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM1.Name = "DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM1";
			this.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM1.NavigatorStream = 0;
			//
			// DSDBM_GPS_NMEA_OVER_UDP_IP_RADIO_UDP_PORT
			//
			this.DSDBM_GPS_NMEA_OVER_UDP_IP_RADIO_UDP_PORT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_GPS_NMEA_OVER_UDP_IP_RADIO_UDP_PORT, "DSDBM_GPS_NMEA_OVER_UDP_IP_RADIO_UDP_PORT");
			this.DSDBM_GPS_NMEA_OVER_UDP_IP_RADIO_UDP_PORT.ID = "DSDBM_GPS_NMEA_OVER_UDP_IP_RADIO_UDP_PORT";
			this.DSDBM_GPS_NMEA_OVER_UDP_IP_RADIO_UDP_PORT.LabelWidthFactor = 0.52;
			this.DSDBM_GPS_NMEA_OVER_UDP_IP_RADIO_UDP_PORT.Name = "DSDBM_GPS_NMEA_OVER_UDP_IP_RADIO_UDP_PORT";
			this.DSDBM_GPS_NMEA_OVER_UDP_IP_RADIO_UDP_PORT.ReadOnly = false;
			//
			// DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_UDP_PORT
			//
			this.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_UDP_PORT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_UDP_PORT, "DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_UDP_PORT");
			this.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_UDP_PORT.ID = "DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_UDP_PORT";
			this.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_UDP_PORT.LabelWidthFactor = 0.52;
			this.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_UDP_PORT.Name = "DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_UDP_PORT";
			this.DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_UDP_PORT.ReadOnly = false;
			//
			// DSDBM_GPS_SEND_NMEA_OVER_UDP_IP
			//
			this.DSDBM_GPS_SEND_NMEA_OVER_UDP_IP.AllowDrop = true;
			this.DSDBM_GPS_SEND_NMEA_OVER_UDP_IP.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_GPS_SEND_NMEA_OVER_UDP_IP, "DSDBM_GPS_SEND_NMEA_OVER_UDP_IP");
			this.DSDBM_GPS_SEND_NMEA_OVER_UDP_IP.ID = "DSDBM_GPS_SEND_NMEA_OVER_UDP_IP";
			this.DSDBM_GPS_SEND_NMEA_OVER_UDP_IP.LabelWidthFactor = 0.52;
			this.DSDBM_GPS_SEND_NMEA_OVER_UDP_IP.Name = "DSDBM_GPS_SEND_NMEA_OVER_UDP_IP";
			this.DSDBM_GPS_SEND_NMEA_OVER_UDP_IP.Value = 0;
			//
			// _frameNmeaPayload
			//
			this._frameNmeaPayload.Controls.Add(this.DSDBM_GPS_NMEA_PAYLOAD_DURESS_RX_ENABLE);
			this._frameNmeaPayload.Controls.Add(this.DSDBM_GPS_NMEA_PAYLOAD_FORMAT_IDENTIFIER);
			this._frameNmeaPayload.Controls.Add(this.DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS);
			this._frameNmeaPayload.Controls.Add(this.DSDBM_GPS_NMEA_PAYLOAD_RMC_DATA);
			this._frameNmeaPayload.Controls.Add(this.DSDBM_GPS_NMEA_PAYLOAD_GGA_DATA);
			resources.ApplyResources(this._frameNmeaPayload, "_frameNmeaPayload");
			this._frameNmeaPayload.Name = "_frameNmeaPayload";
			this._frameNmeaPayload.TabStop = false;
			//
			// DSDBM_GPS_NMEA_PAYLOAD_DURESS_RX_ENABLE
			//
			this.DSDBM_GPS_NMEA_PAYLOAD_DURESS_RX_ENABLE.AllowDrop = true;
			this.DSDBM_GPS_NMEA_PAYLOAD_DURESS_RX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_GPS_NMEA_PAYLOAD_DURESS_RX_ENABLE, "DSDBM_GPS_NMEA_PAYLOAD_DURESS_RX_ENABLE");
			this.DSDBM_GPS_NMEA_PAYLOAD_DURESS_RX_ENABLE.ID = "DSDBM_GPS_NMEA_PAYLOAD_DURESS_RX_ENABLE";
			this.DSDBM_GPS_NMEA_PAYLOAD_DURESS_RX_ENABLE.LabelWidthFactor = 0.65;
			this.DSDBM_GPS_NMEA_PAYLOAD_DURESS_RX_ENABLE.Name = "DSDBM_GPS_NMEA_PAYLOAD_DURESS_RX_ENABLE";
			this.DSDBM_GPS_NMEA_PAYLOAD_DURESS_RX_ENABLE.Value = 0;
			//
			// DSDBM_GPS_NMEA_PAYLOAD_FORMAT_IDENTIFIER
			//
			this.DSDBM_GPS_NMEA_PAYLOAD_FORMAT_IDENTIFIER.ID = "DSDBM_GPS_NMEA_PAYLOAD_FORMAT_IDENTIFIER";
			this.DSDBM_GPS_NMEA_PAYLOAD_FORMAT_IDENTIFIER.LabelWidthFactor = 0.65;
			resources.ApplyResources(this.DSDBM_GPS_NMEA_PAYLOAD_FORMAT_IDENTIFIER, "DSDBM_GPS_NMEA_PAYLOAD_FORMAT_IDENTIFIER");
			this.DSDBM_GPS_NMEA_PAYLOAD_FORMAT_IDENTIFIER.Name = "DSDBM_GPS_NMEA_PAYLOAD_FORMAT_IDENTIFIER";
			//
			// DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS
			//
			this.DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS.AllowDrop = true;
			this.DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS, "DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS");
			this.DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS.ID = "DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS";
			this.DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS.LabelWidthFactor = 0.65;
			this.DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS.Name = "DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS";
			this.DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS.Value = 0;
			//
			// DSDBM_GPS_NMEA_PAYLOAD_RMC_DATA
			//
			this.DSDBM_GPS_NMEA_PAYLOAD_RMC_DATA.AllowDrop = true;
			this.DSDBM_GPS_NMEA_PAYLOAD_RMC_DATA.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_GPS_NMEA_PAYLOAD_RMC_DATA, "DSDBM_GPS_NMEA_PAYLOAD_RMC_DATA");
			this.DSDBM_GPS_NMEA_PAYLOAD_RMC_DATA.ID = "DSDBM_GPS_NMEA_PAYLOAD_RMC_DATA";
			this.DSDBM_GPS_NMEA_PAYLOAD_RMC_DATA.LabelWidthFactor = 0.65;
			this.DSDBM_GPS_NMEA_PAYLOAD_RMC_DATA.Name = "DSDBM_GPS_NMEA_PAYLOAD_RMC_DATA";
			this.DSDBM_GPS_NMEA_PAYLOAD_RMC_DATA.Value = 0;
			//
			// DSDBM_GPS_NMEA_PAYLOAD_GGA_DATA
			//
			this.DSDBM_GPS_NMEA_PAYLOAD_GGA_DATA.AllowDrop = true;
			this.DSDBM_GPS_NMEA_PAYLOAD_GGA_DATA.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_GPS_NMEA_PAYLOAD_GGA_DATA, "DSDBM_GPS_NMEA_PAYLOAD_GGA_DATA");
			this.DSDBM_GPS_NMEA_PAYLOAD_GGA_DATA.ID = "DSDBM_GPS_NMEA_PAYLOAD_GGA_DATA";
			this.DSDBM_GPS_NMEA_PAYLOAD_GGA_DATA.LabelWidthFactor = 0.65;
			this.DSDBM_GPS_NMEA_PAYLOAD_GGA_DATA.Name = "DSDBM_GPS_NMEA_PAYLOAD_GGA_DATA";
			this.DSDBM_GPS_NMEA_PAYLOAD_GGA_DATA.Value = 0;
			//
			// _frameTiaTierIdentities
			//
			this._frameTiaTierIdentities.Controls.Add(this.FldTextField1);
			this._frameTiaTierIdentities.Controls.Add(this.FldCheckboxField1);
			this._frameTiaTierIdentities.Controls.Add(this.DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS);
			resources.ApplyResources(this._frameTiaTierIdentities, "_frameTiaTierIdentities");
			this._frameTiaTierIdentities.Name = "_frameTiaTierIdentities";
			this._frameTiaTierIdentities.TabStop = false;
			//
			// FldTextField1
			//
			this.FldTextField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.FldTextField1, "FldTextField1");
			this.FldTextField1.ID = "DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_DEST_ADDRESS_HEX";
			this.FldTextField1.LabelWidthFactor = 0.6;
			this.FldTextField1.Name = "FldTextField1";
			this.FldTextField1.ReadOnly = false;
			//
			// FldCheckboxField1
			//
			this.FldCheckboxField1.AllowDrop = true;
			this.FldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.FldCheckboxField1, "FldCheckboxField1");
			this.FldCheckboxField1.ID = "DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_BROADCAST_ENABLED";
			this.FldCheckboxField1.LabelWidthFactor = 0.6;
			this.FldCheckboxField1.Name = "FldCheckboxField1";
			this.FldCheckboxField1.Value = 0;
			//
			// DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS
			//
			this.DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS, "DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS");
			this.DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS.ID = "DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS";
			this.DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS.LabelWidthFactor = 0.6;
			this.DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS.Name = "DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS";
			this.DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS.ReadOnly = false;
			//
			// _tabGartenoSdm
			//
			this._tabGartenoSdm.BackColor = System.Drawing.SystemColors.Control;
			this._tabGartenoSdm.Controls.Add(this.fldFrame14);
			this._tabGartenoSdm.Controls.Add(this.fldFrame11);
			this._tabGartenoSdm.Controls.Add(this._frameIdentities);
			resources.ApplyResources(this._tabGartenoSdm, "_tabGartenoSdm");
			this._tabGartenoSdm.Name = "_tabGartenoSdm";
			//
			// fldFrame14
			//
			this.fldFrame14.Controls.Add(this.GPSMaxNumberCallouts);
			this.fldFrame14.Controls.Add(this.GPSAlarmCalloutInterval);
			resources.ApplyResources(this.fldFrame14, "fldFrame14");
			this.fldFrame14.Name = "fldFrame14";
			this.fldFrame14.TabStop = false;
			//
			// GPSMaxNumberCallouts
			//
			this.GPSMaxNumberCallouts.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.GPSMaxNumberCallouts, "GPSMaxNumberCallouts");
			this.GPSMaxNumberCallouts.ID = "GPSMaxNumberCallouts";
			this.GPSMaxNumberCallouts.LabelWidthFactor = 0.6;
			this.GPSMaxNumberCallouts.Name = "GPSMaxNumberCallouts";
			this.GPSMaxNumberCallouts.ReadOnly = false;
			//
			// GPSAlarmCalloutInterval
			//
			this.GPSAlarmCalloutInterval.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.GPSAlarmCalloutInterval, "GPSAlarmCalloutInterval");
			this.GPSAlarmCalloutInterval.ID = "GPSAlarmCalloutInterval";
			this.GPSAlarmCalloutInterval.LabelWidthFactor = 0.6;
			this.GPSAlarmCalloutInterval.Name = "GPSAlarmCalloutInterval";
			this.GPSAlarmCalloutInterval.ReadOnly = false;
			//
			// fldFrame11
			//
			this.fldFrame11.Controls.Add(this.MuteOnFFSKReceiving);
			this.fldFrame11.Controls.Add(this.GPSSDMLeadInDelay);
			this.fldFrame11.Controls.Add(this.GPSPollResponseDelayTime);
			resources.ApplyResources(this.fldFrame11, "fldFrame11");
			this.fldFrame11.Name = "fldFrame11";
			this.fldFrame11.TabStop = false;
			//
			// MuteOnFFSKReceiving
			//
			this.MuteOnFFSKReceiving.AllowDrop = true;
			this.MuteOnFFSKReceiving.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.MuteOnFFSKReceiving, "MuteOnFFSKReceiving");
			this.MuteOnFFSKReceiving.ID = "MuteOnFFSKReceiving";
			this.MuteOnFFSKReceiving.LabelWidthFactor = 0.6;
			this.MuteOnFFSKReceiving.Name = "MuteOnFFSKReceiving";
			this.MuteOnFFSKReceiving.Value = 0;
			//
			// GPSSDMLeadInDelay
			//
			this.GPSSDMLeadInDelay.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.GPSSDMLeadInDelay, "GPSSDMLeadInDelay");
			this.GPSSDMLeadInDelay.ID = "GPSSDMLeadInDelay";
			this.GPSSDMLeadInDelay.LabelWidthFactor = 0.6;
			this.GPSSDMLeadInDelay.Name = "GPSSDMLeadInDelay";
			this.GPSSDMLeadInDelay.ReadOnly = false;
			//
			// GPSPollResponseDelayTime
			//
			this.GPSPollResponseDelayTime.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.GPSPollResponseDelayTime, "GPSPollResponseDelayTime");
			this.GPSPollResponseDelayTime.ID = "GPSPollResponseDelayTime";
			this.GPSPollResponseDelayTime.LabelWidthFactor = 0.6;
			this.GPSPollResponseDelayTime.Name = "GPSPollResponseDelayTime";
			this.GPSPollResponseDelayTime.ReadOnly = false;
			//
			// _frameIdentities
			//
			this._frameIdentities.Controls.Add(this.DataIdentity);
			this._frameIdentities.Controls.Add(this.GPSAVLDespatcherAddress);
			resources.ApplyResources(this._frameIdentities, "_frameIdentities");
			this._frameIdentities.Name = "_frameIdentities";
			this._frameIdentities.TabStop = false;
			//
			// DataIdentity
			//
			this.DataIdentity.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DataIdentity, "DataIdentity");
			this.DataIdentity.ID = "DataIdentity";
			this.DataIdentity.LabelWidthFactor = 0.6;
			this.DataIdentity.Name = "DataIdentity";
			this.DataIdentity.ReadOnly = false;
			//
			// GPSAVLDespatcherAddress
			//
			this.GPSAVLDespatcherAddress.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.GPSAVLDespatcherAddress, "GPSAVLDespatcherAddress");
			this.GPSAVLDespatcherAddress.ID = "GPSAVLDespatcherAddress";
			this.GPSAVLDespatcherAddress.LabelWidthFactor = 0.6;
			this.GPSAVLDespatcherAddress.Name = "GPSAVLDespatcherAddress";
			this.GPSAVLDespatcherAddress.ReadOnly = false;
			//
			// _tabControlFormats
			//
			resources.ApplyResources(this._tabControlFormats, "_tabControlFormats");
			this._tabControlFormats.Controls.Add(this._tabGartenoSdm);
			this._tabControlFormats.Controls.Add(this._tabP25Nmea);
			this._tabControlFormats.Controls.Add(this._tabP25Tier2);
			this._tabControlFormats.Name = "_tabControlFormats";
			this._tabControlFormats.SelectedIndex = 0;
			//
			// _tabP25Tier2
			//
			this._tabP25Tier2.BackColor = System.Drawing.SystemColors.Control;
			this._tabP25Tier2.Controls.Add(this._serviceFrame);
			resources.ApplyResources(this._tabP25Tier2, "_tabP25Tier2");
			this._tabP25Tier2.Name = "_tabP25Tier2";
			//
			// _serviceFrame
			//
			this._serviceFrame.Controls.Add(this.DSDBM_TIER2_LOCATION_PROCESS_OTHER_ADDRESSES);
			this._serviceFrame.Controls.Add(this.DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS);
			this._serviceFrame.Controls.Add(this.DSDBM_TIER2_LOCATION_RADIO_UDP_PORT);
			this._serviceFrame.Controls.Add(this.DSDBM_TIER2_LOCATION_DESTINATION_UDP_PORT);
			resources.ApplyResources(this._serviceFrame, "_serviceFrame");
			this._serviceFrame.Name = "_serviceFrame";
			this._serviceFrame.TabStop = false;
			//
			// DSDBM_TIER2_LOCATION_PROCESS_OTHER_ADDRESSES
			//
			this.DSDBM_TIER2_LOCATION_PROCESS_OTHER_ADDRESSES.AllowDrop = true;
			this.DSDBM_TIER2_LOCATION_PROCESS_OTHER_ADDRESSES.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_TIER2_LOCATION_PROCESS_OTHER_ADDRESSES, "DSDBM_TIER2_LOCATION_PROCESS_OTHER_ADDRESSES");
			this.DSDBM_TIER2_LOCATION_PROCESS_OTHER_ADDRESSES.ID = "DSDBM_TIER2_LOCATION_PROCESS_OTHER_ADDRESSES";
			this.DSDBM_TIER2_LOCATION_PROCESS_OTHER_ADDRESSES.LabelWidthFactor = 0.6;
			this.DSDBM_TIER2_LOCATION_PROCESS_OTHER_ADDRESSES.Name = "DSDBM_TIER2_LOCATION_PROCESS_OTHER_ADDRESSES";
			this.DSDBM_TIER2_LOCATION_PROCESS_OTHER_ADDRESSES.Value = 0;
			//
			// DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS
			//
			this.DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS.ID = "DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM1|DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM2|DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM3|DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS_NUM4";
			this.DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS.LabelWidthFactor = 0.597;
			resources.ApplyResources(this.DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS, "DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS");
			this.DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS.Name = "DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS";
			this.DSDBM_TIER2_LOCATION_DESTINATION_IP_ADDRESS.NavigatorStream = 0;
			//
			// DSDBM_TIER2_LOCATION_RADIO_UDP_PORT
			//
			this.DSDBM_TIER2_LOCATION_RADIO_UDP_PORT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_TIER2_LOCATION_RADIO_UDP_PORT, "DSDBM_TIER2_LOCATION_RADIO_UDP_PORT");
			this.DSDBM_TIER2_LOCATION_RADIO_UDP_PORT.ID = "DSDBM_TIER2_LOCATION_RADIO_UDP_PORT";
			this.DSDBM_TIER2_LOCATION_RADIO_UDP_PORT.LabelWidthFactor = 0.6;
			this.DSDBM_TIER2_LOCATION_RADIO_UDP_PORT.Name = "DSDBM_TIER2_LOCATION_RADIO_UDP_PORT";
			this.DSDBM_TIER2_LOCATION_RADIO_UDP_PORT.ReadOnly = false;
			//
			// DSDBM_TIER2_LOCATION_DESTINATION_UDP_PORT
			//
			this.DSDBM_TIER2_LOCATION_DESTINATION_UDP_PORT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_TIER2_LOCATION_DESTINATION_UDP_PORT, "DSDBM_TIER2_LOCATION_DESTINATION_UDP_PORT");
			this.DSDBM_TIER2_LOCATION_DESTINATION_UDP_PORT.ID = "DSDBM_TIER2_LOCATION_DESTINATION_UDP_PORT";
			this.DSDBM_TIER2_LOCATION_DESTINATION_UDP_PORT.LabelWidthFactor = 0.6;
			this.DSDBM_TIER2_LOCATION_DESTINATION_UDP_PORT.Name = "DSDBM_TIER2_LOCATION_DESTINATION_UDP_PORT";
			this.DSDBM_TIER2_LOCATION_DESTINATION_UDP_PORT.ReadOnly = false;
			//
			// usrctlLocationReportFormats
			//
			this.Controls.Add(this._tabControlFormats);
			this.Name = "usrctlLocationReportFormats";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this._tabControlFormats, 0);
			this._tabP25Nmea.ResumeLayout(false);
			this._frameNmeaOverUdpIp.ResumeLayout(false);
			this._frameNmeaPayload.ResumeLayout(false);
			this._frameTiaTierIdentities.ResumeLayout(false);
			this._tabGartenoSdm.ResumeLayout(false);
			this.fldFrame14.ResumeLayout(false);
			this.fldFrame11.ResumeLayout(false);
			this._frameIdentities.ResumeLayout(false);
			this._tabControlFormats.ResumeLayout(false);
			this._tabP25Tier2.ResumeLayout(false);
			this._serviceFrame.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion Initialization Methods
	}
}
