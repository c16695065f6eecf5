using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UI
{
    using System.CodeDom.Compiler;

	partial class usrctlMPTUIPreferences
	{
		[System.Diagnostics.DebuggerNonUserCode()]
		public usrctlMPTUIPreferences()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMPTUIPreferences));
            this.fraDisplay = new fldFrame();
            this.chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL = new fldCheckboxField();
            this.chkDSDBM_MPT_DISPLAY_LAST_DIALLED_CALL = new fldCheckboxField();
            this.DSDBM_MPT_CHANNEL_DISPLAY = new fldCheckboxField();
            this.fldMPTIdleDisplaySetup = new fldComboField();
            this.fldFrame1 = new fldFrame();
            this.DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION = new fldCheckboxField();
            this.fraDisplay.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fraDisplay
            // 
            this.fraDisplay.Controls.Add(this.chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL);
            this.fraDisplay.Controls.Add(this.chkDSDBM_MPT_DISPLAY_LAST_DIALLED_CALL);
            this.fraDisplay.Controls.Add(this.DSDBM_MPT_CHANNEL_DISPLAY);
            this.fraDisplay.Controls.Add(this.fldMPTIdleDisplaySetup);
            resources.ApplyResources(this.fraDisplay, "fraDisplay");
            this.fraDisplay.Name = "fraDisplay";
            this.fraDisplay.TabStop = false;
            // 
            // chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL
            // 
            this.chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL.AllowDrop = true;
            this.chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL, "chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL");
            this.chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL.ID = "DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL";
            this.chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL.LabelWidthFactor = 0.7D;
            this.chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL.Name = "chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL";
            this.chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL.NavigatorStream = 0;
            this.chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL.Value = ((short)(0));
            // 
            // chkDSDBM_MPT_DISPLAY_LAST_DIALLED_CALL
            // 
            this.chkDSDBM_MPT_DISPLAY_LAST_DIALLED_CALL.AllowDrop = true;
            this.chkDSDBM_MPT_DISPLAY_LAST_DIALLED_CALL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkDSDBM_MPT_DISPLAY_LAST_DIALLED_CALL, "chkDSDBM_MPT_DISPLAY_LAST_DIALLED_CALL");
            this.chkDSDBM_MPT_DISPLAY_LAST_DIALLED_CALL.ID = "DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL";
            this.chkDSDBM_MPT_DISPLAY_LAST_DIALLED_CALL.LabelWidthFactor = 0.7D;
            this.chkDSDBM_MPT_DISPLAY_LAST_DIALLED_CALL.Name = "chkDSDBM_MPT_DISPLAY_LAST_DIALLED_CALL";
            this.chkDSDBM_MPT_DISPLAY_LAST_DIALLED_CALL.NavigatorStream = 0;
            this.chkDSDBM_MPT_DISPLAY_LAST_DIALLED_CALL.Value = ((short)(0));
            // 
            // DSDBM_MPT_CHANNEL_DISPLAY
            // 
            this.DSDBM_MPT_CHANNEL_DISPLAY.AllowDrop = true;
            this.DSDBM_MPT_CHANNEL_DISPLAY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_CHANNEL_DISPLAY, "DSDBM_MPT_CHANNEL_DISPLAY");
            this.DSDBM_MPT_CHANNEL_DISPLAY.ID = "DSDBM_MPT_CHANNEL_DISPLAY";
            this.DSDBM_MPT_CHANNEL_DISPLAY.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_CHANNEL_DISPLAY.Name = "DSDBM_MPT_CHANNEL_DISPLAY";
            this.DSDBM_MPT_CHANNEL_DISPLAY.NavigatorStream = 0;
            this.DSDBM_MPT_CHANNEL_DISPLAY.Value = ((short)(0));
            // 
            // fldMPTIdleDisplaySetup
            // 
            this.fldMPTIdleDisplaySetup.AllowDrop = true;
            this.fldMPTIdleDisplaySetup.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldMPTIdleDisplaySetup, "fldMPTIdleDisplaySetup");
            this.fldMPTIdleDisplaySetup.ID = "DSDBM_MPT_IDLE_DISPLAY";
            this.fldMPTIdleDisplaySetup.LabelWidthFactor = 0.5D;
            this.fldMPTIdleDisplaySetup.Name = "fldMPTIdleDisplaySetup";
            this.fldMPTIdleDisplaySetup.NavigatorStream = 0;
            // 
            // fldFrame1
            // 
            this.fldFrame1.Controls.Add(this.DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION
            // 
            this.DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION.AllowDrop = true;
            this.DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION, "DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION");
            this.DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION.ID = "DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION";
            this.DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION.LabelWidthFactor = 0.7D;
            this.DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION.Name = "DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION";
            this.DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION.NavigatorStream = 0;
            this.DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION.Value = ((short)(0));
            // 
            // usrctlMPTUIPreferences
            // 
            this.Controls.Add(this.fraDisplay);
            this.Controls.Add(this.fldFrame1);
            this.Name = "usrctlMPTUIPreferences";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldFrame1, 0);
            this.Controls.SetChildIndex(this.fraDisplay, 0);
            this.fraDisplay.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		private fldFrame fraDisplay;
		private fldCheckboxField chkDSDBM_MPT_DISPLAY_LAST_INCOMING_CALL;
		private fldCheckboxField chkDSDBM_MPT_DISPLAY_LAST_DIALLED_CALL;
		private fldCheckboxField DSDBM_MPT_CHANNEL_DISPLAY;
		private fldComboField fldMPTIdleDisplaySetup;
		private fldFrame fldFrame1;
		private fldCheckboxField DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION;
    }
}
