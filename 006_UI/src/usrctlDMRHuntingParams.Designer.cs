using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace UI
{
    internal class usrctlDMRHuntingParams : XPAUserControlBase
    {
        // Required by the Component Designer
        private IContainer components;

        private fldFrame fraParameters;
        private fldCheckboxField chkComprehensiveHunt;
        private fldCheckboxField chkSiteSelectAndResumingHunt;
        private fldCheckboxField chkBackgroundHunt;
        private fldTextField txtVoteNowAdviceMargin;
        private fldComboField DSDBM_MPT_VOTE_NOW;
        private fldTextField DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES;
        private fldCheckboxField DSDBM_MPT_REREGISTER_ON_POWERON;
        private fldFrame fraNormalHuntChannels;
        private fldGridField fldGridField1;
        private fldFrame fldMPTParams;
        private fldCheckboxField chkNokiaTSChannelSupport;
        private fldComboField DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR;
        private fldFrame fldDMRParams;
        private fldCheckboxField DSDBM_MPT_DEREGISTER_ON_POWEROFF;
        private fldPageNavigator fldPageNavigator1;
        internal TabControl TabControl1;
        internal TabPage _tabCommon;
        internal TabPage _tabMpt;
        internal TabPage _tabDmr;
        private fldCheckboxField DSDBM_MPT_ACCEPT_BROADCAST_VOTE_LEVEL_MESSAGES;
        private fldComboField DSDBM_DMR_LOGICAL_CHANNEL_TO_HUNT;
        private fldCheckboxField chkStoreAdjacentSites;
        private fldCheckboxField DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY;
        private fldCheckboxField DSDBM_DMR_NON_DEDICATED_TSCC;

        public usrctlDMRHuntingParams()
        {
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        //NOTE: The following procedure is required by the Component Designer
        //It can be modified using the Component Designer.
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlDMRHuntingParams));
			this.fraParameters = new fldFrame();
			this.chkComprehensiveHunt = new fldCheckboxField();
			this.chkSiteSelectAndResumingHunt = new fldCheckboxField();
			this.chkBackgroundHunt = new fldCheckboxField();
			this.txtVoteNowAdviceMargin = new fldTextField();
			this.DSDBM_MPT_VOTE_NOW = new fldComboField();
			this.DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES = new fldTextField();
			this.DSDBM_MPT_REREGISTER_ON_POWERON = new fldCheckboxField();
			this.fraNormalHuntChannels = new fldFrame();
			this.fldGridField1 = new fldGridField();
			this.fldMPTParams = new fldFrame();
			this.DSDBM_MPT_ACCEPT_BROADCAST_VOTE_LEVEL_MESSAGES = new fldCheckboxField();
			this.chkNokiaTSChannelSupport = new fldCheckboxField();
			this.DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR = new fldComboField();
			this.fldDMRParams = new fldFrame();
			this.DSDBM_DMR_NON_DEDICATED_TSCC = new fldCheckboxField();
			this.DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY = new fldCheckboxField();
			this.chkStoreAdjacentSites = new fldCheckboxField();
			this.DSDBM_DMR_LOGICAL_CHANNEL_TO_HUNT = new fldComboField();
			this.DSDBM_MPT_DEREGISTER_ON_POWEROFF = new fldCheckboxField();
			this.fldPageNavigator1 = new fldPageNavigator();
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this._tabCommon = new System.Windows.Forms.TabPage();
			this._tabMpt = new System.Windows.Forms.TabPage();
			this._tabDmr = new System.Windows.Forms.TabPage();
			this.fraParameters.SuspendLayout();
			this.fraNormalHuntChannels.SuspendLayout();
			this.fldMPTParams.SuspendLayout();
			this.fldDMRParams.SuspendLayout();
			this.TabControl1.SuspendLayout();
			this._tabCommon.SuspendLayout();
			this._tabMpt.SuspendLayout();
			this._tabDmr.SuspendLayout();
			this.SuspendLayout();
			// 
			// fraParameters
			// 
			resources.ApplyResources(this.fraParameters, "fraParameters");
			this.fraParameters.Controls.Add(this.chkComprehensiveHunt);
			this.fraParameters.Controls.Add(this.chkSiteSelectAndResumingHunt);
			this.fraParameters.Controls.Add(this.chkBackgroundHunt);
			this.fraParameters.Controls.Add(this.txtVoteNowAdviceMargin);
			this.fraParameters.Controls.Add(this.DSDBM_MPT_VOTE_NOW);
			this.fraParameters.Controls.Add(this.DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES);
			this.fraParameters.Controls.Add(this.DSDBM_MPT_REREGISTER_ON_POWERON);
			this.fraParameters.Name = "fraParameters";
			this.fraParameters.TabStop = false;
			// 
			// chkComprehensiveHunt
			// 
			this.chkComprehensiveHunt.AllowDrop = true;
			this.chkComprehensiveHunt.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.chkComprehensiveHunt, "chkComprehensiveHunt");
			this.chkComprehensiveHunt.ID = "DSDBM_MPT_COMPREHENSIVE_HUNT_SUPPRESSED";
			this.chkComprehensiveHunt.LabelWidthFactor = 0.5D;
			this.chkComprehensiveHunt.Name = "chkComprehensiveHunt";
			this.chkComprehensiveHunt.NavigatorStream = 1;
			this.chkComprehensiveHunt.Value = 0;

			// 
			// chkSiteSelectAndResumingHunt
			// 
			this.chkSiteSelectAndResumingHunt.AllowDrop = true;
			this.chkSiteSelectAndResumingHunt.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.chkSiteSelectAndResumingHunt, "chkSiteSelectAndResumingHunt");
			this.chkSiteSelectAndResumingHunt.ID = "DSDBM_MPT_SITE_SELECT";
			this.chkSiteSelectAndResumingHunt.LabelWidthFactor = 0.5D;
			this.chkSiteSelectAndResumingHunt.Name = "chkSiteSelectAndResumingHunt";
			this.chkSiteSelectAndResumingHunt.NavigatorStream = 1;
			this.chkSiteSelectAndResumingHunt.Value = 0;

			// 
			// chkBackgroundHunt
			// 
			this.chkBackgroundHunt.AllowDrop = true;
			this.chkBackgroundHunt.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.chkBackgroundHunt, "chkBackgroundHunt");
			this.chkBackgroundHunt.ID = "DSDBM_MPT_BACKGROUND_HUNT";
			this.chkBackgroundHunt.LabelWidthFactor = 0.5D;
			this.chkBackgroundHunt.Name = "chkBackgroundHunt";
			this.chkBackgroundHunt.NavigatorStream = 1;
			this.chkBackgroundHunt.Value = 0;

			// 
			// txtVoteNowAdviceMargin
			// 
			this.txtVoteNowAdviceMargin.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.txtVoteNowAdviceMargin, "txtVoteNowAdviceMargin");
			this.txtVoteNowAdviceMargin.ID = "DSDBM_MPT_VOTE_NOW_MARGIN";
			this.txtVoteNowAdviceMargin.LabelWidthFactor = 0.5D;
			this.txtVoteNowAdviceMargin.Name = "txtVoteNowAdviceMargin";
			this.txtVoteNowAdviceMargin.NavigatorStream = 1;
			this.txtVoteNowAdviceMargin.ReadOnly = false;
		
			// 
			// DSDBM_MPT_VOTE_NOW
			// 
			this.DSDBM_MPT_VOTE_NOW.AllowDrop = true;
			this.DSDBM_MPT_VOTE_NOW.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_VOTE_NOW, "DSDBM_MPT_VOTE_NOW");
			this.DSDBM_MPT_VOTE_NOW.ID = "DSDBM_MPT_VOTE_NOW";
			this.DSDBM_MPT_VOTE_NOW.LabelWidthFactor = 0.5D;
			this.DSDBM_MPT_VOTE_NOW.Name = "DSDBM_MPT_VOTE_NOW";
			this.DSDBM_MPT_VOTE_NOW.NavigatorStream = 1;
	
			// 
			// DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES
			// 
			this.DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES, "DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES");
			this.DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES.ID = "DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES";
			this.DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES.LabelWidthFactor = 0.5D;
			this.DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES.Name = "DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES";
			this.DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES.NavigatorStream = 1;
			this.DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES.ReadOnly = false;
	
			// 
			// DSDBM_MPT_REREGISTER_ON_POWERON
			// 
			this.DSDBM_MPT_REREGISTER_ON_POWERON.AllowDrop = true;
			this.DSDBM_MPT_REREGISTER_ON_POWERON.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_REREGISTER_ON_POWERON, "DSDBM_MPT_REREGISTER_ON_POWERON");
			this.DSDBM_MPT_REREGISTER_ON_POWERON.ID = "DSDBM_MPT_REREGISTER_ON_POWERON";
			this.DSDBM_MPT_REREGISTER_ON_POWERON.LabelWidthFactor = 0.5D;
			this.DSDBM_MPT_REREGISTER_ON_POWERON.Name = "DSDBM_MPT_REREGISTER_ON_POWERON";
			this.DSDBM_MPT_REREGISTER_ON_POWERON.NavigatorStream = 1;
			this.DSDBM_MPT_REREGISTER_ON_POWERON.Value = 0;

			// 
			// fraNormalHuntChannels
			// 
			resources.ApplyResources(this.fraNormalHuntChannels, "fraNormalHuntChannels");
			this.fraNormalHuntChannels.Controls.Add(this.fldGridField1);
			this.fraNormalHuntChannels.Name = "fraNormalHuntChannels";
			this.fraNormalHuntChannels.TabStop = false;
			// 
			// fldGridField1
			// 
			this.fldGridField1.AllowUserToDeleteRows = true;
			resources.ApplyResources(this.fldGridField1, "fldGridField1");
			this.fldGridField1.BackColor = System.Drawing.SystemColors.Control;
			this.fldGridField1.ButtonAdd = true;
			this.fldGridField1.ButtonDelete = true;
			this.fldGridField1.ButtonRepeat = false;

			this.fldGridField1.Fields = "|DSDBM_MPT_HUNT_CHANNEL_IDT|800   |ID Tracker|0||DSDBM_MPT_NORMAL_HUNT_CHANNEL_TYPE|1500  |Combo|0|";
			this.fldGridField1.ID = "NormalHuntChannels";
			this.fldGridField1.Name = "fldGridField1";
			
			// 
			// fldMPTParams
			// 
			this.fldMPTParams.Controls.Add(this.DSDBM_MPT_ACCEPT_BROADCAST_VOTE_LEVEL_MESSAGES);
			this.fldMPTParams.Controls.Add(this.chkNokiaTSChannelSupport);
			this.fldMPTParams.Controls.Add(this.DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR);
			resources.ApplyResources(this.fldMPTParams, "fldMPTParams");
			this.fldMPTParams.Name = "fldMPTParams";
			this.fldMPTParams.TabStop = false;
			// 
			// DSDBM_MPT_ACCEPT_BROADCAST_VOTE_LEVEL_MESSAGES
			// 
			this.DSDBM_MPT_ACCEPT_BROADCAST_VOTE_LEVEL_MESSAGES.AllowDrop = true;
			this.DSDBM_MPT_ACCEPT_BROADCAST_VOTE_LEVEL_MESSAGES.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_ACCEPT_BROADCAST_VOTE_LEVEL_MESSAGES, "DSDBM_MPT_ACCEPT_BROADCAST_VOTE_LEVEL_MESSAGES");
			this.DSDBM_MPT_ACCEPT_BROADCAST_VOTE_LEVEL_MESSAGES.ID = "DSDBM_MPT_ACCEPT_BROADCAST_VOTE_LEVEL_MESSAGES";
			this.DSDBM_MPT_ACCEPT_BROADCAST_VOTE_LEVEL_MESSAGES.LabelWidthFactor = 0.68D;
			this.DSDBM_MPT_ACCEPT_BROADCAST_VOTE_LEVEL_MESSAGES.Name = "DSDBM_MPT_ACCEPT_BROADCAST_VOTE_LEVEL_MESSAGES";
			this.DSDBM_MPT_ACCEPT_BROADCAST_VOTE_LEVEL_MESSAGES.NavigatorStream = 1;
			this.DSDBM_MPT_ACCEPT_BROADCAST_VOTE_LEVEL_MESSAGES.Value = 0;

			// 
			// chkNokiaTSChannelSupport
			// 
			this.chkNokiaTSChannelSupport.AllowDrop = true;
			this.chkNokiaTSChannelSupport.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.chkNokiaTSChannelSupport, "chkNokiaTSChannelSupport");
			this.chkNokiaTSChannelSupport.ID = "DSDBM_MPT_NOKIA_TIMESHARED_SUPPORT";
			this.chkNokiaTSChannelSupport.LabelWidthFactor = 0.68D;
			this.chkNokiaTSChannelSupport.Name = "chkNokiaTSChannelSupport";
			this.chkNokiaTSChannelSupport.NavigatorStream = 1;
			this.chkNokiaTSChannelSupport.Value = 0;

			// 
			// DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR
			// 
			this.DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR.AllowDrop = true;
			this.DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR, "DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR");
			this.DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR.ID = "DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR";
			this.DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR.LabelWidthFactor = 0.68F;
			this.DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR.Name = "DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR";
			this.DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR.NavigatorStream = 1;

			// 
			// fldDMRParams
			// 
			this.fldDMRParams.Controls.Add(this.DSDBM_DMR_NON_DEDICATED_TSCC);
			this.fldDMRParams.Controls.Add(this.DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY);
			this.fldDMRParams.Controls.Add(this.chkStoreAdjacentSites);
			this.fldDMRParams.Controls.Add(this.DSDBM_DMR_LOGICAL_CHANNEL_TO_HUNT);
			this.fldDMRParams.Controls.Add(this.DSDBM_MPT_DEREGISTER_ON_POWEROFF);
			resources.ApplyResources(this.fldDMRParams, "fldDMRParams");
			this.fldDMRParams.Name = "fldDMRParams";
			this.fldDMRParams.TabStop = false;
			// 
			// DSDBM_DMR_NON_DEDICATED_TSCC
			// 
			this.DSDBM_DMR_NON_DEDICATED_TSCC.AllowDrop = true;
			this.DSDBM_DMR_NON_DEDICATED_TSCC.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_DMR_NON_DEDICATED_TSCC, "DSDBM_DMR_NON_DEDICATED_TSCC");
			this.DSDBM_DMR_NON_DEDICATED_TSCC.ID = "DSDBM_DMR_NON_DEDICATED_TSCC";
			this.DSDBM_DMR_NON_DEDICATED_TSCC.LabelWidthFactor = 0.65D;
			this.DSDBM_DMR_NON_DEDICATED_TSCC.Name = "DSDBM_DMR_NON_DEDICATED_TSCC";
			this.DSDBM_DMR_NON_DEDICATED_TSCC.NavigatorStream = 1;
			this.DSDBM_DMR_NON_DEDICATED_TSCC.Value = 0;

			// 
			// DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY
			// 
			this.DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY.AllowDrop = true;
			this.DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY, "DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY");
			this.DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY.ID = "DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY";
			this.DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY.LabelWidthFactor = 0.65D;
			this.DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY.Name = "DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY";
			this.DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY.NavigatorStream = 1;
			this.DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY.Value = 0;

			// 
			// chkStoreAdjacentSites
			// 
			this.chkStoreAdjacentSites.AllowDrop = true;
			this.chkStoreAdjacentSites.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.chkStoreAdjacentSites, "chkStoreAdjacentSites");
			this.chkStoreAdjacentSites.ID = "DSDBM_DMR_STORE_ADJACENT_SITES";
			this.chkStoreAdjacentSites.LabelWidthFactor = 0.65D;
			this.chkStoreAdjacentSites.Name = "chkStoreAdjacentSites";
			this.chkStoreAdjacentSites.NavigatorStream = 1;
			this.chkStoreAdjacentSites.Value = 0;

			// 
			// DSDBM_DMR_LOGICAL_CHANNEL_TO_HUNT
			// 
			this.DSDBM_DMR_LOGICAL_CHANNEL_TO_HUNT.AllowDrop = true;
			this.DSDBM_DMR_LOGICAL_CHANNEL_TO_HUNT.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_DMR_LOGICAL_CHANNEL_TO_HUNT, "DSDBM_DMR_LOGICAL_CHANNEL_TO_HUNT");
			this.DSDBM_DMR_LOGICAL_CHANNEL_TO_HUNT.ID = "DSDBM_DMR_LOGICAL_CHANNEL_TO_HUNT";
			this.DSDBM_DMR_LOGICAL_CHANNEL_TO_HUNT.LabelWidthFactor = 0.65F;
			this.DSDBM_DMR_LOGICAL_CHANNEL_TO_HUNT.Name = "DSDBM_DMR_LOGICAL_CHANNEL_TO_HUNT";
			this.DSDBM_DMR_LOGICAL_CHANNEL_TO_HUNT.NavigatorStream = 1;

			// 
			// DSDBM_MPT_DEREGISTER_ON_POWEROFF
			// 
			this.DSDBM_MPT_DEREGISTER_ON_POWEROFF.AllowDrop = true;
			this.DSDBM_MPT_DEREGISTER_ON_POWEROFF.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.DSDBM_MPT_DEREGISTER_ON_POWEROFF, "DSDBM_MPT_DEREGISTER_ON_POWEROFF");
			this.DSDBM_MPT_DEREGISTER_ON_POWEROFF.ID = "DSDBM_MPT_DEREGISTER_ON_POWEROFF";
			this.DSDBM_MPT_DEREGISTER_ON_POWEROFF.LabelWidthFactor = 0.65D;
			this.DSDBM_MPT_DEREGISTER_ON_POWEROFF.Name = "DSDBM_MPT_DEREGISTER_ON_POWEROFF";
			this.DSDBM_MPT_DEREGISTER_ON_POWEROFF.NavigatorStream = 1;
			this.DSDBM_MPT_DEREGISTER_ON_POWEROFF.Value = 0;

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
			// TabControl1
			// 
			resources.ApplyResources(this.TabControl1, "TabControl1");
			this.TabControl1.Controls.Add(this._tabCommon);
			this.TabControl1.Controls.Add(this._tabMpt);
			this.TabControl1.Controls.Add(this._tabDmr);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			// 
			// _tabCommon
			// 
			this._tabCommon.BackColor = System.Drawing.SystemColors.Control;
			this._tabCommon.Controls.Add(this.fraParameters);
			this._tabCommon.Controls.Add(this.fraNormalHuntChannels);
			resources.ApplyResources(this._tabCommon, "_tabCommon");
			this._tabCommon.Name = "_tabCommon";
			// 
			// _tabMpt
			// 
			this._tabMpt.BackColor = System.Drawing.SystemColors.Control;
			this._tabMpt.Controls.Add(this.fldMPTParams);
			resources.ApplyResources(this._tabMpt, "_tabMpt");
			this._tabMpt.Name = "_tabMpt";
			// 
			// _tabDmr
			// 
			this._tabDmr.BackColor = System.Drawing.SystemColors.Control;
			this._tabDmr.Controls.Add(this.fldDMRParams);
			resources.ApplyResources(this._tabDmr, "_tabDmr");
			this._tabDmr.Name = "_tabDmr";
			// 
			// usrctlDMRHuntingParams
			// 
			this.Controls.Add(this.TabControl1);
			this.Controls.Add(this.fldPageNavigator1);
			this.Name = "usrctlDMRHuntingParams";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
			this.Controls.SetChildIndex(this.TabControl1, 0);
			this.fraParameters.ResumeLayout(false);
			this.fraNormalHuntChannels.ResumeLayout(false);
			this.fldMPTParams.ResumeLayout(false);
			this.fldDMRParams.ResumeLayout(false);
			this.TabControl1.ResumeLayout(false);
			this._tabCommon.ResumeLayout(false);
			this._tabMpt.ResumeLayout(false);
			this._tabDmr.ResumeLayout(false);
			this.ResumeLayout(false);

        }
    }
}
