/*
 * Builds a preferences panel of three tab pages, each holding framed checkbox, combo and text
 * fields. InitializeComponent creates every field, places it in its frame, and sets an ID string
 * that differs from the field name in several cases. Text, size and position come from the
 * control's resource file. Apart from construction and disposal, the class contains no logic.
 * Defining this symbol keeps the SuppressMessage attribute on InitializeComponent, since that
 * attribute is compiled in only when it is defined.
 */
#define CODE_ANALYSIS

using System.Windows.Forms;
using Garteno.DataSchema;
using System.IO.Ports;
using System.Diagnostics;
using System.Drawing;
using System.Security.AccessControl;
using System.Timers;
using Types;
using XpaCore;
using log4net;
using Newtonsoft.Json;
using System.Runtime.Remoting.Contexts;

namespace UI
{
	internal class usrctlMPTUIPreferencesTriMode : XPAUserControlBase
	{
		/// <summary>
		/// Disposed by Dispose only when it is non-null; InitializeComponent never assigns it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.TabControl TabControl1;
		internal System.Windows.Forms.TabPage TabPage2;
		internal System.Windows.Forms.TabPage TabPage1;
		private fldFrame FldFrame2;
		/// <summary>
		/// Field names with the "chk" prefix drop it in their ID, so code that looks fields up by
		/// ID must use the unprefixed key.
		/// </summary>
		private fldCheckboxField chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE;
		private fldCheckboxField chkDSDBM_MPT_SCANNING_ICON_DISPLAY;
		private fldFrame fraDisplay;
		internal fldCheckboxField DSDBM_MPT_USE_ZONE_WORKGROUP_UI;
		private fldCheckboxField DSDBM_MPT_PTT_LAST_INCOMING_CALL;
		private fldCheckboxField DSDBM_MPT_PTT_LAST_DIALLED_CALL;
		private fldCheckboxField chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL;
		private fldCheckboxField DSDBM_MPT_CHANNEL_DISPLAY;
		/// <summary>
		/// Its ID is DSDBM_MPT_IDLE_DISPLAY, not the field name, and its label width factor is 0.43
		/// against 0.65 for the rest of the first tab.
		/// </summary>
		private fldComboField fldMPTIdleDisplaySetup;
		private fldFrame fldFrame1;
		private fldCheckboxField DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION;
		internal fldFrame FldFrame3;
		internal fldTextField DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING;
		internal fldTextField DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING;
		internal fldFrame FldFrame5;
		internal fldFrame FldFrame4;
		internal fldTextField DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE;
		internal fldTextField DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL;
		internal fldTextField DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL;
		internal fldFrame FldFrame8;
		internal fldTextField DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL;
		internal fldTextField DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL;
		internal fldFrame FldFrame7;
		internal fldTextField DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL;
		/// <summary>
		/// Both generic-named fields here carry workgroup menu label IDs; go by ID, not name.
		/// </summary>
		internal fldTextField FldTextField22;
		internal fldTextField FldTextField14;
		internal System.Windows.Forms.TabPage TabPage3;
		internal fldFrame FldFrame9;
		/// <summary>
		/// These numbered text fields on the third tab carry zone label and info string IDs.
		/// </summary>
		internal fldTextField FldTextField1;
		internal fldTextField FldTextField3;
		internal fldFrame FldFrame10;
		internal fldTextField FldTextField6;
		internal fldFrame FldFrame11;
		internal fldTextField FldTextField7;
		internal fldTextField FldTextField8;
		internal fldFrame FldFrame12;
		internal fldTextField FldTextField11;
		internal fldFrame FldFrame13;
		internal fldTextField FldTextField12;
		internal fldTextField FldTextField13;
		internal fldTextField FldTextField15;
		internal fldFrame FldFrame14;
		internal fldTextField FldTextField18;
		internal fldTextField FldTextField19;
		internal fldTextField FldTextField20;
		internal fldTextField FldTextField21;
		private fldFrame fraAudio;
		private fldCheckboxField chkDSDBM_MPT_EXTENDED_ALC_ENABLED;
		internal fldTextField DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME;
		internal fldTextField DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME;
		private fldComboField DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL;
		private fldCheckboxField DSDBM_MPT_ALWAYS_DISPLAY_FULL_NUMBERS;
		internal fldTextField DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT;
		internal fldCheckboxField DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS;
		private fldCheckboxField DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP;

