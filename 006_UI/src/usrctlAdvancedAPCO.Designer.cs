using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using TBD = System.Char;
using BaseTypes = Types;
using System.Drawing;
using Transformer;

namespace UI
{
	internal partial class usrctlAdvancedAPCO : XPAUserControlBase
	{
        [System.Diagnostics.DebuggerNonUserCode()]
		public usrctlAdvancedAPCO() : base()
		{
			InitializeComponent();
		}
		//UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
		{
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

        [System.Diagnostics.DebuggerStepThrough(), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlAdvancedAPCO));
            this.fldFrameAdvanced = new fldFrame();
            this.DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER = new fldCheckboxField();
            this.DSDBM_APCO_ADVANCED_ADMIN_SERVICE = new fldCheckboxField();
            this.fldFrameAdvanced.SuspendLayout();
            this.SuspendLayout();
            //
            //fldFrameAdvanced
            //
            this.fldFrameAdvanced.Controls.Add(this.DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER);
            this.fldFrameAdvanced.Controls.Add(this.DSDBM_APCO_ADVANCED_ADMIN_SERVICE);
            resources.ApplyResources(this.fldFrameAdvanced, "fldFrameAdvanced");
            this.fldFrameAdvanced.Name = "fldFrameAdvanced";
            this.fldFrameAdvanced.TabStop = false;
            //
            //DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER
            //
            this.DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER.AllowDrop = true;
            this.DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER, "DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER");
            this.DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER.ID = "DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER";
            this.DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER.LabelWidthFactor = 0.8;
            this.DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER.Name = "DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER";
            this.DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER.NavigatorStream = 0;
            this.DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER.Value = 0;
            //
            //DSDBM_APCO_ADVANCED_ADMIN_SERVICE
            //
            this.DSDBM_APCO_ADVANCED_ADMIN_SERVICE.AllowDrop = true;
            this.DSDBM_APCO_ADVANCED_ADMIN_SERVICE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_ADVANCED_ADMIN_SERVICE, "DSDBM_APCO_ADVANCED_ADMIN_SERVICE");
            this.DSDBM_APCO_ADVANCED_ADMIN_SERVICE.ID = "DSDBM_APCO_ADVANCED_ADMIN_SERVICE";
            this.DSDBM_APCO_ADVANCED_ADMIN_SERVICE.LabelWidthFactor = 0.8;
            this.DSDBM_APCO_ADVANCED_ADMIN_SERVICE.Name = "DSDBM_APCO_ADVANCED_ADMIN_SERVICE";
            this.DSDBM_APCO_ADVANCED_ADMIN_SERVICE.NavigatorStream = 0;
            this.DSDBM_APCO_ADVANCED_ADMIN_SERVICE.Value = 0;
            //
            //usrctlAdvancedAPCO
            //
            this.Controls.Add(this.fldFrameAdvanced);
            this.Name = "usrctlAdvancedAPCO";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldFrameAdvanced, 0);
            this.fldFrameAdvanced.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#region " Windows Form Designer generated code "
		private System.ComponentModel.IContainer components;
		private fldFrame fldFrameAdvanced;
		private fldCheckboxField DSDBM_APCO_ADVANCED_ADMIN_SERVICE;
		private fldCheckboxField DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER;
		#endregion
	}
}
