namespace UI
{
    partial class usrctlTalkgroupDecodeLists
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlTalkgroupDecodeLists));
            this._listNavigator = new UI.fldPageNavigator();
            this._gridLists = new UI.fldGridField();
            this._networksNavigator = new UI.fldPageNavigator();
            this.SplitContainer1 = new System.Windows.Forms.SplitContainer();
            this._listFrame = new UI.fldFrame();
            this._membersFrame = new UI.fldFrame();
            this._gridMembers = new UI.fldGridField();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer1)).BeginInit();
            this.SplitContainer1.Panel1.SuspendLayout();
            this.SplitContainer1.Panel2.SuspendLayout();
            this.SplitContainer1.SuspendLayout();
            this._listFrame.SuspendLayout();
            this._membersFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // _listNavigator
            // 
            resources.ApplyResources(this._listNavigator, "_listNavigator");
            this._listNavigator.BackColor = System.Drawing.SystemColors.Control;
            this._listNavigator.ButtonAdd = true;
            this._listNavigator.ButtonDelete = true;
            this._listNavigator.ButtonRepeat = false;
            this._listNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this._listNavigator.GridControl = this._gridLists;
            this._listNavigator.GridID = "TalkgroupDecodeLists";
            this._listNavigator.GuideUIID = "DSDBM_TALKGROUP_DECODE_LIST_LABEL";
            this._listNavigator.Name = "_listNavigator";
            this._listNavigator.NavigatorStream = 1;
            this._listNavigator.PositionStorageUIID = "DSDBM_CURRENT_TALKGROUP_DECODE_LIST_RECORD";
            // 
            // _gridLists
            // 
            this._gridLists.AllowUserToDeleteRows = true;
            this._gridLists.BackColor = System.Drawing.SystemColors.Control;
            this._gridLists.ButtonAdd = false;
            this._gridLists.ButtonDelete = false;
            this._gridLists.ButtonRepeat = false;
            resources.ApplyResources(this._gridLists, "_gridLists");
            this._gridLists.Fields = "|DSDBM_TALKGROUP_DECODE_LIST_LABEL|0|Text|0|0";
            this._gridLists.ID = "TalkgroupDecodeLists";
            this._gridLists.Name = "_gridLists";
            // 
            // _networksNavigator
            // 
            resources.ApplyResources(this._networksNavigator, "_networksNavigator");
            this._networksNavigator.BackColor = System.Drawing.SystemColors.Control;
            this._networksNavigator.ButtonAdd = false;
            this._networksNavigator.ButtonDelete = false;
            this._networksNavigator.ButtonRepeat = false;
            this._networksNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this._networksNavigator.GridID = "Network";
            this._networksNavigator.GuideUIID = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT_NAVIGATOR_VALUE";
            this._networksNavigator.Name = "_networksNavigator";
            this._networksNavigator.NavigatorStream = 2;
            this._networksNavigator.PositionStorageUIID = "CurrentNetworkNr";
            this._networksNavigator.SubNavigator = "DSDBM_TALKGROUP_DECODE_LIST_LABEL";
            // 
            // SplitContainer1
            // 
            resources.ApplyResources(this.SplitContainer1, "SplitContainer1");
            this.SplitContainer1.Name = "SplitContainer1";
            // 
            // SplitContainer1.Panel1
            // 
            this.SplitContainer1.Panel1.Controls.Add(this._listFrame);
            // 
            // SplitContainer1.Panel2
            // 
            this.SplitContainer1.Panel2.Controls.Add(this._membersFrame);
            // 
            // _listFrame
            // 
            this._listFrame.Controls.Add(this._gridLists);
            resources.ApplyResources(this._listFrame, "_listFrame");
            this._listFrame.Name = "_listFrame";
            this._listFrame.TabStop = false;
            // 
            // _membersFrame
            // 
            this._membersFrame.Controls.Add(this._gridMembers);
            resources.ApplyResources(this._membersFrame, "_membersFrame");
            this._membersFrame.Name = "_membersFrame";
            this._membersFrame.TabStop = false;
            // 
            // _gridMembers
            // 
            this._gridMembers.AllowUserToDeleteRows = true;
            this._gridMembers.BackColor = System.Drawing.SystemColors.Control;
            this._gridMembers.ButtonAdd = true;
            this._gridMembers.ButtonDelete = true;
            this._gridMembers.ButtonRepeat = false;
            resources.ApplyResources(this._gridMembers, "_gridMembers");
            this._gridMembers.Fields = "|DSDBM_TALKGROUP_DECODE_LIST_MEMBER_ID|0|ID Tracker|0|1";
            this._gridMembers.ID = "TalkgroupDecodeMembers";
            this._gridMembers.Name = "_gridMembers";
            this._gridMembers.ParentGrid = this._gridLists;
            // 
            // usrctlTalkgroupDecodeLists
            // 
            this.Controls.Add(this.SplitContainer1);
            this.Controls.Add(this._networksNavigator);
            this.Controls.Add(this._listNavigator);
            this.Name = "usrctlTalkgroupDecodeLists";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this._listNavigator, 0);
            this.Controls.SetChildIndex(this._networksNavigator, 0);
            this.Controls.SetChildIndex(this.SplitContainer1, 0);
            this.SplitContainer1.Panel1.ResumeLayout(false);
            this.SplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer1)).EndInit();
            this.SplitContainer1.ResumeLayout(false);
            this._listFrame.ResumeLayout(false);
            this._membersFrame.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private fldPageNavigator _listNavigator;
        private fldPageNavigator _networksNavigator;
        internal System.Windows.Forms.SplitContainer SplitContainer1;
        private fldFrame _listFrame;
        private fldGridField _gridLists;
        private fldFrame _membersFrame;
        private fldGridField _gridMembers;

    }
}
