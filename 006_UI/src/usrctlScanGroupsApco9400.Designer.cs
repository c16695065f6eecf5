using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Garteno.VoiceAnnunciation;

namespace UI
{
    internal partial class usrctlScanGroupsApco9400
    {
        #region Private Fields

        //NOTE: Collapse the Windows generated code below to make the code more readable.

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private fldPageNavigator fldPageNavigator1;
        private TabControl TabControl;
        private TabPage TabPage0;
        private fldGridField grdGroups;
        private fldFrame fraGroupMembership;
        private fldGridField grdMembership;
        private TabPage TabPage1;
        private fldFrame fraGroupID;
        private fldComboField cboGroupType;
        private fldTextField txtPostTxGroupHoldTime;
        private fldTextField txtPreTxGroupHoldTime;
        private fldCheckboxField chkResumeScanWhenPutOnHook;
        private fldCheckboxField chkOffHookScan_t9k;
        private TabPage TabPage2;
        private fldFrame fraScan;
        private fldTextField fldTextField2;
        private fldCheckboxField fldCheckboxField1;
        private fldIdTrackerField DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID;
        private fldIdTrackerField ScanPresetTxChannel_t9k;
        private fldComboField cboScanTxChannelSelect;
        private fldComboField cboScanDefaultTxChannel;
        private fldCheckboxField chkScanInclCurrentChan;
        private fldComboField cboScanType;
        private fldComboField cboScanGroupDisplayIndicator;
        private fldCheckboxField chkScanWithSubaudNonPriChans;
        private fldCheckboxField StopScanOnPTT_t9k;
        private TabPage TabPage3;
        private TabPage TabPage4;
        private fldFrame fraPriorityScan;
        private fldCheckboxField fldCheckboxField3;
        private fldCheckboxField chkDeletePriChans;
        private fldTextField txtBusyPrioSampleTimer;
        private fldCheckboxField chkSubaudScanPriority;
        private fldTextField txtCapturedChanPriSampleTime;
        private fldTextField txtNonCapturedChanPriSampleTime;
        private fldComboField cboPriorityScan_t9k;
        private fldIdTrackerField Priority1Channel_t9k;
        private fldIdTrackerField Priority2Channel_t9k;
        private fldIdTrackerField DSDBM_PRIORITY_1CHANNEL_ZONE_ID;
        private fldIdTrackerField DSDBM_PRIORITY_2CHANNEL_ZONE_ID;
        private fldCheckboxField fldCheckboxField2;
        private fldComboField DualPriorityScan_t9k;
        private fldPageNavigator fldPageNavigator2;
        private Label lblDeveloperNote;
        internal TableLayoutPanel TableLayoutPanel1;
        internal fldFrame FldFrameGlobalVote;
        private fldCheckboxField DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN;
        private fldFrame fraVoteSettings;
        private fldTextField DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH;
        private fldCheckboxField DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM;
        private fldTextField fldTextField1;
        private fldCheckboxField chkFastVote;
        private fldTextField ReVoteInterval_t9k;
        private fldTextField GroupVotingLeadinDelay_t9k;
        private fldCheckboxField RevoteOnPTTRelease;
        private fldComboField GroupVote;
        internal TabPage TabPage5;
        internal MixedModeScanGlobals MixedModeScanGlobals1;
        internal ScanGlobals ScanGlobals1;
        internal fldFrame FldFrame1;
        private fldCheckboxField FldCheckboxField5;
        private fldCheckboxField FldCheckboxField4;
        private VoiceAnnunciationFileName DSDBM_GROUP_VA_FILENAME;
        private fldCheckboxField DSDBM_VOTE_WITH_SIGNALLING;

        #endregion Private Fields

