/*
 * Defines a WinForms user control for network settings. It spreads bound input fields over four
 * tab pages, grouped in frames, with a page navigator beside the tab control. The constructor
 * builds the whole control tree through InitializeComponent, and layout and text come from the
 * control's resource file. Every field and the navigator are set to NavigatorStream 1. Dispose
 * releases the component container before the base control.
 */
namespace UI {
    class usrctlNetworks8200 : XPAUserControlBase {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage TabPage0;
        private fldFrame fraPTTInhibit;
        private fldCheckboxField InhibitEPTT1WhenCallInactive_t9k;
        private fldCheckboxField InhibitEPTT2WhenCallInactive_t9k;
        private fldCheckboxField InhibitPTTWhenCallInactive_t9k;
        private fldFrame fldFrame9;
        private fldTextField TxDurationTimer;
        private fldTextField TxLockoutTimer;
        private fldFrame fldFrame8;
        private fldTextField DSDBM_NETWORK_NAME_FOR_SERVICE_KIT;
        /// <summary>
        /// This network ID box is the only text field set read-only; the rest accept edits.
        /// </summary>
        private fldTextField DSDBM_NETWORK_ID;
        private fldIdTrackerField NetworkSignallingID;
        private fldCheckboxField DSDBM_NETWORK_AUDIBLE_SIDETONES;
        private fldComboField SignallingType;
        private fldComboField RxBusyDetectType;
        private fldCheckboxField CallMute;
        private System.Windows.Forms.TabPage TabPage1;
        private fldFrame fldFrame6;
        private fldComboField RTBPhaseShift;
        private fldTextField CTCSSLeadOutDelay;
        private fldTextField ReverseToneBurstDuration_t9k;
        private fldFrame fldFrame7;
        /// <summary>
        /// The bound ID here is "DCSRxPolarity", not the control's Name, and the Tx checkbox below
        /// follows the same pattern.
        /// </summary>
        private fldCheckboxField fldchkDCSRxPolarity;
        private fldCheckboxField fldchkDCSTxPolarity;
        private fldTextField DCSStopToneDuration;
        private fldTextField DCSLeadOutDelay;
        private fldFrame fldFrame5;
        /// <summary>
        /// Its name says nothing of its binding; the ID it is bound to is set in
        /// InitializeComponent.
        /// </summary>
        private fldCheckboxField fldCheckboxField1;
        private fldComboField SubaudFilter_t9k;
        private fldCheckboxField SubaudValidate_t9k;
        private fldTextField SubaudInvalidConfDelay_t9k;
        private System.Windows.Forms.TabPage TabPage2;
        private fldFrame fldFrame1;
        private fldComboField MonitorCallReceived_t9k;
        private fldComboField MonitorOnCallAck_t9k;
        private fldComboField MonitorOverrides_t9k;
        private fldComboField HookswitchMonitorOverrides_t9k;
        private fldComboField AutoQuietCountdown_t9k;
        private fldTextField AutoQuietTime_t9k;
        private fldCheckboxField HookswitchMonitor_t9k;
        private System.Windows.Forms.TabPage TabPage3;
        private fldFrame Frame;
        private fldCheckboxField SIBTEnabled_t9k;
        private fldTextField SIBTMinimumDecodeDuration_t9k;
        private fldTextField SIBTToneLeadOutDelay_t9k;
        private fldTextField SIBTToneLeadInDelay_t9k;
        private fldTextField SIBTToneEncodeDuration_t9k;
        private fldTextField SIBTFrequency_t9k;
        private fldComboField SIBTTonePosition_t9k;
        /// <summary>
        /// Set up with Add and Delete enabled, bound to the "Network" grid, and storing its
        /// position under "CurrentNetworkNr".
        /// </summary>
        private fldPageNavigator fldPageNavigator1;

        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlNetworks8200()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose( bool disposing )
        {
            // The finally block makes base.Dispose run even if disposing the container throws.
            try
            {
                // Owned components are released only on an explicit Dispose call, not on the
                // finalizer path.
                if( disposing )
                {
                    if(components != null)
                        components.Dispose();
                }
            }
            finally
            {
                base.Dispose( disposing );
            }
        }

