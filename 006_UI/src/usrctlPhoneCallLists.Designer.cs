using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace UI
{
    class usrctlPhoneCallLists : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        [System.Diagnostics.DebuggerNonUserCode()]
        public usrctlPhoneCallLists()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlPhoneCallLists));
            this.fldFrame1 = new fldFrame();
            this.grdPhoneCallLists = new fldGridField();
            this.fldFrame2 = new fldFrame();
            this.grdPhoneCallIDs = new fldGridField();
            this.CurrentPhoneCallListNavigator = new fldPageNavigator();
            this.fldFrame1.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldFrame1
            // 
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Controls.Add(this.grdPhoneCallLists);
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // grdPhoneCallLists
            // 
            this.grdPhoneCallLists.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.grdPhoneCallLists, "grdPhoneCallLists");
            this.grdPhoneCallLists.BackColor = System.Drawing.SystemColors.Control;
            this.grdPhoneCallLists.ButtonAdd = false;
            this.grdPhoneCallLists.ButtonDelete = false;
            this.grdPhoneCallLists.ButtonRepeat = false;
            this.grdPhoneCallLists.Fields = "|DSDBM_PHONE_CALLLIST_SET_LABEL|0     |Text|0|000000";
            this.grdPhoneCallLists.ID = "PhoneCallLists";
            this.grdPhoneCallLists.Name = "grdPhoneCallLists";
            // 
            // fldFrame2
            // 
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Controls.Add(this.grdPhoneCallIDs);
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // grdPhoneCallIDs
            // 
            this.grdPhoneCallIDs.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.grdPhoneCallIDs, "grdPhoneCallIDs");
            this.grdPhoneCallIDs.BackColor = System.Drawing.SystemColors.Control;
            this.grdPhoneCallIDs.ButtonAdd = true;
            this.grdPhoneCallIDs.ButtonDelete = true;
            this.grdPhoneCallIDs.ButtonRepeat = false;
            this.grdPhoneCallIDs.Fields = "|DSDBM_PHONE_CALL_STRING_ID|1200|Text|0|0||1\r\n|DSDBM_PHONE_CALL_STRING|1500|Text" +
    "|0|0||0\r\n|DSDBM_PHONE_CALL_STRING_LABEL|0|Text|0|0||0";
            this.grdPhoneCallIDs.ID = "PhoneCallIDs";
            this.grdPhoneCallIDs.Name = "grdPhoneCallIDs";
            this.grdPhoneCallIDs.ParentGrid = this.grdPhoneCallLists;
            // 
            // CurrentPhoneCallListNavigator
            // 
            resources.ApplyResources(this.CurrentPhoneCallListNavigator, "CurrentPhoneCallListNavigator");
            this.CurrentPhoneCallListNavigator.BackColor = System.Drawing.SystemColors.Control;
            this.CurrentPhoneCallListNavigator.ButtonAdd = true;
            this.CurrentPhoneCallListNavigator.ButtonDelete = true;
            this.CurrentPhoneCallListNavigator.ButtonRepeat = false;
            this.CurrentPhoneCallListNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this.CurrentPhoneCallListNavigator.GridControl = this.grdPhoneCallLists;
            this.CurrentPhoneCallListNavigator.GridID = "PhoneCallLists";
            this.CurrentPhoneCallListNavigator.GuideUIID = "DSDBM_PHONE_CALLLIST_SET_LABEL";
            this.CurrentPhoneCallListNavigator.Name = "CurrentPhoneCallListNavigator";
            this.CurrentPhoneCallListNavigator.NavigatorStream = 1;
            this.CurrentPhoneCallListNavigator.PositionStorageUIID = "DSDBM_CURRENT_PHONE_CALLLIST_SET_RECORD";
            // 
            // usrctlPhoneCallLists
            // 
            this.Controls.Add(this.fldFrame1);
            this.Controls.Add(this.fldFrame2);
            this.Controls.Add(this.CurrentPhoneCallListNavigator);
            this.Name = "usrctlPhoneCallLists";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.CurrentPhoneCallListNavigator, 0);
            this.Controls.SetChildIndex(this.fldFrame2, 0);
            this.Controls.SetChildIndex(this.fldFrame1, 0);
            this.fldFrame1.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private fldFrame fldFrame1;
        private fldGridField grdPhoneCallLists;
        private fldFrame fldFrame2;
        private fldGridField grdPhoneCallIDs;
        private fldPageNavigator CurrentPhoneCallListNavigator;

    }

}
