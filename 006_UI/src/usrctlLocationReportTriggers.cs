/*
 * A WinForms user control that lays out location report trigger settings on a Basic tab and an
 * Auto tab, beside a global checkbox frame and a profile navigator. InitializeComponent builds the
 * whole control tree and applies localized layout from resources. The constructor then removes the
 * fields that do not apply to the tier type from ProjectGlobals.TransformerInterface. Removal has
 * to come after InitializeComponent, because the panels and fields are created there. Each field
 * is tied to its setting by its ID string, not by its member name.
 */
using XpaCore;

namespace UI
{
    internal class usrctlLocationReportTriggers : XPAUserControlBase
    {
        public usrctlLocationReportTriggers()
        {

            InitializeComponent();
            // The tier type is read once and each check below is independent, so one tier can lose
            // controls from several panels.
            var tierType = ProjectGlobals.TransformerInterface.TierType;
            // Tiers that are not P25 lose four Basic-tab fields: PTT behaviour, radio check,
            // status request and manual send.
            if (!tierType.IsP25())
            {
                _basicSettingsLayoutPanel.Controls.Remove(DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR);
                _basicSettingsLayoutPanel.Controls.Remove(DSDBM_GPS_AUTO_REPORT_SEND_ON_RADIO_CHECK);
                _basicSettingsLayoutPanel.Controls.Remove(DSDBM_GPS_AUTO_REPORT_SEND_ON_STATUS_REQUEST);
                _basicSettingsLayoutPanel.Controls.Remove(DSDBM_GPS_ALLOW_MANUAL_SEND);
            }

            // The shutdown checkbox stays only for P25 Phase 2 tiers.
            if (!tierType.IsP25Phase2())
            {
                _stateLayoutPanel.Controls.Remove(DSDBM_LOCATION_AUTO_REPORT_SEND_ON_SHUTDOWN);
            }

            // The location service combo stays only for Tpd or TpgOrTph tiers.
            if (!tierType.IsTpd() && !tierType.IsTpgOrTph())
            {
                _basicSettingsLayoutPanel.Controls.Remove(DSDBM_LOCATION_SERVICE);
            }

            // The flow panel reflows, so the fields that follow move up into the gap.
            if (tierType.Is9100())
            {
                _autoReportFlow.Controls.Remove(DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL);
            }
        }

