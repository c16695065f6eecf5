using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garteno.XpaPublicInterface;

namespace UI
{
    internal class usrctlEmergency : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components = null;

        [System.Diagnostics.DebuggerNonUserCode()]
        public usrctlEmergency()
            : base()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
	    [System.Diagnostics.DebuggerStepThrough()]
	    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
	    private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlEmergency));
            this.fldFrame1 = new UI.fldFrame();
            this.DSDBM_53_ZONE_ID = new UI.fldIdTrackerField();
            this.EmergencyEnabled = new UI.fldCheckboxField();
            this.EmChannelType = new UI.fldComboField();
            this.DSDBM_53_CHANNEL_NUMBER = new UI.fldIdTrackerField();
            this.EmTxOnHighPower = new UI.fldCheckboxField();
            this.fldFrame3 = new UI.fldFrame();
            this.EmCalloutType = new UI.fldComboField();
            this.EmCalloutNumber = new UI.fldTextField();
            this.EmCalloutRepeatInterval = new UI.fldTextField();
            this.fraEmergencyCycling = new UI.fldFrame();
            this.txtDSDBM_NETWORK_MAX_CYCLING_TIME = new UI.fldTextField();
            this.SIBTTxCyclingEnabled_t9k = new UI.fldCheckboxField();
            this.EmCyclingANI = new UI.fldCheckboxField();
            this.EmCyclingType = new UI.fldComboField();
            this.EmCyclingNumber = new UI.fldTextField();
            this.EmCyclingRxTime = new UI.fldTextField();
            this.EmCyclingTxTime = new UI.fldTextField();
            this.fraOptions = new UI.fldFrame();
            this.EmCyclingAlertTone = new UI.fldCheckboxField();
            this.EmCyTxBeginToneFreq = new UI.fldTextField();
            this.EmCyTxEndToneFreq = new UI.fldTextField();
            this.EmCyTxBeginToneDuration = new UI.fldTextField();
            this.EmCyTxEndToneDuration = new UI.fldTextField();
            this.fldFrame2 = new UI.fldFrame();
            this.fldchkStealthtoggleCycling = new UI.fldComboField();
            this.StealthFalsePowerdown = new UI.fldCheckboxField();
            this.fldPageNavigator1 = new UI.fldPageNavigator();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.fldFrame1.SuspendLayout();
            this.fldFrame3.SuspendLayout();
            this.fraEmergencyCycling.SuspendLayout();
            this.fraOptions.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldFrame1
            // 
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Controls.Add(this.DSDBM_53_ZONE_ID);
            this.fldFrame1.Controls.Add(this.EmergencyEnabled);
            this.fldFrame1.Controls.Add(this.EmChannelType);
            this.fldFrame1.Controls.Add(this.DSDBM_53_CHANNEL_NUMBER);
            this.fldFrame1.Controls.Add(this.EmTxOnHighPower);
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // DSDBM_53_ZONE_ID
            // 
            this.DSDBM_53_ZONE_ID.AllowDrop = true;
            this.DSDBM_53_ZONE_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_53_ZONE_ID, "DSDBM_53_ZONE_ID");
            this.DSDBM_53_ZONE_ID.ID = "DSDBM_53_ZONE_ID";
            this.DSDBM_53_ZONE_ID.LabelWidthFactor = 0.62D;
            this.DSDBM_53_ZONE_ID.Name = "DSDBM_53_ZONE_ID";
            this.DSDBM_53_ZONE_ID.NavigatorStream = 1;
            // 
            // EmergencyEnabled
            // 
            this.EmergencyEnabled.AllowDrop = true;
            this.EmergencyEnabled.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmergencyEnabled, "EmergencyEnabled");
            this.EmergencyEnabled.ID = "EmergencyEnabled";
            this.EmergencyEnabled.LabelWidthFactor = 0.62D;
            this.EmergencyEnabled.Name = "EmergencyEnabled";
            this.EmergencyEnabled.NavigatorStream = 1;
            this.EmergencyEnabled.Value = 0;
            // 
            // EmChannelType
            // 
            this.EmChannelType.AllowDrop = true;
            this.EmChannelType.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmChannelType, "EmChannelType");
            this.EmChannelType.ID = "EmChannelType";
            this.EmChannelType.LabelWidthFactor = 0.62D;
            this.EmChannelType.Name = "EmChannelType";
            this.EmChannelType.NavigatorStream = 1;
            // 
            // DSDBM_53_CHANNEL_NUMBER
            // 
            this.DSDBM_53_CHANNEL_NUMBER.AllowDrop = true;
            this.DSDBM_53_CHANNEL_NUMBER.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_53_CHANNEL_NUMBER, "DSDBM_53_CHANNEL_NUMBER");
            this.DSDBM_53_CHANNEL_NUMBER.ID = "DSDBM_53_CHANNEL_NUMBER";
            this.DSDBM_53_CHANNEL_NUMBER.LabelWidthFactor = 0.62D;
            this.DSDBM_53_CHANNEL_NUMBER.Name = "DSDBM_53_CHANNEL_NUMBER";
            this.DSDBM_53_CHANNEL_NUMBER.NavigatorStream = 1;
            // 
            // EmTxOnHighPower
            // 
            this.EmTxOnHighPower.AllowDrop = true;
            this.EmTxOnHighPower.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmTxOnHighPower, "EmTxOnHighPower");
            this.EmTxOnHighPower.ID = "EmTxOnHighPower";
            this.EmTxOnHighPower.LabelWidthFactor = 0.62D;
            this.EmTxOnHighPower.Name = "EmTxOnHighPower";
            this.EmTxOnHighPower.NavigatorStream = 1;
            this.EmTxOnHighPower.Value = 0;
            // 
            // fldFrame3
            // 
            resources.ApplyResources(this.fldFrame3, "fldFrame3");
            this.fldFrame3.Controls.Add(this.EmCalloutType);
            this.fldFrame3.Controls.Add(this.EmCalloutNumber);
            this.fldFrame3.Controls.Add(this.EmCalloutRepeatInterval);
            this.fldFrame3.Name = "fldFrame3";
            this.fldFrame3.TabStop = false;
            // 
            // EmCalloutType
            // 
            this.EmCalloutType.AllowDrop = true;
            this.EmCalloutType.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmCalloutType, "EmCalloutType");
            this.EmCalloutType.ID = "EmCalloutType";
            this.EmCalloutType.LabelWidthFactor = 0.62D;
            this.EmCalloutType.Name = "EmCalloutType";
            this.EmCalloutType.NavigatorStream = 1;
            // 
            // EmCalloutNumber
            // 
            this.EmCalloutNumber.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmCalloutNumber, "EmCalloutNumber");
            this.EmCalloutNumber.ID = "EmCalloutNumber";
            this.EmCalloutNumber.LabelWidthFactor = 0.62D;
            this.EmCalloutNumber.Name = "EmCalloutNumber";
            this.EmCalloutNumber.NavigatorStream = 1;
            this.EmCalloutNumber.ReadOnly = false;
            // 
            // EmCalloutRepeatInterval
            // 
            this.EmCalloutRepeatInterval.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmCalloutRepeatInterval, "EmCalloutRepeatInterval");
            this.EmCalloutRepeatInterval.ID = "EmCalloutRepeatInterval";
            this.EmCalloutRepeatInterval.LabelWidthFactor = 0.62D;
            this.EmCalloutRepeatInterval.Name = "EmCalloutRepeatInterval";
            this.EmCalloutRepeatInterval.NavigatorStream = 1;
            this.EmCalloutRepeatInterval.ReadOnly = false;
            // 
            // fraEmergencyCycling
            // 
            resources.ApplyResources(this.fraEmergencyCycling, "fraEmergencyCycling");
            this.fraEmergencyCycling.Controls.Add(this.txtDSDBM_NETWORK_MAX_CYCLING_TIME);
            this.fraEmergencyCycling.Controls.Add(this.SIBTTxCyclingEnabled_t9k);
            this.fraEmergencyCycling.Controls.Add(this.EmCyclingANI);
            this.fraEmergencyCycling.Controls.Add(this.EmCyclingType);
            this.fraEmergencyCycling.Controls.Add(this.EmCyclingNumber);
            this.fraEmergencyCycling.Controls.Add(this.EmCyclingRxTime);
            this.fraEmergencyCycling.Controls.Add(this.EmCyclingTxTime);
            this.fraEmergencyCycling.Name = "fraEmergencyCycling";
            this.fraEmergencyCycling.TabStop = false;
            // 
            // txtDSDBM_NETWORK_MAX_CYCLING_TIME
            // 
            this.txtDSDBM_NETWORK_MAX_CYCLING_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtDSDBM_NETWORK_MAX_CYCLING_TIME, "txtDSDBM_NETWORK_MAX_CYCLING_TIME");
            this.txtDSDBM_NETWORK_MAX_CYCLING_TIME.ID = "DSDBM_NETWORK_MAX_CYCLING_TIME";
            this.txtDSDBM_NETWORK_MAX_CYCLING_TIME.LabelWidthFactor = 0.65D;
            this.txtDSDBM_NETWORK_MAX_CYCLING_TIME.Name = "txtDSDBM_NETWORK_MAX_CYCLING_TIME";
            this.txtDSDBM_NETWORK_MAX_CYCLING_TIME.NavigatorStream = 1;
            this.txtDSDBM_NETWORK_MAX_CYCLING_TIME.ReadOnly = true;
            // 
            // SIBTTxCyclingEnabled_t9k
            // 
            this.SIBTTxCyclingEnabled_t9k.AllowDrop = true;
            this.SIBTTxCyclingEnabled_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.SIBTTxCyclingEnabled_t9k, "SIBTTxCyclingEnabled_t9k");
            this.SIBTTxCyclingEnabled_t9k.ID = "SIBTTxCyclingEnabled_t9k";
            this.SIBTTxCyclingEnabled_t9k.LabelWidthFactor = 0.65D;
            this.SIBTTxCyclingEnabled_t9k.Name = "SIBTTxCyclingEnabled_t9k";
            this.SIBTTxCyclingEnabled_t9k.NavigatorStream = 1;
            this.SIBTTxCyclingEnabled_t9k.Value = 0;
            // 
            // EmCyclingANI
            // 
            this.EmCyclingANI.AllowDrop = true;
            this.EmCyclingANI.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmCyclingANI, "EmCyclingANI");
            this.EmCyclingANI.ID = "EmCyclingANI";
            this.EmCyclingANI.LabelWidthFactor = 0.65D;
            this.EmCyclingANI.Name = "EmCyclingANI";
            this.EmCyclingANI.NavigatorStream = 1;
            this.EmCyclingANI.Value = 0;
            // 
            // EmCyclingType
            // 
            this.EmCyclingType.AllowDrop = true;
            this.EmCyclingType.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmCyclingType, "EmCyclingType");
            this.EmCyclingType.ID = "EmCyclingType";
            this.EmCyclingType.LabelWidthFactor = 0.65D;
            this.EmCyclingType.Name = "EmCyclingType";
            this.EmCyclingType.NavigatorStream = 1;
            // 
            // EmCyclingNumber
            // 
            this.EmCyclingNumber.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmCyclingNumber, "EmCyclingNumber");
            this.EmCyclingNumber.ID = "EmCyclingNumber";
            this.EmCyclingNumber.LabelWidthFactor = 0.65D;
            this.EmCyclingNumber.Name = "EmCyclingNumber";
            this.EmCyclingNumber.NavigatorStream = 1;
            this.EmCyclingNumber.ReadOnly = false;
            // 
            // EmCyclingRxTime
            // 
            this.EmCyclingRxTime.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmCyclingRxTime, "EmCyclingRxTime");
            this.EmCyclingRxTime.ID = "EmCyclingRxTime";
            this.EmCyclingRxTime.LabelWidthFactor = 0.65D;
            this.EmCyclingRxTime.Name = "EmCyclingRxTime";
            this.EmCyclingRxTime.NavigatorStream = 1;
            this.EmCyclingRxTime.ReadOnly = false;
            // 
            // EmCyclingTxTime
            // 
            this.EmCyclingTxTime.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EmCyclingTxTime, "EmCyclingTxTime");
            this.EmCyclingTxTime.ID = "EmCyclingTxTime";
            this.EmCyclingTxTime.LabelWidthFactor = 0.65D;
            this.EmCyclingTxTime.Name = "EmCyclingTxTime";
            this.EmCyclingTxTime.NavigatorStream = 1;
            this.EmCyclingTxTime.ReadOnly = false;
            // 
            // fraOptions
            // 
            resources.ApplyResources(this.fraOptions, "fraOptions");
            this.fraOptions.Controls.Add(this.EmCyclingAlertTone);
            this.fraOptions.Controls.Add(this.EmCyTxBeginToneFreq);
            this.fraOptions.Controls.Add(this.EmCyTxEndToneFreq);
            this.fraOptions.Controls.Add(this.EmCyTxBeginToneDuration);
            this.fraOptions.Controls.Add(this.EmCyTxEndToneDuration);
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
            // fldFrame2
            // 
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Controls.Add(this.fldchkStealthtoggleCycling);
            this.fldFrame2.Controls.Add(this.StealthFalsePowerdown);
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // fldchkStealthtoggleCycling
            // 
            this.fldchkStealthtoggleCycling.AllowDrop = true;
            this.fldchkStealthtoggleCycling.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldchkStealthtoggleCycling, "fldchkStealthtoggleCycling");
            this.fldchkStealthtoggleCycling.ID = "StealthtoggleCycling";
            this.fldchkStealthtoggleCycling.LabelWidthFactor = 0.45D;
            this.fldchkStealthtoggleCycling.Name = "fldchkStealthtoggleCycling";
            this.fldchkStealthtoggleCycling.NavigatorStream = 1;
            // 
            // StealthFalsePowerdown
            // 
            this.StealthFalsePowerdown.AllowDrop = true;
            this.StealthFalsePowerdown.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.StealthFalsePowerdown, "StealthFalsePowerdown");
            this.StealthFalsePowerdown.ID = "StealthFalsePowerdown";
            this.StealthFalsePowerdown.LabelWidthFactor = 0.45D;
            this.StealthFalsePowerdown.Name = "StealthFalsePowerdown";
            this.StealthFalsePowerdown.NavigatorStream = 1;
            this.StealthFalsePowerdown.Value = 0;
            // 
            // fldPageNavigator1
            // 
            resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
            this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator1.ButtonAdd = false;
            this.fldPageNavigator1.ButtonDelete = false;
            this.fldPageNavigator1.ButtonRepeat = false;
            this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator1.GuideUIID = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT_NAVIGATOR_VALUE";
            this.fldPageNavigator1.Name = "fldPageNavigator1";
            this.fldPageNavigator1.NavigatorStream = 1;
            this.fldPageNavigator1.PositionStorageUIID = "CurrentNetworkNr";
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
            this.TabPage1.Controls.Add(this.fldFrame1);
            this.TabPage1.Controls.Add(this.fldFrame3);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.fraEmergencyCycling);
            this.TabPage2.Controls.Add(this.fraOptions);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // TabPage3
            // 
            this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage3.Controls.Add(this.fldFrame2);
            resources.ApplyResources(this.TabPage3, "TabPage3");
            this.TabPage3.Name = "TabPage3";
            // 
            // usrctlEmergency
            // 
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.fldPageNavigator1);
            this.Name = "usrctlEmergency";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.Controls.SetChildIndex(this.TabControl1, 0);
            this.fldFrame1.ResumeLayout(false);
            this.fldFrame3.ResumeLayout(false);
            this.fraEmergencyCycling.ResumeLayout(false);
            this.fraOptions.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private fldFrame fldFrame1;
        private fldIdTrackerField DSDBM_53_ZONE_ID;
        private fldCheckboxField EmergencyEnabled;
        private fldComboField EmChannelType;
        private fldIdTrackerField DSDBM_53_CHANNEL_NUMBER;
        private fldCheckboxField EmTxOnHighPower;
        private fldFrame fldFrame3;
        private fldComboField EmCalloutType;
        private fldTextField EmCalloutNumber;
        private fldTextField EmCalloutRepeatInterval;
        private fldFrame fraEmergencyCycling;
        private fldTextField txtDSDBM_NETWORK_MAX_CYCLING_TIME;
        private fldCheckboxField SIBTTxCyclingEnabled_t9k;
        private fldCheckboxField EmCyclingANI;
        private fldComboField EmCyclingType;
        private fldTextField EmCyclingNumber;
        private fldTextField EmCyclingRxTime;
        private fldTextField EmCyclingTxTime;
        private fldFrame fraOptions;
        private fldCheckboxField EmCyclingAlertTone;
        private fldTextField EmCyTxBeginToneFreq;
        private fldTextField EmCyTxEndToneFreq;
        private fldTextField EmCyTxBeginToneDuration;
        private fldTextField EmCyTxEndToneDuration;
        private fldFrame fldFrame2;
        private fldComboField fldchkStealthtoggleCycling;
        private fldCheckboxField StealthFalsePowerdown;
        private fldPageNavigator fldPageNavigator1;
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage1;
        internal System.Windows.Forms.TabPage TabPage2;
        internal System.Windows.Forms.TabPage TabPage3;
    }
} //end of root namespace containing our UI
