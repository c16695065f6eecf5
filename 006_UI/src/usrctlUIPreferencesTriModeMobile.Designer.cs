using System.Windows.Forms;

namespace UI
{
	partial class usrctlUIPreferencesTriModeMobile
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Windows Form Designer generated code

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

		[System.Diagnostics.DebuggerStepThrough]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlUIPreferencesTriModeMobile));
			this._tabPageRenameZoneLabels = new System.Windows.Forms.TabPage();
			this.fraRenameZone = new UI.fldFrame();
			this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL = new UI.fldTextField();
			this.DSDBM_CUSTOM_ZONES_LSK_LABEL = new UI.fldTextField();
			this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL = new UI.fldTextField();
			this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL = new UI.fldTextField();
			this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL = new UI.fldTextField();
			this.DSDBM_CUSTOM_ZONES_MENU_LABEL = new UI.fldTextField();
			this._tabPageDisplay = new System.Windows.Forms.TabPage();
			this._lastDialledCallFrame = new UI.fldFrame();
			this.FldTextField2 = new UI.fldTextField();
			this.DSDBM_DISPLAY_LAST_DIALLED_CALL = new UI.fldComboField();
			this.DSDBM_LAST_DIALLED_CALL_PTT_TAP_TIME = new UI.fldTextField();
			this._groupTimeDate = new System.Windows.Forms.GroupBox();
			this._timeZoneDisplayGrid = new UI.fldGridField();
			this.DSDBM_DATE_FORMAT = new UI.fldComboField();
			this.fldDsdbmTimeFormat = new UI.fldComboField();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.fldDsdbmClockEnabled = new UI.fldCheckboxField();
			this.fraDefaultDisplay = new UI.fldFrame();
			this.DSDBM_MINIMUM_BACKLIGHT_INTENSITY = new UI.fldComboField();
			this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE = new UI.fldCheckboxField();
			this.fldBacklightMode = new UI.fldComboField();
			this.fldBacklightDuration = new UI.fldTextField();
			this.fldTextField1 = new UI.fldTextField();
			this.fldFrameIndicators = new UI.fldFrame();
			this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE = new UI.fldCheckboxField();
			this.FldCheckboxField3 = new UI.fldCheckboxField();
			this.fldCheckboxField1 = new UI.fldCheckboxField();
			this.chkDSDBM_CHANNEL_FREED_INDIC = new UI.fldCheckboxField();
			this.chkConvRSSIDisplayInIdle = new UI.fldCheckboxField();
			this.chkConvZoneDisplayInIdle = new UI.fldCheckboxField();
			this.chkConvZoneLabelDisplayInIdle = new UI.fldCheckboxField();
			this.DSDBM_VOTING_INDICATION_VISIBLE = new UI.fldCheckboxField();
			this._tabPageGeneral = new System.Windows.Forms.TabPage();
			this._trunkedFrame = new UI.fldFrame();
			this.DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY = new UI.fldTextField();
			this.FldFrame4 = new UI.fldFrame();
			this.DSDBM_IGNORE_HOOKSWITCH_CALL_OPERATION = new UI.fldCheckboxField();
			this.fldFrameSelection = new UI.fldFrame();
			this.DSDBM_CALL_QUEUING = new UI.fldComboField();
			this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION = new UI.fldCheckboxField();
			this.ListOperationWrapAround = new UI.fldCheckboxField();
			this.DSDBM_BACK_TO_IDLE_TIMEOUT = new UI.fldComboField();
			this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING = new UI.fldCheckboxField();
			this.cboDSDBM_CONV_DEFAULT_DIALLING = new UI.fldComboField();
			this.cboDSDBM_GROUP_SELECTION_TIMEOUT = new UI.fldComboField();
			this.fldFrame2 = new UI.fldFrame();
			this.DSDBM_LISTEN_IN_ENABLED = new UI.fldCheckboxField();
			this.DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED = new UI.fldCheckboxField();
			this.fldFrameAudio = new UI.fldFrame();
			this.DSDBM_MIC_SENSITIVITY_COVERT_MODE_DIFF = new UI.fldTextField();
			this.DSDBM_MINIMUM_HUSHED_VOLUME_LEVEL = new UI.fldTextField();
			this.DSDBM_HUSHED_VOLUME_DIFFERENCE = new UI.fldTextField();
			this.DSDBM_MIC_SENSITIVITY_LEVEL = new UI.fldComboField();
			this.chkT2000MicAttached_t9k = new UI.fldCheckboxField();
			this.fldMinimumVolumeLevel = new UI.fldTextField();
            this.fldFrame1 = new UI.fldFrame();
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER = new UI.fldTextField();
            this.TabControl = new System.Windows.Forms.TabControl();
            this._tabPageGps = new System.Windows.Forms.TabPage();
            this.GpsUIOptions1 = new UI.LocationUIOptions();
            this._tabPageCustomStrings = new System.Windows.Forms.TabPage();
            this.UsrctlCustomStrings1 = new UI.usrctlCustomStrings();
            this._tabPageRenameRepeaterLabels = new System.Windows.Forms.TabPage();
            this.RepeaterRenaming1 = new UI.MobileRepeaterRenaming();
            this._tabPageVoiceAnnunciation = new System.Windows.Forms.TabPage();
            this.VoiceAnnunciationUIPreferences1 = new UI.VoiceAnnunciationUIPreferences();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.voiceAnnunciationFunctions1 = new UI.GlobalUI.VoiceAnnunciationFunctions();
            this._tabPagePersistentState = new System.Windows.Forms.TabPage();
            this.MissedCallIndicationFrame = new UI.fldFrame();
            this.DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE = new UI.fldCheckboxField();
            this.DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE = new UI.fldCheckboxField();
            this.FldFrame5 = new UI.fldFrame();
            this.DSDBM_LAST_OVER_REPEAT_PERSIST_STATE = new UI.fldCheckboxField();
            this.DSDBM_LAST_OVER_REPEAT_INITIAL_STATE = new UI.fldCheckboxField();
            this._tabPageRenameZoneLabels.SuspendLayout();
            this.fraRenameZone.SuspendLayout();
            this._tabPageDisplay.SuspendLayout();
            this._lastDialledCallFrame.SuspendLayout();
            this._groupTimeDate.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.fraDefaultDisplay.SuspendLayout();
            this.fldFrameIndicators.SuspendLayout();
            this._tabPageGeneral.SuspendLayout();
            this._trunkedFrame.SuspendLayout();
            this.FldFrame4.SuspendLayout();
            this.fldFrameSelection.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this.fldFrameAudio.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.TabControl.SuspendLayout();
            this._tabPageGps.SuspendLayout();
            this._tabPageCustomStrings.SuspendLayout();
            this._tabPageRenameRepeaterLabels.SuspendLayout();
            this._tabPageVoiceAnnunciation.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this._tabPagePersistentState.SuspendLayout();
            this.MissedCallIndicationFrame.SuspendLayout();
            this.FldFrame5.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tabPageRenameZoneLabels
            // 
            this._tabPageRenameZoneLabels.BackColor = System.Drawing.SystemColors.Control;
            this._tabPageRenameZoneLabels.Controls.Add(this.fraRenameZone);
            resources.ApplyResources(this._tabPageRenameZoneLabels, "_tabPageRenameZoneLabels");
            this._tabPageRenameZoneLabels.Name = "_tabPageRenameZoneLabels";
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
            // _tabPageDisplay
            // 
            this._tabPageDisplay.BackColor = System.Drawing.SystemColors.Control;
            this._tabPageDisplay.Controls.Add(this._lastDialledCallFrame);
            this._tabPageDisplay.Controls.Add(this._groupTimeDate);
            this._tabPageDisplay.Controls.Add(this.GroupBox1);
            this._tabPageDisplay.Controls.Add(this.fraDefaultDisplay);
            this._tabPageDisplay.Controls.Add(this.fldFrameIndicators);
            resources.ApplyResources(this._tabPageDisplay, "_tabPageDisplay");
            this._tabPageDisplay.Name = "_tabPageDisplay";
            // 
            // _lastDialledCallFrame
            // 
            this._lastDialledCallFrame.Controls.Add(this.FldTextField2);
            this._lastDialledCallFrame.Controls.Add(this.DSDBM_DISPLAY_LAST_DIALLED_CALL);
            this._lastDialledCallFrame.Controls.Add(this.DSDBM_LAST_DIALLED_CALL_PTT_TAP_TIME);
            resources.ApplyResources(this._lastDialledCallFrame, "_lastDialledCallFrame");
            this._lastDialledCallFrame.Name = "_lastDialledCallFrame";
            this._lastDialledCallFrame.TabStop = false;
            // 
            // FldTextField2
            // 
            this.FldTextField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.FldTextField2, "FldTextField2");
            this.FldTextField2.ID = "DSDBM_LAST_DIALLED_CALL_DISPLAY_TIME";
            this.FldTextField2.LabelWidthFactor = 0.55;
            this.FldTextField2.Name = "FldTextField2";
            this.FldTextField2.NavigatorStream = 0;
            this.FldTextField2.ReadOnly = false;
            // 
            // DSDBM_DISPLAY_LAST_DIALLED_CALL
            // 
            this.DSDBM_DISPLAY_LAST_DIALLED_CALL.AllowDrop = true;
            this.DSDBM_DISPLAY_LAST_DIALLED_CALL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DISPLAY_LAST_DIALLED_CALL, "DSDBM_DISPLAY_LAST_DIALLED_CALL");
            this.DSDBM_DISPLAY_LAST_DIALLED_CALL.ID = "DSDBM_DISPLAY_LAST_DIALLED_CALL";
            this.DSDBM_DISPLAY_LAST_DIALLED_CALL.LabelWidthFactor = 0.55;
            this.DSDBM_DISPLAY_LAST_DIALLED_CALL.Name = "DSDBM_DISPLAY_LAST_DIALLED_CALL";
            this.DSDBM_DISPLAY_LAST_DIALLED_CALL.NavigatorStream = 0;
            // 
            // DSDBM_LAST_DIALLED_CALL_PTT_TAP_TIME
            // 
            this.DSDBM_LAST_DIALLED_CALL_PTT_TAP_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_LAST_DIALLED_CALL_PTT_TAP_TIME, "DSDBM_LAST_DIALLED_CALL_PTT_TAP_TIME");
            this.DSDBM_LAST_DIALLED_CALL_PTT_TAP_TIME.ID = "DSDBM_LAST_DIALLED_CALL_PTT_TAP_TIME";
            this.DSDBM_LAST_DIALLED_CALL_PTT_TAP_TIME.LabelWidthFactor = 0.55;
            this.DSDBM_LAST_DIALLED_CALL_PTT_TAP_TIME.Name = "DSDBM_LAST_DIALLED_CALL_PTT_TAP_TIME";
            this.DSDBM_LAST_DIALLED_CALL_PTT_TAP_TIME.NavigatorStream = 0;
            this.DSDBM_LAST_DIALLED_CALL_PTT_TAP_TIME.ReadOnly = false;
            // 
            // _groupTimeDate
            // 
            resources.ApplyResources(this._groupTimeDate, "_groupTimeDate");
            this._groupTimeDate.Controls.Add(this._timeZoneDisplayGrid);
            this._groupTimeDate.Controls.Add(this.DSDBM_DATE_FORMAT);
            this._groupTimeDate.Controls.Add(this.fldDsdbmTimeFormat);
            this._groupTimeDate.Name = "_groupTimeDate";
            this._groupTimeDate.TabStop = false;
            // 
            // _timeZoneDisplayGrid
            // 
            this._timeZoneDisplayGrid.AllowUserToDeleteRows = true;
            resources.ApplyResources(this._timeZoneDisplayGrid, "_timeZoneDisplayGrid");
            this._timeZoneDisplayGrid.BackColor = System.Drawing.SystemColors.Control;
            this._timeZoneDisplayGrid.ButtonAdd = true;
            this._timeZoneDisplayGrid.ButtonDelete = true;
            this._timeZoneDisplayGrid.ButtonRepeat = false;
            this._timeZoneDisplayGrid.Fields = "|DSDBM_TIME_ZONE_LABEL|0|Text|0|1\r\n|DSDBM_TIME_ZONE_UTC_OFFSET_VIRTUAL|0|Text|0" +
    "|1";
            this._timeZoneDisplayGrid.ID = "TimeZoneDisplay";
            this._timeZoneDisplayGrid.Name = "_timeZoneDisplayGrid";
            this._timeZoneDisplayGrid.Sortable = false;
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
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.fldDsdbmClockEnabled);
            resources.ApplyResources(this.GroupBox1, "GroupBox1");
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.TabStop = false;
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
            this.fraDefaultDisplay.Controls.Add(this.DSDBM_MINIMUM_BACKLIGHT_INTENSITY);
            this.fraDefaultDisplay.Controls.Add(this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE);
            this.fraDefaultDisplay.Controls.Add(this.fldBacklightMode);
            this.fraDefaultDisplay.Controls.Add(this.fldBacklightDuration);
            this.fraDefaultDisplay.Controls.Add(this.fldTextField1);
            resources.ApplyResources(this.fraDefaultDisplay, "fraDefaultDisplay");
            this.fraDefaultDisplay.Name = "fraDefaultDisplay";
            this.fraDefaultDisplay.TabStop = false;
            // 
            // DSDBM_MINIMUM_BACKLIGHT_INTENSITY
            // 
            this.DSDBM_MINIMUM_BACKLIGHT_INTENSITY.AllowDrop = true;
            this.DSDBM_MINIMUM_BACKLIGHT_INTENSITY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MINIMUM_BACKLIGHT_INTENSITY, "DSDBM_MINIMUM_BACKLIGHT_INTENSITY");
            this.DSDBM_MINIMUM_BACKLIGHT_INTENSITY.ID = "DSDBM_MINIMUM_BACKLIGHT_INTENSITY";
            this.DSDBM_MINIMUM_BACKLIGHT_INTENSITY.LabelWidthFactor = 0.55;
            this.DSDBM_MINIMUM_BACKLIGHT_INTENSITY.Name = "DSDBM_MINIMUM_BACKLIGHT_INTENSITY";
            this.DSDBM_MINIMUM_BACKLIGHT_INTENSITY.NavigatorStream = 0;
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
            this.fldFrameIndicators.Controls.Add(this.FldCheckboxField3);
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
            // FldCheckboxField3
            // 
            this.FldCheckboxField3.AllowDrop = true;
            this.FldCheckboxField3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.FldCheckboxField3, "FldCheckboxField3");
            this.FldCheckboxField3.ID = "DSDBM_SHOW_HARDWARE_WARNINGS_ONLY_ONCE";
            this.FldCheckboxField3.LabelWidthFactor = 0.85;
            this.FldCheckboxField3.Name = "FldCheckboxField3";
            this.FldCheckboxField3.NavigatorStream = 0;
            this.FldCheckboxField3.Value = 0;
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
            // _tabPageGeneral
            // 
            this._tabPageGeneral.BackColor = System.Drawing.SystemColors.Control;
            this._tabPageGeneral.Controls.Add(this._trunkedFrame);
            this._tabPageGeneral.Controls.Add(this.FldFrame4);
            this._tabPageGeneral.Controls.Add(this.fldFrameSelection);
            this._tabPageGeneral.Controls.Add(this.fldFrame2);
            this._tabPageGeneral.Controls.Add(this.fldFrameAudio);
            this._tabPageGeneral.Controls.Add(this.fldFrame1);
            resources.ApplyResources(this._tabPageGeneral, "_tabPageGeneral");
            this._tabPageGeneral.Name = "_tabPageGeneral";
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
            this.DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY.LabelWidthFactor = 0.55;
            this.DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY.Name = "DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY";
            this.DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY.NavigatorStream = 0;
            this.DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY.ReadOnly = false;
            // 
            // FldFrame4
            // 
            this.FldFrame4.Controls.Add(this.DSDBM_IGNORE_HOOKSWITCH_CALL_OPERATION);
            resources.ApplyResources(this.FldFrame4, "FldFrame4");
            this.FldFrame4.Name = "FldFrame4";
            this.FldFrame4.TabStop = false;
            // 
            // DSDBM_IGNORE_HOOKSWITCH_CALL_OPERATION
            // 
            this.DSDBM_IGNORE_HOOKSWITCH_CALL_OPERATION.AllowDrop = true;
            this.DSDBM_IGNORE_HOOKSWITCH_CALL_OPERATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_IGNORE_HOOKSWITCH_CALL_OPERATION, "DSDBM_IGNORE_HOOKSWITCH_CALL_OPERATION");
            this.DSDBM_IGNORE_HOOKSWITCH_CALL_OPERATION.ID = "DSDBM_IGNORE_HOOKSWITCH_CALL_OPERATION";
            this.DSDBM_IGNORE_HOOKSWITCH_CALL_OPERATION.LabelWidthFactor = 0.65;
            this.DSDBM_IGNORE_HOOKSWITCH_CALL_OPERATION.Name = "DSDBM_IGNORE_HOOKSWITCH_CALL_OPERATION";
            this.DSDBM_IGNORE_HOOKSWITCH_CALL_OPERATION.NavigatorStream = 0;
            this.DSDBM_IGNORE_HOOKSWITCH_CALL_OPERATION.Value = 0;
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
            this.DSDBM_CALL_QUEUING.LabelWidthFactor = 0.55;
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
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.LabelWidthFactor = 0.55;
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
            this.ListOperationWrapAround.LabelWidthFactor = 0.55;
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
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.LabelWidthFactor = 0.55;
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.Name = "DSDBM_BACK_TO_IDLE_TIMEOUT";
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.NavigatorStream = 0;
            // 
            // fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING
            // 
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.AllowDrop = true;
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING, "fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING");
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.ID = "DSDBM_ACROSS_ZONE_CHANNEL_DIALLING";
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.LabelWidthFactor = 0.55;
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
            this.cboDSDBM_CONV_DEFAULT_DIALLING.LabelWidthFactor = 0.55;
            this.cboDSDBM_CONV_DEFAULT_DIALLING.Name = "cboDSDBM_CONV_DEFAULT_DIALLING";
            this.cboDSDBM_CONV_DEFAULT_DIALLING.NavigatorStream = 0;
            // 
            // cboDSDBM_GROUP_SELECTION_TIMEOUT
            // 
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.AllowDrop = true;
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboDSDBM_GROUP_SELECTION_TIMEOUT, "cboDSDBM_GROUP_SELECTION_TIMEOUT");
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.ID = "DSDBM_GROUP_SELECTION_TIMEOUT";
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.LabelWidthFactor = 0.55;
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
            this.DSDBM_LISTEN_IN_ENABLED.BackColor = System.Drawing.SystemColors.Control;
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
            this.DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED, "DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED");
            this.DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED.ID = "DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED";
            this.DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED.LabelWidthFactor = 0.65;
            this.DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED.Name = "DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED";
            this.DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED.NavigatorStream = 0;
            this.DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED.Value = 0;
            // 
            // fldFrameAudio
            // 
            this.fldFrameAudio.Controls.Add(this.DSDBM_MIC_SENSITIVITY_COVERT_MODE_DIFF);
            this.fldFrameAudio.Controls.Add(this.DSDBM_MINIMUM_HUSHED_VOLUME_LEVEL);
            this.fldFrameAudio.Controls.Add(this.DSDBM_HUSHED_VOLUME_DIFFERENCE);
            this.fldFrameAudio.Controls.Add(this.DSDBM_MIC_SENSITIVITY_LEVEL);
            this.fldFrameAudio.Controls.Add(this.chkT2000MicAttached_t9k);
            this.fldFrameAudio.Controls.Add(this.fldMinimumVolumeLevel);
            resources.ApplyResources(this.fldFrameAudio, "fldFrameAudio");
            this.fldFrameAudio.Name = "fldFrameAudio";
            this.fldFrameAudio.TabStop = false;
            // 
            // DSDBM_MIC_SENSITIVITY_COVERT_MODE_DIFF
            // 
            this.DSDBM_MIC_SENSITIVITY_COVERT_MODE_DIFF.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MIC_SENSITIVITY_COVERT_MODE_DIFF, "DSDBM_MIC_SENSITIVITY_COVERT_MODE_DIFF");
            this.DSDBM_MIC_SENSITIVITY_COVERT_MODE_DIFF.ID = "DSDBM_MIC_SENSITIVITY_COVERT_MODE_DIFF";
            this.DSDBM_MIC_SENSITIVITY_COVERT_MODE_DIFF.LabelWidthFactor = 0.65;
            this.DSDBM_MIC_SENSITIVITY_COVERT_MODE_DIFF.Name = "DSDBM_MIC_SENSITIVITY_COVERT_MODE_DIFF";
            this.DSDBM_MIC_SENSITIVITY_COVERT_MODE_DIFF.NavigatorStream = 0;
            this.DSDBM_MIC_SENSITIVITY_COVERT_MODE_DIFF.ReadOnly = false;
            // 
            // DSDBM_MINIMUM_HUSHED_VOLUME_LEVEL
            // 
            this.DSDBM_MINIMUM_HUSHED_VOLUME_LEVEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MINIMUM_HUSHED_VOLUME_LEVEL, "DSDBM_MINIMUM_HUSHED_VOLUME_LEVEL");
            this.DSDBM_MINIMUM_HUSHED_VOLUME_LEVEL.ID = "DSDBM_MINIMUM_HUSHED_VOLUME_LEVEL";
            this.DSDBM_MINIMUM_HUSHED_VOLUME_LEVEL.LabelWidthFactor = 0.65;
            this.DSDBM_MINIMUM_HUSHED_VOLUME_LEVEL.Name = "DSDBM_MINIMUM_HUSHED_VOLUME_LEVEL";
            this.DSDBM_MINIMUM_HUSHED_VOLUME_LEVEL.NavigatorStream = 0;
            this.DSDBM_MINIMUM_HUSHED_VOLUME_LEVEL.ReadOnly = false;
            // 
            // DSDBM_HUSHED_VOLUME_DIFFERENCE
            // 
            this.DSDBM_HUSHED_VOLUME_DIFFERENCE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_HUSHED_VOLUME_DIFFERENCE, "DSDBM_HUSHED_VOLUME_DIFFERENCE");
            this.DSDBM_HUSHED_VOLUME_DIFFERENCE.ID = "DSDBM_HUSHED_VOLUME_DIFFERENCE";
            this.DSDBM_HUSHED_VOLUME_DIFFERENCE.LabelWidthFactor = 0.65;
            this.DSDBM_HUSHED_VOLUME_DIFFERENCE.Name = "DSDBM_HUSHED_VOLUME_DIFFERENCE";
            this.DSDBM_HUSHED_VOLUME_DIFFERENCE.NavigatorStream = 0;
            this.DSDBM_HUSHED_VOLUME_DIFFERENCE.ReadOnly = false;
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
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.LabelWidthFactor = 0.55;
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.Name = "DSDBM_MANUAL_RESPONSE_ALERT_TIMER";
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.NavigatorStream = 0;
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.ReadOnly = false;
            // 
            // TabControl
            // 
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Controls.Add(this._tabPageGeneral);
            this.TabControl.Controls.Add(this._tabPageDisplay);
            this.TabControl.Controls.Add(this._tabPageGps);
            this.TabControl.Controls.Add(this._tabPageCustomStrings);
            this.TabControl.Controls.Add(this._tabPageRenameZoneLabels);
            this.TabControl.Controls.Add(this._tabPageRenameRepeaterLabels);
            this.TabControl.Controls.Add(this._tabPageVoiceAnnunciation);
            this.TabControl.Controls.Add(this.tabPage1);
            this.TabControl.Controls.Add(this._tabPagePersistentState);
            this.TabControl.Multiline = true;
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            // 
            // _tabPageGps
            // 
            this._tabPageGps.BackColor = System.Drawing.SystemColors.Control;
            this._tabPageGps.Controls.Add(this.GpsUIOptions1);
            resources.ApplyResources(this._tabPageGps, "_tabPageGps");
            this._tabPageGps.Name = "_tabPageGps";
            // 
            // GpsUIOptions1
            // 
            resources.ApplyResources(this.GpsUIOptions1, "GpsUIOptions1");
            this.GpsUIOptions1.Name = "GpsUIOptions1";
            // 
            // _tabPageCustomStrings
            // 
            this._tabPageCustomStrings.BackColor = System.Drawing.SystemColors.Control;
            this._tabPageCustomStrings.Controls.Add(this.UsrctlCustomStrings1);
            resources.ApplyResources(this._tabPageCustomStrings, "_tabPageCustomStrings");
            this._tabPageCustomStrings.Name = "_tabPageCustomStrings";
            // 
            // UsrctlCustomStrings1
            // 
            resources.ApplyResources(this.UsrctlCustomStrings1, "UsrctlCustomStrings1");
            this.UsrctlCustomStrings1.Name = "UsrctlCustomStrings1";
            // 
            // _tabPageRenameRepeaterLabels
            // 
            this._tabPageRenameRepeaterLabels.BackColor = System.Drawing.SystemColors.Control;
            this._tabPageRenameRepeaterLabels.Controls.Add(this.RepeaterRenaming1);
            resources.ApplyResources(this._tabPageRenameRepeaterLabels, "_tabPageRenameRepeaterLabels");
            this._tabPageRenameRepeaterLabels.Name = "_tabPageRenameRepeaterLabels";
            // 
            // RepeaterRenaming1
            // 
            resources.ApplyResources(this.RepeaterRenaming1, "RepeaterRenaming1");
            this.RepeaterRenaming1.Name = "RepeaterRenaming1";
            // 
            // _tabPageVoiceAnnunciation
            // 
            this._tabPageVoiceAnnunciation.BackColor = System.Drawing.SystemColors.Control;
            this._tabPageVoiceAnnunciation.Controls.Add(this.VoiceAnnunciationUIPreferences1);
            resources.ApplyResources(this._tabPageVoiceAnnunciation, "_tabPageVoiceAnnunciation");
            this._tabPageVoiceAnnunciation.Name = "_tabPageVoiceAnnunciation";
            // 
            // VoiceAnnunciationUIPreferences1
            // 
            resources.ApplyResources(this.VoiceAnnunciationUIPreferences1, "VoiceAnnunciationUIPreferences1");
            this.VoiceAnnunciationUIPreferences1.Name = "VoiceAnnunciationUIPreferences1";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.voiceAnnunciationFunctions1);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // voiceAnnunciationFunctions1
            // 
            resources.ApplyResources(this.voiceAnnunciationFunctions1, "voiceAnnunciationFunctions1");
            this.voiceAnnunciationFunctions1.Name = "voiceAnnunciationFunctions1";
            // 
            // _tabPagePersistentState
            // 
            this._tabPagePersistentState.BackColor = System.Drawing.SystemColors.Control;
            this._tabPagePersistentState.Controls.Add(this.MissedCallIndicationFrame);
            this._tabPagePersistentState.Controls.Add(this.FldFrame5);
            resources.ApplyResources(this._tabPagePersistentState, "_tabPagePersistentState");
            this._tabPagePersistentState.Name = "_tabPagePersistentState";
            // 
            // MissedCallIndicationFrame
            // 
            this.MissedCallIndicationFrame.Controls.Add(this.DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE);
            this.MissedCallIndicationFrame.Controls.Add(this.DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE);
            resources.ApplyResources(this.MissedCallIndicationFrame, "MissedCallIndicationFrame");
            this.MissedCallIndicationFrame.Name = "MissedCallIndicationFrame";
            this.MissedCallIndicationFrame.TabStop = false;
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
            // FldFrame5
            // 
            this.FldFrame5.Controls.Add(this.DSDBM_LAST_OVER_REPEAT_PERSIST_STATE);
            this.FldFrame5.Controls.Add(this.DSDBM_LAST_OVER_REPEAT_INITIAL_STATE);
            resources.ApplyResources(this.FldFrame5, "FldFrame5");
            this.FldFrame5.Name = "FldFrame5";
            this.FldFrame5.TabStop = false;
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
            // usrctlUIPreferencesTriModeMobile
            // 
            this.Controls.Add(this.TabControl);
            this.Name = "usrctlUIPreferencesTriModeMobile";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.usrctlUIPreferencesTriModeMobile_Load);
            this.Controls.SetChildIndex(this.TabControl, 0);
            this._tabPageRenameZoneLabels.ResumeLayout(false);
            this.fraRenameZone.ResumeLayout(false);
            this._tabPageDisplay.ResumeLayout(false);
            this._lastDialledCallFrame.ResumeLayout(false);
            this._groupTimeDate.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            this.fraDefaultDisplay.ResumeLayout(false);
            this.fldFrameIndicators.ResumeLayout(false);
            this._tabPageGeneral.ResumeLayout(false);
            this._trunkedFrame.ResumeLayout(false);
            this.FldFrame4.ResumeLayout(false);
            this.fldFrameSelection.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.fldFrameAudio.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.TabControl.ResumeLayout(false);
            this._tabPageGps.ResumeLayout(false);
            this._tabPageCustomStrings.ResumeLayout(false);
            this._tabPageRenameRepeaterLabels.ResumeLayout(false);
            this._tabPageVoiceAnnunciation.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this._tabPagePersistentState.ResumeLayout(false);
            this.MissedCallIndicationFrame.ResumeLayout(false);
            this.FldFrame5.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

        private global::System.Windows.Forms.TabPage _tabPageRenameZoneLabels;
        private UI.fldFrame fraRenameZone;
        private UI.fldTextField DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL;
        private UI.fldTextField DSDBM_CUSTOM_ZONES_LSK_LABEL;
        private UI.fldTextField DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL;
        private UI.fldTextField DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL;
        private UI.fldTextField DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL;
        private UI.fldTextField DSDBM_CUSTOM_ZONES_MENU_LABEL;
        private global::System.Windows.Forms.TabPage _tabPageDisplay;
        internal global::System.Windows.Forms.GroupBox GroupBox1;
        internal global::UI.fldCheckboxField fldDsdbmClockEnabled;
        private UI.fldFrame fraDefaultDisplay;
        private UI.fldCheckboxField fldDSDBM_BACKLIGHT_FOR_RX_VOICE;
        private UI.fldComboField fldBacklightMode;
        private UI.fldTextField fldBacklightDuration;
        private UI.fldTextField fldTextField1;
        private UI.fldFrame fldFrameIndicators;
        private UI.fldCheckboxField fldCheckboxField1;
		private UI.fldCheckboxField chkDSDBM_CHANNEL_FREED_INDIC;
        private UI.fldCheckboxField chkConvRSSIDisplayInIdle;
        private UI.fldCheckboxField chkConvZoneDisplayInIdle;
        private UI.fldCheckboxField chkConvZoneLabelDisplayInIdle;
        private UI.fldCheckboxField DSDBM_VOTING_INDICATION_VISIBLE;
        private global::System.Windows.Forms.TabPage _tabPageGeneral;
        private UI.fldFrame fldFrameSelection;
        private UI.fldCheckboxField fldDSDBM_CONFIRMED_CHANNEL_SELECTION;
        private UI.fldCheckboxField ListOperationWrapAround;
        private UI.fldComboField DSDBM_BACK_TO_IDLE_TIMEOUT;
        private UI.fldCheckboxField fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING;
        private UI.fldComboField cboDSDBM_CONV_DEFAULT_DIALLING;
        private UI.fldComboField cboDSDBM_GROUP_SELECTION_TIMEOUT;
        private UI.fldFrame fldFrame2;
        private UI.fldCheckboxField DSDBM_LISTEN_IN_ENABLED;
        private UI.fldCheckboxField DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED;
        private UI.fldFrame fldFrameAudio;
        private UI.fldComboField DSDBM_MIC_SENSITIVITY_LEVEL;
        private UI.fldCheckboxField chkT2000MicAttached_t9k;
        private UI.fldTextField fldMinimumVolumeLevel;
        private UI.fldFrame fldFrame1;
        private UI.fldTextField DSDBM_MANUAL_RESPONSE_ALERT_TIMER;
        private global::System.Windows.Forms.TabControl TabControl;
        internal global::System.Windows.Forms.TabPage _tabPageVoiceAnnunciation;
        internal TabPage _tabPagePersistentState;
        private fldFrame FldFrame5;
        private fldFrame MissedCallIndicationFrame;
        private fldCheckboxField DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE;
        private fldCheckboxField DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE;
        private fldCheckboxField DSDBM_LAST_OVER_REPEAT_PERSIST_STATE;
        private fldCheckboxField DSDBM_LAST_OVER_REPEAT_INITIAL_STATE;
        internal fldComboField DSDBM_CALL_QUEUING;
        internal TabPage _tabPageRenameRepeaterLabels;
        internal MobileRepeaterRenaming RepeaterRenaming1;
        private fldCheckboxField FldCheckboxField3;
        private UI.fldTextField DSDBM_HUSHED_VOLUME_DIFFERENCE;
        private UI.fldTextField DSDBM_MINIMUM_HUSHED_VOLUME_LEVEL;        
        internal TabPage _tabPageCustomStrings;
        internal usrctlCustomStrings UsrctlCustomStrings1;
        private UI.fldCheckboxField DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE;
        private fldTextField DSDBM_MIC_SENSITIVITY_COVERT_MODE_DIFF;
        internal TabPage _tabPageGps;
        private fldComboField DSDBM_MINIMUM_BACKLIGHT_INTENSITY;
        private fldFrame FldFrame4;
        private fldCheckboxField DSDBM_IGNORE_HOOKSWITCH_CALL_OPERATION;
        internal LocationUIOptions GpsUIOptions1;
        internal VoiceAnnunciationUIPreferences VoiceAnnunciationUIPreferences1;
        internal System.Windows.Forms.GroupBox _groupTimeDate;
        private fldGridField _timeZoneDisplayGrid;
        internal fldComboField DSDBM_DATE_FORMAT;
        internal fldComboField fldDsdbmTimeFormat;
        private fldFrame _lastDialledCallFrame;
        private fldTextField FldTextField2;
        private fldComboField DSDBM_DISPLAY_LAST_DIALLED_CALL;
        private fldTextField DSDBM_LAST_DIALLED_CALL_PTT_TAP_TIME;
        private UI.fldFrame _trunkedFrame;
        private UI.fldTextField DSDBM_TRUNKED_OUT_OF_SERVICE_DELAY;
        private global::System.Windows.Forms.TabPage tabPage1;
        private GlobalUI.VoiceAnnunciationFunctions voiceAnnunciationFunctions1;
	}
}
