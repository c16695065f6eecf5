#define CODE_ANALYSIS
using Garteno.Utilities;

namespace UI
{
	internal class usrctlChannelsDmr : XPAUserControlBase
	{
		public usrctlChannelsDmr()
		{
			InitializeComponent();
		}
	
		//UserControl overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			}
			finally {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlChannelsDmr));
			this.fldFrame8 = new fldFrame();
			this.fldIdTrackerField6 = new fldIdTrackerFieldLegacy();
			this.fldIdTrackerField4 = new fldIdTrackerFieldLegacy();
			this.fldFraSequences = new fldFrame();
			this.fldEmergencySequence = new fldIdTrackerFieldLegacy();
			this.fldAckSequence = new fldIdTrackerFieldLegacy();
			this.fldAniSequence = new fldIdTrackerFieldLegacy();
			this.fldPresetGrid = new fldGridField();
			this.fldGridField1 = new fldGridField();
			this.fldGridPresetCalls = new fldGridField();
			this.fldFrame7 = new fldFrame();
			this.RxDecodeTwoEnabled_t9k = new fldCheckboxField();
			this.RxDecodeOneenabled_t9k = new fldCheckboxField();
			this.GroupCallDecode_t9k = new fldCheckboxField();
			this.fldFrame5 = new fldFrame();
			this.T99AllCallReceive_t9k = new fldCheckboxField();
			this.T99GroupCallReceive_t9k = new fldCheckboxField();
			this.T99IndividualCallReceive_t9k = new fldCheckboxField();
			this.fldNavZone = new fldPageNavigator();
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.TabPage1 = new System.Windows.Forms.TabPage();
			this.fldChannels9000 = new fldGridField();
			this.TabPage2 = new System.Windows.Forms.TabPage();
			this._frameDmr = new fldFrame();
			this.DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED = new fldCheckboxField();
			this.DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL = new fldIdTrackerField();
			this.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID = new fldIdTrackerField();
			this.DSDBM_CHANNEL_TALKGROUP_ROW_ID = new fldIdTrackerField();
			this.DSDBM_CHANNEL_DMR_COLOUR_CODE = new fldTextField();
			this.DSDBM_CHANNEL_DMR_SLOT = new fldIdTrackerField();
			this.FldFrame1 = new fldFrame();
			this.DSDBM_CHANNEL_AUDIO_PROFILE_ID = new fldIdTrackerField();
			this.DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER = new fldComboField();
			this.RxBusyDetect_t9k = new fldComboField();
			this.fldCheckboxField2 = new fldCheckboxField();
			this.DSDBM_CHANNEL_CHANNEL_NUMBER = new fldIdTrackerField();
			this.TxSignalling_t9k = new fldComboField();
			this.ChannelNetworkId_t9k = new fldIdTrackerField();
			this.fldCheckboxField1 = new fldCheckboxField();
			this.TxInhibit_t9k = new fldComboField();
			this.NoiseBlanker_t9k = new fldCheckboxField();
			this.fldTextField1 = new fldTextField();
			this.ChannelBandwidth_t9k = new fldComboField();
			this.RxFreq_t9k = new fldTextField();
			this.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL = new fldCheckboxField();
			this.ChannelSIBTEnabled_t9k = new fldCheckboxField();
			this.TxPower_t9k = new fldComboField();
			this.TxFreq_t9k = new fldTextField();
			this.IsDataChannel_t9k = new fldCheckboxField();
			this.RxSignalling_t9k = new fldComboField();
			this.TabPage7 = new System.Windows.Forms.TabPage();
			this._dataChannelFrame = new fldFrame();
			this.DSDBM_CHANNEL_DATA_CHANNEL_NUMBER = new fldIdTrackerField();
			this.DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID = new fldIdTrackerField();
			this.DSDBM_CHANNEL_DATA_CHANNEL_TYPE = new fldComboField();
			this.FldFrame3 = new fldFrame();
			this.DSDBM_CHANNEL_VA_FILENAME = new VoiceAnnunciationFileName();
			this.TabPage3 = new System.Windows.Forms.TabPage();
			this.TabPage4 = new System.Windows.Forms.TabPage();
			this.TabPage5 = new System.Windows.Forms.TabPage();
			this._dmrPresetCallsPage = new System.Windows.Forms.TabPage();
			this.TabPage6 = new System.Windows.Forms.TabPage();
			this.fldPageNavigator1 = new fldPageNavigator();
			this.fldFrame8.SuspendLayout();
			this.fldFraSequences.SuspendLayout();
			this.fldFrame7.SuspendLayout();
			this.fldFrame5.SuspendLayout();
			this.TabControl1.SuspendLayout();
			this.TabPage1.SuspendLayout();
			this.TabPage2.SuspendLayout();
			this._frameDmr.SuspendLayout();
			this.FldFrame1.SuspendLayout();
			this.TabPage7.SuspendLayout();
			this._dataChannelFrame.SuspendLayout();
			this.FldFrame3.SuspendLayout();
			this.TabPage3.SuspendLayout();
			this.TabPage4.SuspendLayout();
			this.TabPage5.SuspendLayout();
			this._dmrPresetCallsPage.SuspendLayout();
			this.TabPage6.SuspendLayout();
			this.SuspendLayout();
			// 
			// fldFrame8
			// 
			resources.ApplyResources(this.fldFrame8, "fldFrame8");
			this.fldFrame8.Controls.Add(this.fldIdTrackerField6);
			this.fldFrame8.Controls.Add(this.fldIdTrackerField4);
			this.fldFrame8.Name = "fldFrame8";
			this.fldFrame8.TabStop = false;
			// 
			// fldIdTrackerField6
			// 
			this.fldIdTrackerField6.AllowDrop = true;
			this.fldIdTrackerField6.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldIdTrackerField6, "fldIdTrackerField6");
			this.fldIdTrackerField6.ID = "Lead-In-ToneIndex_t9k";
			this.fldIdTrackerField6.LabelWidthFactor = 0.75;
			this.fldIdTrackerField6.Name = "fldIdTrackerField6";
			this.fldIdTrackerField6.NavigatorStream = 1;
			// 
			// fldIdTrackerField4
			// 
			this.fldIdTrackerField4.AllowDrop = true;
			this.fldIdTrackerField4.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldIdTrackerField4, "fldIdTrackerField4");
			this.fldIdTrackerField4.ID = "RepeaterAccessToneIndex_t9k";
			this.fldIdTrackerField4.LabelWidthFactor = 0.75;
			this.fldIdTrackerField4.Name = "fldIdTrackerField4";
			this.fldIdTrackerField4.NavigatorStream = 1;
			// 
			// fldFraSequences
			// 
			resources.ApplyResources(this.fldFraSequences, "fldFraSequences");
			this.fldFraSequences.Controls.Add(this.fldEmergencySequence);
			this.fldFraSequences.Controls.Add(this.fldAckSequence);
			this.fldFraSequences.Controls.Add(this.fldAniSequence);
			this.fldFraSequences.Name = "fldFraSequences";
			this.fldFraSequences.TabStop = false;
			// 
			// fldEmergencySequence
			// 
			this.fldEmergencySequence.AllowDrop = true;
			this.fldEmergencySequence.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldEmergencySequence, "fldEmergencySequence");
			this.fldEmergencySequence.ID = "DSDBM_CHANNEL_EMERGENCY_SEQUENCE";
			this.fldEmergencySequence.LabelWidthFactor = 0.5;
			this.fldEmergencySequence.Name = "fldEmergencySequence";
			this.fldEmergencySequence.NavigatorStream = 1;
			// 
			// fldAckSequence
			// 
			this.fldAckSequence.AllowDrop = true;
			this.fldAckSequence.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldAckSequence, "fldAckSequence");
			this.fldAckSequence.ID = "DSDBM_CHANNEL_AUTO_ACK_SEQUENCE";
			this.fldAckSequence.LabelWidthFactor = 0.5;
			this.fldAckSequence.Name = "fldAckSequence";
			this.fldAckSequence.NavigatorStream = 1;
			// 
			// fldAniSequence
			// 
			this.fldAniSequence.AllowDrop = true;
			this.fldAniSequence.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldAniSequence, "fldAniSequence");
			this.fldAniSequence.ID = "DSDBM_CHANNEL_ANI_SEQUENCE";
			this.fldAniSequence.LabelWidthFactor = 0.5;
			this.fldAniSequence.Name = "fldAniSequence";
			this.fldAniSequence.NavigatorStream = 1;
			// 
			// fldPresetGrid
			// 
			this.fldPresetGrid.AllowUserToDeleteRows = true;
			resources.ApplyResources(this.fldPresetGrid, "fldPresetGrid");
			this.fldPresetGrid.BackColor = System.Drawing.SystemColors.Control;
			this.fldPresetGrid.ButtonAdd = true;
			this.fldPresetGrid.ButtonDelete = true;
			this.fldPresetGrid.ButtonRepeat = false;
			this.fldPresetGrid.Fields = resources.GetString("fldPresetGrid.Fields");
			this.fldPresetGrid.ID = "ChannelPresets";
			this.fldPresetGrid.Name = "fldPresetGrid";
			// 
			// fldGridField1
			// 
			this.fldGridField1.AllowUserToDeleteRows = true;
			resources.ApplyResources(this.fldGridField1, "fldGridField1");
			this.fldGridField1.BackColor = System.Drawing.SystemColors.Control;
			this.fldGridField1.ButtonAdd = true;
			this.fldGridField1.ButtonDelete = true;
			this.fldGridField1.ButtonRepeat = false;
			this.fldGridField1.Fields = "|DSDBM_DTMF_CHANNEL_PRESET_CALL_ID|600   |ID Tracker|0||DSDBM_DTMF_CHANNEL_PRESET" +
    "_CALL_LABEL|1500  |Text|0||DSDBM_DTMF_CHANNEL_PRESET_SEQ_SEQUENCE_UI|2600  |ID Tr" +
    "acker|0|";
			this.fldGridField1.ID = "DTMFChannelPresets";
			this.fldGridField1.Name = "fldGridField1";
			// 
			// fldGridPresetCalls
			// 
			this.fldGridPresetCalls.AllowUserToDeleteRows = true;
			resources.ApplyResources(this.fldGridPresetCalls, "fldGridPresetCalls");
			this.fldGridPresetCalls.BackColor = System.Drawing.SystemColors.Control;
			this.fldGridPresetCalls.ButtonAdd = true;
			this.fldGridPresetCalls.ButtonDelete = true;
			this.fldGridPresetCalls.ButtonRepeat = false;
			this.fldGridPresetCalls.Fields = "|DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ID|600|ID Tracker|0|  |DSDBM_CHANNEL_ADDRESS_" +
    "BOOK_PRESET_ENTRY_ID|2200|ID Tracker|0|";
			this.fldGridPresetCalls.ID = "ChannelAddressBookPresets";
			this.fldGridPresetCalls.Name = "fldGridPresetCalls";
			// 
			// fldFrame7
			// 
			this.fldFrame7.Controls.Add(this.RxDecodeTwoEnabled_t9k);
			this.fldFrame7.Controls.Add(this.RxDecodeOneenabled_t9k);
			this.fldFrame7.Controls.Add(this.GroupCallDecode_t9k);
			resources.ApplyResources(this.fldFrame7, "fldFrame7");
			this.fldFrame7.Name = "fldFrame7";
			this.fldFrame7.TabStop = false;
			// 
			// RxDecodeTwoEnabled_t9k
			// 
			this.RxDecodeTwoEnabled_t9k.AllowDrop = true;
			this.RxDecodeTwoEnabled_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.RxDecodeTwoEnabled_t9k, "RxDecodeTwoEnabled_t9k");
			this.RxDecodeTwoEnabled_t9k.ID = "RxDecodeTwoEnabled_t9k";
			this.RxDecodeTwoEnabled_t9k.LabelWidthFactor = 0.8;
			this.RxDecodeTwoEnabled_t9k.Name = "RxDecodeTwoEnabled_t9k";
			this.RxDecodeTwoEnabled_t9k.NavigatorStream = 1;
			this.RxDecodeTwoEnabled_t9k.Value = 0;
			// 
			// RxDecodeOneenabled_t9k
			// 
			this.RxDecodeOneenabled_t9k.AllowDrop = true;
			this.RxDecodeOneenabled_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.RxDecodeOneenabled_t9k, "RxDecodeOneenabled_t9k");
			this.RxDecodeOneenabled_t9k.ID = "RxDecodeOneenabled_t9k";
			this.RxDecodeOneenabled_t9k.LabelWidthFactor = 0.8;
			this.RxDecodeOneenabled_t9k.Name = "RxDecodeOneenabled_t9k";
			this.RxDecodeOneenabled_t9k.NavigatorStream = 1;
			this.RxDecodeOneenabled_t9k.Value = 0;
			// 
			// GroupCallDecode_t9k
			// 
			this.GroupCallDecode_t9k.AllowDrop = true;
			this.GroupCallDecode_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.GroupCallDecode_t9k, "GroupCallDecode_t9k");
			this.GroupCallDecode_t9k.ID = "GroupCallDecode_t9k";
			this.GroupCallDecode_t9k.LabelWidthFactor = 0.8;
			this.GroupCallDecode_t9k.Name = "GroupCallDecode_t9k";
			this.GroupCallDecode_t9k.NavigatorStream = 1;
			this.GroupCallDecode_t9k.Value = 0;
			// 
			// fldFrame5
			// 
			this.fldFrame5.Controls.Add(this.T99AllCallReceive_t9k);
			this.fldFrame5.Controls.Add(this.T99GroupCallReceive_t9k);
			this.fldFrame5.Controls.Add(this.T99IndividualCallReceive_t9k);
			resources.ApplyResources(this.fldFrame5, "fldFrame5");
			this.fldFrame5.Name = "fldFrame5";
			this.fldFrame5.TabStop = false;
			// 
			// T99AllCallReceive_t9k
			// 
			this.T99AllCallReceive_t9k.AllowDrop = true;
			this.T99AllCallReceive_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.T99AllCallReceive_t9k, "T99AllCallReceive_t9k");
			this.T99AllCallReceive_t9k.ID = "T99AllCallReceive_t9k";
			this.T99AllCallReceive_t9k.LabelWidthFactor = 0.8;
			this.T99AllCallReceive_t9k.Name = "T99AllCallReceive_t9k";
			this.T99AllCallReceive_t9k.NavigatorStream = 1;
			this.T99AllCallReceive_t9k.Value = 0;
			// 
			// T99GroupCallReceive_t9k
			// 
			this.T99GroupCallReceive_t9k.AllowDrop = true;
			this.T99GroupCallReceive_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.T99GroupCallReceive_t9k, "T99GroupCallReceive_t9k");
			this.T99GroupCallReceive_t9k.ID = "T99GroupCallReceive_t9k";
			this.T99GroupCallReceive_t9k.LabelWidthFactor = 0.8;
			this.T99GroupCallReceive_t9k.Name = "T99GroupCallReceive_t9k";
			this.T99GroupCallReceive_t9k.NavigatorStream = 1;
			this.T99GroupCallReceive_t9k.Value = 0;
			// 
			// T99IndividualCallReceive_t9k
			// 
			this.T99IndividualCallReceive_t9k.AllowDrop = true;
			this.T99IndividualCallReceive_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.T99IndividualCallReceive_t9k, "T99IndividualCallReceive_t9k");
			this.T99IndividualCallReceive_t9k.ID = "T99IndividualCallReceive_t9k";
			this.T99IndividualCallReceive_t9k.LabelWidthFactor = 0.8;
			this.T99IndividualCallReceive_t9k.Name = "T99IndividualCallReceive_t9k";
			this.T99IndividualCallReceive_t9k.NavigatorStream = 1;
			this.T99IndividualCallReceive_t9k.Value = 0;
			// 
			// fldNavZone
			// 
			resources.ApplyResources(this.fldNavZone, "fldNavZone");
			this.fldNavZone.BackColor = System.Drawing.SystemColors.Control;
			this.fldNavZone.ButtonAdd = false;
			this.fldNavZone.ButtonDelete = false;
			this.fldNavZone.ButtonRepeat = false;
			this.fldNavZone.Cursor = System.Windows.Forms.Cursors.Default;
			this.fldNavZone.GridID = "Zones";
			this.fldNavZone.GuideUIID = "DSDBM_ZONE_LABEL";
			this.fldNavZone.Name = "fldNavZone";
			this.fldNavZone.NavigatorStream = 2;
			this.fldNavZone.PositionStorageUIID = "DSDBM_CURRENT_ZONE_NR";
			this.fldNavZone.SubNavigator = "ChannelLabel";
			// 
			// TabControl1
			// 
			resources.ApplyResources(this.TabControl1, "TabControl1");
			this.TabControl1.Controls.Add(this.TabPage1);
			this.TabControl1.Controls.Add(this.TabPage2);
			this.TabControl1.Controls.Add(this.TabPage7);
			this.TabControl1.Controls.Add(this.TabPage3);
			this.TabControl1.Controls.Add(this.TabPage4);
			this.TabControl1.Controls.Add(this.TabPage5);
			this.TabControl1.Controls.Add(this._dmrPresetCallsPage);
			this.TabControl1.Controls.Add(this.TabPage6);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			// 
			// TabPage1
			// 
			this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage1.Controls.Add(this.fldChannels9000);
			resources.ApplyResources(this.TabPage1, "TabPage1");
			this.TabPage1.Name = "TabPage1";
			// 
			// fldChannels9000
			// 
			this.fldChannels9000.AllowUserToDeleteRows = true;
			resources.ApplyResources(this.fldChannels9000, "fldChannels9000");
			this.fldChannels9000.BackColor = System.Drawing.SystemColors.Control;
			this.fldChannels9000.ButtonAdd = false;
			this.fldChannels9000.ButtonDelete = false;
			this.fldChannels9000.ButtonRepeat = false;
			this.fldChannels9000.CopyAllSupported = true;
			this.fldChannels9000.Fields = resources.GetString("fldChannels9000.Fields");
			this.fldChannels9000.ID = "Channels9000";
			this.fldChannels9000.Name = "fldChannels9000";
			// 
			// TabPage2
			// 
			this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage2.Controls.Add(this._frameDmr);
			this.TabPage2.Controls.Add(this.FldFrame1);
			resources.ApplyResources(this.TabPage2, "TabPage2");
			this.TabPage2.Name = "TabPage2";
			// 
			// _frameDmr
			// 
			this._frameDmr.Controls.Add(this.DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED);
			this._frameDmr.Controls.Add(this.DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL);
			this._frameDmr.Controls.Add(this.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID);
			this._frameDmr.Controls.Add(this.DSDBM_CHANNEL_TALKGROUP_ROW_ID);
			this._frameDmr.Controls.Add(this.DSDBM_CHANNEL_DMR_COLOUR_CODE);
			this._frameDmr.Controls.Add(this.DSDBM_CHANNEL_DMR_SLOT);
			resources.ApplyResources(this._frameDmr, "_frameDmr");
			this._frameDmr.Name = "_frameDmr";
			this._frameDmr.TabStop = false;
			// 
			// DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED
			// 
			this.DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED.ID = "DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED";
			this.DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED.LabelWidthFactor = 0.7;
			resources.ApplyResources(this.DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED, "DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED");
			this.DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED.Name = "DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED";
			this.DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED.NavigatorStream = 1;
			this.DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED.Value = 0;
			// 
			// DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL
			// 
			this.DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL.AllowDrop = true;
			this.DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL, "DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL");
			this.DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL.ID = "DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL";
			this.DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL.LabelWidthFactor = 0.5;
			this.DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL.Name = "DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL";
			this.DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL.NavigatorStream = 1;
			// 
			// DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID
			// 
			this.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID.AllowDrop = true;
			this.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID, "DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID");
			this.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID.ID = "DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID";
			this.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID.LabelWidthFactor = 0.5;
			this.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID.Name = "DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID";
			this.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID.NavigatorStream = 1;
			// 
			// DSDBM_CHANNEL_TALKGROUP_ROW_ID
			// 
			this.DSDBM_CHANNEL_TALKGROUP_ROW_ID.AllowDrop = true;
			this.DSDBM_CHANNEL_TALKGROUP_ROW_ID.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_CHANNEL_TALKGROUP_ROW_ID, "DSDBM_CHANNEL_TALKGROUP_ROW_ID");
			this.DSDBM_CHANNEL_TALKGROUP_ROW_ID.ID = "DSDBM_CHANNEL_TALKGROUP_ROW_ID";
			this.DSDBM_CHANNEL_TALKGROUP_ROW_ID.LabelWidthFactor = 0.5;
			this.DSDBM_CHANNEL_TALKGROUP_ROW_ID.Name = "DSDBM_CHANNEL_TALKGROUP_ROW_ID";
			this.DSDBM_CHANNEL_TALKGROUP_ROW_ID.NavigatorStream = 1;
			// 
			// DSDBM_CHANNEL_DMR_COLOUR_CODE
			// 
			this.DSDBM_CHANNEL_DMR_COLOUR_CODE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_CHANNEL_DMR_COLOUR_CODE, "DSDBM_CHANNEL_DMR_COLOUR_CODE");
			this.DSDBM_CHANNEL_DMR_COLOUR_CODE.ID = "DSDBM_CHANNEL_DMR_COLOUR_CODE";
			this.DSDBM_CHANNEL_DMR_COLOUR_CODE.LabelWidthFactor = 0.7;
			this.DSDBM_CHANNEL_DMR_COLOUR_CODE.Name = "DSDBM_CHANNEL_DMR_COLOUR_CODE";
			this.DSDBM_CHANNEL_DMR_COLOUR_CODE.NavigatorStream = 1;
			this.DSDBM_CHANNEL_DMR_COLOUR_CODE.ReadOnly = false;
			// 
			// DSDBM_CHANNEL_DMR_SLOT
			// 
			this.DSDBM_CHANNEL_DMR_SLOT.AllowDrop = true;
			this.DSDBM_CHANNEL_DMR_SLOT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_CHANNEL_DMR_SLOT, "DSDBM_CHANNEL_DMR_SLOT");
			this.DSDBM_CHANNEL_DMR_SLOT.ID = "DSDBM_CHANNEL_DMR_SLOT";
			this.DSDBM_CHANNEL_DMR_SLOT.LabelWidthFactor = 0.5;
			this.DSDBM_CHANNEL_DMR_SLOT.Name = "DSDBM_CHANNEL_DMR_SLOT";
			this.DSDBM_CHANNEL_DMR_SLOT.NavigatorStream = 1;
			// 
			// FldFrame1
			// 
			this.FldFrame1.BackColor = System.Drawing.SystemColors.Control;
			this.FldFrame1.Controls.Add(this.DSDBM_CHANNEL_AUDIO_PROFILE_ID);
			this.FldFrame1.Controls.Add(this.DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER);
			this.FldFrame1.Controls.Add(this.RxBusyDetect_t9k);
			this.FldFrame1.Controls.Add(this.fldCheckboxField2);
			this.FldFrame1.Controls.Add(this.DSDBM_CHANNEL_CHANNEL_NUMBER);
			this.FldFrame1.Controls.Add(this.TxSignalling_t9k);
			this.FldFrame1.Controls.Add(this.ChannelNetworkId_t9k);
			this.FldFrame1.Controls.Add(this.fldCheckboxField1);
			this.FldFrame1.Controls.Add(this.TxInhibit_t9k);
			this.FldFrame1.Controls.Add(this.NoiseBlanker_t9k);
			this.FldFrame1.Controls.Add(this.fldTextField1);
			this.FldFrame1.Controls.Add(this.ChannelBandwidth_t9k);
			this.FldFrame1.Controls.Add(this.RxFreq_t9k);
			this.FldFrame1.Controls.Add(this.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL);
			this.FldFrame1.Controls.Add(this.ChannelSIBTEnabled_t9k);
			this.FldFrame1.Controls.Add(this.TxPower_t9k);
			this.FldFrame1.Controls.Add(this.TxFreq_t9k);
			this.FldFrame1.Controls.Add(this.IsDataChannel_t9k);
			this.FldFrame1.Controls.Add(this.RxSignalling_t9k);
			resources.ApplyResources(this.FldFrame1, "FldFrame1");
			this.FldFrame1.Name = "FldFrame1";
			this.FldFrame1.TabStop = false;
			// 
			// DSDBM_CHANNEL_AUDIO_PROFILE_ID
			// 
			this.DSDBM_CHANNEL_AUDIO_PROFILE_ID.AllowDrop = true;
			this.DSDBM_CHANNEL_AUDIO_PROFILE_ID.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_CHANNEL_AUDIO_PROFILE_ID, "DSDBM_CHANNEL_AUDIO_PROFILE_ID");
			this.DSDBM_CHANNEL_AUDIO_PROFILE_ID.ID = "DSDBM_CHANNEL_AUDIO_PROFILE_ID";
			this.DSDBM_CHANNEL_AUDIO_PROFILE_ID.LabelWidthFactor = 0.6F;
			this.DSDBM_CHANNEL_AUDIO_PROFILE_ID.Name = "DSDBM_CHANNEL_AUDIO_PROFILE_ID";
			this.DSDBM_CHANNEL_AUDIO_PROFILE_ID.NavigatorStream = 1;
			// 
			// DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER
			// 
			this.DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER.AllowDrop = true;
			this.DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER, "DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER");
			this.DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER.ID = "DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER";
			this.DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER.LabelWidthFactor = 0.6F;
			this.DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER.Name = "DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER";
			this.DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER.NavigatorStream = 1;
			// 
			// RxBusyDetect_t9k
			// 
			this.RxBusyDetect_t9k.AllowDrop = true;
			this.RxBusyDetect_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.RxBusyDetect_t9k, "RxBusyDetect_t9k");
			this.RxBusyDetect_t9k.ID = "RxBusyDetect_t9k";
			this.RxBusyDetect_t9k.LabelWidthFactor = 0.6F;
			this.RxBusyDetect_t9k.Name = "RxBusyDetect_t9k";
			this.RxBusyDetect_t9k.NavigatorStream = 1;
			// 
			// fldCheckboxField2
			// 
			this.fldCheckboxField2.AllowDrop = true;
			this.fldCheckboxField2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldCheckboxField2, "fldCheckboxField2");
			this.fldCheckboxField2.ID = "DSDBM_CHANNEL_PROG_SIGNALLING_ENABLED";
			this.fldCheckboxField2.LabelWidthFactor = 0.6;
			this.fldCheckboxField2.Name = "fldCheckboxField2";
			this.fldCheckboxField2.NavigatorStream = 1;
			this.fldCheckboxField2.Value = 0;
			// 
			// DSDBM_CHANNEL_CHANNEL_NUMBER
			// 
			this.DSDBM_CHANNEL_CHANNEL_NUMBER.AllowDrop = true;
			this.DSDBM_CHANNEL_CHANNEL_NUMBER.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_CHANNEL_CHANNEL_NUMBER, "DSDBM_CHANNEL_CHANNEL_NUMBER");
			this.DSDBM_CHANNEL_CHANNEL_NUMBER.ID = "DSDBM_CHANNEL_CHANNEL_NUMBER";
			this.DSDBM_CHANNEL_CHANNEL_NUMBER.LabelWidthFactor = 0.6F;
			this.DSDBM_CHANNEL_CHANNEL_NUMBER.Name = "DSDBM_CHANNEL_CHANNEL_NUMBER";
			this.DSDBM_CHANNEL_CHANNEL_NUMBER.NavigatorStream = 1;
			// 
			// TxSignalling_t9k
			// 
			this.TxSignalling_t9k.AllowDrop = true;
			this.TxSignalling_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.TxSignalling_t9k, "TxSignalling_t9k");
			this.TxSignalling_t9k.ID = "TxSignalling_t9k";
			this.TxSignalling_t9k.LabelWidthFactor = 0.6F;
			this.TxSignalling_t9k.Name = "TxSignalling_t9k";
			this.TxSignalling_t9k.NavigatorStream = 1;
			// 
			// ChannelNetworkId_t9k
			// 
			this.ChannelNetworkId_t9k.AllowDrop = true;
			this.ChannelNetworkId_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.ChannelNetworkId_t9k, "ChannelNetworkId_t9k");
			this.ChannelNetworkId_t9k.ID = "ChannelNetworkId_t9k";
			this.ChannelNetworkId_t9k.LabelWidthFactor = 0.6F;
			this.ChannelNetworkId_t9k.Name = "ChannelNetworkId_t9k";
			this.ChannelNetworkId_t9k.NavigatorStream = 1;
			// 
			// fldCheckboxField1
			// 
			this.fldCheckboxField1.AllowDrop = true;
			this.fldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldCheckboxField1, "fldCheckboxField1");
			this.fldCheckboxField1.ID = "HiddenChannel";
			this.fldCheckboxField1.LabelWidthFactor = 0.6;
			this.fldCheckboxField1.Name = "fldCheckboxField1";
			this.fldCheckboxField1.NavigatorStream = 1;
			this.fldCheckboxField1.Value = 0;
			// 
			// TxInhibit_t9k
			// 
			this.TxInhibit_t9k.AllowDrop = true;
			this.TxInhibit_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.TxInhibit_t9k, "TxInhibit_t9k");
			this.TxInhibit_t9k.ID = "TxInhibit_t9k";
			this.TxInhibit_t9k.LabelWidthFactor = 0.6F;
			this.TxInhibit_t9k.Name = "TxInhibit_t9k";
			this.TxInhibit_t9k.NavigatorStream = 1;
			// 
			// NoiseBlanker_t9k
			// 
			this.NoiseBlanker_t9k.AllowDrop = true;
			this.NoiseBlanker_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.NoiseBlanker_t9k, "NoiseBlanker_t9k");
			this.NoiseBlanker_t9k.ID = "NoiseBlanker_t9k";
			this.NoiseBlanker_t9k.LabelWidthFactor = 0.6;
			this.NoiseBlanker_t9k.Name = "NoiseBlanker_t9k";
			this.NoiseBlanker_t9k.NavigatorStream = 1;
			this.NoiseBlanker_t9k.Value = 0;
			// 
			// fldTextField1
			// 
			this.fldTextField1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.fldTextField1, "fldTextField1");
			this.fldTextField1.ID = "ChannelLabel";
			this.fldTextField1.LabelWidthFactor = 0.6;
			this.fldTextField1.Name = "fldTextField1";
			this.fldTextField1.NavigatorStream = 1;
			this.fldTextField1.ReadOnly = false;
			// 
			// ChannelBandwidth_t9k
			// 
			this.ChannelBandwidth_t9k.AllowDrop = true;
			this.ChannelBandwidth_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.ChannelBandwidth_t9k, "ChannelBandwidth_t9k");
			this.ChannelBandwidth_t9k.ID = "ChannelBandwidth_t9k";
			this.ChannelBandwidth_t9k.LabelWidthFactor = 0.6F;
			this.ChannelBandwidth_t9k.Name = "ChannelBandwidth_t9k";
			this.ChannelBandwidth_t9k.NavigatorStream = 1;
			// 
			// RxFreq_t9k
			// 
			this.RxFreq_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.RxFreq_t9k, "RxFreq_t9k");
			this.RxFreq_t9k.ID = "RxFreq_t9k";
			this.RxFreq_t9k.LabelWidthFactor = 0.6;
			this.RxFreq_t9k.Name = "RxFreq_t9k";
			this.RxFreq_t9k.NavigatorStream = 1;
			this.RxFreq_t9k.ReadOnly = false;
			// 
			// DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL
			// 
			this.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL.AllowDrop = true;
			this.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL, "DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL");
			this.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL.ID = "DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL";
			this.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL.LabelWidthFactor = 0.6;
			this.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL.Name = "DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL";
			this.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL.NavigatorStream = 1;
			this.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL.Value = 0;
			// 
			// ChannelSIBTEnabled_t9k
			// 
			this.ChannelSIBTEnabled_t9k.AllowDrop = true;
			this.ChannelSIBTEnabled_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.ChannelSIBTEnabled_t9k, "ChannelSIBTEnabled_t9k");
			this.ChannelSIBTEnabled_t9k.ID = "ChannelSIBTEnabled_t9k";
			this.ChannelSIBTEnabled_t9k.LabelWidthFactor = 0.6;
			this.ChannelSIBTEnabled_t9k.Name = "ChannelSIBTEnabled_t9k";
			this.ChannelSIBTEnabled_t9k.NavigatorStream = 1;
			this.ChannelSIBTEnabled_t9k.Value = 0;
			// 
			// TxPower_t9k
			// 
			this.TxPower_t9k.AllowDrop = true;
			this.TxPower_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.TxPower_t9k, "TxPower_t9k");
			this.TxPower_t9k.ID = "TxPower_t9k";
			this.TxPower_t9k.LabelWidthFactor = 0.6F;
			this.TxPower_t9k.Name = "TxPower_t9k";
			this.TxPower_t9k.NavigatorStream = 1;
			// 
			// TxFreq_t9k
			// 
			this.TxFreq_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.TxFreq_t9k, "TxFreq_t9k");
			this.TxFreq_t9k.ID = "TxFreq_t9k";
			this.TxFreq_t9k.LabelWidthFactor = 0.6;
			this.TxFreq_t9k.Name = "TxFreq_t9k";
			this.TxFreq_t9k.NavigatorStream = 1;
			this.TxFreq_t9k.ReadOnly = false;
			// 
			// IsDataChannel_t9k
			// 
			this.IsDataChannel_t9k.AllowDrop = true;
			this.IsDataChannel_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.IsDataChannel_t9k, "IsDataChannel_t9k");
			this.IsDataChannel_t9k.ID = "IsDataChannel_t9k";
			this.IsDataChannel_t9k.LabelWidthFactor = 0.6;
			this.IsDataChannel_t9k.Name = "IsDataChannel_t9k";
			this.IsDataChannel_t9k.NavigatorStream = 1;
			this.IsDataChannel_t9k.Value = 0;
			// 
			// RxSignalling_t9k
			// 
			this.RxSignalling_t9k.AllowDrop = true;
			this.RxSignalling_t9k.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.RxSignalling_t9k, "RxSignalling_t9k");
			this.RxSignalling_t9k.ID = "RxSignalling_t9k";
			this.RxSignalling_t9k.LabelWidthFactor = 0.6F;
			this.RxSignalling_t9k.Name = "RxSignalling_t9k";
			this.RxSignalling_t9k.NavigatorStream = 1;
			// 
			// TabPage7
			// 
			this.TabPage7.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage7.Controls.Add(this._dataChannelFrame);
			this.TabPage7.Controls.Add(this.FldFrame3);
			resources.ApplyResources(this.TabPage7, "TabPage7");
			this.TabPage7.Name = "TabPage7";
			// 
			// _dataChannelFrame
			// 
			this._dataChannelFrame.Controls.Add(this.DSDBM_CHANNEL_DATA_CHANNEL_NUMBER);
			this._dataChannelFrame.Controls.Add(this.DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID);
			this._dataChannelFrame.Controls.Add(this.DSDBM_CHANNEL_DATA_CHANNEL_TYPE);
			resources.ApplyResources(this._dataChannelFrame, "_dataChannelFrame");
			this._dataChannelFrame.Name = "_dataChannelFrame";
			this._dataChannelFrame.TabStop = false;
			// 
			// DSDBM_CHANNEL_DATA_CHANNEL_NUMBER
			// 
			this.DSDBM_CHANNEL_DATA_CHANNEL_NUMBER.AllowDrop = true;
			this.DSDBM_CHANNEL_DATA_CHANNEL_NUMBER.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_CHANNEL_DATA_CHANNEL_NUMBER, "DSDBM_CHANNEL_DATA_CHANNEL_NUMBER");
			this.DSDBM_CHANNEL_DATA_CHANNEL_NUMBER.ID = "DSDBM_CHANNEL_DATA_CHANNEL_NUMBER";
			this.DSDBM_CHANNEL_DATA_CHANNEL_NUMBER.LabelWidthFactor = 0.6F;
			this.DSDBM_CHANNEL_DATA_CHANNEL_NUMBER.Name = "DSDBM_CHANNEL_DATA_CHANNEL_NUMBER";
			this.DSDBM_CHANNEL_DATA_CHANNEL_NUMBER.NavigatorStream = 1;
			// 
			// DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID
			// 
			this.DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID.AllowDrop = true;
			this.DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID, "DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID");
			this.DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID.ID = "DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID";
			this.DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID.LabelWidthFactor = 0.6F;
			this.DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID.Name = "DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID";
			this.DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID.NavigatorStream = 1;
			// 
			// DSDBM_CHANNEL_DATA_CHANNEL_TYPE
			// 
			this.DSDBM_CHANNEL_DATA_CHANNEL_TYPE.AllowDrop = true;
			this.DSDBM_CHANNEL_DATA_CHANNEL_TYPE.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_CHANNEL_DATA_CHANNEL_TYPE, "DSDBM_CHANNEL_DATA_CHANNEL_TYPE");
			this.DSDBM_CHANNEL_DATA_CHANNEL_TYPE.ID = "DSDBM_CHANNEL_DATA_CHANNEL_TYPE";
			this.DSDBM_CHANNEL_DATA_CHANNEL_TYPE.LabelWidthFactor = 0.6F;
			this.DSDBM_CHANNEL_DATA_CHANNEL_TYPE.Name = "DSDBM_CHANNEL_DATA_CHANNEL_TYPE";
			this.DSDBM_CHANNEL_DATA_CHANNEL_TYPE.NavigatorStream = 1;
			// 
			// FldFrame3
			// 
			this.FldFrame3.Controls.Add(this.DSDBM_CHANNEL_VA_FILENAME);
			resources.ApplyResources(this.FldFrame3, "FldFrame3");
			this.FldFrame3.Name = "FldFrame3";
			this.FldFrame3.TabStop = false;
			// 
			// DSDBM_CHANNEL_VA_FILENAME
			// 
			this.DSDBM_CHANNEL_VA_FILENAME.FileNameUiid = "DSDBM_CHANNEL_VA_FILENAME";
			resources.ApplyResources(this.DSDBM_CHANNEL_VA_FILENAME, "DSDBM_CHANNEL_VA_FILENAME");
			this.DSDBM_CHANNEL_VA_FILENAME.Name = "DSDBM_CHANNEL_VA_FILENAME";
			this.DSDBM_CHANNEL_VA_FILENAME.NavigatorStream = 1;
			// 
			// TabPage3
			// 
			this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage3.Controls.Add(this.fldFraSequences);
			this.TabPage3.Controls.Add(this.fldFrame8);
			resources.ApplyResources(this.TabPage3, "TabPage3");
			this.TabPage3.Name = "TabPage3";
			// 
			// TabPage4
			// 
			this.TabPage4.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage4.Controls.Add(this.fldPresetGrid);
			resources.ApplyResources(this.TabPage4, "TabPage4");
			this.TabPage4.Name = "TabPage4";
			// 
			// TabPage5
			// 
			this.TabPage5.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage5.Controls.Add(this.fldGridField1);
			resources.ApplyResources(this.TabPage5, "TabPage5");
			this.TabPage5.Name = "TabPage5";
			// 
			// _dmrPresetCallsPage
			// 
			this._dmrPresetCallsPage.BackColor = System.Drawing.SystemColors.Control;
			this._dmrPresetCallsPage.Controls.Add(this.fldGridPresetCalls);
			resources.ApplyResources(this._dmrPresetCallsPage, "_dmrPresetCallsPage");
			this._dmrPresetCallsPage.Name = "_dmrPresetCallsPage";
			// 
			// TabPage6
			// 
			this.TabPage6.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage6.Controls.Add(this.fldFrame5);
			this.TabPage6.Controls.Add(this.fldFrame7);
			resources.ApplyResources(this.TabPage6, "TabPage6");
			this.TabPage6.Name = "TabPage6";
			// 
			// fldPageNavigator1
			// 
			resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
			this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
			this.fldPageNavigator1.ButtonAdd = true;
			this.fldPageNavigator1.ButtonDelete = true;
			this.fldPageNavigator1.ButtonRepeat = true;
			this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
			this.fldPageNavigator1.GridControl = this.fldChannels9000;
			this.fldPageNavigator1.GridID = "Channels9000";
			this.fldPageNavigator1.GuideUIID = "ChannelLabel";
			this.fldPageNavigator1.Name = "fldPageNavigator1";
			this.fldPageNavigator1.NavigatorStream = 1;
			this.fldPageNavigator1.PositionStorageUIID = "CurrentChannelNr";
			// 
			// usrctlChannelsDmr
			// 
			this.Controls.Add(this.fldPageNavigator1);
			this.Controls.Add(this.fldNavZone);
			this.Controls.Add(this.TabControl1);
			this.Name = "usrctlChannelsDmr";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.TabControl1, 0);
			this.Controls.SetChildIndex(this.fldNavZone, 0);
			this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
			this.fldFrame8.ResumeLayout(false);
			this.fldFraSequences.ResumeLayout(false);
			this.fldFrame7.ResumeLayout(false);
			this.fldFrame5.ResumeLayout(false);
			this.TabControl1.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			this.TabPage2.ResumeLayout(false);
			this._frameDmr.ResumeLayout(false);
			this.FldFrame1.ResumeLayout(false);
			this.TabPage7.ResumeLayout(false);
			this._dataChannelFrame.ResumeLayout(false);
			this.FldFrame3.ResumeLayout(false);
			this.TabPage3.ResumeLayout(false);
			this.TabPage4.ResumeLayout(false);
			this.TabPage5.ResumeLayout(false);
			this._dmrPresetCallsPage.ResumeLayout(false);
			this.TabPage6.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		private System.ComponentModel.IContainer components;
		private fldCheckboxField fldCheckboxField2;
		private fldIdTrackerField DSDBM_CHANNEL_CHANNEL_NUMBER;
		private fldCheckboxField fldCheckboxField1;
		private fldTextField fldTextField1;
		private fldCheckboxField ChannelSIBTEnabled_t9k;
		private fldComboField RxBusyDetect_t9k;
		private fldCheckboxField IsDataChannel_t9k;
		private fldCheckboxField DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL;
		private fldCheckboxField NoiseBlanker_t9k;
		private fldIdTrackerField ChannelNetworkId_t9k;
		private fldComboField TxSignalling_t9k;
		private fldComboField TxInhibit_t9k;
		private fldComboField ChannelBandwidth_t9k;
		private fldComboField TxPower_t9k;
		private fldComboField RxSignalling_t9k;
		private fldTextField TxFreq_t9k;
		private fldTextField RxFreq_t9k;
		private fldFrame fldFrame8;
		private fldIdTrackerFieldLegacy fldIdTrackerField6;
		private fldIdTrackerFieldLegacy fldIdTrackerField4;
		private fldFrame fldFraSequences;
		private fldIdTrackerFieldLegacy fldEmergencySequence;
		private fldIdTrackerFieldLegacy fldAckSequence;
		private fldIdTrackerFieldLegacy fldAniSequence;
		private fldGridField fldPresetGrid;
		private fldGridField fldGridField1;
		private fldGridField fldGridPresetCalls;
		private fldFrame fldFrame7;
		private fldCheckboxField RxDecodeTwoEnabled_t9k;
		private fldCheckboxField RxDecodeOneenabled_t9k;
		private fldCheckboxField GroupCallDecode_t9k;
		private fldFrame fldFrame5;
		private fldCheckboxField T99AllCallReceive_t9k;
		private fldCheckboxField T99GroupCallReceive_t9k;
		private fldCheckboxField T99IndividualCallReceive_t9k;
		private fldPageNavigator fldNavZone;
		private fldGridField fldChannels9000;
		internal System.Windows.Forms.TabControl TabControl1;
		internal System.Windows.Forms.TabPage TabPage1;
		internal System.Windows.Forms.TabPage TabPage2;
		internal fldFrame FldFrame1;
		internal System.Windows.Forms.TabPage TabPage3;
		internal System.Windows.Forms.TabPage TabPage4;
		internal System.Windows.Forms.TabPage TabPage5;
		internal System.Windows.Forms.TabPage _dmrPresetCallsPage;
		internal System.Windows.Forms.TabPage TabPage6;
		private fldPageNavigator fldPageNavigator1;
		internal fldFrame _frameDmr;
		private fldTextField DSDBM_CHANNEL_DMR_COLOUR_CODE;
		private fldIdTrackerField DSDBM_CHANNEL_DMR_SLOT;
		private fldIdTrackerField DSDBM_CHANNEL_TALKGROUP_ROW_ID;
		internal System.Windows.Forms.TabPage TabPage7;
		internal fldFrame FldFrame3;
		private fldIdTrackerField DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID;
		private VoiceAnnunciationFileName DSDBM_CHANNEL_VA_FILENAME;
		private fldComboField DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER;
		internal fldFrame _dataChannelFrame;
		private fldIdTrackerField DSDBM_CHANNEL_DATA_CHANNEL_NUMBER;
		private fldIdTrackerField DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID;
		private fldComboField DSDBM_CHANNEL_DATA_CHANNEL_TYPE;
        private fldIdTrackerField DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL;
        private fldCheckboxField DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED;
        private fldIdTrackerField DSDBM_CHANNEL_AUDIO_PROFILE_ID;
    }
}
