/*
 * Builds a page of hunting parameters. The constructor calls InitializeComponent, which creates a
 * page navigator, a frame of checkbox, combo and text fields, and two grid fields laid out side by
 * side in a two-column table. The navigator and all nine frame fields share NavigatorStream 1.
 * Each field carries a data ID that it is bound to, and that ID sometimes differs from the
 * control's name.
 */
namespace UI
{
    internal class usrctlMPTHuntingParams : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;
        private fldPageNavigator fldPageNavigator1;
        private fldFrame fraParameters;
        /// <summary>
        /// Its name matches its ID, but the chk and txt fields below do not. For example,
        /// chkComprehensiveHunt uses DSDBM_MPT_COMPREHENSIVE_HUNT_SUPPRESSED.
        /// </summary>
        private fldCheckboxField DSDBM_MPT_REREGISTER_ON_POWERON;
        private fldComboField DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR;
        private fldTextField DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES;
        private fldComboField DSDBM_MPT_VOTE_NOW;
        private fldTextField txtVoteNowAdviceMargin;
        private fldCheckboxField chkNokiaTSChannelSupport;
        private fldCheckboxField chkBackgroundHunt;
        private fldCheckboxField chkSiteSelectAndResumingHunt;
        private fldCheckboxField chkComprehensiveHunt;
        private fldFrame fraNonApplicableChannels;
        /// <summary>
        /// Sits in column 1 inside fraNonApplicableChannels under the ID NonApplicableChannels,
        /// with from and to channel columns.
        /// </summary>
        private fldGridField grdApplicableChannels;
        private fldFrame fraNormalHuntChannels;
        private fldGridField fldGridField1;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;

        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlMPTHuntingParams()
        {
            this.InitializeComponent();
        }
        [System.Diagnostics.DebuggerNonUserCode]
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
                // Placed in finally so that base disposal still runs if components.Dispose throws.
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMPTHuntingParams));
            this.fldPageNavigator1 = new fldPageNavigator();
            this.fraParameters = new fldFrame();
            this.DSDBM_MPT_REREGISTER_ON_POWERON = new fldCheckboxField();
            this.DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR = new fldComboField();
            this.DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES = new fldTextField();
            this.DSDBM_MPT_VOTE_NOW = new fldComboField();
            this.txtVoteNowAdviceMargin = new fldTextField();
            this.chkNokiaTSChannelSupport = new fldCheckboxField();
            this.chkBackgroundHunt = new fldCheckboxField();
            this.chkSiteSelectAndResumingHunt = new fldCheckboxField();
            this.chkComprehensiveHunt = new fldCheckboxField();
            this.fraNonApplicableChannels = new fldFrame();
            this.grdApplicableChannels = new fldGridField();
            this.fraNormalHuntChannels = new fldFrame();
            this.fldGridField1 = new fldGridField();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.fraParameters.SuspendLayout();
            this.fraNonApplicableChannels.SuspendLayout();
            this.fraNormalHuntChannels.SuspendLayout();
            this.TableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            //fldPageNavigator1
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
            //fraParameters
            //
            resources.ApplyResources(this.fraParameters, "fraParameters");
            this.fraParameters.Controls.Add(this.DSDBM_MPT_REREGISTER_ON_POWERON);
            this.fraParameters.Controls.Add(this.DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR);
            this.fraParameters.Controls.Add(this.DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES);
            this.fraParameters.Controls.Add(this.DSDBM_MPT_VOTE_NOW);
            this.fraParameters.Controls.Add(this.txtVoteNowAdviceMargin);
            this.fraParameters.Controls.Add(this.chkNokiaTSChannelSupport);
            this.fraParameters.Controls.Add(this.chkBackgroundHunt);
            this.fraParameters.Controls.Add(this.chkSiteSelectAndResumingHunt);
            this.fraParameters.Controls.Add(this.chkComprehensiveHunt);
            this.fraParameters.Name = "fraParameters";
            this.fraParameters.TabStop = false;
            //
            //DSDBM_MPT_REREGISTER_ON_POWERON
            //
            this.DSDBM_MPT_REREGISTER_ON_POWERON.AllowDrop = true;
            this.DSDBM_MPT_REREGISTER_ON_POWERON.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_REREGISTER_ON_POWERON, "DSDBM_MPT_REREGISTER_ON_POWERON");
            this.DSDBM_MPT_REREGISTER_ON_POWERON.ID = "DSDBM_MPT_REREGISTER_ON_POWERON";
            this.DSDBM_MPT_REREGISTER_ON_POWERON.LabelWidthFactor = 0.65;
            this.DSDBM_MPT_REREGISTER_ON_POWERON.Name = "DSDBM_MPT_REREGISTER_ON_POWERON";
            this.DSDBM_MPT_REREGISTER_ON_POWERON.NavigatorStream = 1;
            this.DSDBM_MPT_REREGISTER_ON_POWERON.Value = 0;
            //
            //DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR
            //
            this.DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR.AllowDrop = true;
            this.DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR, "DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR");
            this.DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR.ID = "DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR";
            this.DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR.LabelWidthFactor = 0.65;
            this.DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR.Name = "DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR";
            this.DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR.NavigatorStream = 1;
            //
            //DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES
            //
            this.DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES, "DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES");
            this.DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES.ID = "DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES";
            this.DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES.LabelWidthFactor = 0.65;
            this.DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES.Name = "DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES";
            this.DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES.NavigatorStream = 1;
            this.DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES.ReadOnly = false;
            //
            //DSDBM_MPT_VOTE_NOW
            //
            this.DSDBM_MPT_VOTE_NOW.AllowDrop = true;
            this.DSDBM_MPT_VOTE_NOW.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_VOTE_NOW, "DSDBM_MPT_VOTE_NOW");
            this.DSDBM_MPT_VOTE_NOW.ID = "DSDBM_MPT_VOTE_NOW";
            this.DSDBM_MPT_VOTE_NOW.LabelWidthFactor = 0.65;
            this.DSDBM_MPT_VOTE_NOW.Name = "DSDBM_MPT_VOTE_NOW";
            this.DSDBM_MPT_VOTE_NOW.NavigatorStream = 1;
            //
            //txtVoteNowAdviceMargin
            //
            this.txtVoteNowAdviceMargin.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtVoteNowAdviceMargin, "txtVoteNowAdviceMargin");
            this.txtVoteNowAdviceMargin.ID = "DSDBM_MPT_VOTE_NOW_MARGIN";
            this.txtVoteNowAdviceMargin.LabelWidthFactor = 0.65;
            this.txtVoteNowAdviceMargin.Name = "txtVoteNowAdviceMargin";
            this.txtVoteNowAdviceMargin.NavigatorStream = 1;
            this.txtVoteNowAdviceMargin.ReadOnly = false;
            //
            //chkNokiaTSChannelSupport
            //
            this.chkNokiaTSChannelSupport.AllowDrop = true;
            this.chkNokiaTSChannelSupport.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkNokiaTSChannelSupport, "chkNokiaTSChannelSupport");
            this.chkNokiaTSChannelSupport.ID = "DSDBM_MPT_NOKIA_TIMESHARED_SUPPORT";
            this.chkNokiaTSChannelSupport.LabelWidthFactor = 0.65;
            this.chkNokiaTSChannelSupport.Name = "chkNokiaTSChannelSupport";
            this.chkNokiaTSChannelSupport.NavigatorStream = 1;
            this.chkNokiaTSChannelSupport.Value = 0;
            //
            //chkBackgroundHunt
            //
            this.chkBackgroundHunt.AllowDrop = true;
            this.chkBackgroundHunt.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkBackgroundHunt, "chkBackgroundHunt");
            this.chkBackgroundHunt.ID = "DSDBM_MPT_BACKGROUND_HUNT";
            this.chkBackgroundHunt.LabelWidthFactor = 0.65;
            this.chkBackgroundHunt.Name = "chkBackgroundHunt";
            this.chkBackgroundHunt.NavigatorStream = 1;
            this.chkBackgroundHunt.Value = 0;
            //
            //chkSiteSelectAndResumingHunt
            //
            this.chkSiteSelectAndResumingHunt.AllowDrop = true;
            this.chkSiteSelectAndResumingHunt.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkSiteSelectAndResumingHunt, "chkSiteSelectAndResumingHunt");
            this.chkSiteSelectAndResumingHunt.ID = "DSDBM_MPT_SITE_SELECT";
            this.chkSiteSelectAndResumingHunt.LabelWidthFactor = 0.65;
            this.chkSiteSelectAndResumingHunt.Name = "chkSiteSelectAndResumingHunt";
            this.chkSiteSelectAndResumingHunt.NavigatorStream = 1;
            this.chkSiteSelectAndResumingHunt.Value = 0;
            //
            //chkComprehensiveHunt
            //
            this.chkComprehensiveHunt.AllowDrop = true;
            this.chkComprehensiveHunt.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkComprehensiveHunt, "chkComprehensiveHunt");
            this.chkComprehensiveHunt.ID = "DSDBM_MPT_COMPREHENSIVE_HUNT_SUPPRESSED";
            this.chkComprehensiveHunt.LabelWidthFactor = 0.65;
            this.chkComprehensiveHunt.Name = "chkComprehensiveHunt";
            this.chkComprehensiveHunt.NavigatorStream = 1;
            this.chkComprehensiveHunt.Value = 0;
            //
            //fraNonApplicableChannels
            //
            resources.ApplyResources(this.fraNonApplicableChannels, "fraNonApplicableChannels");
            this.fraNonApplicableChannels.Controls.Add(this.grdApplicableChannels);
            this.fraNonApplicableChannels.Name = "fraNonApplicableChannels";
            this.fraNonApplicableChannels.TabStop = false;
            //
            //grdApplicableChannels
            //
            this.grdApplicableChannels.AllowUserToDeleteRows = true;
            this.grdApplicableChannels.BackColor = System.Drawing.SystemColors.Control;
            this.grdApplicableChannels.ButtonAdd = true;
            this.grdApplicableChannels.ButtonDelete = true;
            this.grdApplicableChannels.ButtonRepeat = false;
            resources.ApplyResources(this.grdApplicableChannels, "grdApplicableChannels");
            this.grdApplicableChannels.Fields = "|DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT|800   |ID Tracker|0|00000\r\n|DSDBM_MPT_NO" +
                "N_APPLICABLE_CHANNEL_TO_IDT|800   |ID Tracker|0|-1";
            this.grdApplicableChannels.ID = "NonApplicableChannels";
            this.grdApplicableChannels.Name = "grdApplicableChannels";
            //
            //fraNormalHuntChannels
            //
            resources.ApplyResources(this.fraNormalHuntChannels, "fraNormalHuntChannels");
            this.fraNormalHuntChannels.Controls.Add(this.fldGridField1);
            this.fraNormalHuntChannels.Name = "fraNormalHuntChannels";
            this.fraNormalHuntChannels.TabStop = false;
            //
            //fldGridField1
            //
            this.fldGridField1.AllowUserToDeleteRows = true;
            this.fldGridField1.BackColor = System.Drawing.SystemColors.Control;
            this.fldGridField1.ButtonAdd = true;
            this.fldGridField1.ButtonDelete = true;
            this.fldGridField1.ButtonRepeat = false;
            resources.ApplyResources(this.fldGridField1, "fldGridField1");
            this.fldGridField1.Fields = "|DSDBM_MPT_HUNT_CHANNEL_IDT|800   |ID Tracker|0||DSDBM_MPT_NORMAL_HUNT_CHANNEL_TY" +
                "PE|1500  |Combo|0|";
            this.fldGridField1.ID = "NormalHuntChannels";
            this.fldGridField1.Name = "fldGridField1";
            //
            //TableLayoutPanel1
            //
            resources.ApplyResources(this.TableLayoutPanel1, "TableLayoutPanel1");
            this.TableLayoutPanel1.Controls.Add(this.fraNormalHuntChannels, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.fraNonApplicableChannels, 1, 0);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            //
            //usrctlMPTHuntingParams
            //
            this.Controls.Add(this.TableLayoutPanel1);
            this.Controls.Add(this.fldPageNavigator1);
            this.Controls.Add(this.fraParameters);
            this.Name = "usrctlMPTHuntingParams";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fraParameters, 0);
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.Controls.SetChildIndex(this.TableLayoutPanel1, 0);
            this.fraParameters.ResumeLayout(false);
            this.fraNonApplicableChannels.ResumeLayout(false);
            this.fraNormalHuntChannels.ResumeLayout(false);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
