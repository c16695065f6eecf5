namespace UI
{
    class usrctlMPTFleetParameters : XPAUserControlBase
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        public usrctlMPTFleetParameters()
        {
            InitializeComponent();
        }

        //UserControl overrides dispose to clean up the component list.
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

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMPTFleetParameters));
            this.fldPageNavigator1 = new UI.fldPageNavigator();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.fraSettings = new UI.fldFrame();
            this.TableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.DSDBM_MPT_ECR_CALL_STRING = new UI.fldTextField();
            this.DSDBM_MPT_PTT_PRESET_CALL_STRING = new UI.fldTextField();
            this.DSDBM_MPT_ECR_CALL_CLEAR = new UI.fldCheckboxField();
            this.fraFeatures = new UI.fldFrame();
            this.DSDBM_MPT_CALL_TIMER_COUNTUP = new UI.fldCheckboxField();
            this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP = new UI.fldCheckboxField();
            this.DSDBM_MPT_DYNAMIC_REGROUP = new UI.fldComboField();
            this.DSDBM_MPT_BASIC_REGROUP = new UI.fldComboField();
            this.fraEmergencyandDespatch = new UI.fldFrame();
            this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER = new UI.fldTextField();
            this.fraParameters = new UI.fldFrame();
            this.DSDBM_MPT_DATA_CALL_TIME_LIMIT = new UI.fldTextField();
            this.fraDefaultCallTimeLimit = new UI.fldFrame();
            this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT = new UI.fldTextField();
            this.DSDBM_MPT_IGNORE_TSCLIM = new UI.fldCheckboxField();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.fldFrame1 = new UI.fldFrame();
            this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS = new UI.fldCheckboxField();
            this.DSDBM_MPT_SOS_NUM_RETRIES = new UI.fldTextField();
            this.DSDBM_MPT_SOS_CALL_TIME_LIMIT = new UI.fldTextField();
            this.DSDBM_MPT_SOS_RX_TIME = new UI.fldTextField();
            this.DSDBM_MPT_SOS_TX_TIME = new UI.fldTextField();
            this.DSDBM_MPT_SOS_MUTE = new UI.fldCheckboxField();
            this.fraEmergency = new UI.fldFrame();
            this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT = new UI.fldTextField();
            this.DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000 = new UI.fldTextField();
            this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001 = new UI.fldTextField();
            this.fraEmergencyCallTimeLimit = new UI.fldFrame();
            this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT = new UI.fldTextField();
            this.fraSettings.SuspendLayout();
            this.TableLayoutPanel2.SuspendLayout();
            this.fraFeatures.SuspendLayout();
            this.fraEmergencyandDespatch.SuspendLayout();
            this.fraParameters.SuspendLayout();
            this.fraDefaultCallTimeLimit.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TableLayoutPanel1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.fraEmergency.SuspendLayout();
            this.fraEmergencyCallTimeLimit.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldPageNavigator1
            // 
            resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
            this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator1.ButtonAdd = false;
            this.fldPageNavigator1.ButtonDelete = false;
            this.fldPageNavigator1.ButtonRepeat = false;
            this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator1.GuideUIID = "DSDBM_MPT_NETWORK_LABEL";
            this.fldPageNavigator1.Name = "fldPageNavigator1";
            this.fldPageNavigator1.NavigatorStream = 1;
            this.fldPageNavigator1.PositionStorageUIID = "DSDBM_CURRENT_MPT_NETWORK_ID";
            // 
            // TabControl1
            // 
            resources.ApplyResources(this.TabControl1, "TabControl1");
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.fraSettings);
            this.TabPage1.Controls.Add(this.TableLayoutPanel1);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // fraSettings
            // 
            this.fraSettings.Controls.Add(this.TableLayoutPanel2);
            resources.ApplyResources(this.fraSettings, "fraSettings");
            this.fraSettings.Name = "fraSettings";
            this.fraSettings.TabStop = false;
            // 
            // TableLayoutPanel2
            // 
            resources.ApplyResources(this.TableLayoutPanel2, "TableLayoutPanel2");
            this.TableLayoutPanel2.Controls.Add(this.DSDBM_MPT_ECR_CALL_STRING, 0, 0);
            this.TableLayoutPanel2.Controls.Add(this.DSDBM_MPT_PTT_PRESET_CALL_STRING, 2, 0);
            this.TableLayoutPanel2.Controls.Add(this.DSDBM_MPT_ECR_CALL_CLEAR, 1, 0);
            this.TableLayoutPanel2.Name = "TableLayoutPanel2";
            // 
            // DSDBM_MPT_ECR_CALL_STRING
            // 
            this.DSDBM_MPT_ECR_CALL_STRING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_ECR_CALL_STRING, "DSDBM_MPT_ECR_CALL_STRING");
            this.DSDBM_MPT_ECR_CALL_STRING.ID = "DSDBM_MPT_ECR_CALL_STRING";
            this.DSDBM_MPT_ECR_CALL_STRING.LabelWidthFactor = 0.5;
            this.DSDBM_MPT_ECR_CALL_STRING.Name = "DSDBM_MPT_ECR_CALL_STRING";
            this.DSDBM_MPT_ECR_CALL_STRING.NavigatorStream = 1;
            this.DSDBM_MPT_ECR_CALL_STRING.ReadOnly = false;
            // 
            // DSDBM_MPT_PTT_PRESET_CALL_STRING
            // 
            this.DSDBM_MPT_PTT_PRESET_CALL_STRING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_PTT_PRESET_CALL_STRING, "DSDBM_MPT_PTT_PRESET_CALL_STRING");
            this.DSDBM_MPT_PTT_PRESET_CALL_STRING.ID = "DSDBM_MPT_PTT_PRESET_CALL_STRING";
            this.DSDBM_MPT_PTT_PRESET_CALL_STRING.LabelWidthFactor = 0.5;
            this.DSDBM_MPT_PTT_PRESET_CALL_STRING.Name = "DSDBM_MPT_PTT_PRESET_CALL_STRING";
            this.DSDBM_MPT_PTT_PRESET_CALL_STRING.NavigatorStream = 1;
            this.DSDBM_MPT_PTT_PRESET_CALL_STRING.ReadOnly = false;
            // 
            // DSDBM_MPT_ECR_CALL_CLEAR
            // 
            this.DSDBM_MPT_ECR_CALL_CLEAR.AllowDrop = true;
            this.DSDBM_MPT_ECR_CALL_CLEAR.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_ECR_CALL_CLEAR, "DSDBM_MPT_ECR_CALL_CLEAR");
            this.DSDBM_MPT_ECR_CALL_CLEAR.ID = "DSDBM_MPT_ECR_CALL_CLEAR";
            this.DSDBM_MPT_ECR_CALL_CLEAR.LabelWidthFactor = 0.75;
            this.DSDBM_MPT_ECR_CALL_CLEAR.Name = "DSDBM_MPT_ECR_CALL_CLEAR";
            this.DSDBM_MPT_ECR_CALL_CLEAR.NavigatorStream = 1;
            this.DSDBM_MPT_ECR_CALL_CLEAR.Value = 0;
            // 
            // fraFeatures
            // 
            resources.ApplyResources(this.fraFeatures, "fraFeatures");
            this.fraFeatures.Controls.Add(this.DSDBM_MPT_CALL_TIMER_COUNTUP);
            this.fraFeatures.Controls.Add(this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP);
            this.fraFeatures.Controls.Add(this.DSDBM_MPT_DYNAMIC_REGROUP);
            this.fraFeatures.Controls.Add(this.DSDBM_MPT_BASIC_REGROUP);
            this.fraFeatures.Name = "fraFeatures";
            this.fraFeatures.TabStop = false;
            // 
            // DSDBM_MPT_CALL_TIMER_COUNTUP
            // 
            this.DSDBM_MPT_CALL_TIMER_COUNTUP.AllowDrop = true;
            this.DSDBM_MPT_CALL_TIMER_COUNTUP.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_CALL_TIMER_COUNTUP, "DSDBM_MPT_CALL_TIMER_COUNTUP");
            this.DSDBM_MPT_CALL_TIMER_COUNTUP.ID = "DSDBM_MPT_CALL_TIMER_COUNTUP";
            this.DSDBM_MPT_CALL_TIMER_COUNTUP.LabelWidthFactor = 0.68D;
            this.DSDBM_MPT_CALL_TIMER_COUNTUP.Name = "DSDBM_MPT_CALL_TIMER_COUNTUP";
            this.DSDBM_MPT_CALL_TIMER_COUNTUP.NavigatorStream = 1;
            this.DSDBM_MPT_CALL_TIMER_COUNTUP.Value = 0;
            // 
            // DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP
            // 
            this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP.AllowDrop = true;
            this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP, "DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP");
            this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP.ID = "DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP";
            this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP.LabelWidthFactor = 0.68D;
            this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP.Name = "DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP";
            this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP.NavigatorStream = 1;
            this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP.Value = 0;
            // 
            // DSDBM_MPT_DYNAMIC_REGROUP
            // 
            this.DSDBM_MPT_DYNAMIC_REGROUP.AllowDrop = true;
            this.DSDBM_MPT_DYNAMIC_REGROUP.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DYNAMIC_REGROUP, "DSDBM_MPT_DYNAMIC_REGROUP");
            this.DSDBM_MPT_DYNAMIC_REGROUP.ID = "DSDBM_MPT_DYNAMIC_REGROUP";
            this.DSDBM_MPT_DYNAMIC_REGROUP.LabelWidthFactor = 0.68D;
            this.DSDBM_MPT_DYNAMIC_REGROUP.Name = "DSDBM_MPT_DYNAMIC_REGROUP";
            this.DSDBM_MPT_DYNAMIC_REGROUP.NavigatorStream = 1;
            // 
            // DSDBM_MPT_BASIC_REGROUP
            // 
            this.DSDBM_MPT_BASIC_REGROUP.AllowDrop = true;
            this.DSDBM_MPT_BASIC_REGROUP.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_BASIC_REGROUP, "DSDBM_MPT_BASIC_REGROUP");
            this.DSDBM_MPT_BASIC_REGROUP.ID = "DSDBM_MPT_BASIC_REGROUP";
            this.DSDBM_MPT_BASIC_REGROUP.LabelWidthFactor = 0.68D;
            this.DSDBM_MPT_BASIC_REGROUP.Name = "DSDBM_MPT_BASIC_REGROUP";
            this.DSDBM_MPT_BASIC_REGROUP.NavigatorStream = 1;
            // 
            // fraEmergencyandDespatch
            // 
            resources.ApplyResources(this.fraEmergencyandDespatch, "fraEmergencyandDespatch");
            this.fraEmergencyandDespatch.Controls.Add(this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER);
            this.fraEmergencyandDespatch.Name = "fraEmergencyandDespatch";
            this.fraEmergencyandDespatch.TabStop = false;
            // 
            // DSDBM_MPT_PRIME_DESPATCHER_NUMBER
            // 
            this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER, "DSDBM_MPT_PRIME_DESPATCHER_NUMBER");
            this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER.ID = "DSDBM_MPT_PRIME_DESPATCHER_NUMBER";
            this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER.LabelWidthFactor = 0.68D;
            this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER.Name = "DSDBM_MPT_PRIME_DESPATCHER_NUMBER";
            this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER.NavigatorStream = 1;
            this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER.ReadOnly = false;
            // 
            // fraParameters
            // 
            resources.ApplyResources(this.fraParameters, "fraParameters");
            this.fraParameters.Controls.Add(this.DSDBM_MPT_DATA_CALL_TIME_LIMIT);
            this.fraParameters.Name = "fraParameters";
            this.fraParameters.TabStop = false;
            // 
            // DSDBM_MPT_DATA_CALL_TIME_LIMIT
            // 
            this.DSDBM_MPT_DATA_CALL_TIME_LIMIT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DATA_CALL_TIME_LIMIT, "DSDBM_MPT_DATA_CALL_TIME_LIMIT");
            this.DSDBM_MPT_DATA_CALL_TIME_LIMIT.ID = "DSDBM_MPT_DATA_CALL_TIME_LIMIT";
            this.DSDBM_MPT_DATA_CALL_TIME_LIMIT.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_DATA_CALL_TIME_LIMIT.Name = "DSDBM_MPT_DATA_CALL_TIME_LIMIT";
            this.DSDBM_MPT_DATA_CALL_TIME_LIMIT.NavigatorStream = 1;
            this.DSDBM_MPT_DATA_CALL_TIME_LIMIT.ReadOnly = false;
            // 
            // fraDefaultCallTimeLimit
            // 
            resources.ApplyResources(this.fraDefaultCallTimeLimit, "fraDefaultCallTimeLimit");
            this.fraDefaultCallTimeLimit.Controls.Add(this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT);
            this.fraDefaultCallTimeLimit.Controls.Add(this.DSDBM_MPT_IGNORE_TSCLIM);
            this.fraDefaultCallTimeLimit.Name = "fraDefaultCallTimeLimit";
            this.fraDefaultCallTimeLimit.TabStop = false;
            // 
            // DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT
            // 
            this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT, "DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT");
            this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT.ID = "DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT";
            this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT.Name = "DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT";
            this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT.NavigatorStream = 1;
            this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT.ReadOnly = false;
            // 
            // DSDBM_MPT_IGNORE_TSCLIM
            // 
            this.DSDBM_MPT_IGNORE_TSCLIM.AllowDrop = true;
            this.DSDBM_MPT_IGNORE_TSCLIM.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_IGNORE_TSCLIM, "DSDBM_MPT_IGNORE_TSCLIM");
            this.DSDBM_MPT_IGNORE_TSCLIM.ID = "DSDBM_MPT_IGNORE_TSCLIM";
            this.DSDBM_MPT_IGNORE_TSCLIM.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_IGNORE_TSCLIM.Name = "DSDBM_MPT_IGNORE_TSCLIM";
            this.DSDBM_MPT_IGNORE_TSCLIM.NavigatorStream = 1;
            this.DSDBM_MPT_IGNORE_TSCLIM.Value = 0;
            // 
            // TableLayoutPanel1
            // 
            resources.ApplyResources(this.TableLayoutPanel1, "TableLayoutPanel1");
            this.TableLayoutPanel1.Controls.Add(this.fraDefaultCallTimeLimit, 1, 1);
            this.TableLayoutPanel1.Controls.Add(this.fraParameters, 1, 0);
            this.TableLayoutPanel1.Controls.Add(this.fraFeatures, 0, 1);
            this.TableLayoutPanel1.Controls.Add(this.fraEmergencyandDespatch, 0, 0);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.fldFrame1);
            this.TabPage2.Controls.Add(this.fraEmergency);
            this.TabPage2.Controls.Add(this.fraEmergencyCallTimeLimit);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // fldFrame1
            // 
            this.fldFrame1.Controls.Add(this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS);
            this.fldFrame1.Controls.Add(this.DSDBM_MPT_SOS_NUM_RETRIES);
            this.fldFrame1.Controls.Add(this.DSDBM_MPT_SOS_CALL_TIME_LIMIT);
            this.fldFrame1.Controls.Add(this.DSDBM_MPT_SOS_RX_TIME);
            this.fldFrame1.Controls.Add(this.DSDBM_MPT_SOS_TX_TIME);
            this.fldFrame1.Controls.Add(this.DSDBM_MPT_SOS_MUTE);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS
            // 
            this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS.AllowDrop = true;
            this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS, "DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS");
            this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS.ID = "DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS";
            this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS.Name = "DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS";
            this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS.NavigatorStream = 1;
            this.DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS.Value = 0;
            // 
            // DSDBM_MPT_SOS_NUM_RETRIES
            // 
            this.DSDBM_MPT_SOS_NUM_RETRIES.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_SOS_NUM_RETRIES, "DSDBM_MPT_SOS_NUM_RETRIES");
            this.DSDBM_MPT_SOS_NUM_RETRIES.ID = "DSDBM_MPT_SOS_NUM_RETRIES";
            this.DSDBM_MPT_SOS_NUM_RETRIES.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_SOS_NUM_RETRIES.Name = "DSDBM_MPT_SOS_NUM_RETRIES";
            this.DSDBM_MPT_SOS_NUM_RETRIES.NavigatorStream = 1;
            this.DSDBM_MPT_SOS_NUM_RETRIES.ReadOnly = false;
            // 
            // DSDBM_MPT_SOS_CALL_TIME_LIMIT
            // 
            this.DSDBM_MPT_SOS_CALL_TIME_LIMIT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_SOS_CALL_TIME_LIMIT, "DSDBM_MPT_SOS_CALL_TIME_LIMIT");
            this.DSDBM_MPT_SOS_CALL_TIME_LIMIT.ID = "DSDBM_MPT_SOS_CALL_TIME_LIMIT";
            this.DSDBM_MPT_SOS_CALL_TIME_LIMIT.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_SOS_CALL_TIME_LIMIT.Name = "DSDBM_MPT_SOS_CALL_TIME_LIMIT";
            this.DSDBM_MPT_SOS_CALL_TIME_LIMIT.NavigatorStream = 1;
            this.DSDBM_MPT_SOS_CALL_TIME_LIMIT.ReadOnly = false;
            // 
            // DSDBM_MPT_SOS_RX_TIME
            // 
            this.DSDBM_MPT_SOS_RX_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_SOS_RX_TIME, "DSDBM_MPT_SOS_RX_TIME");
            this.DSDBM_MPT_SOS_RX_TIME.ID = "DSDBM_MPT_SOS_RX_TIME";
            this.DSDBM_MPT_SOS_RX_TIME.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_SOS_RX_TIME.Name = "DSDBM_MPT_SOS_RX_TIME";
            this.DSDBM_MPT_SOS_RX_TIME.NavigatorStream = 1;
            this.DSDBM_MPT_SOS_RX_TIME.ReadOnly = false;
            // 
            // DSDBM_MPT_SOS_TX_TIME
            // 
            this.DSDBM_MPT_SOS_TX_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_SOS_TX_TIME, "DSDBM_MPT_SOS_TX_TIME");
            this.DSDBM_MPT_SOS_TX_TIME.ID = "DSDBM_MPT_SOS_TX_TIME";
            this.DSDBM_MPT_SOS_TX_TIME.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_SOS_TX_TIME.Name = "DSDBM_MPT_SOS_TX_TIME";
            this.DSDBM_MPT_SOS_TX_TIME.NavigatorStream = 1;
            this.DSDBM_MPT_SOS_TX_TIME.ReadOnly = false;
            // 
            // DSDBM_MPT_SOS_MUTE
            // 
            this.DSDBM_MPT_SOS_MUTE.AllowDrop = true;
            this.DSDBM_MPT_SOS_MUTE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_SOS_MUTE, "DSDBM_MPT_SOS_MUTE");
            this.DSDBM_MPT_SOS_MUTE.ID = "DSDBM_MPT_SOS_MUTE";
            this.DSDBM_MPT_SOS_MUTE.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_SOS_MUTE.Name = "DSDBM_MPT_SOS_MUTE";
            this.DSDBM_MPT_SOS_MUTE.NavigatorStream = 1;
            this.DSDBM_MPT_SOS_MUTE.Value = 0;
            // 
            // fraEmergency
            // 
            this.fraEmergency.Controls.Add(this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT);
            this.fraEmergency.Controls.Add(this.DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000);
            this.fraEmergency.Controls.Add(this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001);
            resources.ApplyResources(this.fraEmergency, "fraEmergency");
            this.fraEmergency.Name = "fraEmergency";
            this.fraEmergency.TabStop = false;
            // 
            // DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT
            // 
            this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT, "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT");
            this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT.ID = "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT";
            this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT.Name = "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT";
            this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT.NavigatorStream = 1;
            this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT.ReadOnly = false;
            // 
            // DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000
            // 
            this.DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000, "DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000");
            this.DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000.ID = "DSDBM_MPT_PRIME_EMERGENCY_PREFIX";
            this.DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000.Name = "DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000";
            this.DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000.NavigatorStream = 1;
            this.DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000.ReadOnly = false;
            // 
            // DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001
            // 
            this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001, "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001");
            this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001.ID = "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM";
            this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001.Name = "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001";
            this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001.NavigatorStream = 1;
            this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001.ReadOnly = false;
            // 
            // fraEmergencyCallTimeLimit
            // 
            this.fraEmergencyCallTimeLimit.Controls.Add(this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT);
            resources.ApplyResources(this.fraEmergencyCallTimeLimit, "fraEmergencyCallTimeLimit");
            this.fraEmergencyCallTimeLimit.Name = "fraEmergencyCallTimeLimit";
            this.fraEmergencyCallTimeLimit.TabStop = false;
            // 
            // DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT
            // 
            this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT, "DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT");
            this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT.ID = "DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT";
            this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT.Name = "DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT";
            this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT.NavigatorStream = 1;
            this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT.ReadOnly = false;
            // 
            // usrctlMPTFleetParameters
            // 
            this.Controls.Add(this.fldPageNavigator1);
            this.Controls.Add(this.TabControl1);
            this.Name = "usrctlMPTFleetParameters";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl1, 0);
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.fraSettings.ResumeLayout(false);
            this.TableLayoutPanel2.ResumeLayout(false);
            this.fraFeatures.ResumeLayout(false);
            this.fraEmergencyandDespatch.ResumeLayout(false);
            this.fraParameters.ResumeLayout(false);
            this.fraDefaultCallTimeLimit.ResumeLayout(false);
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.fraEmergency.ResumeLayout(false);
            this.fraEmergencyCallTimeLimit.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage1;
        private fldPageNavigator fldPageNavigator1;
        private fldFrame fraSettings;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel2;
        private fldTextField DSDBM_MPT_PTT_PRESET_CALL_STRING;
        private fldCheckboxField DSDBM_MPT_ECR_CALL_CLEAR;
        private fldTextField DSDBM_MPT_ECR_CALL_STRING;
        private fldFrame fraFeatures;
        private fldCheckboxField DSDBM_MPT_CALL_TIMER_COUNTUP;
        private fldCheckboxField DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP;
        private fldComboField DSDBM_MPT_DYNAMIC_REGROUP;
        private fldComboField DSDBM_MPT_BASIC_REGROUP;
        private fldFrame fraEmergencyandDespatch;
        private fldTextField DSDBM_MPT_PRIME_DESPATCHER_NUMBER;
        private fldFrame fraParameters;
        private fldTextField DSDBM_MPT_DATA_CALL_TIME_LIMIT;
        private fldFrame fraDefaultCallTimeLimit;
        private fldTextField DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT;
        private fldCheckboxField DSDBM_MPT_IGNORE_TSCLIM;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        internal System.Windows.Forms.TabPage TabPage2;
        private fldFrame fldFrame1;
        private fldCheckboxField DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS;
        private fldTextField DSDBM_MPT_SOS_NUM_RETRIES;
        private fldTextField DSDBM_MPT_SOS_CALL_TIME_LIMIT;
        private fldTextField DSDBM_MPT_SOS_RX_TIME;
        private fldTextField DSDBM_MPT_SOS_TX_TIME;
        private fldCheckboxField DSDBM_MPT_SOS_MUTE;
        private fldFrame fraEmergency;
        private fldTextField DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT;
        private fldTextField DSDBM_MPT_PRIME_EMERGENCY_PREFIX_000;
        private fldTextField DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM_001;
        private fldFrame fraEmergencyCallTimeLimit;
        private fldTextField DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT;
    }
}
