/*
 * Builds a Windows Forms user control holding a grid of control status rows and a page navigator,
 * with both children created and configured in InitializeComponent from resources and fixed
 * property values. The constructor runs that setup once, and Dispose hands cleanup on to the base
 * class.
 */
using System.Windows.Forms;
using GeneratedLabels;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using System.Diagnostics.CodeAnalysis;

namespace UI
{
    internal class usrctlControlStatus : XPAUserControlBase
    {
        #region Private Data Members

        private System.ComponentModel.IContainer components;

		private fldGridField ControlStatusGrid;
        private fldPageNavigator fldPageNavigator1;

		#endregion

		#region Construction/Destruction

		/// <summary>
		/// Constructor
		/// </summary>
		public usrctlControlStatus()
		{
			// Both child fields are assigned only inside InitializeComponent, so it must run
			// before anything touches the grid or the navigator.
			InitializeComponent();
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
                // Sits in the finally block so the base class still cleans up even if disposing
                // the container throws.
                base.Dispose(disposing);
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlControlStatus));
            this.ControlStatusGrid = new fldGridField();
            this.fldPageNavigator1 = new fldPageNavigator();
            this.SuspendLayout();
            // 
            // ControlStatusGrid
            // 
            this.ControlStatusGrid.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.ControlStatusGrid, "ControlStatusGrid");
            this.ControlStatusGrid.BackColor = System.Drawing.SystemColors.Control;
            this.ControlStatusGrid.ButtonAdd = true;
            this.ControlStatusGrid.ButtonDelete = true;
            this.ControlStatusGrid.ButtonRepeat = false;
            this.ControlStatusGrid.Fields = "|ControlStatusValue|1700|ID Tracker|0|0||0|0\r\n|ControlStatusType|0|Combo|0|0||0|0\r\n|DSDBM_1115_LABEL|0|Text|0|1||0|0\r\n|ControlStatusRx|2000|Combo|0|0||0|0\r\n|ControlStatusTx|2000|Combo|0|0||0|0";
            this.ControlStatusGrid.ID = "ControlStatus9000";
            this.ControlStatusGrid.Name = "ControlStatusGrid";
            // 
            // fldPageNavigator1
            // 
            resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
            this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator1.ButtonAdd = false;
            this.fldPageNavigator1.ButtonDelete = false;
            this.fldPageNavigator1.ButtonRepeat = false;
            this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator1.GuideUIID = "SignalSystemId_t9k";
            this.fldPageNavigator1.Name = "fldPageNavigator1";
            this.fldPageNavigator1.NavigatorStream = ((short)(1));
            this.fldPageNavigator1.PositionStorageUIID = "CurrentSelcallNumber";
            // 
            // usrctlControlStatus
            // 
            this.Controls.Add(this.ControlStatusGrid);
            this.Controls.Add(this.fldPageNavigator1);
            this.Name = "usrctlControlStatus";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.Controls.SetChildIndex(this.ControlStatusGrid, 0);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
