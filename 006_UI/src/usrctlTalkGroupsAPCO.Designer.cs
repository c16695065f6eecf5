#pragma warning disable
namespace UI
{
    partial class usrctlTalkGroupsAPCO
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
                base.Dispose(disposing);
            }
        }

        #region Component Designer generated code

        private fldFrame fldFrame1;
        private fldGridField grdTalkgroupSets;
        private fldFrame fldFrame2;
        private fldGridField grdTalkGroups;
        private fldPageNavigator CurrentTalkgroupSetNavigator;
        private fldCheckboxField DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT;
        internal System.Windows.Forms.SplitContainer SplitContainer1;

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary> 
        [System.Diagnostics.DebuggerStepThrough]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlTalkGroupsAPCO));
            fldFrame1 = new fldFrame();
            grdTalkgroupSets = new fldGridField();
            fldFrame2 = new fldFrame();
            grdTalkGroups = new fldGridField();
            CurrentTalkgroupSetNavigator = new fldPageNavigator();
            DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT = new fldCheckboxField();
            SplitContainer1 = new System.Windows.Forms.SplitContainer();
            fldFrame1.SuspendLayout();
            fldFrame2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SplitContainer1).BeginInit();
            SplitContainer1.Panel1.SuspendLayout();
            SplitContainer1.Panel2.SuspendLayout();
            SplitContainer1.SuspendLayout();
            SuspendLayout();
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
            grdTalkgroupSets.Fields = "|DSDBM_TALKGROUP_SET_VFIELD_LABEL|0     |Text|0|";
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
            CurrentTalkgroupSetNavigator.Cursor = System.Windows.Forms.Cursors.Default;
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
            DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT.LabelWidthFactor = 0.5D;
            DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT.Name = "DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT";
            DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT.NavigatorStream = 0;
            DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT.Value = 0;
            // 
            // SplitContainer1
            // 
            resources.ApplyResources(SplitContainer1, "SplitContainer1");
            SplitContainer1.Name = "SplitContainer1";
            // 
            // SplitContainer1.Panel1
            // 
            SplitContainer1.Panel1.Controls.Add(fldFrame1);
            // 
            // SplitContainer1.Panel2
            // 
            SplitContainer1.Panel2.Controls.Add(fldFrame2);
            // 
            // usrctlTalkGroupsAPCO
            // 
            Controls.Add(SplitContainer1);
            Controls.Add(CurrentTalkgroupSetNavigator);
            Controls.Add(DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT);
            Name = "usrctlTalkGroupsAPCO";
            resources.ApplyResources(this, "$this");
            Controls.SetChildIndex(DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT, 0);
            Controls.SetChildIndex(CurrentTalkgroupSetNavigator, 0);
            Controls.SetChildIndex(SplitContainer1, 0);
            fldFrame1.ResumeLayout(false);
            fldFrame2.ResumeLayout(false);
            SplitContainer1.Panel1.ResumeLayout(false);
            SplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SplitContainer1).EndInit();
            SplitContainer1.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