        /// <summary>
        /// Base disposal runs in finally, so it still happens if disposing the container throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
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
        /// Dispose checks this for null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Layout is suspended on every container while children are added and resumed at the end.
        /// Each SetChildIndex(…, 0) call pushes the earlier one down, which leaves
        /// _profilesTabControl at index 0.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlLocationReportTriggers));
            this._frameAutoDistanceSpeedReporting = new fldFrame();
            this.AutoDistanceSpeedThresholds = new fldGridField();
            this.DSDBM_GPS_AUTO_REPORT_STATIONARY_CONDITION_TIME_THRESHOLD = new fldTextField();
            this._reportTriggersNavigator = new fldPageNavigator();
            this._frameGlobal = new fldFrame();
            this.FldCheckboxField2 = new fldCheckboxField();
            this._profilesTabControl = new System.Windows.Forms.TabControl();
            this._profileBasicTab = new System.Windows.Forms.TabPage();
            this._frameLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._frameBasic = new fldFrame();
            this._basicSettingsLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.DSDBM_LOCATION_SERVICE = new fldComboField();
            this.DSDBM_GPS_ALLOW_MANUAL_SEND = new fldCheckboxField();
            this.DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL = new fldTextField();
            this.DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR = new fldComboField();
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_RADIO_CHECK = new fldCheckboxField();
            this.DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT = new fldCheckboxField();
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_STATUS_REQUEST = new fldCheckboxField();
            this._profileAutoTab = new System.Windows.Forms.TabPage();
            this._autoLeftFlow = new System.Windows.Forms.FlowLayoutPanel();
            this._frameAutoReporting = new fldFrame();
            this._autoReportFlow = new System.Windows.Forms.FlowLayoutPanel();
            this.DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME = new fldTextField();
            this.DSDBM_GPS_ALLOW_AUTO_REPORT_WITHOUT_FIX = new fldCheckboxField();
            this.DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL = new fldTextField();
            this.DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL = new fldTextField();
            this.DSDBM_GPS_AUTO_REPORT_PERIODIC_INTERVAL_RANDOMISATION = new fldCheckboxField();
            this.DSDBM_GPS_AUTO_REPORT_DELTA_ALTITUDE_THRESHOLD = new fldTextField();
            this.DSDBM_GPS_AUTO_REPORT_DELTA_BEARING_THRESHOLD = new fldTextField();
            this._frameAutoStateReporting = new fldFrame();
            this._stateLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.fldCheckboxField1 = new fldCheckboxField();
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_CHANNEL_OR_NETWORK_CHANGE = new fldCheckboxField();
            this.DSDBM_LOCATION_AUTO_REPORT_SEND_ON_SHUTDOWN = new fldCheckboxField();
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP = new fldCheckboxField();
            this._frameAutoDistanceSpeedReporting.SuspendLayout();
            this._frameGlobal.SuspendLayout();
            this._profilesTabControl.SuspendLayout();
            this._profileBasicTab.SuspendLayout();
            this._frameLayoutPanel.SuspendLayout();
            this._frameBasic.SuspendLayout();
            this._basicSettingsLayoutPanel.SuspendLayout();
            this._profileAutoTab.SuspendLayout();
            this._autoLeftFlow.SuspendLayout();
            this._frameAutoReporting.SuspendLayout();
            this._autoReportFlow.SuspendLayout();
            this._frameAutoStateReporting.SuspendLayout();
            this._stateLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _frameAutoDistanceSpeedReporting
            // 
            resources.ApplyResources(this._frameAutoDistanceSpeedReporting, "_frameAutoDistanceSpeedReporting");
            this._frameAutoDistanceSpeedReporting.Controls.Add(this.AutoDistanceSpeedThresholds);
            this._frameAutoDistanceSpeedReporting.Controls.Add(this.DSDBM_GPS_AUTO_REPORT_STATIONARY_CONDITION_TIME_THRESHOLD);
            this._frameAutoDistanceSpeedReporting.Name = "_frameAutoDistanceSpeedReporting";
            this._frameAutoDistanceSpeedReporting.TabStop = false;
            // 
            // AutoDistanceSpeedThresholds
            // 
            this.AutoDistanceSpeedThresholds.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.AutoDistanceSpeedThresholds, "AutoDistanceSpeedThresholds");
            this.AutoDistanceSpeedThresholds.BackColor = System.Drawing.SystemColors.Control;
            this.AutoDistanceSpeedThresholds.ButtonAdd = true;
            this.AutoDistanceSpeedThresholds.ButtonDelete = true;
            this.AutoDistanceSpeedThresholds.ButtonRepeat = false;
            this.AutoDistanceSpeedThresholds.Fields = "|DSDBM_GPS_SPEED_THRESHOLD|1600   |Text|0|-1\r\n|DSDBM_GPS_DISTANCE_THRESHOLD|0   |Text|0|-1";
            this.AutoDistanceSpeedThresholds.ID = "AutoDistanceSpeedThresholds";
            this.AutoDistanceSpeedThresholds.Name = "AutoDistanceSpeedThresholds";
            // 
            // DSDBM_GPS_AUTO_REPORT_STATIONARY_CONDITION_TIME_THRESHOLD
            // 
            this.DSDBM_GPS_AUTO_REPORT_STATIONARY_CONDITION_TIME_THRESHOLD.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_GPS_AUTO_REPORT_STATIONARY_CONDITION_TIME_THRESHOLD, "DSDBM_GPS_AUTO_REPORT_STATIONARY_CONDITION_TIME_THRESHOLD");
            this.DSDBM_GPS_AUTO_REPORT_STATIONARY_CONDITION_TIME_THRESHOLD.ID = "DSDBM_GPS_AUTO_REPORT_STATIONARY_CONDITION_TIME_THRESHOLD";
            this.DSDBM_GPS_AUTO_REPORT_STATIONARY_CONDITION_TIME_THRESHOLD.LabelWidthFactor = 0.75;
            this.DSDBM_GPS_AUTO_REPORT_STATIONARY_CONDITION_TIME_THRESHOLD.Name = "DSDBM_GPS_AUTO_REPORT_STATIONARY_CONDITION_TIME_THRESHOLD";
            this.DSDBM_GPS_AUTO_REPORT_STATIONARY_CONDITION_TIME_THRESHOLD.NavigatorStream = 1;
            this.DSDBM_GPS_AUTO_REPORT_STATIONARY_CONDITION_TIME_THRESHOLD.ReadOnly = false;
            // 
            // _reportTriggersNavigator
            // 
            resources.ApplyResources(this._reportTriggersNavigator, "_reportTriggersNavigator");
            this._reportTriggersNavigator.BackColor = System.Drawing.SystemColors.Control;
            this._reportTriggersNavigator.ButtonAdd = true;
            this._reportTriggersNavigator.ButtonDelete = true;
            this._reportTriggersNavigator.ButtonRepeat = false;
            this._reportTriggersNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this._reportTriggersNavigator.GridID = "ReportTriggers";
            this._reportTriggersNavigator.GuideUIID = "DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL";
            this._reportTriggersNavigator.Name = "_reportTriggersNavigator";
            this._reportTriggersNavigator.NavigatorStream = 1;
            this._reportTriggersNavigator.PositionStorageUIID = "DSDBM_CURRENT_REPORT_TRIGGER_PROFILE_RECORD";
            // 
            // _frameGlobal
            // 
            this._frameGlobal.Controls.Add(this.FldCheckboxField2);
            resources.ApplyResources(this._frameGlobal, "_frameGlobal");
            this._frameGlobal.Name = "_frameGlobal";
            this._frameGlobal.TabStop = false;
            // 
            // FldCheckboxField2
            // 
            this.FldCheckboxField2.AllowDrop = true;
            this.FldCheckboxField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.FldCheckboxField2, "FldCheckboxField2");
            this.FldCheckboxField2.ID = "GPSEnabled";
            this.FldCheckboxField2.LabelWidthFactor = 0.5;
            this.FldCheckboxField2.Name = "FldCheckboxField2";
            this.FldCheckboxField2.Value = 0;
            // 
            // _profilesTabControl
            // 
            resources.ApplyResources(this._profilesTabControl, "_profilesTabControl");
            this._profilesTabControl.Controls.Add(this._profileBasicTab);
            this._profilesTabControl.Controls.Add(this._profileAutoTab);
            this._profilesTabControl.Name = "_profilesTabControl";
            this._profilesTabControl.SelectedIndex = 0;
            // 
            // _profileBasicTab
            // 
            this._profileBasicTab.BackColor = System.Drawing.SystemColors.Control;
            this._profileBasicTab.Controls.Add(this._frameLayoutPanel);
            resources.ApplyResources(this._profileBasicTab, "_profileBasicTab");
            this._profileBasicTab.Name = "_profileBasicTab";
            // 
            // _frameLayoutPanel
            // 
            resources.ApplyResources(this._frameLayoutPanel, "_frameLayoutPanel");
            this._frameLayoutPanel.Controls.Add(this._frameBasic, 0, 0);
            this._frameLayoutPanel.Name = "_frameLayoutPanel";
            // 
            // _frameBasic
            // 
            resources.ApplyResources(this._frameBasic, "_frameBasic");
            this._frameBasic.Controls.Add(this._basicSettingsLayoutPanel);
            this._frameBasic.Name = "_frameBasic";
            this._frameBasic.TabStop = false;
            // 
            // _basicSettingsLayoutPanel
            // 
            resources.ApplyResources(this._basicSettingsLayoutPanel, "_basicSettingsLayoutPanel");
            this._basicSettingsLayoutPanel.Controls.Add(this.DSDBM_LOCATION_SERVICE, 0, 1);
            this._basicSettingsLayoutPanel.Controls.Add(this.DSDBM_GPS_ALLOW_MANUAL_SEND, 0, 6);
            this._basicSettingsLayoutPanel.Controls.Add(this.DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL, 0, 0);
            this._basicSettingsLayoutPanel.Controls.Add(this.DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR, 0, 2);
            this._basicSettingsLayoutPanel.Controls.Add(this.DSDBM_GPS_AUTO_REPORT_SEND_ON_RADIO_CHECK, 0, 5);
            this._basicSettingsLayoutPanel.Controls.Add(this.DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT, 0, 3);
            this._basicSettingsLayoutPanel.Controls.Add(this.DSDBM_GPS_AUTO_REPORT_SEND_ON_STATUS_REQUEST, 0, 4);
            this._basicSettingsLayoutPanel.Name = "_basicSettingsLayoutPanel";
            // 
            // DSDBM_LOCATION_SERVICE
            // 
            this.DSDBM_LOCATION_SERVICE.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_LOCATION_SERVICE, "DSDBM_LOCATION_SERVICE");
            this.DSDBM_LOCATION_SERVICE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_LOCATION_SERVICE.ID = "DSDBM_LOCATION_SERVICE";
            this.DSDBM_LOCATION_SERVICE.LabelWidthFactor = 0.5;
            this.DSDBM_LOCATION_SERVICE.Name = "DSDBM_LOCATION_SERVICE";
            this.DSDBM_LOCATION_SERVICE.NavigatorStream = 1;
            // 
            // DSDBM_GPS_ALLOW_MANUAL_SEND
            // 
            this.DSDBM_GPS_ALLOW_MANUAL_SEND.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_GPS_ALLOW_MANUAL_SEND, "DSDBM_GPS_ALLOW_MANUAL_SEND");
            this.DSDBM_GPS_ALLOW_MANUAL_SEND.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_GPS_ALLOW_MANUAL_SEND.ID = "DSDBM_GPS_ALLOW_MANUAL_SEND";
            this.DSDBM_GPS_ALLOW_MANUAL_SEND.LabelWidthFactor = 0.5;
            this.DSDBM_GPS_ALLOW_MANUAL_SEND.Name = "DSDBM_GPS_ALLOW_MANUAL_SEND";
            this.DSDBM_GPS_ALLOW_MANUAL_SEND.NavigatorStream = 1;
            this.DSDBM_GPS_ALLOW_MANUAL_SEND.Value = 0;
            // 
            // DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL
            // 
            resources.ApplyResources(this.DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL, "DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL");
            this.DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL.ID = "DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL";
            this.DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL.LabelWidthFactor = 0.5;
            this.DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL.Name = "DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL";
            this.DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL.NavigatorStream = 1;
            this.DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL.ReadOnly = false;
            // 
            // DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR
            // 
            this.DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR, "DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR");
            this.DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR.ID = "DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR";
            this.DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR.LabelWidthFactor = 0.5;
            this.DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR.Name = "DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR";
            this.DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR.NavigatorStream = 1;
            // 
            // DSDBM_GPS_AUTO_REPORT_SEND_ON_RADIO_CHECK
            // 
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_RADIO_CHECK.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_GPS_AUTO_REPORT_SEND_ON_RADIO_CHECK, "DSDBM_GPS_AUTO_REPORT_SEND_ON_RADIO_CHECK");
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_RADIO_CHECK.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_RADIO_CHECK.ID = "DSDBM_GPS_AUTO_REPORT_SEND_ON_RADIO_CHECK";
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_RADIO_CHECK.LabelWidthFactor = 0.5;
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_RADIO_CHECK.Name = "DSDBM_GPS_AUTO_REPORT_SEND_ON_RADIO_CHECK";
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_RADIO_CHECK.NavigatorStream = 1;
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_RADIO_CHECK.Value = 0;
            // 
            // DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT
            // 
            this.DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT, "DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT");
            this.DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT.ID = "DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT";
            this.DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT.LabelWidthFactor = 0.5;
            this.DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT.Name = "DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT";
            this.DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT.NavigatorStream = 1;
            this.DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT.Value = 0;
            // 
            // DSDBM_GPS_AUTO_REPORT_SEND_ON_STATUS_REQUEST
            // 
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_STATUS_REQUEST.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_GPS_AUTO_REPORT_SEND_ON_STATUS_REQUEST, "DSDBM_GPS_AUTO_REPORT_SEND_ON_STATUS_REQUEST");
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_STATUS_REQUEST.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_STATUS_REQUEST.ID = "DSDBM_GPS_AUTO_REPORT_SEND_ON_STATUS_REQUEST";
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_STATUS_REQUEST.LabelWidthFactor = 0.5;
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_STATUS_REQUEST.Name = "DSDBM_GPS_AUTO_REPORT_SEND_ON_STATUS_REQUEST";
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_STATUS_REQUEST.NavigatorStream = 1;
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_STATUS_REQUEST.Value = 0;
            // 
            // _profileAutoTab
            // 
            this._profileAutoTab.BackColor = System.Drawing.SystemColors.Control;
            this._profileAutoTab.Controls.Add(this._autoLeftFlow);
            this._profileAutoTab.Controls.Add(this._frameAutoDistanceSpeedReporting);
            resources.ApplyResources(this._profileAutoTab, "_profileAutoTab");
            this._profileAutoTab.Name = "_profileAutoTab";
            // 
            // _autoLeftFlow
            // 
            resources.ApplyResources(this._autoLeftFlow, "_autoLeftFlow");
            this._autoLeftFlow.Controls.Add(this._frameAutoReporting);
            this._autoLeftFlow.Controls.Add(this._frameAutoStateReporting);
            this._autoLeftFlow.Name = "_autoLeftFlow";
            // 
            // _frameAutoReporting
            // 
            resources.ApplyResources(this._frameAutoReporting, "_frameAutoReporting");
            this._frameAutoReporting.Controls.Add(this._autoReportFlow);
            this._frameAutoReporting.Name = "_frameAutoReporting";
            this._frameAutoReporting.TabStop = false;
            // 
            // _autoReportFlow
            // 
            resources.ApplyResources(this._autoReportFlow, "_autoReportFlow");
            this._autoReportFlow.Controls.Add(this.DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME);
            this._autoReportFlow.Controls.Add(this.DSDBM_GPS_ALLOW_AUTO_REPORT_WITHOUT_FIX);
            this._autoReportFlow.Controls.Add(this.DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL);
            this._autoReportFlow.Controls.Add(this.DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL);
            this._autoReportFlow.Controls.Add(this.DSDBM_GPS_AUTO_REPORT_PERIODIC_INTERVAL_RANDOMISATION);
            this._autoReportFlow.Controls.Add(this.DSDBM_GPS_AUTO_REPORT_DELTA_ALTITUDE_THRESHOLD);
            this._autoReportFlow.Controls.Add(this.DSDBM_GPS_AUTO_REPORT_DELTA_BEARING_THRESHOLD);
            this._autoReportFlow.Name = "_autoReportFlow";
            // 
            // DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME
            // 
            this.DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME, "DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME");
            this.DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME.ID = "DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME";
            this.DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME.LabelWidthFactor = 0.7;
            this.DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME.Name = "DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME";
            this.DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME.NavigatorStream = 1;
            this.DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME.ReadOnly = false;
            // 
            // DSDBM_GPS_ALLOW_AUTO_REPORT_WITHOUT_FIX
            // 
            this.DSDBM_GPS_ALLOW_AUTO_REPORT_WITHOUT_FIX.AllowDrop = true;
            this.DSDBM_GPS_ALLOW_AUTO_REPORT_WITHOUT_FIX.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_GPS_ALLOW_AUTO_REPORT_WITHOUT_FIX, "DSDBM_GPS_ALLOW_AUTO_REPORT_WITHOUT_FIX");
            this.DSDBM_GPS_ALLOW_AUTO_REPORT_WITHOUT_FIX.ID = "DSDBM_GPS_ALLOW_AUTO_REPORT_WITHOUT_FIX";
            this.DSDBM_GPS_ALLOW_AUTO_REPORT_WITHOUT_FIX.LabelWidthFactor = 0.7;
            this.DSDBM_GPS_ALLOW_AUTO_REPORT_WITHOUT_FIX.Name = "DSDBM_GPS_ALLOW_AUTO_REPORT_WITHOUT_FIX";
            this.DSDBM_GPS_ALLOW_AUTO_REPORT_WITHOUT_FIX.NavigatorStream = 1;
            this.DSDBM_GPS_ALLOW_AUTO_REPORT_WITHOUT_FIX.Value = 0;
            // 
            // DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL
            // 
            this.DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL, "DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL");
            this.DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL.ID = "DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL";
            this.DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL.LabelWidthFactor = 0.7;
            this.DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL.Name = "DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL";
            this.DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL.NavigatorStream = 1;
            this.DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL.ReadOnly = false;
            // 
            // DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL
            // 
            this.DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL, "DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL");
            this.DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL.ID = "DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL";
            this.DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL.LabelWidthFactor = 0.7;
            this.DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL.Name = "DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL";
            this.DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL.NavigatorStream = 1;
            this.DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL.ReadOnly = false;
            // 
            // DSDBM_GPS_AUTO_REPORT_PERIODIC_INTERVAL_RANDOMISATION
            // 
            this.DSDBM_GPS_AUTO_REPORT_PERIODIC_INTERVAL_RANDOMISATION.AllowDrop = true;
            this.DSDBM_GPS_AUTO_REPORT_PERIODIC_INTERVAL_RANDOMISATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_GPS_AUTO_REPORT_PERIODIC_INTERVAL_RANDOMISATION, "DSDBM_GPS_AUTO_REPORT_PERIODIC_INTERVAL_RANDOMISATION");
            this.DSDBM_GPS_AUTO_REPORT_PERIODIC_INTERVAL_RANDOMISATION.ID = "DSDBM_GPS_AUTO_REPORT_PERIODIC_INTERVAL_RANDOMISATION";
            this.DSDBM_GPS_AUTO_REPORT_PERIODIC_INTERVAL_RANDOMISATION.LabelWidthFactor = 0.7;
            this.DSDBM_GPS_AUTO_REPORT_PERIODIC_INTERVAL_RANDOMISATION.Name = "DSDBM_GPS_AUTO_REPORT_PERIODIC_INTERVAL_RANDOMISATION";
            this.DSDBM_GPS_AUTO_REPORT_PERIODIC_INTERVAL_RANDOMISATION.NavigatorStream = 1;
            this.DSDBM_GPS_AUTO_REPORT_PERIODIC_INTERVAL_RANDOMISATION.Value = 0;
            // 
            // DSDBM_GPS_AUTO_REPORT_DELTA_ALTITUDE_THRESHOLD
            // 
            this.DSDBM_GPS_AUTO_REPORT_DELTA_ALTITUDE_THRESHOLD.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_GPS_AUTO_REPORT_DELTA_ALTITUDE_THRESHOLD, "DSDBM_GPS_AUTO_REPORT_DELTA_ALTITUDE_THRESHOLD");
            this.DSDBM_GPS_AUTO_REPORT_DELTA_ALTITUDE_THRESHOLD.ID = "DSDBM_GPS_AUTO_REPORT_DELTA_ALTITUDE_THRESHOLD";
            this.DSDBM_GPS_AUTO_REPORT_DELTA_ALTITUDE_THRESHOLD.LabelWidthFactor = 0.7;
            this.DSDBM_GPS_AUTO_REPORT_DELTA_ALTITUDE_THRESHOLD.Name = "DSDBM_GPS_AUTO_REPORT_DELTA_ALTITUDE_THRESHOLD";
            this.DSDBM_GPS_AUTO_REPORT_DELTA_ALTITUDE_THRESHOLD.NavigatorStream = 1;
            this.DSDBM_GPS_AUTO_REPORT_DELTA_ALTITUDE_THRESHOLD.ReadOnly = false;
            // 
            // DSDBM_GPS_AUTO_REPORT_DELTA_BEARING_THRESHOLD
            // 
            this.DSDBM_GPS_AUTO_REPORT_DELTA_BEARING_THRESHOLD.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_GPS_AUTO_REPORT_DELTA_BEARING_THRESHOLD, "DSDBM_GPS_AUTO_REPORT_DELTA_BEARING_THRESHOLD");
            this.DSDBM_GPS_AUTO_REPORT_DELTA_BEARING_THRESHOLD.ID = "DSDBM_GPS_AUTO_REPORT_DELTA_BEARING_THRESHOLD";
            this.DSDBM_GPS_AUTO_REPORT_DELTA_BEARING_THRESHOLD.LabelWidthFactor = 0.7;
            this.DSDBM_GPS_AUTO_REPORT_DELTA_BEARING_THRESHOLD.Name = "DSDBM_GPS_AUTO_REPORT_DELTA_BEARING_THRESHOLD";
            this.DSDBM_GPS_AUTO_REPORT_DELTA_BEARING_THRESHOLD.NavigatorStream = 1;
            this.DSDBM_GPS_AUTO_REPORT_DELTA_BEARING_THRESHOLD.ReadOnly = false;
            // 
            // _frameAutoStateReporting
            // 
            resources.ApplyResources(this._frameAutoStateReporting, "_frameAutoStateReporting");
            this._frameAutoStateReporting.Controls.Add(this._stateLayoutPanel);
            this._frameAutoStateReporting.Name = "_frameAutoStateReporting";
            this._frameAutoStateReporting.TabStop = false;
            // 
            // _stateLayoutPanel
            // 
            resources.ApplyResources(this._stateLayoutPanel, "_stateLayoutPanel");
            this._stateLayoutPanel.Controls.Add(this.fldCheckboxField1, 0, 3);
            this._stateLayoutPanel.Controls.Add(this.DSDBM_GPS_AUTO_REPORT_SEND_ON_CHANNEL_OR_NETWORK_CHANGE, 0, 2);
            this._stateLayoutPanel.Controls.Add(this.DSDBM_LOCATION_AUTO_REPORT_SEND_ON_SHUTDOWN, 0, 1);
            this._stateLayoutPanel.Controls.Add(this.DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP, 0, 0);
            this._stateLayoutPanel.Name = "_stateLayoutPanel";
            // 
            // fldCheckboxField1
            // 
            this.fldCheckboxField1.AllowDrop = true;
            this.fldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField1, "fldCheckboxField1");
            this.fldCheckboxField1.ID = "DSDBM_GPS_AUTO_REPORT_SEND_WHEN_GPS_FIX_FIRST_LOST";
            this.fldCheckboxField1.LabelWidthFactor = 0.7;
            this.fldCheckboxField1.Name = "fldCheckboxField1";
            this.fldCheckboxField1.NavigatorStream = 1;
            this.fldCheckboxField1.Value = 0;
            // 
            // DSDBM_GPS_AUTO_REPORT_SEND_ON_CHANNEL_OR_NETWORK_CHANGE
            // 
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_CHANNEL_OR_NETWORK_CHANGE.AllowDrop = true;
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_CHANNEL_OR_NETWORK_CHANGE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_GPS_AUTO_REPORT_SEND_ON_CHANNEL_OR_NETWORK_CHANGE, "DSDBM_GPS_AUTO_REPORT_SEND_ON_CHANNEL_OR_NETWORK_CHANGE");
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_CHANNEL_OR_NETWORK_CHANGE.ID = "DSDBM_GPS_AUTO_REPORT_SEND_ON_CHANNEL_OR_NETWORK_CHANGE";
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_CHANNEL_OR_NETWORK_CHANGE.LabelWidthFactor = 0.7;
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_CHANNEL_OR_NETWORK_CHANGE.Name = "DSDBM_GPS_AUTO_REPORT_SEND_ON_CHANNEL_OR_NETWORK_CHANGE";
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_CHANNEL_OR_NETWORK_CHANGE.NavigatorStream = 1;
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_CHANNEL_OR_NETWORK_CHANGE.Value = 0;
            // 
            // DSDBM_LOCATION_AUTO_REPORT_SEND_ON_SHUTDOWN
            // 
            this.DSDBM_LOCATION_AUTO_REPORT_SEND_ON_SHUTDOWN.AllowDrop = true;
            this.DSDBM_LOCATION_AUTO_REPORT_SEND_ON_SHUTDOWN.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_LOCATION_AUTO_REPORT_SEND_ON_SHUTDOWN, "DSDBM_LOCATION_AUTO_REPORT_SEND_ON_SHUTDOWN");
            this.DSDBM_LOCATION_AUTO_REPORT_SEND_ON_SHUTDOWN.ID = "DSDBM_LOCATION_AUTO_REPORT_SEND_ON_SHUTDOWN";
            this.DSDBM_LOCATION_AUTO_REPORT_SEND_ON_SHUTDOWN.LabelWidthFactor = 0.7;
            this.DSDBM_LOCATION_AUTO_REPORT_SEND_ON_SHUTDOWN.Name = "DSDBM_LOCATION_AUTO_REPORT_SEND_ON_SHUTDOWN";
            this.DSDBM_LOCATION_AUTO_REPORT_SEND_ON_SHUTDOWN.NavigatorStream = 1;
            this.DSDBM_LOCATION_AUTO_REPORT_SEND_ON_SHUTDOWN.Value = 0;
            // 
            // DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP
            // 
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP.AllowDrop = true;
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP, "DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP");
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP.ID = "DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP";
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP.LabelWidthFactor = 0.7;
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP.Name = "DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP";
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP.NavigatorStream = 1;
            this.DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP.Value = 0;
            // 
            // usrctlLocationReportTriggers
            // 
            this.Controls.Add(this._profilesTabControl);
            this.Controls.Add(this._frameGlobal);
            this.Controls.Add(this._reportTriggersNavigator);
            this.Name = "usrctlLocationReportTriggers";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this._reportTriggersNavigator, 0);
            this.Controls.SetChildIndex(this._frameGlobal, 0);
            this.Controls.SetChildIndex(this._profilesTabControl, 0);
            this._frameAutoDistanceSpeedReporting.ResumeLayout(false);
            this._frameGlobal.ResumeLayout(false);
            this._profilesTabControl.ResumeLayout(false);
            this._profileBasicTab.ResumeLayout(false);
            this._frameLayoutPanel.ResumeLayout(false);
            this._frameLayoutPanel.PerformLayout();
            this._frameBasic.ResumeLayout(false);
            this._frameBasic.PerformLayout();
            this._basicSettingsLayoutPanel.ResumeLayout(false);
            this._profileAutoTab.ResumeLayout(false);
            this._autoLeftFlow.ResumeLayout(false);
            this._autoLeftFlow.PerformLayout();
            this._frameAutoReporting.ResumeLayout(false);
            this._frameAutoReporting.PerformLayout();
            this._autoReportFlow.ResumeLayout(false);
            this._frameAutoStateReporting.ResumeLayout(false);
            this._frameAutoStateReporting.PerformLayout();
            this._stateLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private fldFrame _frameAutoDistanceSpeedReporting;
        private fldTextField DSDBM_GPS_AUTO_REPORT_STATIONARY_CONDITION_TIME_THRESHOLD;
        /// <summary>
        /// Its Fields string defines two editable columns, speed threshold and distance threshold,
        /// and rows can be added or deleted.
        /// </summary>
        private fldGridField AutoDistanceSpeedThresholds;
        /// <summary>
        /// Pages through report trigger profiles of grid "ReportTriggers" and stores the position
        /// under DSDBM_CURRENT_REPORT_TRIGGER_PROFILE_RECORD. Fields set to NavigatorStream 1 share
        /// its stream.
        /// </summary>
        private fldPageNavigator _reportTriggersNavigator;
        private fldFrame _frameGlobal;
        /// <summary>
        /// Bound to ID "GPSEnabled" and has no NavigatorStream set, unlike the profile fields.
        /// </summary>
        private fldCheckboxField FldCheckboxField2;
        private System.Windows.Forms.TabControl _profilesTabControl;
        private System.Windows.Forms.TabPage _profileBasicTab;
        private System.Windows.Forms.TabPage _profileAutoTab;
        private System.Windows.Forms.TableLayoutPanel _frameLayoutPanel;
        private fldFrame _frameBasic;
        private System.Windows.Forms.TableLayoutPanel _basicSettingsLayoutPanel;
        private fldComboField DSDBM_LOCATION_SERVICE;
        private fldCheckboxField DSDBM_GPS_ALLOW_MANUAL_SEND;
        private fldTextField DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL;
        private fldComboField DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR;
        private fldCheckboxField DSDBM_GPS_AUTO_REPORT_SEND_ON_RADIO_CHECK;
        private fldCheckboxField DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT;
        private fldCheckboxField DSDBM_GPS_AUTO_REPORT_SEND_ON_STATUS_REQUEST;
        private System.Windows.Forms.FlowLayoutPanel _autoLeftFlow;
        private fldFrame _frameAutoReporting;
        private System.Windows.Forms.FlowLayoutPanel _autoReportFlow;
        private fldTextField DSDBM_LOCATION_AUTO_LONE_WORKER_PERIODIC_REPORT_INTERVAL;
        private fldTextField DSDBM_GPS_AUTO_REPORT_DELTA_BEARING_THRESHOLD;
        private fldTextField DSDBM_GPS_AUTO_REPORT_DELTA_ALTITUDE_THRESHOLD;
        private fldCheckboxField DSDBM_GPS_AUTO_REPORT_PERIODIC_INTERVAL_RANDOMISATION;
        private fldTextField DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL;
        private fldCheckboxField DSDBM_GPS_ALLOW_AUTO_REPORT_WITHOUT_FIX;
        private fldTextField DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME;
        private fldFrame _frameAutoStateReporting;
        private System.Windows.Forms.TableLayoutPanel _stateLayoutPanel;
        /// <summary>
        /// Bound to ID DSDBM_GPS_AUTO_REPORT_SEND_WHEN_GPS_FIX_FIRST_LOST, despite its generic
        /// name.
        /// </summary>
        private fldCheckboxField fldCheckboxField1;
        private fldCheckboxField DSDBM_GPS_AUTO_REPORT_SEND_ON_CHANNEL_OR_NETWORK_CHANGE;
        private fldCheckboxField DSDBM_LOCATION_AUTO_REPORT_SEND_ON_SHUTDOWN;
        private fldCheckboxField DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP;
    }
}
