using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Garteno.Utilities;

namespace UI
{
	partial class usrctlGlobalPresetSeq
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
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance",
			"CA1811:AvoidUncalledPrivateCode", Justification = "Not Applicable")]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlGlobalPresetSeq));
            this.fraPatch = new fldFrame();
            this.txtGPLineRelease = new fldTextField();
            this.txtPatchSequence = new fldTextField();
            this.txtGPLineCapture = new fldTextField();
            this.fraSelcallBursts = new fldFrame();
            this.idtGPStatusBurst = new fldIdTrackerFieldLegacy();
            this.idtGPTxCallBurst = new fldIdTrackerFieldLegacy();
            this.idtGPCallerIDBurst = new fldIdTrackerFieldLegacy();
            this.idtGPRepeaterBurst = new fldIdTrackerFieldLegacy();
            this.fraDTMF = new fldFrame();
            this.idtGPDTMFSequence = new fldIdTrackerFieldLegacy();
            this.fraPatch.SuspendLayout();
            this.fraSelcallBursts.SuspendLayout();
            this.fraDTMF.SuspendLayout();
            this.SuspendLayout();
            // 
            // fraPatch
            // 
            this.fraPatch.Controls.Add(this.txtGPLineRelease);
            this.fraPatch.Controls.Add(this.txtPatchSequence);
            this.fraPatch.Controls.Add(this.txtGPLineCapture);
            resources.ApplyResources(this.fraPatch, "fraPatch");
            this.fraPatch.Name = "fraPatch";
            this.fraPatch.TabStop = false;
            // 
            // txtGPLineRelease
            // 
            this.txtGPLineRelease.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtGPLineRelease, "txtGPLineRelease");
            this.txtGPLineRelease.ID = "DSDBM_GLOBAL_PRESET_LINE_RELEASE";
            this.txtGPLineRelease.LabelWidthFactor = 0.5;
            this.txtGPLineRelease.Name = "txtGPLineRelease";
            this.txtGPLineRelease.NavigatorStream = NavigatorStreamType.NotApplicable;
            this.txtGPLineRelease.ReadOnly = false;
            // 
            // txtPatchSequence
            // 
            this.txtPatchSequence.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtPatchSequence, "txtPatchSequence");
            this.txtPatchSequence.ID = "DSDBM_GLOBAL_PRESET_PATCH_SEQUENCE";
            this.txtPatchSequence.LabelWidthFactor = 0.25;
            this.txtPatchSequence.Name = "txtPatchSequence";
            this.txtPatchSequence.NavigatorStream = NavigatorStreamType.NotApplicable;
            this.txtPatchSequence.ReadOnly = false;
            // 
            // txtGPLineCapture
            // 
            this.txtGPLineCapture.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtGPLineCapture, "txtGPLineCapture");
            this.txtGPLineCapture.ID = "DSDBM_GLOBAL_PRESET_LINE_CAPTURE";
            this.txtGPLineCapture.LabelWidthFactor = 0.5;
            this.txtGPLineCapture.Name = "txtGPLineCapture";
            this.txtGPLineCapture.NavigatorStream = NavigatorStreamType.NotApplicable;
            this.txtGPLineCapture.ReadOnly = false;
            // 
            // fraSelcallBursts
            // 
            this.fraSelcallBursts.Controls.Add(this.idtGPStatusBurst);
            this.fraSelcallBursts.Controls.Add(this.idtGPTxCallBurst);
            this.fraSelcallBursts.Controls.Add(this.idtGPCallerIDBurst);
            this.fraSelcallBursts.Controls.Add(this.idtGPRepeaterBurst);
            resources.ApplyResources(this.fraSelcallBursts, "fraSelcallBursts");
            this.fraSelcallBursts.Name = "fraSelcallBursts";
            this.fraSelcallBursts.TabStop = false;
            // 
            // idtGPStatusBurst
            // 
            this.idtGPStatusBurst.AllowDrop = true;
            this.idtGPStatusBurst.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.idtGPStatusBurst, "idtGPStatusBurst");
            this.idtGPStatusBurst.ID = "DSDBM_GLOBAL_PRESET_STATUS_BURST";
            this.idtGPStatusBurst.LabelWidthFactor = 0.5;
            this.idtGPStatusBurst.Name = "idtGPStatusBurst";
            this.idtGPStatusBurst.NavigatorStream = NavigatorStreamType.NotApplicable;
            // 
            // idtGPTxCallBurst
            // 
            this.idtGPTxCallBurst.AllowDrop = true;
            this.idtGPTxCallBurst.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.idtGPTxCallBurst, "idtGPTxCallBurst");
            this.idtGPTxCallBurst.ID = "DSDBM_GLOBAL_PRESET_TX_CALL_BURST";
            this.idtGPTxCallBurst.LabelWidthFactor = 0.5;
            this.idtGPTxCallBurst.Name = "idtGPTxCallBurst";
            this.idtGPTxCallBurst.NavigatorStream = NavigatorStreamType.NotApplicable;
            // 
            // idtGPCallerIDBurst
            // 
            this.idtGPCallerIDBurst.AllowDrop = true;
            this.idtGPCallerIDBurst.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.idtGPCallerIDBurst, "idtGPCallerIDBurst");
            this.idtGPCallerIDBurst.ID = "DSDBM_GLOBAL_PRESET_CALLER_ID_BURST";
            this.idtGPCallerIDBurst.LabelWidthFactor = 0.5;
            this.idtGPCallerIDBurst.Name = "idtGPCallerIDBurst";
            this.idtGPCallerIDBurst.NavigatorStream = NavigatorStreamType.NotApplicable;
            // 
            // idtGPRepeaterBurst
            // 
            this.idtGPRepeaterBurst.AllowDrop = true;
            this.idtGPRepeaterBurst.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.idtGPRepeaterBurst, "idtGPRepeaterBurst");
            this.idtGPRepeaterBurst.ID = "DSDBM_GLOBAL_PRESET_REPEATER_BURST";
            this.idtGPRepeaterBurst.LabelWidthFactor = 0.5;
            this.idtGPRepeaterBurst.Name = "idtGPRepeaterBurst";
            this.idtGPRepeaterBurst.NavigatorStream = NavigatorStreamType.NotApplicable;
            // 
            // fraDTMF
            // 
            this.fraDTMF.Controls.Add(this.idtGPDTMFSequence);
            resources.ApplyResources(this.fraDTMF, "fraDTMF");
            this.fraDTMF.Name = "fraDTMF";
            this.fraDTMF.TabStop = false;
            // 
            // idtGPDTMFSequence
            // 
            this.idtGPDTMFSequence.AllowDrop = true;
            this.idtGPDTMFSequence.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.idtGPDTMFSequence, "idtGPDTMFSequence");
            this.idtGPDTMFSequence.ID = "DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE";
            this.idtGPDTMFSequence.LabelWidthFactor = 0.25;
            this.idtGPDTMFSequence.Name = "idtGPDTMFSequence";
            this.idtGPDTMFSequence.NavigatorStream = NavigatorStreamType.NotApplicable;
            // 
            // usrctlGlobalPresetSeq
            // 
            this.Controls.Add(this.fraPatch);
            this.Controls.Add(this.fraSelcallBursts);
            this.Controls.Add(this.fraDTMF);
            this.Name = "usrctlGlobalPresetSeq";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fraDTMF, 0);
            this.Controls.SetChildIndex(this.fraSelcallBursts, 0);
            this.Controls.SetChildIndex(this.fraPatch, 0);
            this.fraPatch.ResumeLayout(false);
            this.fraSelcallBursts.ResumeLayout(false);
            this.fraDTMF.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

        private fldFrame fraPatch;
        private fldTextField txtGPLineRelease;
        private fldTextField txtPatchSequence;
        private fldTextField txtGPLineCapture;
        private fldFrame fraSelcallBursts;
        private fldIdTrackerFieldLegacy idtGPStatusBurst;
        private fldIdTrackerFieldLegacy idtGPTxCallBurst;
        private fldIdTrackerFieldLegacy idtGPCallerIDBurst;
        private fldIdTrackerFieldLegacy idtGPRepeaterBurst;
        private fldFrame fraDTMF;
        private fldIdTrackerFieldLegacy idtGPDTMFSequence;
    }
}
