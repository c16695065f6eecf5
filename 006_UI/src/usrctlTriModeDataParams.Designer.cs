#define CODE_ANALYSIS
#pragma warning disable 1591

namespace UI
{
	/// <summary>
	/// This class represents the "TriModeDataParams" user control display,
	/// called from the main screen.
	/// It is designed to allow the user update the data parameters stored for each MPT network.
	/// </summary>
	partial class usrctlTriModeDataParams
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
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlTriModeDataParams));
          this.fldPageNavigator1 = new UI.fldPageNavigator();
          this.fldFrame1 = new UI.fldFrame();
          this.grdMPTPresetSDM = new UI.fldGridField();
          this.fldTextField2 = new UI.fldTextField();
          this.DSDBM_MPT_TGI_TIMER = new UI.fldTextField();
          this.fldCheckboxField1 = new UI.fldCheckboxField();
          this.fldCheckboxField2 = new UI.fldCheckboxField();
          this.fldTextField3 = new UI.fldTextField();
          this.fldComboField1 = new UI.fldComboField();
          this.fldComboField2 = new UI.fldComboField();
          this.fldTextField4 = new UI.fldTextField();
          this.fldTextField5 = new UI.fldTextField();
          this.fldTextField6 = new UI.fldTextField();
          this.fldTextField7 = new UI.fldTextField();
          this.fldComboField3 = new UI.fldComboField();
          this.TabControl = new System.Windows.Forms.TabControl();
          this.TabPage1 = new System.Windows.Forms.TabPage();
          this.TabPage2 = new System.Windows.Forms.TabPage();
          this.TabPage3 = new System.Windows.Forms.TabPage();
          this.frameMPT = new UI.fldFrame();
          this.DSDBM_MPT_AVL_MESSAGE_TYPE = new UI.fldComboField();
          this.DSDBM_MPT_AVL_NPD_POLL = new UI.fldCheckboxField();
          this.DSDBM_MPT_AVL_STATUS_VALUE = new UI.fldTextField();
          this.DSDBM_MPT_AVL_STATUS_POLL = new UI.fldCheckboxField();
          this.DSDBM_MPT_NPD_FOR_AVL_ONLY = new UI.fldCheckboxField();
          this.frameCommon = new UI.fldFrame();
          this.DSDBM_MPT_AVL_STARTUP_MESSAGE = new Mpt1327AddressField();
          this.DSDBM_MPT_AVL_SRC = new Mpt1327AddressField();
          this.DSDBM_MPT_AVL = new Mpt1327AddressField();
          this.DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID = new UI.fldIdTrackerField();
          this.DSDBM_MPT_AVL_SDM_POLL = new UI.fldCheckboxField();
          this.DSDBM_MPT_GPS_RETRY_ATTEMPTS = new UI.fldTextField();
          this.DSDBM_MPT_GPS_ERROR_RETRY_PERIOD = new UI.fldTextField();
          this._dataAcqTab = new System.Windows.Forms.TabPage();
          this._dataAcqFrame = new UI.fldFrame();
          this.DSDBM_MPT_DATA_ACQUISITION_DEST = new Mpt1327AddressField();
          this.DSDBM_MPT_DATA_ACQUISITION_PROFILE_ID = new UI.fldIdTrackerField();
          this.fldFrame1.SuspendLayout();
          this.TabControl.SuspendLayout();
          this.TabPage1.SuspendLayout();
          this.TabPage2.SuspendLayout();
          this.TabPage3.SuspendLayout();
          this.frameMPT.SuspendLayout();
          this.frameCommon.SuspendLayout();
          this._dataAcqTab.SuspendLayout();
          this._dataAcqFrame.SuspendLayout();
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
          // fldFrame1
          // 
          resources.ApplyResources(this.fldFrame1, "fldFrame1");
          this.fldFrame1.Controls.Add(this.grdMPTPresetSDM);
          this.fldFrame1.Name = "fldFrame1";
          this.fldFrame1.TabStop = false;
          // 
          // grdMPTPresetSDM
          // 
          this.grdMPTPresetSDM.AllowUserToDeleteRows = true;
          resources.ApplyResources(this.grdMPTPresetSDM, "grdMPTPresetSDM");
          this.grdMPTPresetSDM.BackColor = System.Drawing.SystemColors.Control;
          this.grdMPTPresetSDM.ButtonAdd = true;
          this.grdMPTPresetSDM.ButtonDelete = true;
          this.grdMPTPresetSDM.ButtonRepeat = false;
          this.grdMPTPresetSDM.Fields = "|DSDBM_MPT_PRESET_SDM_LABEL|1300  |Text|0||DSDBM_MPT_PRESET_SDM_STRING|0|Text|0|";
          this.grdMPTPresetSDM.ID = "grdMPTPresetSDM";
          this.grdMPTPresetSDM.Name = "grdMPTPresetSDM";
          // 
          // fldTextField2
          // 
          this.fldTextField2.BackColor = System.Drawing.SystemColors.Control;
          resources.ApplyResources(this.fldTextField2, "fldTextField2");
          this.fldTextField2.ID = "DSDBM_MPT_TGG_TIMER";
          this.fldTextField2.LabelWidthFactor = 0.75D;
          this.fldTextField2.Name = "fldTextField2";
          this.fldTextField2.NavigatorStream = 1;
          this.fldTextField2.ReadOnly = false;
          // 
          // DSDBM_MPT_TGI_TIMER
          // 
          this.DSDBM_MPT_TGI_TIMER.BackColor = System.Drawing.SystemColors.Control;
          resources.ApplyResources(this.DSDBM_MPT_TGI_TIMER, "DSDBM_MPT_TGI_TIMER");
          this.DSDBM_MPT_TGI_TIMER.ID = "DSDBM_MPT_TGI_TIMER";
          this.DSDBM_MPT_TGI_TIMER.LabelWidthFactor = 0.75D;
          this.DSDBM_MPT_TGI_TIMER.Name = "DSDBM_MPT_TGI_TIMER";
          this.DSDBM_MPT_TGI_TIMER.NavigatorStream = 1;
          this.DSDBM_MPT_TGI_TIMER.ReadOnly = false;
          // 
          // fldCheckboxField1
          // 
          this.fldCheckboxField1.AllowDrop = true;
          this.fldCheckboxField1.BackColor = System.Drawing.SystemColors.Control;
          resources.ApplyResources(this.fldCheckboxField1, "fldCheckboxField1");
          this.fldCheckboxField1.ID = "DSDBM_MPT_CAN_MAKE_SDM_CALLS";
          this.fldCheckboxField1.LabelWidthFactor = 0.75D;
          this.fldCheckboxField1.Name = "fldCheckboxField1";
          this.fldCheckboxField1.NavigatorStream = 1;
          this.fldCheckboxField1.Value = 0;
          // 
          // fldCheckboxField2
          // 
          this.fldCheckboxField2.AllowDrop = true;
          this.fldCheckboxField2.BackColor = System.Drawing.SystemColors.Control;
          resources.ApplyResources(this.fldCheckboxField2, "fldCheckboxField2");
          this.fldCheckboxField2.ID = "DSDBM_MPT_TDP";
          this.fldCheckboxField2.LabelWidthFactor = 0.7D;
          this.fldCheckboxField2.Name = "fldCheckboxField2";
          this.fldCheckboxField2.NavigatorStream = 1;
          this.fldCheckboxField2.Value = 0;
          // 
          // fldTextField3
          // 
          this.fldTextField3.BackColor = System.Drawing.SystemColors.Control;
          resources.ApplyResources(this.fldTextField3, "fldTextField3");
          this.fldTextField3.ID = "DSDBM_MPT_NUMBER_OF_TPD_RETRIES";
          this.fldTextField3.LabelWidthFactor = 0.7D;
          this.fldTextField3.Name = "fldTextField3";
          this.fldTextField3.NavigatorStream = 1;
          this.fldTextField3.ReadOnly = false;
          // 
          // fldComboField1
          // 
          this.fldComboField1.AllowDrop = true;
          this.fldComboField1.BackColor = System.Drawing.SystemColors.Control;
          resources.ApplyResources(this.fldComboField1, "fldComboField1");
          this.fldComboField1.ID = "DSDBM_MPT_LEAD_IN_TONE";
          this.fldComboField1.LabelWidthFactor = 0.7D;
          this.fldComboField1.Name = "fldComboField1";
          this.fldComboField1.NavigatorStream = 1;
          // 
          // fldComboField2
          // 
          this.fldComboField2.AllowDrop = true;
          this.fldComboField2.BackColor = System.Drawing.SystemColors.Control;
          resources.ApplyResources(this.fldComboField2, "fldComboField2");
          this.fldComboField2.ID = "DSDBM_MPT_LEAD_OUT_TONE";
          this.fldComboField2.LabelWidthFactor = 0.7D;
          this.fldComboField2.Name = "fldComboField2";
          this.fldComboField2.NavigatorStream = 1;
          // 
          // fldTextField4
          // 
          this.fldTextField4.BackColor = System.Drawing.SystemColors.Control;
          resources.ApplyResources(this.fldTextField4, "fldTextField4");
          this.fldTextField4.ID = "DSDBM_MPT_NETWORK_SYND_SEQUENCE_HEX";
          this.fldTextField4.LabelWidthFactor = 0.7D;
          this.fldTextField4.Name = "fldTextField4";
          this.fldTextField4.NavigatorStream = 1;
          this.fldTextField4.ReadOnly = false;
          // 
          // fldTextField5
          // 
          this.fldTextField5.BackColor = System.Drawing.SystemColors.Control;
          resources.ApplyResources(this.fldTextField5, "fldTextField5");
          this.fldTextField5.ID = "DSDBM_MPT_DCI_TIMER";
          this.fldTextField5.LabelWidthFactor = 0.7D;
          this.fldTextField5.Name = "fldTextField5";
          this.fldTextField5.NavigatorStream = 1;
          this.fldTextField5.ReadOnly = false;
          // 
          // fldTextField6
          // 
          this.fldTextField6.BackColor = System.Drawing.SystemColors.Control;
          resources.ApplyResources(this.fldTextField6, "fldTextField6");
          this.fldTextField6.ID = "DSDBM_MPT_AWAIT_TIMER";
          this.fldTextField6.LabelWidthFactor = 0.7D;
          this.fldTextField6.Name = "fldTextField6";
          this.fldTextField6.NavigatorStream = 1;
          this.fldTextField6.ReadOnly = false;
          // 
          // fldTextField7
          // 
          this.fldTextField7.BackColor = System.Drawing.SystemColors.Control;
          resources.ApplyResources(this.fldTextField7, "fldTextField7");
          this.fldTextField7.ID = "DSDBM_MPT_BWAIT_TIMER";
          this.fldTextField7.LabelWidthFactor = 0.7D;
          this.fldTextField7.Name = "fldTextField7";
          this.fldTextField7.NavigatorStream = 1;
          this.fldTextField7.ReadOnly = false;
          // 
          // fldComboField3
          // 
          this.fldComboField3.AllowDrop = true;
          this.fldComboField3.BackColor = System.Drawing.SystemColors.Control;
          resources.ApplyResources(this.fldComboField3, "fldComboField3");
          this.fldComboField3.ID = "DSDBM_MPT_WAIT_ACK";
          this.fldComboField3.LabelWidthFactor = 0.7D;
          this.fldComboField3.Name = "fldComboField3";
          this.fldComboField3.NavigatorStream = 1;
          // 
          // TabControl
          // 
          resources.ApplyResources(this.TabControl, "TabControl");
          this.TabControl.Controls.Add(this.TabPage1);
          this.TabControl.Controls.Add(this.TabPage2);
          this.TabControl.Controls.Add(this.TabPage3);
          this.TabControl.Controls.Add(this._dataAcqTab);
          this.TabControl.Name = "TabControl";
          this.TabControl.SelectedIndex = 0;
          // 
          // TabPage1
          // 
          this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
          this.TabPage1.Controls.Add(this.fldFrame1);
          this.TabPage1.Controls.Add(this.fldTextField2);
          this.TabPage1.Controls.Add(this.fldCheckboxField1);
          this.TabPage1.Controls.Add(this.DSDBM_MPT_TGI_TIMER);
          resources.ApplyResources(this.TabPage1, "TabPage1");
          this.TabPage1.Name = "TabPage1";
          // 
          // TabPage2
          // 
          this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
          this.TabPage2.Controls.Add(this.fldCheckboxField2);
          this.TabPage2.Controls.Add(this.fldComboField3);
          this.TabPage2.Controls.Add(this.fldTextField3);
          this.TabPage2.Controls.Add(this.fldTextField7);
          this.TabPage2.Controls.Add(this.fldComboField1);
          this.TabPage2.Controls.Add(this.fldTextField6);
          this.TabPage2.Controls.Add(this.fldComboField2);
          this.TabPage2.Controls.Add(this.fldTextField5);
          this.TabPage2.Controls.Add(this.fldTextField4);
          resources.ApplyResources(this.TabPage2, "TabPage2");
          this.TabPage2.Name = "TabPage2";
          // 
          // TabPage3
          // 
          this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
          this.TabPage3.Controls.Add(this.frameMPT);
          this.TabPage3.Controls.Add(this.frameCommon);
          resources.ApplyResources(this.TabPage3, "TabPage3");
          this.TabPage3.Name = "TabPage3";
          // 
          // frameMPT
          // 
          this.frameMPT.Controls.Add(this.DSDBM_MPT_AVL_MESSAGE_TYPE);
          this.frameMPT.Controls.Add(this.DSDBM_MPT_AVL_NPD_POLL);
          this.frameMPT.Controls.Add(this.DSDBM_MPT_AVL_STATUS_VALUE);
         this.frameMPT.Controls.Add(this.DSDBM_MPT_AVL_STATUS_POLL);
         this.frameMPT.Controls.Add(this.DSDBM_MPT_NPD_FOR_AVL_ONLY);
          resources.ApplyResources(this.frameMPT, "frameMPT");
          this.frameMPT.Name = "frameMPT";
          this.frameMPT.TabStop = false;
          // 
          // DSDBM_MPT_AVL_MESSAGE_TYPE
          // 
          this.DSDBM_MPT_AVL_MESSAGE_TYPE.AllowDrop = true;
          this.DSDBM_MPT_AVL_MESSAGE_TYPE.BackColor = System.Drawing.SystemColors.Control;
          resources.ApplyResources(this.DSDBM_MPT_AVL_MESSAGE_TYPE, "DSDBM_MPT_AVL_MESSAGE_TYPE");
          this.DSDBM_MPT_AVL_MESSAGE_TYPE.ID = "DSDBM_MPT_AVL_MESSAGE_TYPE";
          this.DSDBM_MPT_AVL_MESSAGE_TYPE.LabelWidthFactor = 0.55D;
          this.DSDBM_MPT_AVL_MESSAGE_TYPE.Name = "DSDBM_MPT_AVL_MESSAGE_TYPE";
          this.DSDBM_MPT_AVL_MESSAGE_TYPE.NavigatorStream = 1;
          // 
          // DSDBM_MPT_AVL_NPD_POLL
          // 
          this.DSDBM_MPT_AVL_NPD_POLL.AllowDrop = true;
          this.DSDBM_MPT_AVL_NPD_POLL.BackColor = System.Drawing.SystemColors.Control;
          resources.ApplyResources(this.DSDBM_MPT_AVL_NPD_POLL, "DSDBM_MPT_AVL_NPD_POLL");
          this.DSDBM_MPT_AVL_NPD_POLL.ID = "DSDBM_MPT_AVL_NPD_POLL";
          this.DSDBM_MPT_AVL_NPD_POLL.LabelWidthFactor = 0.55D;
          this.DSDBM_MPT_AVL_NPD_POLL.Name = "DSDBM_MPT_AVL_NPD_POLL";
          this.DSDBM_MPT_AVL_NPD_POLL.NavigatorStream = 1;
          this.DSDBM_MPT_AVL_NPD_POLL.Value = 0;
          // 
          // DSDBM_MPT_AVL_STATUS_VALUE
          // 
          this.DSDBM_MPT_AVL_STATUS_VALUE.BackColor = System.Drawing.SystemColors.Control;
          resources.ApplyResources(this.DSDBM_MPT_AVL_STATUS_VALUE, "DSDBM_MPT_AVL_STATUS_VALUE");
          this.DSDBM_MPT_AVL_STATUS_VALUE.ID = "DSDBM_MPT_AVL_STATUS_VALUE";
          this.DSDBM_MPT_AVL_STATUS_VALUE.LabelWidthFactor = 0.55D;
          this.DSDBM_MPT_AVL_STATUS_VALUE.Name = "DSDBM_MPT_AVL_STATUS_VALUE";
          this.DSDBM_MPT_AVL_STATUS_VALUE.NavigatorStream = 1;
          this.DSDBM_MPT_AVL_STATUS_VALUE.ReadOnly = false;
          // 
          // DSDBM_MPT_AVL_STATUS_POLL
          // 
          this.DSDBM_MPT_AVL_STATUS_POLL.AllowDrop = true;
          this.DSDBM_MPT_AVL_STATUS_POLL.BackColor = System.Drawing.SystemColors.Control;
          resources.ApplyResources(this.DSDBM_MPT_AVL_STATUS_POLL, "DSDBM_MPT_AVL_STATUS_POLL");
          this.DSDBM_MPT_AVL_STATUS_POLL.ID = "DSDBM_MPT_AVL_STATUS_POLL";
          this.DSDBM_MPT_AVL_STATUS_POLL.LabelWidthFactor = 0.55D;
          this.DSDBM_MPT_AVL_STATUS_POLL.Name = "DSDBM_MPT_AVL_STATUS_POLL";
          this.DSDBM_MPT_AVL_STATUS_POLL.NavigatorStream = 1;
          this.DSDBM_MPT_AVL_STATUS_POLL.Value = 0;
         // 
         // DSDBM_MPT_NPD_FOR_AVL_ONLY
         // 
         this.DSDBM_MPT_NPD_FOR_AVL_ONLY.AllowDrop = true;
         this.DSDBM_MPT_NPD_FOR_AVL_ONLY.BackColor = System.Drawing.SystemColors.Control;
         resources.ApplyResources(this.DSDBM_MPT_NPD_FOR_AVL_ONLY, "DSDBM_MPT_NPD_FOR_AVL_ONLY");
         this.DSDBM_MPT_NPD_FOR_AVL_ONLY.ID = "DSDBM_MPT_NPD_FOR_AVL_ONLY";
         this.DSDBM_MPT_NPD_FOR_AVL_ONLY.LabelWidthFactor = 0.55D;
         this.DSDBM_MPT_NPD_FOR_AVL_ONLY.Name = "DSDBM_MPT_NPD_FOR_AVL_ONLY";
         this.DSDBM_MPT_NPD_FOR_AVL_ONLY.NavigatorStream = 1;
         this.DSDBM_MPT_NPD_FOR_AVL_ONLY.Value = 0;
         // 
         // frameCommon
         // 
         this.frameCommon.Controls.Add(this.DSDBM_MPT_AVL_STARTUP_MESSAGE);
         this.frameCommon.Controls.Add(this.DSDBM_MPT_AVL_SRC);
         this.frameCommon.Controls.Add(this.DSDBM_MPT_AVL);
         this.frameCommon.Controls.Add(this.DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID);
         this.frameCommon.Controls.Add(this.DSDBM_MPT_AVL_SDM_POLL);
         this.frameCommon.Controls.Add(this.DSDBM_MPT_GPS_RETRY_ATTEMPTS);
         this.frameCommon.Controls.Add(this.DSDBM_MPT_GPS_ERROR_RETRY_PERIOD);
         resources.ApplyResources(this.frameCommon, "frameCommon");
         this.frameCommon.Name = "frameCommon";
         this.frameCommon.TabStop = false;
         // 
         // DSDBM_MPT_AVL_STARTUP_MESSAGE
         // 
         resources.ApplyResources(this.DSDBM_MPT_AVL_STARTUP_MESSAGE, "DSDBM_MPT_AVL_STARTUP_MESSAGE");
         this.DSDBM_MPT_AVL_STARTUP_MESSAGE.ID = "DSDBM_MPT_AVL_STARTUP_MESSAGE_PREFIX|DSDBM_MPT_AVL_STARTUP_MESSAGE_IDENT";
         this.DSDBM_MPT_AVL_STARTUP_MESSAGE.LabelWidthFactor = 0.55D;
         this.DSDBM_MPT_AVL_STARTUP_MESSAGE.Name = "DSDBM_MPT_AVL_STARTUP_MESSAGE";
         this.DSDBM_MPT_AVL_STARTUP_MESSAGE.NavigatorStream = 1;
         // 
         // DSDBM_MPT_AVL_SRC
         // 
         resources.ApplyResources(this.DSDBM_MPT_AVL_SRC, "DSDBM_MPT_AVL_SRC");
         this.DSDBM_MPT_AVL_SRC.ID = "DSDBM_MPT_AVL_SRC_PREFIX|DSDBM_MPT_AVL_SRC_IDENT";
         this.DSDBM_MPT_AVL_SRC.LabelWidthFactor = 0.55D;
         this.DSDBM_MPT_AVL_SRC.Name = "DSDBM_MPT_AVL_SRC";
         this.DSDBM_MPT_AVL_SRC.NavigatorStream = 1;
         // 
         // DSDBM_MPT_AVL
         // 
         resources.ApplyResources(this.DSDBM_MPT_AVL, "DSDBM_MPT_AVL");
         this.DSDBM_MPT_AVL.ID = "DSDBM_MPT_AVL_PREFIX|DSDBM_MPT_AVL_IDENT";
         this.DSDBM_MPT_AVL.LabelWidthFactor = 0.55D;
         this.DSDBM_MPT_AVL.Name = "DSDBM_MPT_AVL";
         this.DSDBM_MPT_AVL.NavigatorStream = 1;
         // 
         // DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID
         // 
         this.DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID.AllowDrop = true;
         this.DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID.BackColor = System.Drawing.SystemColors.Control;
         resources.ApplyResources(this.DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID, "DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID");
         this.DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID.ID = "DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID";
         this.DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID.LabelWidthFactor = 0.55D;
         this.DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID.Name = "DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID";
         this.DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID.NavigatorStream = 1;
         // 
         // DSDBM_MPT_AVL_SDM_POLL
         // 
         this.DSDBM_MPT_AVL_SDM_POLL.AllowDrop = true;
         this.DSDBM_MPT_AVL_SDM_POLL.BackColor = System.Drawing.SystemColors.Control;
         resources.ApplyResources(this.DSDBM_MPT_AVL_SDM_POLL, "DSDBM_MPT_AVL_SDM_POLL");
         this.DSDBM_MPT_AVL_SDM_POLL.ID = "DSDBM_MPT_AVL_SDM_POLL";
         this.DSDBM_MPT_AVL_SDM_POLL.LabelWidthFactor = 0.55D;
         this.DSDBM_MPT_AVL_SDM_POLL.Name = "DSDBM_MPT_AVL_SDM_POLL";
         this.DSDBM_MPT_AVL_SDM_POLL.NavigatorStream = 1;
         this.DSDBM_MPT_AVL_SDM_POLL.Value = 0;
         // 
         // DSDBM_MPT_GPS_RETRY_ATTEMPTS
         // 
         this.DSDBM_MPT_GPS_RETRY_ATTEMPTS.BackColor = System.Drawing.SystemColors.Control;
         resources.ApplyResources(this.DSDBM_MPT_GPS_RETRY_ATTEMPTS, "DSDBM_MPT_GPS_RETRY_ATTEMPTS");
         this.DSDBM_MPT_GPS_RETRY_ATTEMPTS.ID = "DSDBM_MPT_GPS_RETRY_ATTEMPTS";
         this.DSDBM_MPT_GPS_RETRY_ATTEMPTS.LabelWidthFactor = 0.55D;
         this.DSDBM_MPT_GPS_RETRY_ATTEMPTS.Name = "DSDBM_MPT_GPS_RETRY_ATTEMPTS";
         this.DSDBM_MPT_GPS_RETRY_ATTEMPTS.NavigatorStream = 1;
         this.DSDBM_MPT_GPS_RETRY_ATTEMPTS.ReadOnly = false;
         // 
         // DSDBM_MPT_GPS_ERROR_RETRY_PERIOD
         // 
         this.DSDBM_MPT_GPS_ERROR_RETRY_PERIOD.BackColor = System.Drawing.SystemColors.Control;
         resources.ApplyResources(this.DSDBM_MPT_GPS_ERROR_RETRY_PERIOD, "DSDBM_MPT_GPS_ERROR_RETRY_PERIOD");
         this.DSDBM_MPT_GPS_ERROR_RETRY_PERIOD.ID = "DSDBM_MPT_GPS_ERROR_RETRY_PERIOD";
         this.DSDBM_MPT_GPS_ERROR_RETRY_PERIOD.LabelWidthFactor = 0.55D;
         this.DSDBM_MPT_GPS_ERROR_RETRY_PERIOD.Name = "DSDBM_MPT_GPS_ERROR_RETRY_PERIOD";
         this.DSDBM_MPT_GPS_ERROR_RETRY_PERIOD.NavigatorStream = 1;
         this.DSDBM_MPT_GPS_ERROR_RETRY_PERIOD.ReadOnly = false;
         // 
         // _dataAcqTab
         // 
         this._dataAcqTab.BackColor = System.Drawing.SystemColors.Control;
         this._dataAcqTab.Controls.Add(this._dataAcqFrame);
         resources.ApplyResources(this._dataAcqTab, "_dataAcqTab");
         this._dataAcqTab.Name = "_dataAcqTab";
         // 
         // _dataAcqFrame
         // 
         this._dataAcqFrame.Controls.Add(this.DSDBM_MPT_DATA_ACQUISITION_DEST);
         this._dataAcqFrame.Controls.Add(this.DSDBM_MPT_DATA_ACQUISITION_PROFILE_ID);
         resources.ApplyResources(this._dataAcqFrame, "_dataAcqFrame");
         this._dataAcqFrame.Name = "_dataAcqFrame";
         this._dataAcqFrame.TabStop = false;
         // 
         // DSDBM_MPT_DATA_ACQUISITION_DEST
         // 
         resources.ApplyResources(this.DSDBM_MPT_DATA_ACQUISITION_DEST, "DSDBM_MPT_DATA_ACQUISITION_DEST");
         this.DSDBM_MPT_DATA_ACQUISITION_DEST.ID = "DSDBM_MPT_DATA_ACQUISITION_DEST_PREFIX|DSDBM_MPT_DATA_ACQUISITION_DEST_IDENT";
         this.DSDBM_MPT_DATA_ACQUISITION_DEST.LabelWidthFactor = 0.65D;
         this.DSDBM_MPT_DATA_ACQUISITION_DEST.Name = "DSDBM_MPT_DATA_ACQUISITION_DEST";
         this.DSDBM_MPT_DATA_ACQUISITION_DEST.NavigatorStream = 1;
         // 
         // DSDBM_MPT_DATA_ACQUISITION_PROFILE_ID
         // 
         this.DSDBM_MPT_DATA_ACQUISITION_PROFILE_ID.AllowDrop = true;
         this.DSDBM_MPT_DATA_ACQUISITION_PROFILE_ID.BackColor = System.Drawing.SystemColors.Control;
         resources.ApplyResources(this.DSDBM_MPT_DATA_ACQUISITION_PROFILE_ID, "DSDBM_MPT_DATA_ACQUISITION_PROFILE_ID");
         this.DSDBM_MPT_DATA_ACQUISITION_PROFILE_ID.ID = "DSDBM_MPT_DATA_ACQUISITION_PROFILE_ID";
         this.DSDBM_MPT_DATA_ACQUISITION_PROFILE_ID.LabelWidthFactor = 0.65D;
         this.DSDBM_MPT_DATA_ACQUISITION_PROFILE_ID.Name = "DSDBM_MPT_DATA_ACQUISITION_PROFILE_ID";
         this.DSDBM_MPT_DATA_ACQUISITION_PROFILE_ID.NavigatorStream = 1;
         // 
         // usrctlTriModeDataParams
         // 
         this.Controls.Add(this.TabControl);
         this.Controls.Add(this.fldPageNavigator1);
         this.Name = "usrctlTriModeDataParams";
         resources.ApplyResources(this, "$this");
         this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
         this.Controls.SetChildIndex(this.TabControl, 0);
         this.fldFrame1.ResumeLayout(false);
         this.TabControl.ResumeLayout(false);
         this.TabPage1.ResumeLayout(false);
         this.TabPage2.ResumeLayout(false);
         this.TabPage3.ResumeLayout(false);
         this.frameMPT.ResumeLayout(false);
         this.frameCommon.ResumeLayout(false);
         this.frameCommon.PerformLayout();
         this._dataAcqTab.ResumeLayout(false);
         this._dataAcqFrame.ResumeLayout(false);
         this._dataAcqFrame.PerformLayout();
         this.ResumeLayout(false);
		}

		#endregion

		private fldPageNavigator fldPageNavigator1;
		private fldFrame fldFrame1;
		private fldGridField grdMPTPresetSDM;
		private fldTextField fldTextField2;
      private fldTextField DSDBM_MPT_TGI_TIMER;
      private fldCheckboxField fldCheckboxField1;
      private fldCheckboxField fldCheckboxField2;
      private fldTextField fldTextField3;
      private fldComboField fldComboField1;
      private fldComboField fldComboField2;
      private fldTextField fldTextField4;
      private fldTextField fldTextField5;
      private fldTextField fldTextField6;
      private fldTextField fldTextField7;
      private fldComboField fldComboField3;
      internal System.Windows.Forms.TabControl TabControl;
      internal System.Windows.Forms.TabPage TabPage1;
      internal System.Windows.Forms.TabPage TabPage2;
      internal System.Windows.Forms.TabPage TabPage3;
      private fldTextField DSDBM_MPT_GPS_ERROR_RETRY_PERIOD;
      private fldTextField DSDBM_MPT_GPS_RETRY_ATTEMPTS;
      private fldCheckboxField DSDBM_MPT_AVL_SDM_POLL;
      private fldCheckboxField DSDBM_MPT_AVL_NPD_POLL;
      private fldTextField DSDBM_MPT_AVL_STATUS_VALUE;
      private fldCheckboxField DSDBM_MPT_AVL_STATUS_POLL;
		private fldCheckboxField DSDBM_MPT_NPD_FOR_AVL_ONLY;
      private fldFrame frameCommon;
      private fldFrame frameMPT;
      private fldComboField DSDBM_MPT_AVL_MESSAGE_TYPE;
      private fldIdTrackerField DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID;
      internal System.Windows.Forms.TabPage _dataAcqTab;
      private fldFrame _dataAcqFrame;
      private fldIdTrackerField DSDBM_MPT_DATA_ACQUISITION_PROFILE_ID;
      internal Mpt1327AddressField DSDBM_MPT_DATA_ACQUISITION_DEST;
      internal Mpt1327AddressField DSDBM_MPT_AVL_STARTUP_MESSAGE;
      internal Mpt1327AddressField DSDBM_MPT_AVL_SRC;
      internal Mpt1327AddressField DSDBM_MPT_AVL;
	}


}
