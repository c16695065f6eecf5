#define CODE_ANALYSIS

namespace UI {

	internal class usrctlCchListsAPCO : XPAUserControlBase {
		private System.ComponentModel.IContainer components;

		[System.Diagnostics.DebuggerNonUserCode()]
		public usrctlCchListsAPCO() {
			InitializeComponent();
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing) {
			try {
				if(disposing && (components != null)) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		#region Component Designer generated code
		//Required by the Component Designer
		//It can be modified using the Component Designer.  
		//Do not modify it using the code editor.
		private fldFrame fldFrame1;
		private fldGridField grdControlChannelLists;
		private fldFrame fldFrame2;
		private fldGridField grdControlChannels;
		private fldPageNavigator CurrentControlChannelListNavigator;
		internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
		[System.Diagnostics.DebuggerStepThrough()]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlCchListsAPCO));
			this.fldFrame1 = new fldFrame();
			this.grdControlChannelLists = new fldGridField();
			this.fldFrame2 = new fldFrame();
			this.grdControlChannels = new fldGridField();
			this.CurrentControlChannelListNavigator = new fldPageNavigator();
			this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.fldFrame1.SuspendLayout();
			this.fldFrame2.SuspendLayout();
			this.TableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// fldFrame1
			// 
			resources.ApplyResources(this.fldFrame1, "fldFrame1");
			this.fldFrame1.Controls.Add(this.grdControlChannelLists);
			this.fldFrame1.Name = "fldFrame1";
			this.fldFrame1.TabStop = false;
			// 
			// grdControlChannelLists
			// 
			this.grdControlChannelLists.AllowUserToDeleteRows = true;
			this.grdControlChannelLists.BackColor = System.Drawing.SystemColors.Control;
			this.grdControlChannelLists.ButtonAdd = false;
			this.grdControlChannelLists.ButtonDelete = false;
			this.grdControlChannelLists.ButtonRepeat = false;
			resources.ApplyResources(this.grdControlChannelLists, "grdControlChannelLists");
			this.grdControlChannelLists.Fields = "|DSDBM_CONTROL_CHANNEL_LIST_VFIELD_LABEL|0     |Text|0|";
			this.grdControlChannelLists.ID = "ControlChannelLists";
			this.grdControlChannelLists.Name = "grdControlChannelLists";
			// 
			// fldFrame2
			// 
			resources.ApplyResources(this.fldFrame2, "fldFrame2");
			this.fldFrame2.Controls.Add(this.grdControlChannels);
			this.fldFrame2.Name = "fldFrame2";
			this.fldFrame2.TabStop = false;
			// 
			// grdControlChannels
			// 
			this.grdControlChannels.AllowUserToDeleteRows = true;
			this.grdControlChannels.BackColor = System.Drawing.SystemColors.Control;
			this.grdControlChannels.ButtonAdd = true;
			this.grdControlChannels.ButtonDelete = true;
			this.grdControlChannels.ButtonRepeat = false;
			resources.ApplyResources(this.grdControlChannels, "grdControlChannels");
			this.grdControlChannels.Fields = "|DSDBM_APCO_CC_CHANNEL_TYPE_UI|1500|Combo|0|1\r\n|DSDBM_APCO_CC_RX_FREQ_UI|1500|Text|0|1" +
"\r\n|DSDBM_APCO_CC_TX_FREQ_UI|1500|Text|0|1\r\n|DSDBM_APCO_CC_VFIELD_LABEL|0|Text|0|1";
			this.grdControlChannels.ID = "TrkControlChannels9000";
			this.grdControlChannels.Name = "grdControlChannels";
			this.grdControlChannels.ParentGrid = this.grdControlChannelLists;
			// 
			// CurrentControlChannelListNavigator
			// 
			resources.ApplyResources(this.CurrentControlChannelListNavigator, "CurrentControlChannelListNavigator");
			this.CurrentControlChannelListNavigator.BackColor = System.Drawing.SystemColors.Control;
			this.CurrentControlChannelListNavigator.ButtonAdd = true;
			this.CurrentControlChannelListNavigator.ButtonDelete = true;
			this.CurrentControlChannelListNavigator.ButtonRepeat = false;
			this.CurrentControlChannelListNavigator.Cursor = System.Windows.Forms.Cursors.Default;
			this.CurrentControlChannelListNavigator.GridControl = this.grdControlChannelLists;
			this.CurrentControlChannelListNavigator.GridID = "ControlChannelLists";
			this.CurrentControlChannelListNavigator.GuideUIID = "DSDBM_CONTROL_CHANNEL_LIST_VFIELD_LABEL";
			this.CurrentControlChannelListNavigator.Name = "CurrentControlChannelListNavigator";
			this.CurrentControlChannelListNavigator.NavigatorStream = 1;
			this.CurrentControlChannelListNavigator.PositionStorageUIID = "DSDBM_CURRENT_CONTROL_CHANNEL_LIST_RECORD";
			// 
			// TableLayoutPanel1
			// 
			resources.ApplyResources(this.TableLayoutPanel1, "TableLayoutPanel1");
			this.TableLayoutPanel1.Controls.Add(this.fldFrame1, 0, 0);
			this.TableLayoutPanel1.Controls.Add(this.fldFrame2, 1, 0);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			// 
			// usrctlCchListsAPCO
			// 
			this.Controls.Add(this.CurrentControlChannelListNavigator);
			this.Controls.Add(this.TableLayoutPanel1);
			this.Name = "usrctlCchListsAPCO";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.TableLayoutPanel1, 0);
			this.Controls.SetChildIndex(this.CurrentControlChannelListNavigator, 0);
			this.fldFrame1.ResumeLayout(false);
			this.fldFrame2.ResumeLayout(false);
			this.TableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}

}
