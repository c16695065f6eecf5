
/*
 * Lays out an editor for trunked channel profiles. An outer navigator steps through MPT networks
 * and names the profile name field as its sub-navigator. An inner navigator with add, delete and
 * repeat buttons steps through profile records. All input fields bind to the MPT_TRK_PROFILE
 * stream by ID, grouped into settings, MPT and DMR frames.
 */
namespace UI
{
	internal class usrctlTrunkedChannelProfiles : XPAUserControlBase
	{
		// Required designer variable.
		private System.ComponentModel.IContainer components = null;

		private fldPageNavigator fldPageNavigator2;
		private fldFrame _frameSettings;
		/// <summary>
		/// Its ID is both the profile navigator's GuideUIID and the network navigator's
		/// SubNavigator, so changing it means changing all three strings together.
		/// </summary>
		private fldTextField DSDBM_MPT_TRK_PROFILE_NAME;

		public usrctlTrunkedChannelProfiles()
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
			// The finally block makes base disposal run even if disposing the components throws.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlTrunkedChannelProfiles));
            this.fldPageNavigator2 = new fldPageNavigator();
            this._frameSettings = new fldFrame();
            this.DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE = new fldComboField();
            this.DSDBM_MPT_TRK_PROFILE_NAME = new fldTextField();
            this._frameMpt = new fldFrame();
            this.DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL = new fldCheckboxField();
            this.DSDBM_MPT_TRK_BANDWIDTH = new fldComboField();
            this.DSDBM_MPT_TRK_TX_SIGNALLING_UI = new fldComboField();
            this.DSDBM_MPT_TRK_RX_SIGNALLING_UI = new fldComboField();
            this.fldPageNavigator1 = new fldPageNavigator();
            this._frameDmr = new fldFrame();
            this.DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL = new fldCheckboxField();
            this.DSDBM_DMR_COLOUR_CODE = new fldTextField();
            this._frameSettings.SuspendLayout();
            this._frameMpt.SuspendLayout();
            this._frameDmr.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldPageNavigator2
            // 
            resources.ApplyResources(this.fldPageNavigator2, "fldPageNavigator2");
            this.fldPageNavigator2.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator2.ButtonAdd = true;
            this.fldPageNavigator2.ButtonDelete = true;
            this.fldPageNavigator2.ButtonRepeat = true;
            this.fldPageNavigator2.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator2.GridID = "TrunkedChannelProfiles";
            this.fldPageNavigator2.GuideUIID = "DSDBM_MPT_TRK_PROFILE_NAME";
            this.fldPageNavigator2.Name = "fldPageNavigator2";
            this.fldPageNavigator2.NavigatorStream = XpaCore.Schema.NavigatorStreams.MPT_TRK_PROFILE;
            this.fldPageNavigator2.PositionStorageUIID = "DSDBM_CURRENT_TRK_PROFILE_ID";
            // 
            // _frameSettings
            // 
            this._frameSettings.Controls.Add(this.DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE);
            this._frameSettings.Controls.Add(this.DSDBM_MPT_TRK_PROFILE_NAME);
            resources.ApplyResources(this._frameSettings, "_frameSettings");
            this._frameSettings.Name = "_frameSettings";
            this._frameSettings.TabStop = false;
            // 
            // DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE
            // 
            this.DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE.AllowDrop = true;
            this.DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE.ID = "DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE";
            this.DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE.LabelWidthFactor = 0.6D;
            resources.ApplyResources(this.DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE, "DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE");
            this.DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE.Name = "DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE";
            this.DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE.NavigatorStream = XpaCore.Schema.NavigatorStreams.MPT_TRK_PROFILE;
            // 
            // DSDBM_MPT_TRK_PROFILE_NAME
            // 
            this.DSDBM_MPT_TRK_PROFILE_NAME.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_MPT_TRK_PROFILE_NAME.ID = "DSDBM_MPT_TRK_PROFILE_NAME";
            this.DSDBM_MPT_TRK_PROFILE_NAME.LabelWidthFactor = 0.6D;
            resources.ApplyResources(this.DSDBM_MPT_TRK_PROFILE_NAME, "DSDBM_MPT_TRK_PROFILE_NAME");
            this.DSDBM_MPT_TRK_PROFILE_NAME.Name = "DSDBM_MPT_TRK_PROFILE_NAME";
            this.DSDBM_MPT_TRK_PROFILE_NAME.NavigatorStream = XpaCore.Schema.NavigatorStreams.MPT_TRK_PROFILE;
            this.DSDBM_MPT_TRK_PROFILE_NAME.ReadOnly = false;
            // 
            // _frameMpt
            // 
            this._frameMpt.Controls.Add(this.DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL);
            this._frameMpt.Controls.Add(this.DSDBM_MPT_TRK_BANDWIDTH);
            this._frameMpt.Controls.Add(this.DSDBM_MPT_TRK_TX_SIGNALLING_UI);
            this._frameMpt.Controls.Add(this.DSDBM_MPT_TRK_RX_SIGNALLING_UI);
            resources.ApplyResources(this._frameMpt, "_frameMpt");
            this._frameMpt.Name = "_frameMpt";
            this._frameMpt.TabStop = false;
            // 
            // DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL
            // 
            this.DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL.ID = "DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL";
            this.DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL.LabelWidthFactor = 0.6D;
            resources.ApplyResources(this.DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL, "DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL");
            this.DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL.Name = "DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL";
            this.DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL.NavigatorStream = XpaCore.Schema.NavigatorStreams.MPT_TRK_PROFILE;
            this.DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL.Value = 0;
            // 
            // DSDBM_MPT_TRK_BANDWIDTH
            // 
            this.DSDBM_MPT_TRK_BANDWIDTH.AllowDrop = true;
            this.DSDBM_MPT_TRK_BANDWIDTH.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_MPT_TRK_BANDWIDTH.ID = "DSDBM_MPT_TRK_BANDWIDTH";
            this.DSDBM_MPT_TRK_BANDWIDTH.LabelWidthFactor = 0.6D;
            resources.ApplyResources(this.DSDBM_MPT_TRK_BANDWIDTH, "DSDBM_MPT_TRK_BANDWIDTH");
            this.DSDBM_MPT_TRK_BANDWIDTH.Name = "DSDBM_MPT_TRK_BANDWIDTH";
            this.DSDBM_MPT_TRK_BANDWIDTH.NavigatorStream = XpaCore.Schema.NavigatorStreams.MPT_TRK_PROFILE;
            // 
            // DSDBM_MPT_TRK_TX_SIGNALLING_UI
            // 
            this.DSDBM_MPT_TRK_TX_SIGNALLING_UI.AllowDrop = true;
            this.DSDBM_MPT_TRK_TX_SIGNALLING_UI.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_MPT_TRK_TX_SIGNALLING_UI.ID = "DSDBM_MPT_TRK_TX_SIGNALLING_UI";
            this.DSDBM_MPT_TRK_TX_SIGNALLING_UI.LabelWidthFactor = 0.6D;
            resources.ApplyResources(this.DSDBM_MPT_TRK_TX_SIGNALLING_UI, "DSDBM_MPT_TRK_TX_SIGNALLING_UI");
            this.DSDBM_MPT_TRK_TX_SIGNALLING_UI.Name = "DSDBM_MPT_TRK_TX_SIGNALLING_UI";
            this.DSDBM_MPT_TRK_TX_SIGNALLING_UI.NavigatorStream = XpaCore.Schema.NavigatorStreams.MPT_TRK_PROFILE;
            // 
            // DSDBM_MPT_TRK_RX_SIGNALLING_UI
            // 
            this.DSDBM_MPT_TRK_RX_SIGNALLING_UI.AllowDrop = true;
            this.DSDBM_MPT_TRK_RX_SIGNALLING_UI.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_MPT_TRK_RX_SIGNALLING_UI.ID = "DSDBM_MPT_TRK_RX_SIGNALLING_UI";
            this.DSDBM_MPT_TRK_RX_SIGNALLING_UI.LabelWidthFactor = 0.6D;
            resources.ApplyResources(this.DSDBM_MPT_TRK_RX_SIGNALLING_UI, "DSDBM_MPT_TRK_RX_SIGNALLING_UI");
            this.DSDBM_MPT_TRK_RX_SIGNALLING_UI.Name = "DSDBM_MPT_TRK_RX_SIGNALLING_UI";
            this.DSDBM_MPT_TRK_RX_SIGNALLING_UI.NavigatorStream = XpaCore.Schema.NavigatorStreams.MPT_TRK_PROFILE;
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
            this.fldPageNavigator1.SubNavigator = "DSDBM_MPT_TRK_PROFILE_NAME";
            // 
            // _frameDmr
            // 
            this._frameDmr.Controls.Add(this.DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL);
            this._frameDmr.Controls.Add(this.DSDBM_DMR_COLOUR_CODE);
            resources.ApplyResources(this._frameDmr, "_frameDmr");
            this._frameDmr.Name = "_frameDmr";
            this._frameDmr.TabStop = false;
            // 
            // DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL
            // 
            this.DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL.ID = "DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL";
            this.DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL.LabelWidthFactor = 0.6D;
            resources.ApplyResources(this.DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL, "DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL");
            this.DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL.Name = "DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL";
            this.DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL.NavigatorStream = XpaCore.Schema.NavigatorStreams.MPT_TRK_PROFILE;
            this.DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL.Value = 0;
            // 
            // DSDBM_DMR_COLOUR_CODE
            // 
            this.DSDBM_DMR_COLOUR_CODE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_DMR_COLOUR_CODE.ID = "DSDBM_DMR_COLOUR_CODE";
            this.DSDBM_DMR_COLOUR_CODE.LabelWidthFactor = 0.6D;
            resources.ApplyResources(this.DSDBM_DMR_COLOUR_CODE, "DSDBM_DMR_COLOUR_CODE");
            this.DSDBM_DMR_COLOUR_CODE.Name = "DSDBM_DMR_COLOUR_CODE";
            this.DSDBM_DMR_COLOUR_CODE.NavigatorStream = XpaCore.Schema.NavigatorStreams.MPT_TRK_PROFILE;
            this.DSDBM_DMR_COLOUR_CODE.ReadOnly = false;
            // 
            // usrctlTrunkedChannelProfiles
            // 
            this.Controls.Add(this.fldPageNavigator2);
            this.Controls.Add(this.fldPageNavigator1);
            this.Controls.Add(this._frameSettings);
            this.Controls.Add(this._frameMpt);
            this.Controls.Add(this._frameDmr);
            this.Name = "usrctlTrunkedChannelProfiles";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this._frameDmr, 0);
            this.Controls.SetChildIndex(this._frameMpt, 0);
            this.Controls.SetChildIndex(this._frameSettings, 0);
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.Controls.SetChildIndex(this.fldPageNavigator2, 0);
            this._frameSettings.ResumeLayout(false);
            this._frameMpt.ResumeLayout(false);
            this._frameDmr.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		private fldFrame _frameMpt;
		private fldComboField DSDBM_MPT_TRK_BANDWIDTH;
		private fldComboField DSDBM_MPT_TRK_TX_SIGNALLING_UI;
		private fldComboField DSDBM_MPT_TRK_RX_SIGNALLING_UI;
		private fldPageNavigator fldPageNavigator1;
		private fldFrame _frameDmr;
		private fldTextField DSDBM_DMR_COLOUR_CODE;
		private fldCheckboxField DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL;
		private fldCheckboxField DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL;
		private fldComboField DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE;
	}

}
