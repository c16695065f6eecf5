/*
 * Builds a settings page for one DMR network out of a page navigator and a three-tab control
 * holding checkbox, text, combo and ID-list fields grouped in frames. Each control's localized
 * properties come from the class's resource file. Each data field's ID equals its own name and
 * shares NavigatorStream 1 with the navigator, which is bound to the "Network" grid and keeps its
 * position under "CurrentNetworkNr". Construction only runs the layout builder, and disposal
 * releases the component container before the base class.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using Garteno.Utilities;

namespace UI
{
	internal class usrctlNetworksMultiDMR : XPAUserControlBase
	{
		#region Constructor and Destructor

		#region InitializeComponent
		/// <summary>
		/// Layout is suspended on every container before children are added and resumed only after
		/// all are placed. Both top-level controls are then moved to child index 0, TabControl
		/// first, so fldCPNav ends in front.
		/// </summary>
		[DebuggerStepThrough()]
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlNetworksMultiDMR));
			this.fldCPNav = new UI.fldPageNavigator();
			this.TabPage6 = new System.Windows.Forms.TabPage();
			this.networkMessageSettingsDmr1 = new UI.NetworkMessageSettingsDmr();
			this.TabPage5 = new System.Windows.Forms.TabPage();
			this._dmrCallAlertsFrame = new UI.fldFrame();
			this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE = new UI.fldCheckboxField();
			this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE = new UI.fldCheckboxField();
			this._dmrInhibitFrame = new UI.fldFrame();
			this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE = new UI.fldCheckboxField();
			this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE = new UI.fldCheckboxField();
			this.DSDBM_NETWORK_INHIBIT_RX_ENABLE = new UI.fldCheckboxField();
			this._dmrRadioCheckFrame = new UI.fldFrame();
			this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE = new UI.fldCheckboxField();
			this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE = new UI.fldCheckboxField();
			this._dmrRadioUnitMonitorFrame = new UI.fldFrame();
			this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE = new UI.fldCheckboxField();
			this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME = new UI.fldTextField();
			this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE = new UI.fldCheckboxField();
			this.TabControl = new System.Windows.Forms.TabControl();
			this.TabPage4 = new System.Windows.Forms.TabPage();
			this._indicatorFrame = new UI.fldFrame();
			this.DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER = new UI.fldCheckboxField();
			this.DMRIdentity = new UI.fldFrame();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.DSDBM_NETWORK_DMR_T2_UNIT_ID = new UI.fldTextField();
			this._phoneCallFrame = new UI.fldFrame();
			this.DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK = new UI.fldCheckboxField();
			this.DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS = new UI.fldCheckboxField();
			this.DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS = new UI.fldTextField();
			this.DSDBM_NETWORK_PHONE_CALLID_SET_ID = new UI.fldIdTrackerField();
			this._dmrIndividualCallFrame = new UI.fldFrame();
			this.DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK = new UI.fldCheckboxField();
			this.DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE = new UI.fldCheckboxField();
			this.DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED = new UI.fldCheckboxField();
			this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE = new UI.fldCheckboxField();
			this._dmrStatusUpdateFrame = new UI.fldFrame();
			this.DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED = new UI.fldCheckboxField();
			this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE = new UI.fldCheckboxField();
			this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE = new UI.fldCheckboxField();
			this._dmrStatusUpdateTargetFrame = new UI.fldFrame();
			this.DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST = new UI.fldTextField();
			this.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION = new UI.fldComboField();
			this._dmrListsFrame = new UI.fldFrame();
			this.DSDBM_NETWORK_STATUSID_SET_ID = new UI.fldIdTrackerField();
			this.DSDBM_NETWORK_TALKGROUP_SET_ID = new UI.fldIdTrackerField();
			this.DSDBM_NETWORK_CALLID_SET_ID = new UI.fldIdTrackerField();
			this.TabPage6.SuspendLayout();
			this.TabPage5.SuspendLayout();
			this._dmrCallAlertsFrame.SuspendLayout();
			this._dmrInhibitFrame.SuspendLayout();
			this._dmrRadioCheckFrame.SuspendLayout();
			this._dmrRadioUnitMonitorFrame.SuspendLayout();
			this.TabControl.SuspendLayout();
			this.TabPage4.SuspendLayout();
			this._indicatorFrame.SuspendLayout();
			this.DMRIdentity.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this._phoneCallFrame.SuspendLayout();
			this._dmrIndividualCallFrame.SuspendLayout();
			this._dmrStatusUpdateFrame.SuspendLayout();
			this._dmrStatusUpdateTargetFrame.SuspendLayout();
			this._dmrListsFrame.SuspendLayout();
			this.SuspendLayout();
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
			// TabPage6
			// 
			this.TabPage6.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage6.Controls.Add(this.networkMessageSettingsDmr1);
			resources.ApplyResources(this.TabPage6, "TabPage6");
			this.TabPage6.Name = "TabPage6";
			// 
			// networkMessageSettingsDmr1
			// 
			resources.ApplyResources(this.networkMessageSettingsDmr1, "networkMessageSettingsDmr1");
			this.networkMessageSettingsDmr1.Name = "networkMessageSettingsDmr1";
			// 
			// TabPage5
			// 
			this.TabPage5.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage5.Controls.Add(this._dmrCallAlertsFrame);
			this.TabPage5.Controls.Add(this._dmrInhibitFrame);
			this.TabPage5.Controls.Add(this._dmrRadioCheckFrame);
			this.TabPage5.Controls.Add(this._dmrRadioUnitMonitorFrame);
			resources.ApplyResources(this.TabPage5, "TabPage5");
			this.TabPage5.Name = "TabPage5";
			// 
			// _dmrCallAlertsFrame
			// 
			this._dmrCallAlertsFrame.Controls.Add(this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE);
			this._dmrCallAlertsFrame.Controls.Add(this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE);
			resources.ApplyResources(this._dmrCallAlertsFrame, "_dmrCallAlertsFrame");
			this._dmrCallAlertsFrame.Name = "_dmrCallAlertsFrame";
			this._dmrCallAlertsFrame.TabStop = false;
			// 
			// DSDBM_NETWORK_CALL_ALERT_TX_ENABLE
			// 
			this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE.AllowDrop = true;
			this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE, "DSDBM_NETWORK_CALL_ALERT_TX_ENABLE");
			this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE.ID = "DSDBM_NETWORK_CALL_ALERT_TX_ENABLE";
			this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE.LabelWidthFactor = 0.75D;
			this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE.Name = "DSDBM_NETWORK_CALL_ALERT_TX_ENABLE";
			this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE.NavigatorStream = 1;
			this.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE.Value = 0;
			// 
			// DSDBM_NETWORK_CALL_ALERT_RX_ENABLE
			// 
			this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE.AllowDrop = true;
			this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE, "DSDBM_NETWORK_CALL_ALERT_RX_ENABLE");
			this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE.ID = "DSDBM_NETWORK_CALL_ALERT_RX_ENABLE";
			this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE.LabelWidthFactor = 0.75D;
			this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE.Name = "DSDBM_NETWORK_CALL_ALERT_RX_ENABLE";
			this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE.NavigatorStream = 1;
			this.DSDBM_NETWORK_CALL_ALERT_RX_ENABLE.Value = 0;
			// 
			// _dmrInhibitFrame
			// 
			this._dmrInhibitFrame.Controls.Add(this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE);
			this._dmrInhibitFrame.Controls.Add(this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE);
			this._dmrInhibitFrame.Controls.Add(this.DSDBM_NETWORK_INHIBIT_RX_ENABLE);
			resources.ApplyResources(this._dmrInhibitFrame, "_dmrInhibitFrame");
			this._dmrInhibitFrame.Name = "_dmrInhibitFrame";
			this._dmrInhibitFrame.TabStop = false;
			// 
			// DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE
			// 
			this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE.AllowDrop = true;
			this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE, "DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE");
			this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE.ID = "DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE";
			this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE.LabelWidthFactor = 0.75D;
			this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE.Name = "DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE";
			this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE.NavigatorStream = 1;
			this.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE.Value = 0;
			// 
			// DSDBM_NETWORK_UNINHIBIT_RX_ENABLE
			// 
			this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE.AllowDrop = true;
			this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE, "DSDBM_NETWORK_UNINHIBIT_RX_ENABLE");
			this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE.ID = "DSDBM_NETWORK_UNINHIBIT_RX_ENABLE";
			this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE.LabelWidthFactor = 0.75D;
			this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE.Name = "DSDBM_NETWORK_UNINHIBIT_RX_ENABLE";
			this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE.NavigatorStream = 1;
			this.DSDBM_NETWORK_UNINHIBIT_RX_ENABLE.Value = 0;
			// 
			// DSDBM_NETWORK_INHIBIT_RX_ENABLE
			// 
			this.DSDBM_NETWORK_INHIBIT_RX_ENABLE.AllowDrop = true;
			this.DSDBM_NETWORK_INHIBIT_RX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_INHIBIT_RX_ENABLE, "DSDBM_NETWORK_INHIBIT_RX_ENABLE");
			this.DSDBM_NETWORK_INHIBIT_RX_ENABLE.ID = "DSDBM_NETWORK_INHIBIT_RX_ENABLE";
			this.DSDBM_NETWORK_INHIBIT_RX_ENABLE.LabelWidthFactor = 0.75D;
			this.DSDBM_NETWORK_INHIBIT_RX_ENABLE.Name = "DSDBM_NETWORK_INHIBIT_RX_ENABLE";
			this.DSDBM_NETWORK_INHIBIT_RX_ENABLE.NavigatorStream = 1;
			this.DSDBM_NETWORK_INHIBIT_RX_ENABLE.Value = 0;
			// 
			// _dmrRadioCheckFrame
			// 
			this._dmrRadioCheckFrame.Controls.Add(this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE);
			this._dmrRadioCheckFrame.Controls.Add(this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE);
			resources.ApplyResources(this._dmrRadioCheckFrame, "_dmrRadioCheckFrame");
			this._dmrRadioCheckFrame.Name = "_dmrRadioCheckFrame";
			this._dmrRadioCheckFrame.TabStop = false;
			// 
			// DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE
			// 
			this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE.AllowDrop = true;
			this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE, "DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE");
			this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE.ID = "DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE";
			this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE.LabelWidthFactor = 0.75D;
			this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE.Name = "DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE";
			this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE.NavigatorStream = 1;
			this.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE.Value = 0;
			// 
			// DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE
			// 
			this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE.AllowDrop = true;
			this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE, "DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE");
			this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE.ID = "DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE";
			this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE.LabelWidthFactor = 0.75D;
			this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE.Name = "DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE";
			this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE.NavigatorStream = 1;
			this.DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE.Value = 0;
			// 
			// _dmrRadioUnitMonitorFrame
			// 
			this._dmrRadioUnitMonitorFrame.Controls.Add(this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE);
			this._dmrRadioUnitMonitorFrame.Controls.Add(this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME);
			this._dmrRadioUnitMonitorFrame.Controls.Add(this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE);
			resources.ApplyResources(this._dmrRadioUnitMonitorFrame, "_dmrRadioUnitMonitorFrame");
			this._dmrRadioUnitMonitorFrame.Name = "_dmrRadioUnitMonitorFrame";
			this._dmrRadioUnitMonitorFrame.TabStop = false;
			// 
			// DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE
			// 
			this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE.AllowDrop = true;
			this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE, "DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE");
			this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE.ID = "DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE";
			this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE.LabelWidthFactor = 0.75D;
			this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE.Name = "DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE";
			this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE.NavigatorStream = 1;
			this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE.Value = 0;
			// 
			// DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME
			// 
			this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME, "DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME");
			this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME.ID = "DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME";
			this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME.LabelWidthFactor = 0.75D;
			this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME.Name = "DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME";
			this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME.NavigatorStream = 1;
			this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME.ReadOnly = false;
			// 
			// DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE
			// 
			this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE.AllowDrop = true;
			this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE, "DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE");
			this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE.ID = "DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE";
			this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE.LabelWidthFactor = 0.75D;
			this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE.Name = "DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE";
			this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE.NavigatorStream = 1;
			this.DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE.Value = 0;
			// 
			// TabControl
			// 
			resources.ApplyResources(this.TabControl, "TabControl");
			this.TabControl.Controls.Add(this.TabPage4);
			this.TabControl.Controls.Add(this.TabPage5);
			this.TabControl.Controls.Add(this.TabPage6);
			this.TabControl.Name = "TabControl";
			this.TabControl.SelectedIndex = 0;
			// 
			// TabPage4
			// 
			this.TabPage4.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage4.Controls.Add(this._indicatorFrame);
			this.TabPage4.Controls.Add(this.DMRIdentity);
			this.TabPage4.Controls.Add(this._phoneCallFrame);
			this.TabPage4.Controls.Add(this._dmrIndividualCallFrame);
			this.TabPage4.Controls.Add(this._dmrStatusUpdateFrame);
			this.TabPage4.Controls.Add(this._dmrStatusUpdateTargetFrame);
			this.TabPage4.Controls.Add(this._dmrListsFrame);
			resources.ApplyResources(this.TabPage4, "TabPage4");
			this.TabPage4.Name = "TabPage4";
			// 
			// _indicatorFrame
			// 
			this._indicatorFrame.Controls.Add(this.DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER);
			resources.ApplyResources(this._indicatorFrame, "_indicatorFrame");
			this._indicatorFrame.Name = "_indicatorFrame";
			this._indicatorFrame.TabStop = false;
			// 
			// DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER
			// 
			this.DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER.ID = "DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER";
			this.DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER.LabelWidthFactor = 0.8D;
			resources.ApplyResources(this.DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER, "DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER");
			this.DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER.Name = "DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER";
			this.DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER.NavigatorStream = 1;
			this.DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER.Value = 0;
			// 
			// DMRIdentity
			// 
			this.DMRIdentity.Controls.Add(this.tableLayoutPanel1);
			resources.ApplyResources(this.DMRIdentity, "DMRIdentity");
			this.DMRIdentity.Name = "DMRIdentity";
			this.DMRIdentity.TabStop = false;
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.DSDBM_NETWORK_DMR_T2_UNIT_ID, 0, 6);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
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
			// _phoneCallFrame
			// 
			this._phoneCallFrame.Controls.Add(this.DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK);
			this._phoneCallFrame.Controls.Add(this.DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS);
			this._phoneCallFrame.Controls.Add(this.DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS);
			this._phoneCallFrame.Controls.Add(this.DSDBM_NETWORK_PHONE_CALLID_SET_ID);
			resources.ApplyResources(this._phoneCallFrame, "_phoneCallFrame");
			this._phoneCallFrame.Name = "_phoneCallFrame";
			this._phoneCallFrame.TabStop = false;
			// 
			// DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK
			// 
			this.DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK.AllowDrop = true;
			this.DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK, "DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK");
			this.DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK.ID = "DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK";
			this.DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK.LabelWidthFactor = 0.6D;
			this.DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK.Name = "DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK";
			this.DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK.NavigatorStream = 1;
			this.DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK.Value = 0;
			// 
			// DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS
			// 
			this.DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS.AllowDrop = true;
			this.DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS, "DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS");
			this.DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS.ID = "DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS";
			this.DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS.LabelWidthFactor = 0.6D;
			this.DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS.Name = "DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS";
			this.DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS.NavigatorStream = 1;
			this.DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS.Value = 0;
			// 
			// DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS
			// 
			this.DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS, "DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS");
			this.DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS.ID = "DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS";
			this.DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS.LabelWidthFactor = 0.6D;
			this.DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS.Name = "DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS";
			this.DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS.NavigatorStream = 1;
			this.DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS.ReadOnly = false;
			// 
			// DSDBM_NETWORK_PHONE_CALLID_SET_ID
			// 
			this.DSDBM_NETWORK_PHONE_CALLID_SET_ID.AllowDrop = true;
			this.DSDBM_NETWORK_PHONE_CALLID_SET_ID.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_PHONE_CALLID_SET_ID, "DSDBM_NETWORK_PHONE_CALLID_SET_ID");
			this.DSDBM_NETWORK_PHONE_CALLID_SET_ID.ID = "DSDBM_NETWORK_PHONE_CALLID_SET_ID";
			this.DSDBM_NETWORK_PHONE_CALLID_SET_ID.LabelWidthFactor = 0.60000002384185791D;
			this.DSDBM_NETWORK_PHONE_CALLID_SET_ID.Name = "DSDBM_NETWORK_PHONE_CALLID_SET_ID";
			this.DSDBM_NETWORK_PHONE_CALLID_SET_ID.NavigatorStream = 1;
			// 
			// _dmrIndividualCallFrame
			// 
			this._dmrIndividualCallFrame.Controls.Add(this.DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK);
			this._dmrIndividualCallFrame.Controls.Add(this.DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE);
			this._dmrIndividualCallFrame.Controls.Add(this.DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED);
			this._dmrIndividualCallFrame.Controls.Add(this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE);
			resources.ApplyResources(this._dmrIndividualCallFrame, "_dmrIndividualCallFrame");
			this._dmrIndividualCallFrame.Name = "_dmrIndividualCallFrame";
			this._dmrIndividualCallFrame.TabStop = false;
			// 
			// DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK
			// 
			this.DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK.AllowDrop = true;
			this.DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK, "DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK");
			this.DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK.ID = "DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK";
			this.DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK.LabelWidthFactor = 0.8D;
			this.DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK.Name = "DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK";
			this.DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK.NavigatorStream = 1;
			this.DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK.Value = 0;
			// 
			// DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE
			// 
			this.DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE.AllowDrop = true;
			this.DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE, "DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE");
			this.DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE.ID = "DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE";
			this.DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE.LabelWidthFactor = 0.8D;
			this.DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE.Name = "DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE";
			this.DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE.NavigatorStream = 1;
			this.DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE.Value = 0;
			// 
			// DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED
			// 
			this.DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED.AllowDrop = true;
			this.DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED, "DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED");
			this.DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED.ID = "DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED";
			this.DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED.LabelWidthFactor = 0.8D;
			this.DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED.Name = "DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED";
			this.DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED.NavigatorStream = 1;
			this.DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED.Value = 0;
			// 
			// DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE
			// 
			this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE.AllowDrop = true;
			this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE, "DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE");
			this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE.ID = "DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE";
			this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE.LabelWidthFactor = 0.8D;
			this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE.Name = "DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE";
			this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE.NavigatorStream = 1;
			this.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE.Value = 0;
			// 
			// _dmrStatusUpdateFrame
			// 
			this._dmrStatusUpdateFrame.Controls.Add(this.DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED);
			this._dmrStatusUpdateFrame.Controls.Add(this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE);
			this._dmrStatusUpdateFrame.Controls.Add(this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE);
			resources.ApplyResources(this._dmrStatusUpdateFrame, "_dmrStatusUpdateFrame");
			this._dmrStatusUpdateFrame.Name = "_dmrStatusUpdateFrame";
			this._dmrStatusUpdateFrame.TabStop = false;
			// 
			// DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED
			// 
			this.DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED.AllowDrop = true;
			this.DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED, "DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED");
			this.DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED.ID = "DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED";
			this.DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED.LabelWidthFactor = 0.8D;
			this.DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED.Name = "DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED";
			this.DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED.NavigatorStream = 1;
			this.DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED.Value = 0;
			// 
			// DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE
			// 
			this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE.AllowDrop = true;
			this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE, "DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE");
			this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE.ID = "DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE";
			this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE.LabelWidthFactor = 0.8D;
			this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE.Name = "DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE";
			this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE.NavigatorStream = 1;
			this.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE.Value = 0;
			// 
			// DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE
			// 
			this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE.AllowDrop = true;
			this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE, "DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE");
			this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE.ID = "DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE";
			this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE.LabelWidthFactor = 0.8D;
			this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE.Name = "DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE";
			this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE.NavigatorStream = 1;
			this.DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE.Value = 0;
			// 
			// _dmrStatusUpdateTargetFrame
			// 
			this._dmrStatusUpdateTargetFrame.Controls.Add(this.DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST);
			this._dmrStatusUpdateTargetFrame.Controls.Add(this.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION);
			resources.ApplyResources(this._dmrStatusUpdateTargetFrame, "_dmrStatusUpdateTargetFrame");
			this._dmrStatusUpdateTargetFrame.Name = "_dmrStatusUpdateTargetFrame";
			this._dmrStatusUpdateTargetFrame.TabStop = false;
			// 
			// DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST
			// 
			this.DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST, "DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST");
			this.DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST.ID = "DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST";
			this.DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST.LabelWidthFactor = 0.5D;
			this.DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST.Name = "DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST";
			this.DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST.NavigatorStream = 1;
			this.DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST.ReadOnly = false;
			// 
			// DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION
			// 
			this.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION.AllowDrop = true;
			this.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION, "DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION");
			this.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION.ID = "DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION";
			this.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION.LabelWidthFactor = 0.5D;
			this.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION.Name = "DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION";
			this.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION.NavigatorStream = 1;
			// 
			// _dmrListsFrame
			// 
			this._dmrListsFrame.Controls.Add(this.DSDBM_NETWORK_STATUSID_SET_ID);
			this._dmrListsFrame.Controls.Add(this.DSDBM_NETWORK_TALKGROUP_SET_ID);
			this._dmrListsFrame.Controls.Add(this.DSDBM_NETWORK_CALLID_SET_ID);
			resources.ApplyResources(this._dmrListsFrame, "_dmrListsFrame");
			this._dmrListsFrame.Name = "_dmrListsFrame";
			this._dmrListsFrame.TabStop = false;
			// 
			// DSDBM_NETWORK_STATUSID_SET_ID
			// 
			this.DSDBM_NETWORK_STATUSID_SET_ID.AllowDrop = true;
			this.DSDBM_NETWORK_STATUSID_SET_ID.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_STATUSID_SET_ID, "DSDBM_NETWORK_STATUSID_SET_ID");
			this.DSDBM_NETWORK_STATUSID_SET_ID.ID = "DSDBM_NETWORK_STATUSID_SET_ID";
			this.DSDBM_NETWORK_STATUSID_SET_ID.LabelWidthFactor = 0.60000002384185791D;
			this.DSDBM_NETWORK_STATUSID_SET_ID.Name = "DSDBM_NETWORK_STATUSID_SET_ID";
			this.DSDBM_NETWORK_STATUSID_SET_ID.NavigatorStream = 1;
			// 
			// DSDBM_NETWORK_TALKGROUP_SET_ID
			// 
			this.DSDBM_NETWORK_TALKGROUP_SET_ID.AllowDrop = true;
			this.DSDBM_NETWORK_TALKGROUP_SET_ID.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_TALKGROUP_SET_ID, "DSDBM_NETWORK_TALKGROUP_SET_ID");
			this.DSDBM_NETWORK_TALKGROUP_SET_ID.ID = "DSDBM_NETWORK_TALKGROUP_SET_ID";
			this.DSDBM_NETWORK_TALKGROUP_SET_ID.LabelWidthFactor = 0.60000002384185791D;
			this.DSDBM_NETWORK_TALKGROUP_SET_ID.Name = "DSDBM_NETWORK_TALKGROUP_SET_ID";
			this.DSDBM_NETWORK_TALKGROUP_SET_ID.NavigatorStream = 1;
			// 
			// DSDBM_NETWORK_CALLID_SET_ID
			// 
			this.DSDBM_NETWORK_CALLID_SET_ID.AllowDrop = true;
			this.DSDBM_NETWORK_CALLID_SET_ID.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_CALLID_SET_ID, "DSDBM_NETWORK_CALLID_SET_ID");
			this.DSDBM_NETWORK_CALLID_SET_ID.ID = "DSDBM_NETWORK_CALLID_SET_ID";
			this.DSDBM_NETWORK_CALLID_SET_ID.LabelWidthFactor = 0.60000002384185791D;
			this.DSDBM_NETWORK_CALLID_SET_ID.Name = "DSDBM_NETWORK_CALLID_SET_ID";
			this.DSDBM_NETWORK_CALLID_SET_ID.NavigatorStream = 1;
			// 
			// usrctlNetworksMultiDMR
			// 
			this.Controls.Add(this.fldCPNav);
			this.Controls.Add(this.TabControl);
			this.Name = "usrctlNetworksMultiDMR";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.TabControl, 0);
			this.Controls.SetChildIndex(this.fldCPNav, 0);
			this.TabPage6.ResumeLayout(false);
			this.TabPage5.ResumeLayout(false);
			this._dmrCallAlertsFrame.ResumeLayout(false);
			this._dmrInhibitFrame.ResumeLayout(false);
			this._dmrRadioCheckFrame.ResumeLayout(false);
			this._dmrRadioUnitMonitorFrame.ResumeLayout(false);
			this.TabControl.ResumeLayout(false);
			this.TabPage4.ResumeLayout(false);
			this._indicatorFrame.ResumeLayout(false);
			this.DMRIdentity.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this._phoneCallFrame.ResumeLayout(false);
			this._dmrIndividualCallFrame.ResumeLayout(false);
			this._dmrStatusUpdateFrame.ResumeLayout(false);
			this._dmrStatusUpdateTargetFrame.ResumeLayout(false);
			this._dmrListsFrame.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		[DebuggerNonUserCode()]
		public usrctlNetworksMultiDMR()
		{
			// Every control field below stays null until this call runs.
			InitializeComponent();
		}

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				// InitializeComponent never assigns components, so the null check keeps this call
				// from running on an empty container.
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				// Running this in finally means the base disposal, which also disposes child
				// controls, still happens if the container's Dispose throws.
				base.Dispose(disposing);
			}
		}
		#endregion
		private fldPageNavigator fldCPNav;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabPage TabPage6;
		/// <summary>
		/// Only TabPage4, TabPage5, tableLayoutPanel1 and the end-of-voice checkbox are internal;
		/// the other fields are private.
		/// </summary>
		internal System.Windows.Forms.TabPage TabPage5;
		private NetworkMessageSettingsDmr networkMessageSettingsDmr1;
		private fldFrame _dmrCallAlertsFrame;
		private fldCheckboxField DSDBM_NETWORK_CALL_ALERT_TX_ENABLE;
		private fldCheckboxField DSDBM_NETWORK_CALL_ALERT_RX_ENABLE;
		private fldFrame _dmrInhibitFrame;
		private fldCheckboxField DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE;
		private fldCheckboxField DSDBM_NETWORK_UNINHIBIT_RX_ENABLE;
		private fldCheckboxField DSDBM_NETWORK_INHIBIT_RX_ENABLE;
		private fldFrame _dmrRadioCheckFrame;
		private fldCheckboxField DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE;
		private fldCheckboxField DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE;
		private fldFrame _dmrRadioUnitMonitorFrame;
		private fldCheckboxField DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE;
		private fldTextField DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME;
		private fldCheckboxField DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE;
		private System.Windows.Forms.TabControl TabControl;
		internal System.Windows.Forms.TabPage TabPage4;
		private fldFrame _indicatorFrame;
		internal fldCheckboxField DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER;
		private fldFrame DMRIdentity;
		/// <summary>
		/// This panel holds one field, placed at column 0, row 6.
		/// </summary>
		internal System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private fldTextField DSDBM_NETWORK_DMR_T2_UNIT_ID;
		private fldFrame _phoneCallFrame;
		private fldCheckboxField DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK;
		private fldCheckboxField DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS;
		private fldTextField DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS;
		private fldIdTrackerField DSDBM_NETWORK_PHONE_CALLID_SET_ID;
		private fldFrame _dmrIndividualCallFrame;
		private fldCheckboxField DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK;
		private fldCheckboxField DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE;
		private fldCheckboxField DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED;
		private fldCheckboxField DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE;
		private fldFrame _dmrStatusUpdateFrame;
		private fldCheckboxField DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED;
		private fldCheckboxField DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE;
		private fldCheckboxField DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE;
		private fldFrame _dmrStatusUpdateTargetFrame;
		private fldTextField DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST;
		private fldComboField DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION;
		private fldFrame _dmrListsFrame;
		private fldIdTrackerField DSDBM_NETWORK_STATUSID_SET_ID;
		private fldIdTrackerField DSDBM_NETWORK_TALKGROUP_SET_ID;
		private fldIdTrackerField DSDBM_NETWORK_CALLID_SET_ID;
	}
}
