#pragma warning disable 1591

namespace UI
{
    partial class usrctlEmergencyAPCO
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
        /// Required method for Designer support.
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlEmergencyAPCO));
            this.fldCPNav = new fldPageNavigator();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.fldFrame2 = new fldFrame();
            this.fldchkStealthtoggleCycling = new fldComboField();
            this.StealthFalsePowerdown = new fldCheckboxField();
            this.fldFrame4 = new fldFrame();
            this.EmTxOnHighPower = new fldCheckboxField();
            this.DSDBM_APCO_EMERG_IMPOLITE = new fldCheckboxField();
            this.fldFrame5 = new fldFrame();
            this.CovertMicFitted_t9k = new fldComboField();
            this._activationFrame = new fldFrame();
            this.DSDBM_SEND_LOCATION_BEFORE_EMERGENCY = new fldCheckboxField();
            this.DSDBM_53_CHANNEL_NUMBER = new fldIdTrackerField();
            this.DSDBM_53_ZONE_ID = new fldIdTrackerField();
            this.EmChannelType = new fldComboField();
            this.EmergencyEnabled = new fldCheckboxField();
            this.DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED = new fldCheckboxField();
            this.fldFrame3 = new fldFrame();
            this.EmCalloutRepeatInterval = new fldTextField();
            this.EmCalloutNumber = new fldTextField();
            this.EmCalloutType = new fldComboField();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.fraOptions = new fldFrame();
            this.EmCyclingAlertTone = new fldCheckboxField();
            this.EmCyTxEndToneDuration = new fldTextField();
            this.EmCyTxBeginToneDuration = new fldTextField();
            this.EmCyTxEndToneFreq = new fldTextField();
            this.EmCyTxBeginToneFreq = new fldTextField();
            this.fraEmergencyCycling = new fldFrame();
            this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT = new fldCheckboxField();
            this.EmCyclingANI = new fldCheckboxField();
            this.EmCyclingTxTime = new fldTextField();
            this.EmCyclingRxTime = new fldTextField();
            this.EmCyclingNumber = new fldTextField();
            this.EmCyclingType = new fldComboField();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this._postEmergencyFrame = new fldFrame();
            this.DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN = new fldCheckboxField();
            this.DSDBM_EMERG_POST_EMERG_ACTION = new fldComboField();
            this.DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT = new fldCheckboxField();
            this.DSDBM_EMERG_POST_EMERG_TIMEOUT = new fldTextField();
            this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Combo = new fldComboField();
            this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Tickbox = new fldCheckboxField();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this.fldFrame4.SuspendLayout();
            this.fldFrame5.SuspendLayout();
            this._activationFrame.SuspendLayout();
            this.fldFrame3.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.fraOptions.SuspendLayout();
            this.fraEmergencyCycling.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this._postEmergencyFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldCPNav
            // 
            resources.ApplyResources(this.fldCPNav, "fldCPNav");
            this.fldCPNav.BackColor = System.Drawing.SystemColors.Control;
            this.fldCPNav.ButtonAdd = false;
            this.fldCPNav.ButtonDelete = false;
            this.fldCPNav.ButtonRepeat = false;
            this.fldCPNav.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldCPNav.GridID = "Network";
            this.fldCPNav.GuideUIID = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT";
            this.fldCPNav.Name = "fldCPNav";
            this.fldCPNav.NavigatorStream = 1;
            this.fldCPNav.PositionStorageUIID = "CurrentNetworkNr";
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
            this.TabPage1.Controls.Add(this.tableLayoutPanel1);
            this.TabPage1.Controls.Add(this._activationFrame);
            this.TabPage1.Controls.Add(this.fldFrame3);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.fldFrame2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.fldFrame4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.fldFrame5, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // fldFrame2
            // 
            this.fldFrame2.Controls.Add(this.fldchkStealthtoggleCycling);
            this.fldFrame2.Controls.Add(this.StealthFalsePowerdown);
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // fldchkStealthtoggleCycling
            // 
            this.fldchkStealthtoggleCycling.AllowDrop = true;
            this.fldchkStealthtoggleCycling.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldchkStealthtoggleCycling, "fldchkStealthtoggleCycling");
            this.fldchkStealthtoggleCycling.ID = "StealthtoggleCycling";
            this.fldchkStealthtoggleCycling.LabelWidthFactor = 0.37F;
            this.fldchkStealthtoggleCycling.Name = "fldchkStealthtoggleCycling";
            this.fldchkStealthtoggleCycling.NavigatorStream = 1;
            // 
            // StealthFalsePowerdown
            // 
            this.StealthFalsePowerdown.AllowDrop = true;
            this.StealthFalsePowerdown.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.StealthFalsePowerdown, "StealthFalsePowerdown");
            this.StealthFalsePowerdown.ID = "StealthFalsePowerdown";
            this.StealthFalsePowerdown.LabelWidthFactor = 0.37D;
            this.StealthFalsePowerdown.Name = "StealthFalsePowerdown";
            this.StealthFalsePowerdown.NavigatorStream = 1;
            this.StealthFalsePowerdown.Value = 0;
            // 
            // fldFrame4
            // 
            this.fldFrame4.Controls.Add(this.EmTxOnHighPower);
            this.fldFrame4.Controls.Add(this.DSDBM_APCO_EMERG_IMPOLITE);
            resources.ApplyResources(this.fldFrame4, "fldFrame4");
            this.fldFrame4.Name = "fldFrame4";
            this.fldFrame4.TabStop = false;
            // 
            // EmTxOnHighPower
            // 
            this.EmTxOnHighPower.AllowDrop = true;
            this.EmTxOnHighPower.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmTxOnHighPower, "EmTxOnHighPower");
            this.EmTxOnHighPower.ID = "EmTxOnHighPower";
            this.EmTxOnHighPower.LabelWidthFactor = 0.7D;
            this.EmTxOnHighPower.Name = "EmTxOnHighPower";
            this.EmTxOnHighPower.NavigatorStream = 1;
            this.EmTxOnHighPower.Value = 0;
            // 
            // DSDBM_APCO_EMERG_IMPOLITE
            // 
            this.DSDBM_APCO_EMERG_IMPOLITE.AllowDrop = true;
            this.DSDBM_APCO_EMERG_IMPOLITE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_EMERG_IMPOLITE, "DSDBM_APCO_EMERG_IMPOLITE");
            this.DSDBM_APCO_EMERG_IMPOLITE.ID = "DSDBM_APCO_EMERG_IMPOLITE";
            this.DSDBM_APCO_EMERG_IMPOLITE.LabelWidthFactor = 0.7D;
            this.DSDBM_APCO_EMERG_IMPOLITE.Name = "DSDBM_APCO_EMERG_IMPOLITE";
            this.DSDBM_APCO_EMERG_IMPOLITE.NavigatorStream = 1;
            this.DSDBM_APCO_EMERG_IMPOLITE.Value = 0;
            // 
            // fldFrame5
            // 
            this.fldFrame5.Controls.Add(this.CovertMicFitted_t9k);
            resources.ApplyResources(this.fldFrame5, "fldFrame5");
            this.fldFrame5.Name = "fldFrame5";
            this.fldFrame5.TabStop = false;
            // 
            // CovertMicFitted_t9k
            // 
            this.CovertMicFitted_t9k.AllowDrop = true;
            this.CovertMicFitted_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.CovertMicFitted_t9k, "CovertMicFitted_t9k");
            this.CovertMicFitted_t9k.ID = "CovertMicFitted_t9k";
            this.CovertMicFitted_t9k.LabelWidthFactor = 0.37F;
            this.CovertMicFitted_t9k.Name = "CovertMicFitted_t9k";
            // 
            // _activationFrame
            // 
            this._activationFrame.Controls.Add(this.DSDBM_SEND_LOCATION_BEFORE_EMERGENCY);
            this._activationFrame.Controls.Add(this.DSDBM_53_CHANNEL_NUMBER);
            this._activationFrame.Controls.Add(this.DSDBM_53_ZONE_ID);
            this._activationFrame.Controls.Add(this.EmChannelType);
            this._activationFrame.Controls.Add(this.EmergencyEnabled);
            this._activationFrame.Controls.Add(this.DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED);
            resources.ApplyResources(this._activationFrame, "_activationFrame");
            this._activationFrame.Name = "_activationFrame";
            this._activationFrame.TabStop = false;
            // 
            // DSDBM_SEND_LOCATION_BEFORE_EMERGENCY
            // 
            this.DSDBM_SEND_LOCATION_BEFORE_EMERGENCY.AllowDrop = true;
            this.DSDBM_SEND_LOCATION_BEFORE_EMERGENCY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_SEND_LOCATION_BEFORE_EMERGENCY, "DSDBM_SEND_LOCATION_BEFORE_EMERGENCY");
            this.DSDBM_SEND_LOCATION_BEFORE_EMERGENCY.ID = "DSDBM_SEND_LOCATION_BEFORE_EMERGENCY";
            this.DSDBM_SEND_LOCATION_BEFORE_EMERGENCY.LabelWidthFactor = 0.54D;
            this.DSDBM_SEND_LOCATION_BEFORE_EMERGENCY.Name = "DSDBM_SEND_LOCATION_BEFORE_EMERGENCY";
            this.DSDBM_SEND_LOCATION_BEFORE_EMERGENCY.NavigatorStream = 1;
            this.DSDBM_SEND_LOCATION_BEFORE_EMERGENCY.Value = 0;
            // 
            // DSDBM_53_CHANNEL_NUMBER
            // 
            this.DSDBM_53_CHANNEL_NUMBER.ID = "DSDBM_53_CHANNEL_NUMBER";
            this.DSDBM_53_CHANNEL_NUMBER.LabelWidthFactor = 0.54F;
            resources.ApplyResources(this.DSDBM_53_CHANNEL_NUMBER, "DSDBM_53_CHANNEL_NUMBER");
            this.DSDBM_53_CHANNEL_NUMBER.Name = "DSDBM_53_CHANNEL_NUMBER";
            this.DSDBM_53_CHANNEL_NUMBER.NavigatorStream = 1;
            // 
            // DSDBM_53_ZONE_ID
            // 
            this.DSDBM_53_ZONE_ID.ID = "DSDBM_53_ZONE_ID";
            this.DSDBM_53_ZONE_ID.LabelWidthFactor = 0.54F;
            resources.ApplyResources(this.DSDBM_53_ZONE_ID, "DSDBM_53_ZONE_ID");
            this.DSDBM_53_ZONE_ID.Name = "DSDBM_53_ZONE_ID";
            this.DSDBM_53_ZONE_ID.NavigatorStream = 1;
            // 
            // EmChannelType
            // 
            this.EmChannelType.AllowDrop = true;
            this.EmChannelType.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmChannelType, "EmChannelType");
            this.EmChannelType.ID = "EmChannelType";
            this.EmChannelType.LabelWidthFactor = 0.54F;
            this.EmChannelType.Name = "EmChannelType";
            this.EmChannelType.NavigatorStream = 1;
            // 
            // EmergencyEnabled
            // 
            this.EmergencyEnabled.AllowDrop = true;
            this.EmergencyEnabled.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmergencyEnabled, "EmergencyEnabled");
            this.EmergencyEnabled.ID = "EmergencyEnabled";
            this.EmergencyEnabled.LabelWidthFactor = 0.54D;
            this.EmergencyEnabled.Name = "EmergencyEnabled";
            this.EmergencyEnabled.NavigatorStream = 1;
            this.EmergencyEnabled.Value = 0;
            // 
            // DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED
            // 
            this.DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED.AllowDrop = true;
            this.DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED, "DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED");
            this.DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED.ID = "DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED";
            this.DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED.LabelWidthFactor = 0.54D;
            this.DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED.Name = "DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED";
            this.DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED.NavigatorStream = 1;
            this.DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED.Value = 0;
            // 
            // fldFrame3
            // 
            this.fldFrame3.Controls.Add(this.EmCalloutRepeatInterval);
            this.fldFrame3.Controls.Add(this.EmCalloutNumber);
            this.fldFrame3.Controls.Add(this.EmCalloutType);
            resources.ApplyResources(this.fldFrame3, "fldFrame3");
            this.fldFrame3.Name = "fldFrame3";
            this.fldFrame3.TabStop = false;
            // 
            // EmCalloutRepeatInterval
            // 
            this.EmCalloutRepeatInterval.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmCalloutRepeatInterval, "EmCalloutRepeatInterval");
            this.EmCalloutRepeatInterval.ID = "EmCalloutRepeatInterval";
            this.EmCalloutRepeatInterval.LabelWidthFactor = 0.54D;
            this.EmCalloutRepeatInterval.Name = "EmCalloutRepeatInterval";
            this.EmCalloutRepeatInterval.NavigatorStream = 1;
            this.EmCalloutRepeatInterval.ReadOnly = false;
            // 
            // EmCalloutNumber
            // 
            this.EmCalloutNumber.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmCalloutNumber, "EmCalloutNumber");
            this.EmCalloutNumber.ID = "EmCalloutNumber";
            this.EmCalloutNumber.LabelWidthFactor = 0.54D;
            this.EmCalloutNumber.Name = "EmCalloutNumber";
            this.EmCalloutNumber.NavigatorStream = 1;
            this.EmCalloutNumber.ReadOnly = false;
            // 
            // EmCalloutType
            // 
            this.EmCalloutType.AllowDrop = true;
            this.EmCalloutType.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmCalloutType, "EmCalloutType");
            this.EmCalloutType.ID = "EmCalloutType";
            this.EmCalloutType.LabelWidthFactor = 0.54F;
            this.EmCalloutType.Name = "EmCalloutType";
            this.EmCalloutType.NavigatorStream = 1;
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.fraOptions);
            this.TabPage2.Controls.Add(this.fraEmergencyCycling);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // fraOptions
            // 
            this.fraOptions.Controls.Add(this.EmCyclingAlertTone);
            this.fraOptions.Controls.Add(this.EmCyTxEndToneDuration);
            this.fraOptions.Controls.Add(this.EmCyTxBeginToneDuration);
            this.fraOptions.Controls.Add(this.EmCyTxEndToneFreq);
            this.fraOptions.Controls.Add(this.EmCyTxBeginToneFreq);
            resources.ApplyResources(this.fraOptions, "fraOptions");
            this.fraOptions.Name = "fraOptions";
            this.fraOptions.TabStop = false;
            // 
            // EmCyclingAlertTone
            // 
            this.EmCyclingAlertTone.AllowDrop = true;
            this.EmCyclingAlertTone.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmCyclingAlertTone, "EmCyclingAlertTone");
            this.EmCyclingAlertTone.ID = "EmCyclingAlertTone";
            this.EmCyclingAlertTone.LabelWidthFactor = 0.7D;
            this.EmCyclingAlertTone.Name = "EmCyclingAlertTone";
            this.EmCyclingAlertTone.NavigatorStream = 1;
            this.EmCyclingAlertTone.Value = 0;
            // 
            // EmCyTxEndToneDuration
            // 
            this.EmCyTxEndToneDuration.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmCyTxEndToneDuration, "EmCyTxEndToneDuration");
            this.EmCyTxEndToneDuration.ID = "EmCyTxEndToneDuration";
            this.EmCyTxEndToneDuration.LabelWidthFactor = 0.7D;
            this.EmCyTxEndToneDuration.Name = "EmCyTxEndToneDuration";
            this.EmCyTxEndToneDuration.NavigatorStream = 1;
            this.EmCyTxEndToneDuration.ReadOnly = false;
            // 
            // EmCyTxBeginToneDuration
            // 
            this.EmCyTxBeginToneDuration.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmCyTxBeginToneDuration, "EmCyTxBeginToneDuration");
            this.EmCyTxBeginToneDuration.ID = "EmCyTxBeginToneDuration";
            this.EmCyTxBeginToneDuration.LabelWidthFactor = 0.7D;
            this.EmCyTxBeginToneDuration.Name = "EmCyTxBeginToneDuration";
            this.EmCyTxBeginToneDuration.NavigatorStream = 1;
            this.EmCyTxBeginToneDuration.ReadOnly = false;
            // 
            // EmCyTxEndToneFreq
            // 
            this.EmCyTxEndToneFreq.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmCyTxEndToneFreq, "EmCyTxEndToneFreq");
            this.EmCyTxEndToneFreq.ID = "EmCyTxEndToneFreq";
            this.EmCyTxEndToneFreq.LabelWidthFactor = 0.7D;
            this.EmCyTxEndToneFreq.Name = "EmCyTxEndToneFreq";
            this.EmCyTxEndToneFreq.NavigatorStream = 1;
            this.EmCyTxEndToneFreq.ReadOnly = false;
            // 
            // EmCyTxBeginToneFreq
            // 
            this.EmCyTxBeginToneFreq.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmCyTxBeginToneFreq, "EmCyTxBeginToneFreq");
            this.EmCyTxBeginToneFreq.ID = "EmCyTxBeginToneFreq";
            this.EmCyTxBeginToneFreq.LabelWidthFactor = 0.7D;
            this.EmCyTxBeginToneFreq.Name = "EmCyTxBeginToneFreq";
            this.EmCyTxBeginToneFreq.NavigatorStream = 1;
            this.EmCyTxBeginToneFreq.ReadOnly = false;
            // 
            // fraEmergencyCycling
            // 
            this.fraEmergencyCycling.Controls.Add(this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT);
            this.fraEmergencyCycling.Controls.Add(this.EmCyclingANI);
            this.fraEmergencyCycling.Controls.Add(this.EmCyclingTxTime);
            this.fraEmergencyCycling.Controls.Add(this.EmCyclingRxTime);
            this.fraEmergencyCycling.Controls.Add(this.EmCyclingNumber);
            this.fraEmergencyCycling.Controls.Add(this.EmCyclingType);
            resources.ApplyResources(this.fraEmergencyCycling, "fraEmergencyCycling");
            this.fraEmergencyCycling.Name = "fraEmergencyCycling";
            this.fraEmergencyCycling.TabStop = false;
            // 
            // DSDBM_EMERG_CYCLING_CANCEL_ON_PTT
            // 
            this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT.AllowDrop = true;
            this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT, "DSDBM_EMERG_CYCLING_CANCEL_ON_PTT");
            this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT.ID = "DSDBM_EMERG_CYCLING_CANCEL_ON_PTT";
            this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT.LabelWidthFactor = 0.63D;
            this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT.Name = "DSDBM_EMERG_CYCLING_CANCEL_ON_PTT";
            this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT.NavigatorStream = 1;
            this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT.Value = 0;
            // 
            // EmCyclingANI
            // 
            this.EmCyclingANI.AllowDrop = true;
            this.EmCyclingANI.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmCyclingANI, "EmCyclingANI");
            this.EmCyclingANI.ID = "EmCyclingANI";
            this.EmCyclingANI.LabelWidthFactor = 0.63D;
            this.EmCyclingANI.Name = "EmCyclingANI";
            this.EmCyclingANI.NavigatorStream = 1;
            this.EmCyclingANI.Value = 0;
            // 
            // EmCyclingTxTime
            // 
            this.EmCyclingTxTime.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmCyclingTxTime, "EmCyclingTxTime");
            this.EmCyclingTxTime.ID = "EmCyclingTxTime";
            this.EmCyclingTxTime.LabelWidthFactor = 0.63D;
            this.EmCyclingTxTime.Name = "EmCyclingTxTime";
            this.EmCyclingTxTime.NavigatorStream = 1;
            this.EmCyclingTxTime.ReadOnly = false;
            // 
            // EmCyclingRxTime
            // 
            this.EmCyclingRxTime.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmCyclingRxTime, "EmCyclingRxTime");
            this.EmCyclingRxTime.ID = "EmCyclingRxTime";
            this.EmCyclingRxTime.LabelWidthFactor = 0.63D;
            this.EmCyclingRxTime.Name = "EmCyclingRxTime";
            this.EmCyclingRxTime.NavigatorStream = 1;
            this.EmCyclingRxTime.ReadOnly = false;
            // 
            // EmCyclingNumber
            // 
            this.EmCyclingNumber.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmCyclingNumber, "EmCyclingNumber");
            this.EmCyclingNumber.ID = "EmCyclingNumber";
            this.EmCyclingNumber.LabelWidthFactor = 0.63D;
            this.EmCyclingNumber.Name = "EmCyclingNumber";
            this.EmCyclingNumber.NavigatorStream = 1;
            this.EmCyclingNumber.ReadOnly = false;
            // 
            // EmCyclingType
            // 
            this.EmCyclingType.AllowDrop = true;
            this.EmCyclingType.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmCyclingType, "EmCyclingType");
            this.EmCyclingType.ID = "EmCyclingType";
            this.EmCyclingType.LabelWidthFactor = 0.6299999952316284F;
            this.EmCyclingType.Name = "EmCyclingType";
            this.EmCyclingType.NavigatorStream = 1;
            // 
            // TabPage3
            // 
            this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage3.Controls.Add(this._postEmergencyFrame);
            resources.ApplyResources(this.TabPage3, "TabPage3");
            this.TabPage3.Name = "TabPage3";
            // 
            // _postEmergencyFrame
            // 
            this._postEmergencyFrame.Controls.Add(this.DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN);
            this._postEmergencyFrame.Controls.Add(this.DSDBM_EMERG_POST_EMERG_ACTION);
            this._postEmergencyFrame.Controls.Add(this.DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT);
            this._postEmergencyFrame.Controls.Add(this.DSDBM_EMERG_POST_EMERG_TIMEOUT);
            this._postEmergencyFrame.Controls.Add(this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Combo);
            this._postEmergencyFrame.Controls.Add(this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Tickbox);
            resources.ApplyResources(this._postEmergencyFrame, "_postEmergencyFrame");
            this._postEmergencyFrame.Name = "_postEmergencyFrame";
            this._postEmergencyFrame.TabStop = false;
            // 
            // DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN
            // 
            this.DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN.AllowDrop = true;
            this.DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN.ID = "DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN";
            this.DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN.LabelWidthFactor = 0.5F;
            resources.ApplyResources(this.DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN, "DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN");
            this.DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN.Name = "DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN";
            this.DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN.NavigatorStream = 1;
            this.DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN.Value = 0;
            // 
            // DSDBM_EMERG_POST_EMERG_ACTION
            // 
            this.DSDBM_EMERG_POST_EMERG_ACTION.AllowDrop = true;
            this.DSDBM_EMERG_POST_EMERG_ACTION.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_EMERG_POST_EMERG_ACTION.ID = "DSDBM_EMERG_POST_EMERG_ACTION";
            this.DSDBM_EMERG_POST_EMERG_ACTION.LabelWidthFactor = 0.5F;
            resources.ApplyResources(this.DSDBM_EMERG_POST_EMERG_ACTION, "DSDBM_EMERG_POST_EMERG_ACTION");
            this.DSDBM_EMERG_POST_EMERG_ACTION.Name = "DSDBM_EMERG_POST_EMERG_ACTION";
            this.DSDBM_EMERG_POST_EMERG_ACTION.NavigatorStream = 1;
            // 
            // DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT
            // 
            this.DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT.AllowDrop = true;
            this.DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT.ID = "DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT";
            this.DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT.LabelWidthFactor = 0.5F;
            resources.ApplyResources(this.DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT, "DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT");
            this.DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT.Name = "DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT";
            this.DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT.NavigatorStream = 1;
            this.DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT.Value = 0;
            // 
            // DSDBM_EMERG_POST_EMERG_TIMEOUT
            // 
            this.DSDBM_EMERG_POST_EMERG_TIMEOUT.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_EMERG_POST_EMERG_TIMEOUT.ID = "DSDBM_EMERG_POST_EMERG_TIMEOUT";
            this.DSDBM_EMERG_POST_EMERG_TIMEOUT.LabelWidthFactor = 0.5F;
            resources.ApplyResources(this.DSDBM_EMERG_POST_EMERG_TIMEOUT, "DSDBM_EMERG_POST_EMERG_TIMEOUT");
            this.DSDBM_EMERG_POST_EMERG_TIMEOUT.Name = "DSDBM_EMERG_POST_EMERG_TIMEOUT";
            this.DSDBM_EMERG_POST_EMERG_TIMEOUT.NavigatorStream = 1;
            this.DSDBM_EMERG_POST_EMERG_TIMEOUT.ReadOnly = false;
            // 
            // DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Combo
            // 
            this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Combo.AllowDrop = true;
            this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Combo.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Combo.ID = "DSDBM_EMERG_POST_EMERG_SEND_CANCEL";
            this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Combo.LabelWidthFactor = 0.5F;
            resources.ApplyResources(this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Combo, "DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Combo");
            this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Combo.Name = "DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Combo";
            this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Combo.NavigatorStream = 1;
            // 
            // DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Tickbox
            // 
            this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Tickbox.AllowDrop = true;
            this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Tickbox.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Tickbox.ID = "DSDBM_EMERG_POST_EMERG_SEND_CANCEL";
            this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Tickbox.LabelWidthFactor = 0.5F;
            resources.ApplyResources(this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Tickbox, "DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Tickbox");
            this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Tickbox.Name = "DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Tickbox";
            this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Tickbox.NavigatorStream = 1;
            this.DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Tickbox.Value = 0;
            // 
            // usrctlEmergencyAPCO
            // 
            this.Controls.Add(this.fldCPNav);
            this.Controls.Add(this.TabControl1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "usrctlEmergencyAPCO";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl1, 0);
            this.Controls.SetChildIndex(this.fldCPNav, 0);
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.fldFrame4.ResumeLayout(false);
            this.fldFrame5.ResumeLayout(false);
            this._activationFrame.ResumeLayout(false);
            this.fldFrame3.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.fraOptions.ResumeLayout(false);
            this.fraEmergencyCycling.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this._postEmergencyFrame.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private fldPageNavigator fldCPNav;
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage1;
        private fldFrame fldFrame2;
        private fldCheckboxField StealthFalsePowerdown;
        private fldFrame _activationFrame;
        private fldCheckboxField DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED;
        private fldCheckboxField EmergencyEnabled;
        private fldComboField EmChannelType;
        private fldFrame fldFrame3;
        private fldTextField EmCalloutRepeatInterval;
        private fldTextField EmCalloutNumber;
        private fldComboField EmCalloutType;
        private fldFrame fldFrame4;
        private fldCheckboxField DSDBM_APCO_EMERG_IMPOLITE;
        private fldFrame fldFrame5;
        private fldComboField CovertMicFitted_t9k;
        internal System.Windows.Forms.TabPage TabPage2;
        private fldFrame fraOptions;
        private fldCheckboxField EmCyclingAlertTone;
        private fldTextField EmCyTxEndToneDuration;
        private fldTextField EmCyTxBeginToneDuration;
        private fldTextField EmCyTxEndToneFreq;
        private fldTextField EmCyTxBeginToneFreq;
        private fldFrame fraEmergencyCycling;
        private fldCheckboxField EmCyclingANI;
        private fldTextField EmCyclingTxTime;
        private fldTextField EmCyclingRxTime;
        private fldTextField EmCyclingNumber;
        private fldComboField EmCyclingType;
        internal System.Windows.Forms.TabPage TabPage3;
        internal fldTextField DSDBM_EMERG_POST_EMERG_TIMEOUT;
        internal fldCheckboxField DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT;
        internal fldCheckboxField DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Tickbox;
        internal fldComboField DSDBM_EMERG_POST_EMERG_ACTION;
        internal fldFrame _postEmergencyFrame;
        private fldCheckboxField DSDBM_EMERG_CYCLING_CANCEL_ON_PTT;
        internal fldIdTrackerField DSDBM_53_CHANNEL_NUMBER;
        internal fldIdTrackerField DSDBM_53_ZONE_ID;
        private fldComboField fldchkStealthtoggleCycling;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private fldCheckboxField EmTxOnHighPower;
        private fldCheckboxField DSDBM_SEND_LOCATION_BEFORE_EMERGENCY;
        internal fldComboField DSDBM_EMERG_POST_EMERG_SEND_CANCEL_Combo;
        internal fldCheckboxField DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN;
    }
}
#pragma warning restore 1591
