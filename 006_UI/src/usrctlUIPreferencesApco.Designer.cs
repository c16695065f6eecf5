#define CODE_ANALYSIS
using System.Diagnostics.CodeAnalysis;
namespace UI
{
    
    
    internal class usrctlUIPreferencesApco : XPAUserControlBase
    {
        
        
        private global::System.ComponentModel.IContainer components;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public usrctlUIPreferencesApco()
        {
            this.InitializeComponent();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if ((disposing && (this.components != null)))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(usrctlUIPreferencesApco));
            this.TabControl = new global::System.Windows.Forms.TabControl();
            this.TabPage0 = new global::System.Windows.Forms.TabPage();
            this.fldFrameSelection = new global::UI.fldFrame();
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION = new global::UI.fldCheckboxField();
            this.ListOperationWrapAround = new global::UI.fldCheckboxField();
            this.DSDBM_BACK_TO_IDLE_TIMEOUT = new global::UI.fldComboField();
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING = new global::UI.fldCheckboxField();
            this.cboDSDBM_CONV_DEFAULT_DIALLING = new global::UI.fldComboField();
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT = new global::UI.fldComboField();
            this.fldFrame2 = new global::UI.fldFrame();
            this.DSDBM_LISTEN_IN_ENABLED = new global::UI.fldCheckboxField();
            this.DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED = new global::UI.fldCheckboxField();
            this.fldFrameAudio = new global::UI.fldFrame();
            this.DSDBM_MIC_SENSITIVITY_LEVEL = new global::UI.fldComboField();
            this.chkT2000MicAttached_t9k = new global::UI.fldCheckboxField();
            this.fldMinimumVolumeLevel = new global::UI.fldTextField();
            this.fldFrame1 = new global::UI.fldFrame();
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER = new global::UI.fldTextField();
            this.TabPage1 = new global::System.Windows.Forms.TabPage();
            this.fraDefaultDisplay = new global::UI.fldFrame();
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE = new global::UI.fldCheckboxField();
            this.fldBacklightMode = new global::UI.fldComboField();
            this.fldBacklightDuration = new global::UI.fldTextField();
            this.fldTextField1 = new global::UI.fldTextField();
            this.fldFrameIndicators = new global::UI.fldFrame();
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE = new global::UI.fldCheckboxField();
            this.fldCheckboxField1 = new global::UI.fldCheckboxField();
            this.chkDSDBM_CHANNEL_FREED_INDIC = new global::UI.fldCheckboxField();
            this.chkConvRSSIDisplayInIdle = new global::UI.fldCheckboxField();
            this.chkConvZoneDisplayInIdle = new global::UI.fldCheckboxField();
            this.chkConvZoneLabelDisplayInIdle = new global::UI.fldCheckboxField();
            this.DSDBM_VOTING_INDICATION_VISIBLE = new global::UI.fldCheckboxField();
            this._gpsTab = new global::System.Windows.Forms.TabPage();
            this.GpsUIOptions1 = new global::UI.LocationUIOptions();
            this.TabPage2 = new global::System.Windows.Forms.TabPage();
            this.fraRenameZone = new global::UI.fldFrame();
            this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL = new global::UI.fldTextField();
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL = new global::UI.fldTextField();
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL = new global::UI.fldTextField();
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL = new global::UI.fldTextField();
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL = new global::UI.fldTextField();
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL = new global::UI.fldTextField();
            this.TabPage3 = new global::System.Windows.Forms.TabPage();
            this.RepeaterRenaming1 = new global::UI.MobileRepeaterRenaming();
            this._renameLocationTab = new global::System.Windows.Forms.TabPage();
            this.locationRenaming1 = new global::UI.LocationRenaming();
            this.TabControl.SuspendLayout();
            this.TabPage0.SuspendLayout();
            this.fldFrameSelection.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this.fldFrameAudio.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.fraDefaultDisplay.SuspendLayout();
            this.fldFrameIndicators.SuspendLayout();
            this._gpsTab.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.fraRenameZone.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this._renameLocationTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl
            // 
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Controls.Add(this.TabPage0);
            this.TabControl.Controls.Add(this.TabPage1);
            this.TabControl.Controls.Add(this._gpsTab);
            this.TabControl.Controls.Add(this.TabPage2);
            this.TabControl.Controls.Add(this.TabPage3);
            this.TabControl.Controls.Add(this._renameLocationTab);
            this.TabControl.Multiline = true;
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.SizeMode = global::System.Windows.Forms.TabSizeMode.FillToRight;
            // 
            // TabPage0
            // 
            this.TabPage0.BackColor = global::System.Drawing.SystemColors.Control;
            this.TabPage0.Controls.Add(this.fldFrameSelection);
            this.TabPage0.Controls.Add(this.fldFrame2);
            this.TabPage0.Controls.Add(this.fldFrameAudio);
            this.TabPage0.Controls.Add(this.fldFrame1);
            resources.ApplyResources(this.TabPage0, "TabPage0");
            this.TabPage0.Name = "TabPage0";
            // 
            // fldFrameSelection
            // 
            this.fldFrameSelection.Controls.Add(this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION);
            this.fldFrameSelection.Controls.Add(this.ListOperationWrapAround);
            this.fldFrameSelection.Controls.Add(this.DSDBM_BACK_TO_IDLE_TIMEOUT);
            this.fldFrameSelection.Controls.Add(this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING);
            this.fldFrameSelection.Controls.Add(this.cboDSDBM_CONV_DEFAULT_DIALLING);
            this.fldFrameSelection.Controls.Add(this.cboDSDBM_GROUP_SELECTION_TIMEOUT);
            resources.ApplyResources(this.fldFrameSelection, "fldFrameSelection");
            this.fldFrameSelection.Name = "fldFrameSelection";
            this.fldFrameSelection.TabStop = false;
            // 
            // fldDSDBM_CONFIRMED_CHANNEL_SELECTION
            // 
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.AllowDrop = true;
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION, "fldDSDBM_CONFIRMED_CHANNEL_SELECTION");
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.ID = "DSDBM_CONFIRMED_CHANNEL_SELECTION";
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.LabelWidthFactor = 0.65;
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.Name = "fldDSDBM_CONFIRMED_CHANNEL_SELECTION";
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.NavigatorStream = 0;
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.Value = 0;
            // 
            // ListOperationWrapAround
            // 
            this.ListOperationWrapAround.AllowDrop = true;
            this.ListOperationWrapAround.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ListOperationWrapAround, "ListOperationWrapAround");
            this.ListOperationWrapAround.ID = "ListOperationWrapAround";
            this.ListOperationWrapAround.LabelWidthFactor = 0.65;
            this.ListOperationWrapAround.Name = "ListOperationWrapAround";
            this.ListOperationWrapAround.NavigatorStream = 0;
            this.ListOperationWrapAround.Value = 0;
            // 
            // DSDBM_BACK_TO_IDLE_TIMEOUT
            // 
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.AllowDrop = true;
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_BACK_TO_IDLE_TIMEOUT, "DSDBM_BACK_TO_IDLE_TIMEOUT");
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.ID = "DSDBM_BACK_TO_IDLE_TIMEOUT";
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.LabelWidthFactor = 0.65;
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.Name = "DSDBM_BACK_TO_IDLE_TIMEOUT";
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.NavigatorStream = 0;
            // 
            // fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING
            // 
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.AllowDrop = true;
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING, "fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING");
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.ID = "DSDBM_ACROSS_ZONE_CHANNEL_DIALLING";
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.LabelWidthFactor = 0.65;
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.Name = "fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING";
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.NavigatorStream = 0;
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.Value = 0;
            // 
            // cboDSDBM_CONV_DEFAULT_DIALLING
            // 
            this.cboDSDBM_CONV_DEFAULT_DIALLING.AllowDrop = true;
            this.cboDSDBM_CONV_DEFAULT_DIALLING.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboDSDBM_CONV_DEFAULT_DIALLING, "cboDSDBM_CONV_DEFAULT_DIALLING");
            this.cboDSDBM_CONV_DEFAULT_DIALLING.ID = "DSDBM_CONV_DEFAULT_DIALLING";
            this.cboDSDBM_CONV_DEFAULT_DIALLING.LabelWidthFactor = 0.65;
            this.cboDSDBM_CONV_DEFAULT_DIALLING.Name = "cboDSDBM_CONV_DEFAULT_DIALLING";
            this.cboDSDBM_CONV_DEFAULT_DIALLING.NavigatorStream = 0;
            // 
            // cboDSDBM_GROUP_SELECTION_TIMEOUT
            // 
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.AllowDrop = true;
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboDSDBM_GROUP_SELECTION_TIMEOUT, "cboDSDBM_GROUP_SELECTION_TIMEOUT");
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.ID = "DSDBM_GROUP_SELECTION_TIMEOUT";
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.LabelWidthFactor = 0.65;
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.Name = "cboDSDBM_GROUP_SELECTION_TIMEOUT";
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.NavigatorStream = 0;
            // 
            // fldFrame2
            // 
            this.fldFrame2.Controls.Add(this.DSDBM_LISTEN_IN_ENABLED);
            this.fldFrame2.Controls.Add(this.DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED);
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // DSDBM_LISTEN_IN_ENABLED
            // 
            this.DSDBM_LISTEN_IN_ENABLED.AllowDrop = true;
            this.DSDBM_LISTEN_IN_ENABLED.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_LISTEN_IN_ENABLED, "DSDBM_LISTEN_IN_ENABLED");
            this.DSDBM_LISTEN_IN_ENABLED.ID = "DSDBM_LISTEN_IN_ENABLED";
            this.DSDBM_LISTEN_IN_ENABLED.LabelWidthFactor = 0.65;
            this.DSDBM_LISTEN_IN_ENABLED.Name = "DSDBM_LISTEN_IN_ENABLED";
            this.DSDBM_LISTEN_IN_ENABLED.NavigatorStream = 0;
            this.DSDBM_LISTEN_IN_ENABLED.Value = 0;
            // 
            // DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED
            // 
            this.DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED.AllowDrop = true;
            this.DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED, "DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED");
            this.DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED.ID = "DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED";
            this.DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED.LabelWidthFactor = 0.65;
            this.DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED.Name = "DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED";
            this.DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED.NavigatorStream = 0;
            this.DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED.Value = 0;
            // 
            // fldFrameAudio
            // 
            this.fldFrameAudio.Controls.Add(this.DSDBM_MIC_SENSITIVITY_LEVEL);
            this.fldFrameAudio.Controls.Add(this.chkT2000MicAttached_t9k);
            this.fldFrameAudio.Controls.Add(this.fldMinimumVolumeLevel);
            resources.ApplyResources(this.fldFrameAudio, "fldFrameAudio");
            this.fldFrameAudio.Name = "fldFrameAudio";
            this.fldFrameAudio.TabStop = false;
            // 
            // DSDBM_MIC_SENSITIVITY_LEVEL
            // 
            this.DSDBM_MIC_SENSITIVITY_LEVEL.AllowDrop = true;
            this.DSDBM_MIC_SENSITIVITY_LEVEL.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MIC_SENSITIVITY_LEVEL, "DSDBM_MIC_SENSITIVITY_LEVEL");
            this.DSDBM_MIC_SENSITIVITY_LEVEL.ID = "DSDBM_MIC_SENSITIVITY_LEVEL";
            this.DSDBM_MIC_SENSITIVITY_LEVEL.LabelWidthFactor = 0.65;
            this.DSDBM_MIC_SENSITIVITY_LEVEL.Name = "DSDBM_MIC_SENSITIVITY_LEVEL";
            this.DSDBM_MIC_SENSITIVITY_LEVEL.NavigatorStream = 0;
            // 
            // chkT2000MicAttached_t9k
            // 
            this.chkT2000MicAttached_t9k.AllowDrop = true;
            this.chkT2000MicAttached_t9k.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkT2000MicAttached_t9k, "chkT2000MicAttached_t9k");
            this.chkT2000MicAttached_t9k.ID = "T2000MicAttached_t9k";
            this.chkT2000MicAttached_t9k.LabelWidthFactor = 0.65;
            this.chkT2000MicAttached_t9k.Name = "chkT2000MicAttached_t9k";
            this.chkT2000MicAttached_t9k.NavigatorStream = 0;
            this.chkT2000MicAttached_t9k.Value = 0;
            // 
            // fldMinimumVolumeLevel
            // 
            this.fldMinimumVolumeLevel.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldMinimumVolumeLevel, "fldMinimumVolumeLevel");
            this.fldMinimumVolumeLevel.ID = "MinimumVolumeLevel";
            this.fldMinimumVolumeLevel.LabelWidthFactor = 0.65;
            this.fldMinimumVolumeLevel.Name = "fldMinimumVolumeLevel";
            this.fldMinimumVolumeLevel.NavigatorStream = 0;
            this.fldMinimumVolumeLevel.ReadOnly = false;
            // 
            // fldFrame1
            // 
            this.fldFrame1.Controls.Add(this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // DSDBM_MANUAL_RESPONSE_ALERT_TIMER
            // 
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER, "DSDBM_MANUAL_RESPONSE_ALERT_TIMER");
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.ID = "DSDBM_MANUAL_RESPONSE_ALERT_TIMER";
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.LabelWidthFactor = 0.65;
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.Name = "DSDBM_MANUAL_RESPONSE_ALERT_TIMER";
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.NavigatorStream = 0;
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.ReadOnly = false;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = global::System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.fraDefaultDisplay);
            this.TabPage1.Controls.Add(this.fldFrameIndicators);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // fraDefaultDisplay
            // 
            this.fraDefaultDisplay.Controls.Add(this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE);
            this.fraDefaultDisplay.Controls.Add(this.fldBacklightMode);
            this.fraDefaultDisplay.Controls.Add(this.fldBacklightDuration);
            this.fraDefaultDisplay.Controls.Add(this.fldTextField1);
            resources.ApplyResources(this.fraDefaultDisplay, "fraDefaultDisplay");
            this.fraDefaultDisplay.Name = "fraDefaultDisplay";
            this.fraDefaultDisplay.TabStop = false;
            // 
            // fldDSDBM_BACKLIGHT_FOR_RX_VOICE
            // 
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.AllowDrop = true;
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE, "fldDSDBM_BACKLIGHT_FOR_RX_VOICE");
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.ID = "DSDBM_BACKLIGHT_FOR_RX_VOICE";
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.LabelWidthFactor = 0.68;
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.Name = "fldDSDBM_BACKLIGHT_FOR_RX_VOICE";
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.NavigatorStream = 0;
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.Value = 0;
            // 
            // fldBacklightMode
            // 
            this.fldBacklightMode.AllowDrop = true;
            this.fldBacklightMode.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldBacklightMode, "fldBacklightMode");
            this.fldBacklightMode.ID = "BacklightMode";
            this.fldBacklightMode.LabelWidthFactor = 0.68;
            this.fldBacklightMode.Name = "fldBacklightMode";
            this.fldBacklightMode.NavigatorStream = 0;
            // 
            // fldBacklightDuration
            // 
            this.fldBacklightDuration.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldBacklightDuration, "fldBacklightDuration");
            this.fldBacklightDuration.ID = "BacklightDuration";
            this.fldBacklightDuration.LabelWidthFactor = 0.68;
            this.fldBacklightDuration.Name = "fldBacklightDuration";
            this.fldBacklightDuration.NavigatorStream = 0;
            this.fldBacklightDuration.ReadOnly = false;
            // 
            // fldTextField1
            // 
            this.fldTextField1.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField1, "fldTextField1");
            this.fldTextField1.ID = "DSDBM_CONTRAST_LEVEL";
            this.fldTextField1.LabelWidthFactor = 0.68;
            this.fldTextField1.Name = "fldTextField1";
            this.fldTextField1.NavigatorStream = 0;
            this.fldTextField1.ReadOnly = false;
            // 
            // fldFrameIndicators
            // 
            this.fldFrameIndicators.Controls.Add(this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE);
            this.fldFrameIndicators.Controls.Add(this.fldCheckboxField1);
            this.fldFrameIndicators.Controls.Add(this.chkDSDBM_CHANNEL_FREED_INDIC);
            this.fldFrameIndicators.Controls.Add(this.chkConvRSSIDisplayInIdle);
            this.fldFrameIndicators.Controls.Add(this.chkConvZoneDisplayInIdle);
            this.fldFrameIndicators.Controls.Add(this.chkConvZoneLabelDisplayInIdle);
            this.fldFrameIndicators.Controls.Add(this.DSDBM_VOTING_INDICATION_VISIBLE);
            resources.ApplyResources(this.fldFrameIndicators, "fldFrameIndicators");
            this.fldFrameIndicators.Name = "fldFrameIndicators";
            this.fldFrameIndicators.TabStop = false;
            // 
            // DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE
            // 
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.AllowDrop = true;
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE, "DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE");
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.ID = "DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE";
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.LabelWidthFactor = 0.85;
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.Name = "DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE";
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.NavigatorStream = 0;
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.Value = 0;
            // 
            // fldCheckboxField1
            // 
            this.fldCheckboxField1.AllowDrop = true;
            this.fldCheckboxField1.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField1, "fldCheckboxField1");
            this.fldCheckboxField1.ID = "DSDBM_UI_LED";
            this.fldCheckboxField1.LabelWidthFactor = 0.85;
            this.fldCheckboxField1.Name = "fldCheckboxField1";
            this.fldCheckboxField1.NavigatorStream = 0;
            this.fldCheckboxField1.Value = 0;
            // 
            // chkDSDBM_CHANNEL_FREED_INDIC
            // 
            this.chkDSDBM_CHANNEL_FREED_INDIC.AllowDrop = true;
            this.chkDSDBM_CHANNEL_FREED_INDIC.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkDSDBM_CHANNEL_FREED_INDIC, "chkDSDBM_CHANNEL_FREED_INDIC");
            this.chkDSDBM_CHANNEL_FREED_INDIC.ID = "DSDBM_CHANNEL_FREED_INDIC";
            this.chkDSDBM_CHANNEL_FREED_INDIC.LabelWidthFactor = 0.85;
            this.chkDSDBM_CHANNEL_FREED_INDIC.Name = "chkDSDBM_CHANNEL_FREED_INDIC";
            this.chkDSDBM_CHANNEL_FREED_INDIC.NavigatorStream = 0;
            this.chkDSDBM_CHANNEL_FREED_INDIC.Value = 0;
            // 
            // chkConvRSSIDisplayInIdle
            // 
            this.chkConvRSSIDisplayInIdle.AllowDrop = true;
            this.chkConvRSSIDisplayInIdle.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkConvRSSIDisplayInIdle, "chkConvRSSIDisplayInIdle");
            this.chkConvRSSIDisplayInIdle.ID = "DSDBM_CONV_RSSI_DISPLAY_IN_IDLE";
            this.chkConvRSSIDisplayInIdle.LabelWidthFactor = 0.85;
            this.chkConvRSSIDisplayInIdle.Name = "chkConvRSSIDisplayInIdle";
            this.chkConvRSSIDisplayInIdle.NavigatorStream = 0;
            this.chkConvRSSIDisplayInIdle.Value = 0;
            // 
            // chkConvZoneDisplayInIdle
            // 
            this.chkConvZoneDisplayInIdle.AllowDrop = true;
            this.chkConvZoneDisplayInIdle.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkConvZoneDisplayInIdle, "chkConvZoneDisplayInIdle");
            this.chkConvZoneDisplayInIdle.ID = "DSDBM_CONV_ZONE_ICON_DISPLAY_IN_IDLE";
            this.chkConvZoneDisplayInIdle.LabelWidthFactor = 0.85;
            this.chkConvZoneDisplayInIdle.Name = "chkConvZoneDisplayInIdle";
            this.chkConvZoneDisplayInIdle.NavigatorStream = 0;
            this.chkConvZoneDisplayInIdle.Value = 0;
            // 
            // chkConvZoneLabelDisplayInIdle
            // 
            this.chkConvZoneLabelDisplayInIdle.AllowDrop = true;
            this.chkConvZoneLabelDisplayInIdle.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkConvZoneLabelDisplayInIdle, "chkConvZoneLabelDisplayInIdle");
            this.chkConvZoneLabelDisplayInIdle.ID = "DSDBM_CONV_ZONE_LABEL_DISPLAY_IN_IDLE";
            this.chkConvZoneLabelDisplayInIdle.LabelWidthFactor = 0.85;
            this.chkConvZoneLabelDisplayInIdle.Name = "chkConvZoneLabelDisplayInIdle";
            this.chkConvZoneLabelDisplayInIdle.NavigatorStream = 0;
            this.chkConvZoneLabelDisplayInIdle.Value = 0;
            // 
            // DSDBM_VOTING_INDICATION_VISIBLE
            // 
            this.DSDBM_VOTING_INDICATION_VISIBLE.AllowDrop = true;
            this.DSDBM_VOTING_INDICATION_VISIBLE.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_VOTING_INDICATION_VISIBLE, "DSDBM_VOTING_INDICATION_VISIBLE");
            this.DSDBM_VOTING_INDICATION_VISIBLE.ID = "DSDBM_VOTING_INDICATION_VISIBLE";
            this.DSDBM_VOTING_INDICATION_VISIBLE.LabelWidthFactor = 0.85;
            this.DSDBM_VOTING_INDICATION_VISIBLE.Name = "DSDBM_VOTING_INDICATION_VISIBLE";
            this.DSDBM_VOTING_INDICATION_VISIBLE.NavigatorStream = 0;
            this.DSDBM_VOTING_INDICATION_VISIBLE.Value = 0;
            // 
            // _gpsTab
            // 
            this._gpsTab.BackColor = global::System.Drawing.SystemColors.Control;
            this._gpsTab.Controls.Add(this.GpsUIOptions1);
            resources.ApplyResources(this._gpsTab, "_gpsTab");
            this._gpsTab.Name = "_gpsTab";
            // 
            // GpsUIOptions1
            // 
            resources.ApplyResources(this.GpsUIOptions1, "GpsUIOptions1");
            this.GpsUIOptions1.Name = "GpsUIOptions1";
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = global::System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.fraRenameZone);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // fraRenameZone
            // 
            this.fraRenameZone.Controls.Add(this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL);
            this.fraRenameZone.Controls.Add(this.DSDBM_CUSTOM_ZONES_LSK_LABEL);
            this.fraRenameZone.Controls.Add(this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL);
            this.fraRenameZone.Controls.Add(this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL);
            this.fraRenameZone.Controls.Add(this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL);
            this.fraRenameZone.Controls.Add(this.DSDBM_CUSTOM_ZONES_MENU_LABEL);
            resources.ApplyResources(this.fraRenameZone, "fraRenameZone");
            this.fraRenameZone.Name = "fraRenameZone";
            this.fraRenameZone.TabStop = false;
            // 
            // DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL
            // 
            this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL, "DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL");
            this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL.ID = "DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL";
            this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL.Name = "DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL";
            this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL.NavigatorStream = 0;
            this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_ZONES_LSK_LABEL
            // 
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CUSTOM_ZONES_LSK_LABEL, "DSDBM_CUSTOM_ZONES_LSK_LABEL");
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL.ID = "DSDBM_CUSTOM_ZONES_LSK_LABEL";
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL.Name = "DSDBM_CUSTOM_ZONES_LSK_LABEL";
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL.NavigatorStream = 0;
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL
            // 
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL, "DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL");
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL.ID = "DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL";
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL.Name = "DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL";
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL.NavigatorStream = 0;
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL
            // 
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL, "DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL");
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL.ID = "DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL";
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL.Name = "DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL";
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL.NavigatorStream = 0;
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL
            // 
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL, "DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL");
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL.ID = "DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL";
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL.Name = "DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL";
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL.NavigatorStream = 0;
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_ZONES_MENU_LABEL
            // 
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL.BackColor = global::System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CUSTOM_ZONES_MENU_LABEL, "DSDBM_CUSTOM_ZONES_MENU_LABEL");
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL.ID = "DSDBM_CUSTOM_ZONES_MENU_LABEL";
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL.Name = "DSDBM_CUSTOM_ZONES_MENU_LABEL";
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL.NavigatorStream = 0;
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL.ReadOnly = false;
            // 
            // TabPage3
            // 
            this.TabPage3.BackColor = global::System.Drawing.SystemColors.Control;
            this.TabPage3.Controls.Add(this.RepeaterRenaming1);
            resources.ApplyResources(this.TabPage3, "TabPage3");
            this.TabPage3.Name = "TabPage3";
            // 
            // RepeaterRenaming1
            // 
            resources.ApplyResources(this.RepeaterRenaming1, "RepeaterRenaming1");
            this.RepeaterRenaming1.Name = "RepeaterRenaming1";
            // 
            // _renameLocationTab
            // 
            this._renameLocationTab.BackColor = global::System.Drawing.SystemColors.Control;
            this._renameLocationTab.Controls.Add(this.locationRenaming1);
            resources.ApplyResources(this._renameLocationTab, "_renameLocationTab");
            this._renameLocationTab.Name = "_renameLocationTab";
            // 
            // locationRenaming1
            // 
            resources.ApplyResources(this.locationRenaming1, "locationRenaming1");
            this.locationRenaming1.Name = "locationRenaming1";
            // 
            // usrctlUIPreferencesApco
            // 
            this.Controls.Add(this.TabControl);
            this.Name = "usrctlUIPreferencesApco";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.TabControl.ResumeLayout(false);
            this.TabPage0.ResumeLayout(false);
            this.fldFrameSelection.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.fldFrameAudio.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.fraDefaultDisplay.ResumeLayout(false);
            this.fldFrameIndicators.ResumeLayout(false);
            this._gpsTab.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.fraRenameZone.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this._renameLocationTab.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        
        private global::System.Windows.Forms.TabControl TabControl;
        
        private global::System.Windows.Forms.TabPage TabPage0;
        
        private global::UI.fldFrame fldFrameSelection;
        
        private global::UI.fldCheckboxField fldDSDBM_CONFIRMED_CHANNEL_SELECTION;
        
        private global::UI.fldCheckboxField ListOperationWrapAround;
        
        private global::UI.fldComboField DSDBM_BACK_TO_IDLE_TIMEOUT;
        
        private global::UI.fldCheckboxField fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING;
        
        private global::UI.fldComboField cboDSDBM_CONV_DEFAULT_DIALLING;
        
        private global::UI.fldComboField cboDSDBM_GROUP_SELECTION_TIMEOUT;
        
        private global::UI.fldFrame fldFrame2;
        
        private global::UI.fldCheckboxField DSDBM_LISTEN_IN_ENABLED;
        
        private global::UI.fldCheckboxField DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED;
        
        private global::UI.fldFrame fldFrameAudio;
        
        private global::UI.fldComboField DSDBM_MIC_SENSITIVITY_LEVEL;
        
        private global::UI.fldCheckboxField chkT2000MicAttached_t9k;
        
        private global::UI.fldTextField fldMinimumVolumeLevel;
        
        private global::UI.fldFrame fldFrame1;
        
        private global::UI.fldTextField DSDBM_MANUAL_RESPONSE_ALERT_TIMER;
        
        private global::System.Windows.Forms.TabPage TabPage1;
        
        private global::UI.fldFrame fraDefaultDisplay;
        
        private global::UI.fldCheckboxField fldDSDBM_BACKLIGHT_FOR_RX_VOICE;
        
        private global::UI.fldComboField fldBacklightMode;
        
        private global::UI.fldTextField fldBacklightDuration;
        
        private global::UI.fldTextField fldTextField1;
        
        private global::UI.fldFrame fldFrameIndicators;
        
        private global::UI.fldCheckboxField fldCheckboxField1;
        
        private global::UI.fldCheckboxField chkDSDBM_CHANNEL_FREED_INDIC;
        
        private global::UI.fldCheckboxField chkConvRSSIDisplayInIdle;
        
        private global::UI.fldCheckboxField chkConvZoneDisplayInIdle;
        
        private global::UI.fldCheckboxField chkConvZoneLabelDisplayInIdle;
        
        private global::UI.fldCheckboxField DSDBM_VOTING_INDICATION_VISIBLE;
        
        private global::System.Windows.Forms.TabPage TabPage2;
        
        private global::UI.fldFrame fraRenameZone;
        
        private global::UI.fldTextField DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL;
        
        private global::UI.fldTextField DSDBM_CUSTOM_ZONES_LSK_LABEL;
        
        private global::UI.fldTextField DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL;
        
        private global::UI.fldTextField DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL;
        
        private global::UI.fldTextField DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL;
        
        private global::UI.fldTextField DSDBM_CUSTOM_ZONES_MENU_LABEL;
        
        internal global::System.Windows.Forms.TabPage TabPage3;
        
        internal MobileRepeaterRenaming RepeaterRenaming1;

        private fldCheckboxField DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE;
        internal System.Windows.Forms.TabPage _gpsTab;
        internal LocationUIOptions GpsUIOptions1;
        private System.Windows.Forms.TabPage _renameLocationTab;
        private LocationRenaming locationRenaming1;
    }
}
