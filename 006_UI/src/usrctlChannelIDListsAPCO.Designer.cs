#pragma warning disable 1591
namespace UI
{
	partial class usrctlChannelIDListsAPCO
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

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlChannelIDListsAPCO));
            this.fldFrame1 = new UI.fldFrame();
            this.grdChannelIDLists = new UI.fldGridField();
            this.grdChannelIds = new UI.fldGridField();
            this.fldFrame2 = new UI.fldFrame();
            this.CurrentChannelIDListNavigator = new UI.fldPageNavigator();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.fldFrame1.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this.TableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldFrame1
            // 
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Controls.Add(this.grdChannelIDLists);
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // grdChannelIDLists
            // 
            this.grdChannelIDLists.AllowUserToDeleteRows = true;
            this.grdChannelIDLists.BackColor = System.Drawing.SystemColors.Control;
            this.grdChannelIDLists.ButtonAdd = false;
            this.grdChannelIDLists.ButtonDelete = false;
            this.grdChannelIDLists.ButtonRepeat = false;
            this.grdChannelIDLists.ChildGrid = this.grdChannelIds;
            resources.ApplyResources(this.grdChannelIDLists, "grdChannelIDLists");
            this.grdChannelIDLists.Fields = "|DSDBM_APCO_CHANNELID_LIST_VFIELD_LABEL|0|Text|0|0||0\r\n";
            this.grdChannelIDLists.ID = "TrunkedChannelIDLists";
            this.grdChannelIDLists.Name = "grdChannelIDLists";
            // 
            // grdChannelIds
            // 
            this.grdChannelIds.AllowUserToDeleteRows = true;
            this.grdChannelIds.BackColor = System.Drawing.SystemColors.Control;
            this.grdChannelIds.ButtonAdd = true;
            this.grdChannelIds.ButtonDelete = true;
            this.grdChannelIds.ButtonRepeat = false;
            resources.ApplyResources(this.grdChannelIds, "grdChannelIds");
            this.grdChannelIds.Fields = resources.GetString("grdChannelIds.Fields");
            this.grdChannelIds.ID = "TrunkedChannelIDs";
            this.grdChannelIds.Name = "grdChannelIds";
            this.grdChannelIds.ParentGrid = this.grdChannelIDLists;
            // 
            // fldFrame2
            // 
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Controls.Add(this.grdChannelIds);
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // CurrentChannelIDListNavigator
            // 
            resources.ApplyResources(this.CurrentChannelIDListNavigator, "CurrentChannelIDListNavigator");
            this.CurrentChannelIDListNavigator.BackColor = System.Drawing.SystemColors.Control;
            this.CurrentChannelIDListNavigator.ButtonAdd = true;
            this.CurrentChannelIDListNavigator.ButtonDelete = true;
            this.CurrentChannelIDListNavigator.ButtonRepeat = false;
            this.CurrentChannelIDListNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this.CurrentChannelIDListNavigator.GridControl = this.grdChannelIDLists;
            this.CurrentChannelIDListNavigator.GridID = "TrunkedChannelIDLists";
            this.CurrentChannelIDListNavigator.GuideUIID = "DSDBM_APCO_CHANNELID_LIST_VFIELD_LABEL";
            this.CurrentChannelIDListNavigator.Name = "CurrentChannelIDListNavigator";
            this.CurrentChannelIDListNavigator.NavigatorStream = NavigatorStreamType.OneToOne;
            this.CurrentChannelIDListNavigator.PositionStorageUIID = "DSDBM_CURRENT_CHANNELID_LIST_RECORD";
            // 
            // TableLayoutPanel1
            // 
            resources.ApplyResources(this.TableLayoutPanel1, "TableLayoutPanel1");
            this.TableLayoutPanel1.Controls.Add(this.fldFrame1, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.fldFrame2, 1, 0);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            // 
            // usrctlChannelIDListsAPCO
            // 
            this.Controls.Add(this.CurrentChannelIDListNavigator);
            this.Controls.Add(this.TableLayoutPanel1);
            this.Name = "usrctlChannelIDListsAPCO";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.CurrentChannelIDListNavigator, 0);
            this.fldFrame1.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        private UI.fldFrame fldFrame1;
        private UI.fldGridField grdChannelIDLists;
        private UI.fldFrame fldFrame2;
        private UI.fldGridField grdChannelIds;
        private UI.fldPageNavigator CurrentChannelIDListNavigator;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
	}
}

#pragma warning restore 1591
