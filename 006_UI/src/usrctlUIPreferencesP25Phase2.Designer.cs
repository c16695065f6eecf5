namespace UI
{
    partial class usrctlUIPreferencesP25Phase2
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



        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlUIPreferencesP25Phase2));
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
            this._timeZoneDisplayGrid = new UI.fldGridField();
            this.DSDBM_DATE_FORMAT = new UI.fldComboField();
            this.fldDsdbmTimeFormat = new UI.fldComboField();
            this._groupClock = new System.Windows.Forms.GroupBox();
            this.fldDsdbmClockEnabled = new UI.fldCheckboxField();
            this.fraDefaultDisplay = new UI.fldFrame();
            this.DSDBM_APCO_TALKGROUP_DISPLAY = new UI.fldComboField();
            this.DSDBM_APCO_TALKER_DISPLAY = new UI.fldComboField();
            this.DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS = new UI.fldCheckboxField();
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE = new UI.fldCheckboxField();
            this.fldBacklightMode = new UI.fldComboField();
            this.fldBacklightDuration = new UI.fldTextField();
            this.DSDBM_BACKLIGHT_INTENSITY = new UI.fldComboField();
            this.DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST = new UI.fldCheckboxField();
            this.DSDBM_CONTRAST_LEVEL = new UI.fldTextField();
            this.fldFrameIndicators = new UI.fldFrame();
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE = new UI.fldCheckboxField();
            this.fldCheckboxField1 = new UI.fldCheckboxField();
            this.chkDSDBM_CHANNEL_FREED_INDIC = new UI.fldCheckboxField();
            this.chkConvRSSIDisplayInIdle = new UI.fldCheckboxField();
            this.chkConvZoneDisplayInIdle = new UI.fldCheckboxField();
            this.chkConvZoneLabelDisplayInIdle = new UI.fldCheckboxField();
            this.DSDBM_VOTING_INDICATION_VISIBLE = new UI.fldCheckboxField();
            this._tabGeneral = new System.Windows.Forms.TabPage();
            this._dualBodyFrame = new UI.fldFrame();
            this.DSDBM_ALLOW_DUAL_TX_TOGGLE = new UI.fldCheckboxField();
            this._freeFormFrame = new UI.fldFrame();
            this.GrdNumericPunctuations = new UI.fldGridField();
            this.GrdAlphaPunctuations = new UI.fldGridField();
            this.fldTextField2 = new UI.fldTextField();
            this._trunkedFrame = new UI.fldFrame();
            this.DSDBM_TRUNKED_OUT_OF_SERVICE_REPEAT_INTERVAL = new UI.fldTextField();
            this.DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY = new UI.fldTextField();
            this.fldFrameSelection = new UI.fldFrame();
            this.DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION = new UI.fldComboField();
            this.DSDBM_CALL_QUEUING_AUTO_VIEW = new UI.fldCheckboxField();
            this.DSDBM_SUPPLEMENTARY_SERVICE_UPDATE_DISPLAY_TIMEOUT = new UI.fldComboField();
            this.DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE = new UI.fldCheckboxField();
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION = new UI.fldCheckboxField();
            this.ListOperationWrapAround = new UI.fldCheckboxField();
            this.DSDBM_BACK_TO_IDLE_TIMEOUT = new UI.fldComboField();
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING = new UI.fldCheckboxField();
            this.cboDSDBM_CONV_DEFAULT_DIALLING = new UI.fldComboField();
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT = new UI.fldComboField();
            this.fldFrame1 = new UI.fldFrame();
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER = new UI.fldTextField();
            this.TabControl = new System.Windows.Forms.TabControl();
            this._tabDmr = new System.Windows.Forms.TabPage();
            this.fraCallQueuing = new UI.fldFrame();
            this.fldComboField2 = new UI.fldComboField();
            this.DSDBM_CALL_QUEUING_AUTO_VIEW_DMR_TAB = new UI.fldCheckboxField();
            this.fldDSDBM_CALL_QUEUING = new UI.fldComboField();
            this._tabAudio = new System.Windows.Forms.TabPage();
            this._audio = new UI.GlobalUI.Audio();
            this._tabGps = new System.Windows.Forms.TabPage();
            this.GpsUIOptions1 = new UI.LocationUIOptions();
            this._tabRenameRepeaterLabels = new System.Windows.Forms.TabPage();
            this._portableRepeaterRenaming = new UI.PortableRepeaterRenaming();
            this._mobileRepeaterRenaming = new UI.MobileRepeaterRenaming();
            this._renameLocationTab = new System.Windows.Forms.TabPage();
            this.locationRenaming1 = new UI.LocationRenaming();
            this._tabVoiceAnnunciation = new System.Windows.Forms.TabPage();
            this.VoiceAnnunciationUIPreferences1 = new UI.VoiceAnnunciationUIPreferences();
            this._tabVoiceAnnunciationFunctions = new System.Windows.Forms.TabPage();
            this.voiceAnnunciationFunctions1 = new UI.GlobalUI.VoiceAnnunciationFunctions();
            this._tabAudibleNotifications = new System.Windows.Forms.TabPage();
            this.audibleNotifications1 = new UI.GlobalUI.AudibleNotifications();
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
            this._dualBodyFrame.SuspendLayout();
            this._freeFormFrame.SuspendLayout();
            this._trunkedFrame.SuspendLayout();
            this.fldFrameSelection.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.TabControl.SuspendLayout();
            this._tabDmr.SuspendLayout();
            this.fraCallQueuing.SuspendLayout();
            this._tabAudio.SuspendLayout();
            this._tabGps.SuspendLayout();
            this._tabRenameRepeaterLabels.SuspendLayout();
            this._renameLocationTab.SuspendLayout();
            this._tabVoiceAnnunciation.SuspendLayout();
            this._tabVoiceAnnunciationFunctions.SuspendLayout();
            this._tabAudibleNotifications.SuspendLayout();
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
            this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_ZONES_LSK_LABEL
            // 
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CUSTOM_ZONES_LSK_LABEL, "DSDBM_CUSTOM_ZONES_LSK_LABEL");
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL.ID = "DSDBM_CUSTOM_ZONES_LSK_LABEL";
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL.Name = "DSDBM_CUSTOM_ZONES_LSK_LABEL";
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL
            // 
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL, "DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL");
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL.ID = "DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL";
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL.Name = "DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL";
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL
            // 
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL, "DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL");
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL.ID = "DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL";
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL.Name = "DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL";
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL
            // 
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL, "DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL");
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL.ID = "DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL";
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL.Name = "DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL";
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL.ReadOnly = false;
            // 
            // DSDBM_CUSTOM_ZONES_MENU_LABEL
            // 
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CUSTOM_ZONES_MENU_LABEL, "DSDBM_CUSTOM_ZONES_MENU_LABEL");
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL.ID = "DSDBM_CUSTOM_ZONES_MENU_LABEL";
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL.Name = "DSDBM_CUSTOM_ZONES_MENU_LABEL";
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
            resources.ApplyResources(this._grouptimeDate, "_grouptimeDate");
            this._grouptimeDate.Controls.Add(this._timeZoneDisplayGrid);
            this._grouptimeDate.Controls.Add(this.DSDBM_DATE_FORMAT);
            this._grouptimeDate.Controls.Add(this.fldDsdbmTimeFormat);
            this._grouptimeDate.Name = "_grouptimeDate";
            this._grouptimeDate.TabStop = false;
            // 
            // _timeZoneDisplayGrid
            // 
            this._timeZoneDisplayGrid.AllowUserToDeleteRows = true;
            resources.ApplyResources(this._timeZoneDisplayGrid, "_timeZoneDisplayGrid");
            this._timeZoneDisplayGrid.BackColor = System.Drawing.SystemColors.Control;
            this._timeZoneDisplayGrid.ButtonAdd = true;
            this._timeZoneDisplayGrid.ButtonDelete = true;
            this._timeZoneDisplayGrid.ButtonRepeat = false;
            this._timeZoneDisplayGrid.CanReorderRows = true;
            this._timeZoneDisplayGrid.Fields = "|DSDBM_TIME_ZONE_LABEL|0|Text|0|1\r\n|DSDBM_TIME_ZONE_UTC_OFFSET_VIRTUAL|0|Text|0|1";
            this._timeZoneDisplayGrid.ID = "TimeZoneDisplay";
            this._timeZoneDisplayGrid.Name = "_timeZoneDisplayGrid";
            this._timeZoneDisplayGrid.Sortable = false;
            // 
            // DSDBM_DATE_FORMAT
            // 
            this.DSDBM_DATE_FORMAT.AllowDrop = true;
            this.DSDBM_DATE_FORMAT.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_DATE_FORMAT.ID = "DSDBM_DATE_FORMAT";
            this.DSDBM_DATE_FORMAT.LabelWidthFactor = 0.55F;
            resources.ApplyResources(this.DSDBM_DATE_FORMAT, "DSDBM_DATE_FORMAT");
            this.DSDBM_DATE_FORMAT.Name = "DSDBM_DATE_FORMAT";
            // 
            // fldDsdbmTimeFormat
            // 
            this.fldDsdbmTimeFormat.AllowDrop = true;
            this.fldDsdbmTimeFormat.BackColor = System.Drawing.SystemColors.Control;
            this.fldDsdbmTimeFormat.ID = "DSDBM_TIME_FORMAT";
            this.fldDsdbmTimeFormat.LabelWidthFactor = 0.55F;
            resources.ApplyResources(this.fldDsdbmTimeFormat, "fldDsdbmTimeFormat");
            this.fldDsdbmTimeFormat.Name = "fldDsdbmTimeFormat";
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
            this.fldDsdbmClockEnabled.Value = ((short)(0));
            // 
            // fraDefaultDisplay
            // 
            this.fraDefaultDisplay.Controls.Add(this.DSDBM_APCO_TALKGROUP_DISPLAY);
            this.fraDefaultDisplay.Controls.Add(this.DSDBM_APCO_TALKER_DISPLAY);
            this.fraDefaultDisplay.Controls.Add(this.DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS);
            this.fraDefaultDisplay.Controls.Add(this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE);
            this.fraDefaultDisplay.Controls.Add(this.fldBacklightMode);
            this.fraDefaultDisplay.Controls.Add(this.fldBacklightDuration);
            this.fraDefaultDisplay.Controls.Add(this.DSDBM_BACKLIGHT_INTENSITY);
            this.fraDefaultDisplay.Controls.Add(this.DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST);
            this.fraDefaultDisplay.Controls.Add(this.DSDBM_CONTRAST_LEVEL);
            resources.ApplyResources(this.fraDefaultDisplay, "fraDefaultDisplay");
            this.fraDefaultDisplay.Name = "fraDefaultDisplay";
            this.fraDefaultDisplay.TabStop = false;
            // 
            // DSDBM_APCO_TALKGROUP_DISPLAY
            // 
            this.DSDBM_APCO_TALKGROUP_DISPLAY.AllowDrop = true;
            this.DSDBM_APCO_TALKGROUP_DISPLAY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_TALKGROUP_DISPLAY, "DSDBM_APCO_TALKGROUP_DISPLAY");
            this.DSDBM_APCO_TALKGROUP_DISPLAY.ID = "DSDBM_APCO_TALKGROUP_DISPLAY";
            this.DSDBM_APCO_TALKGROUP_DISPLAY.LabelWidthFactor = 0.56F;
            this.DSDBM_APCO_TALKGROUP_DISPLAY.Name = "DSDBM_APCO_TALKGROUP_DISPLAY";
            // 
            // DSDBM_APCO_TALKER_DISPLAY
            // 
            this.DSDBM_APCO_TALKER_DISPLAY.AllowDrop = true;
            this.DSDBM_APCO_TALKER_DISPLAY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_TALKER_DISPLAY, "DSDBM_APCO_TALKER_DISPLAY");
            this.DSDBM_APCO_TALKER_DISPLAY.ID = "DSDBM_APCO_TALKER_DISPLAY";
            this.DSDBM_APCO_TALKER_DISPLAY.LabelWidthFactor = 0.56F;
            this.DSDBM_APCO_TALKER_DISPLAY.Name = "DSDBM_APCO_TALKER_DISPLAY";
            // 
            // DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS
            // 
            this.DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS.AllowDrop = true;
            this.DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS, "DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS");
            this.DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS.ID = "DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS";
            this.DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS.LabelWidthFactor = 0.55;
            this.DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS.Name = "DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS";
            this.DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS.Value = ((short)(0));
            // 
            // fldDSDBM_BACKLIGHT_FOR_RX_VOICE
            // 
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.AllowDrop = true;
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE, "fldDSDBM_BACKLIGHT_FOR_RX_VOICE");
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.ID = "DSDBM_BACKLIGHT_FOR_RX_VOICE";
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.LabelWidthFactor = 0.55;
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.Name = "fldDSDBM_BACKLIGHT_FOR_RX_VOICE";
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.Value = ((short)(0));
            // 
            // fldBacklightMode
            // 
            this.fldBacklightMode.AllowDrop = true;
            this.fldBacklightMode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldBacklightMode, "fldBacklightMode");
            this.fldBacklightMode.ID = "BacklightMode";
            this.fldBacklightMode.LabelWidthFactor = 0.55F;
            this.fldBacklightMode.Name = "fldBacklightMode";
            // 
            // fldBacklightDuration
            // 
            this.fldBacklightDuration.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldBacklightDuration, "fldBacklightDuration");
            this.fldBacklightDuration.ID = "BacklightDuration";
            this.fldBacklightDuration.LabelWidthFactor = 0.55;
            this.fldBacklightDuration.Name = "fldBacklightDuration";
            this.fldBacklightDuration.ReadOnly = false;
            // 
            // DSDBM_BACKLIGHT_INTENSITY
            // 
            this.DSDBM_BACKLIGHT_INTENSITY.AllowDrop = true;
            this.DSDBM_BACKLIGHT_INTENSITY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_BACKLIGHT_INTENSITY, "DSDBM_BACKLIGHT_INTENSITY");
            this.DSDBM_BACKLIGHT_INTENSITY.ID = "DSDBM_BACKLIGHT_INTENSITY";
            this.DSDBM_BACKLIGHT_INTENSITY.LabelWidthFactor = 0.55F;
            this.DSDBM_BACKLIGHT_INTENSITY.Name = "DSDBM_BACKLIGHT_INTENSITY";
            // 
            // DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST
            // 
            this.DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST.AllowDrop = true;
            this.DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST, "DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST");
            this.DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST.ID = "DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST";
            this.DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST.LabelWidthFactor = 0.55;
            this.DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST.Name = "DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST";
            this.DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST.Value = ((short)(0));
            // 
            // DSDBM_CONTRAST_LEVEL
            // 
            this.DSDBM_CONTRAST_LEVEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CONTRAST_LEVEL, "DSDBM_CONTRAST_LEVEL");
            this.DSDBM_CONTRAST_LEVEL.ID = "DSDBM_CONTRAST_LEVEL";
            this.DSDBM_CONTRAST_LEVEL.LabelWidthFactor = 0.55;
            this.DSDBM_CONTRAST_LEVEL.Name = "DSDBM_CONTRAST_LEVEL";
            this.DSDBM_CONTRAST_LEVEL.ReadOnly = false;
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
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.LabelWidthFactor = 0.8;
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.Name = "DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE";
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.Value = ((short)(0));
            // 
            // fldCheckboxField1
            // 
            this.fldCheckboxField1.AllowDrop = true;
            this.fldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField1, "fldCheckboxField1");
            this.fldCheckboxField1.ID = "DSDBM_UI_LED";
            this.fldCheckboxField1.LabelWidthFactor = 0.8;
            this.fldCheckboxField1.Name = "fldCheckboxField1";
            this.fldCheckboxField1.Value = ((short)(0));
            // 
            // chkDSDBM_CHANNEL_FREED_INDIC
            // 
            this.chkDSDBM_CHANNEL_FREED_INDIC.AllowDrop = true;
            this.chkDSDBM_CHANNEL_FREED_INDIC.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkDSDBM_CHANNEL_FREED_INDIC, "chkDSDBM_CHANNEL_FREED_INDIC");
            this.chkDSDBM_CHANNEL_FREED_INDIC.ID = "DSDBM_CHANNEL_FREED_INDIC";
            this.chkDSDBM_CHANNEL_FREED_INDIC.LabelWidthFactor = 0.8;
            this.chkDSDBM_CHANNEL_FREED_INDIC.Name = "chkDSDBM_CHANNEL_FREED_INDIC";
            this.chkDSDBM_CHANNEL_FREED_INDIC.Value = ((short)(0));
            // 
            // chkConvRSSIDisplayInIdle
            // 
            this.chkConvRSSIDisplayInIdle.AllowDrop = true;
            this.chkConvRSSIDisplayInIdle.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkConvRSSIDisplayInIdle, "chkConvRSSIDisplayInIdle");
            this.chkConvRSSIDisplayInIdle.ID = "DSDBM_CONV_RSSI_DISPLAY_IN_IDLE";
            this.chkConvRSSIDisplayInIdle.LabelWidthFactor = 0.8;
            this.chkConvRSSIDisplayInIdle.Name = "chkConvRSSIDisplayInIdle";
            this.chkConvRSSIDisplayInIdle.Value = ((short)(0));
            // 
            // chkConvZoneDisplayInIdle
            // 
            this.chkConvZoneDisplayInIdle.AllowDrop = true;
            this.chkConvZoneDisplayInIdle.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkConvZoneDisplayInIdle, "chkConvZoneDisplayInIdle");
            this.chkConvZoneDisplayInIdle.ID = "DSDBM_CONV_ZONE_ICON_DISPLAY_IN_IDLE";
            this.chkConvZoneDisplayInIdle.LabelWidthFactor = 0.8;
            this.chkConvZoneDisplayInIdle.Name = "chkConvZoneDisplayInIdle";
            this.chkConvZoneDisplayInIdle.Value = ((short)(0));
            // 
            // chkConvZoneLabelDisplayInIdle
            // 
            this.chkConvZoneLabelDisplayInIdle.AllowDrop = true;
            this.chkConvZoneLabelDisplayInIdle.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkConvZoneLabelDisplayInIdle, "chkConvZoneLabelDisplayInIdle");
            this.chkConvZoneLabelDisplayInIdle.ID = "DSDBM_CONV_ZONE_LABEL_DISPLAY_IN_IDLE";
            this.chkConvZoneLabelDisplayInIdle.LabelWidthFactor = 0.8;
            this.chkConvZoneLabelDisplayInIdle.Name = "chkConvZoneLabelDisplayInIdle";
            this.chkConvZoneLabelDisplayInIdle.Value = ((short)(0));
            // 
            // DSDBM_VOTING_INDICATION_VISIBLE
            // 
            this.DSDBM_VOTING_INDICATION_VISIBLE.AllowDrop = true;
            this.DSDBM_VOTING_INDICATION_VISIBLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_VOTING_INDICATION_VISIBLE, "DSDBM_VOTING_INDICATION_VISIBLE");
            this.DSDBM_VOTING_INDICATION_VISIBLE.ID = "DSDBM_VOTING_INDICATION_VISIBLE";
            this.DSDBM_VOTING_INDICATION_VISIBLE.LabelWidthFactor = 0.8;
            this.DSDBM_VOTING_INDICATION_VISIBLE.Name = "DSDBM_VOTING_INDICATION_VISIBLE";
            this.DSDBM_VOTING_INDICATION_VISIBLE.Value = ((short)(0));
            // 
            // _tabGeneral
            // 
            this._tabGeneral.BackColor = System.Drawing.SystemColors.Control;
            this._tabGeneral.Controls.Add(this._dualBodyFrame);
            this._tabGeneral.Controls.Add(this._freeFormFrame);
            this._tabGeneral.Controls.Add(this._trunkedFrame);
            this._tabGeneral.Controls.Add(this.fldFrameSelection);
            this._tabGeneral.Controls.Add(this.fldFrame1);
            resources.ApplyResources(this._tabGeneral, "_tabGeneral");
            this._tabGeneral.Name = "_tabGeneral";
            // 
            // _dualBodyFrame
            // 
            this._dualBodyFrame.Controls.Add(this.DSDBM_ALLOW_DUAL_TX_TOGGLE);
            resources.ApplyResources(this._dualBodyFrame, "_dualBodyFrame");
            this._dualBodyFrame.Name = "_dualBodyFrame";
            this._dualBodyFrame.TabStop = false;
            // 
            // DSDBM_ALLOW_DUAL_TX_TOGGLE
            // 
            this.DSDBM_ALLOW_DUAL_TX_TOGGLE.AllowDrop = true;
            this.DSDBM_ALLOW_DUAL_TX_TOGGLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ALLOW_DUAL_TX_TOGGLE, "DSDBM_ALLOW_DUAL_TX_TOGGLE");
            this.DSDBM_ALLOW_DUAL_TX_TOGGLE.ID = "DSDBM_ALLOW_DUAL_TX_TOGGLE";
            this.DSDBM_ALLOW_DUAL_TX_TOGGLE.LabelWidthFactor = 0.54;
            this.DSDBM_ALLOW_DUAL_TX_TOGGLE.Name = "DSDBM_ALLOW_DUAL_TX_TOGGLE";
            this.DSDBM_ALLOW_DUAL_TX_TOGGLE.Value = ((short)(0));
            // 
            // _freeFormFrame
            // 
            resources.ApplyResources(this._freeFormFrame, "_freeFormFrame");
            this._freeFormFrame.Controls.Add(this.GrdNumericPunctuations);
            this._freeFormFrame.Controls.Add(this.GrdAlphaPunctuations);
            this._freeFormFrame.Controls.Add(this.fldTextField2);
            this._freeFormFrame.Name = "_freeFormFrame";
            this._freeFormFrame.TabStop = false;
            // 
            // GrdNumericPunctuations
            // 
            this.GrdNumericPunctuations.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.GrdNumericPunctuations, "GrdNumericPunctuations");
            this.GrdNumericPunctuations.BackColor = System.Drawing.SystemColors.Control;
            this.GrdNumericPunctuations.ButtonAdd = true;
            this.GrdNumericPunctuations.ButtonDelete = true;
            this.GrdNumericPunctuations.ButtonRepeat = false;
            this.GrdNumericPunctuations.Fields = "|DSDBM_KEYPAD_NUMERIC_SYMBOLS|0|Text|0|1||0|0\r\n";
            this.GrdNumericPunctuations.ID = "GrdNumericPunctuations";
            this.GrdNumericPunctuations.Name = "GrdNumericPunctuations";
            this.GrdNumericPunctuations.Sortable = false;
            // 
            // GrdAlphaPunctuations
            // 
            this.GrdAlphaPunctuations.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.GrdAlphaPunctuations, "GrdAlphaPunctuations");
            this.GrdAlphaPunctuations.BackColor = System.Drawing.SystemColors.Control;
            this.GrdAlphaPunctuations.ButtonAdd = true;
            this.GrdAlphaPunctuations.ButtonDelete = true;
            this.GrdAlphaPunctuations.ButtonRepeat = false;
            this.GrdAlphaPunctuations.Fields = "|DSDBM_KEYPAD_ALPHABETIC_SYMBOLS|0|Text|0|1||0|0\r\n";
            this.GrdAlphaPunctuations.ID = "GrdAlphaPunctuations";
            this.GrdAlphaPunctuations.Name = "GrdAlphaPunctuations";
            this.GrdAlphaPunctuations.Sortable = false;
            // 
            // fldTextField2
            // 
            this.fldTextField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField2, "fldTextField2");
            this.fldTextField2.ID = "DSDBM_CYCLING_KEYPRESS_TIMEOUT";
            this.fldTextField2.LabelWidthFactor = 0.7;
            this.fldTextField2.Name = "fldTextField2";
            this.fldTextField2.ReadOnly = false;
            // 
            // _trunkedFrame
            // 
            this._trunkedFrame.Controls.Add(this.DSDBM_TRUNKED_OUT_OF_SERVICE_REPEAT_INTERVAL);
            this._trunkedFrame.Controls.Add(this.DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY);
            resources.ApplyResources(this._trunkedFrame, "_trunkedFrame");
            this._trunkedFrame.Name = "_trunkedFrame";
            this._trunkedFrame.TabStop = false;
            // 
            // DSDBM_TRUNKED_OUT_OF_SERVICE_REPEAT_INTERVAL
            // 
            this.DSDBM_TRUNKED_OUT_OF_SERVICE_REPEAT_INTERVAL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_TRUNKED_OUT_OF_SERVICE_REPEAT_INTERVAL, "DSDBM_TRUNKED_OUT_OF_SERVICE_REPEAT_INTERVAL");
            this.DSDBM_TRUNKED_OUT_OF_SERVICE_REPEAT_INTERVAL.ID = "DSDBM_TRUNKED_OUT_OF_SERVICE_REPEAT_INTERVAL";
            this.DSDBM_TRUNKED_OUT_OF_SERVICE_REPEAT_INTERVAL.LabelWidthFactor = 0.7;
            this.DSDBM_TRUNKED_OUT_OF_SERVICE_REPEAT_INTERVAL.Name = "DSDBM_TRUNKED_OUT_OF_SERVICE_REPEAT_INTERVAL";
            this.DSDBM_TRUNKED_OUT_OF_SERVICE_REPEAT_INTERVAL.ReadOnly = false;
            // 
            // DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY
            // 
            this.DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY, "DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY");
            this.DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY.ID = "DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY";
            this.DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY.LabelWidthFactor = 0.7;
            this.DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY.Name = "DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY";
            this.DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY.ReadOnly = false;
            // 
            // fldFrameSelection
            // 
            this.fldFrameSelection.Controls.Add(this.DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION);
            this.fldFrameSelection.Controls.Add(this.DSDBM_CALL_QUEUING_AUTO_VIEW);
            this.fldFrameSelection.Controls.Add(this.DSDBM_SUPPLEMENTARY_SERVICE_UPDATE_DISPLAY_TIMEOUT);
            this.fldFrameSelection.Controls.Add(this.DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE);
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
            // DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION
            // 
            this.DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION.AllowDrop = true;
            this.DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION, "DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION");
            this.DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION.ID = "DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION";
            this.DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION.LabelWidthFactor = 0.54F;
            this.DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION.Name = "DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION";
            // 
            // DSDBM_CALL_QUEUING_AUTO_VIEW
            // 
            this.DSDBM_CALL_QUEUING_AUTO_VIEW.AllowDrop = true;
            this.DSDBM_CALL_QUEUING_AUTO_VIEW.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_CALL_QUEUING_AUTO_VIEW.ID = "DSDBM_CALL_QUEUING_AUTO_VIEW";
            this.DSDBM_CALL_QUEUING_AUTO_VIEW.LabelWidthFactor = 0.54;
            resources.ApplyResources(this.DSDBM_CALL_QUEUING_AUTO_VIEW, "DSDBM_CALL_QUEUING_AUTO_VIEW");
            this.DSDBM_CALL_QUEUING_AUTO_VIEW.Name = "DSDBM_CALL_QUEUING_AUTO_VIEW";
            this.DSDBM_CALL_QUEUING_AUTO_VIEW.Value = ((short)(0));
            // 
            // DSDBM_SUPPLEMENTARY_SERVICE_UPDATE_DISPLAY_TIMEOUT
            // 
            this.DSDBM_SUPPLEMENTARY_SERVICE_UPDATE_DISPLAY_TIMEOUT.AllowDrop = true;
            this.DSDBM_SUPPLEMENTARY_SERVICE_UPDATE_DISPLAY_TIMEOUT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_SUPPLEMENTARY_SERVICE_UPDATE_DISPLAY_TIMEOUT, "DSDBM_SUPPLEMENTARY_SERVICE_UPDATE_DISPLAY_TIMEOUT");
            this.DSDBM_SUPPLEMENTARY_SERVICE_UPDATE_DISPLAY_TIMEOUT.ID = "DSDBM_SUPPLEMENTARY_SERVICE_UPDATE_DISPLAY_TIMEOUT";
            this.DSDBM_SUPPLEMENTARY_SERVICE_UPDATE_DISPLAY_TIMEOUT.LabelWidthFactor = 0.54F;
            this.DSDBM_SUPPLEMENTARY_SERVICE_UPDATE_DISPLAY_TIMEOUT.Name = "DSDBM_SUPPLEMENTARY_SERVICE_UPDATE_DISPLAY_TIMEOUT";
            // 
            // DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE
            // 
            this.DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE.AllowDrop = true;
            this.DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE, "DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE");
            this.DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE.ID = "DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE";
            this.DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE.LabelWidthFactor = 0.54;
            this.DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE.Name = "DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE";
            this.DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE.Value = ((short)(0));
            // 
            // fldDSDBM_CONFIRMED_CHANNEL_SELECTION
            // 
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.AllowDrop = true;
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION, "fldDSDBM_CONFIRMED_CHANNEL_SELECTION");
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.ID = "DSDBM_CONFIRMED_CHANNEL_SELECTION";
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.LabelWidthFactor = 0.54;
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.Name = "fldDSDBM_CONFIRMED_CHANNEL_SELECTION";
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.Value = ((short)(0));
            // 
            // ListOperationWrapAround
            // 
            this.ListOperationWrapAround.AllowDrop = true;
            this.ListOperationWrapAround.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ListOperationWrapAround, "ListOperationWrapAround");
            this.ListOperationWrapAround.ID = "ListOperationWrapAround";
            this.ListOperationWrapAround.LabelWidthFactor = 0.54;
            this.ListOperationWrapAround.Name = "ListOperationWrapAround";
            this.ListOperationWrapAround.Value = ((short)(0));
            // 
            // DSDBM_BACK_TO_IDLE_TIMEOUT
            // 
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.AllowDrop = true;
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_BACK_TO_IDLE_TIMEOUT, "DSDBM_BACK_TO_IDLE_TIMEOUT");
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.ID = "DSDBM_BACK_TO_IDLE_TIMEOUT";
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.LabelWidthFactor = 0.54F;
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.Name = "DSDBM_BACK_TO_IDLE_TIMEOUT";
            // 
            // fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING
            // 
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.AllowDrop = true;
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING, "fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING");
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.ID = "DSDBM_ACROSS_ZONE_CHANNEL_DIALLING";
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.LabelWidthFactor = 0.54;
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.Name = "fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING";
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.Value = ((short)(0));
            // 
            // cboDSDBM_CONV_DEFAULT_DIALLING
            // 
            this.cboDSDBM_CONV_DEFAULT_DIALLING.AllowDrop = true;
            this.cboDSDBM_CONV_DEFAULT_DIALLING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboDSDBM_CONV_DEFAULT_DIALLING, "cboDSDBM_CONV_DEFAULT_DIALLING");
            this.cboDSDBM_CONV_DEFAULT_DIALLING.ID = "DSDBM_CONV_DEFAULT_DIALLING";
            this.cboDSDBM_CONV_DEFAULT_DIALLING.LabelWidthFactor = 0.54F;
            this.cboDSDBM_CONV_DEFAULT_DIALLING.Name = "cboDSDBM_CONV_DEFAULT_DIALLING";
            // 
            // cboDSDBM_GROUP_SELECTION_TIMEOUT
            // 
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.AllowDrop = true;
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboDSDBM_GROUP_SELECTION_TIMEOUT, "cboDSDBM_GROUP_SELECTION_TIMEOUT");
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.ID = "DSDBM_GROUP_SELECTION_TIMEOUT";
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.LabelWidthFactor = 0.54F;
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.Name = "cboDSDBM_GROUP_SELECTION_TIMEOUT";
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
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.LabelWidthFactor = 0.7;
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.Name = "DSDBM_MANUAL_RESPONSE_ALERT_TIMER";
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.ReadOnly = false;
            // 
            // TabControl
            // 
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Controls.Add(this._tabGeneral);
            this.TabControl.Controls.Add(this._tabDmr);
            this.TabControl.Controls.Add(this._tabAudio);
            this.TabControl.Controls.Add(this._tabDisplay);
            this.TabControl.Controls.Add(this._tabGps);
            this.TabControl.Controls.Add(this._tabRenameZoneLabels);
            this.TabControl.Controls.Add(this._tabRenameRepeaterLabels);
            this.TabControl.Controls.Add(this._renameLocationTab);
            this.TabControl.Controls.Add(this._tabVoiceAnnunciation);
            this.TabControl.Controls.Add(this._tabVoiceAnnunciationFunctions);
            this.TabControl.Controls.Add(this._tabAudibleNotifications);
            this.TabControl.Controls.Add(this._tabPersistentState);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            // 
            // _tabDmr
            // 
            this._tabDmr.BackColor = System.Drawing.SystemColors.Control;
            this._tabDmr.Controls.Add(this.fraCallQueuing);
            resources.ApplyResources(this._tabDmr, "_tabDmr");
            this._tabDmr.Name = "_tabDmr";
            // 
            // fraCallQueuing
            // 
            this.fraCallQueuing.Controls.Add(this.fldComboField2);
            this.fraCallQueuing.Controls.Add(this.DSDBM_CALL_QUEUING_AUTO_VIEW_DMR_TAB);
            this.fraCallQueuing.Controls.Add(this.fldDSDBM_CALL_QUEUING);
            resources.ApplyResources(this.fraCallQueuing, "fraCallQueuing");
            this.fraCallQueuing.Name = "fraCallQueuing";
            this.fraCallQueuing.TabStop = false;
            // 
            // fldComboField2
            // 
            this.fldComboField2.AllowDrop = true;
            this.fldComboField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldComboField2, "fldComboField2");
            this.fldComboField2.ID = "DSDBM_CALL_QUEUING_PTT_ACTION";
            this.fldComboField2.LabelWidthFactor = 0.56F;
            this.fldComboField2.Name = "fldComboField2";
            // 
            // DSDBM_CALL_QUEUING_AUTO_VIEW_DMR_TAB
            // 
            this.DSDBM_CALL_QUEUING_AUTO_VIEW_DMR_TAB.AllowDrop = true;
            this.DSDBM_CALL_QUEUING_AUTO_VIEW_DMR_TAB.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CALL_QUEUING_AUTO_VIEW_DMR_TAB, "DSDBM_CALL_QUEUING_AUTO_VIEW_DMR_TAB");
            this.DSDBM_CALL_QUEUING_AUTO_VIEW_DMR_TAB.ID = "DSDBM_CALL_QUEUING_AUTO_VIEW";
            this.DSDBM_CALL_QUEUING_AUTO_VIEW_DMR_TAB.LabelWidthFactor = 0.56;
            this.DSDBM_CALL_QUEUING_AUTO_VIEW_DMR_TAB.Name = "DSDBM_CALL_QUEUING_AUTO_VIEW_DMR_TAB";
            this.DSDBM_CALL_QUEUING_AUTO_VIEW_DMR_TAB.Value = ((short)(0));
            // 
            // fldDSDBM_CALL_QUEUING
            // 
            this.fldDSDBM_CALL_QUEUING.AllowDrop = true;
            this.fldDSDBM_CALL_QUEUING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_CALL_QUEUING, "fldDSDBM_CALL_QUEUING");
            this.fldDSDBM_CALL_QUEUING.ID = "DSDBM_CALL_QUEUING";
            this.fldDSDBM_CALL_QUEUING.LabelWidthFactor = 0.56F;
            this.fldDSDBM_CALL_QUEUING.Name = "fldDSDBM_CALL_QUEUING";
            // 
            // _tabAudio
            // 
            this._tabAudio.BackColor = System.Drawing.SystemColors.Control;
            this._tabAudio.Controls.Add(this._audio);
            resources.ApplyResources(this._tabAudio, "_tabAudio");
            this._tabAudio.Name = "_tabAudio";
            // 
            // _audio
            // 
            resources.ApplyResources(this._audio, "_audio");
            this._audio.Name = "_audio";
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
            this._tabRenameRepeaterLabels.Controls.Add(this._portableRepeaterRenaming);
            this._tabRenameRepeaterLabels.Controls.Add(this._mobileRepeaterRenaming);
            resources.ApplyResources(this._tabRenameRepeaterLabels, "_tabRenameRepeaterLabels");
            this._tabRenameRepeaterLabels.Name = "_tabRenameRepeaterLabels";
            // 
            // _portableRepeaterRenaming
            // 
            resources.ApplyResources(this._portableRepeaterRenaming, "_portableRepeaterRenaming");
            this._portableRepeaterRenaming.Name = "_portableRepeaterRenaming";
            // 
            // _mobileRepeaterRenaming
            // 
            resources.ApplyResources(this._mobileRepeaterRenaming, "_mobileRepeaterRenaming");
            this._mobileRepeaterRenaming.Name = "_mobileRepeaterRenaming";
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
            // _tabAudibleNotifications
            // 
            this._tabAudibleNotifications.BackColor = System.Drawing.SystemColors.Control;
            this._tabAudibleNotifications.Controls.Add(this.audibleNotifications1);
            resources.ApplyResources(this._tabAudibleNotifications, "_tabAudibleNotifications");
            this._tabAudibleNotifications.Name = "_tabAudibleNotifications";
            // 
            // audibleNotifications1
            // 
            resources.ApplyResources(this.audibleNotifications1, "audibleNotifications1");
            this.audibleNotifications1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.audibleNotifications1.Name = "audibleNotifications1";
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
            this.DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE.Value = ((short)(0));
            // 
            // DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE
            // 
            this.DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE.AllowDrop = true;
            this.DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE, "DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE");
            this.DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE.ID = "DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE";
            this.DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE.LabelWidthFactor = 0.85;
            this.DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE.Name = "DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE";
            this.DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE.Value = ((short)(0));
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
            this.DSDBM_LAST_OVER_REPEAT_PERSIST_STATE.Value = ((short)(0));
            // 
            // DSDBM_LAST_OVER_REPEAT_INITIAL_STATE
            // 
            this.DSDBM_LAST_OVER_REPEAT_INITIAL_STATE.AllowDrop = true;
            this.DSDBM_LAST_OVER_REPEAT_INITIAL_STATE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_LAST_OVER_REPEAT_INITIAL_STATE, "DSDBM_LAST_OVER_REPEAT_INITIAL_STATE");
            this.DSDBM_LAST_OVER_REPEAT_INITIAL_STATE.ID = "DSDBM_LAST_OVER_REPEAT_INITIAL_STATE";
            this.DSDBM_LAST_OVER_REPEAT_INITIAL_STATE.LabelWidthFactor = 0.85;
            this.DSDBM_LAST_OVER_REPEAT_INITIAL_STATE.Name = "DSDBM_LAST_OVER_REPEAT_INITIAL_STATE";
            this.DSDBM_LAST_OVER_REPEAT_INITIAL_STATE.Value = ((short)(0));
            // 
            // usrctlUIPreferencesP25Phase2
            // 
            this.Controls.Add(this.TabControl);
            this.Name = "usrctlUIPreferencesP25Phase2";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl, 0);
            this._tabRenameZoneLabels.ResumeLayout(false);
            this.fraRenameZone.ResumeLayout(false);
            this._tabDisplay.ResumeLayout(false);
            this._grouptimeDate.ResumeLayout(false);
            this._groupClock.ResumeLayout(false);
            this.fraDefaultDisplay.ResumeLayout(false);
            this.fldFrameIndicators.ResumeLayout(false);
            this._tabGeneral.ResumeLayout(false);
            this._dualBodyFrame.ResumeLayout(false);
            this._freeFormFrame.ResumeLayout(false);
            this._trunkedFrame.ResumeLayout(false);
            this.fldFrameSelection.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.TabControl.ResumeLayout(false);
            this._tabDmr.ResumeLayout(false);
            this.fraCallQueuing.ResumeLayout(false);
            this._tabAudio.ResumeLayout(false);
            this._tabGps.ResumeLayout(false);
            this._tabRenameRepeaterLabels.ResumeLayout(false);
            this._renameLocationTab.ResumeLayout(false);
            this._tabVoiceAnnunciation.ResumeLayout(false);
            this._tabVoiceAnnunciationFunctions.ResumeLayout(false);
            this._tabAudibleNotifications.ResumeLayout(false);
            this._tabPersistentState.ResumeLayout(false);
            this._missedCallIndicationFrame.ResumeLayout(false);
            this._lastOverRepeatFrame.ResumeLayout(false);
            this.ResumeLayout(false);

        }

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
        private fldComboField DSDBM_BACKLIGHT_INTENSITY;
        private fldCheckboxField DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST;
        private fldTextField DSDBM_CONTRAST_LEVEL;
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
        internal System.Windows.Forms.TabPage _tabRenameRepeaterLabels;
        internal PortableRepeaterRenaming _portableRepeaterRenaming;
        private fldCheckboxField DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE;
        internal System.Windows.Forms.TabPage _tabGps;
        internal LocationUIOptions GpsUIOptions1;
        internal VoiceAnnunciationUIPreferences VoiceAnnunciationUIPreferences1;
        internal System.Windows.Forms.GroupBox _grouptimeDate;
        internal fldComboField DSDBM_DATE_FORMAT;
        internal fldComboField fldDsdbmTimeFormat;
        private System.Windows.Forms.TabPage _renameLocationTab;
        private LocationRenaming locationRenaming1;
        private fldFrame _trunkedFrame;
        private fldTextField DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY;
        private System.Windows.Forms.TabPage _tabVoiceAnnunciationFunctions;
        private UI.GlobalUI.VoiceAnnunciationFunctions voiceAnnunciationFunctions1;
        private fldCheckboxField DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE;
        private fldGridField _timeZoneDisplayGrid;
        private fldComboField DSDBM_SUPPLEMENTARY_SERVICE_UPDATE_DISPLAY_TIMEOUT;
        private System.Windows.Forms.TabPage _tabAudio;
        private UI.GlobalUI.Audio _audio;
        internal MobileRepeaterRenaming _mobileRepeaterRenaming;
        private System.Windows.Forms.TabPage _tabAudibleNotifications;
        private UI.GlobalUI.AudibleNotifications audibleNotifications1;
        private fldCheckboxField DSDBM_CALL_QUEUING_AUTO_VIEW;
        private fldTextField DSDBM_TRUNKED_OUT_OF_SERVICE_REPEAT_INTERVAL;
        private fldFrame _freeFormFrame;
        private fldTextField fldTextField2;
        private fldGridField GrdAlphaPunctuations;
        private fldGridField GrdNumericPunctuations;
        private fldComboField DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION;
        private fldCheckboxField DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS;
        private fldFrame _dualBodyFrame;
        private fldCheckboxField DSDBM_ALLOW_DUAL_TX_TOGGLE;
        private fldFrame fraCallQueuing;
        private fldComboField fldComboField2;
        private fldCheckboxField DSDBM_CALL_QUEUING_AUTO_VIEW_DMR_TAB;
        private fldComboField fldDSDBM_CALL_QUEUING;
        internal System.Windows.Forms.TabPage _tabDmr;
        private fldComboField DSDBM_APCO_TALKGROUP_DISPLAY;
        private fldComboField DSDBM_APCO_TALKER_DISPLAY;
    }
}
