namespace UI
{
    partial class usrctlUIPreferencesAPCO9400Portable
    {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Diagnostics.DebuggerNonUserCode]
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlUIPreferencesAPCO9400Portable));
            this._tabRenameZoneLabels = new System.Windows.Forms.TabPage();
            this.fraRenameZone = new UI.fldFrame();
            this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL = new UI.fldTextField();
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL = new UI.fldTextField();
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL = new UI.fldTextField();
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL = new UI.fldTextField();
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL = new UI.fldTextField();
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL = new UI.fldTextField();
            this._tabDisplay = new System.Windows.Forms.TabPage();
            this._grouptimeDate = new System.Windows.Forms.GroupBox();
            this.DSDBM_DATE_FORMAT = new UI.fldComboField();
            this.fldDsdbmTimeFormat = new UI.fldComboField();
            this._groupClock = new System.Windows.Forms.GroupBox();
            this.fldDsdbmClockEnabled = new UI.fldCheckboxField();
            this.fraDefaultDisplay = new UI.fldFrame();
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE = new UI.fldCheckboxField();
            this.fldBacklightMode = new UI.fldComboField();
            this.fldBacklightDuration = new UI.fldTextField();
            this.fldTextField1 = new UI.fldTextField();
            this.fldFrameIndicators = new UI.fldFrame();
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE = new UI.fldCheckboxField();
            this.fldCheckboxField1 = new UI.fldCheckboxField();
            this.chkDSDBM_CHANNEL_FREED_INDIC = new UI.fldCheckboxField();
            this.chkConvRSSIDisplayInIdle = new UI.fldCheckboxField();
            this.chkConvZoneDisplayInIdle = new UI.fldCheckboxField();
            this.chkConvZoneLabelDisplayInIdle = new UI.fldCheckboxField();
            this.DSDBM_VOTING_INDICATION_VISIBLE = new UI.fldCheckboxField();
            this._tabGeneral = new System.Windows.Forms.TabPage();
            this._trunkedFrame = new UI.fldFrame();
            this.DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY = new UI.fldTextField();
            this.fldFrameSelection = new UI.fldFrame();
            this.DSDBM_CALL_QUEUING = new UI.fldComboField();
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION = new UI.fldCheckboxField();
            this.ListOperationWrapAround = new UI.fldCheckboxField();
            this.DSDBM_BACK_TO_IDLE_TIMEOUT = new UI.fldComboField();
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING = new UI.fldCheckboxField();
            this.cboDSDBM_CONV_DEFAULT_DIALLING = new UI.fldComboField();
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT = new UI.fldComboField();
            this.fldFrameAudio = new UI.fldFrame();
            this.DSDBM_BALANCED_AUDIO = new UI.fldCheckboxField();
            this.DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES = new UI.fldCheckboxField();
            this.DSDBM_DIGITAL_MIC_AGC = new UI.fldCheckboxField();
            this.DSDBM_RECEIVED_AUDIO_GAIN = new UI.fldCheckboxField();
            this.DSDBM_MIC_SENSITIVITY_LEVEL = new UI.fldComboField();
            this.chkT2000MicAttached_t9k = new UI.fldCheckboxField();
            this.fldMinimumVolumeLevel = new UI.fldTextField();
            this.fldFrame1 = new UI.fldFrame();
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER = new UI.fldTextField();
            this._rxEqualisationFrame = new UI.fldFrame();
            this.DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE = new UI.fldComboField();
            this.DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE = new UI.fldComboField();
            this.DSDBM_RX_AUDIO_EQUALISATION_ANALOG = new UI.fldComboField();
            this.TabControl = new System.Windows.Forms.TabControl();
            this._tabGps = new System.Windows.Forms.TabPage();
            this.GpsUIOptions1 = new UI.LocationUIOptions();
            this._tabRenameRepeaterLabels = new System.Windows.Forms.TabPage();
            this.PortableRepeaterRenaming1 = new UI.PortableRepeaterRenaming();
            this._renameLocationTab = new System.Windows.Forms.TabPage();
            this.locationRenaming1 = new UI.LocationRenaming();
            this._tabVoiceAnnunciation = new System.Windows.Forms.TabPage();
            this.VoiceAnnunciationUIPreferences1 = new UI.VoiceAnnunciationUIPreferences();
            this._tabVoiceAnnunciationFunctions = new System.Windows.Forms.TabPage();
            this.voiceAnnunciationFunctions1 = new UI.GlobalUI.VoiceAnnunciationFunctions();
            this._tabPersistentState = new System.Windows.Forms.TabPage();
            this._missedCallIndicationFrame = new UI.fldFrame();
            this.DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE = new UI.fldCheckboxField();
            this.DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE = new UI.fldCheckboxField();
            this._lastOverRepeatFrame = new UI.fldFrame();
            this.DSDBM_LAST_OVER_REPEAT_PERSIST_STATE = new UI.fldCheckboxField();
            this.DSDBM_LAST_OVER_REPEAT_INITIAL_STATE = new UI.fldCheckboxField();
            this._tabRenameZoneLabels.SuspendLayout();
            this.fraRenameZone.SuspendLayout();
            this._tabDisplay.SuspendLayout();
            this._grouptimeDate.SuspendLayout();
            this._groupClock.SuspendLayout();
            this.fraDefaultDisplay.SuspendLayout();
            this.fldFrameIndicators.SuspendLayout();
            this._tabGeneral.SuspendLayout();
            this._trunkedFrame.SuspendLayout();
            this.fldFrameSelection.SuspendLayout();
            this.fldFrameAudio.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this._rxEqualisationFrame.SuspendLayout();
            this.TabControl.SuspendLayout();
            this._tabGps.SuspendLayout();
            this._tabRenameRepeaterLabels.SuspendLayout();
            this._renameLocationTab.SuspendLayout();
            this._tabVoiceAnnunciation.SuspendLayout();
            this._tabVoiceAnnunciationFunctions.SuspendLayout();
            this._tabPersistentState.SuspendLayout();
            this._missedCallIndicationFrame.SuspendLayout();
            this._lastOverRepeatFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tabRenameZoneLabels
            // 
            this._tabRenameZoneLabels.BackColor = System.Drawing.SystemColors.Control;
            this._tabRenameZoneLabels.Controls.Add(this.fraRenameZone);
            resources.ApplyResources(this._tabRenameZoneLabels, "_tabRenameZoneLabels");
            this._tabRenameZoneLabels.Name = "_tabRenameZoneLabels";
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
            this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL, "DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL");
            this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL.ID = "DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL";
            this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL.Name = "DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL";
            this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL.NavigatorStream = 0;
            this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_ZONES_LSK_LABEL
            // 
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CUSTOM_ZONES_LSK_LABEL, "DSDBM_CUSTOM_ZONES_LSK_LABEL");
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL.ID = "DSDBM_CUSTOM_ZONES_LSK_LABEL";
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL.Name = "DSDBM_CUSTOM_ZONES_LSK_LABEL";
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL.NavigatorStream = 0;
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL
            // 
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL, "DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL");
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL.ID = "DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL";
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL.Name = "DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL";
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL.NavigatorStream = 0;
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL
            // 
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL, "DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL");
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL.ID = "DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL";
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL.Name = "DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL";
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL.NavigatorStream = 0;
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL
            // 
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL, "DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL");
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL.ID = "DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL";
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL.Name = "DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL";
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL.NavigatorStream = 0;
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_ZONES_MENU_LABEL
            // 
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CUSTOM_ZONES_MENU_LABEL, "DSDBM_CUSTOM_ZONES_MENU_LABEL");
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL.ID = "DSDBM_CUSTOM_ZONES_MENU_LABEL";
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL.Name = "DSDBM_CUSTOM_ZONES_MENU_LABEL";
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL.NavigatorStream = 0;
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL.ReadOnly = false;
            // 
            // _tabDisplay
            // 
            this._tabDisplay.BackColor = System.Drawing.SystemColors.Control;
            this._tabDisplay.Controls.Add(this._grouptimeDate);
            this._tabDisplay.Controls.Add(this._groupClock);
            this._tabDisplay.Controls.Add(this.fraDefaultDisplay);
            this._tabDisplay.Controls.Add(this.fldFrameIndicators);
            resources.ApplyResources(this._tabDisplay, "_tabDisplay");
            this._tabDisplay.Name = "_tabDisplay";
            // 
            // _grouptimeDate
            // 
            this._grouptimeDate.Controls.Add(this.DSDBM_DATE_FORMAT);
            this._grouptimeDate.Controls.Add(this.fldDsdbmTimeFormat);
            resources.ApplyResources(this._grouptimeDate, "_grouptimeDate");
            this._grouptimeDate.Name = "_grouptimeDate";
            this._grouptimeDate.TabStop = false;
            // 
            // DSDBM_DATE_FORMAT
            // 
            this.DSDBM_DATE_FORMAT.AllowDrop = true;
            this.DSDBM_DATE_FORMAT.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_DATE_FORMAT.ID = "DSDBM_DATE_FORMAT";
            this.DSDBM_DATE_FORMAT.LabelWidthFactor = 0.55;
            resources.ApplyResources(this.DSDBM_DATE_FORMAT, "DSDBM_DATE_FORMAT");
            this.DSDBM_DATE_FORMAT.Name = "DSDBM_DATE_FORMAT";
            this.DSDBM_DATE_FORMAT.NavigatorStream = 0;
            // 
            // fldDsdbmTimeFormat
            // 
            this.fldDsdbmTimeFormat.AllowDrop = true;
            this.fldDsdbmTimeFormat.BackColor = System.Drawing.SystemColors.Control;
            this.fldDsdbmTimeFormat.ID = "DSDBM_TIME_FORMAT";
            this.fldDsdbmTimeFormat.LabelWidthFactor = 0.55;
            resources.ApplyResources(this.fldDsdbmTimeFormat, "fldDsdbmTimeFormat");
            this.fldDsdbmTimeFormat.Name = "fldDsdbmTimeFormat";
            this.fldDsdbmTimeFormat.NavigatorStream = 0;
            // 
            // _groupClock
            // 
            this._groupClock.Controls.Add(this.fldDsdbmClockEnabled);
            resources.ApplyResources(this._groupClock, "_groupClock");
            this._groupClock.Name = "_groupClock";
            this._groupClock.TabStop = false;
            // 
            // fldDsdbmClockEnabled
            // 
            this.fldDsdbmClockEnabled.AllowDrop = true;
            this.fldDsdbmClockEnabled.BackColor = System.Drawing.SystemColors.Control;
            this.fldDsdbmClockEnabled.ID = "DSDBM_CLOCK_ENABLED";
            this.fldDsdbmClockEnabled.LabelWidthFactor = 0.55;
            resources.ApplyResources(this.fldDsdbmClockEnabled, "fldDsdbmClockEnabled");
            this.fldDsdbmClockEnabled.Name = "fldDsdbmClockEnabled";
            this.fldDsdbmClockEnabled.NavigatorStream = 0;
            this.fldDsdbmClockEnabled.Value = 0;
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
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE, "fldDSDBM_BACKLIGHT_FOR_RX_VOICE");
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.ID = "DSDBM_BACKLIGHT_FOR_RX_VOICE";
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.LabelWidthFactor = 0.55;
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.Name = "fldDSDBM_BACKLIGHT_FOR_RX_VOICE";
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.NavigatorStream = 0;
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.Value = 0;
            // 
            // fldBacklightMode
            // 
            this.fldBacklightMode.AllowDrop = true;
            this.fldBacklightMode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldBacklightMode, "fldBacklightMode");
            this.fldBacklightMode.ID = "BacklightMode";
            this.fldBacklightMode.LabelWidthFactor = 0.55;
            this.fldBacklightMode.Name = "fldBacklightMode";
            this.fldBacklightMode.NavigatorStream = 0;
            // 
            // fldBacklightDuration
            // 
            this.fldBacklightDuration.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldBacklightDuration, "fldBacklightDuration");
            this.fldBacklightDuration.ID = "BacklightDuration";
            this.fldBacklightDuration.LabelWidthFactor = 0.55;
            this.fldBacklightDuration.Name = "fldBacklightDuration";
            this.fldBacklightDuration.NavigatorStream = 0;
            this.fldBacklightDuration.ReadOnly = false;
            // 
            // fldTextField1
            // 
            this.fldTextField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField1, "fldTextField1");
            this.fldTextField1.ID = "DSDBM_CONTRAST_LEVEL";
            this.fldTextField1.LabelWidthFactor = 0.55;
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
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.BackColor = System.Drawing.SystemColors.Control;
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
            this.fldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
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
            this.chkDSDBM_CHANNEL_FREED_INDIC.BackColor = System.Drawing.SystemColors.Control;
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
            this.chkConvRSSIDisplayInIdle.BackColor = System.Drawing.SystemColors.Control;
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
            this.chkConvZoneDisplayInIdle.BackColor = System.Drawing.SystemColors.Control;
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
            this.chkConvZoneLabelDisplayInIdle.BackColor = System.Drawing.SystemColors.Control;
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
            this.DSDBM_VOTING_INDICATION_VISIBLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_VOTING_INDICATION_VISIBLE, "DSDBM_VOTING_INDICATION_VISIBLE");
            this.DSDBM_VOTING_INDICATION_VISIBLE.ID = "DSDBM_VOTING_INDICATION_VISIBLE";
            this.DSDBM_VOTING_INDICATION_VISIBLE.LabelWidthFactor = 0.85;
            this.DSDBM_VOTING_INDICATION_VISIBLE.Name = "DSDBM_VOTING_INDICATION_VISIBLE";
            this.DSDBM_VOTING_INDICATION_VISIBLE.NavigatorStream = 0;
            this.DSDBM_VOTING_INDICATION_VISIBLE.Value = 0;
            // 
            // _tabGeneral
            // 
            this._tabGeneral.BackColor = System.Drawing.SystemColors.Control;
            this._tabGeneral.Controls.Add(this._trunkedFrame);
            this._tabGeneral.Controls.Add(this.fldFrameSelection);
            this._tabGeneral.Controls.Add(this.fldFrameAudio);
            this._tabGeneral.Controls.Add(this.fldFrame1);
            this._tabGeneral.Controls.Add(this._rxEqualisationFrame);
            resources.ApplyResources(this._tabGeneral, "_tabGeneral");
            this._tabGeneral.Name = "_tabGeneral";
            // 
            // _trunkedFrame
            // 
            this._trunkedFrame.Controls.Add(this.DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY);
            resources.ApplyResources(this._trunkedFrame, "_trunkedFrame");
            this._trunkedFrame.Name = "_trunkedFrame";
            this._trunkedFrame.TabStop = false;
            // 
            // DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY
            // 
            this.DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY, "DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY");
            this.DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY.ID = "DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY";
            this.DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY.LabelWidthFactor = 0.54;
            this.DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY.Name = "DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY";
            this.DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY.NavigatorStream = 0;
            this.DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY.ReadOnly = false;
            // 
            // fldFrameSelection
            // 
            this.fldFrameSelection.Controls.Add(this.DSDBM_CALL_QUEUING);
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
            // DSDBM_CALL_QUEUING
            // 
            this.DSDBM_CALL_QUEUING.AllowDrop = true;
            this.DSDBM_CALL_QUEUING.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_CALL_QUEUING.ID = "DSDBM_CALL_QUEUING";
            this.DSDBM_CALL_QUEUING.LabelWidthFactor = 0.54;
            resources.ApplyResources(this.DSDBM_CALL_QUEUING, "DSDBM_CALL_QUEUING");
            this.DSDBM_CALL_QUEUING.Name = "DSDBM_CALL_QUEUING";
            this.DSDBM_CALL_QUEUING.NavigatorStream = 0;
            // 
            // fldDSDBM_CONFIRMED_CHANNEL_SELECTION
            // 
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.AllowDrop = true;
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION, "fldDSDBM_CONFIRMED_CHANNEL_SELECTION");
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.ID = "DSDBM_CONFIRMED_CHANNEL_SELECTION";
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.LabelWidthFactor = 0.54;
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.Name = "fldDSDBM_CONFIRMED_CHANNEL_SELECTION";
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.NavigatorStream = 0;
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.Value = 0;
            // 
            // ListOperationWrapAround
            // 
            this.ListOperationWrapAround.AllowDrop = true;
            this.ListOperationWrapAround.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ListOperationWrapAround, "ListOperationWrapAround");
            this.ListOperationWrapAround.ID = "ListOperationWrapAround";
            this.ListOperationWrapAround.LabelWidthFactor = 0.54;
            this.ListOperationWrapAround.Name = "ListOperationWrapAround";
            this.ListOperationWrapAround.NavigatorStream = 0;
            this.ListOperationWrapAround.Value = 0;
            // 
            // DSDBM_BACK_TO_IDLE_TIMEOUT
            // 
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.AllowDrop = true;
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_BACK_TO_IDLE_TIMEOUT, "DSDBM_BACK_TO_IDLE_TIMEOUT");
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.ID = "DSDBM_BACK_TO_IDLE_TIMEOUT";
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.LabelWidthFactor = 0.54;
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.Name = "DSDBM_BACK_TO_IDLE_TIMEOUT";
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.NavigatorStream = 0;
            // 
            // fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING
            // 
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.AllowDrop = true;
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING, "fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING");
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.ID = "DSDBM_ACROSS_ZONE_CHANNEL_DIALLING";
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.LabelWidthFactor = 0.54;
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.Name = "fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING";
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.NavigatorStream = 0;
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.Value = 0;
            // 
            // cboDSDBM_CONV_DEFAULT_DIALLING
            // 
            this.cboDSDBM_CONV_DEFAULT_DIALLING.AllowDrop = true;
            this.cboDSDBM_CONV_DEFAULT_DIALLING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboDSDBM_CONV_DEFAULT_DIALLING, "cboDSDBM_CONV_DEFAULT_DIALLING");
            this.cboDSDBM_CONV_DEFAULT_DIALLING.ID = "DSDBM_CONV_DEFAULT_DIALLING";
            this.cboDSDBM_CONV_DEFAULT_DIALLING.LabelWidthFactor = 0.54;
            this.cboDSDBM_CONV_DEFAULT_DIALLING.Name = "cboDSDBM_CONV_DEFAULT_DIALLING";
            this.cboDSDBM_CONV_DEFAULT_DIALLING.NavigatorStream = 0;
            // 
            // cboDSDBM_GROUP_SELECTION_TIMEOUT
            // 
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.AllowDrop = true;
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboDSDBM_GROUP_SELECTION_TIMEOUT, "cboDSDBM_GROUP_SELECTION_TIMEOUT");
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.ID = "DSDBM_GROUP_SELECTION_TIMEOUT";
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.LabelWidthFactor = 0.54;
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.Name = "cboDSDBM_GROUP_SELECTION_TIMEOUT";
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.NavigatorStream = 0;
            // 
            // fldFrameAudio
            // 
            this.fldFrameAudio.Controls.Add(this.DSDBM_BALANCED_AUDIO);
            this.fldFrameAudio.Controls.Add(this.DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES);
            this.fldFrameAudio.Controls.Add(this.DSDBM_DIGITAL_MIC_AGC);
            this.fldFrameAudio.Controls.Add(this.DSDBM_RECEIVED_AUDIO_GAIN);
            this.fldFrameAudio.Controls.Add(this.DSDBM_MIC_SENSITIVITY_LEVEL);
            this.fldFrameAudio.Controls.Add(this.chkT2000MicAttached_t9k);
            this.fldFrameAudio.Controls.Add(this.fldMinimumVolumeLevel);
            resources.ApplyResources(this.fldFrameAudio, "fldFrameAudio");
            this.fldFrameAudio.Name = "fldFrameAudio";
            this.fldFrameAudio.TabStop = false;
            // 
            // DSDBM_BALANCED_AUDIO
            // 
            this.DSDBM_BALANCED_AUDIO.AllowDrop = true;
            this.DSDBM_BALANCED_AUDIO.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_BALANCED_AUDIO, "DSDBM_BALANCED_AUDIO");
            this.DSDBM_BALANCED_AUDIO.ID = "DSDBM_BALANCED_AUDIO";
            this.DSDBM_BALANCED_AUDIO.LabelWidthFactor = 0.65;
            this.DSDBM_BALANCED_AUDIO.Name = "DSDBM_BALANCED_AUDIO";
            this.DSDBM_BALANCED_AUDIO.NavigatorStream = 0;
            this.DSDBM_BALANCED_AUDIO.Value = 0;
            // 
            // DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES
            // 
            this.DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES.AllowDrop = true;
            this.DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES, "DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES");
            this.DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES.ID = "DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES";
            this.DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES.LabelWidthFactor = 0.65;
            this.DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES.Name = "DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES";
            this.DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES.NavigatorStream = 0;
            this.DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES.Value = 0;
            // 
            // DSDBM_DIGITAL_MIC_AGC
            // 
            this.DSDBM_DIGITAL_MIC_AGC.AllowDrop = true;
            this.DSDBM_DIGITAL_MIC_AGC.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DIGITAL_MIC_AGC, "DSDBM_DIGITAL_MIC_AGC");
            this.DSDBM_DIGITAL_MIC_AGC.ID = "DSDBM_DIGITAL_MIC_AGC";
            this.DSDBM_DIGITAL_MIC_AGC.LabelWidthFactor = 0.65;
            this.DSDBM_DIGITAL_MIC_AGC.Name = "DSDBM_DIGITAL_MIC_AGC";
            this.DSDBM_DIGITAL_MIC_AGC.NavigatorStream = 0;
            this.DSDBM_DIGITAL_MIC_AGC.Value = 0;
            // 
            // DSDBM_RECEIVED_AUDIO_GAIN
            // 
            this.DSDBM_RECEIVED_AUDIO_GAIN.AllowDrop = true;
            this.DSDBM_RECEIVED_AUDIO_GAIN.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_RECEIVED_AUDIO_GAIN, "DSDBM_RECEIVED_AUDIO_GAIN");
            this.DSDBM_RECEIVED_AUDIO_GAIN.ID = "DSDBM_RECEIVED_AUDIO_GAIN";
            this.DSDBM_RECEIVED_AUDIO_GAIN.LabelWidthFactor = 0.65;
            this.DSDBM_RECEIVED_AUDIO_GAIN.Name = "DSDBM_RECEIVED_AUDIO_GAIN";
            this.DSDBM_RECEIVED_AUDIO_GAIN.NavigatorStream = 0;
            this.DSDBM_RECEIVED_AUDIO_GAIN.Value = 0;
            // 
            // DSDBM_MIC_SENSITIVITY_LEVEL
            // 
            this.DSDBM_MIC_SENSITIVITY_LEVEL.AllowDrop = true;
            this.DSDBM_MIC_SENSITIVITY_LEVEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MIC_SENSITIVITY_LEVEL, "DSDBM_MIC_SENSITIVITY_LEVEL");
            this.DSDBM_MIC_SENSITIVITY_LEVEL.ID = "DSDBM_MIC_SENSITIVITY_LEVEL";
            this.DSDBM_MIC_SENSITIVITY_LEVEL.LabelWidthFactor = 0.65;
            this.DSDBM_MIC_SENSITIVITY_LEVEL.Name = "DSDBM_MIC_SENSITIVITY_LEVEL";
            this.DSDBM_MIC_SENSITIVITY_LEVEL.NavigatorStream = 0;
            // 
            // chkT2000MicAttached_t9k
            // 
            this.chkT2000MicAttached_t9k.AllowDrop = true;
            this.chkT2000MicAttached_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkT2000MicAttached_t9k, "chkT2000MicAttached_t9k");
            this.chkT2000MicAttached_t9k.ID = "T2000MicAttached_t9k";
            this.chkT2000MicAttached_t9k.LabelWidthFactor = 0.65;
            this.chkT2000MicAttached_t9k.Name = "chkT2000MicAttached_t9k";
            this.chkT2000MicAttached_t9k.NavigatorStream = 0;
            this.chkT2000MicAttached_t9k.Value = 0;
            // 
            // fldMinimumVolumeLevel
            // 
            this.fldMinimumVolumeLevel.BackColor = System.Drawing.SystemColors.Control;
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
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER, "DSDBM_MANUAL_RESPONSE_ALERT_TIMER");
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.ID = "DSDBM_MANUAL_RESPONSE_ALERT_TIMER";
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.LabelWidthFactor = 0.54;
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.Name = "DSDBM_MANUAL_RESPONSE_ALERT_TIMER";
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.NavigatorStream = 0;
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.ReadOnly = false;
            // 
            // _rxEqualisationFrame
            // 
            this._rxEqualisationFrame.Controls.Add(this.DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE);
            this._rxEqualisationFrame.Controls.Add(this.DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE);
            this._rxEqualisationFrame.Controls.Add(this.DSDBM_RX_AUDIO_EQUALISATION_ANALOG);
            resources.ApplyResources(this._rxEqualisationFrame, "_rxEqualisationFrame");
            this._rxEqualisationFrame.Name = "_rxEqualisationFrame";
            this._rxEqualisationFrame.TabStop = false;
            // 
            // DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE
            // 
            this.DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE.AllowDrop = true;
            this.DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE, "DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE");
            this.DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE.ID = "DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE";
            this.DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE.LabelWidthFactor = 0.46;
            this.DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE.Name = "DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE";
            this.DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE.NavigatorStream = 0;
            // 
            // DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE
            // 
            this.DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE.AllowDrop = true;
            this.DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE, "DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE");
            this.DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE.ID = "DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE";
            this.DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE.LabelWidthFactor = 0.46;
            this.DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE.Name = "DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE";
            this.DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE.NavigatorStream = 0;
            // 
            // DSDBM_RX_AUDIO_EQUALISATION_ANALOG
            // 
            this.DSDBM_RX_AUDIO_EQUALISATION_ANALOG.AllowDrop = true;
            this.DSDBM_RX_AUDIO_EQUALISATION_ANALOG.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_RX_AUDIO_EQUALISATION_ANALOG, "DSDBM_RX_AUDIO_EQUALISATION_ANALOG");
            this.DSDBM_RX_AUDIO_EQUALISATION_ANALOG.ID = "DSDBM_RX_AUDIO_EQUALISATION_ANALOG";
            this.DSDBM_RX_AUDIO_EQUALISATION_ANALOG.LabelWidthFactor = 0.46;
            this.DSDBM_RX_AUDIO_EQUALISATION_ANALOG.Name = "DSDBM_RX_AUDIO_EQUALISATION_ANALOG";
            this.DSDBM_RX_AUDIO_EQUALISATION_ANALOG.NavigatorStream = 0;
            // 
            // TabControl
            // 
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Controls.Add(this._tabGeneral);
            this.TabControl.Controls.Add(this._tabDisplay);
            this.TabControl.Controls.Add(this._tabGps);
            this.TabControl.Controls.Add(this._tabRenameZoneLabels);
            this.TabControl.Controls.Add(this._tabRenameRepeaterLabels);
            this.TabControl.Controls.Add(this._renameLocationTab);
            this.TabControl.Controls.Add(this._tabVoiceAnnunciation);
            this.TabControl.Controls.Add(this._tabVoiceAnnunciationFunctions);
            this.TabControl.Controls.Add(this._tabPersistentState);
            this.TabControl.Multiline = true;
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            // 
            // _tabGps
            // 
            this._tabGps.BackColor = System.Drawing.SystemColors.Control;
            this._tabGps.Controls.Add(this.GpsUIOptions1);
            resources.ApplyResources(this._tabGps, "_tabGps");
            this._tabGps.Name = "_tabGps";
            // 
            // GpsUIOptions1
            // 
            resources.ApplyResources(this.GpsUIOptions1, "GpsUIOptions1");
            this.GpsUIOptions1.Name = "GpsUIOptions1";
            // 
            // _tabRenameRepeaterLabels
            // 
            this._tabRenameRepeaterLabels.BackColor = System.Drawing.SystemColors.Control;
            this._tabRenameRepeaterLabels.Controls.Add(this.PortableRepeaterRenaming1);
            resources.ApplyResources(this._tabRenameRepeaterLabels, "_tabRenameRepeaterLabels");
            this._tabRenameRepeaterLabels.Name = "_tabRenameRepeaterLabels";
            // 
            // PortableRepeaterRenaming1
            // 
            resources.ApplyResources(this.PortableRepeaterRenaming1, "PortableRepeaterRenaming1");
            this.PortableRepeaterRenaming1.Name = "PortableRepeaterRenaming1";
            // 
            // _renameLocationTab
            // 
            this._renameLocationTab.BackColor = System.Drawing.SystemColors.Control;
            this._renameLocationTab.Controls.Add(this.locationRenaming1);
            resources.ApplyResources(this._renameLocationTab, "_renameLocationTab");
            this._renameLocationTab.Name = "_renameLocationTab";
            // 
            // locationRenaming1
            // 
            resources.ApplyResources(this.locationRenaming1, "locationRenaming1");
            this.locationRenaming1.Name = "locationRenaming1";
            // 
            // _tabVoiceAnnunciation
            // 
            this._tabVoiceAnnunciation.BackColor = System.Drawing.SystemColors.Control;
            this._tabVoiceAnnunciation.Controls.Add(this.VoiceAnnunciationUIPreferences1);
            resources.ApplyResources(this._tabVoiceAnnunciation, "_tabVoiceAnnunciation");
            this._tabVoiceAnnunciation.Name = "_tabVoiceAnnunciation";
            // 
            // VoiceAnnunciationUIPreferences1
            // 
            resources.ApplyResources(this.VoiceAnnunciationUIPreferences1, "VoiceAnnunciationUIPreferences1");
            this.VoiceAnnunciationUIPreferences1.Name = "VoiceAnnunciationUIPreferences1";
            // 
            // _tabVoiceAnnunciationFunctions
            // 
            this._tabVoiceAnnunciationFunctions.BackColor = System.Drawing.SystemColors.Control;
            this._tabVoiceAnnunciationFunctions.Controls.Add(this.voiceAnnunciationFunctions1);
            resources.ApplyResources(this._tabVoiceAnnunciationFunctions, "_tabVoiceAnnunciationFunctions");
            this._tabVoiceAnnunciationFunctions.Name = "_tabVoiceAnnunciationFunctions";
            // 
            // voiceAnnunciationFunctions1
            // 
            resources.ApplyResources(this.voiceAnnunciationFunctions1, "voiceAnnunciationFunctions1");
            this.voiceAnnunciationFunctions1.Name = "voiceAnnunciationFunctions1";
            // 
            // _tabPersistentState
            // 
            this._tabPersistentState.BackColor = System.Drawing.SystemColors.Control;
            this._tabPersistentState.Controls.Add(this._missedCallIndicationFrame);
            this._tabPersistentState.Controls.Add(this._lastOverRepeatFrame);
            resources.ApplyResources(this._tabPersistentState, "_tabPersistentState");
            this._tabPersistentState.Name = "_tabPersistentState";
            // 
            // _missedCallIndicationFrame
            // 
            this._missedCallIndicationFrame.Controls.Add(this.DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE);
            this._missedCallIndicationFrame.Controls.Add(this.DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE);
            resources.ApplyResources(this._missedCallIndicationFrame, "_missedCallIndicationFrame");
            this._missedCallIndicationFrame.Name = "_missedCallIndicationFrame";
            this._missedCallIndicationFrame.TabStop = false;
            // 
            // DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE
            // 
            this.DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE.AllowDrop = true;
            this.DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE, "DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE");
            this.DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE.ID = "DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE";
            this.DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE.LabelWidthFactor = 0.85;
            this.DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE.Name = "DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE";
            this.DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE.NavigatorStream = 0;
            this.DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE.Value = 0;
            // 
            // DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE
            // 
            this.DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE.AllowDrop = true;
            this.DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE, "DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE");
            this.DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE.ID = "DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE";
            this.DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE.LabelWidthFactor = 0.85;
            this.DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE.Name = "DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE";
            this.DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE.NavigatorStream = 0;
            this.DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE.Value = 0;
            // 
            // _lastOverRepeatFrame
            // 
            this._lastOverRepeatFrame.Controls.Add(this.DSDBM_LAST_OVER_REPEAT_PERSIST_STATE);
            this._lastOverRepeatFrame.Controls.Add(this.DSDBM_LAST_OVER_REPEAT_INITIAL_STATE);
            resources.ApplyResources(this._lastOverRepeatFrame, "_lastOverRepeatFrame");
            this._lastOverRepeatFrame.Name = "_lastOverRepeatFrame";
            this._lastOverRepeatFrame.TabStop = false;
            // 
            // DSDBM_LAST_OVER_REPEAT_PERSIST_STATE
            // 
            this.DSDBM_LAST_OVER_REPEAT_PERSIST_STATE.AllowDrop = true;
            this.DSDBM_LAST_OVER_REPEAT_PERSIST_STATE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_LAST_OVER_REPEAT_PERSIST_STATE, "DSDBM_LAST_OVER_REPEAT_PERSIST_STATE");
            this.DSDBM_LAST_OVER_REPEAT_PERSIST_STATE.ID = "DSDBM_LAST_OVER_REPEAT_PERSIST_STATE";
            this.DSDBM_LAST_OVER_REPEAT_PERSIST_STATE.LabelWidthFactor = 0.85;
            this.DSDBM_LAST_OVER_REPEAT_PERSIST_STATE.Name = "DSDBM_LAST_OVER_REPEAT_PERSIST_STATE";
            this.DSDBM_LAST_OVER_REPEAT_PERSIST_STATE.NavigatorStream = 0;
            this.DSDBM_LAST_OVER_REPEAT_PERSIST_STATE.Value = 0;
            // 
            // DSDBM_LAST_OVER_REPEAT_INITIAL_STATE
            // 
            this.DSDBM_LAST_OVER_REPEAT_INITIAL_STATE.AllowDrop = true;
            this.DSDBM_LAST_OVER_REPEAT_INITIAL_STATE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_LAST_OVER_REPEAT_INITIAL_STATE, "DSDBM_LAST_OVER_REPEAT_INITIAL_STATE");
            this.DSDBM_LAST_OVER_REPEAT_INITIAL_STATE.ID = "DSDBM_LAST_OVER_REPEAT_INITIAL_STATE";
            this.DSDBM_LAST_OVER_REPEAT_INITIAL_STATE.LabelWidthFactor = 0.85;
            this.DSDBM_LAST_OVER_REPEAT_INITIAL_STATE.Name = "DSDBM_LAST_OVER_REPEAT_INITIAL_STATE";
            this.DSDBM_LAST_OVER_REPEAT_INITIAL_STATE.NavigatorStream = 0;
            this.DSDBM_LAST_OVER_REPEAT_INITIAL_STATE.Value = 0;
            // 
            // usrctlUIPreferencesAPCO9400Portable
            // 
            this.Controls.Add(this.TabControl);
            this.Name = "usrctlUIPreferencesAPCO9400Portable";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.usrctlUIPreferencesAPCO9400Portable_Load);
            this.Controls.SetChildIndex(this.TabControl, 0);
            this._tabRenameZoneLabels.ResumeLayout(false);
            this.fraRenameZone.ResumeLayout(false);
            this._tabDisplay.ResumeLayout(false);
            this._grouptimeDate.ResumeLayout(false);
            this._groupClock.ResumeLayout(false);
            this.fraDefaultDisplay.ResumeLayout(false);
            this.fldFrameIndicators.ResumeLayout(false);
            this._tabGeneral.ResumeLayout(false);
            this._trunkedFrame.ResumeLayout(false);
            this.fldFrameSelection.ResumeLayout(false);
            this.fldFrameAudio.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this._rxEqualisationFrame.ResumeLayout(false);
            this.TabControl.ResumeLayout(false);
            this._tabGps.ResumeLayout(false);
            this._tabRenameRepeaterLabels.ResumeLayout(false);
            this._renameLocationTab.ResumeLayout(false);
            this._tabVoiceAnnunciation.ResumeLayout(false);
            this._tabVoiceAnnunciationFunctions.ResumeLayout(false);
            this._tabPersistentState.ResumeLayout(false);
            this._missedCallIndicationFrame.ResumeLayout(false);
            this._lastOverRepeatFrame.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage _tabRenameZoneLabels;
        private fldFrame fraRenameZone;
        private fldTextField DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL;
        private fldTextField DSDBM_CUSTOM_ZONES_LSK_LABEL;
        private fldTextField DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL;
        private fldTextField DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL;
        private fldTextField DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL;
        private fldTextField DSDBM_CUSTOM_ZONES_MENU_LABEL;
        private System.Windows.Forms.TabPage _tabDisplay;
        internal System.Windows.Forms.GroupBox _groupClock;
        internal fldCheckboxField fldDsdbmClockEnabled;
        private fldFrame fraDefaultDisplay;
        private fldCheckboxField fldDSDBM_BACKLIGHT_FOR_RX_VOICE;
        private fldComboField fldBacklightMode;
        private fldTextField fldBacklightDuration;
        private fldTextField fldTextField1;
        private fldFrame fldFrameIndicators;
        private fldCheckboxField fldCheckboxField1;
        private fldCheckboxField chkDSDBM_CHANNEL_FREED_INDIC;
        private fldCheckboxField chkConvRSSIDisplayInIdle;
        private fldCheckboxField chkConvZoneDisplayInIdle;
        private fldCheckboxField chkConvZoneLabelDisplayInIdle;
        private fldCheckboxField DSDBM_VOTING_INDICATION_VISIBLE;
        private System.Windows.Forms.TabPage _tabGeneral;
        private fldFrame fldFrameSelection;
        private fldCheckboxField fldDSDBM_CONFIRMED_CHANNEL_SELECTION;
        private fldCheckboxField ListOperationWrapAround;
        private fldComboField DSDBM_BACK_TO_IDLE_TIMEOUT;
        private fldCheckboxField fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING;
        private fldComboField cboDSDBM_CONV_DEFAULT_DIALLING;
        private fldComboField cboDSDBM_GROUP_SELECTION_TIMEOUT;
        private fldFrame fldFrameAudio;
        private fldComboField DSDBM_MIC_SENSITIVITY_LEVEL;
        private fldCheckboxField chkT2000MicAttached_t9k;
        private fldTextField fldMinimumVolumeLevel;
        private fldFrame fldFrame1;
        private fldTextField DSDBM_MANUAL_RESPONSE_ALERT_TIMER;
        private System.Windows.Forms.TabControl TabControl;
        internal System.Windows.Forms.TabPage _tabVoiceAnnunciation;
        internal System.Windows.Forms.TabPage _tabPersistentState;
        private fldFrame _lastOverRepeatFrame;
        private fldFrame _missedCallIndicationFrame;
        private fldCheckboxField DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE;
        private fldCheckboxField DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE;
        private fldCheckboxField DSDBM_LAST_OVER_REPEAT_PERSIST_STATE;
        private fldCheckboxField DSDBM_LAST_OVER_REPEAT_INITIAL_STATE;
        internal fldComboField DSDBM_CALL_QUEUING;
        internal System.Windows.Forms.TabPage _tabRenameRepeaterLabels;
        internal PortableRepeaterRenaming PortableRepeaterRenaming1;
        private fldCheckboxField DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE;
        internal System.Windows.Forms.TabPage _tabGps;
        internal LocationUIOptions GpsUIOptions1;
        internal VoiceAnnunciationUIPreferences VoiceAnnunciationUIPreferences1;
        internal System.Windows.Forms.GroupBox _grouptimeDate;
        internal fldComboField DSDBM_DATE_FORMAT;
        internal fldComboField fldDsdbmTimeFormat;
        private System.Windows.Forms.TabPage _renameLocationTab;
        private LocationRenaming locationRenaming1;
        private fldCheckboxField DSDBM_RECEIVED_AUDIO_GAIN;
        private fldCheckboxField DSDBM_DIGITAL_MIC_AGC;
        private fldCheckboxField DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES;
        private fldFrame _rxEqualisationFrame;
        private fldComboField DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_FULL_RATE;
        private fldComboField DSDBM_RX_AUDIO_EQUALISATION_DIGITAL_HALF_RATE;
        private fldComboField DSDBM_RX_AUDIO_EQUALISATION_ANALOG;
        private fldFrame _trunkedFrame;
        private fldTextField DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY;
        private fldCheckboxField DSDBM_BALANCED_AUDIO;
        private System.Windows.Forms.TabPage _tabVoiceAnnunciationFunctions;
        private UI.GlobalUI.VoiceAnnunciationFunctions voiceAnnunciationFunctions1;
    }
}
