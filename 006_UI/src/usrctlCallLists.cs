/*
 * Builds a user control with two linked grids: a parent grid of call lists and a child grid of
 * call IDs, plus a page navigator bound to the parent grid. The constructor lays out the controls
 * first and then hides columns that the current tier type does not use. The grids must therefore
 * exist before HideColumns runs.
 */
#region Using Directives

using System.Windows.Forms;
using Tiers;
using Types;
using XpaCore;

#endregion

namespace UI
{
    internal class usrctlCallLists : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;
        private fldFrame fldFrame1;
        private fldGridField grdCallLists;
        private fldFrame fldFrame2;
        private fldGridField grdCallIDs;
        private fldPageNavigator CurrentCallListNavigator;
        internal TableLayoutPanel TableLayoutPanel1;

        public usrctlCallLists()
        {
            // This has to come first, because the grid fields used below are created here and
            // would still be null before it.
            InitializeComponent();
            // Following tiers do not have SYS_ID or WACN_ID, so hide them.
            if (!TierTypeProperties.IsP25Phase2(ProjectGlobals.TransformerInterface.TierType))
            {
                grdCallIDs.HideColumns("DSDBM_CALLID_APCO_TRUNKED_SYS_ID", "DSDBM_CALLID_APCO_TRUNKED_WACN_ID");
            }

            // Following tiers should hide Protocol, so hide them.
            if (!TierTypeProperties.IsMulti(ProjectGlobals.TransformerInterface.TierType))
            {
                grdCallLists.HideColumns("DSDBM_CALLLIST_SET_PROTOCOL_SELECTOR");
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Only a managed dispose releases the components; the base dispose in finally runs
                // even if that release throws.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlCallLists));
            fldFrame1 = new fldFrame();
            grdCallLists = new fldGridField();
            fldFrame2 = new fldFrame();
            grdCallIDs = new fldGridField();
            CurrentCallListNavigator = new fldPageNavigator();
            TableLayoutPanel1 = new TableLayoutPanel();
            fldFrame1.SuspendLayout();
            fldFrame2.SuspendLayout();
            TableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            // fldFrame1
            //
            resources.ApplyResources(fldFrame1, "fldFrame1");
            fldFrame1.Controls.Add(grdCallLists);
            fldFrame1.Name = "fldFrame1";
            fldFrame1.TabStop = false;
            //
            // grdCallLists
            //
            grdCallLists.AllowUserToDeleteRows = true;
            grdCallLists.BackColor = System.Drawing.SystemColors.Control;
            grdCallLists.ButtonAdd = false;
            grdCallLists.ButtonDelete = false;
            grdCallLists.ButtonRepeat = false;
            grdCallLists.ChildGrid = grdCallIDs;
            resources.ApplyResources(grdCallLists, "grdCallLists");
            grdCallLists.Fields = resources.GetString("grdCallLists.Fields");
            grdCallLists.ID = "CallLists";
            grdCallLists.Name = "grdCallLists";
            //
            // fldFrame2
            //
            resources.ApplyResources(fldFrame2, "fldFrame2");
            fldFrame2.Controls.Add(grdCallIDs);
            fldFrame2.Name = "fldFrame2";
            fldFrame2.TabStop = false;
            //
            // grdCallIDs
            //
            grdCallIDs.AllowUserToDeleteRows = true;
            grdCallIDs.BackColor = System.Drawing.SystemColors.Control;
            grdCallIDs.ButtonAdd = true;
            grdCallIDs.ButtonDelete = true;
            grdCallIDs.ButtonRepeat = false;
            resources.ApplyResources(grdCallIDs, "grdCallIDs");
            grdCallIDs.Fields = "|DSDBM_CALLID_APCO_TRUNKED_WACN_ID|900|Hex Text|0|1||1\r\n|DSDBM_CALLID_APCO_TRUNKED_SYS_ID|800|Hex Text|0|1||1\r\n|DSDBM_VIRTUAL_CALL_ID|1500|Text|0|0||1\r\n|DSDBM_VIRTUAL_CALLID_LABEL|0|Text|0|0||0";
            grdCallIDs.ID = "CallIDs";
            grdCallIDs.Name = "grdCallIDs";
            grdCallIDs.ParentGrid = grdCallLists;
            //
            // CurrentCallListNavigator
            //
            resources.ApplyResources(CurrentCallListNavigator, "CurrentCallListNavigator");
            CurrentCallListNavigator.BackColor = System.Drawing.SystemColors.Control;
            CurrentCallListNavigator.ButtonAdd = true;
            CurrentCallListNavigator.ButtonDelete = true;
            CurrentCallListNavigator.ButtonRepeat = false;
            CurrentCallListNavigator.Cursor = Cursors.Default;
            CurrentCallListNavigator.GridControl = grdCallLists;
            CurrentCallListNavigator.GridID = "CallLists";
            CurrentCallListNavigator.GuideUIID = "DSDBM_CALL_LIST_VFIELD_LABEL";
            CurrentCallListNavigator.Name = "CurrentCallListNavigator";
            CurrentCallListNavigator.NavigatorStream = 1;
            CurrentCallListNavigator.PositionStorageUIID = "DSDBM_CURRENT_CALLLIST_SET_RECORD";
            //
            // TableLayoutPanel1
            //
            resources.ApplyResources(TableLayoutPanel1, "TableLayoutPanel1");
            TableLayoutPanel1.Controls.Add(fldFrame1, 0, 0);
            TableLayoutPanel1.Controls.Add(fldFrame2, 1, 0);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            //
            // usrctlCallLists
            //
            this.Controls.Add(CurrentCallListNavigator);
            this.Controls.Add(TableLayoutPanel1);
            this.Name = "usrctlCallLists";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(TableLayoutPanel1, 0);
            this.Controls.SetChildIndex(CurrentCallListNavigator, 0);
            fldFrame1.ResumeLayout(false);
            fldFrame2.ResumeLayout(false);
            TableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
