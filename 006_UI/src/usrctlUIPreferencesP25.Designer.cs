#define CODE_ANALYSIS

namespace UI
{
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    using Garteno.Utilities;

    internal class usrctlUIPreferencesP25: XPAUserControlBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage TabPage0;
        private fldFrame fldFrameSelection;
        private fldCheckboxField fldDSDBM_CONFIRMED_CHANNEL_SELECTION;
        private fldCheckboxField ListOperationWrapAround;
        private fldComboField DSDBM_BACK_TO_IDLE_TIMEOUT;
        private fldCheckboxField fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING;
        private fldComboField cboDSDBM_CONV_DEFAULT_DIALLING;
        private fldComboField cboDSDBM_GROUP_SELECTION_TIMEOUT;
        private fldFrame fldFrame1;
        private fldTextField DSDBM_MANUAL_RESPONSE_ALERT_TIMER;
        private System.Windows.Forms.TabPage TabPage1;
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
        private System.Windows.Forms.TabPage TabPage2;
        private fldFrame fraRenameZone;
        private fldTextField DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL;
        private fldTextField DSDBM_CUSTOM_ZONES_LSK_LABEL;
        private fldTextField DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL;
        private fldTextField DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL;
        private fldTextField DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL;
        private fldTextField DSDBM_CUSTOM_ZONES_MENU_LABEL;
        internal System.Windows.Forms.TabPage _tabRenameRepeater;
        internal MobileRepeaterRenaming _mobileRepeaterRenaming;
        private fldCheckboxField DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE;
        internal System.Windows.Forms.TabPage _gpsTab;
        internal LocationUIOptions GpsUIOptions1;
        private System.Windows.Forms.TabPage _renameLocationTab;
        private LocationRenaming locationRenaming1;
        internal PortableRepeaterRenaming _portableRepeaterRenaming;
        private System.Windows.Forms.TabPage _tabAudio;
        private UI.GlobalUI.Audio _audio;

        public usrctlUIPreferencesP25()
        {
            InitializeComponent();
            // Remove mobil or portable renaming
            if (XpaCore.TierTypeProperties.IsMobile(ProjectGlobals.TransformerInterface.TierType))
            {
                _tabRenameRepeater.Controls.Remove(_portableRepeaterRenaming);
            }
            else
            {
                _tabRenameRepeater.Controls.Remove(_mobileRepeaterRenaming);
            }
        }

