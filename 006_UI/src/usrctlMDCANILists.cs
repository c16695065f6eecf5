/*
 * Builds a user control with two grids, each in a frame in one cell of a two-column table layout,
 * and a page navigator tied to the first grid. The second grid names the first as its parent grid.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

namespace UI
{
    internal class usrctlMDCANILists : XPAUserControlBase
	{
		private IContainer components;
		private fldFrame fldFrame1;
		private fldGridField grdANILists;
		private fldFrame fldFrame2;
		private fldGridField grdANIIDs;
		private fldPageNavigator CurrentANIListNavigator;
		internal TableLayoutPanel TableLayoutPanel1;

		[DebuggerNonUserCode]
		public usrctlMDCANILists()
		{
			InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// base.Dispose runs in finally, so it happens even if disposing the component
			// container throws.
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

		[DebuggerStepThrough]
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(usrctlMDCANILists));
			this.fldFrame1 = new fldFrame();
			this.grdANILists = new fldGridField();
			this.fldFrame2 = new fldFrame();
			this.grdANIIDs = new fldGridField();
			this.CurrentANIListNavigator = new fldPageNavigator();
			this.TableLayoutPanel1 = new TableLayoutPanel();
			this.fldFrame1.SuspendLayout();
			this.fldFrame2.SuspendLayout();
			this.TableLayoutPanel1.SuspendLayout();
			base.SuspendLayout();
			resources.ApplyResources(this.fldFrame1, "fldFrame1");
			this.fldFrame1.Controls.Add(this.grdANILists);
			this.fldFrame1.Name = "fldFrame1";
			this.fldFrame1.TabStop = false;
			this.grdANILists.AllowUserToDeleteRows = true;
			resources.ApplyResources(this.grdANILists, "grdANILists");
			this.grdANILists.BackColor = SystemColors.Control;
			this.grdANILists.ButtonAdd = false;
			this.grdANILists.ButtonDelete = false;
			this.grdANILists.ButtonRepeat = false;
			this.grdANILists.Fields = "|DSDBM_MDC_ANI_LIST_VFIELD_LABEL|0     |Text|0|00";
			this.grdANILists.ID = "ANILists";
			this.grdANILists.Name = "grdANILists";
			resources.ApplyResources(this.fldFrame2, "fldFrame2");
			this.fldFrame2.Controls.Add(this.grdANIIDs);
			this.fldFrame2.Name = "fldFrame2";
			this.fldFrame2.TabStop = false;
			this.grdANIIDs.AllowUserToDeleteRows = true;
			resources.ApplyResources(this.grdANIIDs, "grdANIIDs");
			this.grdANIIDs.BackColor = SystemColors.Control;
			this.grdANIIDs.ButtonAdd = true;
			this.grdANIIDs.ButtonDelete = true;
			this.grdANIIDs.ButtonRepeat = false;
			this.grdANIIDs.Fields = "|DSDBM_MDC_VIRTUAL_ANI_ID_HEX|1500  |Text|0|0\r\n|DSDBM_MDC_VIRTUAL_ANIID_LABEL|0     |Text|0|0";
			this.grdANIIDs.ID = "ANIIDs";
			this.grdANIIDs.Name = "grdANIIDs";
			this.grdANIIDs.ParentGrid = this.grdANILists;
			resources.ApplyResources(this.CurrentANIListNavigator, "CurrentANIListNavigator");
			this.CurrentANIListNavigator.BackColor = SystemColors.Control;
			this.CurrentANIListNavigator.ButtonAdd = true;
			this.CurrentANIListNavigator.ButtonDelete = true;
			this.CurrentANIListNavigator.ButtonRepeat = false;
			this.CurrentANIListNavigator.Cursor = Cursors.Default;
			this.CurrentANIListNavigator.GridControl = this.grdANILists;
			this.CurrentANIListNavigator.GridID = "ANILists";
			this.CurrentANIListNavigator.GuideUIID = "DSDBM_MDC_ANI_LIST_SET_ID";
			this.CurrentANIListNavigator.Name = "CurrentANIListNavigator";
			this.CurrentANIListNavigator.NavigatorStream = 1;
			this.CurrentANIListNavigator.PositionStorageUIID = "DSDBM_CURRENT_MDC_ANILIST_SET_ID";
			resources.ApplyResources(this.TableLayoutPanel1, "TableLayoutPanel1");
			this.TableLayoutPanel1.Controls.Add(this.fldFrame1, 0, 0);
			this.TableLayoutPanel1.Controls.Add(this.fldFrame2, 1, 0);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			base.Controls.Add(this.TableLayoutPanel1);
			base.Controls.Add(this.CurrentANIListNavigator);
			base.Name = "usrctlMDCANILists";
			resources.ApplyResources(this, "$this");
			base.Controls.SetChildIndex(this.CurrentANIListNavigator, 0);
			base.Controls.SetChildIndex(this.TableLayoutPanel1, 0);
			this.fldFrame1.ResumeLayout(false);
			this.fldFrame2.ResumeLayout(false);
			this.TableLayoutPanel1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
