/*
 * Builds a user control with a parent grid of talkgroup sets and a child grid of talkgroups, one
 * in each panel of a split container. It also adds a page navigator bound to the parent grid and a
 * checkbox field. After layout, the constructor hides the child grid's SYS_ID and WACN_ID columns
 * unless the tier type is P25 Phase 2.
 */
#region Using Directives

using System.Windows.Forms;
using Types;
using XpaCore;
using Tiers;

#endregion

namespace UI
{
    internal class usrctlTalkGroupsMulti : XPAUserControlBase
    {                      
        private System.ComponentModel.IContainer components;
        private fldFrame fldFrame1;
        private fldGridField grdTalkgroupSets;
        private fldFrame fldFrame2;
        private fldGridField grdTalkGroups;
        private fldPageNavigator CurrentTalkgroupSetNavigator;
        private fldCheckboxField DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT;
        internal SplitContainer SplitContainer1;

        public usrctlTalkGroupsMulti()
        {
            // This must run before the HideColumns call below, because grdTalkGroups is created
            // here.
            InitializeComponent();
            // Following tiers do not have SYS_ID or WACN_ID, so hide them.
            if (!TierTypeProperties.IsP25Phase2(ProjectGlobals.TransformerInterface.TierType))
            {
                grdTalkGroups.HideColumns("DSDBM_TALKGROUP_APCO_TRUNKED_SYS_ID", "DSDBM_TALKGROUP_APCO_TRUNKED_WACN_ID");
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // The base dispose sits in finally so it still runs if releasing the components
            // throws.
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

        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlTalkGroupsMulti));
            fldFrame1 = new fldFrame();
            grdTalkgroupSets = new fldGridField();
            fldFrame2 = new fldFrame();
            grdTalkGroups = new fldGridField();
            CurrentTalkgroupSetNavigator = new fldPageNavigator();
            DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT = new fldCheckboxField();
            SplitContainer1 = new SplitContainer();
            fldFrame1.SuspendLayout();
            fldFrame2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SplitContainer1).BeginInit();
            SplitContainer1.Panel1.SuspendLayout();
            SplitContainer1.Panel2.SuspendLayout();
            SplitContainer1.SuspendLayout();
            this.SuspendLayout();
            //
            // fldFrame1
            //
            fldFrame1.Controls.Add(grdTalkgroupSets);
            resources.ApplyResources(fldFrame1, "fldFrame1");
            fldFrame1.Name = "fldFrame1";
            fldFrame1.TabStop = false;
            //
            // grdTalkgroupSets
            //
            grdTalkgroupSets.AllowUserToDeleteRows = true;
            grdTalkgroupSets.BackColor = System.Drawing.SystemColors.Control;
            grdTalkgroupSets.ButtonAdd = false;
            grdTalkgroupSets.ButtonDelete = false;
            grdTalkgroupSets.ButtonRepeat = false;
            resources.ApplyResources(grdTalkgroupSets, "grdTalkgroupSets");
            grdTalkgroupSets.Fields = "|DSDBM_TALKGROUP_SET_VFIELD_LABEL|0|Text|0\r\n|DSDBM_TALKGROUP_SET_PROTOCOL_SELECTOR|800|Combo|0|1||0";
            grdTalkgroupSets.ID = "TalkgroupSets";
            grdTalkgroupSets.Name = "grdTalkgroupSets";
            //
            // fldFrame2
            //
            fldFrame2.Controls.Add(grdTalkGroups);
            resources.ApplyResources(fldFrame2, "fldFrame2");
            fldFrame2.Name = "fldFrame2";
            fldFrame2.TabStop = false;
            //
            // grdTalkGroups
            //
            grdTalkGroups.AllowUserToDeleteRows = true;
            grdTalkGroups.BackColor = System.Drawing.SystemColors.Control;
            grdTalkGroups.ButtonAdd = true;
            grdTalkGroups.ButtonDelete = true;
            grdTalkGroups.ButtonRepeat = false;
            resources.ApplyResources(grdTalkGroups, "grdTalkGroups");
            grdTalkGroups.Fields = resources.GetString("grdTalkGroups.Fields");
            grdTalkGroups.ID = "TalkGroups";
            grdTalkGroups.Name = "grdTalkGroups";
            grdTalkGroups.ParentGrid = grdTalkgroupSets;
            //
            // CurrentTalkgroupSetNavigator
            //
            resources.ApplyResources(CurrentTalkgroupSetNavigator, "CurrentTalkgroupSetNavigator");
            CurrentTalkgroupSetNavigator.BackColor = System.Drawing.SystemColors.Control;
            CurrentTalkgroupSetNavigator.ButtonAdd = true;
            CurrentTalkgroupSetNavigator.ButtonDelete = true;
            CurrentTalkgroupSetNavigator.ButtonRepeat = false;
            CurrentTalkgroupSetNavigator.Cursor = Cursors.Default;
            CurrentTalkgroupSetNavigator.GridControl = grdTalkgroupSets;
            CurrentTalkgroupSetNavigator.GridID = "TalkgroupSets";
            CurrentTalkgroupSetNavigator.GuideUIID = "DSDBM_TALKGROUP_SET_VFIELD_LABEL";
            CurrentTalkgroupSetNavigator.Name = "CurrentTalkgroupSetNavigator";
            CurrentTalkgroupSetNavigator.NavigatorStream = 1;
            CurrentTalkgroupSetNavigator.PositionStorageUIID = "DSDBM_CURRENT_TALKGROUP_SET_RECORD";
            //
            // DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT
            //
            DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT.AllowDrop = true;
            DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT.BackColor = System.Drawing.SystemColors.Control;
            DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT.Caption = "DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT";
            resources.ApplyResources(DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT, "DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT");
            DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT.ID = "DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT";
            DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT.LabelWidthFactor = 0.5;
            DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT.Name = "DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT";
            DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT.NavigatorStream = 0;
            DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT.Value = 0;
            //
            // SplitContainer1
            //
            resources.ApplyResources(SplitContainer1, "SplitContainer1");
            SplitContainer1.Name = "SplitContainer1";
            SplitContainer1.Panel1.Controls.Add(fldFrame1);
            SplitContainer1.Panel2.Controls.Add(fldFrame2);
            //
            // usrctlTalkGroupsMulti
            //
            this.Controls.Add(SplitContainer1);
            this.Controls.Add(CurrentTalkgroupSetNavigator);
            this.Controls.Add(DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT);
            this.Name = "usrctlTalkGroupsDUAL";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT, 0);
            this.Controls.SetChildIndex(CurrentTalkgroupSetNavigator, 0);
            this.Controls.SetChildIndex(SplitContainer1, 0);
            fldFrame1.ResumeLayout(false);
            fldFrame2.ResumeLayout(false);
            SplitContainer1.Panel1.ResumeLayout(false);
            SplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SplitContainer1).EndInit();
            SplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
