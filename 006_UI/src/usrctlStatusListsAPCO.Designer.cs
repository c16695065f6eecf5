namespace UI
{
    using System.Drawing;
    using System.Windows.Forms;

    internal class usrctlStatusListsAPCO : XPAUserControlBase
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        public usrctlStatusListsAPCO()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if ((disposing))
                {
                    if ((this.components != null))
                    {
                        this.components.Dispose();
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer. 
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlStatusListsAPCO));
            this.fldFrame1 = new fldFrame();
            this.grdStatusLists = new fldGridField();
            this.fldFrame2 = new fldFrame();
            this.grdStatusIDs = new fldGridField();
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
            this.fldFrame1.Controls.Add(this.grdStatusLists);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // grdStatusLists
            // 
            this.grdStatusLists.AllowUserToDeleteRows = false;
            this.grdStatusLists.BackColor = System.Drawing.SystemColors.Control;
            this.grdStatusLists.ButtonAdd = false;
            this.grdStatusLists.ButtonDelete = false;
            this.grdStatusLists.ButtonRepeat = false;
            resources.ApplyResources(this.grdStatusLists, "grdStatusLists");
            this.grdStatusLists.Fields = "|DSDBM_STATUS_LIST_VFIELD_LABEL|0|Text|0|0\r\n|DSDBM_STATUSLIST_SET_SUBLIST_SIZE|" +
    "1100|Text|0|0";
            this.grdStatusLists.ID = "StatusLists";
            this.grdStatusLists.Name = "grdStatusLists";
            // 
            // fldFrame2
            // 
            this.fldFrame2.Controls.Add(this.grdStatusIDs);
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // grdStatusIDs
            // 
            this.grdStatusIDs.AllowUserToDeleteRows = true;
            this.grdStatusIDs.BackColor = System.Drawing.SystemColors.Control;
            this.grdStatusIDs.ButtonAdd = true;
            this.grdStatusIDs.ButtonDelete = true;
            this.grdStatusIDs.ButtonRepeat = false;
            resources.ApplyResources(this.grdStatusIDs, "grdStatusIDs");
            this.grdStatusIDs.Fields = "|DSDBM_STATUS_ID|1500|Text|0|0||1\r\n|DSDBM_STATUSID_VFIELD_LABEL|0|Text|0|0||0";
            this.grdStatusIDs.ID = "StatusIDs";
            this.grdStatusIDs.Name = "grdStatusIDs";
            this.grdStatusIDs.ParentGrid = this.grdStatusLists;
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
            this.SplitContainer1.TabStop = false;
            // 
            // usrctlStatusListsAPCO
            // 
            this.Controls.Add(this.SplitContainer1);
            this.Name = "usrctlStatusListsAPCO";
            resources.ApplyResources(this, "$this");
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
        private fldGridField grdStatusLists;
        private fldFrame fldFrame2;
        private fldGridField grdStatusIDs;
        internal System.Windows.Forms.SplitContainer SplitContainer1;
    }
}
