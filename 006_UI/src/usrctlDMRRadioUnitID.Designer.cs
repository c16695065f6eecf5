namespace UI {
    using Types;
	
	internal class usrctlDMRRadioUnitID : XPAUserControlBase {
		private System.ComponentModel.IContainer components;

		private fldFrame fldFrame1;
		private fldGridField fldGridField1;
		private fldPageNavigator fldPageNavigator1;
		private fldFrame Frame4;
		private fldTextField DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI;
		private fldTextField DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI;
		private fldTextField DSDBM_MPT_GROUP_CALL_MIN_UI;
		private fldTextField DSDBM_MPT_GROUP_CALL_MAX_UI;
		private fldFrame Frame1;
		private fldTextField txtANNPrefix;
		private fldTextField DSDBM_MPT_RADIO_UNIT_ID_UI;
		private fldTextField txtANNLead;
		private fldTextField txtANNFleet;
		private fldTextField txtANNuid;
		internal System.Windows.Forms.TabControl TabControl1;
		internal System.Windows.Forms.TabPage TabPage1;
		private fldCheckboxField FldCheckboxField1;
		internal System.Windows.Forms.TabPage TabPage2;
		private fldCheckboxField DSDBM_MPT_HOMEZONE_TYPE_USER_SELECTABLE;
		private fldCheckboxField DSDBM_MPT_SUBSCRIBE_NEW_ENTRIES;
		private fldCheckboxField DSDBM_MPT_USER_GROUP_EDIT;
		internal System.Windows.Forms.GroupBox SubscriptionOptions;
		private fldGridField FldGridField2;
		internal System.Windows.Forms.TabPage TabPage3;
		private fldGridField grdGroupMembership;
		internal System.Windows.Forms.GroupBox Home;
		internal fldIdTrackerFieldLegacy DSDBM_DMR_HOME_WORKGROUP_NAME;
		internal fldIdTrackerFieldLegacy DSDBM_DMR_HOME_ZONE_NAME;
		internal System.Windows.Forms.GroupBox Startup;
		internal fldIdTrackerFieldLegacy DSDBM_DMR_STARTUP_WORKGROUP_NAME;
		internal fldIdTrackerFieldLegacy DSDBM_DMR_STARTUP_ZONE_NAME;
		private fldCheckboxField DSDBM_MPT_USER_GROUP_OVERRIDE;
		internal fldComboField DSDBM_DMR_HOME_GROUP_SUBSCRIBED;
		internal fldComboField DSDBM_DMR_STARTUP_GROUP_SUBSCRIBED;
		private fldCheckboxField DSDBM_MPT_HOMEGROUP_TOGGLE_LEAVES_CURRENT_GROUP_SUBSCRIBED;
		private fldTextField DSDBM_MPT_ALIAS;
		internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel2;
		internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
		private fldCheckboxField DSDBM_MPT_USE_SPECIFIC_ZONE_FOR_NEW_ENTRIES;
		private fldCheckboxField DSDBM_MPT_ALLOW_INDIVIDUAL_CALL_OVERRIDE;
		private fldCheckboxField DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE;
		private fldCheckboxField DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE;
	    internal fldComboField DSDBM_TRUNKED_STARTUP_GROUP_USE_CASE;
		private System.Windows.Forms.GroupBox _autoMode;
		private fldIdTrackerField DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME;
		private fldCheckboxField DSDBM_DMR_HOME_GROUP_ALLOW_AFFILIATION;
        private fldComboField DSDBM_DMR_ALIAS_FORMAT;
	    private System.Windows.Forms.GroupBox _currentGroupBox;

        public usrctlDMRRadioUnitID() {
			InitializeComponent();
			// Add any initialization after the InitializeComponent() call
		}

		//UserControl overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if ((disposing && components != null))
					components.Dispose();
				
				
			} finally {
				base.Dispose(disposing);
			}
		}
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI.usrctlDMRRadioUnitID));
		    this.fldFrame1 = new UI.fldFrame();
		    this.fldGridField1 = new UI.fldGridField();
		    this.fldPageNavigator1 = new UI.fldPageNavigator();
		    this.Frame4 = new UI.fldFrame();
		    this.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI = new UI.fldTextField();
		    this.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI = new UI.fldTextField();
		    this.DSDBM_MPT_GROUP_CALL_MIN_UI = new UI.fldTextField();
		    this.DSDBM_MPT_GROUP_CALL_MAX_UI = new UI.fldTextField();
		    this.TabControl1 = new System.Windows.Forms.TabControl();
		    this.TabPage1 = new System.Windows.Forms.TabPage();
		    this.TableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
		    this.SubscriptionOptions = new System.Windows.Forms.GroupBox();
		    this.DSDBM_MPT_ALLOW_INDIVIDUAL_CALL_OVERRIDE = new UI.fldCheckboxField();
		    this.DSDBM_MPT_USE_SPECIFIC_ZONE_FOR_NEW_ENTRIES = new UI.fldCheckboxField();
		    this.DSDBM_MPT_HOMEGROUP_TOGGLE_LEAVES_CURRENT_GROUP_SUBSCRIBED = new UI.fldCheckboxField();
		    this.DSDBM_MPT_USER_GROUP_OVERRIDE = new UI.fldCheckboxField();
		    this.FldCheckboxField1 = new UI.fldCheckboxField();
		    this.DSDBM_MPT_HOMEZONE_TYPE_USER_SELECTABLE = new UI.fldCheckboxField();
		    this.DSDBM_MPT_SUBSCRIBE_NEW_ENTRIES = new UI.fldCheckboxField();
		    this.DSDBM_MPT_USER_GROUP_EDIT = new UI.fldCheckboxField();
		    this.Frame1 = new UI.fldFrame();
		    this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
		    this.DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE = new UI.fldCheckboxField();
		    this.DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE = new UI.fldCheckboxField();
		    this.txtANNuid = new UI.fldTextField();
		    this.txtANNFleet = new UI.fldTextField();
		    this.txtANNPrefix = new UI.fldTextField();
		    this.DSDBM_MPT_ALIAS = new UI.fldTextField();
		    this.txtANNLead = new UI.fldTextField();
		    this.DSDBM_MPT_RADIO_UNIT_ID_UI = new UI.fldTextField();
		    this.DSDBM_DMR_ALIAS_FORMAT = new UI.fldComboField();
		    this.TabPage2 = new System.Windows.Forms.TabPage();
		    this._currentGroupBox = new System.Windows.Forms.GroupBox();
		    this.DSDBM_DMR_STARTUP_GROUP_SUBSCRIBED = new UI.fldComboField();
		    this._autoMode = new System.Windows.Forms.GroupBox();
		    this.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME = new UI.fldIdTrackerField();
		    this.Home = new System.Windows.Forms.GroupBox();
		    this.DSDBM_DMR_HOME_GROUP_ALLOW_AFFILIATION = new UI.fldCheckboxField();
		    this.DSDBM_DMR_HOME_GROUP_SUBSCRIBED = new UI.fldComboField();
		    this.DSDBM_DMR_HOME_WORKGROUP_NAME = new UI.fldIdTrackerFieldLegacy();
		    this.DSDBM_DMR_HOME_ZONE_NAME = new UI.fldIdTrackerFieldLegacy();
		    this.Startup = new System.Windows.Forms.GroupBox();
		    this.DSDBM_TRUNKED_STARTUP_GROUP_USE_CASE = new UI.fldComboField();
		    this.DSDBM_DMR_STARTUP_WORKGROUP_NAME = new UI.fldIdTrackerFieldLegacy();
		    this.DSDBM_DMR_STARTUP_ZONE_NAME = new UI.fldIdTrackerFieldLegacy();
		    this.FldGridField2 = new UI.fldGridField();
		    this.TabPage3 = new System.Windows.Forms.TabPage();
		    this.grdGroupMembership = new UI.fldGridField();
		    this.fldFrame1.SuspendLayout();
		    this.Frame4.SuspendLayout();
		    this.TabControl1.SuspendLayout();
		    this.TabPage1.SuspendLayout();
		    this.TableLayoutPanel2.SuspendLayout();
		    this.SubscriptionOptions.SuspendLayout();
		    this.Frame1.SuspendLayout();
		    this.TableLayoutPanel1.SuspendLayout();
		    this.TabPage2.SuspendLayout();
		    this._currentGroupBox.SuspendLayout();
		    this._autoMode.SuspendLayout();
		    this.Home.SuspendLayout();
		    this.Startup.SuspendLayout();
		    this.TabPage3.SuspendLayout();
		    this.SuspendLayout();
		    // 
		    // fldFrame1
		    // 
		    resources.ApplyResources(this.fldFrame1, "fldFrame1");
		    this.fldFrame1.Controls.Add(this.fldGridField1);
		    this.fldFrame1.Name = "fldFrame1";
		    this.TableLayoutPanel2.SetRowSpan(this.fldFrame1, 2);
		    this.fldFrame1.TabStop = false;
		    // 
		    // fldGridField1
		    // 
		    this.fldGridField1.AllowUserToDeleteRows = false;
		    this.fldGridField1.BackColor = System.Drawing.SystemColors.Control;
		    this.fldGridField1.ButtonAdd = false;
		    this.fldGridField1.ButtonDelete = false;
		    this.fldGridField1.ButtonRepeat = false;
		    resources.ApplyResources(this.fldGridField1, "fldGridField1");
		    this.fldGridField1.Fields = "|DSDBM_MPT_GROUP_SCAN_VALUE|500   |Text|-1|0\r\n|DSDBM_SCAN_GROUP_LABEL|0  |Text" +
		        "|0|0";
		    this.fldGridField1.ID = "ScanGroupLabel";
		    this.fldGridField1.Name = "fldGridField1";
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
		    this.fldPageNavigator1.NavigatorStream = ((byte)(1));
		    this.fldPageNavigator1.PositionStorageUIID = "DSDBM_CURRENT_MPT_NETWORK_ID";
		    // 
		    // Frame4
		    // 
		    this.Frame4.Controls.Add(this.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI);
		    this.Frame4.Controls.Add(this.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI);
		    this.Frame4.Controls.Add(this.DSDBM_MPT_GROUP_CALL_MIN_UI);
		    this.Frame4.Controls.Add(this.DSDBM_MPT_GROUP_CALL_MAX_UI);
		    resources.ApplyResources(this.Frame4, "Frame4");
		    this.Frame4.Name = "Frame4";
		    this.Frame4.TabStop = false;
		    // 
		    // DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI
		    // 
		    this.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI, "DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI");
		    this.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI.ID = "DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI";
		    this.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI.LabelWidthFactor = 0.62D;
		    this.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI.Name = "DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI";
		    this.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI.NavigatorStream = ((byte)(1));
		    this.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI.ReadOnly = false;
		    // 
		    // DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI
		    // 
		    this.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI, "DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI");
		    this.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI.ID = "DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI";
		    this.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI.LabelWidthFactor = 0.62D;
		    this.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI.Name = "DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI";
		    this.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI.NavigatorStream = ((byte)(1));
		    this.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI.ReadOnly = false;
		    // 
		    // DSDBM_MPT_GROUP_CALL_MIN_UI
		    // 
		    this.DSDBM_MPT_GROUP_CALL_MIN_UI.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.DSDBM_MPT_GROUP_CALL_MIN_UI, "DSDBM_MPT_GROUP_CALL_MIN_UI");
		    this.DSDBM_MPT_GROUP_CALL_MIN_UI.ID = "DSDBM_MPT_GROUP_CALL_MIN_UI";
		    this.DSDBM_MPT_GROUP_CALL_MIN_UI.LabelWidthFactor = 0.62D;
		    this.DSDBM_MPT_GROUP_CALL_MIN_UI.Name = "DSDBM_MPT_GROUP_CALL_MIN_UI";
		    this.DSDBM_MPT_GROUP_CALL_MIN_UI.NavigatorStream = ((byte)(1));
		    this.DSDBM_MPT_GROUP_CALL_MIN_UI.ReadOnly = false;
		    // 
		    // DSDBM_MPT_GROUP_CALL_MAX_UI
		    // 
		    this.DSDBM_MPT_GROUP_CALL_MAX_UI.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.DSDBM_MPT_GROUP_CALL_MAX_UI, "DSDBM_MPT_GROUP_CALL_MAX_UI");
		    this.DSDBM_MPT_GROUP_CALL_MAX_UI.ID = "DSDBM_MPT_GROUP_CALL_MAX_UI";
		    this.DSDBM_MPT_GROUP_CALL_MAX_UI.LabelWidthFactor = 0.62D;
		    this.DSDBM_MPT_GROUP_CALL_MAX_UI.Name = "DSDBM_MPT_GROUP_CALL_MAX_UI";
		    this.DSDBM_MPT_GROUP_CALL_MAX_UI.NavigatorStream = ((byte)(1));
		    this.DSDBM_MPT_GROUP_CALL_MAX_UI.ReadOnly = false;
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
		    this.TabPage1.Controls.Add(this.TableLayoutPanel2);
		    resources.ApplyResources(this.TabPage1, "TabPage1");
		    this.TabPage1.Name = "TabPage1";
		    // 
		    // TableLayoutPanel2
		    // 
		    resources.ApplyResources(this.TableLayoutPanel2, "TableLayoutPanel2");
		    this.TableLayoutPanel2.Controls.Add(this.Frame4, 0, 1);
		    this.TableLayoutPanel2.Controls.Add(this.fldFrame1, 2, 0);
		    this.TableLayoutPanel2.Controls.Add(this.SubscriptionOptions, 1, 1);
		    this.TableLayoutPanel2.Controls.Add(this.Frame1, 0, 0);
		    this.TableLayoutPanel2.Name = "TableLayoutPanel2";
		    // 
		    // SubscriptionOptions
		    // 
		    this.SubscriptionOptions.Controls.Add(this.DSDBM_MPT_ALLOW_INDIVIDUAL_CALL_OVERRIDE);
		    this.SubscriptionOptions.Controls.Add(this.DSDBM_MPT_USE_SPECIFIC_ZONE_FOR_NEW_ENTRIES);
		    this.SubscriptionOptions.Controls.Add(this.DSDBM_MPT_HOMEGROUP_TOGGLE_LEAVES_CURRENT_GROUP_SUBSCRIBED);
		    this.SubscriptionOptions.Controls.Add(this.DSDBM_MPT_USER_GROUP_OVERRIDE);
		    this.SubscriptionOptions.Controls.Add(this.FldCheckboxField1);
		    this.SubscriptionOptions.Controls.Add(this.DSDBM_MPT_HOMEZONE_TYPE_USER_SELECTABLE);
		    this.SubscriptionOptions.Controls.Add(this.DSDBM_MPT_SUBSCRIBE_NEW_ENTRIES);
		    this.SubscriptionOptions.Controls.Add(this.DSDBM_MPT_USER_GROUP_EDIT);
		    resources.ApplyResources(this.SubscriptionOptions, "SubscriptionOptions");
		    this.SubscriptionOptions.Name = "SubscriptionOptions";
		    this.SubscriptionOptions.TabStop = false;
		    // 
		    // DSDBM_MPT_ALLOW_INDIVIDUAL_CALL_OVERRIDE
		    // 
		    this.DSDBM_MPT_ALLOW_INDIVIDUAL_CALL_OVERRIDE.AllowDrop = true;
		    this.DSDBM_MPT_ALLOW_INDIVIDUAL_CALL_OVERRIDE.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.DSDBM_MPT_ALLOW_INDIVIDUAL_CALL_OVERRIDE, "DSDBM_MPT_ALLOW_INDIVIDUAL_CALL_OVERRIDE");
		    this.DSDBM_MPT_ALLOW_INDIVIDUAL_CALL_OVERRIDE.ID = "DSDBM_MPT_ALLOW_INDIVIDUAL_CALL_OVERRIDE";
		    this.DSDBM_MPT_ALLOW_INDIVIDUAL_CALL_OVERRIDE.LabelWidthFactor = 0.9D;
		    this.DSDBM_MPT_ALLOW_INDIVIDUAL_CALL_OVERRIDE.Name = "DSDBM_MPT_ALLOW_INDIVIDUAL_CALL_OVERRIDE";
		    this.DSDBM_MPT_ALLOW_INDIVIDUAL_CALL_OVERRIDE.NavigatorStream = ((byte)(1));
		    this.DSDBM_MPT_ALLOW_INDIVIDUAL_CALL_OVERRIDE.Value = ((short)(0));
		    // 
		    // DSDBM_MPT_USE_SPECIFIC_ZONE_FOR_NEW_ENTRIES
		    // 
		    this.DSDBM_MPT_USE_SPECIFIC_ZONE_FOR_NEW_ENTRIES.AllowDrop = true;
		    this.DSDBM_MPT_USE_SPECIFIC_ZONE_FOR_NEW_ENTRIES.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.DSDBM_MPT_USE_SPECIFIC_ZONE_FOR_NEW_ENTRIES, "DSDBM_MPT_USE_SPECIFIC_ZONE_FOR_NEW_ENTRIES");
		    this.DSDBM_MPT_USE_SPECIFIC_ZONE_FOR_NEW_ENTRIES.ID = "DSDBM_MPT_USE_SPECIFIC_ZONE_FOR_NEW_ENTRIES";
		    this.DSDBM_MPT_USE_SPECIFIC_ZONE_FOR_NEW_ENTRIES.LabelWidthFactor = 0.9D;
		    this.DSDBM_MPT_USE_SPECIFIC_ZONE_FOR_NEW_ENTRIES.Name = "DSDBM_MPT_USE_SPECIFIC_ZONE_FOR_NEW_ENTRIES";
		    this.DSDBM_MPT_USE_SPECIFIC_ZONE_FOR_NEW_ENTRIES.NavigatorStream = ((byte)(1));
		    this.DSDBM_MPT_USE_SPECIFIC_ZONE_FOR_NEW_ENTRIES.Value = ((short)(0));
		    // 
		    // DSDBM_MPT_HOMEGROUP_TOGGLE_LEAVES_CURRENT_GROUP_SUBSCRIBED
		    // 
		    this.DSDBM_MPT_HOMEGROUP_TOGGLE_LEAVES_CURRENT_GROUP_SUBSCRIBED.AllowDrop = true;
		    this.DSDBM_MPT_HOMEGROUP_TOGGLE_LEAVES_CURRENT_GROUP_SUBSCRIBED.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.DSDBM_MPT_HOMEGROUP_TOGGLE_LEAVES_CURRENT_GROUP_SUBSCRIBED, "DSDBM_MPT_HOMEGROUP_TOGGLE_LEAVES_CURRENT_GROUP_SUBSCRIBED");
		    this.DSDBM_MPT_HOMEGROUP_TOGGLE_LEAVES_CURRENT_GROUP_SUBSCRIBED.ID = "DSDBM_MPT_HOMEGROUP_TOGGLE_LEAVES_CURRENT_GROUP_SUBSCRIBED";
		    this.DSDBM_MPT_HOMEGROUP_TOGGLE_LEAVES_CURRENT_GROUP_SUBSCRIBED.LabelWidthFactor = 0.9D;
		    this.DSDBM_MPT_HOMEGROUP_TOGGLE_LEAVES_CURRENT_GROUP_SUBSCRIBED.Name = "DSDBM_MPT_HOMEGROUP_TOGGLE_LEAVES_CURRENT_GROUP_SUBSCRIBED";
		    this.DSDBM_MPT_HOMEGROUP_TOGGLE_LEAVES_CURRENT_GROUP_SUBSCRIBED.NavigatorStream = ((byte)(1));
		    this.DSDBM_MPT_HOMEGROUP_TOGGLE_LEAVES_CURRENT_GROUP_SUBSCRIBED.Value = ((short)(0));
		    // 
		    // DSDBM_MPT_USER_GROUP_OVERRIDE
		    // 
		    this.DSDBM_MPT_USER_GROUP_OVERRIDE.AllowDrop = true;
		    this.DSDBM_MPT_USER_GROUP_OVERRIDE.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.DSDBM_MPT_USER_GROUP_OVERRIDE, "DSDBM_MPT_USER_GROUP_OVERRIDE");
		    this.DSDBM_MPT_USER_GROUP_OVERRIDE.ID = "DSDBM_MPT_USER_GROUP_OVERRIDE";
		    this.DSDBM_MPT_USER_GROUP_OVERRIDE.LabelWidthFactor = 0.9D;
		    this.DSDBM_MPT_USER_GROUP_OVERRIDE.Name = "DSDBM_MPT_USER_GROUP_OVERRIDE";
		    this.DSDBM_MPT_USER_GROUP_OVERRIDE.NavigatorStream = ((byte)(1));
		    this.DSDBM_MPT_USER_GROUP_OVERRIDE.Value = ((short)(0));
		    // 
		    // FldCheckboxField1
		    // 
		    this.FldCheckboxField1.AllowDrop = true;
		    this.FldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.FldCheckboxField1, "FldCheckboxField1");
		    this.FldCheckboxField1.ID = "DSDBM_MPT_USER_GROUP_SELECT";
		    this.FldCheckboxField1.LabelWidthFactor = 0.9D;
		    this.FldCheckboxField1.Name = "FldCheckboxField1";
		    this.FldCheckboxField1.NavigatorStream = ((byte)(1));
		    this.FldCheckboxField1.Value = ((short)(0));
		    // 
		    // DSDBM_MPT_HOMEZONE_TYPE_USER_SELECTABLE
		    // 
		    this.DSDBM_MPT_HOMEZONE_TYPE_USER_SELECTABLE.AllowDrop = true;
		    this.DSDBM_MPT_HOMEZONE_TYPE_USER_SELECTABLE.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.DSDBM_MPT_HOMEZONE_TYPE_USER_SELECTABLE, "DSDBM_MPT_HOMEZONE_TYPE_USER_SELECTABLE");
		    this.DSDBM_MPT_HOMEZONE_TYPE_USER_SELECTABLE.ID = "DSDBM_MPT_HOMEZONE_TYPE_USER_SELECTABLE";
		    this.DSDBM_MPT_HOMEZONE_TYPE_USER_SELECTABLE.LabelWidthFactor = 0.9D;
		    this.DSDBM_MPT_HOMEZONE_TYPE_USER_SELECTABLE.Name = "DSDBM_MPT_HOMEZONE_TYPE_USER_SELECTABLE";
		    this.DSDBM_MPT_HOMEZONE_TYPE_USER_SELECTABLE.NavigatorStream = ((byte)(1));
		    this.DSDBM_MPT_HOMEZONE_TYPE_USER_SELECTABLE.Value = ((short)(0));
		    // 
		    // DSDBM_MPT_SUBSCRIBE_NEW_ENTRIES
		    // 
		    this.DSDBM_MPT_SUBSCRIBE_NEW_ENTRIES.AllowDrop = true;
		    this.DSDBM_MPT_SUBSCRIBE_NEW_ENTRIES.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.DSDBM_MPT_SUBSCRIBE_NEW_ENTRIES, "DSDBM_MPT_SUBSCRIBE_NEW_ENTRIES");
		    this.DSDBM_MPT_SUBSCRIBE_NEW_ENTRIES.ID = "DSDBM_MPT_SUBSCRIBE_NEW_ENTRIES";
		    this.DSDBM_MPT_SUBSCRIBE_NEW_ENTRIES.LabelWidthFactor = 0.9D;
		    this.DSDBM_MPT_SUBSCRIBE_NEW_ENTRIES.Name = "DSDBM_MPT_SUBSCRIBE_NEW_ENTRIES";
		    this.DSDBM_MPT_SUBSCRIBE_NEW_ENTRIES.NavigatorStream = ((byte)(1));
		    this.DSDBM_MPT_SUBSCRIBE_NEW_ENTRIES.Value = ((short)(0));
		    // 
		    // DSDBM_MPT_USER_GROUP_EDIT
		    // 
		    this.DSDBM_MPT_USER_GROUP_EDIT.AllowDrop = true;
		    this.DSDBM_MPT_USER_GROUP_EDIT.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.DSDBM_MPT_USER_GROUP_EDIT, "DSDBM_MPT_USER_GROUP_EDIT");
		    this.DSDBM_MPT_USER_GROUP_EDIT.ID = "DSDBM_MPT_USER_GROUP_EDIT";
		    this.DSDBM_MPT_USER_GROUP_EDIT.LabelWidthFactor = 0.9D;
		    this.DSDBM_MPT_USER_GROUP_EDIT.Name = "DSDBM_MPT_USER_GROUP_EDIT";
		    this.DSDBM_MPT_USER_GROUP_EDIT.NavigatorStream = ((byte)(1));
		    this.DSDBM_MPT_USER_GROUP_EDIT.Value = ((short)(0));
		    // 
		    // Frame1
		    // 
		    resources.ApplyResources(this.Frame1, "Frame1");
		    this.TableLayoutPanel2.SetColumnSpan(this.Frame1, 2);
		    this.Frame1.Controls.Add(this.TableLayoutPanel1);
		    this.Frame1.Name = "Frame1";
		    this.Frame1.TabStop = false;
		    // 
		    // TableLayoutPanel1
		    // 
		    resources.ApplyResources(this.TableLayoutPanel1, "TableLayoutPanel1");
		    this.TableLayoutPanel1.Controls.Add(this.DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE, 0, 4);
		    this.TableLayoutPanel1.Controls.Add(this.DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE, 1, 4);
		    this.TableLayoutPanel1.Controls.Add(this.txtANNuid, 4, 1);
		    this.TableLayoutPanel1.Controls.Add(this.txtANNFleet, 3, 1);
		    this.TableLayoutPanel1.Controls.Add(this.txtANNPrefix, 2, 1);
		    this.TableLayoutPanel1.Controls.Add(this.DSDBM_MPT_ALIAS, 0, 3);
		    this.TableLayoutPanel1.Controls.Add(this.txtANNLead, 0, 1);
		    this.TableLayoutPanel1.Controls.Add(this.DSDBM_MPT_RADIO_UNIT_ID_UI, 0, 0);
		    this.TableLayoutPanel1.Controls.Add(this.DSDBM_DMR_ALIAS_FORMAT, 0, 2);
		    this.TableLayoutPanel1.Name = "TableLayoutPanel1";
		    // 
		    // DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE
		    // 
		    this.DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE, "DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE");
		    this.DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE.ID = "DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE";
		    this.DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE.LabelWidthFactor = 0.88D;
		    this.DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE.Name = "DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE";
		    this.DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE.NavigatorStream = ((byte)(1));
		    this.DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE.Value = ((short)(0));
		    // 
		    // DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE
		    // 
		    this.DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE.BackColor = System.Drawing.SystemColors.Control;
		    this.TableLayoutPanel1.SetColumnSpan(this.DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE, 5);
		    resources.ApplyResources(this.DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE, "DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE");
		    this.DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE.ID = "DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE";
		    this.DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE.LabelWidthFactor = 0.86D;
		    this.DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE.Name = "DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE";
		    this.DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE.NavigatorStream = ((byte)(1));
		    this.DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE.Value = ((short)(0));
		    // 
		    // txtANNuid
		    // 
		    resources.ApplyResources(this.txtANNuid, "txtANNuid");
		    this.txtANNuid.BackColor = System.Drawing.SystemColors.Control;
		    this.txtANNuid.ID = "DSDBM_ANN_UIID";
		    this.txtANNuid.LabelWidthFactor = 0.025D;
		    this.txtANNuid.Name = "txtANNuid";
		    this.txtANNuid.NavigatorStream = ((byte)(1));
		    this.txtANNuid.ReadOnly = false;
		    // 
		    // txtANNFleet
		    // 
		    this.txtANNFleet.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.txtANNFleet, "txtANNFleet");
		    this.txtANNFleet.ID = "DSDBM_ANN_FLEET";
		    this.txtANNFleet.LabelWidthFactor = 0.025D;
		    this.txtANNFleet.Name = "txtANNFleet";
		    this.txtANNFleet.NavigatorStream = ((byte)(1));
		    this.txtANNFleet.ReadOnly = false;
		    // 
		    // txtANNPrefix
		    // 
		    this.txtANNPrefix.BackColor = System.Drawing.SystemColors.Control;
		    resources.ApplyResources(this.txtANNPrefix, "txtANNPrefix");
		    this.txtANNPrefix.ID = "DSDBM_ANN_PREFIX";
		    this.txtANNPrefix.LabelWidthFactor = 0.025D;
		    this.txtANNPrefix.Name = "txtANNPrefix";
		    this.txtANNPrefix.NavigatorStream = ((byte)(1));
		    this.txtANNPrefix.ReadOnly = false;
		    // 
		    // DSDBM_MPT_ALIAS
		    // 
		    this.DSDBM_MPT_ALIAS.BackColor = System.Drawing.SystemColors.Control;
		    this.TableLayoutPanel1.SetColumnSpan(this.DSDBM_MPT_ALIAS, 5);
		    resources.ApplyResources(this.DSDBM_MPT_ALIAS, "DSDBM_MPT_ALIAS");
		    this.DSDBM_MPT_ALIAS.ID = "DSDBM_MPT_ALIAS";
		    this.DSDBM_MPT_ALIAS.LabelWidthFactor = 0.5D;
		    this.DSDBM_MPT_ALIAS.Name = "DSDBM_MPT_ALIAS";
		    this.DSDBM_MPT_ALIAS.NavigatorStream = ((byte)(1));
		    this.DSDBM_MPT_ALIAS.ReadOnly = false;
		    // 
		    // txtANNLead
		    // 
		    this.txtANNLead.BackColor = System.Drawing.SystemColors.Control;
		    this.TableLayoutPanel1.SetColumnSpan(this.txtANNLead, 2);
		    resources.ApplyResources(this.txtANNLead, "txtANNLead");
		    this.txtANNLead.ID = "DSDBM_ANN_LEAD";
		    this.txtANNLead.LabelWidthFactor = 0.805D;
		    this.txtANNLead.Name = "txtANNLead";
		    this.txtANNLead.NavigatorStream = ((byte)(1));
		    this.txtANNLead.ReadOnly = false;
		    // 
		    // DSDBM_MPT_RADIO_UNIT_ID_UI
		    // 
		    this.DSDBM_MPT_RADIO_UNIT_ID_UI.BackColor = System.Drawing.SystemColors.Control;
		    this.TableLayoutPanel1.SetColumnSpan(this.DSDBM_MPT_RADIO_UNIT_ID_UI, 5);
		    resources.ApplyResources(this.DSDBM_MPT_RADIO_UNIT_ID_UI, "DSDBM_MPT_RADIO_UNIT_ID_UI");
		    this.DSDBM_MPT_RADIO_UNIT_ID_UI.ID = "DSDBM_MPT_RADIO_UNIT_ID_UI";
		    this.DSDBM_MPT_RADIO_UNIT_ID_UI.LabelWidthFactor = 0.5D;
		    this.DSDBM_MPT_RADIO_UNIT_ID_UI.Name = "DSDBM_MPT_RADIO_UNIT_ID_UI";
		    this.DSDBM_MPT_RADIO_UNIT_ID_UI.NavigatorStream = ((byte)(1));
		    this.DSDBM_MPT_RADIO_UNIT_ID_UI.ReadOnly = false;
		    // 
		    // DSDBM_DMR_ALIAS_FORMAT
		    // 
		    this.TableLayoutPanel1.SetColumnSpan(this.DSDBM_DMR_ALIAS_FORMAT, 5);
		    resources.ApplyResources(this.DSDBM_DMR_ALIAS_FORMAT, "DSDBM_DMR_ALIAS_FORMAT");
		    this.DSDBM_DMR_ALIAS_FORMAT.ID = "DSDBM_DMR_ALIAS_FORMAT";
		    this.DSDBM_DMR_ALIAS_FORMAT.LabelWidthFactor = 0.5D;
		    this.DSDBM_DMR_ALIAS_FORMAT.Name = "DSDBM_DMR_ALIAS_FORMAT";
		    this.DSDBM_DMR_ALIAS_FORMAT.NavigatorStream = ((byte)(1));
		    // 
		    // TabPage2
		    // 
		    this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
		    this.TabPage2.Controls.Add(this._currentGroupBox);
		    this.TabPage2.Controls.Add(this._autoMode);
		    this.TabPage2.Controls.Add(this.Home);
		    this.TabPage2.Controls.Add(this.Startup);
		    this.TabPage2.Controls.Add(this.FldGridField2);
		    resources.ApplyResources(this.TabPage2, "TabPage2");
		    this.TabPage2.Name = "TabPage2";
		    // 
		    // _currentGroupBox
		    // 
		    this._currentGroupBox.Controls.Add(this.DSDBM_DMR_STARTUP_GROUP_SUBSCRIBED);
		    resources.ApplyResources(this._currentGroupBox, "_currentGroupBox");
		    this._currentGroupBox.Name = "_currentGroupBox";
		    this._currentGroupBox.TabStop = false;
		    // 
		    // DSDBM_DMR_STARTUP_GROUP_SUBSCRIBED
		    // 
		    this.DSDBM_DMR_STARTUP_GROUP_SUBSCRIBED.ID = "DSDBM_DMR_STARTUP_GROUP_SUBSCRIBED";
		    this.DSDBM_DMR_STARTUP_GROUP_SUBSCRIBED.LabelWidthFactor = 0.34D;
		    resources.ApplyResources(this.DSDBM_DMR_STARTUP_GROUP_SUBSCRIBED, "DSDBM_DMR_STARTUP_GROUP_SUBSCRIBED");
		    this.DSDBM_DMR_STARTUP_GROUP_SUBSCRIBED.Name = "DSDBM_DMR_STARTUP_GROUP_SUBSCRIBED";
		    this.DSDBM_DMR_STARTUP_GROUP_SUBSCRIBED.NavigatorStream = ((byte)(1));
		    // 
		    // _autoMode
		    // 
		    this._autoMode.Controls.Add(this.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME);
		    resources.ApplyResources(this._autoMode, "_autoMode");
		    this._autoMode.Name = "_autoMode";
		    this._autoMode.TabStop = false;
		    // 
		    // DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME
		    // 
		    this.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME.ID = "DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME";
		    this.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME.LabelWidthFactor = 0.34D;
		    resources.ApplyResources(this.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME, "DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME");
		    this.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME.Name = "DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME";
		    this.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME.NavigatorStream = ((byte)(1));
		    // 
		    // Home
		    // 
		    this.Home.Controls.Add(this.DSDBM_DMR_HOME_GROUP_ALLOW_AFFILIATION);
		    this.Home.Controls.Add(this.DSDBM_DMR_HOME_GROUP_SUBSCRIBED);
		    this.Home.Controls.Add(this.DSDBM_DMR_HOME_WORKGROUP_NAME);
		    this.Home.Controls.Add(this.DSDBM_DMR_HOME_ZONE_NAME);
		    resources.ApplyResources(this.Home, "Home");
		    this.Home.Name = "Home";
		    this.Home.TabStop = false;
		    this.Home.Tag = "";
		    // 
		    // DSDBM_DMR_HOME_GROUP_ALLOW_AFFILIATION
		    // 
		    this.DSDBM_DMR_HOME_GROUP_ALLOW_AFFILIATION.ID = "DSDBM_DMR_HOME_GROUP_ALLOW_AFFILIATION";
		    this.DSDBM_DMR_HOME_GROUP_ALLOW_AFFILIATION.LabelWidthFactor = 0.34D;
		    resources.ApplyResources(this.DSDBM_DMR_HOME_GROUP_ALLOW_AFFILIATION, "DSDBM_DMR_HOME_GROUP_ALLOW_AFFILIATION");
		    this.DSDBM_DMR_HOME_GROUP_ALLOW_AFFILIATION.Name = "DSDBM_DMR_HOME_GROUP_ALLOW_AFFILIATION";
		    this.DSDBM_DMR_HOME_GROUP_ALLOW_AFFILIATION.NavigatorStream = ((byte)(1));
		    this.DSDBM_DMR_HOME_GROUP_ALLOW_AFFILIATION.Value = ((short)(0));
		    // 
		    // DSDBM_DMR_HOME_GROUP_SUBSCRIBED
		    // 
		    this.DSDBM_DMR_HOME_GROUP_SUBSCRIBED.ID = "DSDBM_DMR_HOME_GROUP_SUBSCRIBED";
		    this.DSDBM_DMR_HOME_GROUP_SUBSCRIBED.LabelWidthFactor = 0.34D;
		    resources.ApplyResources(this.DSDBM_DMR_HOME_GROUP_SUBSCRIBED, "DSDBM_DMR_HOME_GROUP_SUBSCRIBED");
		    this.DSDBM_DMR_HOME_GROUP_SUBSCRIBED.Name = "DSDBM_DMR_HOME_GROUP_SUBSCRIBED";
		    this.DSDBM_DMR_HOME_GROUP_SUBSCRIBED.NavigatorStream = ((byte)(1));
		    // 
		    // DSDBM_DMR_HOME_WORKGROUP_NAME
		    // 
		    this.DSDBM_DMR_HOME_WORKGROUP_NAME.ID = "DSDBM_DMR_HOME_WORKGROUP_NAME";
		    this.DSDBM_DMR_HOME_WORKGROUP_NAME.LabelWidthFactor = 0.34D;
		    resources.ApplyResources(this.DSDBM_DMR_HOME_WORKGROUP_NAME, "DSDBM_DMR_HOME_WORKGROUP_NAME");
		    this.DSDBM_DMR_HOME_WORKGROUP_NAME.Name = "DSDBM_DMR_HOME_WORKGROUP_NAME";
		    this.DSDBM_DMR_HOME_WORKGROUP_NAME.NavigatorStream = ((byte)(1));
		    // 
		    // DSDBM_DMR_HOME_ZONE_NAME
		    // 
		    this.DSDBM_DMR_HOME_ZONE_NAME.ID = "DSDBM_DMR_HOME_ZONE_NAME";
		    this.DSDBM_DMR_HOME_ZONE_NAME.LabelWidthFactor = 0.34D;
		    resources.ApplyResources(this.DSDBM_DMR_HOME_ZONE_NAME, "DSDBM_DMR_HOME_ZONE_NAME");
		    this.DSDBM_DMR_HOME_ZONE_NAME.Name = "DSDBM_DMR_HOME_ZONE_NAME";
		    this.DSDBM_DMR_HOME_ZONE_NAME.NavigatorStream = ((byte)(1));
		    // 
		    // Startup
		    // 
		    this.Startup.Controls.Add(this.DSDBM_TRUNKED_STARTUP_GROUP_USE_CASE);
		    this.Startup.Controls.Add(this.DSDBM_DMR_STARTUP_WORKGROUP_NAME);
		    this.Startup.Controls.Add(this.DSDBM_DMR_STARTUP_ZONE_NAME);
		    resources.ApplyResources(this.Startup, "Startup");
		    this.Startup.Name = "Startup";
		    this.Startup.TabStop = false;
		    this.Startup.Tag = "";
		    // 
		    // DSDBM_TRUNKED_STARTUP_GROUP_USE_CASE
		    // 
		    this.DSDBM_TRUNKED_STARTUP_GROUP_USE_CASE.ID = "DSDBM_TRUNKED_STARTUP_GROUP_USE_CASE";
		    this.DSDBM_TRUNKED_STARTUP_GROUP_USE_CASE.LabelWidthFactor = 0.34D;
		    resources.ApplyResources(this.DSDBM_TRUNKED_STARTUP_GROUP_USE_CASE, "DSDBM_TRUNKED_STARTUP_GROUP_USE_CASE");
		    this.DSDBM_TRUNKED_STARTUP_GROUP_USE_CASE.Name = "DSDBM_TRUNKED_STARTUP_GROUP_USE_CASE";
		    this.DSDBM_TRUNKED_STARTUP_GROUP_USE_CASE.NavigatorStream = ((byte)(1));
		    // 
		    // DSDBM_DMR_STARTUP_WORKGROUP_NAME
		    // 
		    this.DSDBM_DMR_STARTUP_WORKGROUP_NAME.ID = "DSDBM_DMR_STARTUP_WORKGROUP_NAME";
		    this.DSDBM_DMR_STARTUP_WORKGROUP_NAME.LabelWidthFactor = 0.34D;
		    resources.ApplyResources(this.DSDBM_DMR_STARTUP_WORKGROUP_NAME, "DSDBM_DMR_STARTUP_WORKGROUP_NAME");
		    this.DSDBM_DMR_STARTUP_WORKGROUP_NAME.Name = "DSDBM_DMR_STARTUP_WORKGROUP_NAME";
		    this.DSDBM_DMR_STARTUP_WORKGROUP_NAME.NavigatorStream = ((byte)(1));
		    // 
		    // DSDBM_DMR_STARTUP_ZONE_NAME
		    // 
		    this.DSDBM_DMR_STARTUP_ZONE_NAME.Cursor = System.Windows.Forms.Cursors.Default;
		    this.DSDBM_DMR_STARTUP_ZONE_NAME.ID = "DSDBM_DMR_STARTUP_ZONE_NAME";
		    this.DSDBM_DMR_STARTUP_ZONE_NAME.LabelWidthFactor = 0.34D;
		    resources.ApplyResources(this.DSDBM_DMR_STARTUP_ZONE_NAME, "DSDBM_DMR_STARTUP_ZONE_NAME");
		    this.DSDBM_DMR_STARTUP_ZONE_NAME.Name = "DSDBM_DMR_STARTUP_ZONE_NAME";
		    this.DSDBM_DMR_STARTUP_ZONE_NAME.NavigatorStream = ((byte)(1));
		    // 
		    // FldGridField2
		    // 
		    this.FldGridField2.AllowUserToDeleteRows = true;
		    resources.ApplyResources(this.FldGridField2, "FldGridField2");
		    this.FldGridField2.BackColor = System.Drawing.SystemColors.Control;
		    this.FldGridField2.ButtonAdd = true;
		    this.FldGridField2.ButtonDelete = true;
		    this.FldGridField2.ButtonRepeat = true;
		    this.FldGridField2.Fields = resources.GetString("FldGridField2.Fields");
		    this.FldGridField2.ID = "GroupMembershipWorkgroupAssignments";
		    this.FldGridField2.Name = "FldGridField2";
		    // 
		    // TabPage3
		    // 
		    this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
		    this.TabPage3.Controls.Add(this.grdGroupMembership);
		    resources.ApplyResources(this.TabPage3, "TabPage3");
		    this.TabPage3.Name = "TabPage3";
		    // 
		    // grdGroupMembership
		    // 
		    this.grdGroupMembership.AllowUserToDeleteRows = true;
		    this.grdGroupMembership.BackColor = System.Drawing.SystemColors.Control;
		    this.grdGroupMembership.ButtonAdd = true;
		    this.grdGroupMembership.ButtonDelete = true;
		    this.grdGroupMembership.ButtonRepeat = true;
		    resources.ApplyResources(this.grdGroupMembership, "grdGroupMembership");
		    this.grdGroupMembership.Fields = resources.GetString("grdGroupMembership.Fields");
		    this.grdGroupMembership.ID = "GroupAddressTrunking";
		    this.grdGroupMembership.Name = "grdGroupMembership";
		    // 
		    // usrctlDMRRadioUnitID
		    // 
		    this.Controls.Add(this.TabControl1);
		    this.Controls.Add(this.fldPageNavigator1);
		    this.Name = "usrctlDMRRadioUnitID";
		    resources.ApplyResources(this, "$this");
		    this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
		    this.Controls.SetChildIndex(this.TabControl1, 0);
		    this.fldFrame1.ResumeLayout(false);
		    this.Frame4.ResumeLayout(false);
		    this.TabControl1.ResumeLayout(false);
		    this.TabPage1.ResumeLayout(false);
		    this.TableLayoutPanel2.ResumeLayout(false);
		    this.TableLayoutPanel2.PerformLayout();
		    this.SubscriptionOptions.ResumeLayout(false);
		    this.Frame1.ResumeLayout(false);
		    this.Frame1.PerformLayout();
		    this.TableLayoutPanel1.ResumeLayout(false);
		    this.TabPage2.ResumeLayout(false);
		    this._currentGroupBox.ResumeLayout(false);
		    this._autoMode.ResumeLayout(false);
		    this.Home.ResumeLayout(false);
		    this.Startup.ResumeLayout(false);
		    this.TabPage3.ResumeLayout(false);
		    this.ResumeLayout(false);
		}
	}
}
