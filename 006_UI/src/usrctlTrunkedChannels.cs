
/*
 * Lays out the trunked channels page. A navigator steps through MPT networks and keeps its
 * position under DSDBM_CURRENT_MPT_NETWORK_ID. A grid with add, delete and repeat buttons edits
 * the channel list, taking its column definitions from the resource string
 * grdTrunkedChannels.Fields. A signal quality frame holds three checkboxes bound to the
 * MPT_NETWORKS stream.
 */
namespace UI
{
	internal class usrctlTrunkedChannels : XPAUserControlBase
	{
		// Required designer variable.
		private System.ComponentModel.IContainer components = null;
		
		private fldPageNavigator fldPageNavigator1;
		private fldGridField grdTrunkedChannels;
        private fldFrame _frameSignalQuality;
        private fldCheckboxField DSDBM_DMR_NOISE_BLANKER;
        /// <summary>
        /// Two checkbox control names carry a chk prefix that their ID values drop, while the DMR
        /// checkbox uses the same text for both.
        /// </summary>
        private fldCheckboxField chkDSDBM_MPT_PRE_EMPHASIS_ENABLED;
        private fldCheckboxField chkDSDBM_MPT_NOISE_BLANKER;

		public usrctlTrunkedChannels()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

		#region Designer generated code

		/// <summary> 
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlTrunkedChannels));
            this.fldPageNavigator1 = new fldPageNavigator();
            this.grdTrunkedChannels = new fldGridField();
            this._frameSignalQuality = new fldFrame();
            this.chkDSDBM_MPT_NOISE_BLANKER = new fldCheckboxField();
            this.DSDBM_DMR_NOISE_BLANKER = new fldCheckboxField();
            this.chkDSDBM_MPT_PRE_EMPHASIS_ENABLED = new fldCheckboxField();
            this._frameSignalQuality.SuspendLayout();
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
            this.fldPageNavigator1.NavigatorStream = XpaCore.Schema.NavigatorStreams.MPT_NETWORKS;
            this.fldPageNavigator1.PositionStorageUIID = "DSDBM_CURRENT_MPT_NETWORK_ID";
            // 
            // grdTrunkedChannels
            // 
            this.grdTrunkedChannels.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.grdTrunkedChannels, "grdTrunkedChannels");
            this.grdTrunkedChannels.BackColor = System.Drawing.SystemColors.Control;
            this.grdTrunkedChannels.ButtonAdd = true;
            this.grdTrunkedChannels.ButtonDelete = true;
            this.grdTrunkedChannels.ButtonRepeat = true;
            this.grdTrunkedChannels.Fields = resources.GetString("grdTrunkedChannels.Fields");
            this.grdTrunkedChannels.ID = "TrunkedChannels";
            this.grdTrunkedChannels.Name = "grdTrunkedChannels";
            // 
            // _frameSignalQuality
            // 
            resources.ApplyResources(this._frameSignalQuality, "_frameSignalQuality");
            this._frameSignalQuality.Controls.Add(this.chkDSDBM_MPT_NOISE_BLANKER);
            this._frameSignalQuality.Controls.Add(this.DSDBM_DMR_NOISE_BLANKER);
            this._frameSignalQuality.Controls.Add(this.chkDSDBM_MPT_PRE_EMPHASIS_ENABLED);
            this._frameSignalQuality.Name = "_frameSignalQuality";
            this._frameSignalQuality.TabStop = false;
            // 
            // chkDSDBM_MPT_NOISE_BLANKER
            // 
            this.chkDSDBM_MPT_NOISE_BLANKER.AllowDrop = true;
            this.chkDSDBM_MPT_NOISE_BLANKER.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkDSDBM_MPT_NOISE_BLANKER, "chkDSDBM_MPT_NOISE_BLANKER");
            this.chkDSDBM_MPT_NOISE_BLANKER.ID = "DSDBM_MPT_NOISE_BLANKER";
            this.chkDSDBM_MPT_NOISE_BLANKER.LabelWidthFactor = 0.85D;
            this.chkDSDBM_MPT_NOISE_BLANKER.Name = "chkDSDBM_MPT_NOISE_BLANKER";
            this.chkDSDBM_MPT_NOISE_BLANKER.NavigatorStream = XpaCore.Schema.NavigatorStreams.MPT_NETWORKS;
            this.chkDSDBM_MPT_NOISE_BLANKER.Value = 0;
            // 
            // DSDBM_DMR_NOISE_BLANKER
            // 
            this.DSDBM_DMR_NOISE_BLANKER.AllowDrop = true;
            this.DSDBM_DMR_NOISE_BLANKER.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DMR_NOISE_BLANKER, "DSDBM_DMR_NOISE_BLANKER");
            this.DSDBM_DMR_NOISE_BLANKER.ID = "DSDBM_DMR_NOISE_BLANKER";
            this.DSDBM_DMR_NOISE_BLANKER.LabelWidthFactor = 0.85D;
            this.DSDBM_DMR_NOISE_BLANKER.Name = "DSDBM_DMR_NOISE_BLANKER";
            this.DSDBM_DMR_NOISE_BLANKER.NavigatorStream = XpaCore.Schema.NavigatorStreams.MPT_NETWORKS;
            this.DSDBM_DMR_NOISE_BLANKER.Value = 0;
            // 
            // chkDSDBM_MPT_PRE_EMPHASIS_ENABLED
            // 
            this.chkDSDBM_MPT_PRE_EMPHASIS_ENABLED.AllowDrop = true;
            this.chkDSDBM_MPT_PRE_EMPHASIS_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkDSDBM_MPT_PRE_EMPHASIS_ENABLED, "chkDSDBM_MPT_PRE_EMPHASIS_ENABLED");
            this.chkDSDBM_MPT_PRE_EMPHASIS_ENABLED.ID = "DSDBM_MPT_PRE_EMPHASIS_ENABLED";
            this.chkDSDBM_MPT_PRE_EMPHASIS_ENABLED.LabelWidthFactor = 0.85D;
            this.chkDSDBM_MPT_PRE_EMPHASIS_ENABLED.Name = "chkDSDBM_MPT_PRE_EMPHASIS_ENABLED";
            this.chkDSDBM_MPT_PRE_EMPHASIS_ENABLED.NavigatorStream = XpaCore.Schema.NavigatorStreams.MPT_NETWORKS;
            this.chkDSDBM_MPT_PRE_EMPHASIS_ENABLED.Value = 0;
            // 
            // usrctlTrunkedChannels
            // 
            this.Controls.Add(this.grdTrunkedChannels);
            this.Controls.Add(this.fldPageNavigator1);
            this.Controls.Add(this._frameSignalQuality);
            this.Name = "usrctlTrunkedChannels";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this._frameSignalQuality, 0);
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.Controls.SetChildIndex(this.grdTrunkedChannels, 0);
            this._frameSignalQuality.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}

}
