using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace UI
{
    using System.CodeDom.Compiler;

	partial class usrctlMPTStatusMsg
	{
		public usrctlMPTStatusMsg()
		{
			this.InitializeComponent();
            if (!XpaCore.TierTypeProperties.IsDmr(ProjectGlobals.TransformerInterface.TierType))
            {
                this.Controls.Remove(this._dmrFrame);
                this.Controls.Remove(RemoteLoneWorker);
                this.grdMPTStatusMsg.HideColumns("DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE", "DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX", "DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TX");
            }
		}

		//Function designed to dispose the usercontrol.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private System.ComponentModel.IContainer components;

		[System.Diagnostics.DebuggerStepThrough()]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMPTStatusMsg));
            this.fldPageNavigator1 = new fldPageNavigator();
            this.grdMPTStatusMsg = new fldGridField();
            this.DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS = new fldCheckboxField();
            this.DSDBM_DMR_DESP_ENTER_QUEUE_STATUS = new fldTextField();
            this.DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS = new fldTextField();
            this._dmrFrame = new fldFrame();
            this.RemoteLoneWorker = new fldFrame();
            this.fldTextField1 = new fldTextField();
            this.fldTextField2 = new fldTextField();
            this._dmrFrame.SuspendLayout();
            this.RemoteLoneWorker.SuspendLayout();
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
            // grdMPTStatusMsg
            // 
            this.grdMPTStatusMsg.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.grdMPTStatusMsg, "grdMPTStatusMsg");
            this.grdMPTStatusMsg.BackColor = System.Drawing.SystemColors.Control;
            this.grdMPTStatusMsg.ButtonAdd = true;
            this.grdMPTStatusMsg.ButtonDelete = true;
            this.grdMPTStatusMsg.ButtonRepeat = false;
            this.grdMPTStatusMsg.Fields = resources.GetString("grdMPTStatusMsg.Fields");
            this.grdMPTStatusMsg.ID = "grdMPTStatusMsg";
            this.grdMPTStatusMsg.Name = "grdMPTStatusMsg";
            // 
            // DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS
            // 
            this.DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS, "DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS");
            this.DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS.ID = "DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS";
            this.DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS.Name = "DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS";
            this.DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS.NavigatorStream = 1;
            this.DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS.Value = ((short)(0));
            // 
            // DSDBM_DMR_DESP_ENTER_QUEUE_STATUS
            // 
            resources.ApplyResources(this.DSDBM_DMR_DESP_ENTER_QUEUE_STATUS, "DSDBM_DMR_DESP_ENTER_QUEUE_STATUS");
            this.DSDBM_DMR_DESP_ENTER_QUEUE_STATUS.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_DMR_DESP_ENTER_QUEUE_STATUS.ID = "DSDBM_DMR_DESP_ENTER_QUEUE_STATUS";
            this.DSDBM_DMR_DESP_ENTER_QUEUE_STATUS.LabelWidthFactor = 0.85D;
            this.DSDBM_DMR_DESP_ENTER_QUEUE_STATUS.Name = "DSDBM_DMR_DESP_ENTER_QUEUE_STATUS";
            this.DSDBM_DMR_DESP_ENTER_QUEUE_STATUS.NavigatorStream = 1;
            this.DSDBM_DMR_DESP_ENTER_QUEUE_STATUS.ReadOnly = false;
            // 
            // DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS
            // 
            resources.ApplyResources(this.DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS, "DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS");
            this.DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS.ID = "DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS";
            this.DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS.LabelWidthFactor = 0.85D;
            this.DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS.Name = "DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS";
            this.DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS.NavigatorStream = 1;
            this.DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS.ReadOnly = false;
            // 
            // _dmrFrame
            // 
            resources.ApplyResources(this._dmrFrame, "_dmrFrame");
            this._dmrFrame.Controls.Add(this.DSDBM_DMR_DESP_ENTER_QUEUE_STATUS);
            this._dmrFrame.Controls.Add(this.DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS);
            this._dmrFrame.Name = "_dmrFrame";
            this._dmrFrame.TabStop = false;
            // 
            // RemoteLoneWorker
            // 
            resources.ApplyResources(this.RemoteLoneWorker, "RemoteLoneWorker");
            this.RemoteLoneWorker.Controls.Add(this.fldTextField1);
            this.RemoteLoneWorker.Controls.Add(this.fldTextField2);
            this.RemoteLoneWorker.Name = "RemoteLoneWorker";
            this.RemoteLoneWorker.TabStop = false;
            // 
            // fldTextField1
            // 
            resources.ApplyResources(this.fldTextField1, "fldTextField1");
            this.fldTextField1.BackColor = System.Drawing.SystemColors.Control;
            this.fldTextField1.ID = "DSDBM_MPT_CALL_OPTIONS_ENABLE_LONE_WORKER_RESPONSE_STATUS";
            this.fldTextField1.LabelWidthFactor = 0.85D;
            this.fldTextField1.Name = "fldTextField1";
            this.fldTextField1.NavigatorStream = 1;
            this.fldTextField1.ReadOnly = false;
            // 
            // fldTextField2
            // 
            resources.ApplyResources(this.fldTextField2, "fldTextField2");
            this.fldTextField2.BackColor = System.Drawing.SystemColors.Control;
            this.fldTextField2.ID = "DSDBM_MPT_CALL_OPTIONS_DISABLE_LONE_WORKER_RESPONSE_STATUS";
            this.fldTextField2.LabelWidthFactor = 0.85D;
            this.fldTextField2.Name = "fldTextField2";
            this.fldTextField2.NavigatorStream = 1;
            this.fldTextField2.ReadOnly = false;
            // 
            // usrctlMPTStatusMsg
            // 
            this.Controls.Add(this.RemoteLoneWorker);
            this.Controls.Add(this._dmrFrame);
            this.Controls.Add(this.fldPageNavigator1);
            this.Controls.Add(this.grdMPTStatusMsg);
            this.Controls.Add(this.DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS);
            this.Name = "usrctlMPTStatusMsg";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS, 0);
            this.Controls.SetChildIndex(this.grdMPTStatusMsg, 0);
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.Controls.SetChildIndex(this._dmrFrame, 0);
            this.Controls.SetChildIndex(this.RemoteLoneWorker, 0);
            this._dmrFrame.ResumeLayout(false);
            this.RemoteLoneWorker.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		
		private fldPageNavigator fldPageNavigator1;

		private fldGridField grdMPTStatusMsg;
		private fldCheckboxField DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS;
        private fldTextField DSDBM_DMR_DESP_ENTER_QUEUE_STATUS;
        private fldTextField DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS;
        private fldFrame _dmrFrame;
        private fldFrame RemoteLoneWorker;
        private fldTextField fldTextField1;
        private fldTextField fldTextField2;
    }
}
