#define CODE_ANALYSIS

using System.Drawing;
using System.Windows.Forms;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using System.Diagnostics;
namespace UI
{
	internal class usrctlScanGroupsDmr : XPAUserControlBase
	{
    private System.ComponentModel.IContainer components;

    public usrctlScanGroupsDmr()
    {
      InitializeComponent();
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
      try
      {
        if (disposing && (this.components != null))
        {
          this.components.Dispose();
        }
      }
      finally
      {
        base.Dispose(disposing);
      }
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlScanGroupsDmr));
            this.fldPageNavigator2 = new fldPageNavigator();
            this.fldPageNavigator1 = new fldPageNavigator();
            this.fldGridField2 = new fldGridField();
            this.fldGridField1 = new fldGridField();
            this.fraGroupMembership = new fldFrame();
            this.fraGroupID = new fldFrame();
            this.TableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.DSDBM_GROUP_VA_FILENAME = new VoiceAnnunciationFileName();
            this.cboGroupType = new fldComboField();
            this.DSDBM_GROUP_DISABLE_DEFERRED_CALLING = new fldCheckboxField();
            this.txtPreTxGroupHoldTime = new fldTextField();
            this.fldCheckboxField1 = new fldCheckboxField();
            this.txtPostTxGroupHoldTime = new fldTextField();
            this.chkResumeScanWhenPutOnHook = new fldCheckboxField();
            this.chkOffHookScan_t9k = new fldCheckboxField();
            this.fraScan = new fldFrame();
            this.TableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.cboScanType = new fldComboField();
            this.StopScanOnPTT_t9k = new fldCheckboxField();
            this.chkScanWithSubaudNonPriChans = new fldCheckboxField();
            this.chkScanInclCurrentChan = new fldCheckboxField();
            this.cboScanGroupDisplayIndicator = new fldComboField();
            this.cboScanTxChannelSelect = new fldComboField();
            this.cboScanDefaultTxChannel = new fldComboField();
            this.idtScanPresetTxChannel_t9k = new fldIdTrackerField();
            this.fraVoteSettings = new fldFrame();
            this.DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION = new fldCheckboxField();
            this.DSDBM_GROUP_ACTIVE_VOTING = new fldCheckboxField();
            this.DSDBM_ACTIVE_VOTE_BEACON_INTERVAL = new fldTextField();
            this.DSDBM_VOTE_WITH_SIGNALLING = new fldCheckboxField();
            this.fldTextField1 = new fldTextField();
            this.RevoteOnPTTRelease = new fldCheckboxField();
            this.chkFastVote = new fldCheckboxField();
            this.GroupVote = new fldComboField();
            this.GroupVotingLeadinDelay_t9k = new fldTextField();
            this.ReVoteInterval_t9k = new fldTextField();
            this.fraPriorityScan = new fldFrame();
            this.TableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cboPriorityScan_t9k = new fldComboField();
            this.fldCheckboxField2 = new fldCheckboxField();
            this.idtPriority1Channel_t9k = new fldIdTrackerField();
            this.txtNonCapturedChanPriSampleTime = new fldTextField();
            this.chkDeletePriChans = new fldCheckboxField();
            this.idtPriority2Channel_t9k = new fldIdTrackerField();
            this.txtCapturedChanPriSampleTime = new fldTextField();
            this.txtBusyPrioSampleTimer = new fldTextField();
            this.fldComboField1 = new fldComboField();
            this.chkSubaudScanPriority = new fldCheckboxField();
            this.fldCheckboxField3 = new fldCheckboxField();
            this.lblDeveloperNote = new System.Windows.Forms.Label();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.TabPage4 = new System.Windows.Forms.TabPage();
            this.TabPage5 = new System.Windows.Forms.TabPage();
            this.TabPage6 = new System.Windows.Forms.TabPage();
            this.ScanGlobals1 = new ScanGlobals();
            this.fraGroupMembership.SuspendLayout();
            this.fraGroupID.SuspendLayout();
            this.TableLayoutPanel3.SuspendLayout();
            this.fraScan.SuspendLayout();
            this.TableLayoutPanel4.SuspendLayout();
            this.fraVoteSettings.SuspendLayout();
            this.fraPriorityScan.SuspendLayout();
            this.TableLayoutPanel2.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TableLayoutPanel1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.TabPage4.SuspendLayout();
            this.TabPage5.SuspendLayout();
            this.TabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldPageNavigator2
            // 
            resources.ApplyResources(this.fldPageNavigator2, "fldPageNavigator2");
            this.fldPageNavigator2.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator2.ButtonAdd = false;
            this.fldPageNavigator2.ButtonDelete = false;
            this.fldPageNavigator2.ButtonRepeat = false;
            this.fldPageNavigator2.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator2.GuideUIID = "DSDBM_ZONE_LABEL";
            this.fldPageNavigator2.Name = "fldPageNavigator2";
            this.fldPageNavigator2.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.FullParameterList;
            this.fldPageNavigator2.PositionStorageUIID = "DSDBM_CURRENT_ZONE_NR";
            this.fldPageNavigator2.SubNavigator = "GroupLabel";
            // 
            // fldPageNavigator1
            // 
            resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
            this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator1.ButtonAdd = true;
            this.fldPageNavigator1.ButtonDelete = true;
            this.fldPageNavigator1.ButtonRepeat = false;
            this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator1.GridControl = this.fldGridField2;
            this.fldPageNavigator1.GridID = "ScanGroups";
            this.fldPageNavigator1.GuideUIID = "GroupLabel";
            this.fldPageNavigator1.Name = "fldPageNavigator1";
            this.fldPageNavigator1.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.fldPageNavigator1.PositionStorageUIID = "CurrentScanGroup";
            // 
            // fldGridField2
            // 
            this.fldGridField2.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.fldGridField2, "fldGridField2");
            this.fldGridField2.BackColor = System.Drawing.SystemColors.Control;
            this.fldGridField2.ButtonAdd = false;
            this.fldGridField2.ButtonDelete = false;
            this.fldGridField2.ButtonRepeat = false;
            this.fldGridField2.ChildGrid = this.fldGridField1;
            this.fldGridField2.CopyAllSupported = true;
            this.fldGridField2.Fields = "|DSDBM_GROUP_GROUP_NUMBER_UI|850|ID Tracker|0|0||0\r\n|GroupLabel|2000|Text|0|0|" +
                "|0\r\n|DSDBM_GROUP_VA_FILENAME|0|Text|1|1|VoiceAnnunciationPopupScanGroups|0";
            this.fldGridField2.ID = "ScanGroups";
            this.fldGridField2.Name = "fldGridField2";
            // 
            // fldGridField1
            // 
            this.fldGridField1.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.fldGridField1, "fldGridField1");
            this.fldGridField1.BackColor = System.Drawing.SystemColors.Control;
            this.fldGridField1.ButtonAdd = true;
            this.fldGridField1.ButtonDelete = true;
            this.fldGridField1.ButtonRepeat = false;
            this.fldGridField1.Fields = "|DSDBM_GROUP_CHANNEL_NR|2000|ID Tracker|0|0||0\r\n|DSDBM_GROUP_MEMBER_IS_EDITABLE" +
                "|1200|Combo|0|0||0";
            this.fldGridField1.ID = "GroupMembership";
            this.fldGridField1.Name = "fldGridField1";
            this.fldGridField1.ParentGrid = this.fldGridField2;
            this.fldGridField1.Sortable = false;
            // 
            // fraGroupMembership
            // 
            resources.ApplyResources(this.fraGroupMembership, "fraGroupMembership");
            this.fraGroupMembership.Controls.Add(this.fldGridField1);
            this.fraGroupMembership.Name = "fraGroupMembership";
            this.fraGroupMembership.TabStop = false;
            // 
            // fraGroupID
            // 
            this.fraGroupID.Controls.Add(this.TableLayoutPanel3);
            resources.ApplyResources(this.fraGroupID, "fraGroupID");
            this.fraGroupID.Name = "fraGroupID";
            this.fraGroupID.TabStop = false;
            // 
            // TableLayoutPanel3
            // 
            resources.ApplyResources(this.TableLayoutPanel3, "TableLayoutPanel3");
            this.TableLayoutPanel3.Controls.Add(this.DSDBM_GROUP_VA_FILENAME, 0, 7);
            this.TableLayoutPanel3.Controls.Add(this.cboGroupType, 0, 0);
            this.TableLayoutPanel3.Controls.Add(this.DSDBM_GROUP_DISABLE_DEFERRED_CALLING, 0, 6);
            this.TableLayoutPanel3.Controls.Add(this.txtPreTxGroupHoldTime, 0, 1);
            this.TableLayoutPanel3.Controls.Add(this.fldCheckboxField1, 0, 5);
            this.TableLayoutPanel3.Controls.Add(this.txtPostTxGroupHoldTime, 0, 2);
            this.TableLayoutPanel3.Controls.Add(this.chkResumeScanWhenPutOnHook, 0, 4);
            this.TableLayoutPanel3.Controls.Add(this.chkOffHookScan_t9k, 0, 3);
            this.TableLayoutPanel3.Name = "TableLayoutPanel3";
            // 
            // DSDBM_GROUP_VA_FILENAME
            // 
            this.DSDBM_GROUP_VA_FILENAME.FileNameUiid = "DSDBM_GROUP_VA_FILENAME";
            this.DSDBM_GROUP_VA_FILENAME.LabelWidthFactor = 0.512;
            resources.ApplyResources(this.DSDBM_GROUP_VA_FILENAME, "DSDBM_GROUP_VA_FILENAME");
            this.DSDBM_GROUP_VA_FILENAME.Name = "DSDBM_GROUP_VA_FILENAME";
            this.DSDBM_GROUP_VA_FILENAME.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            // 
            // cboGroupType
            // 
            this.cboGroupType.AllowDrop = true;
            this.cboGroupType.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboGroupType, "cboGroupType");
            this.cboGroupType.ID = "GroupType_t9k";
            this.cboGroupType.LabelWidthFactor = 0.65;
            this.cboGroupType.Name = "cboGroupType";
            this.cboGroupType.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            // 
            // DSDBM_GROUP_DISABLE_DEFERRED_CALLING
            // 
            this.DSDBM_GROUP_DISABLE_DEFERRED_CALLING.AllowDrop = true;
            this.DSDBM_GROUP_DISABLE_DEFERRED_CALLING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_GROUP_DISABLE_DEFERRED_CALLING, "DSDBM_GROUP_DISABLE_DEFERRED_CALLING");
            this.DSDBM_GROUP_DISABLE_DEFERRED_CALLING.ID = "DSDBM_GROUP_DISABLE_DEFERRED_CALLING";
            this.DSDBM_GROUP_DISABLE_DEFERRED_CALLING.LabelWidthFactor = 0.65;
            this.DSDBM_GROUP_DISABLE_DEFERRED_CALLING.Name = "DSDBM_GROUP_DISABLE_DEFERRED_CALLING";
            this.DSDBM_GROUP_DISABLE_DEFERRED_CALLING.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.DSDBM_GROUP_DISABLE_DEFERRED_CALLING.Value = 0;
            // 
            // txtPreTxGroupHoldTime
            // 
            this.txtPreTxGroupHoldTime.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtPreTxGroupHoldTime, "txtPreTxGroupHoldTime");
            this.txtPreTxGroupHoldTime.ID = "PreTxGroupHoldTime_t9k";
            this.txtPreTxGroupHoldTime.LabelWidthFactor = 0.65;
            this.txtPreTxGroupHoldTime.Name = "txtPreTxGroupHoldTime";
            this.txtPreTxGroupHoldTime.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.txtPreTxGroupHoldTime.ReadOnly = false;
            // 
            // fldCheckboxField1
            // 
            this.fldCheckboxField1.AllowDrop = true;
            this.fldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField1, "fldCheckboxField1");
            this.fldCheckboxField1.ID = "DSDBM_PROG_GROUP_ENABLED";
            this.fldCheckboxField1.LabelWidthFactor = 0.65;
            this.fldCheckboxField1.Name = "fldCheckboxField1";
            this.fldCheckboxField1.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.fldCheckboxField1.Value = 0;
            // 
            // txtPostTxGroupHoldTime
            // 
            this.txtPostTxGroupHoldTime.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtPostTxGroupHoldTime, "txtPostTxGroupHoldTime");
            this.txtPostTxGroupHoldTime.ID = "PostTxGroupHoldTime_t9k";
            this.txtPostTxGroupHoldTime.LabelWidthFactor = 0.65;
            this.txtPostTxGroupHoldTime.Name = "txtPostTxGroupHoldTime";
            this.txtPostTxGroupHoldTime.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.txtPostTxGroupHoldTime.ReadOnly = false;
            // 
            // chkResumeScanWhenPutOnHook
            // 
            this.chkResumeScanWhenPutOnHook.AllowDrop = true;
            this.chkResumeScanWhenPutOnHook.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkResumeScanWhenPutOnHook, "chkResumeScanWhenPutOnHook");
            this.chkResumeScanWhenPutOnHook.ID = "ResumeScanWhenPutOnHook_t9k";
            this.chkResumeScanWhenPutOnHook.LabelWidthFactor = 0.65;
            this.chkResumeScanWhenPutOnHook.Name = "chkResumeScanWhenPutOnHook";
            this.chkResumeScanWhenPutOnHook.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.chkResumeScanWhenPutOnHook.Value = 0;
            // 
            // chkOffHookScan_t9k
            // 
            this.chkOffHookScan_t9k.AllowDrop = true;
            this.chkOffHookScan_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkOffHookScan_t9k, "chkOffHookScan_t9k");
            this.chkOffHookScan_t9k.ID = "OffHookScan_t9k";
            this.chkOffHookScan_t9k.LabelWidthFactor = 0.65;
            this.chkOffHookScan_t9k.Name = "chkOffHookScan_t9k";
            this.chkOffHookScan_t9k.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.chkOffHookScan_t9k.Value = 0;
            // 
            // fraScan
            // 
            this.fraScan.Controls.Add(this.TableLayoutPanel4);
            resources.ApplyResources(this.fraScan, "fraScan");
            this.fraScan.Name = "fraScan";
            this.fraScan.TabStop = false;
            // 
            // TableLayoutPanel4
            // 
            resources.ApplyResources(this.TableLayoutPanel4, "TableLayoutPanel4");
            this.TableLayoutPanel4.Controls.Add(this.cboScanType, 0, 0);
            this.TableLayoutPanel4.Controls.Add(this.StopScanOnPTT_t9k, 1, 2);
            this.TableLayoutPanel4.Controls.Add(this.chkScanWithSubaudNonPriChans, 1, 1);
            this.TableLayoutPanel4.Controls.Add(this.chkScanInclCurrentChan, 1, 0);
            this.TableLayoutPanel4.Controls.Add(this.cboScanGroupDisplayIndicator, 0, 4);
            this.TableLayoutPanel4.Controls.Add(this.cboScanTxChannelSelect, 0, 1);
            this.TableLayoutPanel4.Controls.Add(this.cboScanDefaultTxChannel, 0, 2);
            this.TableLayoutPanel4.Controls.Add(this.idtScanPresetTxChannel_t9k, 0, 3);
            this.TableLayoutPanel4.Name = "TableLayoutPanel4";
            // 
            // cboScanType
            // 
            this.cboScanType.AllowDrop = true;
            this.cboScanType.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboScanType, "cboScanType");
            this.cboScanType.ID = "ScanType_t9k";
            this.cboScanType.LabelWidthFactor = 0.53;
            this.cboScanType.Name = "cboScanType";
            this.cboScanType.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            // 
            // StopScanOnPTT_t9k
            // 
            this.StopScanOnPTT_t9k.AllowDrop = true;
            this.StopScanOnPTT_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.StopScanOnPTT_t9k, "StopScanOnPTT_t9k");
            this.StopScanOnPTT_t9k.ID = "StopScanOnPTT_t9k";
            this.StopScanOnPTT_t9k.LabelWidthFactor = 0.8;
            this.StopScanOnPTT_t9k.Name = "StopScanOnPTT_t9k";
            this.StopScanOnPTT_t9k.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.StopScanOnPTT_t9k.Value = 0;
            // 
            // chkScanWithSubaudNonPriChans
            // 
            this.chkScanWithSubaudNonPriChans.AllowDrop = true;
            this.chkScanWithSubaudNonPriChans.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkScanWithSubaudNonPriChans, "chkScanWithSubaudNonPriChans");
            this.chkScanWithSubaudNonPriChans.ID = "SubaudScanNonPriority_t9k";
            this.chkScanWithSubaudNonPriChans.LabelWidthFactor = 0.8;
            this.chkScanWithSubaudNonPriChans.Name = "chkScanWithSubaudNonPriChans";
            this.chkScanWithSubaudNonPriChans.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.chkScanWithSubaudNonPriChans.Value = 0;
            // 
            // chkScanInclCurrentChan
            // 
            this.chkScanInclCurrentChan.AllowDrop = true;
            this.chkScanInclCurrentChan.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkScanInclCurrentChan, "chkScanInclCurrentChan");
            this.chkScanInclCurrentChan.ID = "ScanInclCurrentChan_t9k";
            this.chkScanInclCurrentChan.LabelWidthFactor = 0.8;
            this.chkScanInclCurrentChan.Name = "chkScanInclCurrentChan";
            this.chkScanInclCurrentChan.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.chkScanInclCurrentChan.Value = 0;
            // 
            // cboScanGroupDisplayIndicator
            // 
            this.cboScanGroupDisplayIndicator.AllowDrop = true;
            this.cboScanGroupDisplayIndicator.BackColor = System.Drawing.SystemColors.Control;
            this.TableLayoutPanel4.SetColumnSpan(this.cboScanGroupDisplayIndicator, 2);
            resources.ApplyResources(this.cboScanGroupDisplayIndicator, "cboScanGroupDisplayIndicator");
            this.cboScanGroupDisplayIndicator.ID = "ScanGroupDisplayIndicator_t9k";
            this.cboScanGroupDisplayIndicator.LabelWidthFactor = 0.45;
            this.cboScanGroupDisplayIndicator.Name = "cboScanGroupDisplayIndicator";
            this.cboScanGroupDisplayIndicator.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            // 
            // cboScanTxChannelSelect
            // 
            this.cboScanTxChannelSelect.AllowDrop = true;
            this.cboScanTxChannelSelect.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboScanTxChannelSelect, "cboScanTxChannelSelect");
            this.cboScanTxChannelSelect.ID = "ScanTxChannelSelect_t9k";
            this.cboScanTxChannelSelect.LabelWidthFactor = 0.53;
            this.cboScanTxChannelSelect.Name = "cboScanTxChannelSelect";
            this.cboScanTxChannelSelect.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            // 
            // cboScanDefaultTxChannel
            // 
            this.cboScanDefaultTxChannel.AllowDrop = true;
            this.cboScanDefaultTxChannel.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboScanDefaultTxChannel, "cboScanDefaultTxChannel");
            this.cboScanDefaultTxChannel.ID = "ScanDefaultTxChannel_t9k";
            this.cboScanDefaultTxChannel.LabelWidthFactor = 0.53;
            this.cboScanDefaultTxChannel.Name = "cboScanDefaultTxChannel";
            this.cboScanDefaultTxChannel.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            // 
            // idtScanPresetTxChannel_t9k
            // 
            this.idtScanPresetTxChannel_t9k.AllowDrop = true;
            this.idtScanPresetTxChannel_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.idtScanPresetTxChannel_t9k, "idtScanPresetTxChannel_t9k");
            this.idtScanPresetTxChannel_t9k.ID = "ScanPresetTxChannel_t9k";
            this.idtScanPresetTxChannel_t9k.LabelWidthFactor = 0.53;
            this.idtScanPresetTxChannel_t9k.Name = "idtScanPresetTxChannel_t9k";
            this.idtScanPresetTxChannel_t9k.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            // 
            // fraVoteSettings
            // 
            this.fraVoteSettings.Controls.Add(this.DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION);
            this.fraVoteSettings.Controls.Add(this.DSDBM_GROUP_ACTIVE_VOTING);
            this.fraVoteSettings.Controls.Add(this.DSDBM_ACTIVE_VOTE_BEACON_INTERVAL);
            this.fraVoteSettings.Controls.Add(this.DSDBM_VOTE_WITH_SIGNALLING);
            this.fraVoteSettings.Controls.Add(this.fldTextField1);
            this.fraVoteSettings.Controls.Add(this.RevoteOnPTTRelease);
            this.fraVoteSettings.Controls.Add(this.chkFastVote);
            this.fraVoteSettings.Controls.Add(this.GroupVote);
            this.fraVoteSettings.Controls.Add(this.GroupVotingLeadinDelay_t9k);
            this.fraVoteSettings.Controls.Add(this.ReVoteInterval_t9k);
            resources.ApplyResources(this.fraVoteSettings, "fraVoteSettings");
            this.fraVoteSettings.Name = "fraVoteSettings";
            this.fraVoteSettings.TabStop = false;
            // 
            // DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION
            // 
            this.DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION.AllowDrop = true;
            this.DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION, "DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION");
            this.DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION.ID = "DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION";
            this.DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION.LabelWidthFactor = 0.55;
            this.DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION.Name = "DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION";
            this.DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION.Value = 1;
            // 
            // DSDBM_GROUP_ACTIVE_VOTING
            // 
            this.DSDBM_GROUP_ACTIVE_VOTING.AllowDrop = true;
            this.DSDBM_GROUP_ACTIVE_VOTING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_GROUP_ACTIVE_VOTING, "DSDBM_GROUP_ACTIVE_VOTING");
            this.DSDBM_GROUP_ACTIVE_VOTING.ID = "DSDBM_GROUP_ACTIVE_VOTING";
            this.DSDBM_GROUP_ACTIVE_VOTING.LabelWidthFactor = 0.55;
            this.DSDBM_GROUP_ACTIVE_VOTING.Name = "DSDBM_GROUP_ACTIVE_VOTING";
            this.DSDBM_GROUP_ACTIVE_VOTING.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.DSDBM_GROUP_ACTIVE_VOTING.Value = 1;
            // 
            // DSDBM_ACTIVE_VOTE_BEACON_INTERVAL
            // 
            this.DSDBM_ACTIVE_VOTE_BEACON_INTERVAL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ACTIVE_VOTE_BEACON_INTERVAL, "DSDBM_ACTIVE_VOTE_BEACON_INTERVAL");
            this.DSDBM_ACTIVE_VOTE_BEACON_INTERVAL.ID = "DSDBM_ACTIVE_VOTE_BEACON_INTERVAL";
            this.DSDBM_ACTIVE_VOTE_BEACON_INTERVAL.LabelWidthFactor = 0.55;
            this.DSDBM_ACTIVE_VOTE_BEACON_INTERVAL.Name = "DSDBM_ACTIVE_VOTE_BEACON_INTERVAL";
            this.DSDBM_ACTIVE_VOTE_BEACON_INTERVAL.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.DSDBM_ACTIVE_VOTE_BEACON_INTERVAL.ReadOnly = false;
            // 
            // DSDBM_VOTE_WITH_SIGNALLING
            // 
            this.DSDBM_VOTE_WITH_SIGNALLING.AllowDrop = true;
            this.DSDBM_VOTE_WITH_SIGNALLING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_VOTE_WITH_SIGNALLING, "DSDBM_VOTE_WITH_SIGNALLING");
            this.DSDBM_VOTE_WITH_SIGNALLING.ID = "DSDBM_VOTE_WITH_SIGNALLING";
            this.DSDBM_VOTE_WITH_SIGNALLING.LabelWidthFactor = 0.55;
            this.DSDBM_VOTE_WITH_SIGNALLING.Name = "DSDBM_VOTE_WITH_SIGNALLING";
            this.DSDBM_VOTE_WITH_SIGNALLING.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.DSDBM_VOTE_WITH_SIGNALLING.Value = 1;
            // 
            // fldTextField1
            // 
            this.fldTextField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField1, "fldTextField1");
            this.fldTextField1.ID = "DSDBM_GROUP_VOTING_FAST_VOTE_THRESHOLD";
            this.fldTextField1.LabelWidthFactor = 0.55;
            this.fldTextField1.Name = "fldTextField1";
            this.fldTextField1.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.fldTextField1.ReadOnly = false;
            // 
            // RevoteOnPTTRelease
            // 
            this.RevoteOnPTTRelease.AllowDrop = true;
            this.RevoteOnPTTRelease.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RevoteOnPTTRelease, "RevoteOnPTTRelease");
            this.RevoteOnPTTRelease.ID = "RevoteOnPTTRelease";
            this.RevoteOnPTTRelease.LabelWidthFactor = 0.55;
            this.RevoteOnPTTRelease.Name = "RevoteOnPTTRelease";
            this.RevoteOnPTTRelease.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.RevoteOnPTTRelease.Value = 1;
            // 
            // chkFastVote
            // 
            this.chkFastVote.AllowDrop = true;
            this.chkFastVote.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkFastVote, "chkFastVote");
            this.chkFastVote.ID = "DSDBM_GROUP_VOTING_FAST_VOTE_ENABLED";
            this.chkFastVote.LabelWidthFactor = 0.55;
            this.chkFastVote.Name = "chkFastVote";
            this.chkFastVote.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.chkFastVote.Value = 1;
            // 
            // GroupVote
            // 
            this.GroupVote.AllowDrop = true;
            this.GroupVote.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.GroupVote, "GroupVote");
            this.GroupVote.ID = "GroupVote";
            this.GroupVote.LabelWidthFactor = 0.55;
            this.GroupVote.Name = "GroupVote";
            this.GroupVote.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            // 
            // GroupVotingLeadinDelay_t9k
            // 
            this.GroupVotingLeadinDelay_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.GroupVotingLeadinDelay_t9k, "GroupVotingLeadinDelay_t9k");
            this.GroupVotingLeadinDelay_t9k.ID = "GroupVotingLeadinDelay_t9k";
            this.GroupVotingLeadinDelay_t9k.LabelWidthFactor = 0.55;
            this.GroupVotingLeadinDelay_t9k.Name = "GroupVotingLeadinDelay_t9k";
            this.GroupVotingLeadinDelay_t9k.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.GroupVotingLeadinDelay_t9k.ReadOnly = false;
            // 
            // ReVoteInterval_t9k
            // 
            this.ReVoteInterval_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ReVoteInterval_t9k, "ReVoteInterval_t9k");
            this.ReVoteInterval_t9k.ID = "ReVoteInterval_t9k";
            this.ReVoteInterval_t9k.LabelWidthFactor = 0.55;
            this.ReVoteInterval_t9k.Name = "ReVoteInterval_t9k";
            this.ReVoteInterval_t9k.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.ReVoteInterval_t9k.ReadOnly = false;
            // 
            // fraPriorityScan
            // 
            this.fraPriorityScan.Controls.Add(this.TableLayoutPanel2);
            resources.ApplyResources(this.fraPriorityScan, "fraPriorityScan");
            this.fraPriorityScan.Name = "fraPriorityScan";
            this.fraPriorityScan.TabStop = false;
            // 
            // TableLayoutPanel2
            // 
            resources.ApplyResources(this.TableLayoutPanel2, "TableLayoutPanel2");
            this.TableLayoutPanel2.Controls.Add(this.cboPriorityScan_t9k, 0, 0);
            this.TableLayoutPanel2.Controls.Add(this.fldCheckboxField2, 1, 4);
            this.TableLayoutPanel2.Controls.Add(this.idtPriority1Channel_t9k, 0, 1);
            this.TableLayoutPanel2.Controls.Add(this.txtNonCapturedChanPriSampleTime, 1, 2);
            this.TableLayoutPanel2.Controls.Add(this.chkDeletePriChans, 1, 3);
            this.TableLayoutPanel2.Controls.Add(this.idtPriority2Channel_t9k, 0, 3);
            this.TableLayoutPanel2.Controls.Add(this.txtCapturedChanPriSampleTime, 1, 0);
            this.TableLayoutPanel2.Controls.Add(this.txtBusyPrioSampleTimer, 1, 1);
            this.TableLayoutPanel2.Controls.Add(this.fldComboField1, 0, 2);
            this.TableLayoutPanel2.Controls.Add(this.chkSubaudScanPriority, 1, 6);
            this.TableLayoutPanel2.Controls.Add(this.fldCheckboxField3, 1, 5);
            this.TableLayoutPanel2.Name = "TableLayoutPanel2";
            // 
            // cboPriorityScan_t9k
            // 
            this.cboPriorityScan_t9k.AllowDrop = true;
            this.cboPriorityScan_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboPriorityScan_t9k, "cboPriorityScan_t9k");
            this.cboPriorityScan_t9k.ID = "PriorityScan_t9k";
            this.cboPriorityScan_t9k.LabelWidthFactor = 0.5;
            this.cboPriorityScan_t9k.Name = "cboPriorityScan_t9k";
            this.cboPriorityScan_t9k.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            // 
            // fldCheckboxField2
            // 
            this.fldCheckboxField2.AllowDrop = true;
            this.fldCheckboxField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField2, "fldCheckboxField2");
            this.fldCheckboxField2.ID = "NuisanceDeletePriority2Channels";
            this.fldCheckboxField2.LabelWidthFactor = 0.8;
            this.fldCheckboxField2.Name = "fldCheckboxField2";
            this.fldCheckboxField2.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.fldCheckboxField2.Value = 0;
            // 
            // idtPriority1Channel_t9k
            // 
            this.idtPriority1Channel_t9k.AllowDrop = true;
            this.idtPriority1Channel_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.idtPriority1Channel_t9k, "idtPriority1Channel_t9k");
            this.idtPriority1Channel_t9k.ID = "Priority1Channel_t9k";
            this.idtPriority1Channel_t9k.LabelWidthFactor = 0.5;
            this.idtPriority1Channel_t9k.Name = "idtPriority1Channel_t9k";
            this.idtPriority1Channel_t9k.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            // 
            // txtNonCapturedChanPriSampleTime
            // 
            this.txtNonCapturedChanPriSampleTime.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtNonCapturedChanPriSampleTime, "txtNonCapturedChanPriSampleTime");
            this.txtNonCapturedChanPriSampleTime.ID = "NonCapturedChanPriSampleTime_t9k";
            this.txtNonCapturedChanPriSampleTime.LabelWidthFactor = 0.65;
            this.txtNonCapturedChanPriSampleTime.Name = "txtNonCapturedChanPriSampleTime";
            this.txtNonCapturedChanPriSampleTime.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.txtNonCapturedChanPriSampleTime.ReadOnly = false;
            // 
            // chkDeletePriChans
            // 
            this.chkDeletePriChans.AllowDrop = true;
            this.chkDeletePriChans.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkDeletePriChans, "chkDeletePriChans");
            this.chkDeletePriChans.ID = "NuisanceDeletePriority1Channels";
            this.chkDeletePriChans.LabelWidthFactor = 0.8;
            this.chkDeletePriChans.Name = "chkDeletePriChans";
            this.chkDeletePriChans.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.chkDeletePriChans.Value = 0;
            // 
            // idtPriority2Channel_t9k
            // 
            this.idtPriority2Channel_t9k.AllowDrop = true;
            this.idtPriority2Channel_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.idtPriority2Channel_t9k, "idtPriority2Channel_t9k");
            this.idtPriority2Channel_t9k.ID = "Priority2Channel_t9k";
            this.idtPriority2Channel_t9k.LabelWidthFactor = 0.5;
            this.idtPriority2Channel_t9k.Name = "idtPriority2Channel_t9k";
            this.idtPriority2Channel_t9k.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            // 
            // txtCapturedChanPriSampleTime
            // 
            this.txtCapturedChanPriSampleTime.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtCapturedChanPriSampleTime, "txtCapturedChanPriSampleTime");
            this.txtCapturedChanPriSampleTime.ID = "CapturedChanPriSampleTime_t9k";
            this.txtCapturedChanPriSampleTime.LabelWidthFactor = 0.65;
            this.txtCapturedChanPriSampleTime.Name = "txtCapturedChanPriSampleTime";
            this.txtCapturedChanPriSampleTime.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.txtCapturedChanPriSampleTime.ReadOnly = false;
            // 
            // txtBusyPrioSampleTimer
            // 
            this.txtBusyPrioSampleTimer.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtBusyPrioSampleTimer, "txtBusyPrioSampleTimer");
            this.txtBusyPrioSampleTimer.ID = "BusyPrioritySampleTime_t9k";
            this.txtBusyPrioSampleTimer.LabelWidthFactor = 0.65;
            this.txtBusyPrioSampleTimer.Name = "txtBusyPrioSampleTimer";
            this.txtBusyPrioSampleTimer.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.txtBusyPrioSampleTimer.ReadOnly = false;
            // 
            // fldComboField1
            // 
            this.fldComboField1.AllowDrop = true;
            this.fldComboField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldComboField1, "fldComboField1");
            this.fldComboField1.ID = "DualPriorityScan_t9k";
            this.fldComboField1.LabelWidthFactor = 0.5;
            this.fldComboField1.Name = "fldComboField1";
            this.fldComboField1.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            // 
            // chkSubaudScanPriority
            // 
            this.chkSubaudScanPriority.AllowDrop = true;
            this.chkSubaudScanPriority.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkSubaudScanPriority, "chkSubaudScanPriority");
            this.chkSubaudScanPriority.ID = "SubaudScanPriority_t9k";
            this.chkSubaudScanPriority.LabelWidthFactor = 0.8;
            this.chkSubaudScanPriority.Name = "chkSubaudScanPriority";
            this.chkSubaudScanPriority.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.chkSubaudScanPriority.Value = 0;
            // 
            // fldCheckboxField3
            // 
            this.fldCheckboxField3.AllowDrop = true;
            this.fldCheckboxField3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldCheckboxField3, "fldCheckboxField3");
            this.fldCheckboxField3.ID = "PermanentDeleteP2Channel";
            this.fldCheckboxField3.LabelWidthFactor = 0.8;
            this.fldCheckboxField3.Name = "fldCheckboxField3";
            this.fldCheckboxField3.NavigatorStream = Garteno.XpaPublicInterface.XPANavigatorStreams.ParameterList;
            this.fldCheckboxField3.Value = 0;
            // 
            // lblDeveloperNote
            // 
            resources.ApplyResources(this.lblDeveloperNote, "lblDeveloperNote");
            this.lblDeveloperNote.BackColor = System.Drawing.Color.Yellow;
            this.lblDeveloperNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDeveloperNote.ForeColor = System.Drawing.Color.Red;
            this.lblDeveloperNote.Name = "lblDeveloperNote";
            // 
            // TabControl1
            // 
            resources.ApplyResources(this.TabControl1, "TabControl1");
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.TabPage3);
            this.TabControl1.Controls.Add(this.TabPage4);
            this.TabControl1.Controls.Add(this.TabPage5);
            this.TabControl1.Controls.Add(this.TabPage6);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.TableLayoutPanel1);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // TableLayoutPanel1
            // 
            resources.ApplyResources(this.TableLayoutPanel1, "TableLayoutPanel1");
            this.TableLayoutPanel1.Controls.Add(this.fldGridField2, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.fraGroupMembership, 1, 0);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.fraGroupID);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // TabPage3
            // 
            this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage3.Controls.Add(this.fraScan);
            resources.ApplyResources(this.TabPage3, "TabPage3");
            this.TabPage3.Name = "TabPage3";
            // 
            // TabPage4
            // 
            this.TabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage4.Controls.Add(this.fraVoteSettings);
            resources.ApplyResources(this.TabPage4, "TabPage4");
            this.TabPage4.Name = "TabPage4";
            // 
            // TabPage5
            // 
            this.TabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage5.Controls.Add(this.fraPriorityScan);
            resources.ApplyResources(this.TabPage5, "TabPage5");
            this.TabPage5.Name = "TabPage5";
            // 
            // TabPage6
            // 
            this.TabPage6.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage6.Controls.Add(this.ScanGlobals1);
            resources.ApplyResources(this.TabPage6, "TabPage6");
            this.TabPage6.Name = "TabPage6";
            // 
            // ScanGlobals1
            // 
            resources.ApplyResources(this.ScanGlobals1, "ScanGlobals1");
            this.ScanGlobals1.Name = "ScanGlobals1";
            // 
            // usrctlScanGroupsDmr
            // 
            this.Controls.Add(this.lblDeveloperNote);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.fldPageNavigator2);
            this.Controls.Add(this.fldPageNavigator1);
            this.Name = "usrctlScanGroupsDmr";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.Controls.SetChildIndex(this.fldPageNavigator2, 0);
            this.Controls.SetChildIndex(this.TabControl1, 0);
            this.Controls.SetChildIndex(this.lblDeveloperNote, 0);
            this.fraGroupMembership.ResumeLayout(false);
            this.fraGroupID.ResumeLayout(false);
            this.TableLayoutPanel3.ResumeLayout(false);
            this.fraScan.ResumeLayout(false);
            this.TableLayoutPanel4.ResumeLayout(false);
            this.fraVoteSettings.ResumeLayout(false);
            this.fraPriorityScan.ResumeLayout(false);
            this.TableLayoutPanel2.ResumeLayout(false);
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this.TabPage4.ResumeLayout(false);
            this.TabPage5.ResumeLayout(false);
            this.TabPage6.ResumeLayout(false);
            this.ResumeLayout(false);

    }
    #endregion
    private fldPageNavigator fldPageNavigator2;
    private fldPageNavigator fldPageNavigator1;
    private fldFrame fraGroupMembership;
    private fldGridField fldGridField1;
    private fldGridField fldGridField2;
    private fldFrame fraGroupID;
    private fldCheckboxField DSDBM_GROUP_DISABLE_DEFERRED_CALLING;
    private fldCheckboxField fldCheckboxField1;
    private fldComboField cboGroupType;
    private fldTextField txtPostTxGroupHoldTime;
    private fldTextField txtPreTxGroupHoldTime;
    private fldCheckboxField chkResumeScanWhenPutOnHook;
    private fldCheckboxField chkOffHookScan_t9k;
    private fldFrame fraScan;
    private fldComboField cboScanTxChannelSelect;
    private fldComboField cboScanDefaultTxChannel;
    private fldCheckboxField chkScanInclCurrentChan;
    private fldComboField cboScanType;
    private fldComboField cboScanGroupDisplayIndicator;
    private fldIdTrackerField idtScanPresetTxChannel_t9k;
    private fldCheckboxField chkScanWithSubaudNonPriChans;
    private fldCheckboxField StopScanOnPTT_t9k;
    private fldFrame fraVoteSettings;
    private fldTextField fldTextField1;
    private fldCheckboxField chkFastVote;
    private fldTextField ReVoteInterval_t9k;
    private fldCheckboxField RevoteOnPTTRelease;
    private fldComboField GroupVote;
    private fldFrame fraPriorityScan;
    private fldCheckboxField fldCheckboxField2;
    private fldIdTrackerField idtPriority1Channel_t9k;
    private fldComboField cboPriorityScan_t9k;
    private fldTextField txtNonCapturedChanPriSampleTime;
    private fldTextField txtCapturedChanPriSampleTime;
    private fldCheckboxField chkSubaudScanPriority;
    private fldTextField txtBusyPrioSampleTimer;
    private fldCheckboxField chkDeletePriChans;
    private System.Windows.Forms.Label lblDeveloperNote;
    internal System.Windows.Forms.TabControl TabControl1;
    internal System.Windows.Forms.TabPage TabPage1;
    internal System.Windows.Forms.TabPage TabPage2;
    internal System.Windows.Forms.TabPage TabPage3;
    internal System.Windows.Forms.TabPage TabPage4;
    internal System.Windows.Forms.TabPage TabPage5;
    internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
    internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel2;
    private fldIdTrackerField idtPriority2Channel_t9k;
    private fldComboField fldComboField1;
    internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel3;
    internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel4;
    private fldTextField GroupVotingLeadinDelay_t9k;
    internal System.Windows.Forms.TabPage TabPage6;
    internal ScanGlobals ScanGlobals1;
    private fldCheckboxField fldCheckboxField3;
    private VoiceAnnunciationFileName DSDBM_GROUP_VA_FILENAME;
    private fldCheckboxField DSDBM_VOTE_WITH_SIGNALLING;
    private fldCheckboxField DSDBM_GROUP_ACTIVE_VOTING;
    private fldTextField DSDBM_ACTIVE_VOTE_BEACON_INTERVAL;
    private fldCheckboxField DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION;
  }
}
