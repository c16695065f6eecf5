using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using Types;
using XpaCore;
namespace UI
{

	/// <summary>
	/// User control to configure the geo fencing feature.
	/// </summary>
	partial class usrctlGeoFencing : XPAUserControlBase
	{

		//UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		private fldPageNavigator _regionsNavigator;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        private fldFrame _regionsFrame;
		private fldGridField _regionsGrid;
		private fldFrame _pointsFrame;
		private fldGridField _pointsGrid;
		private fldFrame _frameDefaultActions;
        private System.Windows.Forms.TabControl _geoFencingTabs;
        private System.Windows.Forms.TabPage _regionsTab;
        private System.Windows.Forms.TabPage _actionsTab;
        private fldFrame _actionsFrame;
        private fldGridField _actionsGrid;
        private GeoFencingConfiguration _defaultActionConfiguration;
        private GeoFencingConfiguration _actionConfiguration;
        private fldPageNavigator _actionNavigator;
        private System.Windows.Forms.TabPage _configTab;
		private fldFrame _autoManualFrame;
        private System.Windows.Forms.TableLayoutPanel _autoModeLayout;
        private System.Windows.Forms.GroupBox _generalFrame;
		private fldTextField DSDBM_GLOBAL_MANUAL_MODE_TIMEOUT;
		private fldCheckboxField DSDBM_GLOBAL_ALLOW_AUTO_MODE;
        private System.Windows.Forms.TableLayoutPanel _generalLayout;
        private fldTextField DSDBM_GEO_FENCING_DISTANCE_HYSTERESIS;
		private fldComboField DSDBM_GEO_FENCING_SOURCE;
		private fldTextField DSDBM_GEO_FENCING_DATA_LOSS_TIMEOUT;
		private fldTrigger _importButton;
        private System.Windows.Forms.FlowLayoutPanel _globalFlowPanel;
        private System.Windows.Forms.GroupBox _callRetryFrame;
		private fldTextField DSDBM_GEO_FENCING_CALLS_TIME_BETWEEN_RETRIES;
		private fldTextField DSDBM_GEO_FENCING_CALLS_TOTAL_RETRY_PERIOD;
		private fldCheckboxField DSDBM_AUTO_MODE_PRIORITISE_CURRENT_REGION;
		private fldComboField DSDBM_GLOBAL_AUTO_MODE_PREFERENCE;
		private fldCheckboxField DSDBM_USE_MANUAL_MODE_ICON;
		private fldCheckboxField DSDBM_USE_AUTO_MODE_ICON;
		private fldGridField _defaultActionsGrid;
		private fldPageNavigator _defaultActionNavigator;
		private fldTrigger _exportButton;
        private fldTextField DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL_GEO_FENCING;
        private fldFrame fldFrame1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private fldIdTrackerField DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID;
        private fldIdTrackerField DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP;

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(usrctlGeoFencing));
            this._regionsNavigator = new UI.fldPageNavigator();
            this._regionsGrid = new UI.fldGridField();
            this._pointsGrid = new UI.fldGridField();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._regionsFrame = new UI.fldFrame();
            this._exportButton = new UI.fldTrigger();
            this._importButton = new UI.fldTrigger();
            this._pointsFrame = new UI.fldFrame();
            this._frameDefaultActions = new UI.fldFrame();
            this._defaultActionsGrid = new UI.fldGridField();
            this._defaultActionNavigator = new UI.fldPageNavigator();
            this._defaultActionConfiguration = new UI.GeoFencingConfiguration();
            this._geoFencingTabs = new System.Windows.Forms.TabControl();
            this._configTab = new System.Windows.Forms.TabPage();
            this.fldFrame1 = new UI.fldFrame();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID = new UI.fldIdTrackerField();
            this.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP = new UI.fldIdTrackerField();
            this._globalFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this._generalFrame = new System.Windows.Forms.GroupBox();
            this._generalLayout = new System.Windows.Forms.TableLayoutPanel();
            this.DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL_GEO_FENCING = new UI.fldTextField();
            this.DSDBM_AUTO_MODE_PRIORITISE_CURRENT_REGION = new UI.fldCheckboxField();
            this.DSDBM_GEO_FENCING_DISTANCE_HYSTERESIS = new UI.fldTextField();
            this.DSDBM_GEO_FENCING_SOURCE = new UI.fldComboField();
            this.DSDBM_GEO_FENCING_DATA_LOSS_TIMEOUT = new UI.fldTextField();
            this.DSDBM_GLOBAL_AUTO_MODE_PREFERENCE = new UI.fldComboField();
            this._callRetryFrame = new System.Windows.Forms.GroupBox();
            this.DSDBM_GEO_FENCING_CALLS_TIME_BETWEEN_RETRIES = new UI.fldTextField();
            this.DSDBM_GEO_FENCING_CALLS_TOTAL_RETRY_PERIOD = new UI.fldTextField();
            this._autoManualFrame = new UI.fldFrame();
            this._autoModeLayout = new System.Windows.Forms.TableLayoutPanel();
            this.DSDBM_GLOBAL_ALLOW_AUTO_MODE = new UI.fldCheckboxField();
            this.DSDBM_USE_AUTO_MODE_ICON = new UI.fldCheckboxField();
            this.DSDBM_USE_MANUAL_MODE_ICON = new UI.fldCheckboxField();
            this.DSDBM_GLOBAL_MANUAL_MODE_TIMEOUT = new UI.fldTextField();
            this._regionsTab = new System.Windows.Forms.TabPage();
            this._actionsTab = new System.Windows.Forms.TabPage();
            this._actionsFrame = new UI.fldFrame();
            this._actionConfiguration = new UI.GeoFencingConfiguration();
            this._actionsGrid = new UI.fldGridField();
            this._actionNavigator = new UI.fldPageNavigator();
            this.TableLayoutPanel1.SuspendLayout();
            this._regionsFrame.SuspendLayout();
            this._pointsFrame.SuspendLayout();
            this._frameDefaultActions.SuspendLayout();
            this._geoFencingTabs.SuspendLayout();
            this._configTab.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this._globalFlowPanel.SuspendLayout();
            this._generalFrame.SuspendLayout();
            this._generalLayout.SuspendLayout();
            this._callRetryFrame.SuspendLayout();
            this._autoManualFrame.SuspendLayout();
            this._autoModeLayout.SuspendLayout();
            this._regionsTab.SuspendLayout();
            this._actionsTab.SuspendLayout();
            this._actionsFrame.SuspendLayout();
            this.SuspendLayout(); 
            // 
            // _regionsNavigator
            // 
            this._regionsNavigator.BackColor = System.Drawing.SystemColors.Control;
            this._regionsNavigator.ButtonAdd = true;
            this._regionsNavigator.ButtonDelete = true;
            this._regionsNavigator.ButtonRepeat = false;
            this._regionsNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this._regionsNavigator.GridControl = this._regionsGrid;
            this._regionsNavigator.GridID = "GeoFencingRegions";
            this._regionsNavigator.GuideUIID = "DSDBM_GEO_FENCING_REGION_NAME";
            resources.ApplyResources(this._regionsNavigator, "_regionsNavigator");
            this._regionsNavigator.Name = "_regionsNavigator";
            this._regionsNavigator.NavigatorStream = 1;
            this._regionsNavigator.PositionStorageUIID = "DSDBM_CURRENT_GEO_FENCING_REGION_RECORD"; 
            // 
            // _regionsGrid
            // 
            this._regionsGrid.AllowUserToDeleteRows = true;
            this._regionsGrid.BackColor = System.Drawing.SystemColors.Control;
            this._regionsGrid.ButtonAdd = false;
            this._regionsGrid.ButtonDelete = false;
            this._regionsGrid.ButtonRepeat = false;
            this._regionsGrid.CanPasteRows = false;
            this._regionsGrid.CanReorderRows = true;
            this._regionsGrid.ChildGrid = this._pointsGrid;
            resources.ApplyResources(this._regionsGrid, "_regionsGrid");
            this._regionsGrid.Fields = resources.GetString("_regionsGrid.Fields");
            this._regionsGrid.ID = "GeoFencingRegions";
            this._regionsGrid.Name = "_regionsGrid";
            this._regionsGrid.Sortable = false; 
            // 
            // _pointsGrid
            // 
            this._pointsGrid.AllowUserToDeleteRows = true;
            this._pointsGrid.BackColor = System.Drawing.SystemColors.Control;
            this._pointsGrid.ButtonAdd = true;
            this._pointsGrid.ButtonDelete = true;
            this._pointsGrid.ButtonRepeat = false;
            this._pointsGrid.CanReorderRows = true;
            resources.ApplyResources(this._pointsGrid, "_pointsGrid");
            this._pointsGrid.Fields = "|DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL|0|Text|0|0\r\n" +
                "|DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL|0|Text|0|0";
            this._pointsGrid.ID = "GeoFencingPoints";
            this._pointsGrid.Name = "_pointsGrid";
            this._pointsGrid.ParentGrid = this._regionsGrid;
            this._pointsGrid.Sortable = false; 
            // 
            // TableLayoutPanel1
            // 
            resources.ApplyResources(this.TableLayoutPanel1, "TableLayoutPanel1");
            this.TableLayoutPanel1.Controls.Add(this._regionsFrame, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this._pointsFrame, 1, 0);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1"; 
            // 
            // _regionsFrame
            // 
            this._regionsFrame.Controls.Add(this._exportButton);
            this._regionsFrame.Controls.Add(this._importButton);
            this._regionsFrame.Controls.Add(this._regionsGrid);
            resources.ApplyResources(this._regionsFrame, "_regionsFrame");
            this._regionsFrame.Name = "_regionsFrame";
            this._regionsFrame.TabStop = false; 
            // 
            // _exportButton
            // 
            this._exportButton.ID = "GeoFencingButton";
            resources.ApplyResources(this._exportButton, "_exportButton");
            this._exportButton.Name = "_exportButton";
            this._exportButton.ButtonClick += new System.EventHandler<System.EventArgs>(this.ExportButtonClick); 
            // 
            // _importButton
            // 
            this._importButton.ID = "GeoFencingButton";
            resources.ApplyResources(this._importButton, "_importButton");
            this._importButton.Name = "_importButton";
            this._importButton.ButtonClick += new System.EventHandler<System.EventArgs>(this.ImportButtonClick); 
            // 
            // _pointsFrame
            // 
            this._pointsFrame.Controls.Add(this._pointsGrid);
            resources.ApplyResources(this._pointsFrame, "_pointsFrame");
            this._pointsFrame.Name = "_pointsFrame";
            this._pointsFrame.TabStop = false; 
            // 
            // _frameDefaultActions
            // 
            this._frameDefaultActions.Controls.Add(this._defaultActionsGrid);
            this._frameDefaultActions.Controls.Add(this._defaultActionNavigator);
            this._frameDefaultActions.Controls.Add(this._defaultActionConfiguration);
            resources.ApplyResources(this._frameDefaultActions, "_frameDefaultActions");
            this._frameDefaultActions.Name = "_frameDefaultActions";
            this._frameDefaultActions.TabStop = false; 
            // 
            // _defaultActionsGrid
            // 
            this._defaultActionsGrid.AllowUserToDeleteRows = true;
            resources.ApplyResources(this._defaultActionsGrid, "_defaultActionsGrid");
            this._defaultActionsGrid.BackColor = System.Drawing.SystemColors.Control;
            this._defaultActionsGrid.ButtonAdd = false;
            this._defaultActionsGrid.ButtonDelete = false;
            this._defaultActionsGrid.ButtonRepeat = false;
            this._defaultActionsGrid.CanReorderRows = true;
            this._defaultActionsGrid.CopyAllSupported = true;
            this._defaultActionsGrid.Fields = "|DSDBM_GEO_FENCING_DEFAULT_ACTION|0|Combo|0|1||0\r\n";
            this._defaultActionsGrid.ID = "GeoFencingDefaultActions";
            this._defaultActionsGrid.Name = "_defaultActionsGrid";
            this._defaultActionsGrid.Sortable = false;
            this._defaultActionsGrid.SelectedRowChanged += new System.EventHandler<RecordEventArgs>(this._defaultActionsGrid_SelectedRowChanged);
            this._defaultActionsGrid.Change += new System.EventHandler<System.EventArgs>(this._defaultActionsGrid_Change); 
            // 
            // _defaultActionNavigator
            // 
            this._defaultActionNavigator.ButtonAdd = false;
            this._defaultActionNavigator.ButtonDelete = true;
            this._defaultActionNavigator.ButtonRepeat = false;
            this._defaultActionNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this._defaultActionNavigator.GridControl = this._defaultActionsGrid;
            this._defaultActionNavigator.GridID = "GeoFencingDefaultActions";
            this._defaultActionNavigator.GuideUIID = "DSDBM_GEO_FENCING_DEFAULT_ACTION";
            resources.ApplyResources(this._defaultActionNavigator, "_defaultActionNavigator");
            this._defaultActionNavigator.Name = "_defaultActionNavigator";
            this._defaultActionNavigator.NavigatorStream = 3;
            this._defaultActionNavigator.PositionStorageUIID = "DSDBM_CURRENT_GEO_FENCING_DEFAULT_ACTION_RECORD"; 
            // 
            // _defaultActionConfiguration
            // 
            this._defaultActionConfiguration.AddressBookIdUiid = "";
            resources.ApplyResources(this._defaultActionConfiguration, "_defaultActionConfiguration");
            this._defaultActionConfiguration.AudibleNoficationUiid = "";
            this._defaultActionConfiguration.CallIdUiid = "";
            this._defaultActionConfiguration.CallListIdUiid = "";
            this._defaultActionConfiguration.ConventionalChannelOrGroupUiid = "DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_CHANNEL_GROUP";
            this._defaultActionConfiguration.ConventionalZoneUiid = "DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_ZONE_ID";
            this._defaultActionConfiguration.DestinationUiid = "";
            this._defaultActionConfiguration.DigitalOutputPinUiid = "";
            this._defaultActionConfiguration.FunctionKeyUiid = "";
            this._defaultActionConfiguration.HelpId = 6004;
            this._defaultActionConfiguration.MessageIdUiid = "";
            this._defaultActionConfiguration.MessageListIdUiid = "";
            this._defaultActionConfiguration.Name = "_defaultActionConfiguration";
            this._defaultActionConfiguration.NavigatorPositionUiid = "DSDBM_CURRENT_GEO_FENCING_DEFAULT_ACTION_RECORD";
            this._defaultActionConfiguration.NavigatorStream = 3;
            this._defaultActionConfiguration.RecallLastManuallySelectedChannelUiid = "DSDBM_GEO_FENCING_DEFAULT_ACTION_RECALL_LAST_MANUAL_CHANNEL_SELECTION";
            this._defaultActionConfiguration.ServiceUiid = "DSDBM_GEO_FENCING_DEFAULT_ACTION_SERVICE";
            this._defaultActionConfiguration.StatusIdUiid = "";
            this._defaultActionConfiguration.StatusListIdUiid = "";
            this._defaultActionConfiguration.TalkgroupIdUiid = "";
            this._defaultActionConfiguration.TalkgroupListIdUiid = "";
            this._defaultActionConfiguration.TrunkedNetworkUiid = "DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_NETWORK_ID";
            this._defaultActionConfiguration.TrunkedZoneUiid = "DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_ZONE_NAME"; 
            // 
            // _geoFencingTabs
            // 
            resources.ApplyResources(this._geoFencingTabs, "_geoFencingTabs");
            this._geoFencingTabs.Controls.Add(this._configTab);
            this._geoFencingTabs.Controls.Add(this._regionsTab);
            this._geoFencingTabs.Controls.Add(this._actionsTab);
            this._geoFencingTabs.Name = "_geoFencingTabs";
            this._geoFencingTabs.SelectedIndex = 0;
            this._geoFencingTabs.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this._geoFencingTabs_Deselecting); 
            // 
            // _configTab
            // 
            this._configTab.BackColor = System.Drawing.SystemColors.Control;
            this._configTab.Controls.Add(this.fldFrame1);
            this._configTab.Controls.Add(this._globalFlowPanel);
            this._configTab.Controls.Add(this._autoManualFrame);
            resources.ApplyResources(this._configTab, "_configTab");
            this._configTab.Name = "_configTab"; 
            // 
            // fldFrame1
            // 
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Controls.Add(this.tableLayoutPanel2);
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP, 0, 5);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID
            // 
            this.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID.AllowDrop = true;
            this.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID.ID = "DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID";
            this.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID.LabelWidthFactor = 0.6F;
            resources.ApplyResources(this.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID, "DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID");
            this.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID.Name = "DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID";
            // 
            // DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP
            // 
            this.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP.AllowDrop = true;
            this.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP.ID = "DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP";
            this.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP.LabelWidthFactor = 0.6F;
            resources.ApplyResources(this.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP, "DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP");
            this.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP.Name = "DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP";
            // 
            // _globalFlowPanel
            // 
            resources.ApplyResources(this._globalFlowPanel, "_globalFlowPanel");
            this._globalFlowPanel.Controls.Add(this._generalFrame);
            this._globalFlowPanel.Controls.Add(this._callRetryFrame);
            this._globalFlowPanel.Name = "_globalFlowPanel";
            // 
            // _generalFrame
            // 
            this._generalFrame.Controls.Add(this._generalLayout);
            resources.ApplyResources(this._generalFrame, "_generalFrame");
            this._generalFrame.Name = "_generalFrame";
            this._generalFrame.TabStop = false;
            // 
            // _generalLayout
            // 
            resources.ApplyResources(this._generalLayout, "_generalLayout");
            this._generalLayout.Controls.Add(this.DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL_GEO_FENCING, 0, 5);
            this._generalLayout.Controls.Add(this.DSDBM_AUTO_MODE_PRIORITISE_CURRENT_REGION, 0, 4);
            this._generalLayout.Controls.Add(this.DSDBM_GEO_FENCING_DISTANCE_HYSTERESIS, 0, 2);
            this._generalLayout.Controls.Add(this.DSDBM_GEO_FENCING_SOURCE, 0, 0);
            this._generalLayout.Controls.Add(this.DSDBM_GEO_FENCING_DATA_LOSS_TIMEOUT, 0, 1);
            this._generalLayout.Controls.Add(this.DSDBM_GLOBAL_AUTO_MODE_PREFERENCE, 0, 3);
            this._generalLayout.Name = "_generalLayout";
            // 
            // DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL_GEO_FENCING
            // 
            this.DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL_GEO_FENCING.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL_GEO_FENCING.ID = "DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL_GEO_FENCING";
            this.DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL_GEO_FENCING.LabelWidthFactor = 0.6D;
            resources.ApplyResources(this.DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL_GEO_FENCING, "DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL_GEO_FENCING");
            this.DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL_GEO_FENCING.Name = "DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL_GEO_FENCING";
            this.DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL_GEO_FENCING.ReadOnly = false;
            // 
            // DSDBM_AUTO_MODE_PRIORITISE_CURRENT_REGION
            // 
            this.DSDBM_AUTO_MODE_PRIORITISE_CURRENT_REGION.AllowDrop = true;
            this.DSDBM_AUTO_MODE_PRIORITISE_CURRENT_REGION.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_AUTO_MODE_PRIORITISE_CURRENT_REGION.ID = "DSDBM_AUTO_MODE_PRIORITISE_CURRENT_REGION";
            this.DSDBM_AUTO_MODE_PRIORITISE_CURRENT_REGION.LabelWidthFactor = 0.6D;
            resources.ApplyResources(this.DSDBM_AUTO_MODE_PRIORITISE_CURRENT_REGION, "DSDBM_AUTO_MODE_PRIORITISE_CURRENT_REGION");
            this.DSDBM_AUTO_MODE_PRIORITISE_CURRENT_REGION.Name = "DSDBM_AUTO_MODE_PRIORITISE_CURRENT_REGION";
            this.DSDBM_AUTO_MODE_PRIORITISE_CURRENT_REGION.Value = 0;
            // 
            // DSDBM_GEO_FENCING_DISTANCE_HYSTERESIS
            // 
            this.DSDBM_GEO_FENCING_DISTANCE_HYSTERESIS.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_GEO_FENCING_DISTANCE_HYSTERESIS.ID = "DSDBM_GEO_FENCING_DISTANCE_HYSTERESIS";
            this.DSDBM_GEO_FENCING_DISTANCE_HYSTERESIS.LabelWidthFactor = 0.6D;
            resources.ApplyResources(this.DSDBM_GEO_FENCING_DISTANCE_HYSTERESIS, "DSDBM_GEO_FENCING_DISTANCE_HYSTERESIS");
            this.DSDBM_GEO_FENCING_DISTANCE_HYSTERESIS.Name = "DSDBM_GEO_FENCING_DISTANCE_HYSTERESIS";
            this.DSDBM_GEO_FENCING_DISTANCE_HYSTERESIS.ReadOnly = false;
            // 
            // DSDBM_GEO_FENCING_SOURCE
            // 
            this.DSDBM_GEO_FENCING_SOURCE.AllowDrop = true;
            this.DSDBM_GEO_FENCING_SOURCE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_GEO_FENCING_SOURCE.ID = "DSDBM_GEO_FENCING_SOURCE";
            this.DSDBM_GEO_FENCING_SOURCE.LabelWidthFactor = 0.6F;
            resources.ApplyResources(this.DSDBM_GEO_FENCING_SOURCE, "DSDBM_GEO_FENCING_SOURCE");
            this.DSDBM_GEO_FENCING_SOURCE.Name = "DSDBM_GEO_FENCING_SOURCE";
            // 
            // DSDBM_GEO_FENCING_DATA_LOSS_TIMEOUT
            // 
            this.DSDBM_GEO_FENCING_DATA_LOSS_TIMEOUT.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_GEO_FENCING_DATA_LOSS_TIMEOUT.ID = "DSDBM_GEO_FENCING_DATA_LOSS_TIMEOUT";
            this.DSDBM_GEO_FENCING_DATA_LOSS_TIMEOUT.LabelWidthFactor = 0.6D;
            resources.ApplyResources(this.DSDBM_GEO_FENCING_DATA_LOSS_TIMEOUT, "DSDBM_GEO_FENCING_DATA_LOSS_TIMEOUT");
            this.DSDBM_GEO_FENCING_DATA_LOSS_TIMEOUT.Name = "DSDBM_GEO_FENCING_DATA_LOSS_TIMEOUT";
            this.DSDBM_GEO_FENCING_DATA_LOSS_TIMEOUT.ReadOnly = false;
            // 
            // DSDBM_GLOBAL_AUTO_MODE_PREFERENCE
            // 
            this.DSDBM_GLOBAL_AUTO_MODE_PREFERENCE.ID = "DSDBM_GLOBAL_AUTO_MODE_PREFERENCE";
            this.DSDBM_GLOBAL_AUTO_MODE_PREFERENCE.LabelWidthFactor = 0.6F;
            resources.ApplyResources(this.DSDBM_GLOBAL_AUTO_MODE_PREFERENCE, "DSDBM_GLOBAL_AUTO_MODE_PREFERENCE");
            this.DSDBM_GLOBAL_AUTO_MODE_PREFERENCE.Name = "DSDBM_GLOBAL_AUTO_MODE_PREFERENCE";
            // 
            // _callRetryFrame
            // 
            this._callRetryFrame.Controls.Add(this.DSDBM_GEO_FENCING_CALLS_TIME_BETWEEN_RETRIES);
            this._callRetryFrame.Controls.Add(this.DSDBM_GEO_FENCING_CALLS_TOTAL_RETRY_PERIOD);
            resources.ApplyResources(this._callRetryFrame, "_callRetryFrame");
            this._callRetryFrame.Name = "_callRetryFrame";
            this._callRetryFrame.TabStop = false;
            // 
            // DSDBM_GEO_FENCING_CALLS_TIME_BETWEEN_RETRIES
            // 
            this.DSDBM_GEO_FENCING_CALLS_TIME_BETWEEN_RETRIES.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_GEO_FENCING_CALLS_TIME_BETWEEN_RETRIES.ID = "DSDBM_GEO_FENCING_CALLS_TIME_BETWEEN_RETRIES";
            this.DSDBM_GEO_FENCING_CALLS_TIME_BETWEEN_RETRIES.LabelWidthFactor = 0.6D;
            resources.ApplyResources(this.DSDBM_GEO_FENCING_CALLS_TIME_BETWEEN_RETRIES, "DSDBM_GEO_FENCING_CALLS_TIME_BETWEEN_RETRIES");
            this.DSDBM_GEO_FENCING_CALLS_TIME_BETWEEN_RETRIES.Name = "DSDBM_GEO_FENCING_CALLS_TIME_BETWEEN_RETRIES";
            this.DSDBM_GEO_FENCING_CALLS_TIME_BETWEEN_RETRIES.ReadOnly = false;
            // 
            // DSDBM_GEO_FENCING_CALLS_TOTAL_RETRY_PERIOD
            // 
            this.DSDBM_GEO_FENCING_CALLS_TOTAL_RETRY_PERIOD.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_GEO_FENCING_CALLS_TOTAL_RETRY_PERIOD.ID = "DSDBM_GEO_FENCING_CALLS_TOTAL_RETRY_PERIOD";
            this.DSDBM_GEO_FENCING_CALLS_TOTAL_RETRY_PERIOD.LabelWidthFactor = 0.6D;
            resources.ApplyResources(this.DSDBM_GEO_FENCING_CALLS_TOTAL_RETRY_PERIOD, "DSDBM_GEO_FENCING_CALLS_TOTAL_RETRY_PERIOD");
            this.DSDBM_GEO_FENCING_CALLS_TOTAL_RETRY_PERIOD.Name = "DSDBM_GEO_FENCING_CALLS_TOTAL_RETRY_PERIOD";
            this.DSDBM_GEO_FENCING_CALLS_TOTAL_RETRY_PERIOD.ReadOnly = false;
            // 
            // _autoManualFrame
            // 
            this._autoManualFrame.Controls.Add(this._autoModeLayout);
            resources.ApplyResources(this._autoManualFrame, "_autoManualFrame");
            this._autoManualFrame.Name = "_autoManualFrame";
            this._autoManualFrame.TabStop = false;
            // 
            // _autoModeLayout
            // 
            resources.ApplyResources(this._autoModeLayout, "_autoModeLayout");
            this._autoModeLayout.Controls.Add(this.DSDBM_GLOBAL_ALLOW_AUTO_MODE, 0, 0);
            this._autoModeLayout.Controls.Add(this.DSDBM_USE_AUTO_MODE_ICON, 0, 1);
            this._autoModeLayout.Controls.Add(this.DSDBM_USE_MANUAL_MODE_ICON, 0, 2);
            this._autoModeLayout.Controls.Add(this.DSDBM_GLOBAL_MANUAL_MODE_TIMEOUT, 0, 3);
            this._autoModeLayout.Name = "_autoModeLayout";
            // 
            // DSDBM_GLOBAL_ALLOW_AUTO_MODE
            // 
            this.DSDBM_GLOBAL_ALLOW_AUTO_MODE.AllowDrop = true;
            this.DSDBM_GLOBAL_ALLOW_AUTO_MODE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_GLOBAL_ALLOW_AUTO_MODE.ID = "DSDBM_GLOBAL_ALLOW_AUTO_MODE";
            this.DSDBM_GLOBAL_ALLOW_AUTO_MODE.LabelWidthFactor = 0.6D;
            resources.ApplyResources(this.DSDBM_GLOBAL_ALLOW_AUTO_MODE, "DSDBM_GLOBAL_ALLOW_AUTO_MODE");
            this.DSDBM_GLOBAL_ALLOW_AUTO_MODE.Name = "DSDBM_GLOBAL_ALLOW_AUTO_MODE";
            this.DSDBM_GLOBAL_ALLOW_AUTO_MODE.Value = 0;
            // 
            // DSDBM_USE_AUTO_MODE_ICON
            // 
            this.DSDBM_USE_AUTO_MODE_ICON.AllowDrop = true;
            this.DSDBM_USE_AUTO_MODE_ICON.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_USE_AUTO_MODE_ICON.ID = "DSDBM_USE_AUTO_MODE_ICON";
            this.DSDBM_USE_AUTO_MODE_ICON.LabelWidthFactor = 0.6D;
            resources.ApplyResources(this.DSDBM_USE_AUTO_MODE_ICON, "DSDBM_USE_AUTO_MODE_ICON");
            this.DSDBM_USE_AUTO_MODE_ICON.Name = "DSDBM_USE_AUTO_MODE_ICON";
            this.DSDBM_USE_AUTO_MODE_ICON.Value = 0;
            // 
            // DSDBM_USE_MANUAL_MODE_ICON
            // 
            this.DSDBM_USE_MANUAL_MODE_ICON.AllowDrop = true;
            this.DSDBM_USE_MANUAL_MODE_ICON.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_USE_MANUAL_MODE_ICON.ID = "DSDBM_USE_MANUAL_MODE_ICON";
            this.DSDBM_USE_MANUAL_MODE_ICON.LabelWidthFactor = 0.6D;
            resources.ApplyResources(this.DSDBM_USE_MANUAL_MODE_ICON, "DSDBM_USE_MANUAL_MODE_ICON");
            this.DSDBM_USE_MANUAL_MODE_ICON.Name = "DSDBM_USE_MANUAL_MODE_ICON";
            this.DSDBM_USE_MANUAL_MODE_ICON.Value = 0;
            // 
            // DSDBM_GLOBAL_MANUAL_MODE_TIMEOUT
            // 
            this.DSDBM_GLOBAL_MANUAL_MODE_TIMEOUT.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_GLOBAL_MANUAL_MODE_TIMEOUT.ID = "DSDBM_GLOBAL_MANUAL_MODE_TIMEOUT";
            this.DSDBM_GLOBAL_MANUAL_MODE_TIMEOUT.LabelWidthFactor = 0.6D;
            resources.ApplyResources(this.DSDBM_GLOBAL_MANUAL_MODE_TIMEOUT, "DSDBM_GLOBAL_MANUAL_MODE_TIMEOUT");
            this.DSDBM_GLOBAL_MANUAL_MODE_TIMEOUT.Name = "DSDBM_GLOBAL_MANUAL_MODE_TIMEOUT";
            this.DSDBM_GLOBAL_MANUAL_MODE_TIMEOUT.ReadOnly = false;
            // 
            // _regionsTab
            // 
            this._regionsTab.BackColor = System.Drawing.SystemColors.Control;
            this._regionsTab.Controls.Add(this.TableLayoutPanel1);
            this._regionsTab.Controls.Add(this._regionsNavigator);
            resources.ApplyResources(this._regionsTab, "_regionsTab");
            this._regionsTab.Name = "_regionsTab"; 
            // 
            // _actionsTab
            // 
            this._actionsTab.BackColor = System.Drawing.SystemColors.Control;
            this._actionsTab.Controls.Add(this._actionsFrame);
            this._actionsTab.Controls.Add(this._frameDefaultActions);
            resources.ApplyResources(this._actionsTab, "_actionsTab");
            this._actionsTab.Name = "_actionsTab"; 
            // 
            // _actionsFrame
            // 
            this._actionsFrame.Controls.Add(this._actionConfiguration);
            this._actionsFrame.Controls.Add(this._actionsGrid);
            this._actionsFrame.Controls.Add(this._actionNavigator);
            resources.ApplyResources(this._actionsFrame, "_actionsFrame");
            this._actionsFrame.Name = "_actionsFrame";
            this._actionsFrame.TabStop = false; 
            // 
            // _actionConfiguration
            // 
            this._actionConfiguration.AddressBookIdUiid = "DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK_ID";
            resources.ApplyResources(this._actionConfiguration, "_actionConfiguration");
            this._actionConfiguration.AudibleNoficationUiid = "DSDBM_GEO_FENCING_ACTION_AUDIBLE_NOTIFICATION";
            this._actionConfiguration.CallIdUiid = "DSDBM_GEO_FENCING_ACTION_UNIT_ID";
            this._actionConfiguration.CallListIdUiid = "DSDBM_GEO_FENCING_ACTION_CALLID_SET_ID";
            this._actionConfiguration.ConventionalChannelOrGroupUiid = "DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_CHANNEL_GROUP";
            this._actionConfiguration.ConventionalZoneUiid = "DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_ZONE_ID";
            this._actionConfiguration.DestinationUiid = "DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION";
            this._actionConfiguration.DigitalOutputPinUiid = "DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_PIN";
            this._actionConfiguration.FunctionKeyUiid = "DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_FUNCTION_KEY";
            this._actionConfiguration.HelpId = 6006;
            this._actionConfiguration.MessageIdUiid = "DSDBM_GEO_FENCING_ACTION_MESSAGE_ID";
            this._actionConfiguration.MessageListIdUiid = "DSDBM_GEO_FENCING_ACTION_MESSAGELIST_SET_ID";
            this._actionConfiguration.Name = "_actionConfiguration";
            this._actionConfiguration.NavigatorPositionUiid = "DSDBM_CURRENT_GEO_FENCING_ACTION_RECORD";
            this._actionConfiguration.NavigatorStream = 2;
            this._actionConfiguration.RecallLastManuallySelectedChannelUiid = "";
            this._actionConfiguration.ServiceUiid = "DSDBM_GEO_FENCING_ACTION_SERVICE";
            this._actionConfiguration.StatusIdUiid = "DSDBM_GEO_FENCING_ACTION_STATUS_ID";
            this._actionConfiguration.StatusListIdUiid = "DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID";
            this._actionConfiguration.TalkgroupIdUiid = "DSDBM_GEO_FENCING_ACTION_TALKGROUP";
            this._actionConfiguration.TalkgroupListIdUiid = "DSDBM_GEO_FENCING_ACTION_TALKGROUP_SET_ID";
            this._actionConfiguration.TrunkedNetworkUiid = "DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_NETWORK_ID";
            this._actionConfiguration.TrunkedZoneUiid = "DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_ZONE_NAME"; 
            // 
            // _actionsGrid
            // 
            this._actionsGrid.AllowUserToDeleteRows = true;
            resources.ApplyResources(this._actionsGrid, "_actionsGrid");
            this._actionsGrid.BackColor = System.Drawing.SystemColors.Control;
            this._actionsGrid.ButtonAdd = true;
            this._actionsGrid.ButtonDelete = true;
            this._actionsGrid.ButtonRepeat = false;
            this._actionsGrid.CanReorderRows = true;
            this._actionsGrid.CopyAllSupported = true;
            this._actionsGrid.Fields = "|DSDBM_GEO_FENCING_ACTION_REGION_ID|1400|ID Tracker|0|0||0\r\n" +
                "|DSDBM_GEO_FENCING_ACTION_TRIGGER|1200|Combo|0|0||0\r\n" +
                "|DSDBM_GEO_FENCING_ACTION|0|Combo|0|1||0";
            this._actionsGrid.ID = "GeoFencingActions";
            this._actionsGrid.Name = "_actionsGrid";
            this._actionsGrid.SelectedRowChanged += new System.EventHandler<RecordEventArgs>(this._actionsGrid_SelectedRowChanged);
            this._actionsGrid.Change += new System.EventHandler<System.EventArgs>(this._actionsGrid_Change); 
            // 
            // _actionNavigator
            // 
            this._actionNavigator.ButtonAdd = false;
            this._actionNavigator.ButtonDelete = true;
            this._actionNavigator.ButtonRepeat = false;
            this._actionNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this._actionNavigator.GridControl = this._actionsGrid;
            this._actionNavigator.GridID = "GeoFencingActions";
            this._actionNavigator.GuideUIID = "DSDBM_GEO_FENCING_ACTION_REGION_ID";
            resources.ApplyResources(this._actionNavigator, "_actionNavigator");
            this._actionNavigator.Name = "_actionNavigator";
            this._actionNavigator.NavigatorStream = 2;
            this._actionNavigator.PositionStorageUIID = "DSDBM_CURRENT_GEO_FENCING_ACTION_RECORD"; 
            // 
            // usrctlGeoFencing
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this._geoFencingTabs);
            this.Name = "usrctlGeoFencing";
            this.Controls.SetChildIndex(this._geoFencingTabs, 0);
            this.TableLayoutPanel1.ResumeLayout(false);
            this._regionsFrame.ResumeLayout(false);
            this._pointsFrame.ResumeLayout(false);
            this._frameDefaultActions.ResumeLayout(false);
            this._geoFencingTabs.ResumeLayout(false);
            this._configTab.ResumeLayout(false);
            this._configTab.PerformLayout();
            this.fldFrame1.ResumeLayout(false);
            this.fldFrame1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this._globalFlowPanel.ResumeLayout(false);
            this._globalFlowPanel.PerformLayout();
            this._generalFrame.ResumeLayout(false);
            this._generalFrame.PerformLayout();
            this._generalLayout.ResumeLayout(false);
            this._callRetryFrame.ResumeLayout(false);
            this._autoManualFrame.ResumeLayout(false);
            this._autoManualFrame.PerformLayout();
            this._autoModeLayout.ResumeLayout(false);
            this._regionsTab.ResumeLayout(false);
            this._actionsTab.ResumeLayout(false);
            this._actionsFrame.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
