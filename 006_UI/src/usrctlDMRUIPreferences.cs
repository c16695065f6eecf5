/*
 * Builds a tabbed preferences panel for display, selector-mode, location, audio, indicator,
 * voice-annunciation and notification settings, then trims it for the current terminal. The
 * constructor first lets InitializeComponent create, nest and lay out every control from the
 * resource file. It then reads the tier type once and removes the controls or whole tabs that the
 * tier or build does not show. Dispose releases the component container before handing off to the
 * base control.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;


namespace UI
{
    /// <summary>
    /// UI Preferences for Spirit DM
    /// </summary>
    internal class usrctlDMRUIPreferences : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.TabPage _audibaleIndicatorsTab;
        private fldGridField grdAudibleIndicators;
        private fldComboField fldAudibleIndicatorsLevel;
        private System.Windows.Forms.TabPage _audioTab;
        private System.Windows.Forms.TabPage _displayAndMenuTab;
        internal System.Windows.Forms.GroupBox _groupTimeDate;
        internal fldComboField DSDBM_DATE_FORMAT;
        internal fldComboField fldDsdbmTimeFormat;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal fldCheckboxField fldDsdbmClockEnabled;
        /// <summary>
        /// Holds nine tab pages; the constructor removes the selector-modes tab on non-portable
        /// tiers.
        /// </summary>
        private System.Windows.Forms.TabControl _tabControl;
        private System.Windows.Forms.TabPage _renameLocation;
        private LocationRenamingDmr locationRenamingDmr1;
        private System.Windows.Forms.TabPage _voiceAnnunciation;
        private VoiceAnnunciationUIPreferences _voiceAnnunciationUIPreferences;
        private fldTextField DSDBM_CALL_QUEUED_ALERT_TIME;
        private fldFrame _audioLevelDefinitions;
        private fldComboField DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH;
        private fldComboField DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW;
        private fldComboField fldAudibleMode;
        private fldComboField fldConfidenceTonesLevel;
        private fldFrame _indicatorDurations;
        private fldFrame _audioGeneral;
        private System.Windows.Forms.TabPage _voiceAnnunciationFunctions;
        private UI.GlobalUI.VoiceAnnunciationFunctions voiceAnnunciationFunctions1;
        private fldComboField DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL;
        private fldGridField _timeZoneDisplayGrid;
        private System.Windows.Forms.TabPage _locationTab;
        private LocationUIOptions _locationUIOptions;
        private UI.GlobalUI.Audio _audio;
        private System.Windows.Forms.TabPage _selectorModes;
        private fldFrame _3wayFrame;
        private fldGridField _3wayModeAssignments;
        private fldFrame _16wayFrame;
        private fldGridField _16wayModeAssignments;
        private fldCheckboxField DSDBM_SELECTOR_MODE_ASSIGNMENT_ON_3_WAY;
        private System.Windows.Forms.TabPage _notificationsTab;
        private UI.GlobalUI.AudibleNotifications audibleNotifications1;
        private fldFrame _freeFormFrame;
        private fldGridField GrdNumericPunctuations;
        private fldGridField GrdAlphaPunctuations;
        private fldTextField DSDBM_CYCLING_KEYPRESS_TIMEOUT;
        private fldFrame _displayPreferencesFrame;
        /// <summary>
        /// As a flow panel, it closes the gap left when the constructor removes one of its
        /// children, so those removals need no repositioning.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel _displayPreferencesFlow;
        private fldComboField fldBacklightMode;
        private fldCheckboxField DSDBM_BACKLIGHT_FOR_RX_VOICE;
        private fldTextField fldBacklightDuration;
        private fldComboField DSDBM_BACKLIGHT_INTENSITY;
        private fldCheckboxField DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST;
        private fldTextField DSDBM_CONTRAST_LEVEL;
        private fldCheckboxField fldListOperationWrapAround;
        private fldComboField DSDBM_MODE_FUNCTION_KEY_LED_INDICATION;
        private fldComboField cboDSDBM_BACK_TO_IDLE_TIMEOUT;
        private fldCheckboxField DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS;
        /// <summary>
        /// Sits directly on the audible-indicators tab rather than inside a frame, and is kept only
        /// on portable tiers.
        /// </summary>
        private fldCheckboxField DSDBM_SEARCH_ALERT_REDUCED_VOLUME;

        public usrctlDMRUIPreferences()
            : base()
        {
            // Must run first, because every Remove below refers to controls this call creates.
            InitializeComponent();

            Types.TierType tierType = ProjectGlobals.TransformerInterface.TierType;
            bool isPortable = XpaCore.TierTypeProperties.IsPortable( tierType );
            if( isPortable )
            {
                _displayPreferencesFlow.Controls.Remove( DSDBM_BACKLIGHT_INTENSITY );
                _displayPreferencesFlow.Controls.Remove( DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST );
                _displayPreferencesFlow.Controls.Remove( DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS );
                // _freeFormFrame is not in the flow panel, so it is moved up by hand by the
                // heights of two removed rows; for example, two 24-pixel rows raise it 48 pixels.
                _freeFormFrame.Top -= DSDBM_BACKLIGHT_INTENSITY.Height;
                _freeFormFrame.Top -= DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST.Height;
            }
            else
            {
                // Non-portable tiers lose the whole selector-modes tab and, below, the
                // search-alert checkbox on the audible-indicators tab.
                _tabControl.TabPages.Remove( this._selectorModes );

                // XPR44373 - DM Features: MXP600-160 Remote Selector Modes - Support for Search Alert and Talk Around Mode
                _audibaleIndicatorsTab.Controls.Remove( this.DSDBM_SEARCH_ALERT_REDUCED_VOLUME );
            }

            // This check is independent of the portable branch, so one tier can lose controls from
            // both.
            if( XpaCore.TierTypeProperties.IsTpgOrTph( tierType ) )
            {
                _displayPreferencesFlow.Controls.Remove( DSDBM_CONTRAST_LEVEL );
            }

            // We need to show this preference on the alpha trunk and conventional terminals
            // If the key is shown on the MT UI on the beta DM build it will cause a crash on power up on some builds
            if( !Transformer.Branding.IsAlphaBuild )
            {
                // On a portable non-alpha build this control was already removed above, and
                // removing it again from a collection that no longer holds it has no effect.
                _displayPreferencesFlow.Controls.Remove( DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS );
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the container throws.
            try
            {
                if(disposing && ( components != null ))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose( disposing );
            }
        }

        /// <summary>
        /// Layout is suspended on every container before children are added and resumed at the end,
        /// so each container lays out once. ApplyResources reads sizes, positions and text from the
        /// resource file, keyed by each control's name, so renaming a control also requires
        /// renaming its resource keys.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( usrctlDMRUIPreferences ) );
            this._audibaleIndicatorsTab = new System.Windows.Forms.TabPage();
            this._audioGeneral = new fldFrame();
            this.DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL = new fldComboField();
            this.fldAudibleIndicatorsLevel = new fldComboField();
            this.fldConfidenceTonesLevel = new fldComboField();
            this.fldAudibleMode = new fldComboField();
            this._indicatorDurations = new fldFrame();
            this.DSDBM_CALL_QUEUED_ALERT_TIME = new fldTextField();
            this._audioLevelDefinitions = new fldFrame();
            this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH = new fldComboField();
            this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW = new fldComboField();
            this.grdAudibleIndicators = new fldGridField();
            this._audioTab = new System.Windows.Forms.TabPage();
            this._audio = new UI.GlobalUI.Audio();
            this._displayAndMenuTab = new System.Windows.Forms.TabPage();
            this._freeFormFrame = new fldFrame();
            this.GrdNumericPunctuations = new fldGridField();
            this.GrdAlphaPunctuations = new fldGridField();
            this.DSDBM_CYCLING_KEYPRESS_TIMEOUT = new fldTextField();
            this._groupTimeDate = new System.Windows.Forms.GroupBox();
            this._timeZoneDisplayGrid = new fldGridField();
            this.DSDBM_DATE_FORMAT = new fldComboField();
            this.fldDsdbmTimeFormat = new fldComboField();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.fldDsdbmClockEnabled = new fldCheckboxField();
            this._displayPreferencesFrame = new fldFrame();
            this._displayPreferencesFlow = new System.Windows.Forms.FlowLayoutPanel();
            this.fldBacklightMode = new fldComboField();
            this.DSDBM_BACKLIGHT_FOR_RX_VOICE = new fldCheckboxField();
            this.fldBacklightDuration = new fldTextField();
            this.DSDBM_BACKLIGHT_INTENSITY = new fldComboField();
            this.DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST = new fldCheckboxField();
            this.DSDBM_CONTRAST_LEVEL = new fldTextField();
            this.fldListOperationWrapAround = new fldCheckboxField();
            this.cboDSDBM_BACK_TO_IDLE_TIMEOUT = new fldComboField();
            this.DSDBM_MODE_FUNCTION_KEY_LED_INDICATION = new fldComboField();
            this.DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS = new fldCheckboxField();
            this._tabControl = new System.Windows.Forms.TabControl();
            this._selectorModes = new System.Windows.Forms.TabPage();
            this.DSDBM_SELECTOR_MODE_ASSIGNMENT_ON_3_WAY = new fldCheckboxField();
            this._16wayFrame = new fldFrame();
            this._16wayModeAssignments = new fldGridField();
            this._3wayFrame = new fldFrame();
            this._3wayModeAssignments = new fldGridField();
            this._locationTab = new System.Windows.Forms.TabPage();
            this._locationUIOptions = new LocationUIOptions();
            this._renameLocation = new System.Windows.Forms.TabPage();
            this.locationRenamingDmr1 = new LocationRenamingDmr();
            this._voiceAnnunciation = new System.Windows.Forms.TabPage();
            this._voiceAnnunciationUIPreferences = new VoiceAnnunciationUIPreferences();
            this._voiceAnnunciationFunctions = new System.Windows.Forms.TabPage();
            this.voiceAnnunciationFunctions1 = new UI.GlobalUI.VoiceAnnunciationFunctions();
            this._notificationsTab = new System.Windows.Forms.TabPage();
            this.audibleNotifications1 = new UI.GlobalUI.AudibleNotifications();
            this.DSDBM_SEARCH_ALERT_REDUCED_VOLUME = new fldCheckboxField();
            this._audibaleIndicatorsTab.SuspendLayout();
            this._audioGeneral.SuspendLayout();
            this._indicatorDurations.SuspendLayout();
            this._audioLevelDefinitions.SuspendLayout();
            this._audioTab.SuspendLayout();
            this._displayAndMenuTab.SuspendLayout();
            this._freeFormFrame.SuspendLayout();
            this._groupTimeDate.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this._displayPreferencesFrame.SuspendLayout();
            this._displayPreferencesFlow.SuspendLayout();
            this._tabControl.SuspendLayout();
            this._selectorModes.SuspendLayout();
            this._16wayFrame.SuspendLayout();
            this._3wayFrame.SuspendLayout();
            this._locationTab.SuspendLayout();
            this._renameLocation.SuspendLayout();
            this._voiceAnnunciation.SuspendLayout();
            this._voiceAnnunciationFunctions.SuspendLayout();
            this._notificationsTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // _audibaleIndicatorsTab
            // 
            this._audibaleIndicatorsTab.BackColor = System.Drawing.SystemColors.Control;
            this._audibaleIndicatorsTab.Controls.Add( this.DSDBM_SEARCH_ALERT_REDUCED_VOLUME );
            this._audibaleIndicatorsTab.Controls.Add( this._audioGeneral );
            this._audibaleIndicatorsTab.Controls.Add( this._indicatorDurations );
            this._audibaleIndicatorsTab.Controls.Add( this._audioLevelDefinitions );
            this._audibaleIndicatorsTab.Controls.Add( this.grdAudibleIndicators );
            resources.ApplyResources( this._audibaleIndicatorsTab, "_audibaleIndicatorsTab" );
            this._audibaleIndicatorsTab.Name = "_audibaleIndicatorsTab";
            // 
            // _audioGeneral
            // 
            this._audioGeneral.Controls.Add( this.DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL );
            this._audioGeneral.Controls.Add( this.fldAudibleIndicatorsLevel );
            this._audioGeneral.Controls.Add( this.fldConfidenceTonesLevel );
            this._audioGeneral.Controls.Add( this.fldAudibleMode );
            resources.ApplyResources( this._audioGeneral, "_audioGeneral" );
            this._audioGeneral.Name = "_audioGeneral";
            this._audioGeneral.TabStop = false;
            // 
            // DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL
            // 
            this.DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL.AllowDrop = true;
            this.DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL, "DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL" );
            this.DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL.ID = "MinimumTone";
            this.DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL.LabelWidthFactor = 0.6F;
            this.DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL.Name = "DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL";
            // 
            // fldAudibleIndicatorsLevel
            // 
            this.fldAudibleIndicatorsLevel.AllowDrop = true;
            this.fldAudibleIndicatorsLevel.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.fldAudibleIndicatorsLevel, "fldAudibleIndicatorsLevel" );
            this.fldAudibleIndicatorsLevel.ID = "AudibleIndicatorsLevel";
            this.fldAudibleIndicatorsLevel.LabelWidthFactor = 0.6F;
            this.fldAudibleIndicatorsLevel.Name = "fldAudibleIndicatorsLevel";
            // 
            // fldConfidenceTonesLevel
            // 
            this.fldConfidenceTonesLevel.AllowDrop = true;
            this.fldConfidenceTonesLevel.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.fldConfidenceTonesLevel, "fldConfidenceTonesLevel" );
            this.fldConfidenceTonesLevel.ID = "ConfidenceTonesLevel";
            this.fldConfidenceTonesLevel.LabelWidthFactor = 0.6F;
            this.fldConfidenceTonesLevel.Name = "fldConfidenceTonesLevel";
            // 
            // fldAudibleMode
            // 
            this.fldAudibleMode.AllowDrop = true;
            this.fldAudibleMode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.fldAudibleMode, "fldAudibleMode" );
            this.fldAudibleMode.ID = "DSDBM_AUDIBLE_OPERATION_MODE";
            this.fldAudibleMode.LabelWidthFactor = 0.6F;
            this.fldAudibleMode.Name = "fldAudibleMode";
            // 
            // _indicatorDurations
            // 
            this._indicatorDurations.Controls.Add( this.DSDBM_CALL_QUEUED_ALERT_TIME );
            resources.ApplyResources( this._indicatorDurations, "_indicatorDurations" );
            this._indicatorDurations.Name = "_indicatorDurations";
            this._indicatorDurations.TabStop = false;
            // 
            // DSDBM_CALL_QUEUED_ALERT_TIME
            // 
            this.DSDBM_CALL_QUEUED_ALERT_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_CALL_QUEUED_ALERT_TIME, "DSDBM_CALL_QUEUED_ALERT_TIME" );
            this.DSDBM_CALL_QUEUED_ALERT_TIME.ID = "DSDBM_CALL_QUEUED_ALERT_TIME";
            this.DSDBM_CALL_QUEUED_ALERT_TIME.LabelWidthFactor = 0.6;
            this.DSDBM_CALL_QUEUED_ALERT_TIME.Name = "DSDBM_CALL_QUEUED_ALERT_TIME";
            this.DSDBM_CALL_QUEUED_ALERT_TIME.ReadOnly = false;
            // 
            // _audioLevelDefinitions
            // 
            this._audioLevelDefinitions.Controls.Add( this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH );
            this._audioLevelDefinitions.Controls.Add( this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW );
            resources.ApplyResources( this._audioLevelDefinitions, "_audioLevelDefinitions" );
            this._audioLevelDefinitions.Name = "_audioLevelDefinitions";
            this._audioLevelDefinitions.TabStop = false;
            // 
            // DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH
            // 
            this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH.AllowDrop = true;
            this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH, "DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH" );
            this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH.ID = "DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH";
            this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH.LabelWidthFactor = 0.6F;
            this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH.Name = "DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH";
            // 
            // DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW
            // 
            this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW.AllowDrop = true;
            this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW, "DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW" );
            this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW.ID = "DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW";
            this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW.LabelWidthFactor = 0.6F;
            this.DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW.Name = "DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW";
            // 
            // grdAudibleIndicators
            // 
            this.grdAudibleIndicators.AllowUserToDeleteRows = false;
            resources.ApplyResources( this.grdAudibleIndicators, "grdAudibleIndicators" );
            this.grdAudibleIndicators.BackColor = System.Drawing.SystemColors.Control;
            this.grdAudibleIndicators.ButtonAdd = false;
            this.grdAudibleIndicators.ButtonDelete = false;
            this.grdAudibleIndicators.ButtonRepeat = false;
            this.grdAudibleIndicators.Fields = resources.GetString( "grdAudibleIndicators.Fields" );
            this.grdAudibleIndicators.ID = "grdAudibleIndicators";
            this.grdAudibleIndicators.Name = "grdAudibleIndicators";
            this.grdAudibleIndicators.Sortable = false;
            // 
            // _audioTab
            // 
            this._audioTab.BackColor = System.Drawing.SystemColors.Control;
            this._audioTab.Controls.Add( this._audio );
            resources.ApplyResources( this._audioTab, "_audioTab" );
            this._audioTab.Name = "_audioTab";
            // 
            // _audio
            // 
            resources.ApplyResources( this._audio, "_audio" );
            this._audio.Name = "_audio";
            // 
            // _displayAndMenuTab
            // 
            this._displayAndMenuTab.BackColor = System.Drawing.SystemColors.Control;
            this._displayAndMenuTab.Controls.Add( this._freeFormFrame );
            this._displayAndMenuTab.Controls.Add( this._groupTimeDate );
            this._displayAndMenuTab.Controls.Add( this.GroupBox1 );
            this._displayAndMenuTab.Controls.Add( this._displayPreferencesFrame );
            resources.ApplyResources( this._displayAndMenuTab, "_displayAndMenuTab" );
            this._displayAndMenuTab.Name = "_displayAndMenuTab";
            // 
            // _freeFormFrame
            // 
            resources.ApplyResources( this._freeFormFrame, "_freeFormFrame" );
            this._freeFormFrame.Controls.Add( this.GrdNumericPunctuations );
            this._freeFormFrame.Controls.Add( this.GrdAlphaPunctuations );
            this._freeFormFrame.Controls.Add( this.DSDBM_CYCLING_KEYPRESS_TIMEOUT );
            this._freeFormFrame.Name = "_freeFormFrame";
            this._freeFormFrame.TabStop = false;
            // 
            // GrdNumericPunctuations
            // 
            this.GrdNumericPunctuations.AllowUserToDeleteRows = true;
            resources.ApplyResources( this.GrdNumericPunctuations, "GrdNumericPunctuations" );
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
            resources.ApplyResources( this.GrdAlphaPunctuations, "GrdAlphaPunctuations" );
            this.GrdAlphaPunctuations.BackColor = System.Drawing.SystemColors.Control;
            this.GrdAlphaPunctuations.ButtonAdd = true;
            this.GrdAlphaPunctuations.ButtonDelete = true;
            this.GrdAlphaPunctuations.ButtonRepeat = false;
            this.GrdAlphaPunctuations.Fields = "|DSDBM_KEYPAD_ALPHABETIC_SYMBOLS|0|Text|0|1||0|0\r\n";
            this.GrdAlphaPunctuations.ID = "GrdAlphaPunctuations";
            this.GrdAlphaPunctuations.Name = "GrdAlphaPunctuations";
            this.GrdAlphaPunctuations.Sortable = false;
            // 
            // DSDBM_CYCLING_KEYPRESS_TIMEOUT
            // 
            this.DSDBM_CYCLING_KEYPRESS_TIMEOUT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_CYCLING_KEYPRESS_TIMEOUT, "DSDBM_CYCLING_KEYPRESS_TIMEOUT" );
            this.DSDBM_CYCLING_KEYPRESS_TIMEOUT.ID = "DSDBM_CYCLING_KEYPRESS_TIMEOUT";
            this.DSDBM_CYCLING_KEYPRESS_TIMEOUT.LabelWidthFactor = 0.7;
            this.DSDBM_CYCLING_KEYPRESS_TIMEOUT.Name = "DSDBM_CYCLING_KEYPRESS_TIMEOUT";
            this.DSDBM_CYCLING_KEYPRESS_TIMEOUT.ReadOnly = false;
            // 
            // _groupTimeDate
            // 
            this._groupTimeDate.Controls.Add( this._timeZoneDisplayGrid );
            this._groupTimeDate.Controls.Add( this.DSDBM_DATE_FORMAT );
            this._groupTimeDate.Controls.Add( this.fldDsdbmTimeFormat );
            resources.ApplyResources( this._groupTimeDate, "_groupTimeDate" );
            this._groupTimeDate.Name = "_groupTimeDate";
            this._groupTimeDate.TabStop = false;
            // 
            // _timeZoneDisplayGrid
            // 
            this._timeZoneDisplayGrid.AllowUserToDeleteRows = true;
            this._timeZoneDisplayGrid.BackColor = System.Drawing.SystemColors.Control;
            this._timeZoneDisplayGrid.ButtonAdd = true;
            this._timeZoneDisplayGrid.ButtonDelete = true;
            this._timeZoneDisplayGrid.ButtonRepeat = false;
            this._timeZoneDisplayGrid.CanReorderRows = true;
            this._timeZoneDisplayGrid.Fields = "|DSDBM_TIME_ZONE_LABEL|0|Text|0|1\r\n|DSDBM_TIME_ZONE_UTC_OFFSET_VIRTUAL|0|Text|0|1";
            resources.ApplyResources( this._timeZoneDisplayGrid, "_timeZoneDisplayGrid" );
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
            resources.ApplyResources( this.DSDBM_DATE_FORMAT, "DSDBM_DATE_FORMAT" );
            this.DSDBM_DATE_FORMAT.Name = "DSDBM_DATE_FORMAT";
            // 
            // fldDsdbmTimeFormat
            // 
            this.fldDsdbmTimeFormat.AllowDrop = true;
            this.fldDsdbmTimeFormat.BackColor = System.Drawing.SystemColors.Control;
            this.fldDsdbmTimeFormat.ID = "DSDBM_TIME_FORMAT";
            this.fldDsdbmTimeFormat.LabelWidthFactor = 0.55F;
            resources.ApplyResources( this.fldDsdbmTimeFormat, "fldDsdbmTimeFormat" );
            this.fldDsdbmTimeFormat.Name = "fldDsdbmTimeFormat";
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add( this.fldDsdbmClockEnabled );
            resources.ApplyResources( this.GroupBox1, "GroupBox1" );
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.TabStop = false;
            // 
            // fldDsdbmClockEnabled
            // 
            this.fldDsdbmClockEnabled.AllowDrop = true;
            this.fldDsdbmClockEnabled.BackColor = System.Drawing.SystemColors.Control;
            this.fldDsdbmClockEnabled.ID = "DSDBM_CLOCK_ENABLED";
            this.fldDsdbmClockEnabled.LabelWidthFactor = 0.55;
            resources.ApplyResources( this.fldDsdbmClockEnabled, "fldDsdbmClockEnabled" );
            this.fldDsdbmClockEnabled.Name = "fldDsdbmClockEnabled";
            this.fldDsdbmClockEnabled.Value = 0;
            // 
            // _displayPreferencesFrame
            // 
            resources.ApplyResources( this._displayPreferencesFrame, "_displayPreferencesFrame" );
            this._displayPreferencesFrame.Controls.Add( this._displayPreferencesFlow );
            this._displayPreferencesFrame.Name = "_displayPreferencesFrame";
            this._displayPreferencesFrame.TabStop = false;
            // 
            // _displayPreferencesFlow
            // 
            resources.ApplyResources( this._displayPreferencesFlow, "_displayPreferencesFlow" );
            this._displayPreferencesFlow.Controls.Add( this.fldBacklightMode );
            this._displayPreferencesFlow.Controls.Add( this.DSDBM_BACKLIGHT_FOR_RX_VOICE );
            this._displayPreferencesFlow.Controls.Add( this.fldBacklightDuration );
            this._displayPreferencesFlow.Controls.Add( this.DSDBM_BACKLIGHT_INTENSITY );
            this._displayPreferencesFlow.Controls.Add( this.DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST );
            this._displayPreferencesFlow.Controls.Add( this.DSDBM_CONTRAST_LEVEL );
            this._displayPreferencesFlow.Controls.Add( this.fldListOperationWrapAround );
            this._displayPreferencesFlow.Controls.Add( this.cboDSDBM_BACK_TO_IDLE_TIMEOUT );
            this._displayPreferencesFlow.Controls.Add( this.DSDBM_MODE_FUNCTION_KEY_LED_INDICATION );
            this._displayPreferencesFlow.Controls.Add( this.DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS );
            this._displayPreferencesFlow.Name = "_displayPreferencesFlow";
            // 
            // fldBacklightMode
            // 
            this.fldBacklightMode.AllowDrop = true;
            this.fldBacklightMode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.fldBacklightMode, "fldBacklightMode" );
            this.fldBacklightMode.ID = "BacklightMode";
            this.fldBacklightMode.LabelWidthFactor = 0.55F;
            this.fldBacklightMode.Name = "fldBacklightMode";
            // 
            // DSDBM_BACKLIGHT_FOR_RX_VOICE
            // 
            this.DSDBM_BACKLIGHT_FOR_RX_VOICE.AllowDrop = true;
            this.DSDBM_BACKLIGHT_FOR_RX_VOICE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_BACKLIGHT_FOR_RX_VOICE, "DSDBM_BACKLIGHT_FOR_RX_VOICE" );
            this.DSDBM_BACKLIGHT_FOR_RX_VOICE.ID = "DSDBM_BACKLIGHT_FOR_RX_VOICE";
            this.DSDBM_BACKLIGHT_FOR_RX_VOICE.LabelWidthFactor = 0.55;
            this.DSDBM_BACKLIGHT_FOR_RX_VOICE.Name = "DSDBM_BACKLIGHT_FOR_RX_VOICE";
            this.DSDBM_BACKLIGHT_FOR_RX_VOICE.Value = 0;
            // 
            // fldBacklightDuration
            // 
            this.fldBacklightDuration.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.fldBacklightDuration, "fldBacklightDuration" );
            this.fldBacklightDuration.ID = "BacklightDuration";
            this.fldBacklightDuration.LabelWidthFactor = 0.55;
            this.fldBacklightDuration.Name = "fldBacklightDuration";
            this.fldBacklightDuration.ReadOnly = false;
            // 
            // DSDBM_BACKLIGHT_INTENSITY
            // 
            this.DSDBM_BACKLIGHT_INTENSITY.AllowDrop = true;
            this.DSDBM_BACKLIGHT_INTENSITY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_BACKLIGHT_INTENSITY, "DSDBM_BACKLIGHT_INTENSITY" );
            this.DSDBM_BACKLIGHT_INTENSITY.ID = "DSDBM_BACKLIGHT_INTENSITY";
            this.DSDBM_BACKLIGHT_INTENSITY.LabelWidthFactor = 0.55F;
            this.DSDBM_BACKLIGHT_INTENSITY.Name = "DSDBM_BACKLIGHT_INTENSITY";
            // 
            // DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST
            // 
            this.DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST.AllowDrop = true;
            this.DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST, "DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST" );
            this.DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST.ID = "DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST";
            this.DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST.LabelWidthFactor = 0.55;
            this.DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST.Name = "DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST";
            this.DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST.Value = 0;
            // 
            // DSDBM_CONTRAST_LEVEL
            // 
            this.DSDBM_CONTRAST_LEVEL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_CONTRAST_LEVEL, "DSDBM_CONTRAST_LEVEL" );
            this.DSDBM_CONTRAST_LEVEL.ID = "DSDBM_CONTRAST_LEVEL";
            this.DSDBM_CONTRAST_LEVEL.LabelWidthFactor = 0.55;
            this.DSDBM_CONTRAST_LEVEL.Name = "DSDBM_CONTRAST_LEVEL";
            this.DSDBM_CONTRAST_LEVEL.ReadOnly = false;
            // 
            // fldListOperationWrapAround
            // 
            this.fldListOperationWrapAround.AllowDrop = true;
            this.fldListOperationWrapAround.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.fldListOperationWrapAround, "fldListOperationWrapAround" );
            this.fldListOperationWrapAround.ID = "ListOperationWrapAround";
            this.fldListOperationWrapAround.LabelWidthFactor = 0.55;
            this.fldListOperationWrapAround.Name = "fldListOperationWrapAround";
            this.fldListOperationWrapAround.Value = 0;
            // 
            // cboDSDBM_BACK_TO_IDLE_TIMEOUT
            // 
            this.cboDSDBM_BACK_TO_IDLE_TIMEOUT.AllowDrop = true;
            this.cboDSDBM_BACK_TO_IDLE_TIMEOUT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.cboDSDBM_BACK_TO_IDLE_TIMEOUT, "cboDSDBM_BACK_TO_IDLE_TIMEOUT" );
            this.cboDSDBM_BACK_TO_IDLE_TIMEOUT.ID = "DSDBM_BACK_TO_IDLE_TIMEOUT";
            this.cboDSDBM_BACK_TO_IDLE_TIMEOUT.LabelWidthFactor = 0.55F;
            this.cboDSDBM_BACK_TO_IDLE_TIMEOUT.Name = "cboDSDBM_BACK_TO_IDLE_TIMEOUT";
            // 
            // DSDBM_MODE_FUNCTION_KEY_LED_INDICATION
            // 
            this.DSDBM_MODE_FUNCTION_KEY_LED_INDICATION.AllowDrop = true;
            this.DSDBM_MODE_FUNCTION_KEY_LED_INDICATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_MODE_FUNCTION_KEY_LED_INDICATION, "DSDBM_MODE_FUNCTION_KEY_LED_INDICATION" );
            this.DSDBM_MODE_FUNCTION_KEY_LED_INDICATION.ID = "DSDBM_MODE_FUNCTION_KEY_LED_INDICATION";
            this.DSDBM_MODE_FUNCTION_KEY_LED_INDICATION.LabelWidthFactor = 0.55F;
            this.DSDBM_MODE_FUNCTION_KEY_LED_INDICATION.Name = "DSDBM_MODE_FUNCTION_KEY_LED_INDICATION";
            // 
            // DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS
            // 
            this.DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS.AllowDrop = true;
            this.DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS, "DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS" );
            this.DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS.ID = "DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS";
            this.DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS.LabelWidthFactor = 0.55;
            this.DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS.Name = "DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS";
            this.DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS.Value = 0;
            // 
            // _tabControl
            // 
            resources.ApplyResources( this._tabControl, "_tabControl" );
            this._tabControl.Controls.Add( this._displayAndMenuTab );
            this._tabControl.Controls.Add( this._selectorModes );
            this._tabControl.Controls.Add( this._locationTab );
            this._tabControl.Controls.Add( this._audioTab );
            this._tabControl.Controls.Add( this._audibaleIndicatorsTab );
            this._tabControl.Controls.Add( this._renameLocation );
            this._tabControl.Controls.Add( this._voiceAnnunciation );
            this._tabControl.Controls.Add( this._voiceAnnunciationFunctions );
            this._tabControl.Controls.Add( this._notificationsTab );
            this._tabControl.Name = "_tabControl";
            this._tabControl.SelectedIndex = 0;
            // 
            // _selectorModes
            // 
            this._selectorModes.BackColor = System.Drawing.SystemColors.Control;
            this._selectorModes.Controls.Add( this.DSDBM_SELECTOR_MODE_ASSIGNMENT_ON_3_WAY );
            this._selectorModes.Controls.Add( this._16wayFrame );
            this._selectorModes.Controls.Add( this._3wayFrame );
            resources.ApplyResources( this._selectorModes, "_selectorModes" );
            this._selectorModes.Name = "_selectorModes";
            // 
            // DSDBM_SELECTOR_MODE_ASSIGNMENT_ON_3_WAY
            // 
            this.DSDBM_SELECTOR_MODE_ASSIGNMENT_ON_3_WAY.AllowDrop = true;
            this.DSDBM_SELECTOR_MODE_ASSIGNMENT_ON_3_WAY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_SELECTOR_MODE_ASSIGNMENT_ON_3_WAY, "DSDBM_SELECTOR_MODE_ASSIGNMENT_ON_3_WAY" );
            this.DSDBM_SELECTOR_MODE_ASSIGNMENT_ON_3_WAY.ID = "DSDBM_SELECTOR_MODE_ASSIGNMENT_ON_3_WAY";
            this.DSDBM_SELECTOR_MODE_ASSIGNMENT_ON_3_WAY.LabelWidthFactor = 0.8;
            this.DSDBM_SELECTOR_MODE_ASSIGNMENT_ON_3_WAY.Name = "DSDBM_SELECTOR_MODE_ASSIGNMENT_ON_3_WAY";
            this.DSDBM_SELECTOR_MODE_ASSIGNMENT_ON_3_WAY.Value = 0;
            // 
            // _16wayFrame
            // 
            this._16wayFrame.Controls.Add( this._16wayModeAssignments );
            resources.ApplyResources( this._16wayFrame, "_16wayFrame" );
            this._16wayFrame.Name = "_16wayFrame";
            this._16wayFrame.TabStop = false;
            // 
            // _16wayModeAssignments
            // 
            this._16wayModeAssignments.AllowUserToDeleteRows = false;
            resources.ApplyResources( this._16wayModeAssignments, "_16wayModeAssignments" );
            this._16wayModeAssignments.ButtonAdd = false;
            this._16wayModeAssignments.ButtonDelete = false;
            this._16wayModeAssignments.ButtonRepeat = false;
            this._16wayModeAssignments.Fields = "|DSDBM_16_WAY_SELECTOR_MODE_ASSIGNMENT|0|Combo|0|0||0\r\n";
            this._16wayModeAssignments.ID = "16WaySelectorModeAssignments";
            this._16wayModeAssignments.Name = "_16wayModeAssignments";
            this._16wayModeAssignments.ShowIndex = true;
            this._16wayModeAssignments.Sortable = false;
            // 
            // _3wayFrame
            // 
            this._3wayFrame.Controls.Add( this._3wayModeAssignments );
            resources.ApplyResources( this._3wayFrame, "_3wayFrame" );
            this._3wayFrame.Name = "_3wayFrame";
            this._3wayFrame.TabStop = false;
            // 
            // _3wayModeAssignments
            // 
            this._3wayModeAssignments.AllowUserToDeleteRows = false;
            resources.ApplyResources( this._3wayModeAssignments, "_3wayModeAssignments" );
            this._3wayModeAssignments.ButtonAdd = false;
            this._3wayModeAssignments.ButtonDelete = false;
            this._3wayModeAssignments.ButtonRepeat = false;
            this._3wayModeAssignments.Fields = "|DSDBM_3_WAY_SELECTOR_MODE_ASSIGNMENT|0|Combo|0|0||0\r\n";
            this._3wayModeAssignments.ID = "3WaySelectorModeAssignments";
            this._3wayModeAssignments.Name = "_3wayModeAssignments";
            this._3wayModeAssignments.ShowIndex = true;
            this._3wayModeAssignments.Sortable = false;
            // 
            // _locationTab
            // 
            this._locationTab.BackColor = System.Drawing.SystemColors.Control;
            this._locationTab.Controls.Add( this._locationUIOptions );
            resources.ApplyResources( this._locationTab, "_locationTab" );
            this._locationTab.Name = "_locationTab";
            // 
            // _locationUIOptions
            // 
            resources.ApplyResources( this._locationUIOptions, "_locationUIOptions" );
            this._locationUIOptions.Name = "_locationUIOptions";
            // 
            // _renameLocation
            // 
            this._renameLocation.BackColor = System.Drawing.SystemColors.Control;
            this._renameLocation.Controls.Add( this.locationRenamingDmr1 );
            resources.ApplyResources( this._renameLocation, "_renameLocation" );
            this._renameLocation.Name = "_renameLocation";
            // 
            // locationRenamingDmr1
            // 
            resources.ApplyResources( this.locationRenamingDmr1, "locationRenamingDmr1" );
            this.locationRenamingDmr1.Name = "locationRenamingDmr1";
            // 
            // _voiceAnnunciation
            // 
            this._voiceAnnunciation.BackColor = System.Drawing.SystemColors.Control;
            this._voiceAnnunciation.Controls.Add( this._voiceAnnunciationUIPreferences );
            resources.ApplyResources( this._voiceAnnunciation, "_voiceAnnunciation" );
            this._voiceAnnunciation.Name = "_voiceAnnunciation";
            // 
            // _voiceAnnunciationUIPreferences
            // 
            resources.ApplyResources( this._voiceAnnunciationUIPreferences, "_voiceAnnunciationUIPreferences" );
            this._voiceAnnunciationUIPreferences.Name = "_voiceAnnunciationUIPreferences";
            // 
            // _voiceAnnunciationFunctions
            // 
            this._voiceAnnunciationFunctions.BackColor = System.Drawing.SystemColors.Control;
            this._voiceAnnunciationFunctions.Controls.Add( this.voiceAnnunciationFunctions1 );
            resources.ApplyResources( this._voiceAnnunciationFunctions, "_voiceAnnunciationFunctions" );
            this._voiceAnnunciationFunctions.Name = "_voiceAnnunciationFunctions";
            // 
            // voiceAnnunciationFunctions1
            // 
            resources.ApplyResources( this.voiceAnnunciationFunctions1, "voiceAnnunciationFunctions1" );
            this.voiceAnnunciationFunctions1.Name = "voiceAnnunciationFunctions1";
            // 
            // _notificationsTab
            // 
            this._notificationsTab.BackColor = System.Drawing.SystemColors.Control;
            this._notificationsTab.Controls.Add( this.audibleNotifications1 );
            resources.ApplyResources( this._notificationsTab, "_notificationsTab" );
            this._notificationsTab.Name = "_notificationsTab";
            // 
            // audibleNotifications1
            // 
            resources.ApplyResources( this.audibleNotifications1, "audibleNotifications1" );
            this.audibleNotifications1.Name = "audibleNotifications1";
            // 
            // DSDBM_SEARCH_ALERT_REDUCED_VOLUME
            // 
            this.DSDBM_SEARCH_ALERT_REDUCED_VOLUME.AllowDrop = true;
            this.DSDBM_SEARCH_ALERT_REDUCED_VOLUME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_SEARCH_ALERT_REDUCED_VOLUME, "DSDBM_SEARCH_ALERT_REDUCED_VOLUME" );
            this.DSDBM_SEARCH_ALERT_REDUCED_VOLUME.ID = "DSDBM_SEARCH_ALERT_REDUCED_VOLUME";
            this.DSDBM_SEARCH_ALERT_REDUCED_VOLUME.LabelWidthFactor = 0.7;
            this.DSDBM_SEARCH_ALERT_REDUCED_VOLUME.Name = "DSDBM_SEARCH_ALERT_REDUCED_VOLUME";
            this.DSDBM_SEARCH_ALERT_REDUCED_VOLUME.Value = 0;
            // 
            // usrctlDMRUIPreferences
            // 
            this.Controls.Add( this._tabControl );
            this.Name = "usrctlDMRUIPreferences";
            resources.ApplyResources( this, "$this" );
            this.Controls.SetChildIndex( this._tabControl, 0 );
            this._audibaleIndicatorsTab.ResumeLayout( false );
            this._audioGeneral.ResumeLayout( false );
            this._indicatorDurations.ResumeLayout( false );
            this._audioLevelDefinitions.ResumeLayout( false );
            this._audioTab.ResumeLayout( false );
            this._displayAndMenuTab.ResumeLayout( false );
            this._displayAndMenuTab.PerformLayout();
            this._freeFormFrame.ResumeLayout( false );
            this._groupTimeDate.ResumeLayout( false );
            this.GroupBox1.ResumeLayout( false );
            this._displayPreferencesFrame.ResumeLayout( false );
            this._displayPreferencesFrame.PerformLayout();
            this._displayPreferencesFlow.ResumeLayout( false );
            this._tabControl.ResumeLayout( false );
            this._selectorModes.ResumeLayout( false );
            this._16wayFrame.ResumeLayout( false );
            this._3wayFrame.ResumeLayout( false );
            this._locationTab.ResumeLayout( false );
            this._renameLocation.ResumeLayout( false );
            this._voiceAnnunciation.ResumeLayout( false );
            this._voiceAnnunciationFunctions.ResumeLayout( false );
            this._notificationsTab.ResumeLayout( false );
            this.ResumeLayout( false );
        }

        #endregion
    }
}