        #region Protected Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                //NOTE: This call is required for derived classes that use this Dispose() method.
                base.Dispose(disposing);
            }
        }

        #endregion Protected Methods

        #region Private Methods

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlScanGroupsApco9400));
            this.fldPageNavigator1 = new fldPageNavigator();
            this.grdGroups = new fldGridField();
            this.grdMembership = new fldGridField();
            this.TabControl = new TabControl();
            this.TabPage0 = new TabPage();
            this.TableLayoutPanel1 = new TableLayoutPanel();
            this.fraGroupMembership = new fldFrame();
            this.TabPage1 = new TabPage();
            this.fraGroupID = new fldFrame();
            this.DSDBM_GROUP_VA_FILENAME = new VoiceAnnunciationFileName();
            this.cboGroupType = new fldComboField();
            this.txtPostTxGroupHoldTime = new fldTextField();
            this.txtPreTxGroupHoldTime = new fldTextField();
            this.chkResumeScanWhenPutOnHook = new fldCheckboxField();
            this.chkOffHookScan_t9k = new fldCheckboxField();
            this.TabPage2 = new TabPage();
            this.FldFrame1 = new fldFrame();
            this.FldCheckboxField5 = new fldCheckboxField();
            this.fraScan = new fldFrame();
            this.FldCheckboxField4 = new fldCheckboxField();
            this.fldTextField2 = new fldTextField();
            this.fldCheckboxField1 = new fldCheckboxField();
            this.DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID = new fldIdTrackerField();
            this.ScanPresetTxChannel_t9k = new fldIdTrackerField();
            this.cboScanTxChannelSelect = new fldComboField();
            this.cboScanDefaultTxChannel = new fldComboField();
            this.chkScanInclCurrentChan = new fldCheckboxField();
            this.cboScanType = new fldComboField();
            this.cboScanGroupDisplayIndicator = new fldComboField();
            this.chkScanWithSubaudNonPriChans = new fldCheckboxField();
            this.StopScanOnPTT_t9k = new fldCheckboxField();
            this.TabPage3 = new TabPage();
            this.FldFrameGlobalVote = new fldFrame();
            this.DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN = new fldCheckboxField();
            this.fraVoteSettings = new fldFrame();
            this.DSDBM_VOTE_WITH_SIGNALLING = new fldCheckboxField();
            this.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH = new fldTextField();
            this.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM = new fldCheckboxField();
            this.fldTextField1 = new fldTextField();
            this.chkFastVote = new fldCheckboxField();
            this.ReVoteInterval_t9k = new fldTextField();
            this.GroupVotingLeadinDelay_t9k = new fldTextField();
            this.RevoteOnPTTRelease = new fldCheckboxField();
            this.GroupVote = new fldComboField();
            this.TabPage4 = new TabPage();
            this.fraPriorityScan = new fldFrame();
            this.fldCheckboxField3 = new fldCheckboxField();
            this.chkDeletePriChans = new fldCheckboxField();
            this.txtBusyPrioSampleTimer = new fldTextField();
            this.chkSubaudScanPriority = new fldCheckboxField();
            this.txtCapturedChanPriSampleTime = new fldTextField();
            this.txtNonCapturedChanPriSampleTime = new fldTextField();
            this.cboPriorityScan_t9k = new fldComboField();
            this.Priority1Channel_t9k = new fldIdTrackerField();
            this.Priority2Channel_t9k = new fldIdTrackerField();
            this.DSDBM_PRIORITY_1CHANNEL_ZONE_ID = new fldIdTrackerField();
            this.DSDBM_PRIORITY_2CHANNEL_ZONE_ID = new fldIdTrackerField();
            this.fldCheckboxField2 = new fldCheckboxField();
            this.DualPriorityScan_t9k = new fldComboField();
            this.TabPage5 = new TabPage();
            this.MixedModeScanGlobals1 = new MixedModeScanGlobals();
            this.ScanGlobals1 = new ScanGlobals();
            this.fldPageNavigator2 = new fldPageNavigator();
            this.lblDeveloperNote = new System.Windows.Forms.Label();
            this.TabControl.SuspendLayout();
            this.TabPage0.SuspendLayout();
            this.TableLayoutPanel1.SuspendLayout();
            this.fraGroupMembership.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.fraGroupID.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.FldFrame1.SuspendLayout();
            this.fraScan.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.FldFrameGlobalVote.SuspendLayout();
            this.fraVoteSettings.SuspendLayout();
            this.TabPage4.SuspendLayout();
            this.fraPriorityScan.SuspendLayout();
            this.TabPage5.SuspendLayout();
            this.SuspendLayout();
            //
            //fldPageNavigator1
            //
            resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
            this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator1.ButtonAdd = true;
            this.fldPageNavigator1.ButtonDelete = true;
            this.fldPageNavigator1.ButtonRepeat = false;
            this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator1.GridControl = this.grdGroups;
            this.fldPageNavigator1.GridID = "ScanGroups";
            this.fldPageNavigator1.GuideUIID = "GroupLabel";
            this.fldPageNavigator1.Name = "fldPageNavigator1";
            this.fldPageNavigator1.NavigatorStream = ((short)(1));
            this.fldPageNavigator1.PositionStorageUIID = "CurrentScanGroup";
            //
            //grdGroups
            //
            this.grdGroups.AllowUserToDeleteRows = true;
            this.grdGroups.BackColor = System.Drawing.SystemColors.Control;
            this.grdGroups.ButtonAdd = false;
            this.grdGroups.ButtonDelete = false;
            this.grdGroups.ButtonRepeat = false;
            this.grdGroups.ChildGrid = this.grdMembership;
            this.grdGroups.CopyAllSupported = true;
            resources.ApplyResources(this.grdGroups, "grdGroups");
            this.grdGroups.Fields = "|DSDBM_GROUP_GROUP_NUMBER_UI|850|ID Tracker|0|0||0" + "\r\n" + "|GroupLabel|2000|Text|0|0||0" +
                "\r\n" + "|DSDBM_GROUP_VA_FILENAME|0|Text|1|0|VoiceAnnunciationPopupScanGroups|0";
            this.grdGroups.ID = "ScanGroups";
            this.grdGroups.Name = "grdGroups";
            //
            //grdMembership
            //
            this.grdMembership.AllowUserToDeleteRows = true;
            this.grdMembership.BackColor = System.Drawing.SystemColors.Control;
            this.grdMembership.ButtonAdd = true;
            this.grdMembership.ButtonDelete = true;
            this.grdMembership.ButtonRepeat = false;
            resources.ApplyResources(this.grdMembership, "grdMembership");
            this.grdMembership.Fields = "|DSDBM_GROUP_CHANNEL_ZONE_ID|1500  |ID Tracker|0|0" + "\r\n" + "|DSDBM_GRO" + "UP_CHANNEL_NR|2000  |ID Tracker|0|0" + "\r\n" + "|DSDBM_GROUP_MEMBER_IS_EDITABLE|1000  |Combo|0|0" + "\r\n" + "|DSDBM_GROUP_MEMBER_TYPE|1100  |Combo|0|0";
            this.grdMembership.ID = "GroupMembership";
            this.grdMembership.Name = "grdMembership";
            this.grdMembership.ParentGrid = this.grdGroups;
            this.grdMembership.Sortable = false;
            //
            //TabControl
            //
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Controls.Add(this.TabPage0);
            this.TabControl.Controls.Add(this.TabPage1);
            this.TabControl.Controls.Add(this.TabPage2);
            this.TabControl.Controls.Add(this.TabPage3);
            this.TabControl.Controls.Add(this.TabPage4);
            this.TabControl.Controls.Add(this.TabPage5);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            //
            //TabPage0
            //
            this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage0.Controls.Add(this.TableLayoutPanel1);
            resources.ApplyResources(this.TabPage0, "TabPage0");
            this.TabPage0.Name = "TabPage0";
            //
            //TableLayoutPanel1
            //
            resources.ApplyResources(this.TableLayoutPanel1, "TableLayoutPanel1");
            this.TableLayoutPanel1.Controls.Add(this.grdGroups, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.fraGroupMembership, 1, 0);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            //
            //fraGroupMembership
            //
            this.fraGroupMembership.Controls.Add(this.grdMembership);
            resources.ApplyResources(this.fraGroupMembership, "fraGroupMembership");
            this.fraGroupMembership.Name = "fraGroupMembership";
            this.fraGroupMembership.TabStop = false;
            //
            //TabPage1
            //
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.fraGroupID);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            //
            //fraGroupID
            //
            this.fraGroupID.Controls.Add(this.DSDBM_GROUP_VA_FILENAME);
            this.fraGroupID.Controls.Add(this.cboGroupType);
            this.fraGroupID.Controls.Add(this.txtPostTxGroupHoldTime);
            this.fraGroupID.Controls.Add(this.txtPreTxGroupHoldTime);
            this.fraGroupID.Controls.Add(this.chkResumeScanWhenPutOnHook);
            this.fraGroupID.Controls.Add(this.chkOffHookScan_t9k);
            resources.ApplyResources(this.fraGroupID, "fraGroupID");
            this.fraGroupID.Name = "fraGroupID";
            this.fraGroupID.TabStop = false;
            //
            //DSDBM_GROUP_VA_FILENAME
            //
            this.DSDBM_GROUP_VA_FILENAME.FileNameUiid = "DSDBM_GROUP_VA_FILENAME";
            this.DSDBM_GROUP_VA_FILENAME.LabelWidthFactor = 0.43;
            resources.ApplyResources(this.DSDBM_GROUP_VA_FILENAME, "DSDBM_GROUP_VA_FILENAME");
            this.DSDBM_GROUP_VA_FILENAME.Name = "DSDBM_GROUP_VA_FILENAME";
            this.DSDBM_GROUP_VA_FILENAME.NavigatorStream = ((short)(1));
            //
            //cboGroupType
            //
            this.cboGroupType.AllowDrop = true;
            this.cboGroupType.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboGroupType, "cboGroupType");
            this.cboGroupType.ID = "GroupType_t9k";
            this.cboGroupType.LabelWidthFactor = 0.5;
            this.cboGroupType.Name = "cboGroupType";
            this.cboGroupType.NavigatorStream = ((short)(1));
            //
            //txtPostTxGroupHoldTime
            //
            this.txtPostTxGroupHoldTime.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtPostTxGroupHoldTime, "txtPostTxGroupHoldTime");
            this.txtPostTxGroupHoldTime.ID = "PostTxGroupHoldTime_t9k";
            this.txtPostTxGroupHoldTime.LabelWidthFactor = 0.5;
            this.txtPostTxGroupHoldTime.Name = "txtPostTxGroupHoldTime";
            this.txtPostTxGroupHoldTime.NavigatorStream = ((short)(1));
            this.txtPostTxGroupHoldTime.ReadOnly = false;
            //
            //txtPreTxGroupHoldTime
            //
            this.txtPreTxGroupHoldTime.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtPreTxGroupHoldTime, "txtPreTxGroupHoldTime");
            this.txtPreTxGroupHoldTime.ID = "PreTxGroupHoldTime_t9k";
            this.txtPreTxGroupHoldTime.LabelWidthFactor = 0.5;
            this.txtPreTxGroupHoldTime.Name = "txtPreTxGroupHoldTime";
            this.txtPreTxGroupHoldTime.NavigatorStream = ((short)(1));
            this.txtPreTxGroupHoldTime.ReadOnly = false;
            //
            //chkResumeScanWhenPutOnHook
            //
            this.chkResumeScanWhenPutOnHook.AllowDrop = true;
            this.chkResumeScanWhenPutOnHook.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkResumeScanWhenPutOnHook, "chkResumeScanWhenPutOnHook");
            this.chkResumeScanWhenPutOnHook.ID = "ResumeScanWhenPutOnHook_t9k";
            this.chkResumeScanWhenPutOnHook.LabelWidthFactor = 0.5;
            this.chkResumeScanWhenPutOnHook.Name = "chkResumeScanWhenPutOnHook";
            this.chkResumeScanWhenPutOnHook.NavigatorStream = ((short)(1));
            this.chkResumeScanWhenPutOnHook.Value = 0;
            //
            //chkOffHookScan_t9k
            //
            this.chkOffHookScan_t9k.AllowDrop = true;
            this.chkOffHookScan_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkOffHookScan_t9k, "chkOffHookScan_t9k");
            this.chkOffHookScan_t9k.ID = "OffHookScan_t9k";
            this.chkOffHookScan_t9k.LabelWidthFactor = 0.5;
            this.chkOffHookScan_t9k.Name = "chkOffHookScan_t9k";
            this.chkOffHookScan_t9k.NavigatorStream = ((short)(1));
            this.chkOffHookScan_t9k.Value = 0;
            //
            //TabPage2
            //
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.FldFrame1);
            this.TabPage2.Controls.Add(this.fraScan);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            //
            //FldFrame1
            //
            this.FldFrame1.Controls.Add(this.FldCheckboxField5);
            resources.ApplyResources(this.FldFrame1, "FldFrame1");
            this.FldFrame1.Name = "FldFrame1";
            this.FldFrame1.TabStop = false;
            //
            //FldCheckboxField5
            //
            this.FldCheckboxField5.AllowDrop = true;
            this.FldCheckboxField5.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.FldCheckboxField5, "FldCheckboxField5");
            this.FldCheckboxField5.ID = "DSDBM_ALLOW_SCANNING_ACTIVATION_ON_VOTING_CHANNEL";
            this.FldCheckboxField5.LabelWidthFactor = 0.7;
            this.FldCheckboxField5.Name = "FldCheckboxField5";
            this.FldCheckboxField5.Value = 1;
            //
            //fraScan
            //
            this.fraScan.Controls.Add(this.FldCheckboxField4);
            this.fraScan.Controls.Add(this.fldTextField2);
            this.fraScan.Controls.Add(this.fldCheckboxField1);
            this.fraScan.Controls.Add(this.DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID);
            this.fraScan.Controls.Add(this.ScanPresetTxChannel_t9k);
            this.fraScan.Controls.Add(this.cboScanTxChannelSelect);
            this.fraScan.Controls.Add(this.cboScanDefaultTxChannel);
            this.fraScan.Controls.Add(this.chkScanInclCurrentChan);
            this.fraScan.Controls.Add(this.cboScanType);
            this.fraScan.Controls.Add(this.cboScanGroupDisplayIndicator);
            this.fraScan.Controls.Add(this.chkScanWithSubaudNonPriChans);
            this.fraScan.Controls.Add(this.StopScanOnPTT_t9k);
            resources.ApplyResources(this.fraScan, "fraScan");
            this.fraScan.Name = "fraScan";
            this.fraScan.TabStop = false;
            //
            //FldCheckboxField4
            //
            this.FldCheckboxField4.AllowDrop = true;
            this.FldCheckboxField4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.FldCheckboxField4, "FldCheckboxField4");
            this.FldCheckboxField4.ID = "DSDBM_ALLOW_EDIT_TRUNKED_CHANNELS";
            this.FldCheckboxField4.LabelWidthFactor = 0.9;
            this.FldCheckboxField4.Name = "FldCheckboxField4";
            this.FldCheckboxField4.NavigatorStream = ((short)(1));
            this.FldCheckboxField4.Value = 0;
            //
            //fldTextField2
            //
            this.fldTextField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField2, "fldTextField2");
            this.fldTextField2.ID = "MaxGroupMembers";
            this.fldTextField2.LabelWidthFactor = 0.8;
            this.fldTextField2.Name = "fldTextField2";
            this.fldTextField2.NavigatorStream = ((short)(1));
            this.fldTextField2.ReadOnly = false;
            this.fldTextField2.TabStop = false;
            //
            //fldCheckboxField1
            //
            this.fldCheckboxField1.AllowDrop = true;
            this.fldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField1, "fldCheckboxField1");
            this.fldCheckboxField1.ID = "DSDBM_PROG_GROUP_ENABLED";
            this.fldCheckboxField1.LabelWidthFactor = 0.9;
            this.fldCheckboxField1.Name = "fldCheckboxField1";
            this.fldCheckboxField1.NavigatorStream = ((short)(1));
            this.fldCheckboxField1.Value = 0;
            //
            //DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID
            //
            this.DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID.AllowDrop = true;
            this.DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID, "DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID");
            this.DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID.ID = "DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID";
            this.DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID.LabelWidthFactor = 0.42;
            this.DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID.Name = "DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID";
            this.DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID.NavigatorStream = ((short)(1));
            //
            //ScanPresetTxChannel_t9k
            //
            this.ScanPresetTxChannel_t9k.AllowDrop = true;
            this.ScanPresetTxChannel_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ScanPresetTxChannel_t9k, "ScanPresetTxChannel_t9k");
            this.ScanPresetTxChannel_t9k.ID = "ScanPresetTxChannel_t9k";
            this.ScanPresetTxChannel_t9k.LabelWidthFactor = 0.42;
            this.ScanPresetTxChannel_t9k.Name = "ScanPresetTxChannel_t9k";
            this.ScanPresetTxChannel_t9k.NavigatorStream = ((short)(1));
            //
            //cboScanTxChannelSelect
            //
            this.cboScanTxChannelSelect.AllowDrop = true;
            this.cboScanTxChannelSelect.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboScanTxChannelSelect, "cboScanTxChannelSelect");
            this.cboScanTxChannelSelect.ID = "ScanTxChannelSelect_t9k";
            this.cboScanTxChannelSelect.LabelWidthFactor = 0.42;
            this.cboScanTxChannelSelect.Name = "cboScanTxChannelSelect";
            this.cboScanTxChannelSelect.NavigatorStream = ((short)(1));
            //
            //cboScanDefaultTxChannel
            //
            this.cboScanDefaultTxChannel.AllowDrop = true;
            this.cboScanDefaultTxChannel.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboScanDefaultTxChannel, "cboScanDefaultTxChannel");
            this.cboScanDefaultTxChannel.ID = "ScanDefaultTxChannel_t9k";
            this.cboScanDefaultTxChannel.LabelWidthFactor = 0.42;
            this.cboScanDefaultTxChannel.Name = "cboScanDefaultTxChannel";
            this.cboScanDefaultTxChannel.NavigatorStream = ((short)(1));
            //
            //chkScanInclCurrentChan
            //
            this.chkScanInclCurrentChan.AllowDrop = true;
            this.chkScanInclCurrentChan.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkScanInclCurrentChan, "chkScanInclCurrentChan");
            this.chkScanInclCurrentChan.ID = "ScanInclCurrentChan_t9k";
            this.chkScanInclCurrentChan.LabelWidthFactor = 0.9;
            this.chkScanInclCurrentChan.Name = "chkScanInclCurrentChan";
            this.chkScanInclCurrentChan.NavigatorStream = ((short)(1));
            this.chkScanInclCurrentChan.Value = 0;
            //
            //cboScanType
            //
            this.cboScanType.AllowDrop = true;
            this.cboScanType.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboScanType, "cboScanType");
            this.cboScanType.ID = "ScanType_t9k";
            this.cboScanType.LabelWidthFactor = 0.42;
            this.cboScanType.Name = "cboScanType";
            this.cboScanType.NavigatorStream = ((short)(1));
            //
            //cboScanGroupDisplayIndicator
            //
            this.cboScanGroupDisplayIndicator.AllowDrop = true;
            this.cboScanGroupDisplayIndicator.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboScanGroupDisplayIndicator, "cboScanGroupDisplayIndicator");
            this.cboScanGroupDisplayIndicator.ID = "ScanGroupDisplayIndicator_t9k";
            this.cboScanGroupDisplayIndicator.LabelWidthFactor = 0.42;
            this.cboScanGroupDisplayIndicator.Name = "cboScanGroupDisplayIndicator";
            this.cboScanGroupDisplayIndicator.NavigatorStream = ((short)(1));
            //
            //chkScanWithSubaudNonPriChans
            //
            this.chkScanWithSubaudNonPriChans.AllowDrop = true;
            this.chkScanWithSubaudNonPriChans.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkScanWithSubaudNonPriChans, "chkScanWithSubaudNonPriChans");
            this.chkScanWithSubaudNonPriChans.ID = "SubaudScanNonPriority_t9k";
            this.chkScanWithSubaudNonPriChans.LabelWidthFactor = 0.9;
            this.chkScanWithSubaudNonPriChans.Name = "chkScanWithSubaudNonPriChans";
            this.chkScanWithSubaudNonPriChans.NavigatorStream = ((short)(1));
            this.chkScanWithSubaudNonPriChans.Value = 0;
            //
            //StopScanOnPTT_t9k
            //
            this.StopScanOnPTT_t9k.AllowDrop = true;
            this.StopScanOnPTT_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.StopScanOnPTT_t9k, "StopScanOnPTT_t9k");
            this.StopScanOnPTT_t9k.ID = "StopScanOnPTT_t9k";
            this.StopScanOnPTT_t9k.LabelWidthFactor = 0.9;
            this.StopScanOnPTT_t9k.Name = "StopScanOnPTT_t9k";
            this.StopScanOnPTT_t9k.NavigatorStream = ((short)(1));
            this.StopScanOnPTT_t9k.Value = 0;
            //
            //TabPage3
            //
            this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage3.Controls.Add(this.FldFrameGlobalVote);
            this.TabPage3.Controls.Add(this.fraVoteSettings);
            resources.ApplyResources(this.TabPage3, "TabPage3");
            this.TabPage3.Name = "TabPage3";
            //
            //FldFrameGlobalVote
            //
            this.FldFrameGlobalVote.Controls.Add(this.DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN);
            resources.ApplyResources(this.FldFrameGlobalVote, "FldFrameGlobalVote");
            this.FldFrameGlobalVote.Name = "FldFrameGlobalVote";
            this.FldFrameGlobalVote.TabStop = false;
            //
            //DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN
            //
            this.DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN.AllowDrop = true;
            this.DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN, "DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN");
            this.DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN.ID = "DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN";
            this.DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN.LabelWidthFactor = 0.7;
            this.DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN.Name = "DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN";
            this.DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN.Value = 1;
            //
            //fraVoteSettings
            //
            this.fraVoteSettings.Controls.Add(this.DSDBM_VOTE_WITH_SIGNALLING);
            this.fraVoteSettings.Controls.Add(this.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH);
            this.fraVoteSettings.Controls.Add(this.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM);
            this.fraVoteSettings.Controls.Add(this.fldTextField1);
            this.fraVoteSettings.Controls.Add(this.chkFastVote);
            this.fraVoteSettings.Controls.Add(this.ReVoteInterval_t9k);
            this.fraVoteSettings.Controls.Add(this.GroupVotingLeadinDelay_t9k);
            this.fraVoteSettings.Controls.Add(this.RevoteOnPTTRelease);
            this.fraVoteSettings.Controls.Add(this.GroupVote);
            resources.ApplyResources(this.fraVoteSettings, "fraVoteSettings");
            this.fraVoteSettings.Name = "fraVoteSettings";
            this.fraVoteSettings.TabStop = false;
            //
            //DSDBM_VOTE_WITH_SIGNALLING
            //
            this.DSDBM_VOTE_WITH_SIGNALLING.AllowDrop = true;
            this.DSDBM_VOTE_WITH_SIGNALLING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_VOTE_WITH_SIGNALLING, "DSDBM_VOTE_WITH_SIGNALLING");
            this.DSDBM_VOTE_WITH_SIGNALLING.ID = "DSDBM_VOTE_WITH_SIGNALLING";
            this.DSDBM_VOTE_WITH_SIGNALLING.LabelWidthFactor = 0.55;
            this.DSDBM_VOTE_WITH_SIGNALLING.Name = "DSDBM_VOTE_WITH_SIGNALLING";
            this.DSDBM_VOTE_WITH_SIGNALLING.NavigatorStream = ((short)(1));
            this.DSDBM_VOTE_WITH_SIGNALLING.Value = 1;
            //
            //DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH
            //
            this.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH, "DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH");
            this.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH.ID = "DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH";
            this.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH.LabelWidthFactor = 0.7;
            this.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH.Name = "DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH";
            this.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH.NavigatorStream = ((short)(1));
            this.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH.ReadOnly = false;
            //
            //DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM
            //
            this.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM.AllowDrop = true;
            this.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM, "DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM");
            this.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM.ID = "DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM";
            this.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM.LabelWidthFactor = 0.54;
            this.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM.Name = "DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM";
            this.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM.NavigatorStream = ((short)(1));
            this.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM.Value = 1;
            //
            //fldTextField1
            //
            this.fldTextField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField1, "fldTextField1");
            this.fldTextField1.ID = "DSDBM_GROUP_VOTING_FAST_VOTE_THRESHOLD";
            this.fldTextField1.LabelWidthFactor = 0.7;
            this.fldTextField1.Name = "fldTextField1";
            this.fldTextField1.NavigatorStream = ((short)(1));
            this.fldTextField1.ReadOnly = false;
            //
            //chkFastVote
            //
            this.chkFastVote.AllowDrop = true;
            this.chkFastVote.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkFastVote, "chkFastVote");
            this.chkFastVote.ID = "DSDBM_GROUP_VOTING_FAST_VOTE_ENABLED";
            this.chkFastVote.LabelWidthFactor = 0.54;
            this.chkFastVote.Name = "chkFastVote";
            this.chkFastVote.NavigatorStream = ((short)(1));
            this.chkFastVote.Value = 1;
            //
            //ReVoteInterval_t9k
            //
            this.ReVoteInterval_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ReVoteInterval_t9k, "ReVoteInterval_t9k");
            this.ReVoteInterval_t9k.ID = "ReVoteInterval_t9k";
            this.ReVoteInterval_t9k.LabelWidthFactor = 0.54;
            this.ReVoteInterval_t9k.Name = "ReVoteInterval_t9k";
            this.ReVoteInterval_t9k.NavigatorStream = ((short)(1));
            this.ReVoteInterval_t9k.ReadOnly = false;
            //
            //GroupVotingLeadinDelay_t9k
            //
            this.GroupVotingLeadinDelay_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.GroupVotingLeadinDelay_t9k, "GroupVotingLeadinDelay_t9k");
            this.GroupVotingLeadinDelay_t9k.ID = "GroupVotingLeadinDelay_t9k";
            this.GroupVotingLeadinDelay_t9k.LabelWidthFactor = 0.54;
            this.GroupVotingLeadinDelay_t9k.Name = "GroupVotingLeadinDelay_t9k";
            this.GroupVotingLeadinDelay_t9k.NavigatorStream = ((short)(1));
            this.GroupVotingLeadinDelay_t9k.ReadOnly = false;
            //
            //RevoteOnPTTRelease
            //
            this.RevoteOnPTTRelease.AllowDrop = true;
            this.RevoteOnPTTRelease.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RevoteOnPTTRelease, "RevoteOnPTTRelease");
            this.RevoteOnPTTRelease.ID = "RevoteOnPTTRelease";
            this.RevoteOnPTTRelease.LabelWidthFactor = 0.54;
            this.RevoteOnPTTRelease.Name = "RevoteOnPTTRelease";
            this.RevoteOnPTTRelease.NavigatorStream = ((short)(1));
            this.RevoteOnPTTRelease.Value = 1;
            //
            //GroupVote
            //
            this.GroupVote.AllowDrop = true;
            this.GroupVote.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.GroupVote, "GroupVote");
            this.GroupVote.ID = "GroupVote";
            this.GroupVote.LabelWidthFactor = 0.44;
            this.GroupVote.Name = "GroupVote";
            this.GroupVote.NavigatorStream = ((short)(1));
            //
            //TabPage4
            //
            this.TabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage4.Controls.Add(this.fraPriorityScan);
            resources.ApplyResources(this.TabPage4, "TabPage4");
            this.TabPage4.Name = "TabPage4";
            //
            //fraPriorityScan
            //
            this.fraPriorityScan.Controls.Add(this.fldCheckboxField3);
            this.fraPriorityScan.Controls.Add(this.chkDeletePriChans);
            this.fraPriorityScan.Controls.Add(this.txtBusyPrioSampleTimer);
            this.fraPriorityScan.Controls.Add(this.chkSubaudScanPriority);
            this.fraPriorityScan.Controls.Add(this.txtCapturedChanPriSampleTime);
            this.fraPriorityScan.Controls.Add(this.txtNonCapturedChanPriSampleTime);
            this.fraPriorityScan.Controls.Add(this.cboPriorityScan_t9k);
            this.fraPriorityScan.Controls.Add(this.Priority1Channel_t9k);
            this.fraPriorityScan.Controls.Add(this.Priority2Channel_t9k);
            this.fraPriorityScan.Controls.Add(this.DSDBM_PRIORITY_1CHANNEL_ZONE_ID);
            this.fraPriorityScan.Controls.Add(this.DSDBM_PRIORITY_2CHANNEL_ZONE_ID);
            this.fraPriorityScan.Controls.Add(this.fldCheckboxField2);
            this.fraPriorityScan.Controls.Add(this.DualPriorityScan_t9k);
            resources.ApplyResources(this.fraPriorityScan, "fraPriorityScan");
            this.fraPriorityScan.Name = "fraPriorityScan";
            this.fraPriorityScan.TabStop = false;
            //
            //fldCheckboxField3
            //
            this.fldCheckboxField3.AllowDrop = true;
            this.fldCheckboxField3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField3, "fldCheckboxField3");
            this.fldCheckboxField3.ID = "PermanentDeleteP2Channel";
            this.fldCheckboxField3.LabelWidthFactor = 0.75;
            this.fldCheckboxField3.Name = "fldCheckboxField3";
            this.fldCheckboxField3.NavigatorStream = ((short)(1));
            this.fldCheckboxField3.Value = 0;
            //
            //chkDeletePriChans
            //
            this.chkDeletePriChans.AllowDrop = true;
            this.chkDeletePriChans.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkDeletePriChans, "chkDeletePriChans");
            this.chkDeletePriChans.ID = "NuisanceDeletePriority1Channels";
            this.chkDeletePriChans.LabelWidthFactor = 0.75;
            this.chkDeletePriChans.Name = "chkDeletePriChans";
            this.chkDeletePriChans.NavigatorStream = ((short)(1));
            this.chkDeletePriChans.Value = 0;
            //
            //txtBusyPrioSampleTimer
            //
            this.txtBusyPrioSampleTimer.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtBusyPrioSampleTimer, "txtBusyPrioSampleTimer");
            this.txtBusyPrioSampleTimer.ID = "BusyPrioritySampleTime_t9k";
            this.txtBusyPrioSampleTimer.LabelWidthFactor = 0.75;
            this.txtBusyPrioSampleTimer.Name = "txtBusyPrioSampleTimer";
            this.txtBusyPrioSampleTimer.NavigatorStream = ((short)(1));
            this.txtBusyPrioSampleTimer.ReadOnly = false;
            //
            //chkSubaudScanPriority
            //
            this.chkSubaudScanPriority.AllowDrop = true;
            this.chkSubaudScanPriority.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkSubaudScanPriority, "chkSubaudScanPriority");
            this.chkSubaudScanPriority.ID = "SubaudScanPriority_t9k";
            this.chkSubaudScanPriority.LabelWidthFactor = 0.75;
            this.chkSubaudScanPriority.Name = "chkSubaudScanPriority";
            this.chkSubaudScanPriority.NavigatorStream = ((short)(1));
            this.chkSubaudScanPriority.Value = 0;
            //
            //txtCapturedChanPriSampleTime
            //
            this.txtCapturedChanPriSampleTime.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtCapturedChanPriSampleTime, "txtCapturedChanPriSampleTime");
            this.txtCapturedChanPriSampleTime.ID = "CapturedChanPriSampleTime_t9k";
            this.txtCapturedChanPriSampleTime.LabelWidthFactor = 0.75;
            this.txtCapturedChanPriSampleTime.Name = "txtCapturedChanPriSampleTime";
            this.txtCapturedChanPriSampleTime.NavigatorStream = ((short)(1));
            this.txtCapturedChanPriSampleTime.ReadOnly = false;
            //
            //txtNonCapturedChanPriSampleTime
            //
            this.txtNonCapturedChanPriSampleTime.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtNonCapturedChanPriSampleTime, "txtNonCapturedChanPriSampleTime");
            this.txtNonCapturedChanPriSampleTime.ID = "NonCapturedChanPriSampleTime_t9k";
            this.txtNonCapturedChanPriSampleTime.LabelWidthFactor = 0.75;
            this.txtNonCapturedChanPriSampleTime.Name = "txtNonCapturedChanPriSampleTime";
            this.txtNonCapturedChanPriSampleTime.NavigatorStream = ((short)(1));
            this.txtNonCapturedChanPriSampleTime.ReadOnly = false;
            //
            //cboPriorityScan_t9k
            //
            this.cboPriorityScan_t9k.AllowDrop = true;
            this.cboPriorityScan_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboPriorityScan_t9k, "cboPriorityScan_t9k");
            this.cboPriorityScan_t9k.ID = "PriorityScan_t9k";
            this.cboPriorityScan_t9k.LabelWidthFactor = 0.48;
            this.cboPriorityScan_t9k.Name = "cboPriorityScan_t9k";
            this.cboPriorityScan_t9k.NavigatorStream = ((short)(1));
            //
            //Priority1Channel_t9k
            //
            this.Priority1Channel_t9k.AllowDrop = true;
            this.Priority1Channel_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.Priority1Channel_t9k, "Priority1Channel_t9k");
            this.Priority1Channel_t9k.ID = "Priority1Channel_t9k";
            this.Priority1Channel_t9k.LabelWidthFactor = 0.48;
            this.Priority1Channel_t9k.Name = "Priority1Channel_t9k";
            this.Priority1Channel_t9k.NavigatorStream = ((short)(1));
            //
            //Priority2Channel_t9k
            //
            this.Priority2Channel_t9k.AllowDrop = true;
            this.Priority2Channel_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.Priority2Channel_t9k, "Priority2Channel_t9k");
            this.Priority2Channel_t9k.ID = "Priority2Channel_t9k";
            this.Priority2Channel_t9k.LabelWidthFactor = 0.48;
            this.Priority2Channel_t9k.Name = "Priority2Channel_t9k";
            this.Priority2Channel_t9k.NavigatorStream = ((short)(1));
            //
            //DSDBM_PRIORITY_1CHANNEL_ZONE_ID
            //
            this.DSDBM_PRIORITY_1CHANNEL_ZONE_ID.AllowDrop = true;
            this.DSDBM_PRIORITY_1CHANNEL_ZONE_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_PRIORITY_1CHANNEL_ZONE_ID, "DSDBM_PRIORITY_1CHANNEL_ZONE_ID");
            this.DSDBM_PRIORITY_1CHANNEL_ZONE_ID.ID = "DSDBM_PRIORITY_1CHANNEL_ZONE_ID";
            this.DSDBM_PRIORITY_1CHANNEL_ZONE_ID.LabelWidthFactor = 0.48;
            this.DSDBM_PRIORITY_1CHANNEL_ZONE_ID.Name = "DSDBM_PRIORITY_1CHANNEL_ZONE_ID";
            this.DSDBM_PRIORITY_1CHANNEL_ZONE_ID.NavigatorStream = ((short)(1));
            //
            //DSDBM_PRIORITY_2CHANNEL_ZONE_ID
            //
            this.DSDBM_PRIORITY_2CHANNEL_ZONE_ID.AllowDrop = true;
            this.DSDBM_PRIORITY_2CHANNEL_ZONE_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_PRIORITY_2CHANNEL_ZONE_ID, "DSDBM_PRIORITY_2CHANNEL_ZONE_ID");
            this.DSDBM_PRIORITY_2CHANNEL_ZONE_ID.ID = "DSDBM_PRIORITY_2CHANNEL_ZONE_ID";
            this.DSDBM_PRIORITY_2CHANNEL_ZONE_ID.LabelWidthFactor = 0.48;
            this.DSDBM_PRIORITY_2CHANNEL_ZONE_ID.Name = "DSDBM_PRIORITY_2CHANNEL_ZONE_ID";
            this.DSDBM_PRIORITY_2CHANNEL_ZONE_ID.NavigatorStream = ((short)(1));
            //
            //fldCheckboxField2
            //
            this.fldCheckboxField2.AllowDrop = true;
            this.fldCheckboxField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField2, "fldCheckboxField2");
            this.fldCheckboxField2.ID = "NuisanceDeletePriority2Channels";
            this.fldCheckboxField2.LabelWidthFactor = 0.75;
            this.fldCheckboxField2.Name = "fldCheckboxField2";
            this.fldCheckboxField2.NavigatorStream = ((short)(1));
            this.fldCheckboxField2.Value = 0;
            //
            //DualPriorityScan_t9k
            //
            this.DualPriorityScan_t9k.AllowDrop = true;
            this.DualPriorityScan_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DualPriorityScan_t9k, "DualPriorityScan_t9k");
            this.DualPriorityScan_t9k.ID = "DualPriorityScan_t9k";
            this.DualPriorityScan_t9k.LabelWidthFactor = 0.48;
            this.DualPriorityScan_t9k.Name = "DualPriorityScan_t9k";
            this.DualPriorityScan_t9k.NavigatorStream = ((short)(1));
            //
            //TabPage5
            //
            this.TabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage5.Controls.Add(this.MixedModeScanGlobals1);
            this.TabPage5.Controls.Add(this.ScanGlobals1);
            resources.ApplyResources(this.TabPage5, "TabPage5");
            this.TabPage5.Name = "TabPage5";
            //
            //MixedModeScanGlobals1
            //
            resources.ApplyResources(this.MixedModeScanGlobals1, "MixedModeScanGlobals1");
            this.MixedModeScanGlobals1.Name = "MixedModeScanGlobals1";
            //
            //ScanGlobals1
            //
            resources.ApplyResources(this.ScanGlobals1, "ScanGlobals1");
            this.ScanGlobals1.Name = "ScanGlobals1";
            //
            //fldPageNavigator2
            //
            resources.ApplyResources(this.fldPageNavigator2, "fldPageNavigator2");
            this.fldPageNavigator2.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator2.ButtonAdd = false;
            this.fldPageNavigator2.ButtonDelete = false;
            this.fldPageNavigator2.ButtonRepeat = false;
            this.fldPageNavigator2.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator2.GuideUIID = "DSDBM_ZONE_LABEL";
            this.fldPageNavigator2.Name = "fldPageNavigator2";
            this.fldPageNavigator2.NavigatorStream = ((short)(2));
            this.fldPageNavigator2.PositionStorageUIID = "DSDBM_CURRENT_ZONE_NR";
            this.fldPageNavigator2.SubNavigator = "GroupLabel";
            //
            //lblDeveloperNote
            //
            resources.ApplyResources(this.lblDeveloperNote, "lblDeveloperNote");
            this.lblDeveloperNote.BackColor = System.Drawing.Color.Yellow;
            this.lblDeveloperNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDeveloperNote.ForeColor = System.Drawing.Color.Red;
            this.lblDeveloperNote.Name = "lblDeveloperNote";
            //
            //usrctlScanGroupsApco9400
            //
            this.Controls.Add(this.lblDeveloperNote);
            this.Controls.Add(this.fldPageNavigator2);
            this.Controls.Add(this.fldPageNavigator1);
            this.Controls.Add(this.TabControl);
            this.Name = "usrctlScanGroupsApco9400";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.Controls.SetChildIndex(this.fldPageNavigator2, 0);
            this.Controls.SetChildIndex(this.lblDeveloperNote, 0);
            this.TabControl.ResumeLayout(false);
            this.TabPage0.ResumeLayout(false);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.fraGroupMembership.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.fraGroupID.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.FldFrame1.ResumeLayout(false);
            this.fraScan.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this.FldFrameGlobalVote.ResumeLayout(false);
            this.fraVoteSettings.ResumeLayout(false);
            this.TabPage4.ResumeLayout(false);
            this.fraPriorityScan.ResumeLayout(false);
            this.TabPage5.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Private Methods
    }
}
