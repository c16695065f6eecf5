/*
 * Builds a user control with a two-page tab control and a page navigator. The first page groups
 * checkbox, text and combo fields into six frames, and the second page holds one grid with add and
 * delete buttons. Each field gets an ID and NavigatorStream 1, and its position and text come from
 * resources. For chkDisplayCallerID and fldGridField1, the ID differs from the control name.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

namespace UI
{
    internal class usrctlNetworkFeatures : XPAUserControlBase
	{
		private IContainer components;
		private TabPage TabPage0;
		private fldFrame fraSignallingProcessing;
		private fldCheckboxField NetworkPreemphasiseSignalling_t9k;
		private fldFrame fraToneBlanking;
		private fldCheckboxField ToneBlankingTimer;
		private fldTextField ToneBlankingDeactivationTimer;
		private fldTextField NetworkToneBlanking;
		private fldFrame fraCallFeatures;
		private fldTextField DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT;
		private fldCheckboxField DeferredCalling_t9k;
		private fldComboField DSDBM_NETWORK_DISPLAY_INCOMING_ANI;
		private fldCheckboxField chkDisplayCallerID;
		private fldFrame fraRMR;
		private fldCheckboxField SelcallRMRAcknowledge;
		private fldCheckboxField SelcallRMRAlert;
		private fldCheckboxField SelcallRMRCallClear;
		private fldFrame frmAutoAckRec;
		private fldCheckboxField ExpectAck;
		private fldTextField NoAckRetryNumber;
		private fldTextField WaitForAckTime;
		private fldFrame frmFeatures;
		private fldComboField AutoAckType;
		private fldTextField AutoAckDelay;
		private TabPage TabPage1;
		private fldGridField fldGridField1;
		private fldPageNavigator fldPageNavigator1;
		private TabControl TabControl;

		[DebuggerNonUserCode]
		public usrctlNetworkFeatures()
		{
			InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// base.Dispose runs in finally, so it happens even if disposing the container throws.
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

		/// <summary>
		/// Layout is suspended on each container before properties are applied, and resumed only at
		/// the end.
		/// </summary>
		[DebuggerStepThrough]
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(usrctlNetworkFeatures));
			this.TabControl = new TabControl();
			this.TabPage0 = new TabPage();
			this.fraSignallingProcessing = new fldFrame();
			this.NetworkPreemphasiseSignalling_t9k = new fldCheckboxField();
			this.fraToneBlanking = new fldFrame();
			this.ToneBlankingTimer = new fldCheckboxField();
			this.ToneBlankingDeactivationTimer = new fldTextField();
			this.NetworkToneBlanking = new fldTextField();
			this.fraCallFeatures = new fldFrame();
			this.DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT = new fldTextField();
			this.DeferredCalling_t9k = new fldCheckboxField();
			this.DSDBM_NETWORK_DISPLAY_INCOMING_ANI = new fldComboField();
			this.chkDisplayCallerID = new fldCheckboxField();
			this.fraRMR = new fldFrame();
			this.SelcallRMRAcknowledge = new fldCheckboxField();
			this.SelcallRMRAlert = new fldCheckboxField();
			this.SelcallRMRCallClear = new fldCheckboxField();
			this.frmAutoAckRec = new fldFrame();
			this.ExpectAck = new fldCheckboxField();
			this.NoAckRetryNumber = new fldTextField();
			this.WaitForAckTime = new fldTextField();
			this.frmFeatures = new fldFrame();
			this.AutoAckType = new fldComboField();
			this.AutoAckDelay = new fldTextField();
			this.TabPage1 = new TabPage();
			this.fldGridField1 = new fldGridField();
			this.fldPageNavigator1 = new fldPageNavigator();
			this.TabControl.SuspendLayout();
			this.TabPage0.SuspendLayout();
			this.fraSignallingProcessing.SuspendLayout();
			this.fraToneBlanking.SuspendLayout();
			this.fraCallFeatures.SuspendLayout();
			this.fraRMR.SuspendLayout();
			this.frmAutoAckRec.SuspendLayout();
			this.frmFeatures.SuspendLayout();
			this.TabPage1.SuspendLayout();
			base.SuspendLayout();
			resources.ApplyResources(this.TabControl, "TabControl");
			this.TabControl.Controls.Add(this.TabPage0);
			this.TabControl.Controls.Add(this.TabPage1);
			this.TabControl.Name = "TabControl";
			this.TabControl.SelectedIndex = 0;
			this.TabPage0.BackColor = SystemColors.Control;
			this.TabPage0.Controls.Add(this.fraSignallingProcessing);
			this.TabPage0.Controls.Add(this.fraToneBlanking);
			this.TabPage0.Controls.Add(this.fraCallFeatures);
			this.TabPage0.Controls.Add(this.fraRMR);
			this.TabPage0.Controls.Add(this.frmAutoAckRec);
			this.TabPage0.Controls.Add(this.frmFeatures);
			resources.ApplyResources(this.TabPage0, "TabPage0");
			this.TabPage0.Name = "TabPage0";
			this.fraSignallingProcessing.Controls.Add(this.NetworkPreemphasiseSignalling_t9k);
			resources.ApplyResources(this.fraSignallingProcessing, "fraSignallingProcessing");
			this.fraSignallingProcessing.Name = "fraSignallingProcessing";
			this.fraSignallingProcessing.TabStop = false;
			this.NetworkPreemphasiseSignalling_t9k.AllowDrop = true;
			this.NetworkPreemphasiseSignalling_t9k.BackColor = SystemColors.Control;
			resources.ApplyResources(this.NetworkPreemphasiseSignalling_t9k, "NetworkPreemphasiseSignalling_t9k");
			this.NetworkPreemphasiseSignalling_t9k.ID = "NetworkPreemphasiseSignalling_t9k";
			this.NetworkPreemphasiseSignalling_t9k.LabelWidthFactor = 0.8;
			this.NetworkPreemphasiseSignalling_t9k.Name = "NetworkPreemphasiseSignalling_t9k";
			this.NetworkPreemphasiseSignalling_t9k.NavigatorStream = 1;
			this.NetworkPreemphasiseSignalling_t9k.Value = 0;
			this.fraToneBlanking.Controls.Add(this.ToneBlankingTimer);
			this.fraToneBlanking.Controls.Add(this.ToneBlankingDeactivationTimer);
			this.fraToneBlanking.Controls.Add(this.NetworkToneBlanking);
			resources.ApplyResources(this.fraToneBlanking, "fraToneBlanking");
			this.fraToneBlanking.Name = "fraToneBlanking";
			this.fraToneBlanking.TabStop = false;
			this.ToneBlankingTimer.AllowDrop = true;
			this.ToneBlankingTimer.BackColor = SystemColors.Control;
			resources.ApplyResources(this.ToneBlankingTimer, "ToneBlankingTimer");
			this.ToneBlankingTimer.ID = "ToneBlankingTimer";
			this.ToneBlankingTimer.LabelWidthFactor = 0.8;
			this.ToneBlankingTimer.Name = "ToneBlankingTimer";
			this.ToneBlankingTimer.NavigatorStream = 1;
			this.ToneBlankingTimer.Value = 0;
			this.ToneBlankingDeactivationTimer.BackColor = SystemColors.Control;
			resources.ApplyResources(this.ToneBlankingDeactivationTimer, "ToneBlankingDeactivationTimer");
			this.ToneBlankingDeactivationTimer.ID = "ToneBlankingDeactivationTimer";
			this.ToneBlankingDeactivationTimer.LabelWidthFactor = 0.8;
			this.ToneBlankingDeactivationTimer.Name = "ToneBlankingDeactivationTimer";
			this.ToneBlankingDeactivationTimer.NavigatorStream = 1;
			this.ToneBlankingDeactivationTimer.ReadOnly = false;
			this.NetworkToneBlanking.BackColor = SystemColors.Control;
			resources.ApplyResources(this.NetworkToneBlanking, "NetworkToneBlanking");
			this.NetworkToneBlanking.ID = "NetworkToneBlanking";
			this.NetworkToneBlanking.LabelWidthFactor = 0.8;
			this.NetworkToneBlanking.Name = "NetworkToneBlanking";
			this.NetworkToneBlanking.NavigatorStream = 1;
			this.NetworkToneBlanking.ReadOnly = false;
			this.fraCallFeatures.Controls.Add(this.DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT);
			this.fraCallFeatures.Controls.Add(this.DeferredCalling_t9k);
			this.fraCallFeatures.Controls.Add(this.DSDBM_NETWORK_DISPLAY_INCOMING_ANI);
			this.fraCallFeatures.Controls.Add(this.chkDisplayCallerID);
			resources.ApplyResources(this.fraCallFeatures, "fraCallFeatures");
			this.fraCallFeatures.Name = "fraCallFeatures";
			this.fraCallFeatures.TabStop = false;
			this.DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT.BackColor = SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT, "DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT");
			this.DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT.ID = "DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT";
			this.DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT.LabelWidthFactor = 0.62;
			this.DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT.Name = "DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT";
			this.DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT.NavigatorStream = 1;
			this.DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT.ReadOnly = false;
			this.DeferredCalling_t9k.AllowDrop = true;
			this.DeferredCalling_t9k.BackColor = SystemColors.Control;
			resources.ApplyResources(this.DeferredCalling_t9k, "DeferredCalling_t9k");
			this.DeferredCalling_t9k.ID = "DeferredCalling_t9k";
			this.DeferredCalling_t9k.LabelWidthFactor = 0.62;
			this.DeferredCalling_t9k.Name = "DeferredCalling_t9k";
			this.DeferredCalling_t9k.NavigatorStream = 1;
			this.DeferredCalling_t9k.Value = 0;
			this.DSDBM_NETWORK_DISPLAY_INCOMING_ANI.AllowDrop = true;
			this.DSDBM_NETWORK_DISPLAY_INCOMING_ANI.BackColor = SystemColors.Control;
			resources.ApplyResources(this.DSDBM_NETWORK_DISPLAY_INCOMING_ANI, "DSDBM_NETWORK_DISPLAY_INCOMING_ANI");
			this.DSDBM_NETWORK_DISPLAY_INCOMING_ANI.ID = "DSDBM_NETWORK_DISPLAY_INCOMING_ANI";
			this.DSDBM_NETWORK_DISPLAY_INCOMING_ANI.LabelWidthFactor = 0.62;
			this.DSDBM_NETWORK_DISPLAY_INCOMING_ANI.Name = "DSDBM_NETWORK_DISPLAY_INCOMING_ANI";
			this.DSDBM_NETWORK_DISPLAY_INCOMING_ANI.NavigatorStream = 1;
			this.chkDisplayCallerID.AllowDrop = true;
			this.chkDisplayCallerID.BackColor = SystemColors.Control;
			resources.ApplyResources(this.chkDisplayCallerID, "chkDisplayCallerID");
			this.chkDisplayCallerID.ID = "DSDBM_NETWORK_DISPLAY_CALLER_ID";
			this.chkDisplayCallerID.LabelWidthFactor = 0.62;
			this.chkDisplayCallerID.Name = "chkDisplayCallerID";
			this.chkDisplayCallerID.NavigatorStream = 1;
			this.chkDisplayCallerID.Value = 0;
			this.fraRMR.Controls.Add(this.SelcallRMRAcknowledge);
			this.fraRMR.Controls.Add(this.SelcallRMRAlert);
			this.fraRMR.Controls.Add(this.SelcallRMRCallClear);
			resources.ApplyResources(this.fraRMR, "fraRMR");
			this.fraRMR.Name = "fraRMR";
			this.fraRMR.TabStop = false;
			this.SelcallRMRAcknowledge.AllowDrop = true;
			this.SelcallRMRAcknowledge.BackColor = SystemColors.Control;
			resources.ApplyResources(this.SelcallRMRAcknowledge, "SelcallRMRAcknowledge");
			this.SelcallRMRAcknowledge.ID = "SelcallRMRAcknowledge";
			this.SelcallRMRAcknowledge.LabelWidthFactor = 0.8;
			this.SelcallRMRAcknowledge.Name = "SelcallRMRAcknowledge";
			this.SelcallRMRAcknowledge.NavigatorStream = 1;
			this.SelcallRMRAcknowledge.Value = 0;
			this.SelcallRMRAlert.AllowDrop = true;
			this.SelcallRMRAlert.BackColor = SystemColors.Control;
			resources.ApplyResources(this.SelcallRMRAlert, "SelcallRMRAlert");
			this.SelcallRMRAlert.ID = "SelcallRMRAlert";
			this.SelcallRMRAlert.LabelWidthFactor = 0.8;
			this.SelcallRMRAlert.Name = "SelcallRMRAlert";
			this.SelcallRMRAlert.NavigatorStream = 1;
			this.SelcallRMRAlert.Value = 0;
			this.SelcallRMRCallClear.AllowDrop = true;
			this.SelcallRMRCallClear.BackColor = SystemColors.Control;
			resources.ApplyResources(this.SelcallRMRCallClear, "SelcallRMRCallClear");
			this.SelcallRMRCallClear.ID = "SelcallRMRCallClear";
			this.SelcallRMRCallClear.LabelWidthFactor = 0.8;
			this.SelcallRMRCallClear.Name = "SelcallRMRCallClear";
			this.SelcallRMRCallClear.NavigatorStream = 1;
			this.SelcallRMRCallClear.Value = 0;
			this.frmAutoAckRec.Controls.Add(this.ExpectAck);
			this.frmAutoAckRec.Controls.Add(this.NoAckRetryNumber);
			this.frmAutoAckRec.Controls.Add(this.WaitForAckTime);
			resources.ApplyResources(this.frmAutoAckRec, "frmAutoAckRec");
			this.frmAutoAckRec.Name = "frmAutoAckRec";
			this.frmAutoAckRec.TabStop = false;
			this.ExpectAck.AllowDrop = true;
			this.ExpectAck.BackColor = SystemColors.Control;
			resources.ApplyResources(this.ExpectAck, "ExpectAck");
			this.ExpectAck.ID = "ExpectAck";
			this.ExpectAck.LabelWidthFactor = 0.62;
			this.ExpectAck.Name = "ExpectAck";
			this.ExpectAck.NavigatorStream = 1;
			this.ExpectAck.Value = 0;
			this.NoAckRetryNumber.BackColor = SystemColors.Control;
			resources.ApplyResources(this.NoAckRetryNumber, "NoAckRetryNumber");
			this.NoAckRetryNumber.ID = "NoAckRetryNumber";
			this.NoAckRetryNumber.LabelWidthFactor = 0.62;
			this.NoAckRetryNumber.Name = "NoAckRetryNumber";
			this.NoAckRetryNumber.NavigatorStream = 1;
			this.NoAckRetryNumber.ReadOnly = false;
			this.WaitForAckTime.BackColor = SystemColors.Control;
			resources.ApplyResources(this.WaitForAckTime, "WaitForAckTime");
			this.WaitForAckTime.ID = "WaitForAckTime";
			this.WaitForAckTime.LabelWidthFactor = 0.62;
			this.WaitForAckTime.Name = "WaitForAckTime";
			this.WaitForAckTime.NavigatorStream = 1;
			this.WaitForAckTime.ReadOnly = false;
			this.frmFeatures.Controls.Add(this.AutoAckType);
			this.frmFeatures.Controls.Add(this.AutoAckDelay);
			resources.ApplyResources(this.frmFeatures, "frmFeatures");
			this.frmFeatures.Name = "frmFeatures";
			this.frmFeatures.TabStop = false;
			this.AutoAckType.AllowDrop = true;
			this.AutoAckType.BackColor = SystemColors.Control;
			resources.ApplyResources(this.AutoAckType, "AutoAckType");
			this.AutoAckType.ID = "AutoAckType";
			this.AutoAckType.LabelWidthFactor = 0.62;
			this.AutoAckType.Name = "AutoAckType";
			this.AutoAckType.NavigatorStream = 1;
			this.AutoAckDelay.BackColor = SystemColors.Control;
			resources.ApplyResources(this.AutoAckDelay, "AutoAckDelay");
			this.AutoAckDelay.ID = "AutoAckDelay";
			this.AutoAckDelay.LabelWidthFactor = 0.62;
			this.AutoAckDelay.Name = "AutoAckDelay";
			this.AutoAckDelay.NavigatorStream = 1;
			this.AutoAckDelay.ReadOnly = false;
			this.TabPage1.BackColor = SystemColors.Control;
			this.TabPage1.Controls.Add(this.fldGridField1);
			resources.ApplyResources(this.TabPage1, "TabPage1");
			this.TabPage1.Name = "TabPage1";
			this.fldGridField1.AllowUserToDeleteRows = true;
			resources.ApplyResources(this.fldGridField1, "fldGridField1");
			this.fldGridField1.BackColor = SystemColors.Control;
			this.fldGridField1.ButtonAdd = true;
			this.fldGridField1.ButtonDelete = true;
			this.fldGridField1.ButtonRepeat = false;
			this.fldGridField1.Fields = "|DSDBM_CONV_ANI_DECODE_LABEL|1500  |Text|0||DSDBM_CONV_ANI_DECODE_SEQUENCE_UI|1500  |Text|0|";
			this.fldGridField1.ID = "grdAniDecode";
			this.fldGridField1.Name = "fldGridField1";
			resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
			this.fldPageNavigator1.BackColor = SystemColors.Control;
			this.fldPageNavigator1.ButtonAdd = false;
			this.fldPageNavigator1.ButtonDelete = false;
			this.fldPageNavigator1.ButtonRepeat = false;
			this.fldPageNavigator1.Cursor = Cursors.Default;
			this.fldPageNavigator1.GuideUIID = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT_NAVIGATOR_VALUE";
			this.fldPageNavigator1.Name = "fldPageNavigator1";
			this.fldPageNavigator1.NavigatorStream = 1;
			this.fldPageNavigator1.PositionStorageUIID = "CurrentNetworkNr";
			base.Controls.Add(this.fldPageNavigator1);
			base.Controls.Add(this.TabControl);
			base.Name = "usrctlNetworkFeatures";
			resources.ApplyResources(this, "$this");
			base.Controls.SetChildIndex(this.TabControl, 0);
			base.Controls.SetChildIndex(this.fldPageNavigator1, 0);
			this.TabControl.ResumeLayout(false);
			this.TabPage0.ResumeLayout(false);
			this.fraSignallingProcessing.ResumeLayout(false);
			this.fraToneBlanking.ResumeLayout(false);
			this.fraCallFeatures.ResumeLayout(false);
			this.fraRMR.ResumeLayout(false);
			this.frmAutoAckRec.ResumeLayout(false);
			this.frmFeatures.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
