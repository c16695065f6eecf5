#pragma warning disable 1591

namespace UI
{
    partial class usrctlMessageLists
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
                base.Dispose(disposing);
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Internal Resource, InitializeComponent call added in designer." )]
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMessageLists));
			this.fldFrame1 = new UI.fldFrame();
			this.grdMessageLists = new UI.fldGridField();
			this.grdMessageIDs = new UI.fldGridField();
			this.fldFrame2 = new UI.fldFrame();
			this.currentMessageListNavigator = new UI.fldPageNavigator();
			this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.DSDBM_GLOBAL_MESSAGE_LIST_SORT_BY_ID = new UI.fldCheckboxField();
			this.fldFrame1.SuspendLayout();
			this.fldFrame2.SuspendLayout();
			this.TableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// fldFrame1
			// 
			this.fldFrame1.Controls.Add(this.grdMessageLists);
			resources.ApplyResources(this.fldFrame1, "fldFrame1");
			this.fldFrame1.Name = "fldFrame1";
			this.fldFrame1.TabStop = false;
			// 
			// grdMessageLists
			// 
			this.grdMessageLists.AllowUserToDeleteRows = true;
			this.grdMessageLists.BackColor = System.Drawing.SystemColors.Control;
			this.grdMessageLists.ButtonAdd = false;
			this.grdMessageLists.ButtonDelete = false;
			this.grdMessageLists.ButtonRepeat = false;
			this.grdMessageLists.ChildGrid = this.grdMessageIDs;
			resources.ApplyResources(this.grdMessageLists, "grdMessageLists");
			this.grdMessageLists.Fields = ((string)(resources.GetObject("grdMessageLists.Fields")));
			this.grdMessageLists.ID = "MessageLists";
			this.grdMessageLists.Name = "grdMessageLists";
			// 
			// grdMessageIDs
			// 
			this.grdMessageIDs.AllowUserToDeleteRows = true;
			this.grdMessageIDs.BackColor = System.Drawing.SystemColors.Control;
			this.grdMessageIDs.ButtonAdd = true;
			this.grdMessageIDs.ButtonDelete = true;
			this.grdMessageIDs.ButtonRepeat = false;
			resources.ApplyResources(this.grdMessageIDs, "grdMessageIDs");
			this.grdMessageIDs.Fields = ((string)(resources.GetObject("grdMessageIDs.Fields")));
			this.grdMessageIDs.ID = "MessageIDs";
			this.grdMessageIDs.Name = "grdMessageIDs";
			this.grdMessageIDs.ParentGrid = this.grdMessageLists;
			// 
			// fldFrame2
			// 
			resources.ApplyResources(this.fldFrame2, "fldFrame2");
			this.fldFrame2.Controls.Add(this.grdMessageIDs);
			this.fldFrame2.Name = "fldFrame2";
			this.fldFrame2.TabStop = false;
			// 
			// currentMessageListNavigator
			// 
			this.currentMessageListNavigator.BackColor = System.Drawing.SystemColors.Control;
			this.currentMessageListNavigator.ButtonAdd = true;
			this.currentMessageListNavigator.ButtonDelete = true;
			this.currentMessageListNavigator.ButtonRepeat = false;
			this.TableLayoutPanel1.SetColumnSpan(this.currentMessageListNavigator, 2);
			this.currentMessageListNavigator.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.currentMessageListNavigator, "currentMessageListNavigator");
			this.currentMessageListNavigator.GridControl = this.grdMessageLists;
			this.currentMessageListNavigator.GridID = "MessageLists";
			this.currentMessageListNavigator.GuideUIID = "DSDBM_MESSAGE_LIST_VFIELD_LABEL";
			this.currentMessageListNavigator.Name = "currentMessageListNavigator";
			this.currentMessageListNavigator.NavigatorStream = ((ushort)(1));
			this.currentMessageListNavigator.PositionStorageUIID = "DSDBM_CURRENT_MESSAGELIST_SET_RECORD";
			// 
			// TableLayoutPanel1
			// 
			resources.ApplyResources(this.TableLayoutPanel1, "TableLayoutPanel1");
			this.TableLayoutPanel1.Controls.Add(this.fldFrame1, 0, 1);
			this.TableLayoutPanel1.Controls.Add(this.currentMessageListNavigator, 0, 2);
			this.TableLayoutPanel1.Controls.Add(this.fldFrame2, 1, 1);
			this.TableLayoutPanel1.Controls.Add(this.DSDBM_GLOBAL_MESSAGE_LIST_SORT_BY_ID, 0, 0);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			// 
			// DSDBM_GLOBAL_MESSAGE_LIST_SORT_BY_ID
			// 
			this.DSDBM_GLOBAL_MESSAGE_LIST_SORT_BY_ID.AllowDrop = true;
			resources.ApplyResources(this.DSDBM_GLOBAL_MESSAGE_LIST_SORT_BY_ID, "DSDBM_GLOBAL_MESSAGE_LIST_SORT_BY_ID");
			this.DSDBM_GLOBAL_MESSAGE_LIST_SORT_BY_ID.BackColor = System.Drawing.SystemColors.Control;
			this.TableLayoutPanel1.SetColumnSpan(this.DSDBM_GLOBAL_MESSAGE_LIST_SORT_BY_ID, 2);
			this.DSDBM_GLOBAL_MESSAGE_LIST_SORT_BY_ID.ID = "DSDBM_GLOBAL_MESSAGE_LIST_SORT_BY_ID";
			this.DSDBM_GLOBAL_MESSAGE_LIST_SORT_BY_ID.LabelWidthFactor = 0.75D;
			this.DSDBM_GLOBAL_MESSAGE_LIST_SORT_BY_ID.Name = "DSDBM_GLOBAL_MESSAGE_LIST_SORT_BY_ID";
			this.DSDBM_GLOBAL_MESSAGE_LIST_SORT_BY_ID.Value = ((short)(0));
			// 
			// usrctlMessageLists
			// 
			this.Controls.Add(this.TableLayoutPanel1);
			this.Name = "usrctlMessageLists";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.TableLayoutPanel1, 0);
			this.fldFrame1.ResumeLayout(false);
			this.fldFrame2.ResumeLayout(false);
			this.TableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private UI.fldFrame fldFrame1;
		private UI.fldGridField grdMessageLists;
		private UI.fldFrame fldFrame2;
		private UI.fldGridField grdMessageIDs;
		private UI.fldPageNavigator currentMessageListNavigator;
		internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
		private UI.fldCheckboxField DSDBM_GLOBAL_MESSAGE_LIST_SORT_BY_ID;
	}
}
#pragma warning restore 1591
