#define CODE_ANALYSIS

namespace UI
{
	partial class usrctlMPTNetworkParameters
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
				// now the managed resources...
				if( disposing && components != null )
				{
					components.Dispose();
				}
			}
			finally
			{
				// call our base class' Dispose method.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMPTNetworkParameters));
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.TabPage0 = new System.Windows.Forms.TabPage();
			this.lblContinuous = new System.Windows.Forms.Label();
			this.DSDBM_MPT_L2_THRESHOLD = new UI.fldTextField();
			this.lblTimeshared = new System.Windows.Forms.Label();
			this.txtNVTimeshared = new UI.fldTextField();
			this.DSDBM_MPT_L0_THRESHOLD = new UI.fldTextField();
			this.txtNVContinuous = new UI.fldTextField();
			this.txtTS = new UI.fldTextField();
			this.NX1Timeshared = new UI.fldTextField();
			this.txtNZ2 = new UI.fldTextField();
			this.NX2Timeshared = new UI.fldTextField();
			this.txtNZ1 = new UI.fldTextField();
			this.fldNC2Timeshared = new UI.fldTextField();
			this.txtNX1Continuous = new UI.fldTextField();
			this.txtNC1Timeshared = new UI.fldTextField();
			this.txtNC2Continuous = new UI.fldTextField();
			this.txtNX2Continuous = new UI.fldTextField();
			this.txtNC1Continuous = new UI.fldTextField();
			this.TabPage1 = new System.Windows.Forms.TabPage();
			this.txtTJ = new UI.fldTextField();
			this.txtTT = new UI.fldTextField();
			this.txtTN = new UI.fldTextField();
			this.txtTP = new UI.fldTextField();
			this.txtTB = new UI.fldTextField();
			this.txtTW = new UI.fldTextField();
			this.txtTA = new UI.fldTextField();
			this.txtTC = new UI.fldTextField();
			this.txtTD = new UI.fldTextField();
			this.TabPage2 = new System.Windows.Forms.TabPage();
			this.txtLM4 = new UI.fldTextField();
			this.txtTLMinutes = new UI.fldTextField();
			this.txtTH = new UI.fldTextField();
			this.txtTLSeconds = new UI.fldTextField();
			this.txtNS = new UI.fldTextField();
			this.txtLM1 = new UI.fldTextField();
			this.txtLM3 = new UI.fldTextField();
			this.txtLM2 = new UI.fldTextField();
			this.TabPage3 = new System.Windows.Forms.TabPage();
			this.txtNR = new UI.fldTextField();
			this.txtNE = new UI.fldTextField();
			this.txtNW = new UI.fldTextField();
			this.txtND1 = new UI.fldTextField();
			this.txtND2 = new UI.fldTextField();
			this.fldPageNavigator1 = new UI.fldPageNavigator();
			this.TabControl1.SuspendLayout();
			this.TabPage0.SuspendLayout();
			this.TabPage1.SuspendLayout();
			this.TabPage2.SuspendLayout();
			this.TabPage3.SuspendLayout();
			this.SuspendLayout();
			// 
			// TabControl1
			// 
			resources.ApplyResources(this.TabControl1, "TabControl1");
			this.TabControl1.Controls.Add(this.TabPage0);
			this.TabControl1.Controls.Add(this.TabPage1);
			this.TabControl1.Controls.Add(this.TabPage2);
			this.TabControl1.Controls.Add(this.TabPage3);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			// 
			// TabPage0
			// 
			this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage0.Controls.Add(this.lblContinuous);
			this.TabPage0.Controls.Add(this.DSDBM_MPT_L2_THRESHOLD);
			this.TabPage0.Controls.Add(this.lblTimeshared);
			this.TabPage0.Controls.Add(this.txtNVTimeshared);
			this.TabPage0.Controls.Add(this.DSDBM_MPT_L0_THRESHOLD);
			this.TabPage0.Controls.Add(this.txtNVContinuous);
			this.TabPage0.Controls.Add(this.txtTS);
			this.TabPage0.Controls.Add(this.NX1Timeshared);
			this.TabPage0.Controls.Add(this.txtNZ2);
			this.TabPage0.Controls.Add(this.NX2Timeshared);
			this.TabPage0.Controls.Add(this.txtNZ1);
			this.TabPage0.Controls.Add(this.fldNC2Timeshared);
			this.TabPage0.Controls.Add(this.txtNX1Continuous);
			this.TabPage0.Controls.Add(this.txtNC1Timeshared);
			this.TabPage0.Controls.Add(this.txtNC2Continuous);
			this.TabPage0.Controls.Add(this.txtNX2Continuous);
			this.TabPage0.Controls.Add(this.txtNC1Continuous);
			resources.ApplyResources(this.TabPage0, "TabPage0");
			this.TabPage0.Name = "TabPage0";
			// 
			// lblContinuous
			// 
			this.lblContinuous.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.lblContinuous, "lblContinuous");
			this.lblContinuous.Name = "lblContinuous";
			// 
			// DSDBM_MPT_L2_THRESHOLD
			// 
			this.DSDBM_MPT_L2_THRESHOLD.BackColor = System.Drawing.SystemColors.Control;
			this.DSDBM_MPT_L2_THRESHOLD.Caption = "L2";
			resources.ApplyResources(this.DSDBM_MPT_L2_THRESHOLD, "DSDBM_MPT_L2_THRESHOLD");
			this.DSDBM_MPT_L2_THRESHOLD.ID = "DSDBM_MPT_L2_THRESHOLD";
			this.DSDBM_MPT_L2_THRESHOLD.LabelWidthFactor = 0.8D;
			this.DSDBM_MPT_L2_THRESHOLD.Name = "DSDBM_MPT_L2_THRESHOLD";
			this.DSDBM_MPT_L2_THRESHOLD.NavigatorStream = ((short)(1));
			this.DSDBM_MPT_L2_THRESHOLD.ReadOnly = false;
			// 
			// lblTimeshared
			// 
			this.lblTimeshared.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.lblTimeshared, "lblTimeshared");
			this.lblTimeshared.Name = "lblTimeshared";
			// 
			// txtNVTimeshared
			// 
			this.txtNVTimeshared.BackColor = System.Drawing.SystemColors.Control;
			this.txtNVTimeshared.Caption = "NVTimeshared";
			resources.ApplyResources(this.txtNVTimeshared, "txtNVTimeshared");
			this.txtNVTimeshared.ID = "DSDBM_MPT_NV_TIMESHARED";
			this.txtNVTimeshared.LabelWidthFactor = 0.02D;
			this.txtNVTimeshared.Name = "txtNVTimeshared";
			this.txtNVTimeshared.NavigatorStream = ((short)(1));
			this.txtNVTimeshared.ReadOnly = false;
			// 
			// DSDBM_MPT_L0_THRESHOLD
			// 
			this.DSDBM_MPT_L0_THRESHOLD.BackColor = System.Drawing.SystemColors.Control;
			this.DSDBM_MPT_L0_THRESHOLD.Caption = "L0";
			resources.ApplyResources(this.DSDBM_MPT_L0_THRESHOLD, "DSDBM_MPT_L0_THRESHOLD");
			this.DSDBM_MPT_L0_THRESHOLD.ID = "DSDBM_MPT_L0_THRESHOLD";
			this.DSDBM_MPT_L0_THRESHOLD.LabelWidthFactor = 0.8D;
			this.DSDBM_MPT_L0_THRESHOLD.Name = "DSDBM_MPT_L0_THRESHOLD";
			this.DSDBM_MPT_L0_THRESHOLD.NavigatorStream = ((short)(1));
			this.DSDBM_MPT_L0_THRESHOLD.ReadOnly = false;
			// 
			// txtNVContinuous
			// 
			this.txtNVContinuous.BackColor = System.Drawing.SystemColors.Control;
			this.txtNVContinuous.Caption = "NVContinuous";
			resources.ApplyResources(this.txtNVContinuous, "txtNVContinuous");
			this.txtNVContinuous.ID = "DSDBM_MPT_NV_CONTINUOUS";
			this.txtNVContinuous.LabelWidthFactor = 0.8D;
			this.txtNVContinuous.Name = "txtNVContinuous";
			this.txtNVContinuous.NavigatorStream = ((short)(1));
			this.txtNVContinuous.ReadOnly = false;
			// 
			// txtTS
			// 
			this.txtTS.BackColor = System.Drawing.SystemColors.Control;
			this.txtTS.Caption = "TS";
			resources.ApplyResources(this.txtTS, "txtTS");
			this.txtTS.ID = "DSDBM_MPT_TS";
			this.txtTS.LabelWidthFactor = 0.8D;
			this.txtTS.Name = "txtTS";
			this.txtTS.NavigatorStream = ((short)(1));
			this.txtTS.ReadOnly = false;
			// 
			// NX1Timeshared
			// 
			this.NX1Timeshared.BackColor = System.Drawing.SystemColors.Control;
			this.NX1Timeshared.Caption = "NX1Timeshared";
			resources.ApplyResources(this.NX1Timeshared, "NX1Timeshared");
			this.NX1Timeshared.ID = "DSDBM_MPT_NX1_TIMESHARED";
			this.NX1Timeshared.LabelWidthFactor = 0.02D;
			this.NX1Timeshared.Name = "NX1Timeshared";
			this.NX1Timeshared.NavigatorStream = ((short)(1));
			this.NX1Timeshared.ReadOnly = false;
			// 
			// txtNZ2
			// 
			this.txtNZ2.BackColor = System.Drawing.SystemColors.Control;
			this.txtNZ2.Caption = "NZ2";
			resources.ApplyResources(this.txtNZ2, "txtNZ2");
			this.txtNZ2.ID = "DSDBM_MPT_NZ2";
			this.txtNZ2.LabelWidthFactor = 0.8D;
			this.txtNZ2.Name = "txtNZ2";
			this.txtNZ2.NavigatorStream = ((short)(1));
			this.txtNZ2.ReadOnly = false;
			// 
			// NX2Timeshared
			// 
			this.NX2Timeshared.BackColor = System.Drawing.SystemColors.Control;
			this.NX2Timeshared.Caption = "NX2Timeshared";
			resources.ApplyResources(this.NX2Timeshared, "NX2Timeshared");
			this.NX2Timeshared.ID = "DSDBM_MPT_NX2_TIMESHARED";
			this.NX2Timeshared.LabelWidthFactor = 0.02D;
			this.NX2Timeshared.Name = "NX2Timeshared";
			this.NX2Timeshared.NavigatorStream = ((short)(1));
			this.NX2Timeshared.ReadOnly = false;
			// 
			// txtNZ1
			// 
			this.txtNZ1.BackColor = System.Drawing.SystemColors.Control;
			this.txtNZ1.Caption = "NZ1";
			resources.ApplyResources(this.txtNZ1, "txtNZ1");
			this.txtNZ1.ID = "DSDBM_MPT_NZ1";
			this.txtNZ1.LabelWidthFactor = 0.8D;
			this.txtNZ1.Name = "txtNZ1";
			this.txtNZ1.NavigatorStream = ((short)(1));
			this.txtNZ1.ReadOnly = false;
			// 
			// fldNC2Timeshared
			// 
			this.fldNC2Timeshared.BackColor = System.Drawing.SystemColors.Control;
			this.fldNC2Timeshared.Caption = "NC2Timeshared";
			resources.ApplyResources(this.fldNC2Timeshared, "fldNC2Timeshared");
			this.fldNC2Timeshared.ID = "DSDBM_MPT_NC2_TIMESHARED";
			this.fldNC2Timeshared.LabelWidthFactor = 0.02D;
			this.fldNC2Timeshared.Name = "fldNC2Timeshared";
			this.fldNC2Timeshared.NavigatorStream = ((short)(1));
			this.fldNC2Timeshared.ReadOnly = false;
			// 
			// txtNX1Continuous
			// 
			this.txtNX1Continuous.BackColor = System.Drawing.SystemColors.Control;
			this.txtNX1Continuous.Caption = "NX1Continuous";
			resources.ApplyResources(this.txtNX1Continuous, "txtNX1Continuous");
			this.txtNX1Continuous.ID = "DSDBM_MPT_NX1_CONTINUOUS";
			this.txtNX1Continuous.LabelWidthFactor = 0.8D;
			this.txtNX1Continuous.Name = "txtNX1Continuous";
			this.txtNX1Continuous.NavigatorStream = ((short)(1));
			this.txtNX1Continuous.ReadOnly = false;
			// 
			// txtNC1Timeshared
			// 
			this.txtNC1Timeshared.BackColor = System.Drawing.SystemColors.Control;
			this.txtNC1Timeshared.Caption = "NC1Timeshared";
			resources.ApplyResources(this.txtNC1Timeshared, "txtNC1Timeshared");
			this.txtNC1Timeshared.ID = "DSDBM_MPT_NC1_TIMESHARED";
			this.txtNC1Timeshared.LabelWidthFactor = 0.02D;
			this.txtNC1Timeshared.Name = "txtNC1Timeshared";
			this.txtNC1Timeshared.NavigatorStream = ((short)(1));
			this.txtNC1Timeshared.ReadOnly = false;
			// 
			// txtNC2Continuous
			// 
			this.txtNC2Continuous.BackColor = System.Drawing.SystemColors.Control;
			this.txtNC2Continuous.Caption = "NC2Continuous";
			resources.ApplyResources(this.txtNC2Continuous, "txtNC2Continuous");
			this.txtNC2Continuous.ID = "DSDBM_MPT_NC2_CONTINUOUS";
			this.txtNC2Continuous.LabelWidthFactor = 0.8D;
			this.txtNC2Continuous.Name = "txtNC2Continuous";
			this.txtNC2Continuous.NavigatorStream = ((short)(1));
			this.txtNC2Continuous.ReadOnly = false;
			// 
			// txtNX2Continuous
			// 
			this.txtNX2Continuous.BackColor = System.Drawing.SystemColors.Control;
			this.txtNX2Continuous.Caption = "NX2Continuous";
			resources.ApplyResources(this.txtNX2Continuous, "txtNX2Continuous");
			this.txtNX2Continuous.ID = "DSDBM_MPT_NX2_CONTINUOUS";
			this.txtNX2Continuous.LabelWidthFactor = 0.8D;
			this.txtNX2Continuous.Name = "txtNX2Continuous";
			this.txtNX2Continuous.NavigatorStream = ((short)(1));
			this.txtNX2Continuous.ReadOnly = false;
			// 
			// txtNC1Continuous
			// 
			this.txtNC1Continuous.BackColor = System.Drawing.SystemColors.Control;
			this.txtNC1Continuous.Caption = "NC1Continuous";
			resources.ApplyResources(this.txtNC1Continuous, "txtNC1Continuous");
			this.txtNC1Continuous.ID = "DSDBM_MPT_NC1_CONTINUOUS";
			this.txtNC1Continuous.LabelWidthFactor = 0.8D;
			this.txtNC1Continuous.Name = "txtNC1Continuous";
			this.txtNC1Continuous.NavigatorStream = ((short)(1));
			this.txtNC1Continuous.ReadOnly = false;
			// 
			// TabPage1
			// 
			this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage1.Controls.Add(this.txtTJ);
			this.TabPage1.Controls.Add(this.txtTT);
			this.TabPage1.Controls.Add(this.txtTN);
			this.TabPage1.Controls.Add(this.txtTP);
			this.TabPage1.Controls.Add(this.txtTB);
			this.TabPage1.Controls.Add(this.txtTW);
			this.TabPage1.Controls.Add(this.txtTA);
			this.TabPage1.Controls.Add(this.txtTC);
			this.TabPage1.Controls.Add(this.txtTD);
			resources.ApplyResources(this.TabPage1, "TabPage1");
			this.TabPage1.Name = "TabPage1";
			// 
			// txtTJ
			// 
			this.txtTJ.BackColor = System.Drawing.SystemColors.Control;
			this.txtTJ.Caption = "TJ";
			resources.ApplyResources(this.txtTJ, "txtTJ");
			this.txtTJ.ID = "DSDBM_MPT_TJ";
			this.txtTJ.LabelWidthFactor = 0.8D;
			this.txtTJ.Name = "txtTJ";
			this.txtTJ.NavigatorStream = ((short)(1));
			this.txtTJ.ReadOnly = false;
			// 
			// txtTT
			// 
			this.txtTT.BackColor = System.Drawing.SystemColors.Control;
			this.txtTT.Caption = "TT";
			resources.ApplyResources(this.txtTT, "txtTT");
			this.txtTT.ID = "DSDBM_MPT_TT";
			this.txtTT.LabelWidthFactor = 0.8D;
			this.txtTT.Name = "txtTT";
			this.txtTT.NavigatorStream = ((short)(1));
			this.txtTT.ReadOnly = false;
			// 
			// txtTN
			// 
			this.txtTN.BackColor = System.Drawing.SystemColors.Control;
			this.txtTN.Caption = "TN";
			resources.ApplyResources(this.txtTN, "txtTN");
			this.txtTN.ID = "DSDBM_MPT_TN";
			this.txtTN.LabelWidthFactor = 0.8D;
			this.txtTN.Name = "txtTN";
			this.txtTN.NavigatorStream = ((short)(1));
			this.txtTN.ReadOnly = false;
			// 
			// txtTP
			// 
			this.txtTP.BackColor = System.Drawing.SystemColors.Control;
			this.txtTP.Caption = "TP";
			resources.ApplyResources(this.txtTP, "txtTP");
			this.txtTP.ID = "DSDBM_MPT_TP";
			this.txtTP.LabelWidthFactor = 0.8D;
			this.txtTP.Name = "txtTP";
			this.txtTP.NavigatorStream = ((short)(1));
			this.txtTP.ReadOnly = false;
			// 
			// txtTB
			// 
			this.txtTB.BackColor = System.Drawing.SystemColors.Control;
			this.txtTB.Caption = "TB";
			resources.ApplyResources(this.txtTB, "txtTB");
			this.txtTB.ID = "DSDBM_MPT_TB";
			this.txtTB.LabelWidthFactor = 0.8D;
			this.txtTB.Name = "txtTB";
			this.txtTB.NavigatorStream = ((short)(1));
			this.txtTB.ReadOnly = false;
			// 
			// txtTW
			// 
			this.txtTW.BackColor = System.Drawing.SystemColors.Control;
			this.txtTW.Caption = "TW";
			resources.ApplyResources(this.txtTW, "txtTW");
			this.txtTW.ID = "DSDBM_MPT_TW";
			this.txtTW.LabelWidthFactor = 0.8D;
			this.txtTW.Name = "txtTW";
			this.txtTW.NavigatorStream = ((short)(1));
			this.txtTW.ReadOnly = false;
			// 
			// txtTA
			// 
			this.txtTA.BackColor = System.Drawing.SystemColors.Control;
			this.txtTA.Caption = "TA";
			resources.ApplyResources(this.txtTA, "txtTA");
			this.txtTA.ID = "DSDBM_MPT_TA";
			this.txtTA.LabelWidthFactor = 0.8D;
			this.txtTA.Name = "txtTA";
			this.txtTA.NavigatorStream = ((short)(1));
			this.txtTA.ReadOnly = false;
			// 
			// txtTC
			// 
			this.txtTC.BackColor = System.Drawing.SystemColors.Control;
			this.txtTC.Caption = "TC";
			resources.ApplyResources(this.txtTC, "txtTC");
			this.txtTC.ID = "DSDBM_MPT_TC";
			this.txtTC.LabelWidthFactor = 0.8D;
			this.txtTC.Name = "txtTC";
			this.txtTC.NavigatorStream = ((short)(1));
			this.txtTC.ReadOnly = false;
			// 
			// txtTD
			// 
			this.txtTD.BackColor = System.Drawing.SystemColors.Control;
			this.txtTD.Caption = "TD";
			resources.ApplyResources(this.txtTD, "txtTD");
			this.txtTD.ID = "DSDBM_MPT_TD";
			this.txtTD.LabelWidthFactor = 0.8D;
			this.txtTD.Name = "txtTD";
			this.txtTD.NavigatorStream = ((short)(1));
			this.txtTD.ReadOnly = false;
			// 
			// TabPage2
			// 
			this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage2.Controls.Add(this.txtLM4);
			this.TabPage2.Controls.Add(this.txtTLMinutes);
			this.TabPage2.Controls.Add(this.txtTH);
			this.TabPage2.Controls.Add(this.txtTLSeconds);
			this.TabPage2.Controls.Add(this.txtNS);
			this.TabPage2.Controls.Add(this.txtLM1);
			this.TabPage2.Controls.Add(this.txtLM3);
			this.TabPage2.Controls.Add(this.txtLM2);
			resources.ApplyResources(this.TabPage2, "TabPage2");
			this.TabPage2.Name = "TabPage2";
			// 
			// txtLM4
			// 
			this.txtLM4.BackColor = System.Drawing.SystemColors.Control;
			this.txtLM4.Caption = "LM4";
			resources.ApplyResources(this.txtLM4, "txtLM4");
			this.txtLM4.ID = "DSDBM_MPT_LM4";
			this.txtLM4.LabelWidthFactor = 0.8D;
			this.txtLM4.Name = "txtLM4";
			this.txtLM4.NavigatorStream = ((short)(1));
			this.txtLM4.ReadOnly = false;
			// 
			// txtTLMinutes
			// 
			this.txtTLMinutes.BackColor = System.Drawing.SystemColors.Control;
			this.txtTLMinutes.Caption = "TLMinutes";
			resources.ApplyResources(this.txtTLMinutes, "txtTLMinutes");
			this.txtTLMinutes.ID = "DSDBM_MPT_TL_MINS";
			this.txtTLMinutes.LabelWidthFactor = 0.8D;
			this.txtTLMinutes.Name = "txtTLMinutes";
			this.txtTLMinutes.NavigatorStream = ((short)(1));
			this.txtTLMinutes.ReadOnly = false;
			// 
			// txtTH
			// 
			this.txtTH.BackColor = System.Drawing.SystemColors.Control;
			this.txtTH.Caption = "TH";
			resources.ApplyResources(this.txtTH, "txtTH");
			this.txtTH.ID = "DSDBM_MPT_TH";
			this.txtTH.LabelWidthFactor = 0.8D;
			this.txtTH.Name = "txtTH";
			this.txtTH.NavigatorStream = ((short)(1));
			this.txtTH.ReadOnly = false;
			// 
			// txtTLSeconds
			// 
			this.txtTLSeconds.BackColor = System.Drawing.SystemColors.Control;
			this.txtTLSeconds.Caption = "TLSeconds";
			resources.ApplyResources(this.txtTLSeconds, "txtTLSeconds");
			this.txtTLSeconds.ID = "DSDBM_MPT_TL_SECS";
			this.txtTLSeconds.LabelWidthFactor = 0.8D;
			this.txtTLSeconds.Name = "txtTLSeconds";
			this.txtTLSeconds.NavigatorStream = ((short)(1));
			this.txtTLSeconds.ReadOnly = false;
			// 
			// txtNS
			// 
			this.txtNS.BackColor = System.Drawing.SystemColors.Control;
			this.txtNS.Caption = "NS";
			resources.ApplyResources(this.txtNS, "txtNS");
			this.txtNS.ID = "DSDBM_MPT_NS";
			this.txtNS.LabelWidthFactor = 0.8D;
			this.txtNS.Name = "txtNS";
			this.txtNS.NavigatorStream = ((short)(1));
			this.txtNS.ReadOnly = false;
			// 
			// txtLM1
			// 
			this.txtLM1.BackColor = System.Drawing.SystemColors.Control;
			this.txtLM1.Caption = "LM1";
			resources.ApplyResources(this.txtLM1, "txtLM1");
			this.txtLM1.ID = "DSDBM_MPT_LM1";
			this.txtLM1.LabelWidthFactor = 0.8D;
			this.txtLM1.Name = "txtLM1";
			this.txtLM1.NavigatorStream = ((short)(1));
			this.txtLM1.ReadOnly = false;
			// 
			// txtLM3
			// 
			this.txtLM3.BackColor = System.Drawing.SystemColors.Control;
			this.txtLM3.Caption = "LM3";
			resources.ApplyResources(this.txtLM3, "txtLM3");
			this.txtLM3.ID = "DSDBM_MPT_LM3";
			this.txtLM3.LabelWidthFactor = 0.8D;
			this.txtLM3.Name = "txtLM3";
			this.txtLM3.NavigatorStream = ((short)(1));
			this.txtLM3.ReadOnly = false;
			// 
			// txtLM2
			// 
			this.txtLM2.BackColor = System.Drawing.SystemColors.Control;
			this.txtLM2.Caption = "LM2";
			resources.ApplyResources(this.txtLM2, "txtLM2");
			this.txtLM2.ID = "DSDBM_MPT_LM2";
			this.txtLM2.LabelWidthFactor = 0.8D;
			this.txtLM2.Name = "txtLM2";
			this.txtLM2.NavigatorStream = ((short)(1));
			this.txtLM2.ReadOnly = false;
			// 
			// TabPage3
			// 
			this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage3.Controls.Add(this.txtNR);
			this.TabPage3.Controls.Add(this.txtNE);
			this.TabPage3.Controls.Add(this.txtNW);
			this.TabPage3.Controls.Add(this.txtND1);
			this.TabPage3.Controls.Add(this.txtND2);
			resources.ApplyResources(this.TabPage3, "TabPage3");
			this.TabPage3.Name = "TabPage3";
			// 
			// txtNR
			// 
			this.txtNR.BackColor = System.Drawing.SystemColors.Control;
			this.txtNR.Caption = "NR";
			resources.ApplyResources(this.txtNR, "txtNR");
			this.txtNR.ID = "DSDBM_MPT_NR";
			this.txtNR.LabelWidthFactor = 0.901D;
			this.txtNR.Name = "txtNR";
			this.txtNR.NavigatorStream = ((short)(1));
			this.txtNR.ReadOnly = false;
			// 
			// txtNE
			// 
			this.txtNE.BackColor = System.Drawing.SystemColors.Control;
			this.txtNE.Caption = "NE";
			resources.ApplyResources(this.txtNE, "txtNE");
			this.txtNE.ID = "DSDBM_MPT_NE";
			this.txtNE.LabelWidthFactor = 0.901D;
			this.txtNE.Name = "txtNE";
			this.txtNE.NavigatorStream = ((short)(1));
			this.txtNE.ReadOnly = false;
			// 
			// txtNW
			// 
			this.txtNW.BackColor = System.Drawing.SystemColors.Control;
			this.txtNW.Caption = "NW";
			resources.ApplyResources(this.txtNW, "txtNW");
			this.txtNW.ID = "DSDBM_MPT_NW";
			this.txtNW.LabelWidthFactor = 0.901D;
			this.txtNW.Name = "txtNW";
			this.txtNW.NavigatorStream = ((short)(1));
			this.txtNW.ReadOnly = false;
			// 
			// txtND1
			// 
			this.txtND1.BackColor = System.Drawing.SystemColors.Control;
			this.txtND1.Caption = "ND1";
			resources.ApplyResources(this.txtND1, "txtND1");
			this.txtND1.ID = "DSDBM_MPT_ND1";
			this.txtND1.LabelWidthFactor = 0.901D;
			this.txtND1.Name = "txtND1";
			this.txtND1.NavigatorStream = ((short)(1));
			this.txtND1.ReadOnly = false;
			// 
			// txtND2
			// 
			this.txtND2.BackColor = System.Drawing.SystemColors.Control;
			this.txtND2.Caption = "ND2";
			resources.ApplyResources(this.txtND2, "txtND2");
			this.txtND2.ID = "DSDBM_MPT_ND2";
			this.txtND2.LabelWidthFactor = 0.901D;
			this.txtND2.Name = "txtND2";
			this.txtND2.NavigatorStream = ((short)(1));
			this.txtND2.ReadOnly = false;
			// 
			// fldPageNavigator1
			// 
			resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
			this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
			this.fldPageNavigator1.ButtonAdd = false;
			this.fldPageNavigator1.ButtonDelete = false;
			this.fldPageNavigator1.ButtonRepeat = false;
			this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
			this.fldPageNavigator1.GridControl = null;
			this.fldPageNavigator1.GridID = null;
			this.fldPageNavigator1.GuideUIID = "DSDBM_MPT_NETWORK_LABEL";
			this.fldPageNavigator1.NumberRecords = 0;
			this.fldPageNavigator1.Name = "fldPageNavigator1";
			this.fldPageNavigator1.NavigatorStream = ((short)(1));
			this.fldPageNavigator1.Position = 0;
			this.fldPageNavigator1.PositionStorageUIID = "DSDBM_CURRENT_MPT_NETWORK_ID";
			this.fldPageNavigator1.SubNavigator = "";
			// 
			// usrctlMPTNetworkParameters
			// 
			this.Controls.Add(this.TabControl1);
			this.Controls.Add(this.fldPageNavigator1);
			this.Name = "usrctlMPTNetworkParameters";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
			this.Controls.SetChildIndex(this.TabControl1, 0);
			this.TabControl1.ResumeLayout(false);
			this.TabPage0.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			this.TabPage2.ResumeLayout(false);
			this.TabPage3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.TabControl TabControl1;
		private System.Windows.Forms.TabPage TabPage0;
		private UI.fldTextField DSDBM_MPT_L2_THRESHOLD;
		private UI.fldTextField DSDBM_MPT_L0_THRESHOLD;
		private UI.fldTextField txtNVTimeshared;
		private UI.fldTextField NX1Timeshared;
		private UI.fldTextField NX2Timeshared;
		private UI.fldTextField fldNC2Timeshared;
		private UI.fldTextField txtNC1Timeshared;
		private UI.fldTextField txtTS;
		private UI.fldTextField txtNZ2;
		private UI.fldTextField txtNZ1;
		private System.Windows.Forms.Label lblContinuous;
		private System.Windows.Forms.Label lblTimeshared;
		private System.Windows.Forms.TabPage TabPage1;
		private UI.fldTextField txtTJ;
		private UI.fldTextField txtTT;
		private UI.fldTextField txtTP;
		private UI.fldTextField txtTW;
		private UI.fldTextField txtTC;
		private UI.fldTextField txtTD;
		private UI.fldTextField txtTN;
		private UI.fldTextField txtTA;
		private UI.fldTextField txtTB;
		private System.Windows.Forms.TabPage TabPage2;
		private UI.fldTextField txtLM4;
		private UI.fldTextField txtTLMinutes;
		private UI.fldTextField txtTH;
		private UI.fldTextField txtNS;
		private UI.fldTextField txtLM3;
		private UI.fldTextField txtLM2;
		private UI.fldTextField txtLM1;
		private UI.fldTextField txtTLSeconds;
		private System.Windows.Forms.TabPage TabPage3;
		private UI.fldTextField txtNR;
		private UI.fldTextField txtNE;
		private UI.fldTextField txtNW;
		private UI.fldTextField txtND2;
		private UI.fldTextField txtND1;
		private UI.fldPageNavigator fldPageNavigator1;
		private UI.fldTextField txtNVContinuous;
		private UI.fldTextField txtNX1Continuous;
		private UI.fldTextField txtNC2Continuous;
		private UI.fldTextField txtNX2Continuous;
		private UI.fldTextField txtNC1Continuous;
	}
}