        /// <summary>
        /// Layout is suspended on every container before properties are set and resumed at the end,
        /// so no layout runs mid-build. The last SetChildIndex call leaves TabControl at index 0,
        /// ahead of the navigator.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlNetworks8200));
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabPage0 = new System.Windows.Forms.TabPage();
            this.fraPTTInhibit = new UI.fldFrame();
            this.InhibitEPTT1WhenCallInactive_t9k = new UI.fldCheckboxField();
            this.InhibitEPTT2WhenCallInactive_t9k = new UI.fldCheckboxField();
            this.InhibitPTTWhenCallInactive_t9k = new UI.fldCheckboxField();
            this.fldFrame9 = new UI.fldFrame();
            this.TxDurationTimer = new UI.fldTextField();
            this.TxLockoutTimer = new UI.fldTextField();
            this.fldFrame8 = new UI.fldFrame();
            this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT = new UI.fldTextField();
            this.DSDBM_NETWORK_ID = new UI.fldTextField();
            this.NetworkSignallingID = new UI.fldIdTrackerField();
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES = new UI.fldCheckboxField();
            this.SignallingType = new UI.fldComboField();
            this.RxBusyDetectType = new UI.fldComboField();
            this.CallMute = new UI.fldCheckboxField();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.fldFrame6 = new UI.fldFrame();
            this.RTBPhaseShift = new UI.fldComboField();
            this.CTCSSLeadOutDelay = new UI.fldTextField();
            this.ReverseToneBurstDuration_t9k = new UI.fldTextField();
            this.fldFrame7 = new UI.fldFrame();
            this.fldchkDCSRxPolarity = new UI.fldCheckboxField();
            this.fldchkDCSTxPolarity = new UI.fldCheckboxField();
            this.DCSStopToneDuration = new UI.fldTextField();
            this.DCSLeadOutDelay = new UI.fldTextField();
            this.fldFrame5 = new UI.fldFrame();
            this.fldCheckboxField1 = new UI.fldCheckboxField();
            this.SubaudFilter_t9k = new UI.fldComboField();
            this.SubaudValidate_t9k = new UI.fldCheckboxField();
            this.SubaudInvalidConfDelay_t9k = new UI.fldTextField();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.fldFrame1 = new UI.fldFrame();
            this.MonitorCallReceived_t9k = new UI.fldComboField();
            this.MonitorOnCallAck_t9k = new UI.fldComboField();
            this.MonitorOverrides_t9k = new UI.fldComboField();
            this.HookswitchMonitorOverrides_t9k = new UI.fldComboField();
            this.AutoQuietCountdown_t9k = new UI.fldComboField();
            this.AutoQuietTime_t9k = new UI.fldTextField();
            this.HookswitchMonitor_t9k = new UI.fldCheckboxField();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.Frame = new UI.fldFrame();
            this.SIBTEnabled_t9k = new UI.fldCheckboxField();
            this.SIBTMinimumDecodeDuration_t9k = new UI.fldTextField();
            this.SIBTToneLeadOutDelay_t9k = new UI.fldTextField();
            this.SIBTToneLeadInDelay_t9k = new UI.fldTextField();
            this.SIBTToneEncodeDuration_t9k = new UI.fldTextField();
            this.SIBTFrequency_t9k = new UI.fldTextField();
            this.SIBTTonePosition_t9k = new UI.fldComboField();
            this.fldPageNavigator1 = new UI.fldPageNavigator();
            this.TabControl.SuspendLayout();
            this.TabPage0.SuspendLayout();
            this.fraPTTInhibit.SuspendLayout();
            this.fldFrame9.SuspendLayout();
            this.fldFrame8.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.fldFrame6.SuspendLayout();
            this.fldFrame7.SuspendLayout();
            this.fldFrame5.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.Frame.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl
            // 
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Controls.Add(this.TabPage0);
            this.TabControl.Controls.Add(this.TabPage1);
            this.TabControl.Controls.Add(this.TabPage2);
            this.TabControl.Controls.Add(this.TabPage3);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            // 
            // TabPage0
            // 
            this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage0.Controls.Add(this.fraPTTInhibit);
            this.TabPage0.Controls.Add(this.fldFrame9);
            this.TabPage0.Controls.Add(this.fldFrame8);
            resources.ApplyResources(this.TabPage0, "TabPage0");
            this.TabPage0.Name = "TabPage0";
            // 
            // fraPTTInhibit
            // 
            this.fraPTTInhibit.Controls.Add(this.InhibitEPTT1WhenCallInactive_t9k);
            this.fraPTTInhibit.Controls.Add(this.InhibitEPTT2WhenCallInactive_t9k);
            this.fraPTTInhibit.Controls.Add(this.InhibitPTTWhenCallInactive_t9k);
            resources.ApplyResources(this.fraPTTInhibit, "fraPTTInhibit");
            this.fraPTTInhibit.Name = "fraPTTInhibit";
            this.fraPTTInhibit.TabStop = false;
            // 
            // InhibitEPTT1WhenCallInactive_t9k
            // 
            this.InhibitEPTT1WhenCallInactive_t9k.AllowDrop = true;
            this.InhibitEPTT1WhenCallInactive_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.InhibitEPTT1WhenCallInactive_t9k, "InhibitEPTT1WhenCallInactive_t9k");
            this.InhibitEPTT1WhenCallInactive_t9k.ID = "InhibitEPTT1WhenCallInactive_t9k";
            this.InhibitEPTT1WhenCallInactive_t9k.LabelWidthFactor = 0.8;
            this.InhibitEPTT1WhenCallInactive_t9k.Name = "InhibitEPTT1WhenCallInactive_t9k";
            this.InhibitEPTT1WhenCallInactive_t9k.NavigatorStream = 1;
            this.InhibitEPTT1WhenCallInactive_t9k.Value = 0;
            // 
            // InhibitEPTT2WhenCallInactive_t9k
            // 
            this.InhibitEPTT2WhenCallInactive_t9k.AllowDrop = true;
            this.InhibitEPTT2WhenCallInactive_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.InhibitEPTT2WhenCallInactive_t9k, "InhibitEPTT2WhenCallInactive_t9k");
            this.InhibitEPTT2WhenCallInactive_t9k.ID = "InhibitEPTT2WhenCallInactive_t9k";
            this.InhibitEPTT2WhenCallInactive_t9k.LabelWidthFactor = 0.8;
            this.InhibitEPTT2WhenCallInactive_t9k.Name = "InhibitEPTT2WhenCallInactive_t9k";
            this.InhibitEPTT2WhenCallInactive_t9k.NavigatorStream = 1;
            this.InhibitEPTT2WhenCallInactive_t9k.Value = 0;
            // 
            // InhibitPTTWhenCallInactive_t9k
            // 
            this.InhibitPTTWhenCallInactive_t9k.AllowDrop = true;
            this.InhibitPTTWhenCallInactive_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.InhibitPTTWhenCallInactive_t9k, "InhibitPTTWhenCallInactive_t9k");
            this.InhibitPTTWhenCallInactive_t9k.ID = "InhibitPTTWhenCallInactive_t9k";
            this.InhibitPTTWhenCallInactive_t9k.LabelWidthFactor = 0.8;
            this.InhibitPTTWhenCallInactive_t9k.Name = "InhibitPTTWhenCallInactive_t9k";
            this.InhibitPTTWhenCallInactive_t9k.NavigatorStream = 1;
            this.InhibitPTTWhenCallInactive_t9k.Value = 0;
            // 
            // fldFrame9
            // 
            this.fldFrame9.Controls.Add(this.TxDurationTimer);
            this.fldFrame9.Controls.Add(this.TxLockoutTimer);
            resources.ApplyResources(this.fldFrame9, "fldFrame9");
            this.fldFrame9.Name = "fldFrame9";
            this.fldFrame9.TabStop = false;
            // 
            // TxDurationTimer
            // 
            this.TxDurationTimer.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.TxDurationTimer, "TxDurationTimer");
            this.TxDurationTimer.ID = "TxDurationTimer";
            this.TxDurationTimer.LabelWidthFactor = 0.8;
            this.TxDurationTimer.Name = "TxDurationTimer";
            this.TxDurationTimer.NavigatorStream = 1;
            this.TxDurationTimer.ReadOnly = false;
            // 
            // TxLockoutTimer
            // 
            this.TxLockoutTimer.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.TxLockoutTimer, "TxLockoutTimer");
            this.TxLockoutTimer.ID = "TxLockoutTimer";
            this.TxLockoutTimer.LabelWidthFactor = 0.8;
            this.TxLockoutTimer.Name = "TxLockoutTimer";
            this.TxLockoutTimer.NavigatorStream = 1;
            this.TxLockoutTimer.ReadOnly = false;
            // 
            // fldFrame8
            // 
            this.fldFrame8.Controls.Add(this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT);
            this.fldFrame8.Controls.Add(this.DSDBM_NETWORK_ID);
            this.fldFrame8.Controls.Add(this.NetworkSignallingID);
            this.fldFrame8.Controls.Add(this.DSDBM_NETWORK_AUDIBLE_SIDETONES);
            this.fldFrame8.Controls.Add(this.SignallingType);
            this.fldFrame8.Controls.Add(this.RxBusyDetectType);
            this.fldFrame8.Controls.Add(this.CallMute);
            resources.ApplyResources(this.fldFrame8, "fldFrame8");
            this.fldFrame8.Name = "fldFrame8";
            this.fldFrame8.TabStop = false;
            // 
            // DSDBM_NETWORK_NAME_FOR_SERVICE_KIT
            // 
            this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT, "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT");
            this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT.ID = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT";
            this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT.LabelWidthFactor = 0.55;
            this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT.Name = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT";
            this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT.NavigatorStream = 1;
            this.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT.ReadOnly = false;
            // 
            // DSDBM_NETWORK_ID
            // 
            this.DSDBM_NETWORK_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_ID, "DSDBM_NETWORK_ID");
            this.DSDBM_NETWORK_ID.ID = "DSDBM_NETWORK_ID";
            this.DSDBM_NETWORK_ID.LabelWidthFactor = 0.55;
            this.DSDBM_NETWORK_ID.Name = "DSDBM_NETWORK_ID";
            this.DSDBM_NETWORK_ID.NavigatorStream = 1;
            this.DSDBM_NETWORK_ID.ReadOnly = true;
            // 
            // NetworkSignallingID
            // 
            this.NetworkSignallingID.AllowDrop = true;
            this.NetworkSignallingID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.NetworkSignallingID, "NetworkSignallingID");
            this.NetworkSignallingID.ID = "NetworkSignallingID";
            this.NetworkSignallingID.LabelWidthFactor = 0.55;
            this.NetworkSignallingID.Name = "NetworkSignallingID";
            this.NetworkSignallingID.NavigatorStream = 1;
            // 
            // DSDBM_NETWORK_AUDIBLE_SIDETONES
            // 
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.AllowDrop = true;
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_AUDIBLE_SIDETONES, "DSDBM_NETWORK_AUDIBLE_SIDETONES");
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.ID = "DSDBM_NETWORK_AUDIBLE_SIDETONES";
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.LabelWidthFactor = 0.55;
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.Name = "DSDBM_NETWORK_AUDIBLE_SIDETONES";
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.NavigatorStream = 1;
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.Value = 0;
            // 
            // SignallingType
            // 
            this.SignallingType.AllowDrop = true;
            this.SignallingType.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SignallingType, "SignallingType");
            this.SignallingType.ID = "SignallingType";
            this.SignallingType.LabelWidthFactor = 0.55;
            this.SignallingType.Name = "SignallingType";
            this.SignallingType.NavigatorStream = 1;
            // 
            // RxBusyDetectType
            // 
            this.RxBusyDetectType.AllowDrop = true;
            this.RxBusyDetectType.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RxBusyDetectType, "RxBusyDetectType");
            this.RxBusyDetectType.ID = "RxBusyDetectType";
            this.RxBusyDetectType.LabelWidthFactor = 0.55;
            this.RxBusyDetectType.Name = "RxBusyDetectType";
            this.RxBusyDetectType.NavigatorStream = 1;
            // 
            // CallMute
            // 
            this.CallMute.AllowDrop = true;
            this.CallMute.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.CallMute, "CallMute");
            this.CallMute.ID = "CallMute";
            this.CallMute.LabelWidthFactor = 0.55;
            this.CallMute.Name = "CallMute";
            this.CallMute.NavigatorStream = 1;
            this.CallMute.Value = 0;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.fldFrame6);
            this.TabPage1.Controls.Add(this.fldFrame7);
            this.TabPage1.Controls.Add(this.fldFrame5);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // fldFrame6
            // 
            this.fldFrame6.Controls.Add(this.RTBPhaseShift);
            this.fldFrame6.Controls.Add(this.CTCSSLeadOutDelay);
            this.fldFrame6.Controls.Add(this.ReverseToneBurstDuration_t9k);
            resources.ApplyResources(this.fldFrame6, "fldFrame6");
            this.fldFrame6.Name = "fldFrame6";
            this.fldFrame6.TabStop = false;
            // 
            // RTBPhaseShift
            // 
            this.RTBPhaseShift.AllowDrop = true;
            this.RTBPhaseShift.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RTBPhaseShift, "RTBPhaseShift");
            this.RTBPhaseShift.ID = "RTBPhaseShift";
            this.RTBPhaseShift.LabelWidthFactor = 0.67;
            this.RTBPhaseShift.Name = "RTBPhaseShift";
            this.RTBPhaseShift.NavigatorStream = 1;
            // 
            // CTCSSLeadOutDelay
            // 
            this.CTCSSLeadOutDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.CTCSSLeadOutDelay, "CTCSSLeadOutDelay");
            this.CTCSSLeadOutDelay.ID = "CTCSSLeadOutDelay";
            this.CTCSSLeadOutDelay.LabelWidthFactor = 0.67;
            this.CTCSSLeadOutDelay.Name = "CTCSSLeadOutDelay";
            this.CTCSSLeadOutDelay.NavigatorStream = 1;
            this.CTCSSLeadOutDelay.ReadOnly = false;
            // 
            // ReverseToneBurstDuration_t9k
            // 
            this.ReverseToneBurstDuration_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ReverseToneBurstDuration_t9k, "ReverseToneBurstDuration_t9k");
            this.ReverseToneBurstDuration_t9k.ID = "ReverseToneBurstDuration_t9k";
            this.ReverseToneBurstDuration_t9k.LabelWidthFactor = 0.67;
            this.ReverseToneBurstDuration_t9k.Name = "ReverseToneBurstDuration_t9k";
            this.ReverseToneBurstDuration_t9k.NavigatorStream = 1;
            this.ReverseToneBurstDuration_t9k.ReadOnly = false;
            // 
            // fldFrame7
            // 
            this.fldFrame7.Controls.Add(this.fldchkDCSRxPolarity);
            this.fldFrame7.Controls.Add(this.fldchkDCSTxPolarity);
            this.fldFrame7.Controls.Add(this.DCSStopToneDuration);
            this.fldFrame7.Controls.Add(this.DCSLeadOutDelay);
            resources.ApplyResources(this.fldFrame7, "fldFrame7");
            this.fldFrame7.Name = "fldFrame7";
            this.fldFrame7.TabStop = false;
            // 
            // fldchkDCSRxPolarity
            // 
            this.fldchkDCSRxPolarity.AllowDrop = true;
            this.fldchkDCSRxPolarity.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldchkDCSRxPolarity, "fldchkDCSRxPolarity");
            this.fldchkDCSRxPolarity.ID = "DCSRxPolarity";
            this.fldchkDCSRxPolarity.LabelWidthFactor = 0.65;
            this.fldchkDCSRxPolarity.Name = "fldchkDCSRxPolarity";
            this.fldchkDCSRxPolarity.NavigatorStream = 1;
            this.fldchkDCSRxPolarity.Value = 0;
            // 
            // fldchkDCSTxPolarity
            // 
            this.fldchkDCSTxPolarity.AllowDrop = true;
            this.fldchkDCSTxPolarity.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldchkDCSTxPolarity, "fldchkDCSTxPolarity");
            this.fldchkDCSTxPolarity.ID = "DCSTxPolarity";
            this.fldchkDCSTxPolarity.LabelWidthFactor = 0.65;
            this.fldchkDCSTxPolarity.Name = "fldchkDCSTxPolarity";
            this.fldchkDCSTxPolarity.NavigatorStream = 1;
            this.fldchkDCSTxPolarity.Value = 0;
            // 
            // DCSStopToneDuration
            // 
            this.DCSStopToneDuration.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DCSStopToneDuration, "DCSStopToneDuration");
            this.DCSStopToneDuration.ID = "DCSStopToneDuration";
            this.DCSStopToneDuration.LabelWidthFactor = 0.65;
            this.DCSStopToneDuration.Name = "DCSStopToneDuration";
            this.DCSStopToneDuration.NavigatorStream = 1;
            this.DCSStopToneDuration.ReadOnly = false;
            // 
            // DCSLeadOutDelay
            // 
            this.DCSLeadOutDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DCSLeadOutDelay, "DCSLeadOutDelay");
            this.DCSLeadOutDelay.ID = "DCSLeadOutDelay";
            this.DCSLeadOutDelay.LabelWidthFactor = 0.65;
            this.DCSLeadOutDelay.Name = "DCSLeadOutDelay";
            this.DCSLeadOutDelay.NavigatorStream = 1;
            this.DCSLeadOutDelay.ReadOnly = false;
            // 
            // fldFrame5
            // 
            this.fldFrame5.Controls.Add(this.fldCheckboxField1);
            this.fldFrame5.Controls.Add(this.SubaudFilter_t9k);
            this.fldFrame5.Controls.Add(this.SubaudValidate_t9k);
            this.fldFrame5.Controls.Add(this.SubaudInvalidConfDelay_t9k);
            resources.ApplyResources(this.fldFrame5, "fldFrame5");
            this.fldFrame5.Name = "fldFrame5";
            this.fldFrame5.TabStop = false;
            // 
            // fldCheckboxField1
            // 
            this.fldCheckboxField1.AllowDrop = true;
            this.fldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField1, "fldCheckboxField1");
            this.fldCheckboxField1.ID = "DSDBM_NETWORK_PROG_SIGNALLING_TEMPORARY_ENABLED";
            this.fldCheckboxField1.LabelWidthFactor = 0.9;
            this.fldCheckboxField1.Name = "fldCheckboxField1";
            this.fldCheckboxField1.NavigatorStream = 1;
            this.fldCheckboxField1.Value = 0;
            // 
            // SubaudFilter_t9k
            // 
            this.SubaudFilter_t9k.AllowDrop = true;
            this.SubaudFilter_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SubaudFilter_t9k, "SubaudFilter_t9k");
            this.SubaudFilter_t9k.ID = "SubaudFilter_t9k";
            this.SubaudFilter_t9k.LabelWidthFactor = 0.65;
            this.SubaudFilter_t9k.Name = "SubaudFilter_t9k";
            this.SubaudFilter_t9k.NavigatorStream = 1;
            // 
            // SubaudValidate_t9k
            // 
            this.SubaudValidate_t9k.AllowDrop = true;
            this.SubaudValidate_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SubaudValidate_t9k, "SubaudValidate_t9k");
            this.SubaudValidate_t9k.ID = "SubaudValidate_t9k";
            this.SubaudValidate_t9k.LabelWidthFactor = 0.9;
            this.SubaudValidate_t9k.Name = "SubaudValidate_t9k";
            this.SubaudValidate_t9k.NavigatorStream = 1;
            this.SubaudValidate_t9k.Value = 0;
            // 
            // SubaudInvalidConfDelay_t9k
            // 
            this.SubaudInvalidConfDelay_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SubaudInvalidConfDelay_t9k, "SubaudInvalidConfDelay_t9k");
            this.SubaudInvalidConfDelay_t9k.ID = "SubaudInvalidConfDelay_t9k";
            this.SubaudInvalidConfDelay_t9k.LabelWidthFactor = 0.65;
            this.SubaudInvalidConfDelay_t9k.Name = "SubaudInvalidConfDelay_t9k";
            this.SubaudInvalidConfDelay_t9k.NavigatorStream = 1;
            this.SubaudInvalidConfDelay_t9k.ReadOnly = false;
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.fldFrame1);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // fldFrame1
            // 
            this.fldFrame1.Controls.Add(this.MonitorCallReceived_t9k);
            this.fldFrame1.Controls.Add(this.MonitorOnCallAck_t9k);
            this.fldFrame1.Controls.Add(this.MonitorOverrides_t9k);
            this.fldFrame1.Controls.Add(this.HookswitchMonitorOverrides_t9k);
            this.fldFrame1.Controls.Add(this.AutoQuietCountdown_t9k);
            this.fldFrame1.Controls.Add(this.AutoQuietTime_t9k);
            this.fldFrame1.Controls.Add(this.HookswitchMonitor_t9k);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // MonitorCallReceived_t9k
            // 
            this.MonitorCallReceived_t9k.AllowDrop = true;
            this.MonitorCallReceived_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.MonitorCallReceived_t9k, "MonitorCallReceived_t9k");
            this.MonitorCallReceived_t9k.ID = "MonitorCallReceived_t9k";
            this.MonitorCallReceived_t9k.LabelWidthFactor = 0.5;
            this.MonitorCallReceived_t9k.Name = "MonitorCallReceived_t9k";
            this.MonitorCallReceived_t9k.NavigatorStream = 1;
            this.MonitorCallReceived_t9k.TabStop = false;
            // 
            // MonitorOnCallAck_t9k
            // 
            this.MonitorOnCallAck_t9k.AllowDrop = true;
            this.MonitorOnCallAck_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.MonitorOnCallAck_t9k, "MonitorOnCallAck_t9k");
            this.MonitorOnCallAck_t9k.ID = "MonitorOnCallAck_t9k";
            this.MonitorOnCallAck_t9k.LabelWidthFactor = 0.5;
            this.MonitorOnCallAck_t9k.Name = "MonitorOnCallAck_t9k";
            this.MonitorOnCallAck_t9k.NavigatorStream = 1;
            this.MonitorOnCallAck_t9k.TabStop = false;
            // 
            // MonitorOverrides_t9k
            // 
            this.MonitorOverrides_t9k.AllowDrop = true;
            this.MonitorOverrides_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.MonitorOverrides_t9k, "MonitorOverrides_t9k");
            this.MonitorOverrides_t9k.ID = "MonitorOverrides_t9k";
            this.MonitorOverrides_t9k.LabelWidthFactor = 0.5;
            this.MonitorOverrides_t9k.Name = "MonitorOverrides_t9k";
            this.MonitorOverrides_t9k.NavigatorStream = 1;
            this.MonitorOverrides_t9k.TabStop = false;
            // 
            // HookswitchMonitorOverrides_t9k
            // 
            this.HookswitchMonitorOverrides_t9k.AllowDrop = true;
            this.HookswitchMonitorOverrides_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.HookswitchMonitorOverrides_t9k, "HookswitchMonitorOverrides_t9k");
            this.HookswitchMonitorOverrides_t9k.ID = "HookswitchMonitorOverrides_t9k";
            this.HookswitchMonitorOverrides_t9k.LabelWidthFactor = 0.5;
            this.HookswitchMonitorOverrides_t9k.Name = "HookswitchMonitorOverrides_t9k";
            this.HookswitchMonitorOverrides_t9k.NavigatorStream = 1;
            this.HookswitchMonitorOverrides_t9k.TabStop = false;
            // 
            // AutoQuietCountdown_t9k
            // 
            this.AutoQuietCountdown_t9k.AllowDrop = true;
            this.AutoQuietCountdown_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.AutoQuietCountdown_t9k, "AutoQuietCountdown_t9k");
            this.AutoQuietCountdown_t9k.ID = "AutoQuietCountdown_t9k";
            this.AutoQuietCountdown_t9k.LabelWidthFactor = 0.5;
            this.AutoQuietCountdown_t9k.Name = "AutoQuietCountdown_t9k";
            this.AutoQuietCountdown_t9k.NavigatorStream = 1;
            this.AutoQuietCountdown_t9k.TabStop = false;
            // 
            // AutoQuietTime_t9k
            // 
            this.AutoQuietTime_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.AutoQuietTime_t9k, "AutoQuietTime_t9k");
            this.AutoQuietTime_t9k.ID = "AutoQuietTime_t9k";
            this.AutoQuietTime_t9k.LabelWidthFactor = 0.5;
            this.AutoQuietTime_t9k.Name = "AutoQuietTime_t9k";
            this.AutoQuietTime_t9k.NavigatorStream = 1;
            this.AutoQuietTime_t9k.ReadOnly = false;
            // 
            // HookswitchMonitor_t9k
            // 
            this.HookswitchMonitor_t9k.AllowDrop = true;
            this.HookswitchMonitor_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.HookswitchMonitor_t9k, "HookswitchMonitor_t9k");
            this.HookswitchMonitor_t9k.ID = "HookswitchMonitor_t9k";
            this.HookswitchMonitor_t9k.LabelWidthFactor = 0.5;
            this.HookswitchMonitor_t9k.Name = "HookswitchMonitor_t9k";
            this.HookswitchMonitor_t9k.NavigatorStream = 1;
            this.HookswitchMonitor_t9k.Value = 0;
            // 
            // TabPage3
            // 
            this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage3.Controls.Add(this.Frame);
            resources.ApplyResources(this.TabPage3, "TabPage3");
            this.TabPage3.Name = "TabPage3";
            // 
            // Frame
            // 
            this.Frame.BackColor = System.Drawing.SystemColors.Control;
            this.Frame.Controls.Add(this.SIBTEnabled_t9k);
            this.Frame.Controls.Add(this.SIBTMinimumDecodeDuration_t9k);
            this.Frame.Controls.Add(this.SIBTToneLeadOutDelay_t9k);
            this.Frame.Controls.Add(this.SIBTToneLeadInDelay_t9k);
            this.Frame.Controls.Add(this.SIBTToneEncodeDuration_t9k);
            this.Frame.Controls.Add(this.SIBTFrequency_t9k);
            this.Frame.Controls.Add(this.SIBTTonePosition_t9k);
            resources.ApplyResources(this.Frame, "Frame");
            this.Frame.Name = "Frame";
            this.Frame.TabStop = false;
            // 
            // SIBTEnabled_t9k
            // 
            this.SIBTEnabled_t9k.AllowDrop = true;
            this.SIBTEnabled_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SIBTEnabled_t9k, "SIBTEnabled_t9k");
            this.SIBTEnabled_t9k.ID = "SIBTEnabled_t9k";
            this.SIBTEnabled_t9k.LabelWidthFactor = 0.5;
            this.SIBTEnabled_t9k.Name = "SIBTEnabled_t9k";
            this.SIBTEnabled_t9k.NavigatorStream = 1;
            this.SIBTEnabled_t9k.Value = 0;
            // 
            // SIBTMinimumDecodeDuration_t9k
            // 
            this.SIBTMinimumDecodeDuration_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SIBTMinimumDecodeDuration_t9k, "SIBTMinimumDecodeDuration_t9k");
            this.SIBTMinimumDecodeDuration_t9k.ID = "SIBTMinimumDecodeDuration_t9k";
            this.SIBTMinimumDecodeDuration_t9k.LabelWidthFactor = 0.5;
            this.SIBTMinimumDecodeDuration_t9k.Name = "SIBTMinimumDecodeDuration_t9k";
            this.SIBTMinimumDecodeDuration_t9k.NavigatorStream = 1;
            this.SIBTMinimumDecodeDuration_t9k.ReadOnly = false;
            // 
            // SIBTToneLeadOutDelay_t9k
            // 
            this.SIBTToneLeadOutDelay_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SIBTToneLeadOutDelay_t9k, "SIBTToneLeadOutDelay_t9k");
            this.SIBTToneLeadOutDelay_t9k.ID = "SIBTToneLeadOutDelay_t9k";
            this.SIBTToneLeadOutDelay_t9k.LabelWidthFactor = 0.5;
            this.SIBTToneLeadOutDelay_t9k.Name = "SIBTToneLeadOutDelay_t9k";
            this.SIBTToneLeadOutDelay_t9k.NavigatorStream = 1;
            this.SIBTToneLeadOutDelay_t9k.ReadOnly = false;
            // 
            // SIBTToneLeadInDelay_t9k
            // 
            this.SIBTToneLeadInDelay_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SIBTToneLeadInDelay_t9k, "SIBTToneLeadInDelay_t9k");
            this.SIBTToneLeadInDelay_t9k.ID = "SIBTToneLeadInDelay_t9k";
            this.SIBTToneLeadInDelay_t9k.LabelWidthFactor = 0.5;
            this.SIBTToneLeadInDelay_t9k.Name = "SIBTToneLeadInDelay_t9k";
            this.SIBTToneLeadInDelay_t9k.NavigatorStream = 1;
            this.SIBTToneLeadInDelay_t9k.ReadOnly = false;
            // 
            // SIBTToneEncodeDuration_t9k
            // 
            this.SIBTToneEncodeDuration_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SIBTToneEncodeDuration_t9k, "SIBTToneEncodeDuration_t9k");
            this.SIBTToneEncodeDuration_t9k.ID = "SIBTToneEncodeDuration_t9k";
            this.SIBTToneEncodeDuration_t9k.LabelWidthFactor = 0.5;
            this.SIBTToneEncodeDuration_t9k.Name = "SIBTToneEncodeDuration_t9k";
            this.SIBTToneEncodeDuration_t9k.NavigatorStream = 1;
            this.SIBTToneEncodeDuration_t9k.ReadOnly = false;
            // 
            // SIBTFrequency_t9k
            // 
            this.SIBTFrequency_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SIBTFrequency_t9k, "SIBTFrequency_t9k");
            this.SIBTFrequency_t9k.ID = "SIBTFrequency_t9k";
            this.SIBTFrequency_t9k.LabelWidthFactor = 0.5;
            this.SIBTFrequency_t9k.Name = "SIBTFrequency_t9k";
            this.SIBTFrequency_t9k.NavigatorStream = 1;
            this.SIBTFrequency_t9k.ReadOnly = false;
            // 
            // SIBTTonePosition_t9k
            // 
            this.SIBTTonePosition_t9k.AllowDrop = true;
            this.SIBTTonePosition_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SIBTTonePosition_t9k, "SIBTTonePosition_t9k");
            this.SIBTTonePosition_t9k.ID = "SIBTTonePosition_t9k";
            this.SIBTTonePosition_t9k.LabelWidthFactor = 0.5;
            this.SIBTTonePosition_t9k.Name = "SIBTTonePosition_t9k";
            this.SIBTTonePosition_t9k.NavigatorStream = 1;
            // 
            // fldPageNavigator1
            // 
            resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
            this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator1.ButtonAdd = true;
            this.fldPageNavigator1.ButtonDelete = true;
            this.fldPageNavigator1.ButtonRepeat = false;
            this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator1.GridID = "Network";
            this.fldPageNavigator1.GuideUIID = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT_NAVIGATOR_VALUE";
            this.fldPageNavigator1.Name = "fldPageNavigator1";
            this.fldPageNavigator1.NavigatorStream = 1;
            this.fldPageNavigator1.PositionStorageUIID = "CurrentNetworkNr";
            // 
            // usrctlNetworks8200
            // 
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.fldPageNavigator1);
            this.Name = "usrctlNetworks8200";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.TabControl.ResumeLayout(false);
            this.TabPage0.ResumeLayout(false);
            this.fraPTTInhibit.ResumeLayout(false);
            this.fldFrame9.ResumeLayout(false);
            this.fldFrame8.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.fldFrame6.ResumeLayout(false);
            this.fldFrame7.ResumeLayout(false);
            this.fldFrame5.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this.Frame.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
