using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;

namespace UI
{
	partial class usrctlDmrTier2 : XPAUserControlBase
	{
		private System.ComponentModel.IContainer components = null;

		[System.Diagnostics.DebuggerNonUserCode()]
		public usrctlDmrTier2()
		{
			InitializeComponent();
		}

		#region Component Designer generated code

				/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

				/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlDmrTier2));
            this._dmrT2Navigator = new UI.fldPageNavigator();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this._reportingConfigFrame = new UI.fldFrame();
            this.DSDBM_NETWORK_DMR_T2_GPS_USE_INDIVIDUAL_DESTINATION = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_DMR_T2_GPS_INDIVIDUAL_DESTINATION_ADDRESS = new UI.fldTextField();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this._adminFrame = new UI.fldFrame();
            this.DSDBM_NETWORK_DMR_T2_ACK_EMERGENCY_ALARM = new UI.fldCheckboxField();
            this._otherTimersFrame = new UI.fldFrame();
            this.DSDBM_NETWORK_DMR_T2_ACK_WAIT_DELAY_TIMER = new UI.fldTextField();
            this.DSDBM_NETWORK_DMR_T2_IND_CALL_HANG_TIME = new UI.fldTextField();
            this.DSDBM_NETWORK_DMR_T2_GROUP_CALL_HANG_TIME = new UI.fldTextField();
            this._txConfigFrame = new UI.fldFrame();
            this._channelAuthGroupBox = new System.Windows.Forms.GroupBox();
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_MAX_HOLD_OFF_TIME = new UI.fldTextField();
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_RETRIES = new UI.fldTextField();
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_WAIT_TIME = new UI.fldTextField();
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_DMR_T2_EMBEDDED_GPS_FORMAT = new UI.fldComboField();
            this.DSDBM_NETWORK_DMR_T2_TX_VOICE_HEADERS = new UI.fldTextField();
            this.DSDBM_NETWORK_DMR_T2_TX_PREAMBLE_DURATION = new UI.fldTextField();
            this.DSDBM_NETWORK_DMR_T2_TX_LOCATION_PREAMBLE_DURATION = new UI.fldTextField();
            this.DSDBM_NETWORK_DMR_T2_TX_POSITION_DURING_VOICE_CALLS = new UI.fldCheckboxField();
            this._repeaterFrame = new UI.fldFrame();
            this.DSDBM_NETWORK_DMR_T2_WAKEUP_RETRIES = new UI.fldTextField();
            this.DSDBM_NETWORK_DMR_T2_WAKEUP_RETRY_TIME = new UI.fldTextField();
            this._identityFrame = new UI.fldFrame();
            this.DSDBM_NETWORK_DMR_T2_UNIT_ID = new UI.fldTextField();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this._ipTab = new System.Windows.Forms.TabPage();
            this._avlFrame = new UI.fldFrame();
            this.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID = new UI.fldTextField();
            this.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT = new UI.fldTextField();
            this._textMessageFrame = new UI.fldFrame();
            this.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID = new UI.fldTextField();
            this.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT = new UI.fldTextField();
            this._ipDataCommonFrame = new UI.fldFrame();
            this.DSDBM_NETWORK_DMR_T2_IP_HEADER_COMPRESSION = new UI.fldCheckboxField();
            this.DSDBM_NETWORK_DMR_T2_IP_MAXIMUM_TRANSMISSION_UNIT = new UI.fldTextField();
            this.DSDBM_NETWORK_DMR_T2_IP_INDIVIDUAL_NETWORK_ID = new UI.fldTextField();
            this.DSDBM_NETWORK_DMR_T2_IP_GROUP_NETWORK_ID = new UI.fldTextField();
            this.DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES = new UI.fldCheckboxField();
            this.TabPage2.SuspendLayout();
            this._reportingConfigFrame.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this._adminFrame.SuspendLayout();
            this._otherTimersFrame.SuspendLayout();
            this._txConfigFrame.SuspendLayout();
            this._channelAuthGroupBox.SuspendLayout();
            this._repeaterFrame.SuspendLayout();
            this._identityFrame.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this._ipTab.SuspendLayout();
            this._avlFrame.SuspendLayout();
            this._textMessageFrame.SuspendLayout();
            this._ipDataCommonFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // _dmrT2Navigator
            // 
            resources.ApplyResources(this._dmrT2Navigator, "_dmrT2Navigator");
            this._dmrT2Navigator.BackColor = System.Drawing.SystemColors.Control;
            this._dmrT2Navigator.ButtonAdd = true;
            this._dmrT2Navigator.ButtonDelete = true;
            this._dmrT2Navigator.ButtonRepeat = false;
            this._dmrT2Navigator.Cursor = System.Windows.Forms.Cursors.Default;
            this._dmrT2Navigator.GridID = "DmrTier2";
            this._dmrT2Navigator.GuideUIID = "DSDBM_NETWORK_DMR_T2_SYSTEM_ID";
            this._dmrT2Navigator.Name = "_dmrT2Navigator";
            this._dmrT2Navigator.NavigatorStream = 1;
            this._dmrT2Navigator.PositionStorageUIID = "DSDBM_CURRENT_DMR_T2_NETWORK_NR";
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this._reportingConfigFrame);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // _reportingConfigFrame
            // 
            this._reportingConfigFrame.Controls.Add(this.DSDBM_NETWORK_DMR_T2_GPS_USE_INDIVIDUAL_DESTINATION);
            this._reportingConfigFrame.Controls.Add(this.DSDBM_NETWORK_DMR_T2_GPS_INDIVIDUAL_DESTINATION_ADDRESS);
            resources.ApplyResources(this._reportingConfigFrame, "_reportingConfigFrame");
            this._reportingConfigFrame.Name = "_reportingConfigFrame";
            this._reportingConfigFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_DMR_T2_GPS_USE_INDIVIDUAL_DESTINATION
            // 
            this.DSDBM_NETWORK_DMR_T2_GPS_USE_INDIVIDUAL_DESTINATION.ID = "DSDBM_NETWORK_DMR_T2_GPS_USE_INDIVIDUAL_DESTINATION";
            this.DSDBM_NETWORK_DMR_T2_GPS_USE_INDIVIDUAL_DESTINATION.LabelWidthFactor = 0.7D;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_GPS_USE_INDIVIDUAL_DESTINATION, "DSDBM_NETWORK_DMR_T2_GPS_USE_INDIVIDUAL_DESTINATION");
            this.DSDBM_NETWORK_DMR_T2_GPS_USE_INDIVIDUAL_DESTINATION.Name = "DSDBM_NETWORK_DMR_T2_GPS_USE_INDIVIDUAL_DESTINATION";
            this.DSDBM_NETWORK_DMR_T2_GPS_USE_INDIVIDUAL_DESTINATION.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_GPS_USE_INDIVIDUAL_DESTINATION.Value = 0;
            // 
            // DSDBM_NETWORK_DMR_T2_GPS_INDIVIDUAL_DESTINATION_ADDRESS
            // 
            this.DSDBM_NETWORK_DMR_T2_GPS_INDIVIDUAL_DESTINATION_ADDRESS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_GPS_INDIVIDUAL_DESTINATION_ADDRESS, "DSDBM_NETWORK_DMR_T2_GPS_INDIVIDUAL_DESTINATION_ADDRESS");
            this.DSDBM_NETWORK_DMR_T2_GPS_INDIVIDUAL_DESTINATION_ADDRESS.ID = "DSDBM_NETWORK_DMR_T2_GPS_INDIVIDUAL_DESTINATION_ADDRESS";
            this.DSDBM_NETWORK_DMR_T2_GPS_INDIVIDUAL_DESTINATION_ADDRESS.LabelWidthFactor = 0.7D;
            this.DSDBM_NETWORK_DMR_T2_GPS_INDIVIDUAL_DESTINATION_ADDRESS.Name = "DSDBM_NETWORK_DMR_T2_GPS_INDIVIDUAL_DESTINATION_ADDRESS";
            this.DSDBM_NETWORK_DMR_T2_GPS_INDIVIDUAL_DESTINATION_ADDRESS.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_GPS_INDIVIDUAL_DESTINATION_ADDRESS.ReadOnly = false;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this._adminFrame);
            this.TabPage1.Controls.Add(this._otherTimersFrame);
            this.TabPage1.Controls.Add(this._txConfigFrame);
            this.TabPage1.Controls.Add(this._repeaterFrame);
            this.TabPage1.Controls.Add(this._identityFrame);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // _adminFrame
            // 
            this._adminFrame.Controls.Add(this.DSDBM_NETWORK_DMR_T2_ACK_EMERGENCY_ALARM);
            resources.ApplyResources(this._adminFrame, "_adminFrame");
            this._adminFrame.Name = "_adminFrame";
            this._adminFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_DMR_T2_ACK_EMERGENCY_ALARM
            // 
            this.DSDBM_NETWORK_DMR_T2_ACK_EMERGENCY_ALARM.ID = "DSDBM_NETWORK_DMR_T2_ACK_EMERGENCY_ALARM";
            this.DSDBM_NETWORK_DMR_T2_ACK_EMERGENCY_ALARM.LabelWidthFactor = 0.75D;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_ACK_EMERGENCY_ALARM, "DSDBM_NETWORK_DMR_T2_ACK_EMERGENCY_ALARM");
            this.DSDBM_NETWORK_DMR_T2_ACK_EMERGENCY_ALARM.Name = "DSDBM_NETWORK_DMR_T2_ACK_EMERGENCY_ALARM";
            this.DSDBM_NETWORK_DMR_T2_ACK_EMERGENCY_ALARM.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_ACK_EMERGENCY_ALARM.Value = 0;
            // 
            // _otherTimersFrame
            // 
            this._otherTimersFrame.Controls.Add(this.DSDBM_NETWORK_DMR_T2_ACK_WAIT_DELAY_TIMER);
            this._otherTimersFrame.Controls.Add(this.DSDBM_NETWORK_DMR_T2_IND_CALL_HANG_TIME);
            this._otherTimersFrame.Controls.Add(this.DSDBM_NETWORK_DMR_T2_GROUP_CALL_HANG_TIME);
            resources.ApplyResources(this._otherTimersFrame, "_otherTimersFrame");
            this._otherTimersFrame.Name = "_otherTimersFrame";
            this._otherTimersFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_DMR_T2_ACK_WAIT_DELAY_TIMER
            // 
            this.DSDBM_NETWORK_DMR_T2_ACK_WAIT_DELAY_TIMER.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_ACK_WAIT_DELAY_TIMER, "DSDBM_NETWORK_DMR_T2_ACK_WAIT_DELAY_TIMER");
            this.DSDBM_NETWORK_DMR_T2_ACK_WAIT_DELAY_TIMER.ID = "DSDBM_NETWORK_DMR_T2_ACK_WAIT_DELAY_TIMER";
            this.DSDBM_NETWORK_DMR_T2_ACK_WAIT_DELAY_TIMER.LabelWidthFactor = 0.75D;
            this.DSDBM_NETWORK_DMR_T2_ACK_WAIT_DELAY_TIMER.Name = "DSDBM_NETWORK_DMR_T2_ACK_WAIT_DELAY_TIMER";
            this.DSDBM_NETWORK_DMR_T2_ACK_WAIT_DELAY_TIMER.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_ACK_WAIT_DELAY_TIMER.ReadOnly = false;
            // 
            // DSDBM_NETWORK_DMR_T2_IND_CALL_HANG_TIME
            // 
            this.DSDBM_NETWORK_DMR_T2_IND_CALL_HANG_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_IND_CALL_HANG_TIME, "DSDBM_NETWORK_DMR_T2_IND_CALL_HANG_TIME");
            this.DSDBM_NETWORK_DMR_T2_IND_CALL_HANG_TIME.ID = "DSDBM_NETWORK_DMR_T2_IND_CALL_HANG_TIME";
            this.DSDBM_NETWORK_DMR_T2_IND_CALL_HANG_TIME.LabelWidthFactor = 0.75D;
            this.DSDBM_NETWORK_DMR_T2_IND_CALL_HANG_TIME.Name = "DSDBM_NETWORK_DMR_T2_IND_CALL_HANG_TIME";
            this.DSDBM_NETWORK_DMR_T2_IND_CALL_HANG_TIME.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_IND_CALL_HANG_TIME.ReadOnly = false;
            // 
            // DSDBM_NETWORK_DMR_T2_GROUP_CALL_HANG_TIME
            // 
            this.DSDBM_NETWORK_DMR_T2_GROUP_CALL_HANG_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_GROUP_CALL_HANG_TIME, "DSDBM_NETWORK_DMR_T2_GROUP_CALL_HANG_TIME");
            this.DSDBM_NETWORK_DMR_T2_GROUP_CALL_HANG_TIME.ID = "DSDBM_NETWORK_DMR_T2_GROUP_CALL_HANG_TIME";
            this.DSDBM_NETWORK_DMR_T2_GROUP_CALL_HANG_TIME.LabelWidthFactor = 0.75D;
            this.DSDBM_NETWORK_DMR_T2_GROUP_CALL_HANG_TIME.Name = "DSDBM_NETWORK_DMR_T2_GROUP_CALL_HANG_TIME";
            this.DSDBM_NETWORK_DMR_T2_GROUP_CALL_HANG_TIME.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_GROUP_CALL_HANG_TIME.ReadOnly = false;
            // 
            // _txConfigFrame
            // 
            this._txConfigFrame.Controls.Add(this._channelAuthGroupBox);
            this._txConfigFrame.Controls.Add(this.DSDBM_NETWORK_DMR_T2_EMBEDDED_GPS_FORMAT);
            this._txConfigFrame.Controls.Add(this.DSDBM_NETWORK_DMR_T2_TX_VOICE_HEADERS);
            this._txConfigFrame.Controls.Add(this.DSDBM_NETWORK_DMR_T2_TX_PREAMBLE_DURATION);
            this._txConfigFrame.Controls.Add(this.DSDBM_NETWORK_DMR_T2_TX_LOCATION_PREAMBLE_DURATION);
            this._txConfigFrame.Controls.Add(this.DSDBM_NETWORK_DMR_T2_TX_POSITION_DURING_VOICE_CALLS);
            resources.ApplyResources(this._txConfigFrame, "_txConfigFrame");
            this._txConfigFrame.Name = "_txConfigFrame";
            this._txConfigFrame.TabStop = false;
            // 
            // _channelAuthGroupBox
            // 
            this._channelAuthGroupBox.Controls.Add(this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_MAX_HOLD_OFF_TIME);
            this._channelAuthGroupBox.Controls.Add(this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_RETRIES);
            this._channelAuthGroupBox.Controls.Add(this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_WAIT_TIME);
            this._channelAuthGroupBox.Controls.Add(this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH);
            resources.ApplyResources(this._channelAuthGroupBox, "_channelAuthGroupBox");
            this._channelAuthGroupBox.Name = "_channelAuthGroupBox";
            this._channelAuthGroupBox.TabStop = false;
            // 
            // DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_MAX_HOLD_OFF_TIME
            // 
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_MAX_HOLD_OFF_TIME.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_MAX_HOLD_OFF_TIME, "DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_MAX_HOLD_OFF_TIME");
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_MAX_HOLD_OFF_TIME.ID = "DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_MAX_HOLD_OFF_TIME";
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_MAX_HOLD_OFF_TIME.LabelWidthFactor = 0.5D;
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_MAX_HOLD_OFF_TIME.Name = "DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_MAX_HOLD_OFF_TIME";
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_MAX_HOLD_OFF_TIME.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_MAX_HOLD_OFF_TIME.ReadOnly = false;
            // 
            // DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_RETRIES
            // 
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_RETRIES.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_RETRIES, "DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_RETRIES");
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_RETRIES.ID = "DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_RETRIES";
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_RETRIES.LabelWidthFactor = 0.5D;
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_RETRIES.Name = "DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_RETRIES";
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_RETRIES.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_RETRIES.ReadOnly = false;
            // 
            // DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_WAIT_TIME
            // 
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_WAIT_TIME.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_WAIT_TIME, "DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_WAIT_TIME");
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_WAIT_TIME.ID = "DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_WAIT_TIME";
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_WAIT_TIME.LabelWidthFactor = 0.5D;
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_WAIT_TIME.Name = "DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_WAIT_TIME";
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_WAIT_TIME.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_WAIT_TIME.ReadOnly = false;
            // 
            // DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH
            // 
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH.AllowDrop = true;
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH, "DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH");
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH.ID = "DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH";
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH.LabelWidthFactor = 0.5D;
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH.Name = "DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH";
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH.Value = 0;
            // 
            // DSDBM_NETWORK_DMR_T2_EMBEDDED_GPS_FORMAT
            // 
            this.DSDBM_NETWORK_DMR_T2_EMBEDDED_GPS_FORMAT.ID = "DSDBM_NETWORK_DMR_T2_EMBEDDED_GPS_FORMAT";
            this.DSDBM_NETWORK_DMR_T2_EMBEDDED_GPS_FORMAT.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_EMBEDDED_GPS_FORMAT, "DSDBM_NETWORK_DMR_T2_EMBEDDED_GPS_FORMAT");
            this.DSDBM_NETWORK_DMR_T2_EMBEDDED_GPS_FORMAT.Name = "DSDBM_NETWORK_DMR_T2_EMBEDDED_GPS_FORMAT";
            this.DSDBM_NETWORK_DMR_T2_EMBEDDED_GPS_FORMAT.NavigatorStream = 1;
            // 
            // DSDBM_NETWORK_DMR_T2_TX_VOICE_HEADERS
            // 
            this.DSDBM_NETWORK_DMR_T2_TX_VOICE_HEADERS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_TX_VOICE_HEADERS, "DSDBM_NETWORK_DMR_T2_TX_VOICE_HEADERS");
            this.DSDBM_NETWORK_DMR_T2_TX_VOICE_HEADERS.ID = "DSDBM_NETWORK_DMR_T2_TX_VOICE_HEADERS";
            this.DSDBM_NETWORK_DMR_T2_TX_VOICE_HEADERS.LabelWidthFactor = 0.5D;
            this.DSDBM_NETWORK_DMR_T2_TX_VOICE_HEADERS.Name = "DSDBM_NETWORK_DMR_T2_TX_VOICE_HEADERS";
            this.DSDBM_NETWORK_DMR_T2_TX_VOICE_HEADERS.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_TX_VOICE_HEADERS.ReadOnly = false;
            // 
            // DSDBM_NETWORK_DMR_T2_TX_PREAMBLE_DURATION
            // 
            this.DSDBM_NETWORK_DMR_T2_TX_PREAMBLE_DURATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_TX_PREAMBLE_DURATION, "DSDBM_NETWORK_DMR_T2_TX_PREAMBLE_DURATION");
            this.DSDBM_NETWORK_DMR_T2_TX_PREAMBLE_DURATION.ID = "DSDBM_NETWORK_DMR_T2_TX_PREAMBLE_DURATION";
            this.DSDBM_NETWORK_DMR_T2_TX_PREAMBLE_DURATION.LabelWidthFactor = 0.5D;
            this.DSDBM_NETWORK_DMR_T2_TX_PREAMBLE_DURATION.Name = "DSDBM_NETWORK_DMR_T2_TX_PREAMBLE_DURATION";
            this.DSDBM_NETWORK_DMR_T2_TX_PREAMBLE_DURATION.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_TX_PREAMBLE_DURATION.ReadOnly = false;
            // 
            // DSDBM_NETWORK_DMR_T2_TX_LOCATION_PREAMBLE_DURATION
            // 
            this.DSDBM_NETWORK_DMR_T2_TX_LOCATION_PREAMBLE_DURATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_TX_LOCATION_PREAMBLE_DURATION, "DSDBM_NETWORK_DMR_T2_TX_LOCATION_PREAMBLE_DURATION");
            this.DSDBM_NETWORK_DMR_T2_TX_LOCATION_PREAMBLE_DURATION.ID = "DSDBM_NETWORK_DMR_T2_TX_LOCATION_PREAMBLE_DURATION";
            this.DSDBM_NETWORK_DMR_T2_TX_LOCATION_PREAMBLE_DURATION.LabelWidthFactor = 0.5D;
            this.DSDBM_NETWORK_DMR_T2_TX_LOCATION_PREAMBLE_DURATION.Name = "DSDBM_NETWORK_DMR_T2_TX_LOCATION_PREAMBLE_DURATION";
            this.DSDBM_NETWORK_DMR_T2_TX_LOCATION_PREAMBLE_DURATION.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_TX_LOCATION_PREAMBLE_DURATION.ReadOnly = false;
            // 
            // DSDBM_NETWORK_DMR_T2_TX_POSITION_DURING_VOICE_CALLS
            // 
            this.DSDBM_NETWORK_DMR_T2_TX_POSITION_DURING_VOICE_CALLS.ID = "DSDBM_NETWORK_DMR_T2_TX_POSITION_DURING_VOICE_CALLS";
            this.DSDBM_NETWORK_DMR_T2_TX_POSITION_DURING_VOICE_CALLS.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_TX_POSITION_DURING_VOICE_CALLS, "DSDBM_NETWORK_DMR_T2_TX_POSITION_DURING_VOICE_CALLS");
            this.DSDBM_NETWORK_DMR_T2_TX_POSITION_DURING_VOICE_CALLS.Name = "DSDBM_NETWORK_DMR_T2_TX_POSITION_DURING_VOICE_CALLS";
            this.DSDBM_NETWORK_DMR_T2_TX_POSITION_DURING_VOICE_CALLS.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_TX_POSITION_DURING_VOICE_CALLS.Value = 0;
            // 
            // _repeaterFrame
            // 
            this._repeaterFrame.Controls.Add(this.DSDBM_NETWORK_DMR_T2_WAKEUP_RETRIES);
            this._repeaterFrame.Controls.Add(this.DSDBM_NETWORK_DMR_T2_WAKEUP_RETRY_TIME);
            resources.ApplyResources(this._repeaterFrame, "_repeaterFrame");
            this._repeaterFrame.Name = "_repeaterFrame";
            this._repeaterFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_DMR_T2_WAKEUP_RETRIES
            // 
            this.DSDBM_NETWORK_DMR_T2_WAKEUP_RETRIES.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_WAKEUP_RETRIES, "DSDBM_NETWORK_DMR_T2_WAKEUP_RETRIES");
            this.DSDBM_NETWORK_DMR_T2_WAKEUP_RETRIES.ID = "DSDBM_NETWORK_DMR_T2_WAKEUP_RETRIES";
            this.DSDBM_NETWORK_DMR_T2_WAKEUP_RETRIES.LabelWidthFactor = 0.75D;
            this.DSDBM_NETWORK_DMR_T2_WAKEUP_RETRIES.Name = "DSDBM_NETWORK_DMR_T2_WAKEUP_RETRIES";
            this.DSDBM_NETWORK_DMR_T2_WAKEUP_RETRIES.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_WAKEUP_RETRIES.ReadOnly = false;
            // 
            // DSDBM_NETWORK_DMR_T2_WAKEUP_RETRY_TIME
            // 
            this.DSDBM_NETWORK_DMR_T2_WAKEUP_RETRY_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_WAKEUP_RETRY_TIME, "DSDBM_NETWORK_DMR_T2_WAKEUP_RETRY_TIME");
            this.DSDBM_NETWORK_DMR_T2_WAKEUP_RETRY_TIME.ID = "DSDBM_NETWORK_DMR_T2_WAKEUP_RETRY_TIME";
            this.DSDBM_NETWORK_DMR_T2_WAKEUP_RETRY_TIME.LabelWidthFactor = 0.75D;
            this.DSDBM_NETWORK_DMR_T2_WAKEUP_RETRY_TIME.Name = "DSDBM_NETWORK_DMR_T2_WAKEUP_RETRY_TIME";
            this.DSDBM_NETWORK_DMR_T2_WAKEUP_RETRY_TIME.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_WAKEUP_RETRY_TIME.ReadOnly = false;
            // 
            // _identityFrame
            // 
            this._identityFrame.Controls.Add(this.DSDBM_NETWORK_DMR_T2_UNIT_ID);
            resources.ApplyResources(this._identityFrame, "_identityFrame");
            this._identityFrame.Name = "_identityFrame";
            this._identityFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_DMR_T2_UNIT_ID
            // 
            this.DSDBM_NETWORK_DMR_T2_UNIT_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_UNIT_ID, "DSDBM_NETWORK_DMR_T2_UNIT_ID");
            this.DSDBM_NETWORK_DMR_T2_UNIT_ID.ID = "DSDBM_NETWORK_DMR_T2_UNIT_ID";
            this.DSDBM_NETWORK_DMR_T2_UNIT_ID.LabelWidthFactor = 0.5D;
            this.DSDBM_NETWORK_DMR_T2_UNIT_ID.Name = "DSDBM_NETWORK_DMR_T2_UNIT_ID";
            this.DSDBM_NETWORK_DMR_T2_UNIT_ID.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_UNIT_ID.ReadOnly = false;
            // 
            // TabControl1
            // 
            resources.ApplyResources(this.TabControl1, "TabControl1");
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this._ipTab);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            // 
            // _ipTab
            // 
            this._ipTab.BackColor = System.Drawing.SystemColors.Control;
            this._ipTab.Controls.Add(this._avlFrame);
            this._ipTab.Controls.Add(this._textMessageFrame);
            this._ipTab.Controls.Add(this._ipDataCommonFrame);
            resources.ApplyResources(this._ipTab, "_ipTab");
            this._ipTab.Name = "_ipTab";
            // 
            // _avlFrame
            // 
            this._avlFrame.Controls.Add(this.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID);
            this._avlFrame.Controls.Add(this.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT);
            resources.ApplyResources(this._avlFrame, "_avlFrame");
            this._avlFrame.Name = "_avlFrame";
            this._avlFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID
            // 
            this.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID, "DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID");
            this.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID.ID = "DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID";
            this.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID.LabelWidthFactor = 0.7D;
            this.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID.Name = "DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID";
            this.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID.ReadOnly = false;
            // 
            // DSDBM_NETWORK_DMR_T2_IP_AVL_PORT
            // 
            this.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT, "DSDBM_NETWORK_DMR_T2_IP_AVL_PORT");
            this.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT.ID = "DSDBM_NETWORK_DMR_T2_IP_AVL_PORT";
            this.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT.LabelWidthFactor = 0.7D;
            this.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT.Name = "DSDBM_NETWORK_DMR_T2_IP_AVL_PORT";
            this.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_IP_AVL_PORT.ReadOnly = false;
            // 
            // _textMessageFrame
            // 
            this._textMessageFrame.Controls.Add(this.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID);
            this._textMessageFrame.Controls.Add(this.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT);
            resources.ApplyResources(this._textMessageFrame, "_textMessageFrame");
            this._textMessageFrame.Name = "_textMessageFrame";
            this._textMessageFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID
            // 
            this.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID, "DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID");
            this.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID.ID = "DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID";
            this.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID.LabelWidthFactor = 0.7D;
            this.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID.Name = "DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID";
            this.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID.ReadOnly = false;
            // 
            // DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT
            // 
            this.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT, "DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT");
            this.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT.ID = "DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT";
            this.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT.LabelWidthFactor = 0.7D;
            this.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT.Name = "DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT";
            this.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT.ReadOnly = false;
            // 
            // _ipDataCommonFrame
            // 
            this._ipDataCommonFrame.Controls.Add(this.DSDBM_NETWORK_DMR_T2_IP_HEADER_COMPRESSION);
            this._ipDataCommonFrame.Controls.Add(this.DSDBM_NETWORK_DMR_T2_IP_MAXIMUM_TRANSMISSION_UNIT);
            this._ipDataCommonFrame.Controls.Add(this.DSDBM_NETWORK_DMR_T2_IP_INDIVIDUAL_NETWORK_ID);
            this._ipDataCommonFrame.Controls.Add(this.DSDBM_NETWORK_DMR_T2_IP_GROUP_NETWORK_ID);
            this._ipDataCommonFrame.Controls.Add(this.DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES);
            resources.ApplyResources(this._ipDataCommonFrame, "_ipDataCommonFrame");
            this._ipDataCommonFrame.Name = "_ipDataCommonFrame";
            this._ipDataCommonFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_DMR_T2_IP_HEADER_COMPRESSION
            // 
            this.DSDBM_NETWORK_DMR_T2_IP_HEADER_COMPRESSION.ID = "DSDBM_NETWORK_DMR_T2_IP_HEADER_COMPRESSION";
            this.DSDBM_NETWORK_DMR_T2_IP_HEADER_COMPRESSION.LabelWidthFactor = 0.7D;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_IP_HEADER_COMPRESSION, "DSDBM_NETWORK_DMR_T2_IP_HEADER_COMPRESSION");
            this.DSDBM_NETWORK_DMR_T2_IP_HEADER_COMPRESSION.Name = "DSDBM_NETWORK_DMR_T2_IP_HEADER_COMPRESSION";
            this.DSDBM_NETWORK_DMR_T2_IP_HEADER_COMPRESSION.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_IP_HEADER_COMPRESSION.Value = 0;
            // 
            // DSDBM_NETWORK_DMR_T2_IP_MAXIMUM_TRANSMISSION_UNIT
            // 
            this.DSDBM_NETWORK_DMR_T2_IP_MAXIMUM_TRANSMISSION_UNIT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_IP_MAXIMUM_TRANSMISSION_UNIT, "DSDBM_NETWORK_DMR_T2_IP_MAXIMUM_TRANSMISSION_UNIT");
            this.DSDBM_NETWORK_DMR_T2_IP_MAXIMUM_TRANSMISSION_UNIT.ID = "DSDBM_NETWORK_DMR_T2_IP_MAXIMUM_TRANSMISSION_UNIT";
            this.DSDBM_NETWORK_DMR_T2_IP_MAXIMUM_TRANSMISSION_UNIT.LabelWidthFactor = 0.7D;
            this.DSDBM_NETWORK_DMR_T2_IP_MAXIMUM_TRANSMISSION_UNIT.Name = "DSDBM_NETWORK_DMR_T2_IP_MAXIMUM_TRANSMISSION_UNIT";
            this.DSDBM_NETWORK_DMR_T2_IP_MAXIMUM_TRANSMISSION_UNIT.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_IP_MAXIMUM_TRANSMISSION_UNIT.ReadOnly = false;
            // 
            // DSDBM_NETWORK_DMR_T2_IP_INDIVIDUAL_NETWORK_ID
            // 
            this.DSDBM_NETWORK_DMR_T2_IP_INDIVIDUAL_NETWORK_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_IP_INDIVIDUAL_NETWORK_ID, "DSDBM_NETWORK_DMR_T2_IP_INDIVIDUAL_NETWORK_ID");
            this.DSDBM_NETWORK_DMR_T2_IP_INDIVIDUAL_NETWORK_ID.ID = "DSDBM_NETWORK_DMR_T2_IP_INDIVIDUAL_NETWORK_ID";
            this.DSDBM_NETWORK_DMR_T2_IP_INDIVIDUAL_NETWORK_ID.LabelWidthFactor = 0.7D;
            this.DSDBM_NETWORK_DMR_T2_IP_INDIVIDUAL_NETWORK_ID.Name = "DSDBM_NETWORK_DMR_T2_IP_INDIVIDUAL_NETWORK_ID";
            this.DSDBM_NETWORK_DMR_T2_IP_INDIVIDUAL_NETWORK_ID.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_IP_INDIVIDUAL_NETWORK_ID.ReadOnly = false;
            // 
            // DSDBM_NETWORK_DMR_T2_IP_GROUP_NETWORK_ID
            // 
            this.DSDBM_NETWORK_DMR_T2_IP_GROUP_NETWORK_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_IP_GROUP_NETWORK_ID, "DSDBM_NETWORK_DMR_T2_IP_GROUP_NETWORK_ID");
            this.DSDBM_NETWORK_DMR_T2_IP_GROUP_NETWORK_ID.ID = "DSDBM_NETWORK_DMR_T2_IP_GROUP_NETWORK_ID";
            this.DSDBM_NETWORK_DMR_T2_IP_GROUP_NETWORK_ID.LabelWidthFactor = 0.7D;
            this.DSDBM_NETWORK_DMR_T2_IP_GROUP_NETWORK_ID.Name = "DSDBM_NETWORK_DMR_T2_IP_GROUP_NETWORK_ID";
            this.DSDBM_NETWORK_DMR_T2_IP_GROUP_NETWORK_ID.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_IP_GROUP_NETWORK_ID.ReadOnly = false;
            // 
            // DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES
            // 
            this.DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES.ID = "DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES";
            this.DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES.LabelWidthFactor = 0.7D;
            resources.ApplyResources(this.DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES, "DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES");
            this.DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES.Name = "DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES";
            this.DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES.NavigatorStream = 1;
            this.DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES.Value = 0;
            // 
            // usrctlDmrTier2
            // 
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this._dmrT2Navigator);
            this.Name = "usrctlDmrTier2";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this._dmrT2Navigator, 0);
            this.Controls.SetChildIndex(this.TabControl1, 0);
            this.TabPage2.ResumeLayout(false);
            this._reportingConfigFrame.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this._adminFrame.ResumeLayout(false);
            this._otherTimersFrame.ResumeLayout(false);
            this._txConfigFrame.ResumeLayout(false);
            this._channelAuthGroupBox.ResumeLayout(false);
            this._repeaterFrame.ResumeLayout(false);
            this._identityFrame.ResumeLayout(false);
            this.TabControl1.ResumeLayout(false);
            this._ipTab.ResumeLayout(false);
            this._avlFrame.ResumeLayout(false);
            this._textMessageFrame.ResumeLayout(false);
            this._ipDataCommonFrame.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		private fldPageNavigator _dmrT2Navigator;
		internal System.Windows.Forms.TabPage TabPage2;
		private fldTextField DSDBM_NETWORK_DMR_T2_GPS_INDIVIDUAL_DESTINATION_ADDRESS;
		internal fldCheckboxField DSDBM_NETWORK_DMR_T2_GPS_USE_INDIVIDUAL_DESTINATION;
		internal System.Windows.Forms.TabPage TabPage1;
		private fldTextField DSDBM_NETWORK_DMR_T2_TX_PREAMBLE_DURATION;
		internal fldCheckboxField DSDBM_NETWORK_DMR_T2_ACK_EMERGENCY_ALARM;
		private fldTextField DSDBM_NETWORK_DMR_T2_TX_VOICE_HEADERS;
		private fldTextField DSDBM_NETWORK_DMR_T2_WAKEUP_RETRIES;
		private fldTextField DSDBM_NETWORK_DMR_T2_WAKEUP_RETRY_TIME;
		private fldTextField DSDBM_NETWORK_DMR_T2_UNIT_ID;
		internal System.Windows.Forms.TabControl TabControl1;
		private fldTextField DSDBM_NETWORK_DMR_T2_GROUP_CALL_HANG_TIME;
		private fldTextField DSDBM_NETWORK_DMR_T2_IND_CALL_HANG_TIME;
		internal fldCheckboxField DSDBM_NETWORK_DMR_T2_TX_POSITION_DURING_VOICE_CALLS;
		private fldTextField DSDBM_NETWORK_DMR_T2_TX_LOCATION_PREAMBLE_DURATION;
		private fldFrame _adminFrame;
		private fldFrame _otherTimersFrame;
		private fldFrame _txConfigFrame;
		private fldFrame _repeaterFrame;
		private fldFrame _identityFrame;
		private fldFrame _reportingConfigFrame;
		private System.Windows.Forms.TabPage _ipTab;
        private fldFrame _avlFrame;
        private fldTextField DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID;
        private fldTextField DSDBM_NETWORK_DMR_T2_IP_AVL_PORT;
        private fldFrame _textMessageFrame;
        private fldTextField DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID;
        private fldTextField DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT;
        private fldFrame _ipDataCommonFrame;
        private fldTextField DSDBM_NETWORK_DMR_T2_IP_INDIVIDUAL_NETWORK_ID;
        private fldTextField DSDBM_NETWORK_DMR_T2_IP_GROUP_NETWORK_ID;
        internal fldCheckboxField DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES;
        private fldTextField DSDBM_NETWORK_DMR_T2_IP_MAXIMUM_TRANSMISSION_UNIT;
        internal fldCheckboxField DSDBM_NETWORK_DMR_T2_IP_HEADER_COMPRESSION;
        private fldTextField DSDBM_NETWORK_DMR_T2_ACK_WAIT_DELAY_TIMER;
        private fldComboField DSDBM_NETWORK_DMR_T2_EMBEDDED_GPS_FORMAT;
        private System.Windows.Forms.GroupBox _channelAuthGroupBox;
        private fldTextField DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_RETRIES;
        private fldTextField DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_WAIT_TIME;
        private fldCheckboxField DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH;
        private fldTextField DSDBM_NETWORK_DMR_T2_CHANNEL_AUTH_MAX_HOLD_OFF_TIME;
    }
}
