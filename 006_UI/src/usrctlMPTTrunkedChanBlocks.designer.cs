using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace UI
{
    using System.CodeDom.Compiler;

	partial class usrctlMPTTrunkedChanBlocks
	{
		[System.Diagnostics.DebuggerNonUserCode()]
		public usrctlMPTTrunkedChanBlocks()
		{
			this.InitializeComponent();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMPTTrunkedChanBlocks));
            this.fldPageNavigator1 = new fldPageNavigator();
            this.grdTrunkChannelBlocks = new fldGridField();
            this.fldFrame1 = new fldFrame();
            this.chkDSDBM_MPT_PRE_EMPHASIS_ENABLED = new fldCheckboxField();
            this.chkDSDBM_MPT_ANR = new fldCheckboxField();
            this.chkDSDBM_MPT_COMPANDING = new fldCheckboxField();
            this.chkDSDBM_MPT_NOISE_BLANKER = new fldCheckboxField();
            this.fldFrame1.SuspendLayout();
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
            // grdTrunkChannelBlocks
            // 
            this.grdTrunkChannelBlocks.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.grdTrunkChannelBlocks, "grdTrunkChannelBlocks");
            this.grdTrunkChannelBlocks.BackColor = System.Drawing.SystemColors.Control;
            this.grdTrunkChannelBlocks.ButtonAdd = true;
            this.grdTrunkChannelBlocks.ButtonDelete = true;
            this.grdTrunkChannelBlocks.ButtonInsert = true;
            this.grdTrunkChannelBlocks.ButtonRepeat = true;
            this.grdTrunkChannelBlocks.Fields = resources.GetString("grdTrunkChannelBlocks.Fields");
            this.grdTrunkChannelBlocks.ID = "TrunkChannelBlocks";
            this.grdTrunkChannelBlocks.Name = "grdTrunkChannelBlocks";
            this.grdTrunkChannelBlocks.RequiresSortBeforeAdd = true;
            // 
            // fldFrame1
            // 
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Controls.Add(this.chkDSDBM_MPT_PRE_EMPHASIS_ENABLED);
            this.fldFrame1.Controls.Add(this.chkDSDBM_MPT_ANR);
            this.fldFrame1.Controls.Add(this.chkDSDBM_MPT_COMPANDING);
            this.fldFrame1.Controls.Add(this.chkDSDBM_MPT_NOISE_BLANKER);
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // chkDSDBM_MPT_PRE_EMPHASIS_ENABLED
            // 
            this.chkDSDBM_MPT_PRE_EMPHASIS_ENABLED.AllowDrop = true;
            resources.ApplyResources(this.chkDSDBM_MPT_PRE_EMPHASIS_ENABLED, "chkDSDBM_MPT_PRE_EMPHASIS_ENABLED");
            this.chkDSDBM_MPT_PRE_EMPHASIS_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            this.chkDSDBM_MPT_PRE_EMPHASIS_ENABLED.ID = "DSDBM_MPT_PRE_EMPHASIS_ENABLED";
            this.chkDSDBM_MPT_PRE_EMPHASIS_ENABLED.LabelWidthFactor = 0.85D;
            this.chkDSDBM_MPT_PRE_EMPHASIS_ENABLED.Name = "chkDSDBM_MPT_PRE_EMPHASIS_ENABLED";
            this.chkDSDBM_MPT_PRE_EMPHASIS_ENABLED.NavigatorStream = 1;
            this.chkDSDBM_MPT_PRE_EMPHASIS_ENABLED.Value = ((short)(0));
            // 
            // chkDSDBM_MPT_ANR
            // 
            this.chkDSDBM_MPT_ANR.AllowDrop = true;
            resources.ApplyResources(this.chkDSDBM_MPT_ANR, "chkDSDBM_MPT_ANR");
            this.chkDSDBM_MPT_ANR.BackColor = System.Drawing.SystemColors.Control;
            this.chkDSDBM_MPT_ANR.ID = "DSDBM_MPT_ANR";
            this.chkDSDBM_MPT_ANR.LabelWidthFactor = 0.85D;
            this.chkDSDBM_MPT_ANR.Name = "chkDSDBM_MPT_ANR";
            this.chkDSDBM_MPT_ANR.NavigatorStream = 1;
            this.chkDSDBM_MPT_ANR.Value = ((short)(0));
            // 
            // chkDSDBM_MPT_COMPANDING
            // 
            this.chkDSDBM_MPT_COMPANDING.AllowDrop = true;
            resources.ApplyResources(this.chkDSDBM_MPT_COMPANDING, "chkDSDBM_MPT_COMPANDING");
            this.chkDSDBM_MPT_COMPANDING.BackColor = System.Drawing.SystemColors.Control;
            this.chkDSDBM_MPT_COMPANDING.ID = "DSDBM_MPT_COMPANDING";
            this.chkDSDBM_MPT_COMPANDING.LabelWidthFactor = 0.85D;
            this.chkDSDBM_MPT_COMPANDING.Name = "chkDSDBM_MPT_COMPANDING";
            this.chkDSDBM_MPT_COMPANDING.NavigatorStream = 1;
            this.chkDSDBM_MPT_COMPANDING.Value = ((short)(0));
            // 
            // chkDSDBM_MPT_NOISE_BLANKER
            // 
            this.chkDSDBM_MPT_NOISE_BLANKER.AllowDrop = true;
            resources.ApplyResources(this.chkDSDBM_MPT_NOISE_BLANKER, "chkDSDBM_MPT_NOISE_BLANKER");
            this.chkDSDBM_MPT_NOISE_BLANKER.BackColor = System.Drawing.SystemColors.Control;
            this.chkDSDBM_MPT_NOISE_BLANKER.ID = "DSDBM_MPT_NOISE_BLANKER";
            this.chkDSDBM_MPT_NOISE_BLANKER.LabelWidthFactor = 0.85D;
            this.chkDSDBM_MPT_NOISE_BLANKER.Name = "chkDSDBM_MPT_NOISE_BLANKER";
            this.chkDSDBM_MPT_NOISE_BLANKER.NavigatorStream = 1;
            this.chkDSDBM_MPT_NOISE_BLANKER.Value = ((short)(0));
            // 
            // usrctlMPTTrunkedChanBlocks
            // 
            this.Controls.Add(this.grdTrunkChannelBlocks);
            this.Controls.Add(this.fldPageNavigator1);
            this.Controls.Add(this.fldFrame1);
            this.Name = "usrctlMPTTrunkedChanBlocks";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldFrame1, 0);
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.Controls.SetChildIndex(this.grdTrunkChannelBlocks, 0);
            this.fldFrame1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		
		private fldPageNavigator fldPageNavigator1;

		private fldGridField grdTrunkChannelBlocks;
		private fldFrame fldFrame1;
		private fldCheckboxField chkDSDBM_MPT_PRE_EMPHASIS_ENABLED;
		private fldCheckboxField chkDSDBM_MPT_ANR;
		private fldCheckboxField chkDSDBM_MPT_COMPANDING;
		private fldCheckboxField chkDSDBM_MPT_NOISE_BLANKER;
    }
}
