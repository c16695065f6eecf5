using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace UI
{
    class usrctlTalkGroups : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        [System.Diagnostics.DebuggerNonUserCode()]
        public usrctlTalkGroups()
        {
            this.InitializeComponent();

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

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlTalkGroups));
            this.fldFrame1 = new fldFrame();
            this.grdTalkgroupSets = new fldGridField();
            this.fldFrame2 = new fldFrame();
            this.grdTalkGroups = new fldGridField();
            this.CurrentTalkgroupSetNavigator = new fldPageNavigator();
            this.SplitContainer1 = new System.Windows.Forms.SplitContainer();
            this.fldFrame1.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer1)).BeginInit();
            this.SplitContainer1.Panel1.SuspendLayout();
            this.SplitContainer1.Panel2.SuspendLayout();
            this.SplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldFrame1
            // 
            this.fldFrame1.Controls.Add(this.grdTalkgroupSets);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // grdTalkgroupSets
            // 
            this.grdTalkgroupSets.AllowUserToDeleteRows = true;
            this.grdTalkgroupSets.BackColor = System.Drawing.SystemColors.Control;
            this.grdTalkgroupSets.ButtonAdd = false;
            this.grdTalkgroupSets.ButtonDelete = false;
            this.grdTalkgroupSets.ButtonRepeat = false;
            resources.ApplyResources(this.grdTalkgroupSets, "grdTalkgroupSets");
            this.grdTalkgroupSets.Fields = "|DSDBM_TALKGROUP_SET_VFIELD_LABEL|0     |Text|0|";
            this.grdTalkgroupSets.ID = "TalkgroupSets";
            this.grdTalkgroupSets.Name = "grdTalkgroupSets";
            // 
            // fldFrame2
            // 
            this.fldFrame2.Controls.Add(this.grdTalkGroups);
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // grdTalkGroups
            // 
            this.grdTalkGroups.AllowUserToDeleteRows = true;
            this.grdTalkGroups.BackColor = System.Drawing.SystemColors.Control;
            this.grdTalkGroups.ButtonAdd = true;
            this.grdTalkGroups.ButtonDelete = true;
            this.grdTalkGroups.ButtonRepeat = false;
            resources.ApplyResources(this.grdTalkGroups, "grdTalkGroups");
            this.grdTalkGroups.Fields = "|DSDBM_VIRTUAL_TALKGROUP_ID|1600|Text|0|1||1\r\n|DSDBM_VIRTUAL_TALKGROUP_ID_HEX|" +
    "1800|Text|0|1||1\r\n|DSDBM_VIRTUAL_TALKGROUP_LABEL|2000|Text|0|1||0";
            this.grdTalkGroups.ID = "TalkGroups";
            this.grdTalkGroups.Name = "grdTalkGroups";
            this.grdTalkGroups.ParentGrid = this.grdTalkgroupSets;
            // 
            // CurrentTalkgroupSetNavigator
            // 
            resources.ApplyResources(this.CurrentTalkgroupSetNavigator, "CurrentTalkgroupSetNavigator");
            this.CurrentTalkgroupSetNavigator.BackColor = System.Drawing.SystemColors.Control;
            this.CurrentTalkgroupSetNavigator.ButtonAdd = true;
            this.CurrentTalkgroupSetNavigator.ButtonDelete = true;
            this.CurrentTalkgroupSetNavigator.ButtonRepeat = false;
            this.CurrentTalkgroupSetNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this.CurrentTalkgroupSetNavigator.GridControl = this.grdTalkgroupSets;
            this.CurrentTalkgroupSetNavigator.GridID = "TalkgroupSets";
            this.CurrentTalkgroupSetNavigator.GuideUIID = "DSDBM_TALKGROUP_SET_VFIELD_LABEL";
            this.CurrentTalkgroupSetNavigator.Name = "CurrentTalkgroupSetNavigator";
            this.CurrentTalkgroupSetNavigator.NavigatorStream = 1;
            this.CurrentTalkgroupSetNavigator.PositionStorageUIID = "DSDBM_CURRENT_TALKGROUP_SET_RECORD";
            // 
            // SplitContainer1
            // 
            resources.ApplyResources(this.SplitContainer1, "SplitContainer1");
            this.SplitContainer1.Name = "SplitContainer1";
            // 
            // SplitContainer1.Panel1
            // 
            this.SplitContainer1.Panel1.Controls.Add(this.fldFrame1);
            // 
            // SplitContainer1.Panel2
            // 
            this.SplitContainer1.Panel2.Controls.Add(this.fldFrame2);
            // 
            // usrctlTalkGroups
            // 
            this.Controls.Add(this.SplitContainer1);
            this.Controls.Add(this.CurrentTalkgroupSetNavigator);
            this.Name = "usrctlTalkGroups";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.CurrentTalkgroupSetNavigator, 0);
            this.Controls.SetChildIndex(this.SplitContainer1, 0);
            this.fldFrame1.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.SplitContainer1.Panel1.ResumeLayout(false);
            this.SplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer1)).EndInit();
            this.SplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private fldFrame fldFrame1;
        private fldGridField grdTalkgroupSets;
        private fldFrame fldFrame2;
        private fldGridField grdTalkGroups;
        private fldPageNavigator CurrentTalkgroupSetNavigator;
        internal System.Windows.Forms.SplitContainer SplitContainer1;
    }
}