        [DebuggerNonUserCode()]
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

        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlUIPreferencesP25));
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabPage0 = new System.Windows.Forms.TabPage();
            this.fldFrameSelection = new fldFrame();
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION = new fldCheckboxField();
            this.ListOperationWrapAround = new fldCheckboxField();
            this.DSDBM_BACK_TO_IDLE_TIMEOUT = new fldComboField();
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING = new fldCheckboxField();
            this.cboDSDBM_CONV_DEFAULT_DIALLING = new fldComboField();
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT = new fldComboField();
            this.fldFrame1 = new fldFrame();
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER = new fldTextField();
            this._tabAudio = new System.Windows.Forms.TabPage();
            this._audio = new UI.GlobalUI.Audio();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.fraDefaultDisplay = new fldFrame();
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE = new fldCheckboxField();
            this.fldBacklightMode = new fldComboField();
            this.fldBacklightDuration = new fldTextField();
            this.fldTextField1 = new fldTextField();
            this.fldFrameIndicators = new fldFrame();
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE = new fldCheckboxField();
            this.fldCheckboxField1 = new fldCheckboxField();
            this.chkDSDBM_CHANNEL_FREED_INDIC = new fldCheckboxField();
            this.chkConvRSSIDisplayInIdle = new fldCheckboxField();
            this.chkConvZoneDisplayInIdle = new fldCheckboxField();
            this.chkConvZoneLabelDisplayInIdle = new fldCheckboxField();
            this.DSDBM_VOTING_INDICATION_VISIBLE = new fldCheckboxField();
            this._gpsTab = new System.Windows.Forms.TabPage();
            this.GpsUIOptions1 = new LocationUIOptions();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.fraRenameZone = new fldFrame();
            this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL = new fldTextField();
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL = new fldTextField();
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL = new fldTextField();
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL = new fldTextField();
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL = new fldTextField();
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL = new fldTextField();
            this._tabRenameRepeater = new System.Windows.Forms.TabPage();
            this._portableRepeaterRenaming = new PortableRepeaterRenaming();
            this._mobileRepeaterRenaming = new MobileRepeaterRenaming();
            this._renameLocationTab = new System.Windows.Forms.TabPage();
            this.locationRenaming1 = new LocationRenaming();
            this.TabControl.SuspendLayout();
            this.TabPage0.SuspendLayout();
            this.fldFrameSelection.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this._tabAudio.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.fraDefaultDisplay.SuspendLayout();
            this.fldFrameIndicators.SuspendLayout();
            this._gpsTab.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.fraRenameZone.SuspendLayout();
            this._tabRenameRepeater.SuspendLayout();
            this._renameLocationTab.SuspendLayout();
            this.SuspendLayout();
            //
            //TabControl
            //
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Controls.Add(this.TabPage0);
            this.TabControl.Controls.Add(this._tabAudio);
            this.TabControl.Controls.Add(this.TabPage1);
            this.TabControl.Controls.Add(this._gpsTab);
            this.TabControl.Controls.Add(this.TabPage2);
            this.TabControl.Controls.Add(this._tabRenameRepeater);
            this.TabControl.Controls.Add(this._renameLocationTab);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            //
            //TabPage0
            //
            this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage0.Controls.Add(this.fldFrameSelection);
            this.TabPage0.Controls.Add(this.fldFrame1);
            resources.ApplyResources(this.TabPage0, "TabPage0");
            this.TabPage0.Name = "TabPage0";
            //
            //fldFrameSelection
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
            //fldDSDBM_CONFIRMED_CHANNEL_SELECTION
            //
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.AllowDrop = true;
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION, "fldDSDBM_CONFIRMED_CHANNEL_SELECTION");
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.ID = "DSDBM_CONFIRMED_CHANNEL_SELECTION";
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.LabelWidthFactor = 0.65;
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.Name = "fldDSDBM_CONFIRMED_CHANNEL_SELECTION";
            this.fldDSDBM_CONFIRMED_CHANNEL_SELECTION.Value = 0;
            //
            //ListOperationWrapAround
            //
            this.ListOperationWrapAround.AllowDrop = true;
            this.ListOperationWrapAround.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ListOperationWrapAround, "ListOperationWrapAround");
            this.ListOperationWrapAround.ID = "ListOperationWrapAround";
            this.ListOperationWrapAround.LabelWidthFactor = 0.65;
            this.ListOperationWrapAround.Name = "ListOperationWrapAround";
            this.ListOperationWrapAround.Value = 0;
            //
            //DSDBM_BACK_TO_IDLE_TIMEOUT
            //
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.AllowDrop = true;
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_BACK_TO_IDLE_TIMEOUT, "DSDBM_BACK_TO_IDLE_TIMEOUT");
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.ID = "DSDBM_BACK_TO_IDLE_TIMEOUT";
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.LabelWidthFactor = 0.65;
            this.DSDBM_BACK_TO_IDLE_TIMEOUT.Name = "DSDBM_BACK_TO_IDLE_TIMEOUT";
            //
            //fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING
            //
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.AllowDrop = true;
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING, "fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING");
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.ID = "DSDBM_ACROSS_ZONE_CHANNEL_DIALLING";
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.LabelWidthFactor = 0.65;
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.Name = "fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING";
            this.fldDSDBM_ACROSS_ZONE_CHANNEL_DIALLING.Value = 0;
            //
            //cboDSDBM_CONV_DEFAULT_DIALLING
            //
            this.cboDSDBM_CONV_DEFAULT_DIALLING.AllowDrop = true;
            this.cboDSDBM_CONV_DEFAULT_DIALLING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboDSDBM_CONV_DEFAULT_DIALLING, "cboDSDBM_CONV_DEFAULT_DIALLING");
            this.cboDSDBM_CONV_DEFAULT_DIALLING.ID = "DSDBM_CONV_DEFAULT_DIALLING";
            this.cboDSDBM_CONV_DEFAULT_DIALLING.LabelWidthFactor = 0.65;
            this.cboDSDBM_CONV_DEFAULT_DIALLING.Name = "cboDSDBM_CONV_DEFAULT_DIALLING";
            //
            //cboDSDBM_GROUP_SELECTION_TIMEOUT
            //
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.AllowDrop = true;
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboDSDBM_GROUP_SELECTION_TIMEOUT, "cboDSDBM_GROUP_SELECTION_TIMEOUT");
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.ID = "DSDBM_GROUP_SELECTION_TIMEOUT";
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.LabelWidthFactor = 0.65;
            this.cboDSDBM_GROUP_SELECTION_TIMEOUT.Name = "cboDSDBM_GROUP_SELECTION_TIMEOUT";
            //
            //fldFrame1
            //
            this.fldFrame1.Controls.Add(this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            //
            //DSDBM_MANUAL_RESPONSE_ALERT_TIMER
            //
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER, "DSDBM_MANUAL_RESPONSE_ALERT_TIMER");
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.ID = "DSDBM_MANUAL_RESPONSE_ALERT_TIMER";
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.LabelWidthFactor = 0.65;
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.Name = "DSDBM_MANUAL_RESPONSE_ALERT_TIMER";
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.ReadOnly = false;
            //
            //_tabAudio
            //
            this._tabAudio.BackColor = System.Drawing.SystemColors.Control;
            this._tabAudio.Controls.Add(this._audio);
            resources.ApplyResources(this._tabAudio, "_tabAudio");
            this._tabAudio.Name = "_tabAudio";
            //
            //_audio
            //
            resources.ApplyResources(this._audio, "_audio");
            this._audio.Name = "_audio";
            //
            //TabPage1
            //
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.fraDefaultDisplay);
            this.TabPage1.Controls.Add(this.fldFrameIndicators);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            //
            //fraDefaultDisplay
            //
            this.fraDefaultDisplay.Controls.Add(this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE);
            this.fraDefaultDisplay.Controls.Add(this.fldBacklightMode);
            this.fraDefaultDisplay.Controls.Add(this.fldBacklightDuration);
            this.fraDefaultDisplay.Controls.Add(this.fldTextField1);
            resources.ApplyResources(this.fraDefaultDisplay, "fraDefaultDisplay");
            this.fraDefaultDisplay.Name = "fraDefaultDisplay";
            this.fraDefaultDisplay.TabStop = false;
            //
            //fldDSDBM_BACKLIGHT_FOR_RX_VOICE
            //
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.AllowDrop = true;
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE, "fldDSDBM_BACKLIGHT_FOR_RX_VOICE");
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.ID = "DSDBM_BACKLIGHT_FOR_RX_VOICE";
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.LabelWidthFactor = 0.68;
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.Name = "fldDSDBM_BACKLIGHT_FOR_RX_VOICE";
            this.fldDSDBM_BACKLIGHT_FOR_RX_VOICE.Value = 0;
            //
            //fldBacklightMode
            //
            this.fldBacklightMode.AllowDrop = true;
            this.fldBacklightMode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldBacklightMode, "fldBacklightMode");
            this.fldBacklightMode.ID = "BacklightMode";
            this.fldBacklightMode.LabelWidthFactor = 0.68;
            this.fldBacklightMode.Name = "fldBacklightMode";
            //
            //fldBacklightDuration
            //
            this.fldBacklightDuration.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldBacklightDuration, "fldBacklightDuration");
            this.fldBacklightDuration.ID = "BacklightDuration";
            this.fldBacklightDuration.LabelWidthFactor = 0.68;
            this.fldBacklightDuration.Name = "fldBacklightDuration";
            this.fldBacklightDuration.ReadOnly = false;
            //
            //fldTextField1
            //
            this.fldTextField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField1, "fldTextField1");
            this.fldTextField1.ID = "DSDBM_CONTRAST_LEVEL";
            this.fldTextField1.LabelWidthFactor = 0.68;
            this.fldTextField1.Name = "fldTextField1";
            this.fldTextField1.ReadOnly = false;
            //
            //fldFrameIndicators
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
            //DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE
            //
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.AllowDrop = true;
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE, "DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE");
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.ID = "DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE";
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.LabelWidthFactor = 0.85;
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.Name = "DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE";
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.Value = 0;
            //
            //fldCheckboxField1
            //
            this.fldCheckboxField1.AllowDrop = true;
            this.fldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField1, "fldCheckboxField1");
            this.fldCheckboxField1.ID = "DSDBM_UI_LED";
            this.fldCheckboxField1.LabelWidthFactor = 0.85;
            this.fldCheckboxField1.Name = "fldCheckboxField1";
            this.fldCheckboxField1.Value = 0;
            //
            //chkDSDBM_CHANNEL_FREED_INDIC
            //
            this.chkDSDBM_CHANNEL_FREED_INDIC.AllowDrop = true;
            this.chkDSDBM_CHANNEL_FREED_INDIC.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkDSDBM_CHANNEL_FREED_INDIC, "chkDSDBM_CHANNEL_FREED_INDIC");
            this.chkDSDBM_CHANNEL_FREED_INDIC.ID = "DSDBM_CHANNEL_FREED_INDIC";
            this.chkDSDBM_CHANNEL_FREED_INDIC.LabelWidthFactor = 0.85;
            this.chkDSDBM_CHANNEL_FREED_INDIC.Name = "chkDSDBM_CHANNEL_FREED_INDIC";
            this.chkDSDBM_CHANNEL_FREED_INDIC.Value = 0;
            //
            //chkConvRSSIDisplayInIdle
            //
            this.chkConvRSSIDisplayInIdle.AllowDrop = true;
            this.chkConvRSSIDisplayInIdle.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkConvRSSIDisplayInIdle, "chkConvRSSIDisplayInIdle");
            this.chkConvRSSIDisplayInIdle.ID = "DSDBM_CONV_RSSI_DISPLAY_IN_IDLE";
            this.chkConvRSSIDisplayInIdle.LabelWidthFactor = 0.85;
            this.chkConvRSSIDisplayInIdle.Name = "chkConvRSSIDisplayInIdle";
            this.chkConvRSSIDisplayInIdle.Value = 0;
            //
            //chkConvZoneDisplayInIdle
            //
            this.chkConvZoneDisplayInIdle.AllowDrop = true;
            this.chkConvZoneDisplayInIdle.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkConvZoneDisplayInIdle, "chkConvZoneDisplayInIdle");
            this.chkConvZoneDisplayInIdle.ID = "DSDBM_CONV_ZONE_ICON_DISPLAY_IN_IDLE";
            this.chkConvZoneDisplayInIdle.LabelWidthFactor = 0.85;
            this.chkConvZoneDisplayInIdle.Name = "chkConvZoneDisplayInIdle";
            this.chkConvZoneDisplayInIdle.Value = 0;
            //
            //chkConvZoneLabelDisplayInIdle
            //
            this.chkConvZoneLabelDisplayInIdle.AllowDrop = true;
            this.chkConvZoneLabelDisplayInIdle.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkConvZoneLabelDisplayInIdle, "chkConvZoneLabelDisplayInIdle");
            this.chkConvZoneLabelDisplayInIdle.ID = "DSDBM_CONV_ZONE_LABEL_DISPLAY_IN_IDLE";
            this.chkConvZoneLabelDisplayInIdle.LabelWidthFactor = 0.85;
            this.chkConvZoneLabelDisplayInIdle.Name = "chkConvZoneLabelDisplayInIdle";
            this.chkConvZoneLabelDisplayInIdle.Value = 0;
            //
            //DSDBM_VOTING_INDICATION_VISIBLE
            //
            this.DSDBM_VOTING_INDICATION_VISIBLE.AllowDrop = true;
            this.DSDBM_VOTING_INDICATION_VISIBLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_VOTING_INDICATION_VISIBLE, "DSDBM_VOTING_INDICATION_VISIBLE");
            this.DSDBM_VOTING_INDICATION_VISIBLE.ID = "DSDBM_VOTING_INDICATION_VISIBLE";
            this.DSDBM_VOTING_INDICATION_VISIBLE.LabelWidthFactor = 0.85;
            this.DSDBM_VOTING_INDICATION_VISIBLE.Name = "DSDBM_VOTING_INDICATION_VISIBLE";
            this.DSDBM_VOTING_INDICATION_VISIBLE.Value = 0;
            //
            //GpsTab
            //
            this._gpsTab.BackColor = System.Drawing.SystemColors.Control;
            this._gpsTab.Controls.Add(this.GpsUIOptions1);
            resources.ApplyResources(this._gpsTab, "_gpsTab");
            this._gpsTab.Name = "_gpsTab";
            //
            //GpsUIOptions1
            //
            resources.ApplyResources(this.GpsUIOptions1, "GpsUIOptions1");
            this.GpsUIOptions1.Name = "GpsUIOptions1";
            //
            //TabPage2
            //
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.fraRenameZone);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            //
            //fraRenameZone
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
            //DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL
            //
            this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL, "DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL");
            this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL.ID = "DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL";
            this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL.Name = "DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL";
            this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL.ReadOnly = false;
            //
            //DSDBM_CUSTOM_ZONES_LSK_LABEL
            //
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CUSTOM_ZONES_LSK_LABEL, "DSDBM_CUSTOM_ZONES_LSK_LABEL");
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL.ID = "DSDBM_CUSTOM_ZONES_LSK_LABEL";
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL.Name = "DSDBM_CUSTOM_ZONES_LSK_LABEL";
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL.ReadOnly = false;
            //
            //DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL
            //
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL, "DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL");
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL.ID = "DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL";
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL.Name = "DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL";
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL.ReadOnly = false;
            //
            //DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL
            //
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL, "DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL");
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL.ID = "DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL";
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL.Name = "DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL";
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL.ReadOnly = false;
            //
            //DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL
            //
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL, "DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL");
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL.ID = "DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL";
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL.Name = "DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL";
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL.ReadOnly = false;
            //
            //DSDBM_CUSTOM_ZONES_MENU_LABEL
            //
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CUSTOM_ZONES_MENU_LABEL, "DSDBM_CUSTOM_ZONES_MENU_LABEL");
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL.ID = "DSDBM_CUSTOM_ZONES_MENU_LABEL";
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL.Name = "DSDBM_CUSTOM_ZONES_MENU_LABEL";
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL.ReadOnly = false;
            //
            //tabRenameRepeater
            //
            this._tabRenameRepeater.BackColor = System.Drawing.SystemColors.Control;
            this._tabRenameRepeater.Controls.Add(this._portableRepeaterRenaming);
            this._tabRenameRepeater.Controls.Add(this._mobileRepeaterRenaming);
            resources.ApplyResources(this._tabRenameRepeater, "_tabRenameRepeater");
            this._tabRenameRepeater.Name = "_tabRenameRepeater";
            //
            //_portableRepeaterRenaming
            //
            resources.ApplyResources(this._portableRepeaterRenaming, "_portableRepeaterRenaming");
            this._portableRepeaterRenaming.Name = "_portableRepeaterRenaming";
            //
            //_mobileRepeaterRenaming
            //
            resources.ApplyResources(this._mobileRepeaterRenaming, "_mobileRepeaterRenaming");
            this._mobileRepeaterRenaming.Name = "_mobileRepeaterRenaming";
            //
            //_renameLocationTab
            //
            this._renameLocationTab.BackColor = System.Drawing.SystemColors.Control;
            this._renameLocationTab.Controls.Add(this.locationRenaming1);
            resources.ApplyResources(this._renameLocationTab, "_renameLocationTab");
            this._renameLocationTab.Name = "_renameLocationTab";
            //
            //locationRenaming1
            //
            resources.ApplyResources(this.locationRenaming1, "locationRenaming1");
            this.locationRenaming1.Name = "locationRenaming1";
            //
            //usrctlUIPreferencesP25
            //
            this.Controls.Add(this.TabControl);
            this.Name = "usrctlUIPreferencesP25";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.TabControl.ResumeLayout(false);
            this.TabPage0.ResumeLayout(false);
            this.fldFrameSelection.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this._tabAudio.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.fraDefaultDisplay.ResumeLayout(false);
            this.fldFrameIndicators.ResumeLayout(false);
            this._gpsTab.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.fraRenameZone.ResumeLayout(false);
            this._tabRenameRepeater.ResumeLayout(false);
            this._renameLocationTab.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
