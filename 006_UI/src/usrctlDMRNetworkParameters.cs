/* 

File: usrctlDMRNetworkParameters.cs

Function: To edit the DMR Network parameters in the Current Site DSDB.

*/

using System.Windows.Forms;
using Garteno.Utilities;

namespace UI
{
	/// <summary>
	/// Summary description for usrctlDMRNetworkParameters. Allows viewing and editing of the network parameters
	/// </summary>
	internal class usrctlDMRNetworkParameters : XPAUserControlBase
	{
        
       #region designer variables
        /// <summary>
        /// Dispose releases this container only when it is not null, so the control still disposes
        /// cleanly when no component has been added to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null ;


        #endregion

		/// <summary>
		/// InitializeComponent builds four tab pages of framed fields plus a page navigator, and
		/// gives every field and the navigator a NavigatorStream of 1.
		/// </summary>
		public usrctlDMRNetworkParameters ()
		{
            InitializeComponent () ;
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed children are released only when disposing is true, meaning Dispose was
			// called explicitly rather than from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base call always runs, whichever branch was taken, so the control's own handle
			// and child controls are released as well.
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>

		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager reResource = new System.ComponentModel.ComponentResourceManager (typeof (usrctlDMRNetworkParameters));
            this.TabControl = new System.Windows.Forms.TabControl ();
            this.TabPage0 = new System.Windows.Forms.TabPage ();
            this.fraControlChannelMPT = new fldFrame ();
            this.DSDBM_MPT_L2_ERROR_CHECK_THRESHOLD = new fldTextField ();
            this.txtNZ2 = new fldTextField ();
            this.DSDBM_MPT_L2_THRESHOLD = new fldTextField ();
            this.fldFrame1 = new fldFrame ();
            this.txtNVContinuous = new fldTextField ();
            this.txtNX1Continuous = new fldTextField ();
            this.txtNX2Continuous = new fldTextField ();
            this.txtNC2Continuous = new fldTextField ();
            this.txtNC1Continuous = new fldTextField ();
            this.DSDBM_MPT_L0_THRESHOLD = new fldTextField ();
            this.fldFrame2 = new fldFrame ();
            this.txtNVTimeshared = new fldTextField ();
            this.NX1Timeshared = new fldTextField ();
            this.NX2Timeshared = new fldTextField ();
            this.fldNC2Timeshared = new fldTextField ();
            this.txtNC1Timeshared = new fldTextField ();
            this.txtTS = new fldTextField ();
            this.txtNZ1 = new fldTextField ();
            this.TabPage1 = new System.Windows.Forms.TabPage ();
            this.fldFrame4 = new fldFrame ();
            this.DSDBM_MPT_DMR_TF = new fldTextField ();
            this.txtTN = new fldTextField ();
            this.txtTA = new fldTextField ();
            this.fldFrame3 = new fldFrame ();
            this.DSDBM_DMR_REGISTRATION_TIMEOUT = new fldTextField ();
            this.DSDBM_DMR_TD = new fldTextField ();
            this.DSDBM_DMR_TJ = new fldTextField ();
            this.DSDBM_DMR_TT = new fldTextField ();
            this.DSDBM_DMR_TW = new fldTextField ();
            this.DSDBM_DMR_TC = new fldTextField ();
            this.fraTimingMPT = new fldFrame ();
            this.txtTB = new fldTextField ();
            this.txtTJ = new fldTextField ();
            this.txtTD = new fldTextField ();
            this.txtTC = new fldTextField ();
            this.txtTW = new fldTextField ();
            this.txtTP = new fldTextField ();
            this.txtTT = new fldTextField ();
            this.TabPage2 = new System.Windows.Forms.TabPage ();
            this.fraBackgroundSearchParams = new fldFrame ();
            this.txtTLSeconds = new fldTextField ();
            this.txtLM4 = new fldTextField ();
            this.txtTLMinutes = new fldTextField ();
            this.txtTH = new fldTextField ();
            this.txtNS = new fldTextField ();
            this.txtLM3 = new fldTextField ();
            this.txtLM2 = new fldTextField ();
            this.txtLM1 = new fldTextField ();
            this.TabPage3 = new System.Windows.Forms.TabPage ();
            this.fldFrame10 = new fldFrame ();
            this._authFrame = new fldFrame ();
            this.DSDBM_DMR_AUTH_KEY_STATE = new fldTextField ();
            this.DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL = new EncryptionKeyField ();
            this.DSDBM_DMR_STUN_REQUIRES_AUTH = new fldCheckboxField ();
            this.DSDBM_DMR_STUN_ENABLED = new fldCheckboxField ();
            this.DSDBM_DMR_ND1 = new fldTextField ();
            this.DSDBM_DMR_ND2 = new fldTextField ();
            this.DSDBM_DMR_NW = new fldTextField ();
            this.DSDBM_DMR_NE = new fldTextField ();
            this.DSDBM_DMR_NR = new fldTextField ();
            this.fraSignalling = new fldFrame ();
            this.txtNR = new fldTextField ();
            this.txtNE = new fldTextField ();
            this.txtNW = new fldTextField ();
            this.txtND2 = new fldTextField ();
            this.txtND1 = new fldTextField ();
            this.fldPageNavigator1 = new fldPageNavigator ();
            this.DSDBM_DMR_MAX_HIBERNATION_PERIOD = new fldTextField ();
            this.fldFrameDmrCchSpecific = new fldFrame ();
            this.TabControl.SuspendLayout ();
            this.TabPage0.SuspendLayout ();
            this.fraControlChannelMPT.SuspendLayout ();
            this.fldFrame1.SuspendLayout ();
            this.fldFrame2.SuspendLayout ();
            this.TabPage1.SuspendLayout ();
            this.fldFrame4.SuspendLayout ();
            this.fldFrame3.SuspendLayout ();
            this.fraTimingMPT.SuspendLayout ();
            this.TabPage2.SuspendLayout ();
            this.fraBackgroundSearchParams.SuspendLayout ();
            this.TabPage3.SuspendLayout ();
            this.fldFrame10.SuspendLayout ();
            this._authFrame.SuspendLayout ();
            this.fraSignalling.SuspendLayout ();
            this.fldFrameDmrCchSpecific.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // TabControl
            // 
            reResource.ApplyResources (this.TabControl, "TabControl");
            this.TabControl.Controls.Add (this.TabPage0);
            this.TabControl.Controls.Add (this.TabPage1);
            this.TabControl.Controls.Add (this.TabPage2);
            this.TabControl.Controls.Add (this.TabPage3);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            // 
            // TabPage0
            // 
            this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage0.Controls.Add (this.fldFrameDmrCchSpecific);
            this.TabPage0.Controls.Add (this.fraControlChannelMPT);
            reResource.ApplyResources (this.TabPage0, "TabPage0");
            this.TabPage0.Name = "TabPage0";
            // 
            // fraControlChannelMPT
            // 
            this.fraControlChannelMPT.Controls.Add (this.DSDBM_MPT_L2_ERROR_CHECK_THRESHOLD);
            this.fraControlChannelMPT.Controls.Add (this.txtNZ2);
            this.fraControlChannelMPT.Controls.Add (this.DSDBM_MPT_L2_THRESHOLD);
            this.fraControlChannelMPT.Controls.Add (this.fldFrame1);
            this.fraControlChannelMPT.Controls.Add (this.DSDBM_MPT_L0_THRESHOLD);
            this.fraControlChannelMPT.Controls.Add (this.fldFrame2);
            this.fraControlChannelMPT.Controls.Add (this.txtTS);
            this.fraControlChannelMPT.Controls.Add (this.txtNZ1);
            reResource.ApplyResources (this.fraControlChannelMPT, "fraControlChannelMPT");
            this.fraControlChannelMPT.Name = "fraControlChannelMPT";
            this.fraControlChannelMPT.TabStop = false;
            // 
            // DSDBM_MPT_L2_ERROR_CHECK_THRESHOLD
            // 
            this.DSDBM_MPT_L2_ERROR_CHECK_THRESHOLD.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.DSDBM_MPT_L2_ERROR_CHECK_THRESHOLD, "DSDBM_MPT_L2_ERROR_CHECK_THRESHOLD");
            this.DSDBM_MPT_L2_ERROR_CHECK_THRESHOLD.ID = "DSDBM_MPT_L2_ERROR_CHECK_THRESHOLD";
            this.DSDBM_MPT_L2_ERROR_CHECK_THRESHOLD.LabelWidthFactor = 0.8;
            this.DSDBM_MPT_L2_ERROR_CHECK_THRESHOLD.Name = "DSDBM_MPT_L2_ERROR_CHECK_THRESHOLD";
            this.DSDBM_MPT_L2_ERROR_CHECK_THRESHOLD.NavigatorStream = 1;
            this.DSDBM_MPT_L2_ERROR_CHECK_THRESHOLD.ReadOnly = false;
            // 
            // txtNZ2
            // 
            this.txtNZ2.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtNZ2, "txtNZ2");
            this.txtNZ2.ID = "DSDBM_MPT_NZ2";
            this.txtNZ2.LabelWidthFactor = 0.8;
            this.txtNZ2.Name = "txtNZ2";
            this.txtNZ2.NavigatorStream = 1;
            this.txtNZ2.ReadOnly = false;
            // 
            // DSDBM_MPT_L2_THRESHOLD
            // 
            this.DSDBM_MPT_L2_THRESHOLD.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.DSDBM_MPT_L2_THRESHOLD, "DSDBM_MPT_L2_THRESHOLD");
            this.DSDBM_MPT_L2_THRESHOLD.ID = "DSDBM_MPT_L2_THRESHOLD";
            this.DSDBM_MPT_L2_THRESHOLD.LabelWidthFactor = 0.8;
            this.DSDBM_MPT_L2_THRESHOLD.Name = "DSDBM_MPT_L2_THRESHOLD";
            this.DSDBM_MPT_L2_THRESHOLD.NavigatorStream = 1;
            this.DSDBM_MPT_L2_THRESHOLD.ReadOnly = false;
            // 
            // fldFrame1
            // 
            this.fldFrame1.Controls.Add (this.txtNVContinuous);
            this.fldFrame1.Controls.Add (this.txtNX1Continuous);
            this.fldFrame1.Controls.Add (this.txtNX2Continuous);
            this.fldFrame1.Controls.Add (this.txtNC2Continuous);
            this.fldFrame1.Controls.Add (this.txtNC1Continuous);
            reResource.ApplyResources (this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // txtNVContinuous
            // 
            this.txtNVContinuous.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtNVContinuous, "txtNVContinuous");
            this.txtNVContinuous.ID = "DSDBM_MPT_NV_CONTINUOUS";
            this.txtNVContinuous.LabelWidthFactor = 0.8;
            this.txtNVContinuous.Name = "txtNVContinuous";
            this.txtNVContinuous.NavigatorStream = 1;
            this.txtNVContinuous.ReadOnly = false;
            // 
            // txtNX1Continuous
            // 
            this.txtNX1Continuous.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtNX1Continuous, "txtNX1Continuous");
            this.txtNX1Continuous.ID = "DSDBM_MPT_NX1_CONTINUOUS";
            this.txtNX1Continuous.LabelWidthFactor = 0.8;
            this.txtNX1Continuous.Name = "txtNX1Continuous";
            this.txtNX1Continuous.NavigatorStream = 1;
            this.txtNX1Continuous.ReadOnly = false;
            // 
            // txtNX2Continuous
            // 
            this.txtNX2Continuous.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtNX2Continuous, "txtNX2Continuous");
            this.txtNX2Continuous.ID = "DSDBM_MPT_NX2_CONTINUOUS";
            this.txtNX2Continuous.LabelWidthFactor = 0.8;
            this.txtNX2Continuous.Name = "txtNX2Continuous";
            this.txtNX2Continuous.NavigatorStream = 1;
            this.txtNX2Continuous.ReadOnly = false;
            // 
            // txtNC2Continuous
            // 
            this.txtNC2Continuous.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtNC2Continuous, "txtNC2Continuous");
            this.txtNC2Continuous.ID = "DSDBM_MPT_NC2_CONTINUOUS";
            this.txtNC2Continuous.LabelWidthFactor = 0.8;
            this.txtNC2Continuous.Name = "txtNC2Continuous";
            this.txtNC2Continuous.NavigatorStream = 1;
            this.txtNC2Continuous.ReadOnly = false;
            // 
            // txtNC1Continuous
            // 
            this.txtNC1Continuous.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtNC1Continuous, "txtNC1Continuous");
            this.txtNC1Continuous.ID = "DSDBM_MPT_NC1_CONTINUOUS";
            this.txtNC1Continuous.LabelWidthFactor = 0.8;
            this.txtNC1Continuous.Name = "txtNC1Continuous";
            this.txtNC1Continuous.NavigatorStream = 1;
            this.txtNC1Continuous.ReadOnly = false;
            // 
            // DSDBM_MPT_L0_THRESHOLD
            // 
            this.DSDBM_MPT_L0_THRESHOLD.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.DSDBM_MPT_L0_THRESHOLD, "DSDBM_MPT_L0_THRESHOLD");
            this.DSDBM_MPT_L0_THRESHOLD.ID = "DSDBM_MPT_L0_THRESHOLD";
            this.DSDBM_MPT_L0_THRESHOLD.LabelWidthFactor = 0.8;
            this.DSDBM_MPT_L0_THRESHOLD.Name = "DSDBM_MPT_L0_THRESHOLD";
            this.DSDBM_MPT_L0_THRESHOLD.NavigatorStream = 1;
            this.DSDBM_MPT_L0_THRESHOLD.ReadOnly = false;
            // 
            // fldFrame2
            // 
            reResource.ApplyResources (this.fldFrame2, "fldFrame2");
            this.fldFrame2.Controls.Add (this.txtNVTimeshared);
            this.fldFrame2.Controls.Add (this.NX1Timeshared);
            this.fldFrame2.Controls.Add (this.NX2Timeshared);
            this.fldFrame2.Controls.Add (this.fldNC2Timeshared);
            this.fldFrame2.Controls.Add (this.txtNC1Timeshared);
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // txtNVTimeshared
            // 
            this.txtNVTimeshared.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtNVTimeshared, "txtNVTimeshared");
            this.txtNVTimeshared.ID = "DSDBM_MPT_NV_TIMESHARED";
            this.txtNVTimeshared.LabelWidthFactor = 0.02;
            this.txtNVTimeshared.Name = "txtNVTimeshared";
            this.txtNVTimeshared.NavigatorStream = 1;
            this.txtNVTimeshared.ReadOnly = false;
            // 
            // NX1Timeshared
            // 
            this.NX1Timeshared.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.NX1Timeshared, "NX1Timeshared");
            this.NX1Timeshared.ID = "DSDBM_MPT_NX1_TIMESHARED";
            this.NX1Timeshared.LabelWidthFactor = 0.02;
            this.NX1Timeshared.Name = "NX1Timeshared";
            this.NX1Timeshared.NavigatorStream = 1;
            this.NX1Timeshared.ReadOnly = false;
            // 
            // NX2Timeshared
            // 
            this.NX2Timeshared.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.NX2Timeshared, "NX2Timeshared");
            this.NX2Timeshared.ID = "DSDBM_MPT_NX2_TIMESHARED";
            this.NX2Timeshared.LabelWidthFactor = 0.02;
            this.NX2Timeshared.Name = "NX2Timeshared";
            this.NX2Timeshared.NavigatorStream = 1;
            this.NX2Timeshared.ReadOnly = false;
            // 
            // fldNC2Timeshared
            // 
            this.fldNC2Timeshared.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.fldNC2Timeshared, "fldNC2Timeshared");
            this.fldNC2Timeshared.ID = "DSDBM_MPT_NC2_TIMESHARED";
            this.fldNC2Timeshared.LabelWidthFactor = 0.02;
            this.fldNC2Timeshared.Name = "fldNC2Timeshared";
            this.fldNC2Timeshared.NavigatorStream = 1;
            this.fldNC2Timeshared.ReadOnly = false;
            // 
            // txtNC1Timeshared
            // 
            this.txtNC1Timeshared.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtNC1Timeshared, "txtNC1Timeshared");
            this.txtNC1Timeshared.ID = "DSDBM_MPT_NC1_TIMESHARED";
            this.txtNC1Timeshared.LabelWidthFactor = 0.02;
            this.txtNC1Timeshared.Name = "txtNC1Timeshared";
            this.txtNC1Timeshared.NavigatorStream = 1;
            this.txtNC1Timeshared.ReadOnly = false;
            // 
            // txtTS
            // 
            this.txtTS.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtTS, "txtTS");
            this.txtTS.ID = "DSDBM_MPT_TS";
            this.txtTS.LabelWidthFactor = 0.8;
            this.txtTS.Name = "txtTS";
            this.txtTS.NavigatorStream = 1;
            this.txtTS.ReadOnly = false;
            // 
            // txtNZ1
            // 
            this.txtNZ1.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtNZ1, "txtNZ1");
            this.txtNZ1.ID = "DSDBM_MPT_NZ1";
            this.txtNZ1.LabelWidthFactor = 0.8;
            this.txtNZ1.Name = "txtNZ1";
            this.txtNZ1.NavigatorStream = 1;
            this.txtNZ1.ReadOnly = false;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add (this.fldFrame4);
            this.TabPage1.Controls.Add (this.fldFrame3);
            this.TabPage1.Controls.Add (this.fraTimingMPT);
            reResource.ApplyResources (this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // fldFrame4
            // 
            this.fldFrame4.Controls.Add (this.DSDBM_MPT_DMR_TF);
            this.fldFrame4.Controls.Add (this.txtTN);
            this.fldFrame4.Controls.Add (this.txtTA);
            reResource.ApplyResources (this.fldFrame4, "fldFrame4");
            this.fldFrame4.Name = "fldFrame4";
            this.fldFrame4.TabStop = false;
            // 
            // DSDBM_MPT_DMR_TF
            // 
            this.DSDBM_MPT_DMR_TF.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.DSDBM_MPT_DMR_TF, "DSDBM_MPT_DMR_TF");
            this.DSDBM_MPT_DMR_TF.ID = "DSDBM_MPT_DMR_TF";
            this.DSDBM_MPT_DMR_TF.LabelWidthFactor = 0.8;
            this.DSDBM_MPT_DMR_TF.Name = "DSDBM_MPT_DMR_TF";
            this.DSDBM_MPT_DMR_TF.NavigatorStream = 1;
            this.DSDBM_MPT_DMR_TF.ReadOnly = false;
            // 
            // txtTN
            // 
            this.txtTN.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtTN, "txtTN");
            this.txtTN.ID = "DSDBM_MPT_TN";
            this.txtTN.LabelWidthFactor = 0.8;
            this.txtTN.Name = "txtTN";
            this.txtTN.NavigatorStream = 1;
            this.txtTN.ReadOnly = false;
            // 
            // txtTA
            // 
            this.txtTA.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtTA, "txtTA");
            this.txtTA.ID = "DSDBM_MPT_TA";
            this.txtTA.LabelWidthFactor = 0.8;
            this.txtTA.Name = "txtTA";
            this.txtTA.NavigatorStream = 1;
            this.txtTA.ReadOnly = false;
            // 
            // fldFrame3
            // 
            this.fldFrame3.Controls.Add (this.DSDBM_DMR_REGISTRATION_TIMEOUT);
            this.fldFrame3.Controls.Add (this.DSDBM_DMR_TD);
            this.fldFrame3.Controls.Add (this.DSDBM_DMR_TJ);
            this.fldFrame3.Controls.Add (this.DSDBM_DMR_TT);
            this.fldFrame3.Controls.Add (this.DSDBM_DMR_TW);
            this.fldFrame3.Controls.Add (this.DSDBM_DMR_TC);
            reResource.ApplyResources (this.fldFrame3, "fldFrame3");
            this.fldFrame3.Name = "fldFrame3";
            this.fldFrame3.TabStop = false;
            // 
            // DSDBM_DMR_REGISTRATION_TIMEOUT
            // 
            this.DSDBM_DMR_REGISTRATION_TIMEOUT.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.DSDBM_DMR_REGISTRATION_TIMEOUT, "DSDBM_DMR_REGISTRATION_TIMEOUT");
            this.DSDBM_DMR_REGISTRATION_TIMEOUT.ID = "DSDBM_DMR_REGISTRATION_TIMEOUT";
            this.DSDBM_DMR_REGISTRATION_TIMEOUT.LabelWidthFactor = 0.8;
            this.DSDBM_DMR_REGISTRATION_TIMEOUT.Name = "DSDBM_DMR_REGISTRATION_TIMEOUT";
            this.DSDBM_DMR_REGISTRATION_TIMEOUT.NavigatorStream = 1;
            this.DSDBM_DMR_REGISTRATION_TIMEOUT.ReadOnly = false;
            // 
            // DSDBM_DMR_TD
            // 
            this.DSDBM_DMR_TD.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.DSDBM_DMR_TD, "DSDBM_DMR_TD");
            this.DSDBM_DMR_TD.ID = "DSDBM_DMR_TD";
            this.DSDBM_DMR_TD.LabelWidthFactor = 0.8;
            this.DSDBM_DMR_TD.Name = "DSDBM_DMR_TD";
            this.DSDBM_DMR_TD.NavigatorStream = 1;
            this.DSDBM_DMR_TD.ReadOnly = false;
            // 
            // DSDBM_DMR_TJ
            // 
            this.DSDBM_DMR_TJ.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.DSDBM_DMR_TJ, "DSDBM_DMR_TJ");
            this.DSDBM_DMR_TJ.ID = "DSDBM_DMR_TJ";
            this.DSDBM_DMR_TJ.LabelWidthFactor = 0.8;
            this.DSDBM_DMR_TJ.Name = "DSDBM_DMR_TJ";
            this.DSDBM_DMR_TJ.NavigatorStream = 1;
            this.DSDBM_DMR_TJ.ReadOnly = false;
            // 
            // DSDBM_DMR_TT
            // 
            this.DSDBM_DMR_TT.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.DSDBM_DMR_TT, "DSDBM_DMR_TT");
            this.DSDBM_DMR_TT.ID = "DSDBM_DMR_TT";
            this.DSDBM_DMR_TT.LabelWidthFactor = 0.8;
            this.DSDBM_DMR_TT.Name = "DSDBM_DMR_TT";
            this.DSDBM_DMR_TT.NavigatorStream = 1;
            this.DSDBM_DMR_TT.ReadOnly = false;
            // 
            // DSDBM_DMR_TW
            // 
            this.DSDBM_DMR_TW.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.DSDBM_DMR_TW, "DSDBM_DMR_TW");
            this.DSDBM_DMR_TW.ID = "DSDBM_DMR_TW";
            this.DSDBM_DMR_TW.LabelWidthFactor = 0.8;
            this.DSDBM_DMR_TW.Name = "DSDBM_DMR_TW";
            this.DSDBM_DMR_TW.NavigatorStream = 1;
            this.DSDBM_DMR_TW.ReadOnly = false;
            // 
            // DSDBM_DMR_TC
            // 
            this.DSDBM_DMR_TC.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.DSDBM_DMR_TC, "DSDBM_DMR_TC");
            this.DSDBM_DMR_TC.ID = "DSDBM_DMR_TC";
            this.DSDBM_DMR_TC.LabelWidthFactor = 0.8;
            this.DSDBM_DMR_TC.Name = "DSDBM_DMR_TC";
            this.DSDBM_DMR_TC.NavigatorStream = 1;
            this.DSDBM_DMR_TC.ReadOnly = false;
            // 
            // fraTimingMPT
            // 
            this.fraTimingMPT.Controls.Add (this.txtTB);
            this.fraTimingMPT.Controls.Add (this.txtTJ);
            this.fraTimingMPT.Controls.Add (this.txtTD);
            this.fraTimingMPT.Controls.Add (this.txtTC);
            this.fraTimingMPT.Controls.Add (this.txtTW);
            this.fraTimingMPT.Controls.Add (this.txtTP);
            this.fraTimingMPT.Controls.Add (this.txtTT);
            reResource.ApplyResources (this.fraTimingMPT, "fraTimingMPT");
            this.fraTimingMPT.Name = "fraTimingMPT";
            this.fraTimingMPT.TabStop = false;
            // 
            // txtTB
            // 
            this.txtTB.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtTB, "txtTB");
            this.txtTB.ID = "DSDBM_MPT_TB";
            this.txtTB.LabelWidthFactor = 0.8;
            this.txtTB.Name = "txtTB";
            this.txtTB.NavigatorStream = 1;
            this.txtTB.ReadOnly = false;
            // 
            // txtTJ
            // 
            this.txtTJ.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtTJ, "txtTJ");
            this.txtTJ.ID = "DSDBM_MPT_TJ";
            this.txtTJ.LabelWidthFactor = 0.8;
            this.txtTJ.Name = "txtTJ";
            this.txtTJ.NavigatorStream = 1;
            this.txtTJ.ReadOnly = false;
            // 
            // txtTD
            // 
            this.txtTD.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtTD, "txtTD");
            this.txtTD.ID = "DSDBM_MPT_TD";
            this.txtTD.LabelWidthFactor = 0.8;
            this.txtTD.Name = "txtTD";
            this.txtTD.NavigatorStream = 1;
            this.txtTD.ReadOnly = false;
            // 
            // txtTC
            // 
            this.txtTC.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtTC, "txtTC");
            this.txtTC.ID = "DSDBM_MPT_TC";
            this.txtTC.LabelWidthFactor = 0.8;
            this.txtTC.Name = "txtTC";
            this.txtTC.NavigatorStream = 1;
            this.txtTC.ReadOnly = false;
            // 
            // txtTW
            // 
            this.txtTW.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtTW, "txtTW");
            this.txtTW.ID = "DSDBM_MPT_TW";
            this.txtTW.LabelWidthFactor = 0.8;
            this.txtTW.Name = "txtTW";
            this.txtTW.NavigatorStream = 1;
            this.txtTW.ReadOnly = false;
            // 
            // txtTP
            // 
            this.txtTP.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtTP, "txtTP");
            this.txtTP.ID = "DSDBM_MPT_TP";
            this.txtTP.LabelWidthFactor = 0.8;
            this.txtTP.Name = "txtTP";
            this.txtTP.NavigatorStream = 1;
            this.txtTP.ReadOnly = false;
            // 
            // txtTT
            // 
            this.txtTT.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtTT, "txtTT");
            this.txtTT.ID = "DSDBM_MPT_TT";
            this.txtTT.LabelWidthFactor = 0.8;
            this.txtTT.Name = "txtTT";
            this.txtTT.NavigatorStream = 1;
            this.txtTT.ReadOnly = false;
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add (this.fraBackgroundSearchParams);
            reResource.ApplyResources (this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // fraBackgroundSearchParams
            // 
            this.fraBackgroundSearchParams.Controls.Add (this.txtTLSeconds);
            this.fraBackgroundSearchParams.Controls.Add (this.txtLM4);
            this.fraBackgroundSearchParams.Controls.Add (this.txtTLMinutes);
            this.fraBackgroundSearchParams.Controls.Add (this.txtTH);
            this.fraBackgroundSearchParams.Controls.Add (this.txtNS);
            this.fraBackgroundSearchParams.Controls.Add (this.txtLM3);
            this.fraBackgroundSearchParams.Controls.Add (this.txtLM2);
            this.fraBackgroundSearchParams.Controls.Add (this.txtLM1);
            reResource.ApplyResources (this.fraBackgroundSearchParams, "fraBackgroundSearchParams");
            this.fraBackgroundSearchParams.Name = "fraBackgroundSearchParams";
            this.fraBackgroundSearchParams.TabStop = false;
            // 
            // txtTLSeconds
            // 
            this.txtTLSeconds.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtTLSeconds, "txtTLSeconds");
            this.txtTLSeconds.ID = "DSDBM_MPT_TL_SECS";
            this.txtTLSeconds.LabelWidthFactor = 0.8;
            this.txtTLSeconds.Name = "txtTLSeconds";
            this.txtTLSeconds.NavigatorStream = 1;
            this.txtTLSeconds.ReadOnly = false;
            // 
            // txtLM4
            // 
            this.txtLM4.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtLM4, "txtLM4");
            this.txtLM4.ID = "DSDBM_MPT_LM4";
            this.txtLM4.LabelWidthFactor = 0.8;
            this.txtLM4.Name = "txtLM4";
            this.txtLM4.NavigatorStream = 1;
            this.txtLM4.ReadOnly = false;
            // 
            // txtTLMinutes
            // 
            this.txtTLMinutes.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtTLMinutes, "txtTLMinutes");
            this.txtTLMinutes.ID = "DSDBM_MPT_TL_MINS";
            this.txtTLMinutes.LabelWidthFactor = 0.8;
            this.txtTLMinutes.Name = "txtTLMinutes";
            this.txtTLMinutes.NavigatorStream = 1;
            this.txtTLMinutes.ReadOnly = false;
            // 
            // txtTH
            // 
            this.txtTH.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtTH, "txtTH");
            this.txtTH.ID = "DSDBM_MPT_TH";
            this.txtTH.LabelWidthFactor = 0.8;
            this.txtTH.Name = "txtTH";
            this.txtTH.NavigatorStream = 1;
            this.txtTH.ReadOnly = false;
            // 
            // txtNS
            // 
            this.txtNS.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtNS, "txtNS");
            this.txtNS.ID = "DSDBM_MPT_NS";
            this.txtNS.LabelWidthFactor = 0.8;
            this.txtNS.Name = "txtNS";
            this.txtNS.NavigatorStream = 1;
            this.txtNS.ReadOnly = false;
            // 
            // txtLM3
            // 
            this.txtLM3.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtLM3, "txtLM3");
            this.txtLM3.ID = "DSDBM_MPT_LM3";
            this.txtLM3.LabelWidthFactor = 0.8;
            this.txtLM3.Name = "txtLM3";
            this.txtLM3.NavigatorStream = 1;
            this.txtLM3.ReadOnly = false;
            // 
            // txtLM2
            // 
            this.txtLM2.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtLM2, "txtLM2");
            this.txtLM2.ID = "DSDBM_MPT_LM2";
            this.txtLM2.LabelWidthFactor = 0.8;
            this.txtLM2.Name = "txtLM2";
            this.txtLM2.NavigatorStream = 1;
            this.txtLM2.ReadOnly = false;
            // 
            // txtLM1
            // 
            this.txtLM1.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtLM1, "txtLM1");
            this.txtLM1.ID = "DSDBM_MPT_LM1";
            this.txtLM1.LabelWidthFactor = 0.8;
            this.txtLM1.Name = "txtLM1";
            this.txtLM1.NavigatorStream = 1;
            this.txtLM1.ReadOnly = false;
            // 
            // TabPage3
            // 
            this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage3.Controls.Add (this.fldFrame10);
            this.TabPage3.Controls.Add (this.fraSignalling);
            reResource.ApplyResources (this.TabPage3, "TabPage3");
            this.TabPage3.Name = "TabPage3";
            // 
            // fldFrame10
            // 
            this.fldFrame10.Controls.Add (this._authFrame);
            this.fldFrame10.Controls.Add (this.DSDBM_DMR_STUN_REQUIRES_AUTH);
            this.fldFrame10.Controls.Add (this.DSDBM_DMR_STUN_ENABLED);
            this.fldFrame10.Controls.Add (this.DSDBM_DMR_ND1);
            this.fldFrame10.Controls.Add (this.DSDBM_DMR_ND2);
            this.fldFrame10.Controls.Add (this.DSDBM_DMR_NW);
            this.fldFrame10.Controls.Add (this.DSDBM_DMR_NE);
            this.fldFrame10.Controls.Add (this.DSDBM_DMR_NR);
            reResource.ApplyResources (this.fldFrame10, "fldFrame10");
            this.fldFrame10.Name = "fldFrame10";
            this.fldFrame10.TabStop = false;
            // 
            // _authFrame
            // 
            this._authFrame.Controls.Add (this.DSDBM_DMR_AUTH_KEY_STATE);
            this._authFrame.Controls.Add (this.DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL);
            reResource.ApplyResources (this._authFrame, "_authFrame");
            this._authFrame.Name = "_authFrame";
            this._authFrame.TabStop = false;
            // 
            // DSDBM_DMR_AUTH_KEY_STATE
            // 
            this.DSDBM_DMR_AUTH_KEY_STATE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_DMR_AUTH_KEY_STATE.DisplayEnumString = true;
            reResource.ApplyResources (this.DSDBM_DMR_AUTH_KEY_STATE, "DSDBM_DMR_AUTH_KEY_STATE");
            this.DSDBM_DMR_AUTH_KEY_STATE.ID = "DSDBM_DMR_AUTH_KEY_STATE";
            this.DSDBM_DMR_AUTH_KEY_STATE.LabelWidthFactor = 0.58;
            this.DSDBM_DMR_AUTH_KEY_STATE.Name = "DSDBM_DMR_AUTH_KEY_STATE";
            this.DSDBM_DMR_AUTH_KEY_STATE.NavigatorStream = 1;
            this.DSDBM_DMR_AUTH_KEY_STATE.ReadOnly = true;
            // 
            // DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL
            // 
            this.DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL.DockStyleText = System.Windows.Forms.DockStyle.Fill;
            reResource.ApplyResources (this.DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL, "DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL");
            this.DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL.ID = "DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL";
            this.DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL.LabelWidthFactor = 0.4;
            this.DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL.MultiLineText = true;
            this.DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL.Name = "DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL";
            this.DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL.NavigatorStream = 1;
            this.DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL.ReadOnly = false;
            // 
            // DSDBM_DMR_STUN_REQUIRES_AUTH
            // 
            this.DSDBM_DMR_STUN_REQUIRES_AUTH.AllowDrop = true;
            this.DSDBM_DMR_STUN_REQUIRES_AUTH.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.DSDBM_DMR_STUN_REQUIRES_AUTH, "DSDBM_DMR_STUN_REQUIRES_AUTH");
            this.DSDBM_DMR_STUN_REQUIRES_AUTH.ID = "DSDBM_DMR_STUN_REQUIRES_AUTH";
            this.DSDBM_DMR_STUN_REQUIRES_AUTH.LabelWidthFactor = 0.847;
            this.DSDBM_DMR_STUN_REQUIRES_AUTH.Name = "DSDBM_DMR_STUN_REQUIRES_AUTH";
            this.DSDBM_DMR_STUN_REQUIRES_AUTH.NavigatorStream = 1;
            this.DSDBM_DMR_STUN_REQUIRES_AUTH.Value = 0;
            // 
            // DSDBM_DMR_STUN_ENABLED
            // 
            this.DSDBM_DMR_STUN_ENABLED.AllowDrop = true;
            this.DSDBM_DMR_STUN_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.DSDBM_DMR_STUN_ENABLED, "DSDBM_DMR_STUN_ENABLED");
            this.DSDBM_DMR_STUN_ENABLED.ID = "DSDBM_DMR_STUN_ENABLED";
            this.DSDBM_DMR_STUN_ENABLED.LabelWidthFactor = 0.9;
            this.DSDBM_DMR_STUN_ENABLED.Name = "DSDBM_DMR_STUN_ENABLED";
            this.DSDBM_DMR_STUN_ENABLED.NavigatorStream = 1;
            this.DSDBM_DMR_STUN_ENABLED.Value = 0;
            // 
            // DSDBM_DMR_ND1
            // 
            this.DSDBM_DMR_ND1.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.DSDBM_DMR_ND1, "DSDBM_DMR_ND1");
            this.DSDBM_DMR_ND1.ID = "DSDBM_DMR_ND1";
            this.DSDBM_DMR_ND1.LabelWidthFactor = 0.9;
            this.DSDBM_DMR_ND1.Name = "DSDBM_DMR_ND1";
            this.DSDBM_DMR_ND1.NavigatorStream = 1;
            this.DSDBM_DMR_ND1.ReadOnly = false;
            // 
            // DSDBM_DMR_ND2
            // 
            this.DSDBM_DMR_ND2.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.DSDBM_DMR_ND2, "DSDBM_DMR_ND2");
            this.DSDBM_DMR_ND2.ID = "DSDBM_DMR_ND2";
            this.DSDBM_DMR_ND2.LabelWidthFactor = 0.9;
            this.DSDBM_DMR_ND2.Name = "DSDBM_DMR_ND2";
            this.DSDBM_DMR_ND2.NavigatorStream = 1;
            this.DSDBM_DMR_ND2.ReadOnly = false;
            // 
            // DSDBM_DMR_NW
            // 
            this.DSDBM_DMR_NW.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.DSDBM_DMR_NW, "DSDBM_DMR_NW");
            this.DSDBM_DMR_NW.ID = "DSDBM_DMR_NW";
            this.DSDBM_DMR_NW.LabelWidthFactor = 0.9;
            this.DSDBM_DMR_NW.Name = "DSDBM_DMR_NW";
            this.DSDBM_DMR_NW.NavigatorStream = 1;
            this.DSDBM_DMR_NW.ReadOnly = false;
            // 
            // DSDBM_DMR_NE
            // 
            this.DSDBM_DMR_NE.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.DSDBM_DMR_NE, "DSDBM_DMR_NE");
            this.DSDBM_DMR_NE.ID = "DSDBM_DMR_NE";
            this.DSDBM_DMR_NE.LabelWidthFactor = 0.9;
            this.DSDBM_DMR_NE.Name = "DSDBM_DMR_NE";
            this.DSDBM_DMR_NE.NavigatorStream = 1;
            this.DSDBM_DMR_NE.ReadOnly = false;
            // 
            // DSDBM_DMR_NR
            // 
            this.DSDBM_DMR_NR.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.DSDBM_DMR_NR, "DSDBM_DMR_NR");
            this.DSDBM_DMR_NR.ID = "DSDBM_DMR_NR";
            this.DSDBM_DMR_NR.LabelWidthFactor = 0.9;
            this.DSDBM_DMR_NR.Name = "DSDBM_DMR_NR";
            this.DSDBM_DMR_NR.NavigatorStream = 1;
            this.DSDBM_DMR_NR.ReadOnly = false;
            // 
            // fraSignalling
            // 
            this.fraSignalling.Controls.Add (this.txtNR);
            this.fraSignalling.Controls.Add (this.txtNE);
            this.fraSignalling.Controls.Add (this.txtNW);
            this.fraSignalling.Controls.Add (this.txtND2);
            this.fraSignalling.Controls.Add (this.txtND1);
            reResource.ApplyResources (this.fraSignalling, "fraSignalling");
            this.fraSignalling.Name = "fraSignalling";
            this.fraSignalling.TabStop = false;
            // 
            // txtNR
            // 
            this.txtNR.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtNR, "txtNR");
            this.txtNR.ID = "DSDBM_MPT_NR";
            this.txtNR.LabelWidthFactor = 0.9;
            this.txtNR.Name = "txtNR";
            this.txtNR.NavigatorStream = 1;
            this.txtNR.ReadOnly = false;
            // 
            // txtNE
            // 
            this.txtNE.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtNE, "txtNE");
            this.txtNE.ID = "DSDBM_MPT_NE";
            this.txtNE.LabelWidthFactor = 0.9;
            this.txtNE.Name = "txtNE";
            this.txtNE.NavigatorStream = 1;
            this.txtNE.ReadOnly = false;
            // 
            // txtNW
            // 
            this.txtNW.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtNW, "txtNW");
            this.txtNW.ID = "DSDBM_MPT_NW";
            this.txtNW.LabelWidthFactor = 0.9;
            this.txtNW.Name = "txtNW";
            this.txtNW.NavigatorStream = 1;
            this.txtNW.ReadOnly = false;
            // 
            // txtND2
            // 
            this.txtND2.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtND2, "txtND2");
            this.txtND2.ID = "DSDBM_MPT_ND2";
            this.txtND2.LabelWidthFactor = 0.9;
            this.txtND2.Name = "txtND2";
            this.txtND2.NavigatorStream = 1;
            this.txtND2.ReadOnly = false;
            // 
            // txtND1
            // 
            this.txtND1.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.txtND1, "txtND1");
            this.txtND1.ID = "DSDBM_MPT_ND1";
            this.txtND1.LabelWidthFactor = 0.9;
            this.txtND1.Name = "txtND1";
            this.txtND1.NavigatorStream = 1;
            this.txtND1.ReadOnly = false;
            // 
            // fldPageNavigator1
            // 
            reResource.ApplyResources (this.fldPageNavigator1, "fldPageNavigator1");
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
            // DSDBM_DMR_MAX_HIBERNATION_PERIOD
            // 
            this.DSDBM_DMR_MAX_HIBERNATION_PERIOD.BackColor = System.Drawing.SystemColors.Control;
            reResource.ApplyResources (this.DSDBM_DMR_MAX_HIBERNATION_PERIOD, "DSDBM_DMR_MAX_HIBERNATION_PERIOD");
            this.DSDBM_DMR_MAX_HIBERNATION_PERIOD.ID = "DSDBM_DMR_MAX_HIBERNATION_PERIOD";
            this.DSDBM_DMR_MAX_HIBERNATION_PERIOD.LabelWidthFactor = 0.8;
            this.DSDBM_DMR_MAX_HIBERNATION_PERIOD.Name = "DSDBM_DMR_MAX_HIBERNATION_PERIOD";
            this.DSDBM_DMR_MAX_HIBERNATION_PERIOD.NavigatorStream = 1;
            this.DSDBM_DMR_MAX_HIBERNATION_PERIOD.ReadOnly = false;
            // 
            // fldFrameDmrCchSpecific
            // 
            this.fldFrameDmrCchSpecific.Controls.Add (this.DSDBM_DMR_MAX_HIBERNATION_PERIOD);
            reResource.ApplyResources (this.fldFrameDmrCchSpecific, "fldFrameDmrCchSpecific");
            this.fldFrameDmrCchSpecific.Name = "fldFrameDmrCchSpecific";
            this.fldFrameDmrCchSpecific.TabStop = false;
            // 
            // usrctlDMRNetworkParameters
            // 
            this.Controls.Add (this.TabControl);
            this.Controls.Add (this.fldPageNavigator1);

            this.Name = "usrctlDMRNetworkParameters";
            reResource.ApplyResources (this, "$this");
            this.Controls.SetChildIndex (this.fldPageNavigator1, 0);
            this.Controls.SetChildIndex (this.TabControl, 0);

            this.TabControl.ResumeLayout (false);
            this.TabPage0.ResumeLayout (false);
            this.fraControlChannelMPT.ResumeLayout (false);
            this.fldFrame1.ResumeLayout (false);
            this.fldFrame2.ResumeLayout (false);
            this.TabPage1.ResumeLayout (false);
            this.fldFrame4.ResumeLayout (false);
            this.fldFrame3.ResumeLayout (false);
            this.fraTimingMPT.ResumeLayout (false);
            this.TabPage2.ResumeLayout (false);
            this.fraBackgroundSearchParams.ResumeLayout (false);
            this.TabPage3.ResumeLayout (false);
            this.fldFrame10.ResumeLayout (false);
            this._authFrame.ResumeLayout (false);
            this.fraSignalling.ResumeLayout (false);
            this.fldFrameDmrCchSpecific.ResumeLayout (false);
            this.ResumeLayout (false);

        }
		#endregion

        #region user control variables
        /// <summary>
        /// Holds TabPage0 to TabPage3 in that order. The SetChildIndex calls place it at index 0,
        /// in front of fldPageNavigator1 at index 1.
        /// </summary>
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage TabPage0;
        private fldFrame fraControlChannelMPT;
        /// <summary>
        /// Fields named like this use their ID as their Name. The txt fields do not: txtNZ2 has the
        /// ID DSDBM_MPT_NZ2, so search by ID when looking for an item.
        /// </summary>
        private fldTextField DSDBM_MPT_L2_THRESHOLD;
        private fldTextField DSDBM_MPT_L0_THRESHOLD;
        private fldFrame fldFrame2;
        /// <summary>
        /// The five timeshared fields use a LabelWidthFactor of 0.02, while the continuous fields
        /// in fldFrame1 use 0.8.
        /// </summary>
        private fldTextField txtNVTimeshared;
        private fldTextField NX1Timeshared;
        private fldTextField NX2Timeshared;
        private fldTextField fldNC2Timeshared;
        private fldTextField txtNC1Timeshared;
        private fldFrame fldFrame1;
        private fldTextField txtNVContinuous;
        private fldTextField txtNX1Continuous;
        private fldTextField txtNX2Continuous;
        private fldTextField txtNC2Continuous;
        private fldTextField txtNC1Continuous;
        private fldTextField txtTS;
        private fldTextField txtNZ2;
        private fldTextField txtNZ1;
        private System.Windows.Forms.TabPage TabPage1;
        private fldFrame fldFrame4;
        private fldTextField DSDBM_MPT_DMR_TF;
        private fldTextField txtTN;
        private fldTextField txtTA;
        private fldFrame fldFrame3;
        private fldTextField DSDBM_DMR_TJ;
        private fldTextField DSDBM_DMR_TT;
        private fldTextField DSDBM_DMR_TW;
        private fldTextField DSDBM_DMR_TC;
        private fldTextField DSDBM_DMR_TD;
        private fldFrame fraTimingMPT;
        private fldTextField txtTD;
        private fldTextField txtTC;
        private fldTextField txtTW;
        private fldTextField txtTP;
        private fldTextField txtTT;
        private fldTextField txtTJ;
        private System.Windows.Forms.TabPage TabPage2;
        private fldFrame fraBackgroundSearchParams;
        private fldTextField txtLM4;
        private fldTextField txtTLMinutes;
        private fldTextField txtTH;
        private fldTextField txtNS;
        private fldTextField txtLM3;
        private fldTextField txtLM2;
        private fldTextField txtLM1;
        private fldTextField txtTLSeconds;
        private System.Windows.Forms.TabPage TabPage3;
        private fldFrame fldFrame10;
        /// <summary>
        /// These DMR fields sit in fldFrame10 on TabPage3, beside the matching MPT fields in
        /// fraSignalling.
        /// </summary>
        private fldTextField DSDBM_DMR_ND1;
        private fldTextField DSDBM_DMR_ND2;
        private fldTextField DSDBM_DMR_NW;
        private fldTextField DSDBM_DMR_NE;
        private fldTextField DSDBM_DMR_NR;
        private fldFrame fraSignalling;
        private fldTextField txtNR;
        private fldTextField txtNE;
        private fldTextField txtNW;
        private fldTextField txtND2;
        private fldTextField txtND1;
        /// <summary>
        /// Add, delete and repeat buttons are turned off. Its position is kept under the
        /// DSDBM_CURRENT_MPT_NETWORK_ID item.
        /// </summary>
        private fldPageNavigator fldPageNavigator1;
        private fldCheckboxField DSDBM_DMR_STUN_ENABLED;
        /// <summary>
        /// Both checkboxes start with a Value of 0.
        /// </summary>
        private fldCheckboxField DSDBM_DMR_STUN_REQUIRES_AUTH;
        private fldTextField DSDBM_MPT_L2_ERROR_CHECK_THRESHOLD;
        private fldTextField txtTB;
        /// <summary>
        /// Read-only and shows its value as an enum string.
        /// </summary>
        private fldTextField DSDBM_DMR_AUTH_KEY_STATE;
        /// <summary>
        /// Multi-line, with its text docked to fill the field.
        /// </summary>
        private UI.EncryptionKeyField DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL;
        private fldFrame _authFrame;
        private fldTextField DSDBM_DMR_REGISTRATION_TIMEOUT;
        /// <summary>
        /// The only field in fldFrameDmrCchSpecific, which is on TabPage0.
        /// </summary>
        private fldTextField DSDBM_DMR_MAX_HIBERNATION_PERIOD;
        private fldFrame fldFrameDmrCchSpecific;
        #endregion
	}
}