		[System.Diagnostics.DebuggerNonUserCode]
		public usrctlMPTUIPreferencesTriMode()
		{
			// All child fields exist and have resources applied before the constructor returns.
			InitializeComponent();
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// When called from a finalizer, disposing is false, so only base cleanup runs.
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				// Placed in finally so the base control is disposed even if disposing the
				// container throws.
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Layout is suspended on every container before children are added and resumed in the same
		/// order afterwards, to avoid repeated relayout while resources set sizes.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMPTUIPreferencesTriMode));
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.TabPage1 = new System.Windows.Forms.TabPage();
			this.fraAudio = new fldFrame();
			this.chkDSDBM_MPT_EXTENDED_ALC_ENABLED = new fldCheckboxField();
			this.FldFrame2 = new fldFrame();
			this.chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE = new fldCheckboxField();
			this.chkDSDBM_MPT_SCANNING_ICON_DISPLAY = new fldCheckboxField();
			this.fraDisplay = new fldFrame();
			this.DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP = new fldCheckboxField();
			this.DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS = new fldCheckboxField();
			this.DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT = new fldTextField();
			this.DSDBM_MPT_ALWAYS_DISPLAY_FULL_NUMBERS = new fldCheckboxField();
			this.DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL = new fldComboField();
			this.DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME = new fldTextField();
			this.DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME = new fldTextField();
			this.DSDBM_MPT_USE_ZONE_WORKGROUP_UI = new fldCheckboxField();
			this.DSDBM_MPT_PTT_LAST_INCOMING_CALL = new fldCheckboxField();
			this.DSDBM_MPT_PTT_LAST_DIALLED_CALL = new fldCheckboxField();
			this.chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL = new fldCheckboxField();
			this.DSDBM_MPT_CHANNEL_DISPLAY = new fldCheckboxField();
			this.fldMPTIdleDisplaySetup = new fldComboField();
			this.fldFrame1 = new fldFrame();
			this.DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION = new fldCheckboxField();
			this.TabPage2 = new System.Windows.Forms.TabPage();
			this.FldFrame8 = new fldFrame();
			this.DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL = new fldTextField();
			this.DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL = new fldTextField();
			this.FldFrame7 = new fldFrame();
			this.DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL = new fldTextField();
			this.FldFrame5 = new fldFrame();
			this.FldTextField22 = new fldTextField();
			this.FldTextField14 = new fldTextField();
			this.DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL = new fldTextField();
			this.DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL = new fldTextField();
			this.FldFrame4 = new fldFrame();
			this.DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE = new fldTextField();
			this.FldFrame3 = new fldFrame();
			this.DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING = new fldTextField();
			this.DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING = new fldTextField();
			this.TabPage3 = new System.Windows.Forms.TabPage();
			this.FldFrame9 = new fldFrame();
			this.FldTextField1 = new fldTextField();
			this.FldTextField3 = new fldTextField();
			this.FldFrame10 = new fldFrame();
			this.FldTextField6 = new fldTextField();
			this.FldFrame11 = new fldFrame();
			this.FldTextField7 = new fldTextField();
			this.FldTextField8 = new fldTextField();
			this.FldFrame12 = new fldFrame();
			this.FldTextField11 = new fldTextField();
			this.FldFrame13 = new fldFrame();
			this.FldTextField12 = new fldTextField();
			this.FldTextField13 = new fldTextField();
			this.FldTextField15 = new fldTextField();
			this.FldFrame14 = new fldFrame();
			this.FldTextField18 = new fldTextField();
			this.FldTextField19 = new fldTextField();
			this.FldTextField20 = new fldTextField();
			this.FldTextField21 = new fldTextField();
			this.TabControl1.SuspendLayout();
			this.TabPage1.SuspendLayout();
			this.fraAudio.SuspendLayout();
			this.FldFrame2.SuspendLayout();
			this.fraDisplay.SuspendLayout();
			this.fldFrame1.SuspendLayout();
			this.TabPage2.SuspendLayout();
			this.FldFrame8.SuspendLayout();
			this.FldFrame7.SuspendLayout();
			this.FldFrame5.SuspendLayout();
			this.FldFrame4.SuspendLayout();
			this.FldFrame3.SuspendLayout();
			this.TabPage3.SuspendLayout();
			this.FldFrame9.SuspendLayout();
			this.FldFrame10.SuspendLayout();
			this.FldFrame11.SuspendLayout();
			this.FldFrame12.SuspendLayout();
			this.FldFrame13.SuspendLayout();
			this.FldFrame14.SuspendLayout();
			this.SuspendLayout();
			// 
			// TabControl1
			// 
			resources.ApplyResources(this.TabControl1, "TabControl1");
			this.TabControl1.Controls.Add(this.TabPage1);
			this.TabControl1.Controls.Add(this.TabPage2);
			this.TabControl1.Controls.Add(this.TabPage3);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			// 
			// TabPage1
			// 
			this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage1.Controls.Add(this.fraAudio);
			this.TabPage1.Controls.Add(this.FldFrame2);
			this.TabPage1.Controls.Add(this.fraDisplay);
			this.TabPage1.Controls.Add(this.fldFrame1);
			resources.ApplyResources(this.TabPage1, "TabPage1");
			this.TabPage1.Name = "TabPage1";
			// 
			// fraAudio
			// 
			this.fraAudio.Controls.Add(this.chkDSDBM_MPT_EXTENDED_ALC_ENABLED);
			resources.ApplyResources(this.fraAudio, "fraAudio");
			this.fraAudio.Name = "fraAudio";
			this.fraAudio.TabStop = false;
			// 
			// chkDSDBM_MPT_EXTENDED_ALC_ENABLED
			// 
			this.chkDSDBM_MPT_EXTENDED_ALC_ENABLED.AllowDrop = true;
			this.chkDSDBM_MPT_EXTENDED_ALC_ENABLED.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.chkDSDBM_MPT_EXTENDED_ALC_ENABLED, "chkDSDBM_MPT_EXTENDED_ALC_ENABLED");
			this.chkDSDBM_MPT_EXTENDED_ALC_ENABLED.ID = "DSDBM_MPT_EXTENDED_ALC_ENABLED";
			this.chkDSDBM_MPT_EXTENDED_ALC_ENABLED.LabelWidthFactor = 0.65;
			this.chkDSDBM_MPT_EXTENDED_ALC_ENABLED.Name = "chkDSDBM_MPT_EXTENDED_ALC_ENABLED";
			this.chkDSDBM_MPT_EXTENDED_ALC_ENABLED.NavigatorStream = 0;
			this.chkDSDBM_MPT_EXTENDED_ALC_ENABLED.Value = 0;
			// 
			// FldFrame2
			// 
			this.FldFrame2.Controls.Add(this.chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE);
			this.FldFrame2.Controls.Add(this.chkDSDBM_MPT_SCANNING_ICON_DISPLAY);
			resources.ApplyResources(this.FldFrame2, "FldFrame2");
			this.FldFrame2.Name = "FldFrame2";
			this.FldFrame2.TabStop = false;
			// 
			// chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE
			// 
			this.chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE.AllowDrop = true;
			this.chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE, "chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE");
			this.chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE.ID = "DSDBM_TRUNKED_DEFAULT_SCANNING_STATE";
			this.chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE.LabelWidthFactor = 0.65;
			this.chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE.Name = "chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE";
			this.chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE.NavigatorStream = 0;
			this.chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE.Value = 0;
			// 
			// chkDSDBM_MPT_SCANNING_ICON_DISPLAY
			// 
			this.chkDSDBM_MPT_SCANNING_ICON_DISPLAY.AllowDrop = true;
			this.chkDSDBM_MPT_SCANNING_ICON_DISPLAY.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.chkDSDBM_MPT_SCANNING_ICON_DISPLAY, "chkDSDBM_MPT_SCANNING_ICON_DISPLAY");
			this.chkDSDBM_MPT_SCANNING_ICON_DISPLAY.ID = "DSDBM_MPT_SCANNING_ICON_DISPLAY";
			this.chkDSDBM_MPT_SCANNING_ICON_DISPLAY.LabelWidthFactor = 0.65;
			this.chkDSDBM_MPT_SCANNING_ICON_DISPLAY.Name = "chkDSDBM_MPT_SCANNING_ICON_DISPLAY";
			this.chkDSDBM_MPT_SCANNING_ICON_DISPLAY.NavigatorStream = 0;
			this.chkDSDBM_MPT_SCANNING_ICON_DISPLAY.Value = 0;
			// 
			// fraDisplay
			// 
			this.fraDisplay.Controls.Add(this.DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP);
			this.fraDisplay.Controls.Add(this.DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS);
			this.fraDisplay.Controls.Add(this.DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT);
			this.fraDisplay.Controls.Add(this.DSDBM_MPT_ALWAYS_DISPLAY_FULL_NUMBERS);
			this.fraDisplay.Controls.Add(this.DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL);
			this.fraDisplay.Controls.Add(this.DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME);
			this.fraDisplay.Controls.Add(this.DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME);
			this.fraDisplay.Controls.Add(this.DSDBM_MPT_USE_ZONE_WORKGROUP_UI);
			this.fraDisplay.Controls.Add(this.DSDBM_MPT_PTT_LAST_INCOMING_CALL);
			this.fraDisplay.Controls.Add(this.DSDBM_MPT_PTT_LAST_DIALLED_CALL);
			this.fraDisplay.Controls.Add(this.chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL);
			this.fraDisplay.Controls.Add(this.DSDBM_MPT_CHANNEL_DISPLAY);
			this.fraDisplay.Controls.Add(this.fldMPTIdleDisplaySetup);
			resources.ApplyResources(this.fraDisplay, "fraDisplay");
			this.fraDisplay.Name = "fraDisplay";
			this.fraDisplay.TabStop = false;
			// 
			// DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP
			// 
			this.DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP.AllowDrop = true;
			this.DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP, "DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP");
			this.DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP.ID = "DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP";
			this.DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP.LabelWidthFactor = 0.65;
			this.DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP.Name = "DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP";
			this.DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP.NavigatorStream = 0;
			this.DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP.Value = 0;
			// 
			// DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS
			// 
			this.DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS.ID = "DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS";
			this.DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS.LabelWidthFactor = 0.65;
			resources.ApplyResources(this.DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS, "DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS");
			this.DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS.Name = "DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS";
			this.DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS.NavigatorStream = 0;
			this.DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS.Value = 0;
			// 
			// DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT
			// 
			this.DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT.ID = "DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT";
			this.DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT.LabelWidthFactor = 0.65;
			resources.ApplyResources(this.DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT, "DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT");
			this.DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT.Name = "DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT";
			this.DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT.NavigatorStream = 0;
			this.DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT.ReadOnly = false;
			// 
			// DSDBM_MPT_ALWAYS_DISPLAY_FULL_NUMBERS
			// 
			this.DSDBM_MPT_ALWAYS_DISPLAY_FULL_NUMBERS.AllowDrop = true;
			this.DSDBM_MPT_ALWAYS_DISPLAY_FULL_NUMBERS.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_ALWAYS_DISPLAY_FULL_NUMBERS, "DSDBM_MPT_ALWAYS_DISPLAY_FULL_NUMBERS");
			this.DSDBM_MPT_ALWAYS_DISPLAY_FULL_NUMBERS.ID = "DSDBM_MPT_ALWAYS_DISPLAY_FULL_NUMBERS";
			this.DSDBM_MPT_ALWAYS_DISPLAY_FULL_NUMBERS.LabelWidthFactor = 0.65;
			this.DSDBM_MPT_ALWAYS_DISPLAY_FULL_NUMBERS.Name = "DSDBM_MPT_ALWAYS_DISPLAY_FULL_NUMBERS";
			this.DSDBM_MPT_ALWAYS_DISPLAY_FULL_NUMBERS.NavigatorStream = 0;
			this.DSDBM_MPT_ALWAYS_DISPLAY_FULL_NUMBERS.Value = 0;
			// 
			// DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL
			// 
			this.DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL.AllowDrop = true;
			this.DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL, "DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL");
			this.DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL.ID = "DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL";
			this.DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL.LabelWidthFactor = 0.65;
			this.DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL.Name = "DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL";
			this.DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL.NavigatorStream = 0;
			// 
			// DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME
			// 
			this.DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME.ID = "DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME";
			this.DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME.LabelWidthFactor = 0.65;
			resources.ApplyResources(this.DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME, "DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME");
			this.DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME.Name = "DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME";
			this.DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME.NavigatorStream = 0;
			this.DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME.ReadOnly = false;
			// 
			// DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME
			// 
			this.DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME.ID = "DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME";
			this.DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME.LabelWidthFactor = 0.65;
			resources.ApplyResources(this.DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME, "DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME");
			this.DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME.Name = "DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME";
			this.DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME.NavigatorStream = 0;
			this.DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME.ReadOnly = false;
			// 
			// DSDBM_MPT_USE_ZONE_WORKGROUP_UI
			// 
			this.DSDBM_MPT_USE_ZONE_WORKGROUP_UI.ID = "DSDBM_MPT_USE_ZONE_WORKGROUP_UI";
			this.DSDBM_MPT_USE_ZONE_WORKGROUP_UI.LabelWidthFactor = 0.65;
			resources.ApplyResources(this.DSDBM_MPT_USE_ZONE_WORKGROUP_UI, "DSDBM_MPT_USE_ZONE_WORKGROUP_UI");
			this.DSDBM_MPT_USE_ZONE_WORKGROUP_UI.Name = "DSDBM_MPT_USE_ZONE_WORKGROUP_UI";
			this.DSDBM_MPT_USE_ZONE_WORKGROUP_UI.NavigatorStream = 0;
			this.DSDBM_MPT_USE_ZONE_WORKGROUP_UI.Value = 0;
			// 
			// DSDBM_MPT_PTT_LAST_INCOMING_CALL
			// 
			this.DSDBM_MPT_PTT_LAST_INCOMING_CALL.AllowDrop = true;
			this.DSDBM_MPT_PTT_LAST_INCOMING_CALL.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.DSDBM_MPT_PTT_LAST_INCOMING_CALL, "DSDBM_MPT_PTT_LAST_INCOMING_CALL");
			this.DSDBM_MPT_PTT_LAST_INCOMING_CALL.ID = "DSDBM_MPT_PTT_LAST_INCOMING_CALL";
			this.DSDBM_MPT_PTT_LAST_INCOMING_CALL.LabelWidthFactor = 0.65;
			this.DSDBM_MPT_PTT_LAST_INCOMING_CALL.Name = "DSDBM_MPT_PTT_LAST_INCOMING_CALL";
			this.DSDBM_MPT_PTT_LAST_INCOMING_CALL.NavigatorStream = 0;
			this.DSDBM_MPT_PTT_LAST_INCOMING_CALL.Value = 0;
			// 
			// DSDBM_MPT_PTT_LAST_DIALLED_CALL
			// 
			this.DSDBM_MPT_PTT_LAST_DIALLED_CALL.AllowDrop = true;
			this.DSDBM_MPT_PTT_LAST_DIALLED_CALL.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_PTT_LAST_DIALLED_CALL, "DSDBM_MPT_PTT_LAST_DIALLED_CALL");
			this.DSDBM_MPT_PTT_LAST_DIALLED_CALL.ID = "DSDBM_MPT_PTT_LAST_DIALLED_CALL";
			this.DSDBM_MPT_PTT_LAST_DIALLED_CALL.LabelWidthFactor = 0.65;
			this.DSDBM_MPT_PTT_LAST_DIALLED_CALL.Name = "DSDBM_MPT_PTT_LAST_DIALLED_CALL";
			this.DSDBM_MPT_PTT_LAST_DIALLED_CALL.NavigatorStream = 0;
			this.DSDBM_MPT_PTT_LAST_DIALLED_CALL.Value = 0;
			// 
			// chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL
			// 
			this.chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL.AllowDrop = true;
			this.chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL, "chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL");
			this.chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL.ID = "DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL";
			this.chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL.LabelWidthFactor = 0.65;
			this.chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL.Name = "chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL";
			this.chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL.NavigatorStream = 0;
			this.chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL.Value = 0;
			// 
			// DSDBM_MPT_CHANNEL_DISPLAY
			// 
			this.DSDBM_MPT_CHANNEL_DISPLAY.AllowDrop = true;
			this.DSDBM_MPT_CHANNEL_DISPLAY.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_CHANNEL_DISPLAY, "DSDBM_MPT_CHANNEL_DISPLAY");
			this.DSDBM_MPT_CHANNEL_DISPLAY.ID = "DSDBM_MPT_CHANNEL_DISPLAY";
			this.DSDBM_MPT_CHANNEL_DISPLAY.LabelWidthFactor = 0.65;
			this.DSDBM_MPT_CHANNEL_DISPLAY.Name = "DSDBM_MPT_CHANNEL_DISPLAY";
			this.DSDBM_MPT_CHANNEL_DISPLAY.NavigatorStream = 0;
			this.DSDBM_MPT_CHANNEL_DISPLAY.Value = 0;
			// 
			// fldMPTIdleDisplaySetup
			// 
			this.fldMPTIdleDisplaySetup.AllowDrop = true;
			this.fldMPTIdleDisplaySetup.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldMPTIdleDisplaySetup, "fldMPTIdleDisplaySetup");
			this.fldMPTIdleDisplaySetup.ID = "DSDBM_MPT_IDLE_DISPLAY";
			this.fldMPTIdleDisplaySetup.LabelWidthFactor = 0.43;
			this.fldMPTIdleDisplaySetup.Name = "fldMPTIdleDisplaySetup";
			this.fldMPTIdleDisplaySetup.NavigatorStream = 0;
			// 
			// fldFrame1
			// 
			this.fldFrame1.Controls.Add(this.DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION);
			resources.ApplyResources(this.fldFrame1, "fldFrame1");
			this.fldFrame1.Name = "fldFrame1";
			this.fldFrame1.TabStop = false;
			// 
			// DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION
			// 
			this.DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION.AllowDrop = true;
			this.DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION, "DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION");
			this.DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION.ID = "DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION";
			this.DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION.LabelWidthFactor = 0.65;
			this.DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION.Name = "DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION";
			this.DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION.NavigatorStream = 0;
			this.DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION.Value = 0;
			// 
			// TabPage2
			// 
			this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage2.Controls.Add(this.FldFrame8);
			this.TabPage2.Controls.Add(this.FldFrame7);
			this.TabPage2.Controls.Add(this.FldFrame5);
			this.TabPage2.Controls.Add(this.FldFrame4);
			this.TabPage2.Controls.Add(this.FldFrame3);
			resources.ApplyResources(this.TabPage2, "TabPage2");
			this.TabPage2.Name = "TabPage2";
			// 
			// FldFrame8
			// 
			this.FldFrame8.Controls.Add(this.DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL);
			this.FldFrame8.Controls.Add(this.DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL);
			resources.ApplyResources(this.FldFrame8, "FldFrame8");
			this.FldFrame8.Name = "FldFrame8";
			this.FldFrame8.TabStop = false;
			// 
			// DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL
			// 
			this.DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL.ID = "DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL";
			this.DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL.LabelWidthFactor = 0.5;
			resources.ApplyResources(this.DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL, "DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL");
			this.DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL.Name = "DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL";
			this.DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL.NavigatorStream = 0;
			this.DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL.ReadOnly = false;
			// 
			// DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL
			// 
			this.DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL.ID = "DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL";
			this.DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL.LabelWidthFactor = 0.5;
			resources.ApplyResources(this.DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL, "DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL");
			this.DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL.Name = "DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL";
			this.DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL.NavigatorStream = 0;
			this.DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL.ReadOnly = false;
			// 
			// FldFrame7
			// 
			this.FldFrame7.Controls.Add(this.DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL);
			resources.ApplyResources(this.FldFrame7, "FldFrame7");
			this.FldFrame7.Name = "FldFrame7";
			this.FldFrame7.TabStop = false;
			// 
			// DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL
			// 
			this.DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL.ID = "DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL";
			this.DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL.LabelWidthFactor = 0.5;
			resources.ApplyResources(this.DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL, "DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL");
			this.DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL.Name = "DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL";
			this.DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL.NavigatorStream = 0;
			this.DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL.ReadOnly = false;
			// 
			// FldFrame5
			// 
			this.FldFrame5.Controls.Add(this.FldTextField22);
			this.FldFrame5.Controls.Add(this.FldTextField14);
			this.FldFrame5.Controls.Add(this.DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL);
			this.FldFrame5.Controls.Add(this.DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL);
			resources.ApplyResources(this.FldFrame5, "FldFrame5");
			this.FldFrame5.Name = "FldFrame5";
			this.FldFrame5.TabStop = false;
			// 
			// FldTextField22
			// 
			resources.ApplyResources(this.FldTextField22, "FldTextField22");
			this.FldTextField22.ID = "DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_MY_WORKGROUPS";
			this.FldTextField22.LabelWidthFactor = 0.5;
			this.FldTextField22.Name = "FldTextField22";
			this.FldTextField22.NavigatorStream = 0;
			this.FldTextField22.ReadOnly = false;
			// 
			// FldTextField14
			// 
			resources.ApplyResources(this.FldTextField14, "FldTextField14");
			this.FldTextField14.ID = "DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_WORKGROUP_SETUP";
			this.FldTextField14.LabelWidthFactor = 0.5;
			this.FldTextField14.Name = "FldTextField14";
			this.FldTextField14.NavigatorStream = 0;
			this.FldTextField14.ReadOnly = false;
			// 
			// DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL
			// 
			resources.ApplyResources(this.DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL, "DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL");
			this.DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL.ID = "DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL";
			this.DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL.LabelWidthFactor = 0.5;
			this.DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL.Name = "DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL";
			this.DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL.NavigatorStream = 0;
			this.DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL.ReadOnly = false;
			// 
			// DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL
			// 
			resources.ApplyResources(this.DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL, "DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL");
			this.DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL.ID = "DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL";
			this.DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL.LabelWidthFactor = 0.5;
			this.DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL.Name = "DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL";
			this.DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL.NavigatorStream = 0;
			this.DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL.ReadOnly = false;
			// 
			// FldFrame4
			// 
			this.FldFrame4.Controls.Add(this.DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE);
			resources.ApplyResources(this.FldFrame4, "FldFrame4");
			this.FldFrame4.Name = "FldFrame4";
			this.FldFrame4.TabStop = false;
			// 
			// DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE
			// 
			resources.ApplyResources(this.DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE, "DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE");
			this.DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE.ID = "DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE";
			this.DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE.LabelWidthFactor = 0.5;
			this.DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE.Name = "DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE";
			this.DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE.NavigatorStream = 0;
			this.DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE.ReadOnly = false;
			// 
			// FldFrame3
			// 
			this.FldFrame3.Controls.Add(this.DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING);
			this.FldFrame3.Controls.Add(this.DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING);
			resources.ApplyResources(this.FldFrame3, "FldFrame3");
			this.FldFrame3.Name = "FldFrame3";
			this.FldFrame3.TabStop = false;
			// 
			// DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING
			// 
			resources.ApplyResources(this.DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING, "DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING");
			this.DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING.ID = "DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING";
			this.DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING.LabelWidthFactor = 0.5;
			this.DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING.Name = "DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING";
			this.DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING.NavigatorStream = 0;
			this.DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING.ReadOnly = false;
			// 
			// DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING
			// 
			resources.ApplyResources(this.DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING, "DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING");
			this.DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING.ID = "DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING";
			this.DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING.LabelWidthFactor = 0.5;
			this.DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING.Name = "DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING";
			this.DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING.NavigatorStream = 0;
			this.DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING.ReadOnly = false;
			// 
			// TabPage3
			// 
			this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage3.Controls.Add(this.FldFrame9);
			this.TabPage3.Controls.Add(this.FldFrame10);
			this.TabPage3.Controls.Add(this.FldFrame11);
			this.TabPage3.Controls.Add(this.FldFrame12);
			this.TabPage3.Controls.Add(this.FldFrame13);
			this.TabPage3.Controls.Add(this.FldFrame14);
			resources.ApplyResources(this.TabPage3, "TabPage3");
			this.TabPage3.Name = "TabPage3";
			// 
			// FldFrame9
			// 
			this.FldFrame9.Controls.Add(this.FldTextField1);
			this.FldFrame9.Controls.Add(this.FldTextField3);
			resources.ApplyResources(this.FldFrame9, "FldFrame9");
			this.FldFrame9.Name = "FldFrame9";
			this.FldFrame9.TabStop = false;
			// 
			// FldTextField1
			// 
			this.FldTextField1.ID = "DSDBM_CUSTOM_SCROLL_ZONE_MENU_LABEL";
			this.FldTextField1.LabelWidthFactor = 0.5;
			resources.ApplyResources(this.FldTextField1, "FldTextField1");
			this.FldTextField1.Name = "FldTextField1";
			this.FldTextField1.NavigatorStream = 0;
			this.FldTextField1.ReadOnly = false;
			// 
			// FldTextField3
			// 
			this.FldTextField3.ID = "DSDBM_CUSTOM_SCROLL_ZONE_LABEL";
			this.FldTextField3.LabelWidthFactor = 0.5;
			resources.ApplyResources(this.FldTextField3, "FldTextField3");
			this.FldTextField3.Name = "FldTextField3";
			this.FldTextField3.NavigatorStream = 0;
			this.FldTextField3.ReadOnly = false;
			// 
			// FldFrame10
			// 
			this.FldFrame10.Controls.Add(this.FldTextField6);
			resources.ApplyResources(this.FldFrame10, "FldFrame10");
			this.FldFrame10.Name = "FldFrame10";
			this.FldFrame10.TabStop = false;
			// 
			// FldTextField6
			// 
			this.FldTextField6.ID = "DSDBM_CUSTOM_TRUNKED_ZONES_SOFT_KEY_LABEL";
			this.FldTextField6.LabelWidthFactor = 0.5;
			resources.ApplyResources(this.FldTextField6, "FldTextField6");
			this.FldTextField6.Name = "FldTextField6";
			this.FldTextField6.NavigatorStream = 0;
			this.FldTextField6.ReadOnly = false;
			// 
			// FldFrame11
			// 
			this.FldFrame11.Controls.Add(this.FldTextField7);
			this.FldFrame11.Controls.Add(this.FldTextField8);
			resources.ApplyResources(this.FldFrame11, "FldFrame11");
			this.FldFrame11.Name = "FldFrame11";
			this.FldFrame11.TabStop = false;
			// 
			// FldTextField7
			// 
			resources.ApplyResources(this.FldTextField7, "FldTextField7");
			this.FldTextField7.ID = "DSDBM_CUSTOM_INCREMENT_ZONE_KEY_LABEL";
			this.FldTextField7.LabelWidthFactor = 0.5;
			this.FldTextField7.Name = "FldTextField7";
			this.FldTextField7.NavigatorStream = 0;
			this.FldTextField7.ReadOnly = false;
			// 
			// FldTextField8
			// 
			resources.ApplyResources(this.FldTextField8, "FldTextField8");
			this.FldTextField8.ID = "DSDBM_CUSTOM_DECREMENT_ZONE_KEY_LABEL";
			this.FldTextField8.LabelWidthFactor = 0.5;
			this.FldTextField8.Name = "FldTextField8";
			this.FldTextField8.NavigatorStream = 0;
			this.FldTextField8.ReadOnly = false;
			// 
			// FldFrame12
			// 
			this.FldFrame12.Controls.Add(this.FldTextField11);
			resources.ApplyResources(this.FldFrame12, "FldFrame12");
			this.FldFrame12.Name = "FldFrame12";
			this.FldFrame12.TabStop = false;
			// 
			// FldTextField11
			// 
			resources.ApplyResources(this.FldTextField11, "FldTextField11");
			this.FldTextField11.ID = "DSDBM_CUSTOM_SET_ZONE_MENU_LABEL";
			this.FldTextField11.LabelWidthFactor = 0.5;
			this.FldTextField11.Name = "FldTextField11";
			this.FldTextField11.NavigatorStream = 0;
			this.FldTextField11.ReadOnly = false;
			// 
			// FldFrame13
			// 
			this.FldFrame13.Controls.Add(this.FldTextField12);
			this.FldFrame13.Controls.Add(this.FldTextField13);
			this.FldFrame13.Controls.Add(this.FldTextField15);
			resources.ApplyResources(this.FldFrame13, "FldFrame13");
			this.FldFrame13.Name = "FldFrame13";
			this.FldFrame13.TabStop = false;
			// 
			// FldTextField12
			// 
			resources.ApplyResources(this.FldTextField12, "FldTextField12");
			this.FldTextField12.ID = "DSDBM_CUSTOM_HOME_ZONE_TYPE_MENU_TITLE";
			this.FldTextField12.LabelWidthFactor = 0.5;
			this.FldTextField12.Name = "FldTextField12";
			this.FldTextField12.NavigatorStream = 0;
			this.FldTextField12.ReadOnly = false;
			// 
			// FldTextField13
			// 
			resources.ApplyResources(this.FldTextField13, "FldTextField13");
			this.FldTextField13.ID = "DSDBM_CUSTOM_ZONE_TYPE_MENU_TITLE";
			this.FldTextField13.LabelWidthFactor = 0.5;
			this.FldTextField13.Name = "FldTextField13";
			this.FldTextField13.NavigatorStream = 0;
			this.FldTextField13.ReadOnly = false;
			// 
			// FldTextField15
			// 
			resources.ApplyResources(this.FldTextField15, "FldTextField15");
			this.FldTextField15.ID = "DSDBM_CUSTOM_ZONES_MENU_TITLE";
			this.FldTextField15.LabelWidthFactor = 0.5;
			this.FldTextField15.Name = "FldTextField15";
			this.FldTextField15.NavigatorStream = 0;
			this.FldTextField15.ReadOnly = false;
			// 
			// FldFrame14
			// 
			this.FldFrame14.Controls.Add(this.FldTextField18);
			this.FldFrame14.Controls.Add(this.FldTextField19);
			this.FldFrame14.Controls.Add(this.FldTextField20);
			this.FldFrame14.Controls.Add(this.FldTextField21);
			resources.ApplyResources(this.FldFrame14, "FldFrame14");
			this.FldFrame14.Name = "FldFrame14";
			this.FldFrame14.TabStop = false;
			// 
			// FldTextField18
			// 
			resources.ApplyResources(this.FldTextField18, "FldTextField18");
			this.FldTextField18.ID = "DSDBM_CUSTOM_NOT_IN_CURRENT_ZONE_INFO_STRING";
			this.FldTextField18.LabelWidthFactor = 0.5;
			this.FldTextField18.Name = "FldTextField18";
			this.FldTextField18.NavigatorStream = 0;
			this.FldTextField18.ReadOnly = false;
			// 
			// FldTextField19
			// 
			resources.ApplyResources(this.FldTextField19, "FldTextField19");
			this.FldTextField19.ID = "DSDBM_CUSTOM_IN_CURRENT_ZONE_INFO_STRING";
			this.FldTextField19.LabelWidthFactor = 0.5;
			this.FldTextField19.Name = "FldTextField19";
			this.FldTextField19.NavigatorStream = 0;
			this.FldTextField19.ReadOnly = false;
			// 
			// FldTextField20
			// 
			resources.ApplyResources(this.FldTextField20, "FldTextField20");
			this.FldTextField20.ID = "DSDBM_CUSTOM_NEW_ZONE_WORKGROUP_SELECTED_INFO_STRING";
			this.FldTextField20.LabelWidthFactor = 0.5;
			this.FldTextField20.Name = "FldTextField20";
			this.FldTextField20.NavigatorStream = 0;
			this.FldTextField20.ReadOnly = false;
			// 
			// FldTextField21
			// 
			resources.ApplyResources(this.FldTextField21, "FldTextField21");
			this.FldTextField21.ID = "DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL";
			this.FldTextField21.LabelWidthFactor = 0.5;
			this.FldTextField21.Name = "FldTextField21";
			this.FldTextField21.NavigatorStream = 0;
			this.FldTextField21.ReadOnly = false;
			// 
			// usrctlMPTUIPreferencesTriMode
			// 
			this.Controls.Add(this.TabControl1);
			this.Name = "usrctlMPTUIPreferencesTriMode";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.TabControl1, 0);
			this.TabControl1.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			this.fraAudio.ResumeLayout(false);
			this.FldFrame2.ResumeLayout(false);
			this.fraDisplay.ResumeLayout(false);
			this.fldFrame1.ResumeLayout(false);
			this.TabPage2.ResumeLayout(false);
			this.FldFrame8.ResumeLayout(false);
			this.FldFrame7.ResumeLayout(false);
			this.FldFrame5.ResumeLayout(false);
			this.FldFrame4.ResumeLayout(false);
			this.FldFrame3.ResumeLayout(false);
			this.TabPage3.ResumeLayout(false);
			this.FldFrame9.ResumeLayout(false);
			this.FldFrame10.ResumeLayout(false);
			this.FldFrame11.ResumeLayout(false);
			this.FldFrame12.ResumeLayout(false);
			this.FldFrame13.ResumeLayout(false);
			this.FldFrame14.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
