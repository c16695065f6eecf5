using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace UI
{
	internal class usrctlMPTUIPreferencesDmr : XPAUserControlBase
	{
		private System.ComponentModel.IContainer components;
		internal TabControl TabControl1;
		internal TabPage TabPage2;
		internal TabPage TabPage1;
		private fldFrame FldFrame2;
		private fldCheckboxField chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE;
		private fldCheckboxField chkDSDBM_MPT_SCANNING_ICON_DISPLAY;
		private fldFrame fraDisplay;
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
		internal fldTextField FldTextField22;
		internal fldTextField FldTextField14;
		internal TabPage TabPage3;
		internal fldFrame FldFrame9;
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
		internal fldTextField DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME;
		internal fldTextField DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME;
		internal fldCheckboxField DSDBM_MPT_USE_ZONE_WORKGROUP_UI;
		private fldCheckboxField DSDBM_MPT_PTT_LAST_INCOMING_CALL;
		private fldCheckboxField DSDBM_MPT_PTT_LAST_DIALLED_CALL;
		private fldCheckboxField chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL;
		private fldComboField fldMPTIdleDisplaySetup;
		private fldCheckboxField DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL;
		private fldFrame fraAudio;
		private fldCheckboxField DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP;
		internal fldCheckboxField DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS;
		private TabPage _renameCallUI;
		internal fldFrame _lastActiveFrame;
		internal fldTextField DSDBM_CUSTOM_CONFERENCE_TO_LAST_ACTIVE_INFO_STRING;
		internal fldTextField DSDBM_CUSTOM_BROADCAST_TO_LAST_ACTIVE_INFO_STRING;
		internal fldFrame _activeFrame;
		internal fldTextField DSDBM_CUSTOM_CONFERENCE_TO_ACTIVE_INFO_STRING;
		internal fldTextField DSDBM_CUSTOM_BROADCAST_TO_ACTIVE_INFO_STRING;
		private fldFrame _selectionFrame;
		private fldCheckboxField DSDBM_AUTO_REPEAT_SCROLL_ACTION_TRUNKED;
		internal fldTextField DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT;
		private fldFrame _addressBookDisplayFrame;
		private fldCheckboxField DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_TRUNKED;
		private fldCheckboxField DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_TRUNKED;
		private fldFrame _serviceFrame;
		internal fldTextField DSDBM_CUSTOM_LIMITED_SERVICE_INFO_STRING;
		private fldFrame _callUIFrame;
		private fldCheckboxField DSDBM_MPT_DMR_SET_WORKGROUP_USES_CURRENT_ZONE;
		private fldCheckboxField DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL;
		private fldCheckboxField DSDBM_DMR_LIMIT_TALKER_ID_DISPLAY_TO_ALIAS;
		private fldCheckboxField DSDBM_DMR_TALKER_ID_DISPLAY_EXTENSION_ENABLED;
		private fldFrame _diagnosticsFrame;
		private fldCheckboxField DSDBM_MPT_CHANNEL_DISPLAY;
		private fldIdTrackerField DSDBM_MPT_AUDIO_PROFILE_ID;
		
		[DebuggerNonUserCode()]
        public usrctlMPTUIPreferencesDmr()
        {
            InitializeComponent();
        }
        
		// UserControl overrides dispose to clean up the component list.
		
		[DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if ((disposing && (components != null)))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        
		// NOTE: The following procedure is required by the Windows Form Designer
		[DebuggerStepThrough()]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMPTUIPreferencesDmr));
            TabControl1 = new System.Windows.Forms.TabControl();
            TabPage1 = new System.Windows.Forms.TabPage();
            _diagnosticsFrame = new fldFrame();
            DSDBM_MPT_CHANNEL_DISPLAY = new fldCheckboxField();
            _addressBookDisplayFrame = new fldFrame();
            DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_TRUNKED = new fldCheckboxField();
            DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_TRUNKED = new fldCheckboxField();
            _selectionFrame = new fldFrame();
            DSDBM_MPT_DMR_SET_WORKGROUP_USES_CURRENT_ZONE = new fldCheckboxField();
            DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT = new fldTextField();
            DSDBM_AUTO_REPEAT_SCROLL_ACTION_TRUNKED = new fldCheckboxField();
            fraAudio = new fldFrame();
            FldFrame2 = new fldFrame();
            chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE = new fldCheckboxField();
            chkDSDBM_MPT_SCANNING_ICON_DISPLAY = new fldCheckboxField();
            fraDisplay = new fldFrame();
            DSDBM_DMR_LIMIT_TALKER_ID_DISPLAY_TO_ALIAS = new fldCheckboxField();
            DSDBM_DMR_TALKER_ID_DISPLAY_EXTENSION_ENABLED = new fldCheckboxField();
            DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL = new fldCheckboxField();
            DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP = new fldCheckboxField();
            DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS = new fldCheckboxField();
            DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL = new fldCheckboxField();
            DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME = new fldTextField();
            DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME = new fldTextField();
            DSDBM_MPT_USE_ZONE_WORKGROUP_UI = new fldCheckboxField();
            DSDBM_MPT_PTT_LAST_INCOMING_CALL = new fldCheckboxField();
            DSDBM_MPT_PTT_LAST_DIALLED_CALL = new fldCheckboxField();
            chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL = new fldCheckboxField();
            fldMPTIdleDisplaySetup = new fldComboField();
            fldFrame1 = new fldFrame();
            DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION = new fldCheckboxField();
            TabPage2 = new System.Windows.Forms.TabPage();
            FldFrame8 = new fldFrame();
            DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL = new fldTextField();
            DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL = new fldTextField();
            FldFrame7 = new fldFrame();
            DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL = new fldTextField();
            FldFrame5 = new fldFrame();
            FldTextField22 = new fldTextField();
            FldTextField14 = new fldTextField();
            DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL = new fldTextField();
            DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL = new fldTextField();
            FldFrame4 = new fldFrame();
            DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE = new fldTextField();
            FldFrame3 = new fldFrame();
            DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING = new fldTextField();
            DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING = new fldTextField();
            TabPage3 = new System.Windows.Forms.TabPage();
            FldFrame9 = new fldFrame();
            FldTextField1 = new fldTextField();
            FldTextField3 = new fldTextField();
            FldFrame10 = new fldFrame();
            FldTextField6 = new fldTextField();
            FldFrame11 = new fldFrame();
            FldTextField7 = new fldTextField();
            FldTextField8 = new fldTextField();
            FldFrame12 = new fldFrame();
            FldTextField11 = new fldTextField();
            FldFrame13 = new fldFrame();
            FldTextField12 = new fldTextField();
            FldTextField13 = new fldTextField();
            FldTextField15 = new fldTextField();
            FldFrame14 = new fldFrame();
            FldTextField18 = new fldTextField();
            FldTextField19 = new fldTextField();
            FldTextField20 = new fldTextField();
            FldTextField21 = new fldTextField();
            _renameCallUI = new System.Windows.Forms.TabPage();
            _callUIFrame = new fldFrame();
            _activeFrame = new fldFrame();
            DSDBM_CUSTOM_CONFERENCE_TO_ACTIVE_INFO_STRING = new fldTextField();
            DSDBM_CUSTOM_BROADCAST_TO_ACTIVE_INFO_STRING = new fldTextField();
            _lastActiveFrame = new fldFrame();
            DSDBM_CUSTOM_CONFERENCE_TO_LAST_ACTIVE_INFO_STRING = new fldTextField();
            DSDBM_CUSTOM_BROADCAST_TO_LAST_ACTIVE_INFO_STRING = new fldTextField();
            _serviceFrame = new fldFrame();
            DSDBM_CUSTOM_LIMITED_SERVICE_INFO_STRING = new fldTextField();
            DSDBM_MPT_AUDIO_PROFILE_ID = new fldIdTrackerField();
            TabControl1.SuspendLayout();
            TabPage1.SuspendLayout();
            _diagnosticsFrame.SuspendLayout();
            _addressBookDisplayFrame.SuspendLayout();
            _selectionFrame.SuspendLayout();
            fraAudio.SuspendLayout();
            FldFrame2.SuspendLayout();
            fraDisplay.SuspendLayout();
            fldFrame1.SuspendLayout();
            TabPage2.SuspendLayout();
            FldFrame8.SuspendLayout();
            FldFrame7.SuspendLayout();
            FldFrame5.SuspendLayout();
            FldFrame4.SuspendLayout();
            FldFrame3.SuspendLayout();
            TabPage3.SuspendLayout();
            FldFrame9.SuspendLayout();
            FldFrame10.SuspendLayout();
            FldFrame11.SuspendLayout();
            FldFrame12.SuspendLayout();
            FldFrame13.SuspendLayout();
            FldFrame14.SuspendLayout();
            _renameCallUI.SuspendLayout();
            _callUIFrame.SuspendLayout();
            _activeFrame.SuspendLayout();
            _lastActiveFrame.SuspendLayout();
            _serviceFrame.SuspendLayout();
            SuspendLayout();
            // 
            // TabControl1
            // 
            resources.ApplyResources(TabControl1, "TabControl1");
            TabControl1.Controls.Add(TabPage1);
            TabControl1.Controls.Add(TabPage2);
            TabControl1.Controls.Add(TabPage3);
            TabControl1.Controls.Add(_renameCallUI);
            TabControl1.Name = "TabControl1";
            TabControl1.SelectedIndex = 0;
            // 
            // TabPage1
            // 
            TabPage1.BackColor = System.Drawing.SystemColors.Control;
            TabPage1.Controls.Add(_diagnosticsFrame);
            TabPage1.Controls.Add(_addressBookDisplayFrame);
            TabPage1.Controls.Add(_selectionFrame);
            TabPage1.Controls.Add(fraAudio);
            TabPage1.Controls.Add(FldFrame2);
            TabPage1.Controls.Add(fraDisplay);
            TabPage1.Controls.Add(fldFrame1);
            resources.ApplyResources(TabPage1, "TabPage1");
            TabPage1.Name = "TabPage1";
            // 
            // _diagnosticsFrame
            // 
            _diagnosticsFrame.Controls.Add(DSDBM_MPT_CHANNEL_DISPLAY);
            resources.ApplyResources(_diagnosticsFrame, "_diagnosticsFrame");
            _diagnosticsFrame.Name = "_diagnosticsFrame";
            _diagnosticsFrame.TabStop = false;
            // 
            // DSDBM_MPT_CHANNEL_DISPLAY
            // 
            DSDBM_MPT_CHANNEL_DISPLAY.AllowDrop = true;
            DSDBM_MPT_CHANNEL_DISPLAY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_MPT_CHANNEL_DISPLAY, "DSDBM_MPT_CHANNEL_DISPLAY");
            DSDBM_MPT_CHANNEL_DISPLAY.ID = "DSDBM_MPT_CHANNEL_DISPLAY";
            DSDBM_MPT_CHANNEL_DISPLAY.LabelWidthFactor = 0.765;
            DSDBM_MPT_CHANNEL_DISPLAY.Name = "DSDBM_MPT_CHANNEL_DISPLAY";
            DSDBM_MPT_CHANNEL_DISPLAY.Value = 0;
            // 
            // _addressBookDisplayFrame
            // 
            _addressBookDisplayFrame.Controls.Add(DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_TRUNKED);
            _addressBookDisplayFrame.Controls.Add(DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_TRUNKED);
            resources.ApplyResources(_addressBookDisplayFrame, "_addressBookDisplayFrame");
            _addressBookDisplayFrame.Name = "_addressBookDisplayFrame";
            _addressBookDisplayFrame.TabStop = false;
            // 
            // DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_TRUNKED
            // 
            DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_TRUNKED.AllowDrop = true;
            DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_TRUNKED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_TRUNKED, "DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_TRUNKED");
            DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_TRUNKED.ID = "DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_TRUNKED";
            DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_TRUNKED.LabelWidthFactor = 0.75;
            DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_TRUNKED.Name = "DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_TRUNKED";
            DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_TRUNKED.Value = 0;
            // 
            // DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_TRUNKED
            // 
            DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_TRUNKED.AllowDrop = true;
            DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_TRUNKED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_TRUNKED, "DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_TRUNKED");
            DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_TRUNKED.ID = "DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_TRUNKED";
            DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_TRUNKED.LabelWidthFactor = 0.75;
            DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_TRUNKED.Name = "DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_TRUNKED";
            DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_TRUNKED.Value = 0;
            // 
            // _selectionFrame
            // 
            _selectionFrame.Controls.Add(DSDBM_MPT_DMR_SET_WORKGROUP_USES_CURRENT_ZONE);
            _selectionFrame.Controls.Add(DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT);
            _selectionFrame.Controls.Add(DSDBM_AUTO_REPEAT_SCROLL_ACTION_TRUNKED);
            resources.ApplyResources(_selectionFrame, "_selectionFrame");
            _selectionFrame.Name = "_selectionFrame";
            _selectionFrame.TabStop = false;
            // 
            // DSDBM_MPT_DMR_SET_WORKGROUP_USES_CURRENT_ZONE
            // 
            DSDBM_MPT_DMR_SET_WORKGROUP_USES_CURRENT_ZONE.AllowDrop = true;
            DSDBM_MPT_DMR_SET_WORKGROUP_USES_CURRENT_ZONE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_MPT_DMR_SET_WORKGROUP_USES_CURRENT_ZONE, "DSDBM_MPT_DMR_SET_WORKGROUP_USES_CURRENT_ZONE");
            DSDBM_MPT_DMR_SET_WORKGROUP_USES_CURRENT_ZONE.ID = "DSDBM_MPT_DMR_SET_WORKGROUP_USES_CURRENT_ZONE";
            DSDBM_MPT_DMR_SET_WORKGROUP_USES_CURRENT_ZONE.LabelWidthFactor = 0.765;
            DSDBM_MPT_DMR_SET_WORKGROUP_USES_CURRENT_ZONE.Name = "DSDBM_MPT_DMR_SET_WORKGROUP_USES_CURRENT_ZONE";
            DSDBM_MPT_DMR_SET_WORKGROUP_USES_CURRENT_ZONE.Value = 0;
            // 
            // DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT
            // 
            DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT.ID = "DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT";
            DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT.LabelWidthFactor = 0.765;
            resources.ApplyResources(DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT, "DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT");
            DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT.Name = "DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT";
            DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT.ReadOnly = false;
            // 
            // DSDBM_AUTO_REPEAT_SCROLL_ACTION_TRUNKED
            // 
            DSDBM_AUTO_REPEAT_SCROLL_ACTION_TRUNKED.AllowDrop = true;
            DSDBM_AUTO_REPEAT_SCROLL_ACTION_TRUNKED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_AUTO_REPEAT_SCROLL_ACTION_TRUNKED, "DSDBM_AUTO_REPEAT_SCROLL_ACTION_TRUNKED");
            DSDBM_AUTO_REPEAT_SCROLL_ACTION_TRUNKED.ID = "DSDBM_AUTO_REPEAT_SCROLL_ACTION_TRUNKED";
            DSDBM_AUTO_REPEAT_SCROLL_ACTION_TRUNKED.LabelWidthFactor = 0.765;
            DSDBM_AUTO_REPEAT_SCROLL_ACTION_TRUNKED.Name = "DSDBM_AUTO_REPEAT_SCROLL_ACTION_TRUNKED";
            DSDBM_AUTO_REPEAT_SCROLL_ACTION_TRUNKED.Value = 0;
            // 
            // fraAudio
            // 
            fraAudio.Controls.Add(DSDBM_MPT_AUDIO_PROFILE_ID);
            resources.ApplyResources(fraAudio, "fraAudio");
            fraAudio.Name = "fraAudio";
            fraAudio.TabStop = false;
            // 
            // FldFrame2
            // 
            FldFrame2.Controls.Add(chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE);
            FldFrame2.Controls.Add(chkDSDBM_MPT_SCANNING_ICON_DISPLAY);
            resources.ApplyResources(FldFrame2, "FldFrame2");
            FldFrame2.Name = "FldFrame2";
            FldFrame2.TabStop = false;
            // 
            // chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE
            // 
            chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE.AllowDrop = true;
            chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE, "chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE");
            chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE.ID = "DSDBM_TRUNKED_DEFAULT_SCANNING_STATE";
            chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE.LabelWidthFactor = 0.75;
            chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE.Name = "chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE";
            chkDSDBM_TRUNKED_DEFAULT_SCANNING_STATE.Value = 0;
            // 
            // chkDSDBM_MPT_SCANNING_ICON_DISPLAY
            // 
            chkDSDBM_MPT_SCANNING_ICON_DISPLAY.AllowDrop = true;
            chkDSDBM_MPT_SCANNING_ICON_DISPLAY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(chkDSDBM_MPT_SCANNING_ICON_DISPLAY, "chkDSDBM_MPT_SCANNING_ICON_DISPLAY");
            chkDSDBM_MPT_SCANNING_ICON_DISPLAY.ID = "DSDBM_MPT_SCANNING_ICON_DISPLAY";
            chkDSDBM_MPT_SCANNING_ICON_DISPLAY.LabelWidthFactor = 0.75;
            chkDSDBM_MPT_SCANNING_ICON_DISPLAY.Name = "chkDSDBM_MPT_SCANNING_ICON_DISPLAY";
            chkDSDBM_MPT_SCANNING_ICON_DISPLAY.Value = 0;
            // 
            // fraDisplay
            // 
            fraDisplay.Controls.Add(DSDBM_DMR_LIMIT_TALKER_ID_DISPLAY_TO_ALIAS);
            fraDisplay.Controls.Add(DSDBM_DMR_TALKER_ID_DISPLAY_EXTENSION_ENABLED);
            fraDisplay.Controls.Add(DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL);
            fraDisplay.Controls.Add(DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP);
            fraDisplay.Controls.Add(DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS);
            fraDisplay.Controls.Add(DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL);
            fraDisplay.Controls.Add(DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME);
            fraDisplay.Controls.Add(DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME);
            fraDisplay.Controls.Add(DSDBM_MPT_USE_ZONE_WORKGROUP_UI);
            fraDisplay.Controls.Add(DSDBM_MPT_PTT_LAST_INCOMING_CALL);
            fraDisplay.Controls.Add(DSDBM_MPT_PTT_LAST_DIALLED_CALL);
            fraDisplay.Controls.Add(chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL);
            fraDisplay.Controls.Add(fldMPTIdleDisplaySetup);
            resources.ApplyResources(fraDisplay, "fraDisplay");
            fraDisplay.Name = "fraDisplay";
            fraDisplay.TabStop = false;
            // 
            // DSDBM_DMR_LIMIT_TALKER_ID_DISPLAY_TO_ALIAS
            // 
            DSDBM_DMR_LIMIT_TALKER_ID_DISPLAY_TO_ALIAS.AllowDrop = true;
            DSDBM_DMR_LIMIT_TALKER_ID_DISPLAY_TO_ALIAS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_DMR_LIMIT_TALKER_ID_DISPLAY_TO_ALIAS, "DSDBM_DMR_LIMIT_TALKER_ID_DISPLAY_TO_ALIAS");
            DSDBM_DMR_LIMIT_TALKER_ID_DISPLAY_TO_ALIAS.ID = "DSDBM_DMR_LIMIT_TALKER_ID_DISPLAY_TO_ALIAS";
            DSDBM_DMR_LIMIT_TALKER_ID_DISPLAY_TO_ALIAS.LabelWidthFactor = 0.75;
            DSDBM_DMR_LIMIT_TALKER_ID_DISPLAY_TO_ALIAS.Name = "DSDBM_DMR_LIMIT_TALKER_ID_DISPLAY_TO_ALIAS";
            DSDBM_DMR_LIMIT_TALKER_ID_DISPLAY_TO_ALIAS.Value = 0;
            // 
            // DSDBM_DMR_TALKER_ID_DISPLAY_EXTENSION_ENABLED
            // 
            DSDBM_DMR_TALKER_ID_DISPLAY_EXTENSION_ENABLED.AllowDrop = true;
            DSDBM_DMR_TALKER_ID_DISPLAY_EXTENSION_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_DMR_TALKER_ID_DISPLAY_EXTENSION_ENABLED, "DSDBM_DMR_TALKER_ID_DISPLAY_EXTENSION_ENABLED");
            DSDBM_DMR_TALKER_ID_DISPLAY_EXTENSION_ENABLED.ID = "DSDBM_DMR_TALKER_ID_DISPLAY_EXTENSION_ENABLED";
            DSDBM_DMR_TALKER_ID_DISPLAY_EXTENSION_ENABLED.LabelWidthFactor = 0.75;
            DSDBM_DMR_TALKER_ID_DISPLAY_EXTENSION_ENABLED.Name = "DSDBM_DMR_TALKER_ID_DISPLAY_EXTENSION_ENABLED";
            DSDBM_DMR_TALKER_ID_DISPLAY_EXTENSION_ENABLED.Value = 0;
            // 
            // DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL
            // 
            DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL.AllowDrop = true;
            DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL, "DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL");
            DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL.ID = "DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL";
            DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL.LabelWidthFactor = 0.765;
            DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL.Name = "DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL";
            DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL.Value = 0;
            // 
            // DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP
            // 
            DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP.AllowDrop = true;
            DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP, "DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP");
            DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP.ID = "DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP";
            DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP.LabelWidthFactor = 0.765;
            DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP.Name = "DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP";
            DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP.Value = 0;
            // 
            // DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS
            // 
            DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS.ID = "DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS";
            DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS.LabelWidthFactor = 0.765;
            resources.ApplyResources(DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS, "DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS");
            DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS.Name = "DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS";
            DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS.Value = 0;
            // 
            // DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL
            // 
            DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL.AllowDrop = true;
            DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL, "DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL");
            DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL.ID = "DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL";
            DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL.LabelWidthFactor = 0.75;
            DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL.Name = "DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL";
            DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL.Value = 0;
            // 
            // DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME
            // 
            DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME.ID = "DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME";
            DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME.LabelWidthFactor = 0.765;
            resources.ApplyResources(DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME, "DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME");
            DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME.Name = "DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME";
            DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME.ReadOnly = false;
            // 
            // DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME
            // 
            DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME.ID = "DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME";
            DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME.LabelWidthFactor = 0.75;
            resources.ApplyResources(DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME, "DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME");
            DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME.Name = "DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME";
            DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME.ReadOnly = false;
            // 
            // DSDBM_MPT_USE_ZONE_WORKGROUP_UI
            // 
            DSDBM_MPT_USE_ZONE_WORKGROUP_UI.ID = "DSDBM_MPT_USE_ZONE_WORKGROUP_UI";
            DSDBM_MPT_USE_ZONE_WORKGROUP_UI.LabelWidthFactor = 0.75;
            resources.ApplyResources(DSDBM_MPT_USE_ZONE_WORKGROUP_UI, "DSDBM_MPT_USE_ZONE_WORKGROUP_UI");
            DSDBM_MPT_USE_ZONE_WORKGROUP_UI.Name = "DSDBM_MPT_USE_ZONE_WORKGROUP_UI";
            DSDBM_MPT_USE_ZONE_WORKGROUP_UI.Value = 0;
            // 
            // DSDBM_MPT_PTT_LAST_INCOMING_CALL
            // 
            DSDBM_MPT_PTT_LAST_INCOMING_CALL.AllowDrop = true;
            DSDBM_MPT_PTT_LAST_INCOMING_CALL.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(DSDBM_MPT_PTT_LAST_INCOMING_CALL, "DSDBM_MPT_PTT_LAST_INCOMING_CALL");
            DSDBM_MPT_PTT_LAST_INCOMING_CALL.ID = "DSDBM_MPT_PTT_LAST_INCOMING_CALL";
            DSDBM_MPT_PTT_LAST_INCOMING_CALL.LabelWidthFactor = 0.765;
            DSDBM_MPT_PTT_LAST_INCOMING_CALL.Name = "DSDBM_MPT_PTT_LAST_INCOMING_CALL";
            DSDBM_MPT_PTT_LAST_INCOMING_CALL.Value = 0;
            // 
            // DSDBM_MPT_PTT_LAST_DIALLED_CALL
            // 
            DSDBM_MPT_PTT_LAST_DIALLED_CALL.AllowDrop = true;
            DSDBM_MPT_PTT_LAST_DIALLED_CALL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_MPT_PTT_LAST_DIALLED_CALL, "DSDBM_MPT_PTT_LAST_DIALLED_CALL");
            DSDBM_MPT_PTT_LAST_DIALLED_CALL.ID = "DSDBM_MPT_PTT_LAST_DIALLED_CALL";
            DSDBM_MPT_PTT_LAST_DIALLED_CALL.LabelWidthFactor = 0.75;
            DSDBM_MPT_PTT_LAST_DIALLED_CALL.Name = "DSDBM_MPT_PTT_LAST_DIALLED_CALL";
            DSDBM_MPT_PTT_LAST_DIALLED_CALL.Value = 0;
            // 
            // chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL
            // 
            chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL.AllowDrop = true;
            chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL, "chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL");
            chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL.ID = "DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL";
            chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL.LabelWidthFactor = 0.765;
            chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL.Name = "chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL";
            chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL.Value = 0;
            // 
            // fldMPTIdleDisplaySetup
            // 
            fldMPTIdleDisplaySetup.AllowDrop = true;
            fldMPTIdleDisplaySetup.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(fldMPTIdleDisplaySetup, "fldMPTIdleDisplaySetup");
            fldMPTIdleDisplaySetup.ID = "DSDBM_MPT_IDLE_DISPLAY";
            fldMPTIdleDisplaySetup.LabelWidthFactor = 0.44999998807907104D;
            fldMPTIdleDisplaySetup.Name = "fldMPTIdleDisplaySetup";
            // 
            // fldFrame1
            // 
            fldFrame1.Controls.Add(DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION);
            resources.ApplyResources(fldFrame1, "fldFrame1");
            fldFrame1.Name = "fldFrame1";
            fldFrame1.TabStop = false;
            // 
            // DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION
            // 
            DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION.AllowDrop = true;
            DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION, "DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION");
            DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION.ID = "DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION";
            DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION.LabelWidthFactor = 0.75;
            DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION.Name = "DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION";
            DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION.Value = 0;
            // 
            // TabPage2
            // 
            TabPage2.BackColor = System.Drawing.SystemColors.Control;
            TabPage2.Controls.Add(FldFrame8);
            TabPage2.Controls.Add(FldFrame7);
            TabPage2.Controls.Add(FldFrame5);
            TabPage2.Controls.Add(FldFrame4);
            TabPage2.Controls.Add(FldFrame3);
            resources.ApplyResources(TabPage2, "TabPage2");
            TabPage2.Name = "TabPage2";
            // 
            // FldFrame8
            // 
            FldFrame8.Controls.Add(DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL);
            FldFrame8.Controls.Add(DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL);
            resources.ApplyResources(FldFrame8, "FldFrame8");
            FldFrame8.Name = "FldFrame8";
            FldFrame8.TabStop = false;
            // 
            // DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL
            // 
            DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL.ID = "DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL";
            DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL.LabelWidthFactor = 0.5D;
            resources.ApplyResources(DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL, "DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL");
            DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL.Name = "DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL";
            DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL
            // 
            DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL.ID = "DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL";
            DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL.LabelWidthFactor = 0.5D;
            resources.ApplyResources(DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL, "DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL");
            DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL.Name = "DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL";
            DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL.ReadOnly = false;
            // 
            // FldFrame7
            // 
            FldFrame7.Controls.Add(DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL);
            resources.ApplyResources(FldFrame7, "FldFrame7");
            FldFrame7.Name = "FldFrame7";
            FldFrame7.TabStop = false;
            // 
            // DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL
            // 
            DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL.ID = "DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL";
            DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL.LabelWidthFactor = 0.5D;
            resources.ApplyResources(DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL, "DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL");
            DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL.Name = "DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL";
            DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL.ReadOnly = false;
            // 
            // FldFrame5
            // 
            FldFrame5.Controls.Add(FldTextField22);
            FldFrame5.Controls.Add(FldTextField14);
            FldFrame5.Controls.Add(DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL);
            FldFrame5.Controls.Add(DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL);
            resources.ApplyResources(FldFrame5, "FldFrame5");
            FldFrame5.Name = "FldFrame5";
            FldFrame5.TabStop = false;
            // 
            // FldTextField22
            // 
            resources.ApplyResources(FldTextField22, "FldTextField22");
            FldTextField22.ID = "DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_MY_WORKGROUPS";
            FldTextField22.LabelWidthFactor = 0.5D;
            FldTextField22.Name = "FldTextField22";
            FldTextField22.ReadOnly = false;
            // 
            // FldTextField14
            // 
            resources.ApplyResources(FldTextField14, "FldTextField14");
            FldTextField14.ID = "DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_WORKGROUP_SETUP";
            FldTextField14.LabelWidthFactor = 0.5D;
            FldTextField14.Name = "FldTextField14";
            FldTextField14.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL
            // 
            resources.ApplyResources(DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL, "DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL");
            DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL.ID = "DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL";
            DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL.LabelWidthFactor = 0.5D;
            DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL.Name = "DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL";
            DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL
            // 
            resources.ApplyResources(DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL, "DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL");
            DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL.ID = "DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL";
            DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL.LabelWidthFactor = 0.5D;
            DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL.Name = "DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL";
            DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL.ReadOnly = false;
            // 
            // FldFrame4
            // 
            FldFrame4.Controls.Add(DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE);
            resources.ApplyResources(FldFrame4, "FldFrame4");
            FldFrame4.Name = "FldFrame4";
            FldFrame4.TabStop = false;
            // 
            // DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE
            // 
            resources.ApplyResources(DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE, "DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE");
            DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE.ID = "DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE";
            DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE.LabelWidthFactor = 0.5D;
            DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE.Name = "DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE";
            DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE.ReadOnly = false;
            // 
            // FldFrame3
            // 
            FldFrame3.Controls.Add(DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING);
            FldFrame3.Controls.Add(DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING);
            resources.ApplyResources(FldFrame3, "FldFrame3");
            FldFrame3.Name = "FldFrame3";
            FldFrame3.TabStop = false;
            // 
            // DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING
            // 
            resources.ApplyResources(DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING, "DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING");
            DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING.ID = "DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING";
            DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING.LabelWidthFactor = 0.5D;
            DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING.Name = "DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING";
            DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING
            // 
            resources.ApplyResources(DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING, "DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING");
            DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING.ID = "DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING";
            DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING.LabelWidthFactor = 0.5D;
            DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING.Name = "DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING";
            DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING.ReadOnly = false;
            // 
            // TabPage3
            // 
            TabPage3.BackColor = System.Drawing.SystemColors.Control;
            TabPage3.Controls.Add(FldFrame9);
            TabPage3.Controls.Add(FldFrame10);
            TabPage3.Controls.Add(FldFrame11);
            TabPage3.Controls.Add(FldFrame12);
            TabPage3.Controls.Add(FldFrame13);
            TabPage3.Controls.Add(FldFrame14);
            resources.ApplyResources(TabPage3, "TabPage3");
            TabPage3.Name = "TabPage3";
            // 
            // FldFrame9
            // 
            FldFrame9.Controls.Add(FldTextField1);
            FldFrame9.Controls.Add(FldTextField3);
            resources.ApplyResources(FldFrame9, "FldFrame9");
            FldFrame9.Name = "FldFrame9";
            FldFrame9.TabStop = false;
            // 
            // FldTextField1
            // 
            FldTextField1.ID = "DSDBM_CUSTOM_SCROLL_ZONE_MENU_LABEL";
            FldTextField1.LabelWidthFactor = 0.5D;
            resources.ApplyResources(FldTextField1, "FldTextField1");
            FldTextField1.Name = "FldTextField1";
            FldTextField1.ReadOnly = false;
            // 
            // FldTextField3
            // 
            FldTextField3.ID = "DSDBM_CUSTOM_SCROLL_ZONE_LABEL";
            FldTextField3.LabelWidthFactor = 0.5D;
            resources.ApplyResources(FldTextField3, "FldTextField3");
            FldTextField3.Name = "FldTextField3";
            FldTextField3.ReadOnly = false;
            // 
            // FldFrame10
            // 
            FldFrame10.Controls.Add(FldTextField6);
            resources.ApplyResources(FldFrame10, "FldFrame10");
            FldFrame10.Name = "FldFrame10";
            FldFrame10.TabStop = false;
            // 
            // FldTextField6
            // 
            FldTextField6.ID = "DSDBM_CUSTOM_TRUNKED_ZONES_SOFT_KEY_LABEL";
            FldTextField6.LabelWidthFactor = 0.5D;
            resources.ApplyResources(FldTextField6, "FldTextField6");
            FldTextField6.Name = "FldTextField6";
            FldTextField6.ReadOnly = false;
            // 
            // FldFrame11
            // 
            FldFrame11.Controls.Add(FldTextField7);
            FldFrame11.Controls.Add(FldTextField8);
            resources.ApplyResources(FldFrame11, "FldFrame11");
            FldFrame11.Name = "FldFrame11";
            FldFrame11.TabStop = false;
            // 
            // FldTextField7
            // 
            resources.ApplyResources(FldTextField7, "FldTextField7");
            FldTextField7.ID = "DSDBM_CUSTOM_INCREMENT_ZONE_KEY_LABEL";
            FldTextField7.LabelWidthFactor = 0.5D;
            FldTextField7.Name = "FldTextField7";
            FldTextField7.ReadOnly = false;
            // 
            // FldTextField8
            // 
            resources.ApplyResources(FldTextField8, "FldTextField8");
            FldTextField8.ID = "DSDBM_CUSTOM_DECREMENT_ZONE_KEY_LABEL";
            FldTextField8.LabelWidthFactor = 0.5D;
            FldTextField8.Name = "FldTextField8";
            FldTextField8.ReadOnly = false;
            // 
            // FldFrame12
            // 
            FldFrame12.Controls.Add(FldTextField11);
            resources.ApplyResources(FldFrame12, "FldFrame12");
            FldFrame12.Name = "FldFrame12";
            FldFrame12.TabStop = false;
            // 
            // FldTextField11
            // 
            resources.ApplyResources(FldTextField11, "FldTextField11");
            FldTextField11.ID = "DSDBM_CUSTOM_SET_ZONE_MENU_LABEL";
            FldTextField11.LabelWidthFactor = 0.5D;
            FldTextField11.Name = "FldTextField11";
            FldTextField11.ReadOnly = false;
            // 
            // FldFrame13
            // 
            FldFrame13.Controls.Add(FldTextField12);
            FldFrame13.Controls.Add(FldTextField13);
            FldFrame13.Controls.Add(FldTextField15);
            resources.ApplyResources(FldFrame13, "FldFrame13");
            FldFrame13.Name = "FldFrame13";
            FldFrame13.TabStop = false;
            // 
            // FldTextField12
            // 
            resources.ApplyResources(FldTextField12, "FldTextField12");
            FldTextField12.ID = "DSDBM_CUSTOM_HOME_ZONE_TYPE_MENU_TITLE";
            FldTextField12.LabelWidthFactor = 0.5D;
            FldTextField12.Name = "FldTextField12";
            FldTextField12.ReadOnly = false;
            // 
            // FldTextField13
            // 
            resources.ApplyResources(FldTextField13, "FldTextField13");
            FldTextField13.ID = "DSDBM_CUSTOM_ZONE_TYPE_MENU_TITLE";
            FldTextField13.LabelWidthFactor = 0.5D;
            FldTextField13.Name = "FldTextField13";
            FldTextField13.ReadOnly = false;
            // 
            // FldTextField15
            // 
            resources.ApplyResources(FldTextField15, "FldTextField15");
            FldTextField15.ID = "DSDBM_CUSTOM_ZONES_MENU_TITLE";
            FldTextField15.LabelWidthFactor = 0.5D;
            FldTextField15.Name = "FldTextField15";
            FldTextField15.ReadOnly = false;
            // 
            // FldFrame14
            // 
            FldFrame14.Controls.Add(FldTextField18);
            FldFrame14.Controls.Add(FldTextField19);
            FldFrame14.Controls.Add(FldTextField20);
            FldFrame14.Controls.Add(FldTextField21);
            resources.ApplyResources(FldFrame14, "FldFrame14");
            FldFrame14.Name = "FldFrame14";
            FldFrame14.TabStop = false;
            // 
            // FldTextField18
            // 
            resources.ApplyResources(FldTextField18, "FldTextField18");
            FldTextField18.ID = "DSDBM_CUSTOM_NOT_IN_CURRENT_ZONE_INFO_STRING";
            FldTextField18.LabelWidthFactor = 0.5D;
            FldTextField18.Name = "FldTextField18";
            FldTextField18.ReadOnly = false;
            // 
            // FldTextField19
            // 
            resources.ApplyResources(FldTextField19, "FldTextField19");
            FldTextField19.ID = "DSDBM_CUSTOM_IN_CURRENT_ZONE_INFO_STRING";
            FldTextField19.LabelWidthFactor = 0.5D;
            FldTextField19.Name = "FldTextField19";
            FldTextField19.ReadOnly = false;
            // 
            // FldTextField20
            // 
            resources.ApplyResources(FldTextField20, "FldTextField20");
            FldTextField20.ID = "DSDBM_CUSTOM_NEW_ZONE_WORKGROUP_SELECTED_INFO_STRING";
            FldTextField20.LabelWidthFactor = 0.5D;
            FldTextField20.Name = "FldTextField20";
            FldTextField20.ReadOnly = false;
            // 
            // FldTextField21
            // 
            resources.ApplyResources(FldTextField21, "FldTextField21");
            FldTextField21.ID = "DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL";
            FldTextField21.LabelWidthFactor = 0.5D;
            FldTextField21.Name = "FldTextField21";
            FldTextField21.ReadOnly = false;
            // 
            // _renameCallUI
            // 
            _renameCallUI.BackColor = System.Drawing.SystemColors.Control;
            _renameCallUI.Controls.Add(_callUIFrame);
            _renameCallUI.Controls.Add(_serviceFrame);
            resources.ApplyResources(_renameCallUI, "_renameCallUI");
            _renameCallUI.Name = "_renameCallUI";
            // 
            // _callUIFrame
            // 
            _callUIFrame.Controls.Add(_activeFrame);
            _callUIFrame.Controls.Add(_lastActiveFrame);
            resources.ApplyResources(_callUIFrame, "_callUIFrame");
            _callUIFrame.Name = "_callUIFrame";
            _callUIFrame.TabStop = false;
            // 
            // _activeFrame
            // 
            _activeFrame.Controls.Add(DSDBM_CUSTOM_CONFERENCE_TO_ACTIVE_INFO_STRING);
            _activeFrame.Controls.Add(DSDBM_CUSTOM_BROADCAST_TO_ACTIVE_INFO_STRING);
            resources.ApplyResources(_activeFrame, "_activeFrame");
            _activeFrame.Name = "_activeFrame";
            _activeFrame.TabStop = false;
            // 
            // DSDBM_CUSTOM_CONFERENCE_TO_ACTIVE_INFO_STRING
            // 
            resources.ApplyResources(DSDBM_CUSTOM_CONFERENCE_TO_ACTIVE_INFO_STRING, "DSDBM_CUSTOM_CONFERENCE_TO_ACTIVE_INFO_STRING");
            DSDBM_CUSTOM_CONFERENCE_TO_ACTIVE_INFO_STRING.ID = "DSDBM_CUSTOM_CONFERENCE_TO_ACTIVE_INFO_STRING";
            DSDBM_CUSTOM_CONFERENCE_TO_ACTIVE_INFO_STRING.LabelWidthFactor = 0.5D;
            DSDBM_CUSTOM_CONFERENCE_TO_ACTIVE_INFO_STRING.Name = "DSDBM_CUSTOM_CONFERENCE_TO_ACTIVE_INFO_STRING";
            DSDBM_CUSTOM_CONFERENCE_TO_ACTIVE_INFO_STRING.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_BROADCAST_TO_ACTIVE_INFO_STRING
            // 
            resources.ApplyResources(DSDBM_CUSTOM_BROADCAST_TO_ACTIVE_INFO_STRING, "DSDBM_CUSTOM_BROADCAST_TO_ACTIVE_INFO_STRING");
            DSDBM_CUSTOM_BROADCAST_TO_ACTIVE_INFO_STRING.ID = "DSDBM_CUSTOM_BROADCAST_TO_ACTIVE_INFO_STRING";
            DSDBM_CUSTOM_BROADCAST_TO_ACTIVE_INFO_STRING.LabelWidthFactor = 0.5D;
            DSDBM_CUSTOM_BROADCAST_TO_ACTIVE_INFO_STRING.Name = "DSDBM_CUSTOM_BROADCAST_TO_ACTIVE_INFO_STRING";
            DSDBM_CUSTOM_BROADCAST_TO_ACTIVE_INFO_STRING.ReadOnly = false;
            // 
            // _lastActiveFrame
            // 
            _lastActiveFrame.Controls.Add(DSDBM_CUSTOM_CONFERENCE_TO_LAST_ACTIVE_INFO_STRING);
            _lastActiveFrame.Controls.Add(DSDBM_CUSTOM_BROADCAST_TO_LAST_ACTIVE_INFO_STRING);
            resources.ApplyResources(_lastActiveFrame, "_lastActiveFrame");
            _lastActiveFrame.Name = "_lastActiveFrame";
            _lastActiveFrame.TabStop = false;
            // 
            // DSDBM_CUSTOM_CONFERENCE_TO_LAST_ACTIVE_INFO_STRING
            // 
            resources.ApplyResources(DSDBM_CUSTOM_CONFERENCE_TO_LAST_ACTIVE_INFO_STRING, "DSDBM_CUSTOM_CONFERENCE_TO_LAST_ACTIVE_INFO_STRING");
            DSDBM_CUSTOM_CONFERENCE_TO_LAST_ACTIVE_INFO_STRING.ID = "DSDBM_CUSTOM_CONFERENCE_TO_LAST_ACTIVE_INFO_STRING";
            DSDBM_CUSTOM_CONFERENCE_TO_LAST_ACTIVE_INFO_STRING.LabelWidthFactor = 0.5D;
            DSDBM_CUSTOM_CONFERENCE_TO_LAST_ACTIVE_INFO_STRING.Name = "DSDBM_CUSTOM_CONFERENCE_TO_LAST_ACTIVE_INFO_STRING";
            DSDBM_CUSTOM_CONFERENCE_TO_LAST_ACTIVE_INFO_STRING.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_BROADCAST_TO_LAST_ACTIVE_INFO_STRING
            // 
            resources.ApplyResources(DSDBM_CUSTOM_BROADCAST_TO_LAST_ACTIVE_INFO_STRING, "DSDBM_CUSTOM_BROADCAST_TO_LAST_ACTIVE_INFO_STRING");
            DSDBM_CUSTOM_BROADCAST_TO_LAST_ACTIVE_INFO_STRING.ID = "DSDBM_CUSTOM_BROADCAST_TO_LAST_ACTIVE_INFO_STRING";
            DSDBM_CUSTOM_BROADCAST_TO_LAST_ACTIVE_INFO_STRING.LabelWidthFactor = 0.5D;
            DSDBM_CUSTOM_BROADCAST_TO_LAST_ACTIVE_INFO_STRING.Name = "DSDBM_CUSTOM_BROADCAST_TO_LAST_ACTIVE_INFO_STRING";
            DSDBM_CUSTOM_BROADCAST_TO_LAST_ACTIVE_INFO_STRING.ReadOnly = false;
            // 
            // _serviceFrame
            // 
            _serviceFrame.Controls.Add(DSDBM_CUSTOM_LIMITED_SERVICE_INFO_STRING);
            resources.ApplyResources(_serviceFrame, "_serviceFrame");
            _serviceFrame.Name = "_serviceFrame";
            _serviceFrame.TabStop = false;
            // 
            // DSDBM_CUSTOM_LIMITED_SERVICE_INFO_STRING
            // 
            DSDBM_CUSTOM_LIMITED_SERVICE_INFO_STRING.ID = "DSDBM_CUSTOM_LIMITED_SERVICE_INFO_STRING";
            DSDBM_CUSTOM_LIMITED_SERVICE_INFO_STRING.LabelWidthFactor = 0.5D;
            resources.ApplyResources(DSDBM_CUSTOM_LIMITED_SERVICE_INFO_STRING, "DSDBM_CUSTOM_LIMITED_SERVICE_INFO_STRING");
            DSDBM_CUSTOM_LIMITED_SERVICE_INFO_STRING.Name = "DSDBM_CUSTOM_LIMITED_SERVICE_INFO_STRING";
            DSDBM_CUSTOM_LIMITED_SERVICE_INFO_STRING.ReadOnly = false;
            // 
            // DSDBM_MPT_AUDIO_PROFILE_ID
            // 
            DSDBM_MPT_AUDIO_PROFILE_ID.ID = "DSDBM_MPT_AUDIO_PROFILE_ID";
            DSDBM_MPT_AUDIO_PROFILE_ID.LabelWidthFactor = 0.5D;
            resources.ApplyResources(DSDBM_MPT_AUDIO_PROFILE_ID, "DSDBM_MPT_AUDIO_PROFILE_ID");
            DSDBM_MPT_AUDIO_PROFILE_ID.Name = "DSDBM_MPT_AUDIO_PROFILE_ID";
            // 
            // usrctlMPTUIPreferencesDmr
            // 
            Controls.Add(TabControl1);
            Name = "usrctlMPTUIPreferencesDmr";
            resources.ApplyResources(this, "$this");
            Controls.SetChildIndex(TabControl1, 0);
            TabControl1.ResumeLayout(false);
            TabPage1.ResumeLayout(false);
            _diagnosticsFrame.ResumeLayout(false);
            _addressBookDisplayFrame.ResumeLayout(false);
            _selectionFrame.ResumeLayout(false);
            fraAudio.ResumeLayout(false);
            FldFrame2.ResumeLayout(false);
            fraDisplay.ResumeLayout(false);
            fldFrame1.ResumeLayout(false);
            TabPage2.ResumeLayout(false);
            FldFrame8.ResumeLayout(false);
            FldFrame7.ResumeLayout(false);
            FldFrame5.ResumeLayout(false);
            FldFrame4.ResumeLayout(false);
            FldFrame3.ResumeLayout(false);
            TabPage3.ResumeLayout(false);
            FldFrame9.ResumeLayout(false);
            FldFrame10.ResumeLayout(false);
            FldFrame11.ResumeLayout(false);
            FldFrame12.ResumeLayout(false);
            FldFrame13.ResumeLayout(false);
            FldFrame14.ResumeLayout(false);
            _renameCallUI.ResumeLayout(false);
            _callUIFrame.ResumeLayout(false);
            _activeFrame.ResumeLayout(false);
            _lastActiveFrame.ResumeLayout(false);
            _serviceFrame.ResumeLayout(false);
            ResumeLayout(false);
        }
	}
	
}
