/*
 * A settings page that stacks a page navigator above five tabs of fields, each tagged with an ID
 * string, and drops the BLE tab for some tier types. The constructor builds every control in
 * InitializeComponent and only then checks the tier type from ProjectGlobals.TransformerInterface.
 * All the fields and the navigator set NavigatorStream to 1.
 */
#pragma warning disable 1591

namespace UI
{
    internal class usrctlDMRDataParams : XPAUserControlBase
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent has to run first, because it creates both TabControl1 and the BLE
		/// page that the tier check removes.
		/// </summary>
		public usrctlDMRDataParams()
		{
			InitializeComponent();
			// This is a direct cast, so construction throws InvalidCastException if
			// TransformerInterface is not a Types.IMessenger.
			Types.TierType tierType = ((Types.IMessenger)ProjectGlobals.TransformerInterface).TierType;
			if (XpaCore.TierTypeProperties.IsP25Phase2(tierType) || XpaCore.TierTypeProperties.IsMobile(tierType))
			{
				// The BLE page and its controls are still built and kept in the BLE field.
				// Removing the page only takes it out of the tab strip, which leaves four tabs.
				TabControl1.TabPages.Remove(BLE);
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// The finally block makes base.Dispose run even when disposing the container throws.
			try
			{
				// When disposing is false, as on a finalizer path, the container is left alone.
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
		[System.Diagnostics.DebuggerStepThrough]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlDMRDataParams));
			this.fldPageNavigator1 = new UI.fldPageNavigator();
			this.fldFrame1 = new UI.fldFrame();
			this.grdMPTPresetSDM = new UI.fldGridField();
			this.fldTextField2 = new UI.fldTextField();
			this.DSDBM_MPT_TGI_TIMER = new UI.fldTextField();
			this.fldCheckboxField1 = new UI.fldCheckboxField();
			this.fldCheckboxField2 = new UI.fldCheckboxField();
			this.fldTextField3 = new UI.fldTextField();
			this.fldComboField1 = new UI.fldComboField();
			this.fldComboField2 = new UI.fldComboField();
			this.fldTextField4 = new UI.fldTextField();
			this.fldTextField5 = new UI.fldTextField();
			this.fldTextField6 = new UI.fldTextField();
			this.fldTextField7 = new UI.fldTextField();
			this.fldComboField3 = new UI.fldComboField();
			this.frameDMRSupplementary = new UI.fldFrame();
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_EMERGENCY_CALL = new UI.fldCheckboxField();
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_SHORT_DATA_POLL_REQUEST = new UI.fldCheckboxField();
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_DISPATCHER_CALL = new UI.fldCheckboxField();
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_GROUP_VOICE = new UI.fldCheckboxField();
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_INDIVIDUAL_VOICE = new UI.fldCheckboxField();
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.TabPage1 = new System.Windows.Forms.TabPage();
			this.FldFrame2 = new UI.fldFrame();
			this.DSDBM_OUTGOING_TEXT_FORMAT = new UI.fldComboField();
			this.DSDBM_DMR_DISPLAY_UNICODE_TEXT = new UI.fldCheckboxField();
			this.TabPage2 = new System.Windows.Forms.TabPage();
			this.TabPage3 = new System.Windows.Forms.TabPage();
			this.frameDMR = new UI.fldFrame();
			this.DSDBM_DMR_TEAM_LOCATION_DATA_FORMAT = new UI.fldComboField();
			this.DSDBM_EMBEDDED_GPS_FORMAT = new UI.fldComboField();
			this.DSDBM_GPS_FORMAT = new UI.fldComboField();
			this.DSDBM_GPS_DURING_VOICE_CALL = new UI.fldCheckboxField();
			this.frameMPT = new UI.fldFrame();
			this.DSDBM_MPT_AVL_MESSAGE_TYPE = new UI.fldComboField();
			this.DSDBM_MPT_AVL_NPD_POLL = new UI.fldCheckboxField();
			this.DSDBM_MPT_AVL_STATUS_VALUE = new UI.fldTextField();
			this.DSDBM_MPT_AVL_STATUS_POLL = new UI.fldCheckboxField();
			this.DSDBM_MPT_NPD_FOR_AVL_ONLY = new UI.fldCheckboxField();
			this.frameCommon = new UI.fldFrame();
			this._startupAddress = new UI.MptDmrRawAddressField();
			this._avlAddress = new UI.MptDmrRawAddressField();
			this.DSDBM_MPT_AVL_ADDRESS_TYPE = new UI.fldComboField();
			this.DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE = new UI.fldComboField();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.DSDBM_GPS_MANUAL_SEND_WORKGROUP_NAME = new UI.fldIdTrackerFieldLegacy();
			this.DSDBM_GPS_MANUAL_SEND_ZONE_NAME = new UI.fldIdTrackerFieldLegacy();
			this.DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID = new UI.fldIdTrackerField();
			this.DSDBM_MPT_AVL_SDM_POLL = new UI.fldCheckboxField();
			this.DSDBM_MPT_GPS_RETRY_ATTEMPTS = new UI.fldTextField();
			this.DSDBM_MPT_GPS_ERROR_RETRY_PERIOD = new UI.fldTextField();
			this._tabDmrIpData = new System.Windows.Forms.TabPage();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.DSDBM_DMR_PAYLOAD_CHANNEL_ENCODING = new UI.fldIdTrackerField();
			this.DSDBM_DMR_IP_REQUEST_DUAL_SLOT_DATA = new UI.fldCheckboxField();
			this.DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT = new UI.fldTextField();
			this.DSDBM_DMR_NAT_LIST_SET_ID = new UI.fldIdTrackerField();
			this.FldIdTrackerField1 = new UI.fldIdTrackerField();
			this.DSDBM_VIRTUAL_DMR_AIR_INTERFACE_IP_ADDRESS = new UI.fldIpAddressField();
			this.FldCheckboxField3 = new UI.fldCheckboxField();
			this._frameOtapDmr = new UI.fldFrame();
			this.DSDBM_DMR_TRUNKED_TRU_PROFILE_ID = new UI.fldIdTrackerField();
			this.BLE = new System.Windows.Forms.TabPage();
			this.fldFrame3 = new UI.fldFrame();
			this.bleDmrRawAddressField1 = new UI.MptDmrRawAddressField();
			this.fldComboField4 = new UI.fldComboField();
			this.fldFrame1.SuspendLayout();
			this.frameDMRSupplementary.SuspendLayout();
			this.TabControl1.SuspendLayout();
			this.TabPage1.SuspendLayout();
			this.FldFrame2.SuspendLayout();
			this.TabPage2.SuspendLayout();
			this.TabPage3.SuspendLayout();
			this.frameDMR.SuspendLayout();
			this.frameMPT.SuspendLayout();
			this.frameCommon.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this._tabDmrIpData.SuspendLayout();
			this.GroupBox1.SuspendLayout();
			this._frameOtapDmr.SuspendLayout();
			this.BLE.SuspendLayout();
			this.fldFrame3.SuspendLayout();
			this.SuspendLayout();
			// 
			// fldPageNavigator1
			// 
			resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
			this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
			this.fldPageNavigator1.ButtonAdd = false;
			this.fldPageNavigator1.ButtonDelete = false;
			this.fldPageNavigator1.ButtonRepeat = false;
			this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
			this.fldPageNavigator1.GuideUIID = "DSDBM_MPT_NETWORK_LABEL";
			this.fldPageNavigator1.Name = "fldPageNavigator1";
			this.fldPageNavigator1.NavigatorStream = 1;
			this.fldPageNavigator1.PositionStorageUIID = "DSDBM_CURRENT_MPT_NETWORK_ID";
			// 
			// fldFrame1
			// 
			resources.ApplyResources(this.fldFrame1, "fldFrame1");
			this.fldFrame1.Controls.Add(this.grdMPTPresetSDM);
			this.fldFrame1.Name = "fldFrame1";
			this.fldFrame1.TabStop = false;
			// 
			// grdMPTPresetSDM
			// 
			this.grdMPTPresetSDM.AllowUserToDeleteRows = true;
			resources.ApplyResources(this.grdMPTPresetSDM, "grdMPTPresetSDM");
			this.grdMPTPresetSDM.BackColor = System.Drawing.SystemColors.Control;
			this.grdMPTPresetSDM.ButtonAdd = true;
			this.grdMPTPresetSDM.ButtonDelete = true;
			this.grdMPTPresetSDM.ButtonRepeat = false;
			this.grdMPTPresetSDM.Fields = "|DSDBM_MPT_PRESET_SDM_LABEL|1300" + "  |Text|0||DSDBM_MPT_PRESET_SDM_STRING|0|Text|0|";
			this.grdMPTPresetSDM.ID = "grdMPTPresetSDM";
			this.grdMPTPresetSDM.Name = "grdMPTPresetSDM";
			// 
			// fldTextField2
			// 
			this.fldTextField2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField2, "fldTextField2");
			this.fldTextField2.ID = "DSDBM_MPT_TGG_TIMER";
			this.fldTextField2.LabelWidthFactor = 0.75;
			this.fldTextField2.Name = "fldTextField2";
			this.fldTextField2.NavigatorStream = 1;
			this.fldTextField2.ReadOnly = false;
			// 
			// DSDBM_MPT_TGI_TIMER
			// 
			this.DSDBM_MPT_TGI_TIMER.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_TGI_TIMER, "DSDBM_MPT_TGI_TIMER");
			this.DSDBM_MPT_TGI_TIMER.ID = "DSDBM_MPT_TGI_TIMER";
			this.DSDBM_MPT_TGI_TIMER.LabelWidthFactor = 0.75;
			this.DSDBM_MPT_TGI_TIMER.Name = "DSDBM_MPT_TGI_TIMER";
			this.DSDBM_MPT_TGI_TIMER.NavigatorStream = 1;
			this.DSDBM_MPT_TGI_TIMER.ReadOnly = false;
			// 
			// fldCheckboxField1
			// 
			this.fldCheckboxField1.AllowDrop = true;
			this.fldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldCheckboxField1, "fldCheckboxField1");
			this.fldCheckboxField1.ID = "DSDBM_MPT_CAN_MAKE_SDM_CALLS";
			this.fldCheckboxField1.LabelWidthFactor = 0.75;
			this.fldCheckboxField1.Name = "fldCheckboxField1";
			this.fldCheckboxField1.NavigatorStream = 1;
			this.fldCheckboxField1.Value = 0;
			// 
			// fldCheckboxField2
			// 
			this.fldCheckboxField2.AllowDrop = true;
			this.fldCheckboxField2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldCheckboxField2, "fldCheckboxField2");
			this.fldCheckboxField2.ID = "DSDBM_MPT_TDP";
			this.fldCheckboxField2.LabelWidthFactor = 0.7;
			this.fldCheckboxField2.Name = "fldCheckboxField2";
			this.fldCheckboxField2.NavigatorStream = 1;
			this.fldCheckboxField2.Value = 0;
			// 
			// fldTextField3
			// 
			this.fldTextField3.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField3, "fldTextField3");
			this.fldTextField3.ID = "DSDBM_MPT_NUMBER_OF_TPD_RETRIES";
			this.fldTextField3.LabelWidthFactor = 0.7;
			this.fldTextField3.Name = "fldTextField3";
			this.fldTextField3.NavigatorStream = 1;
			this.fldTextField3.ReadOnly = false;
			// 
			// fldComboField1
			// 
			this.fldComboField1.AllowDrop = true;
			this.fldComboField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldComboField1, "fldComboField1");
			this.fldComboField1.ID = "DSDBM_MPT_LEAD_IN_TONE";
			this.fldComboField1.LabelWidthFactor = 0.6999999880790710;
			this.fldComboField1.Name = "fldComboField1";
			this.fldComboField1.NavigatorStream = 1;
			// 
			// fldComboField2
			// 
			this.fldComboField2.AllowDrop = true;
			this.fldComboField2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldComboField2, "fldComboField2");
			this.fldComboField2.ID = "DSDBM_MPT_LEAD_OUT_TONE";
			this.fldComboField2.LabelWidthFactor = 0.6999999880790710;
			this.fldComboField2.Name = "fldComboField2";
			this.fldComboField2.NavigatorStream = 1;
			// 
			// fldTextField4
			// 
			this.fldTextField4.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField4, "fldTextField4");
			this.fldTextField4.ID = "DSDBM_MPT_NETWORK_SYND_SEQUENCE_HEX";
			this.fldTextField4.LabelWidthFactor = 0.7;
			this.fldTextField4.Name = "fldTextField4";
			this.fldTextField4.NavigatorStream = 1;
			this.fldTextField4.ReadOnly = false;
			// 
			// fldTextField5
			// 
			this.fldTextField5.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField5, "fldTextField5");
			this.fldTextField5.ID = "DSDBM_MPT_DCI_TIMER";
			this.fldTextField5.LabelWidthFactor = 0.7;
			this.fldTextField5.Name = "fldTextField5";
			this.fldTextField5.NavigatorStream = 1;
			this.fldTextField5.ReadOnly = false;
			// 
			// fldTextField6
			// 
			this.fldTextField6.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField6, "fldTextField6");
			this.fldTextField6.ID = "DSDBM_MPT_AWAIT_TIMER";
			this.fldTextField6.LabelWidthFactor = 0.7;
			this.fldTextField6.Name = "fldTextField6";
			this.fldTextField6.NavigatorStream = 1;
			this.fldTextField6.ReadOnly = false;
			// 
			// fldTextField7
			// 
			this.fldTextField7.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField7, "fldTextField7");
			this.fldTextField7.ID = "DSDBM_MPT_BWAIT_TIMER";
			this.fldTextField7.LabelWidthFactor = 0.7;
			this.fldTextField7.Name = "fldTextField7";
			this.fldTextField7.NavigatorStream = 1;
			this.fldTextField7.ReadOnly = false;
			// 
			// fldComboField3
			// 
			this.fldComboField3.AllowDrop = true;
			this.fldComboField3.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldComboField3, "fldComboField3");
			this.fldComboField3.ID = "DSDBM_MPT_WAIT_ACK";
			this.fldComboField3.LabelWidthFactor = 0.6999999880790710;
			this.fldComboField3.Name = "fldComboField3";
			this.fldComboField3.NavigatorStream = 1;
			// 
			// frameDMRSupplementary
			// 
			this.frameDMRSupplementary.Controls.Add(this.DSDBM_GPS_SUPPLEMENTARY_DATA_EMERGENCY_CALL);
			this.frameDMRSupplementary.Controls.Add(this.DSDBM_GPS_SUPPLEMENTARY_DATA_SHORT_DATA_POLL_REQUEST);
			this.frameDMRSupplementary.Controls.Add(this.DSDBM_GPS_SUPPLEMENTARY_DATA_DISPATCHER_CALL);
			this.frameDMRSupplementary.Controls.Add(this.DSDBM_GPS_SUPPLEMENTARY_DATA_GROUP_VOICE);
			this.frameDMRSupplementary.Controls.Add(this.DSDBM_GPS_SUPPLEMENTARY_DATA_INDIVIDUAL_VOICE);
			resources.ApplyResources(this.frameDMRSupplementary, "frameDMRSupplementary");
			this.frameDMRSupplementary.Name = "frameDMRSupplementary";
			this.frameDMRSupplementary.TabStop = false;
			// 
			// DSDBM_GPS_SUPPLEMENTARY_DATA_EMERGENCY_CALL
			// 
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_EMERGENCY_CALL.AllowDrop = true;
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_EMERGENCY_CALL.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_GPS_SUPPLEMENTARY_DATA_EMERGENCY_CALL, "DSDBM_GPS_SUPPLEMENTARY_DATA_EMERGENCY_CALL");
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_EMERGENCY_CALL.ID = "DSDBM_GPS_SUPPLEMENTARY_DATA_EMERGENCY_CALL";
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_EMERGENCY_CALL.LabelWidthFactor = 0.9;
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_EMERGENCY_CALL.Name = "DSDBM_GPS_SUPPLEMENTARY_DATA_EMERGENCY_CALL";
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_EMERGENCY_CALL.NavigatorStream = 1;
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_EMERGENCY_CALL.Value = 0;
			// 
			// DSDBM_GPS_SUPPLEMENTARY_DATA_SHORT_DATA_POLL_REQUEST
			// 
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_SHORT_DATA_POLL_REQUEST.AllowDrop = true;
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_SHORT_DATA_POLL_REQUEST.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_GPS_SUPPLEMENTARY_DATA_SHORT_DATA_POLL_REQUEST, "DSDBM_GPS_SUPPLEMENTARY_DATA_SHORT_DATA_POLL_REQUEST");
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_SHORT_DATA_POLL_REQUEST.ID = "DSDBM_GPS_SUPPLEMENTARY_DATA_SHORT_DATA_POLL_REQUEST";
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_SHORT_DATA_POLL_REQUEST.LabelWidthFactor = 0.9;
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_SHORT_DATA_POLL_REQUEST.Name = "DSDBM_GPS_SUPPLEMENTARY_DATA_SHORT_DATA_POLL_REQUEST";
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_SHORT_DATA_POLL_REQUEST.NavigatorStream = 1;
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_SHORT_DATA_POLL_REQUEST.Value = 0;
			// 
			// DSDBM_GPS_SUPPLEMENTARY_DATA_DISPATCHER_CALL
			// 
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_DISPATCHER_CALL.AllowDrop = true;
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_DISPATCHER_CALL.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_GPS_SUPPLEMENTARY_DATA_DISPATCHER_CALL, "DSDBM_GPS_SUPPLEMENTARY_DATA_DISPATCHER_CALL");
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_DISPATCHER_CALL.ID = "DSDBM_GPS_SUPPLEMENTARY_DATA_DISPATCHER_CALL";
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_DISPATCHER_CALL.LabelWidthFactor = 0.9;
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_DISPATCHER_CALL.Name = "DSDBM_GPS_SUPPLEMENTARY_DATA_DISPATCHER_CALL";
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_DISPATCHER_CALL.NavigatorStream = 1;
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_DISPATCHER_CALL.Value = 0;
			// 
			// DSDBM_GPS_SUPPLEMENTARY_DATA_GROUP_VOICE
			// 
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_GROUP_VOICE.AllowDrop = true;
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_GROUP_VOICE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_GPS_SUPPLEMENTARY_DATA_GROUP_VOICE, "DSDBM_GPS_SUPPLEMENTARY_DATA_GROUP_VOICE");
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_GROUP_VOICE.ID = "DSDBM_GPS_SUPPLEMENTARY_DATA_GROUP_VOICE";
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_GROUP_VOICE.LabelWidthFactor = 0.9;
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_GROUP_VOICE.Name = "DSDBM_GPS_SUPPLEMENTARY_DATA_GROUP_VOICE";
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_GROUP_VOICE.NavigatorStream = 1;
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_GROUP_VOICE.Value = 0;
			// 
			// DSDBM_GPS_SUPPLEMENTARY_DATA_INDIVIDUAL_VOICE
			// 
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_INDIVIDUAL_VOICE.AllowDrop = true;
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_INDIVIDUAL_VOICE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_GPS_SUPPLEMENTARY_DATA_INDIVIDUAL_VOICE, "DSDBM_GPS_SUPPLEMENTARY_DATA_INDIVIDUAL_VOICE");
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_INDIVIDUAL_VOICE.ID = "DSDBM_GPS_SUPPLEMENTARY_DATA_INDIVIDUAL_VOICE";
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_INDIVIDUAL_VOICE.LabelWidthFactor = 0.9;
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_INDIVIDUAL_VOICE.Name = "DSDBM_GPS_SUPPLEMENTARY_DATA_INDIVIDUAL_VOICE";
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_INDIVIDUAL_VOICE.NavigatorStream = 1;
			this.DSDBM_GPS_SUPPLEMENTARY_DATA_INDIVIDUAL_VOICE.Value = 0;
			// 
			// TabControl1
			// 
			resources.ApplyResources(this.TabControl1, "TabControl1");
			this.TabControl1.Controls.Add(this.TabPage1);
			this.TabControl1.Controls.Add(this.TabPage2);
			this.TabControl1.Controls.Add(this.TabPage3);
			this.TabControl1.Controls.Add(this._tabDmrIpData);
			this.TabControl1.Controls.Add(this.BLE);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			// 
			// TabPage1
			// 
			this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage1.Controls.Add(this.FldFrame2);
			this.TabPage1.Controls.Add(this.fldFrame1);
			this.TabPage1.Controls.Add(this.fldTextField2);
			this.TabPage1.Controls.Add(this.fldCheckboxField1);
			this.TabPage1.Controls.Add(this.DSDBM_MPT_TGI_TIMER);
			resources.ApplyResources(this.TabPage1, "TabPage1");
			this.TabPage1.Name = "TabPage1";
			// 
			// FldFrame2
			// 
			this.FldFrame2.Controls.Add(this.DSDBM_OUTGOING_TEXT_FORMAT);
			this.FldFrame2.Controls.Add(this.DSDBM_DMR_DISPLAY_UNICODE_TEXT);
			resources.ApplyResources(this.FldFrame2, "FldFrame2");
			this.FldFrame2.Name = "FldFrame2";
			this.FldFrame2.TabStop = false;
			// 
			// DSDBM_OUTGOING_TEXT_FORMAT
			// 
			this.DSDBM_OUTGOING_TEXT_FORMAT.AllowDrop = true;
			this.DSDBM_OUTGOING_TEXT_FORMAT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_OUTGOING_TEXT_FORMAT, "DSDBM_OUTGOING_TEXT_FORMAT");
			this.DSDBM_OUTGOING_TEXT_FORMAT.ID = "DSDBM_OUTGOING_TEXT_FORMAT";
			this.DSDBM_OUTGOING_TEXT_FORMAT.LabelWidthFactor = 0.5;
			this.DSDBM_OUTGOING_TEXT_FORMAT.Name = "DSDBM_OUTGOING_TEXT_FORMAT";
			this.DSDBM_OUTGOING_TEXT_FORMAT.NavigatorStream = 1;
			// 
			// DSDBM_DMR_DISPLAY_UNICODE_TEXT
			// 
			this.DSDBM_DMR_DISPLAY_UNICODE_TEXT.ID = "DSDBM_DMR_DISPLAY_UNICODE_TEXT";
			this.DSDBM_DMR_DISPLAY_UNICODE_TEXT.LabelWidthFactor = 0.5;
			resources.ApplyResources(this.DSDBM_DMR_DISPLAY_UNICODE_TEXT, "DSDBM_DMR_DISPLAY_UNICODE_TEXT");
			this.DSDBM_DMR_DISPLAY_UNICODE_TEXT.Name = "DSDBM_DMR_DISPLAY_UNICODE_TEXT";
			this.DSDBM_DMR_DISPLAY_UNICODE_TEXT.NavigatorStream = 1;
			this.DSDBM_DMR_DISPLAY_UNICODE_TEXT.Value = 0;
			// 
			// TabPage2
			// 
			this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage2.Controls.Add(this.fldCheckboxField2);
			this.TabPage2.Controls.Add(this.fldComboField3);
			this.TabPage2.Controls.Add(this.fldTextField3);
			this.TabPage2.Controls.Add(this.fldTextField7);
			this.TabPage2.Controls.Add(this.fldComboField1);
			this.TabPage2.Controls.Add(this.fldTextField6);
			this.TabPage2.Controls.Add(this.fldComboField2);
			this.TabPage2.Controls.Add(this.fldTextField5);
			this.TabPage2.Controls.Add(this.fldTextField4);
			resources.ApplyResources(this.TabPage2, "TabPage2");
			this.TabPage2.Name = "TabPage2";
			// 
			// TabPage3
			// 
			this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage3.Controls.Add(this.frameDMR);
			this.TabPage3.Controls.Add(this.frameMPT);
			this.TabPage3.Controls.Add(this.frameCommon);
			resources.ApplyResources(this.TabPage3, "TabPage3");
			this.TabPage3.Name = "TabPage3";
			// 
			// frameDMR
			// 
			this.frameDMR.Controls.Add(this.DSDBM_DMR_TEAM_LOCATION_DATA_FORMAT);
			this.frameDMR.Controls.Add(this.DSDBM_EMBEDDED_GPS_FORMAT);
			this.frameDMR.Controls.Add(this.DSDBM_GPS_FORMAT);
			this.frameDMR.Controls.Add(this.DSDBM_GPS_DURING_VOICE_CALL);
			this.frameDMR.Controls.Add(this.frameDMRSupplementary);
			resources.ApplyResources(this.frameDMR, "frameDMR");
			this.frameDMR.Name = "frameDMR";
			this.frameDMR.TabStop = false;
			// 
			// DSDBM_DMR_TEAM_LOCATION_DATA_FORMAT
			// 
			this.DSDBM_DMR_TEAM_LOCATION_DATA_FORMAT.AllowDrop = true;
			this.DSDBM_DMR_TEAM_LOCATION_DATA_FORMAT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_DMR_TEAM_LOCATION_DATA_FORMAT, "DSDBM_DMR_TEAM_LOCATION_DATA_FORMAT");
			this.DSDBM_DMR_TEAM_LOCATION_DATA_FORMAT.ID = "DSDBM_DMR_TEAM_LOCATION_DATA_FORMAT";
			this.DSDBM_DMR_TEAM_LOCATION_DATA_FORMAT.LabelWidthFactor = 0.5500000119209290;
			this.DSDBM_DMR_TEAM_LOCATION_DATA_FORMAT.Name = "DSDBM_DMR_TEAM_LOCATION_DATA_FORMAT";
			this.DSDBM_DMR_TEAM_LOCATION_DATA_FORMAT.NavigatorStream = 1;
			// 
			// DSDBM_EMBEDDED_GPS_FORMAT
			// 
			this.DSDBM_EMBEDDED_GPS_FORMAT.AllowDrop = true;
			this.DSDBM_EMBEDDED_GPS_FORMAT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_EMBEDDED_GPS_FORMAT, "DSDBM_EMBEDDED_GPS_FORMAT");
			this.DSDBM_EMBEDDED_GPS_FORMAT.ID = "DSDBM_EMBEDDED_GPS_FORMAT";
			this.DSDBM_EMBEDDED_GPS_FORMAT.LabelWidthFactor = 0.5500000119209290;
			this.DSDBM_EMBEDDED_GPS_FORMAT.Name = "DSDBM_EMBEDDED_GPS_FORMAT";
			this.DSDBM_EMBEDDED_GPS_FORMAT.NavigatorStream = 1;
			// 
			// DSDBM_GPS_FORMAT
			// 
			this.DSDBM_GPS_FORMAT.AllowDrop = true;
			this.DSDBM_GPS_FORMAT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_GPS_FORMAT, "DSDBM_GPS_FORMAT");
			this.DSDBM_GPS_FORMAT.ID = "DSDBM_GPS_FORMAT";
			this.DSDBM_GPS_FORMAT.LabelWidthFactor = 0.5500000119209290;
			this.DSDBM_GPS_FORMAT.Name = "DSDBM_GPS_FORMAT";
			this.DSDBM_GPS_FORMAT.NavigatorStream = 1;
			// 
			// DSDBM_GPS_DURING_VOICE_CALL
			// 
			this.DSDBM_GPS_DURING_VOICE_CALL.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_GPS_DURING_VOICE_CALL, "DSDBM_GPS_DURING_VOICE_CALL");
			this.DSDBM_GPS_DURING_VOICE_CALL.ID = "DSDBM_GPS_DURING_VOICE_CALL";
			this.DSDBM_GPS_DURING_VOICE_CALL.LabelWidthFactor = 0.9;
			this.DSDBM_GPS_DURING_VOICE_CALL.Name = "DSDBM_GPS_DURING_VOICE_CALL";
			this.DSDBM_GPS_DURING_VOICE_CALL.NavigatorStream = 1;
			this.DSDBM_GPS_DURING_VOICE_CALL.Value = 0;
			// 
			// frameMPT
			// 
			this.frameMPT.Controls.Add(this.DSDBM_MPT_AVL_MESSAGE_TYPE);
			this.frameMPT.Controls.Add(this.DSDBM_MPT_AVL_NPD_POLL);
			this.frameMPT.Controls.Add(this.DSDBM_MPT_AVL_STATUS_VALUE);
			this.frameMPT.Controls.Add(this.DSDBM_MPT_AVL_STATUS_POLL);
			this.frameMPT.Controls.Add(this.DSDBM_MPT_NPD_FOR_AVL_ONLY);
			resources.ApplyResources(this.frameMPT, "frameMPT");
			this.frameMPT.Name = "frameMPT";
			this.frameMPT.TabStop = false;
			// 
			// DSDBM_MPT_AVL_MESSAGE_TYPE
			// 
			this.DSDBM_MPT_AVL_MESSAGE_TYPE.AllowDrop = true;
			this.DSDBM_MPT_AVL_MESSAGE_TYPE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_AVL_MESSAGE_TYPE, "DSDBM_MPT_AVL_MESSAGE_TYPE");
			this.DSDBM_MPT_AVL_MESSAGE_TYPE.ID = "DSDBM_MPT_AVL_MESSAGE_TYPE";
			this.DSDBM_MPT_AVL_MESSAGE_TYPE.LabelWidthFactor = 0.5500000119209290;
			this.DSDBM_MPT_AVL_MESSAGE_TYPE.Name = "DSDBM_MPT_AVL_MESSAGE_TYPE";
			this.DSDBM_MPT_AVL_MESSAGE_TYPE.NavigatorStream = 1;
			// 
			// DSDBM_MPT_AVL_NPD_POLL
			// 
			this.DSDBM_MPT_AVL_NPD_POLL.AllowDrop = true;
			this.DSDBM_MPT_AVL_NPD_POLL.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_AVL_NPD_POLL, "DSDBM_MPT_AVL_NPD_POLL");
			this.DSDBM_MPT_AVL_NPD_POLL.ID = "DSDBM_MPT_AVL_NPD_POLL";
			this.DSDBM_MPT_AVL_NPD_POLL.LabelWidthFactor = 0.9;
			this.DSDBM_MPT_AVL_NPD_POLL.Name = "DSDBM_MPT_AVL_NPD_POLL";
			this.DSDBM_MPT_AVL_NPD_POLL.NavigatorStream = 1;
			this.DSDBM_MPT_AVL_NPD_POLL.Value = 0;
			// 
			// DSDBM_MPT_AVL_STATUS_VALUE
			// 
			this.DSDBM_MPT_AVL_STATUS_VALUE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_AVL_STATUS_VALUE, "DSDBM_MPT_AVL_STATUS_VALUE");
			this.DSDBM_MPT_AVL_STATUS_VALUE.ID = "DSDBM_MPT_AVL_STATUS_VALUE";
			this.DSDBM_MPT_AVL_STATUS_VALUE.LabelWidthFactor = 0.55;
			this.DSDBM_MPT_AVL_STATUS_VALUE.Name = "DSDBM_MPT_AVL_STATUS_VALUE";
			this.DSDBM_MPT_AVL_STATUS_VALUE.NavigatorStream = 1;
			this.DSDBM_MPT_AVL_STATUS_VALUE.ReadOnly = false;
			// 
			// DSDBM_MPT_AVL_STATUS_POLL
			// 
			this.DSDBM_MPT_AVL_STATUS_POLL.AllowDrop = true;
			this.DSDBM_MPT_AVL_STATUS_POLL.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_AVL_STATUS_POLL, "DSDBM_MPT_AVL_STATUS_POLL");
			this.DSDBM_MPT_AVL_STATUS_POLL.ID = "DSDBM_MPT_AVL_STATUS_POLL";
			this.DSDBM_MPT_AVL_STATUS_POLL.LabelWidthFactor = 0.9;
			this.DSDBM_MPT_AVL_STATUS_POLL.Name = "DSDBM_MPT_AVL_STATUS_POLL";
			this.DSDBM_MPT_AVL_STATUS_POLL.NavigatorStream = 1;
			this.DSDBM_MPT_AVL_STATUS_POLL.Value = 0;
			// 
			// DSDBM_MPT_NPD_FOR_AVL_ONLY
			// 
			this.DSDBM_MPT_NPD_FOR_AVL_ONLY.AllowDrop = true;
			this.DSDBM_MPT_NPD_FOR_AVL_ONLY.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_NPD_FOR_AVL_ONLY, "DSDBM_MPT_NPD_FOR_AVL_ONLY");
			this.DSDBM_MPT_NPD_FOR_AVL_ONLY.ID = "DSDBM_MPT_NPD_FOR_AVL_ONLY";
			this.DSDBM_MPT_NPD_FOR_AVL_ONLY.LabelWidthFactor = 0.9;
			this.DSDBM_MPT_NPD_FOR_AVL_ONLY.Name = "DSDBM_MPT_NPD_FOR_AVL_ONLY";
			this.DSDBM_MPT_NPD_FOR_AVL_ONLY.NavigatorStream = 1;
			this.DSDBM_MPT_NPD_FOR_AVL_ONLY.Value = 0;
			// 
			// frameCommon
			// 
			this.frameCommon.Controls.Add(this._startupAddress);
			this.frameCommon.Controls.Add(this._avlAddress);
			this.frameCommon.Controls.Add(this.DSDBM_MPT_AVL_ADDRESS_TYPE);
			this.frameCommon.Controls.Add(this.DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE);
			this.frameCommon.Controls.Add(this.groupBox2);
			this.frameCommon.Controls.Add(this.DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID);
			this.frameCommon.Controls.Add(this.DSDBM_MPT_AVL_SDM_POLL);
			this.frameCommon.Controls.Add(this.DSDBM_MPT_GPS_RETRY_ATTEMPTS);
			this.frameCommon.Controls.Add(this.DSDBM_MPT_GPS_ERROR_RETRY_PERIOD);
			resources.ApplyResources(this.frameCommon, "frameCommon");
			this.frameCommon.Name = "frameCommon";
			this.frameCommon.TabStop = false;
			// 
			// _startupAddress
			// 
			this._startupAddress.AddressTypeUiid = "DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE";
			this._startupAddress.IdentUiid = "DSDBM_MPT_AVL_STARTUP_MESSAGE_IDENT";
			this._startupAddress.LabelWidthFactor = 0.55;
			resources.ApplyResources(this._startupAddress, "_startupAddress");
			this._startupAddress.Name = "_startupAddress";
			this._startupAddress.NavigatorStream = 1;
			this._startupAddress.PrefixUiid = "DSDBM_MPT_AVL_STARTUP_MESSAGE_PREFIX";
			this._startupAddress.RawUiid = "DSDBM_DMR_AVL_STARTUP_MESSAGE_RAW_ADDRESS";
			// 
			// _avlAddress
			// 
			this._avlAddress.AddressTypeUiid = "DSDBM_MPT_AVL_ADDRESS_TYPE";
			this._avlAddress.IdentUiid = "DSDBM_MPT_AVL_IDENT";
			this._avlAddress.LabelWidthFactor = 0.55;
			resources.ApplyResources(this._avlAddress, "_avlAddress");
			this._avlAddress.Name = "_avlAddress";
			this._avlAddress.NavigatorStream = 1;
			this._avlAddress.PrefixUiid = "DSDBM_MPT_AVL_PREFIX";
			this._avlAddress.RawUiid = "DSDBM_DMR_AVL_RAW_ADDRESS";
			// 
			// DSDBM_MPT_AVL_ADDRESS_TYPE
			// 
			this.DSDBM_MPT_AVL_ADDRESS_TYPE.AllowDrop = true;
			this.DSDBM_MPT_AVL_ADDRESS_TYPE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_AVL_ADDRESS_TYPE, "DSDBM_MPT_AVL_ADDRESS_TYPE");
			this.DSDBM_MPT_AVL_ADDRESS_TYPE.ID = "DSDBM_MPT_AVL_ADDRESS_TYPE";
			this.DSDBM_MPT_AVL_ADDRESS_TYPE.LabelWidthFactor = 0.5500000119209290;
			this.DSDBM_MPT_AVL_ADDRESS_TYPE.Name = "DSDBM_MPT_AVL_ADDRESS_TYPE";
			this.DSDBM_MPT_AVL_ADDRESS_TYPE.NavigatorStream = 1;
			// 
			// DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE
			// 
			this.DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE.AllowDrop = true;
			this.DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE, "DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE");
			this.DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE.ID = "DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE";
			this.DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE.LabelWidthFactor = 0.5500000119209290;
			this.DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE.Name = "DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE";
			this.DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE.NavigatorStream = 1;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.DSDBM_GPS_MANUAL_SEND_WORKGROUP_NAME);
			this.groupBox2.Controls.Add(this.DSDBM_GPS_MANUAL_SEND_ZONE_NAME);
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// DSDBM_GPS_MANUAL_SEND_WORKGROUP_NAME
			// 
			this.DSDBM_GPS_MANUAL_SEND_WORKGROUP_NAME.ID = "DSDBM_GPS_MANUAL_SEND_WORKGROUP_NAME";
			this.DSDBM_GPS_MANUAL_SEND_WORKGROUP_NAME.LabelWidthFactor = 0.5500000119209290;
			resources.ApplyResources(this.DSDBM_GPS_MANUAL_SEND_WORKGROUP_NAME, "DSDBM_GPS_MANUAL_SEND_WORKGROUP_NAME");
			this.DSDBM_GPS_MANUAL_SEND_WORKGROUP_NAME.Name = "DSDBM_GPS_MANUAL_SEND_WORKGROUP_NAME";
			this.DSDBM_GPS_MANUAL_SEND_WORKGROUP_NAME.NavigatorStream = 1;
			// 
			// DSDBM_GPS_MANUAL_SEND_ZONE_NAME
			// 
			this.DSDBM_GPS_MANUAL_SEND_ZONE_NAME.Cursor = System.Windows.Forms.Cursors.Default;
			this.DSDBM_GPS_MANUAL_SEND_ZONE_NAME.ID = "DSDBM_GPS_MANUAL_SEND_ZONE_NAME";
			this.DSDBM_GPS_MANUAL_SEND_ZONE_NAME.LabelWidthFactor = 0.5500000119209290;
			resources.ApplyResources(this.DSDBM_GPS_MANUAL_SEND_ZONE_NAME, "DSDBM_GPS_MANUAL_SEND_ZONE_NAME");
			this.DSDBM_GPS_MANUAL_SEND_ZONE_NAME.Name = "DSDBM_GPS_MANUAL_SEND_ZONE_NAME";
			this.DSDBM_GPS_MANUAL_SEND_ZONE_NAME.NavigatorStream = 1;
			// 
			// DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID
			// 
			this.DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID.AllowDrop = true;
			this.DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID, "DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID");
			this.DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID.ID = "DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID";
			this.DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID.LabelWidthFactor = 0.5500000119209290;
			this.DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID.Name = "DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID";
			this.DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID.NavigatorStream = 1;
			// 
			// DSDBM_MPT_AVL_SDM_POLL
			// 
			this.DSDBM_MPT_AVL_SDM_POLL.AllowDrop = true;
			this.DSDBM_MPT_AVL_SDM_POLL.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_AVL_SDM_POLL, "DSDBM_MPT_AVL_SDM_POLL");
			this.DSDBM_MPT_AVL_SDM_POLL.ID = "DSDBM_MPT_AVL_SDM_POLL";
			this.DSDBM_MPT_AVL_SDM_POLL.LabelWidthFactor = 0.55;
			this.DSDBM_MPT_AVL_SDM_POLL.Name = "DSDBM_MPT_AVL_SDM_POLL";
			this.DSDBM_MPT_AVL_SDM_POLL.NavigatorStream = 1;
			this.DSDBM_MPT_AVL_SDM_POLL.Value = 0;
			// 
			// DSDBM_MPT_GPS_RETRY_ATTEMPTS
			// 
			this.DSDBM_MPT_GPS_RETRY_ATTEMPTS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_GPS_RETRY_ATTEMPTS, "DSDBM_MPT_GPS_RETRY_ATTEMPTS");
			this.DSDBM_MPT_GPS_RETRY_ATTEMPTS.ID = "DSDBM_MPT_GPS_RETRY_ATTEMPTS";
			this.DSDBM_MPT_GPS_RETRY_ATTEMPTS.LabelWidthFactor = 0.55;
			this.DSDBM_MPT_GPS_RETRY_ATTEMPTS.Name = "DSDBM_MPT_GPS_RETRY_ATTEMPTS";
			this.DSDBM_MPT_GPS_RETRY_ATTEMPTS.NavigatorStream = 1;
			this.DSDBM_MPT_GPS_RETRY_ATTEMPTS.ReadOnly = false;
			// 
			// DSDBM_MPT_GPS_ERROR_RETRY_PERIOD
			// 
			this.DSDBM_MPT_GPS_ERROR_RETRY_PERIOD.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_GPS_ERROR_RETRY_PERIOD, "DSDBM_MPT_GPS_ERROR_RETRY_PERIOD");
			this.DSDBM_MPT_GPS_ERROR_RETRY_PERIOD.ID = "DSDBM_MPT_GPS_ERROR_RETRY_PERIOD";
			this.DSDBM_MPT_GPS_ERROR_RETRY_PERIOD.LabelWidthFactor = 0.55;
			this.DSDBM_MPT_GPS_ERROR_RETRY_PERIOD.Name = "DSDBM_MPT_GPS_ERROR_RETRY_PERIOD";
			this.DSDBM_MPT_GPS_ERROR_RETRY_PERIOD.NavigatorStream = 1;
			this.DSDBM_MPT_GPS_ERROR_RETRY_PERIOD.ReadOnly = false;
			// 
			// _tabDmrIpData
			// 
			this._tabDmrIpData.BackColor = System.Drawing.SystemColors.Control;
			this._tabDmrIpData.Controls.Add(this.GroupBox1);
			this._tabDmrIpData.Controls.Add(this._frameOtapDmr);
			resources.ApplyResources(this._tabDmrIpData, "_tabDmrIpData");
			this._tabDmrIpData.Name = "_tabDmrIpData";
			// 
			// GroupBox1
			// 
			this.GroupBox1.Controls.Add(this.DSDBM_DMR_PAYLOAD_CHANNEL_ENCODING);
			this.GroupBox1.Controls.Add(this.DSDBM_DMR_IP_REQUEST_DUAL_SLOT_DATA);
			this.GroupBox1.Controls.Add(this.DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT);
			this.GroupBox1.Controls.Add(this.DSDBM_DMR_NAT_LIST_SET_ID);
			this.GroupBox1.Controls.Add(this.FldIdTrackerField1);
			this.GroupBox1.Controls.Add(this.DSDBM_VIRTUAL_DMR_AIR_INTERFACE_IP_ADDRESS);
			this.GroupBox1.Controls.Add(this.FldCheckboxField3);
			resources.ApplyResources(this.GroupBox1, "GroupBox1");
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.TabStop = false;
			// 
			// DSDBM_DMR_PAYLOAD_CHANNEL_ENCODING
			// 
			this.DSDBM_DMR_PAYLOAD_CHANNEL_ENCODING.AllowDrop = true;
			this.DSDBM_DMR_PAYLOAD_CHANNEL_ENCODING.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_DMR_PAYLOAD_CHANNEL_ENCODING, "DSDBM_DMR_PAYLOAD_CHANNEL_ENCODING");
			this.DSDBM_DMR_PAYLOAD_CHANNEL_ENCODING.ID = "DSDBM_DMR_PAYLOAD_CHANNEL_ENCODING";
			this.DSDBM_DMR_PAYLOAD_CHANNEL_ENCODING.LabelWidthFactor = 0.6050000190734863;
			this.DSDBM_DMR_PAYLOAD_CHANNEL_ENCODING.Name = "DSDBM_DMR_PAYLOAD_CHANNEL_ENCODING";
			this.DSDBM_DMR_PAYLOAD_CHANNEL_ENCODING.NavigatorStream = 1;
			// 
			// DSDBM_DMR_IP_REQUEST_DUAL_SLOT_DATA
			// 
			this.DSDBM_DMR_IP_REQUEST_DUAL_SLOT_DATA.ID = "DSDBM_DMR_IP_REQUEST_DUAL_SLOT_DATA";
			this.DSDBM_DMR_IP_REQUEST_DUAL_SLOT_DATA.LabelWidthFactor = 0.605;
			resources.ApplyResources(this.DSDBM_DMR_IP_REQUEST_DUAL_SLOT_DATA, "DSDBM_DMR_IP_REQUEST_DUAL_SLOT_DATA");
			this.DSDBM_DMR_IP_REQUEST_DUAL_SLOT_DATA.Name = "DSDBM_DMR_IP_REQUEST_DUAL_SLOT_DATA";
			this.DSDBM_DMR_IP_REQUEST_DUAL_SLOT_DATA.NavigatorStream = 1;
			this.DSDBM_DMR_IP_REQUEST_DUAL_SLOT_DATA.Value = 0;
			// 
			// DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT
			// 
			this.DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT.ID = "DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT";
			this.DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT.LabelWidthFactor = 0.605;
			resources.ApplyResources(this.DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT, "DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT");
			this.DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT.Name = "DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT";
			this.DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT.NavigatorStream = 1;
			this.DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT.ReadOnly = false;
			// 
			// DSDBM_DMR_NAT_LIST_SET_ID
			// 
			this.DSDBM_DMR_NAT_LIST_SET_ID.AllowDrop = true;
			this.DSDBM_DMR_NAT_LIST_SET_ID.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_DMR_NAT_LIST_SET_ID, "DSDBM_DMR_NAT_LIST_SET_ID");
			this.DSDBM_DMR_NAT_LIST_SET_ID.ID = "DSDBM_DMR_NAT_LIST_SET_ID";
			this.DSDBM_DMR_NAT_LIST_SET_ID.LabelWidthFactor = 0.6050000190734863;
			this.DSDBM_DMR_NAT_LIST_SET_ID.Name = "DSDBM_DMR_NAT_LIST_SET_ID";
			this.DSDBM_DMR_NAT_LIST_SET_ID.NavigatorStream = 1;
			// 
			// FldIdTrackerField1
			// 
			this.FldIdTrackerField1.AllowDrop = true;
			this.FldIdTrackerField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.FldIdTrackerField1, "FldIdTrackerField1");
			this.FldIdTrackerField1.ID = "DSDBM_DMR_IP_ADDRESSING_TYPE";
			this.FldIdTrackerField1.LabelWidthFactor = 0.6050000190734863;
			this.FldIdTrackerField1.Name = "FldIdTrackerField1";
			this.FldIdTrackerField1.NavigatorStream = 1;
			// 
			// DSDBM_VIRTUAL_DMR_AIR_INTERFACE_IP_ADDRESS
			// 
			this.DSDBM_VIRTUAL_DMR_AIR_INTERFACE_IP_ADDRESS.BackColor = System.Drawing.SystemColors.Control;
			this.DSDBM_VIRTUAL_DMR_AIR_INTERFACE_IP_ADDRESS.ID = "DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM1|DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM2|" +
    "DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM3|DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM4";
			this.DSDBM_VIRTUAL_DMR_AIR_INTERFACE_IP_ADDRESS.LabelWidthFactor = 0.55;
			resources.ApplyResources(this.DSDBM_VIRTUAL_DMR_AIR_INTERFACE_IP_ADDRESS, "DSDBM_VIRTUAL_DMR_AIR_INTERFACE_IP_ADDRESS");
			this.DSDBM_VIRTUAL_DMR_AIR_INTERFACE_IP_ADDRESS.Name = "DSDBM_VIRTUAL_DMR_AIR_INTERFACE_IP_ADDRESS";
			this.DSDBM_VIRTUAL_DMR_AIR_INTERFACE_IP_ADDRESS.NavigatorStream = 1;
			// 
			// FldCheckboxField3
			// 
			this.FldCheckboxField3.ID = "DSDBM_DMR_IP_PACKET_DATA_SERVICES";
			this.FldCheckboxField3.LabelWidthFactor = 0.605;
			resources.ApplyResources(this.FldCheckboxField3, "FldCheckboxField3");
			this.FldCheckboxField3.Name = "FldCheckboxField3";
			this.FldCheckboxField3.NavigatorStream = 1;
			this.FldCheckboxField3.Value = 0;
			// 
			// _frameOtapDmr
			// 
			this._frameOtapDmr.Controls.Add(this.DSDBM_DMR_TRUNKED_TRU_PROFILE_ID);
			resources.ApplyResources(this._frameOtapDmr, "_frameOtapDmr");
			this._frameOtapDmr.Name = "_frameOtapDmr";
			this._frameOtapDmr.TabStop = false;
			// 
			// DSDBM_DMR_TRUNKED_TRU_PROFILE_ID
			// 
			this.DSDBM_DMR_TRUNKED_TRU_PROFILE_ID.AllowDrop = true;
			this.DSDBM_DMR_TRUNKED_TRU_PROFILE_ID.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_DMR_TRUNKED_TRU_PROFILE_ID, "DSDBM_DMR_TRUNKED_TRU_PROFILE_ID");
			this.DSDBM_DMR_TRUNKED_TRU_PROFILE_ID.ID = "DSDBM_DMR_TRUNKED_TRU_PROFILE_ID";
			this.DSDBM_DMR_TRUNKED_TRU_PROFILE_ID.LabelWidthFactor = 0.6050000190734863;
			this.DSDBM_DMR_TRUNKED_TRU_PROFILE_ID.Name = "DSDBM_DMR_TRUNKED_TRU_PROFILE_ID";
			this.DSDBM_DMR_TRUNKED_TRU_PROFILE_ID.NavigatorStream = 1;
			// 
			// BLE
			// 
			this.BLE.BackColor = System.Drawing.SystemColors.Control;
			this.BLE.Controls.Add(this.fldFrame3);
			resources.ApplyResources(this.BLE, "BLE");
			this.BLE.Name = "BLE";
			// 
			// fldFrame3
			// 
			this.fldFrame3.Controls.Add(this.bleDmrRawAddressField1);
			this.fldFrame3.Controls.Add(this.fldComboField4);
			resources.ApplyResources(this.fldFrame3, "fldFrame3");
			this.fldFrame3.Name = "fldFrame3";
			this.fldFrame3.TabStop = false;
			// 
			// bleDmrRawAddressField1
			// 
			this.bleDmrRawAddressField1.AddressTypeUiid = "DSDBM_MPT_BLE_ADDRESS_TYPE";
			this.bleDmrRawAddressField1.IdentUiid = "DSDBM_MPT_BLE_IDENT";
			this.bleDmrRawAddressField1.LabelWidthFactor = 0.55;
			resources.ApplyResources(this.bleDmrRawAddressField1, "bleDmrRawAddressField1");
			this.bleDmrRawAddressField1.Name = "bleDmrRawAddressField1";
			this.bleDmrRawAddressField1.NavigatorStream = 1;
			this.bleDmrRawAddressField1.PrefixUiid = "DSDBM_MPT_BLE_PREFIX";
			this.bleDmrRawAddressField1.RawUiid = "DSDBM_DMR_BLE_RAW_ADDRESS";
			// 
			// fldComboField4
			// 
			this.fldComboField4.AllowDrop = true;
			this.fldComboField4.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldComboField4, "fldComboField4");
			this.fldComboField4.ID = "DSDBM_MPT_BLE_ADDRESS_TYPE";
			this.fldComboField4.LabelWidthFactor = 0.550000011920929;
			this.fldComboField4.Name = "fldComboField4";
			this.fldComboField4.NavigatorStream = 1;
			// 
			// usrctlDMRDataParams
			// 
			this.Controls.Add(this.TabControl1);
			this.Controls.Add(this.fldPageNavigator1);
			this.Name = "usrctlDMRDataParams";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
			this.Controls.SetChildIndex(this.TabControl1, 0);
			this.fldFrame1.ResumeLayout(false);
			this.frameDMRSupplementary.ResumeLayout(false);
			this.TabControl1.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			this.FldFrame2.ResumeLayout(false);
			this.TabPage2.ResumeLayout(false);
			this.TabPage3.ResumeLayout(false);
			this.frameDMR.ResumeLayout(false);
			this.frameMPT.ResumeLayout(false);
			this.frameCommon.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this._tabDmrIpData.ResumeLayout(false);
			this.GroupBox1.ResumeLayout(false);
			this._frameOtapDmr.ResumeLayout(false);
			this.BLE.ResumeLayout(false);
			this.fldFrame3.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private fldPageNavigator fldPageNavigator1;

		private fldFrame fldFrame1;
		private fldGridField grdMPTPresetSDM;
		private fldTextField fldTextField2;
		private fldTextField DSDBM_MPT_TGI_TIMER;
		private fldCheckboxField fldCheckboxField1;
		private fldCheckboxField fldCheckboxField2;
		private fldTextField fldTextField3;
		private fldComboField fldComboField1;
		private fldComboField fldComboField2;
		private fldTextField fldTextField4;
		private fldTextField fldTextField5;
		private fldTextField fldTextField6;
		private fldTextField fldTextField7;
		private fldComboField fldComboField3;
		private fldFrame frameDMRSupplementary;
		private fldCheckboxField DSDBM_GPS_SUPPLEMENTARY_DATA_SHORT_DATA_POLL_REQUEST;
		private fldCheckboxField DSDBM_GPS_SUPPLEMENTARY_DATA_DISPATCHER_CALL;
		private fldCheckboxField DSDBM_GPS_SUPPLEMENTARY_DATA_GROUP_VOICE;
		private fldCheckboxField DSDBM_GPS_SUPPLEMENTARY_DATA_INDIVIDUAL_VOICE;
		/// <summary>
		/// This is internal and is the control whose TabPages the constructor edits.
		/// </summary>
		internal System.Windows.Forms.TabControl TabControl1;
		internal System.Windows.Forms.TabPage TabPage1;
		internal System.Windows.Forms.TabPage TabPage2;
		internal System.Windows.Forms.TabPage TabPage3;
		private fldTextField DSDBM_MPT_GPS_ERROR_RETRY_PERIOD;
		private fldTextField DSDBM_MPT_GPS_RETRY_ATTEMPTS;
		private fldCheckboxField DSDBM_MPT_AVL_SDM_POLL;
		private fldCheckboxField DSDBM_MPT_AVL_NPD_POLL;
		private fldTextField DSDBM_MPT_AVL_STATUS_VALUE;
		private fldCheckboxField DSDBM_MPT_AVL_STATUS_POLL;
		private fldCheckboxField DSDBM_MPT_NPD_FOR_AVL_ONLY;
		private fldFrame frameCommon;
		private fldFrame frameMPT;
		internal fldFrame FldFrame2;
		internal fldCheckboxField DSDBM_DMR_DISPLAY_UNICODE_TEXT;
        private fldComboField DSDBM_OUTGOING_TEXT_FORMAT;
        internal fldFrame frameDMR;
        private fldCheckboxField DSDBM_GPS_DURING_VOICE_CALL;
        private fldComboField DSDBM_MPT_AVL_MESSAGE_TYPE;
        private fldComboField DSDBM_GPS_FORMAT;
        private fldCheckboxField DSDBM_GPS_SUPPLEMENTARY_DATA_EMERGENCY_CALL;
        private fldIdTrackerField DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID;
        private System.Windows.Forms.TabPage _tabDmrIpData;
        private fldFrame _frameOtapDmr;
        private fldIdTrackerField DSDBM_DMR_TRUNKED_TRU_PROFILE_ID;
		internal System.Windows.Forms.GroupBox GroupBox1;
		internal fldCheckboxField FldCheckboxField3;
        /// <summary>
        /// Its ID joins four UIIDs with '|', one for each part of the air-interface address.
        /// </summary>
        internal fldIpAddressField DSDBM_VIRTUAL_DMR_AIR_INTERFACE_IP_ADDRESS;
        private fldIdTrackerField FldIdTrackerField1;
		private fldIdTrackerField DSDBM_DMR_NAT_LIST_SET_ID;
		internal fldIdTrackerFieldLegacy DSDBM_GPS_MANUAL_SEND_WORKGROUP_NAME;
        internal fldIdTrackerFieldLegacy DSDBM_GPS_MANUAL_SEND_ZONE_NAME;
		private System.Windows.Forms.GroupBox groupBox2;
		private fldTextField DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT;
		internal fldCheckboxField DSDBM_DMR_IP_REQUEST_DUAL_SLOT_DATA;
		private fldIdTrackerField DSDBM_DMR_PAYLOAD_CHANNEL_ENCODING;
		private fldComboField DSDBM_MPT_AVL_ADDRESS_TYPE;
		private fldComboField DSDBM_MPT_AVL_STARTUP_MESSAGE_ADDRESS_TYPE;
		/// <summary>
		/// _avlAddress and _startupAddress each carry four UIIDs: address type, ident, prefix and
		/// raw address. Each one's AddressTypeUiid matches the ID of a combo in the same frame.
		/// </summary>
		private MptDmrRawAddressField _avlAddress;
		private MptDmrRawAddressField _startupAddress;
		private fldComboField DSDBM_EMBEDDED_GPS_FORMAT;
		private fldComboField DSDBM_DMR_TEAM_LOCATION_DATA_FORMAT;
		/// <summary>
		/// This is held as a field so the constructor can remove this page by reference.
		/// </summary>
		private System.Windows.Forms.TabPage BLE;
		private fldFrame fldFrame3;
		/// <summary>
		/// Its AddressTypeUiid equals the ID of fldComboField4 in the same frame, as with the AVL
		/// address pairs.
		/// </summary>
		private MptDmrRawAddressField bleDmrRawAddressField1;
		private fldComboField fldComboField4;
	}
}
#pragma warning restore 1591
