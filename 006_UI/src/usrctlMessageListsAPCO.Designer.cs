namespace UI
{
   partial class usrctlMessageListsAPCO
   {
      private System.ComponentModel.IContainer components = null;

      [System.Diagnostics.DebuggerNonUserCode]
      protected override void Dispose( bool disposing )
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
            base.Dispose( disposing );
         }
      }

      [System.Diagnostics.DebuggerStepThrough]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMessageListsAPCO));
         this.fldFrame1 = new UI.fldFrame();
         this.grdMessageLists = new UI.fldGridField();
         this.fldFrame2 = new UI.fldFrame();
         this.grdMessageIDs = new UI.fldGridField();
         this.fldFrame1.SuspendLayout();
         this.fldFrame2.SuspendLayout();
         this.SuspendLayout();
         // 
         // fldFrame1
         // 
         resources.ApplyResources(this.fldFrame1, "fldFrame1");
         this.fldFrame1.Controls.Add(this.grdMessageLists);
         this.fldFrame1.Name = "fldFrame1";
         this.fldFrame1.TabStop = false;
         // 
         // grdMessageLists
         // 
         this.grdMessageLists.AllowUserToDeleteRows = false;
         resources.ApplyResources(this.grdMessageLists, "grdMessageLists");
         this.grdMessageLists.BackColor = System.Drawing.SystemColors.Control;
         this.grdMessageLists.ButtonAdd = false;
         this.grdMessageLists.ButtonDelete = false;
         this.grdMessageLists.ButtonRepeat = false;
         this.grdMessageLists.Fields = "|DSDBM_MESSAGE_LIST_VFIELD_LABEL|0     |Text|0|";
         this.grdMessageLists.ID = "MessageLists";
         this.grdMessageLists.Name = "grdMessageLists";
         // 
         // fldFrame2
         // 
         resources.ApplyResources(this.fldFrame2, "fldFrame2");
         this.fldFrame2.Controls.Add(this.grdMessageIDs);
         this.fldFrame2.Name = "fldFrame2";
         this.fldFrame2.TabStop = false;
         // 
         // grdMessageIDs
         // 
         this.grdMessageIDs.AllowUserToDeleteRows = true;
         resources.ApplyResources(this.grdMessageIDs, "grdMessageIDs");
         this.grdMessageIDs.BackColor = System.Drawing.SystemColors.Control;
         this.grdMessageIDs.ButtonAdd = true;
         this.grdMessageIDs.ButtonDelete = true;
         this.grdMessageIDs.ButtonRepeat = false;
         this.grdMessageIDs.Fields = "|DSDBM_MESSAGE_ID|1500|Text|0|0||1\r\n|DSDBM_MESSAGEID_VFIELD_LABEL|0|Text|0|0||0";
         this.grdMessageIDs.ID = "MessageIDs";
         this.grdMessageIDs.Name = "grdMessageIDs";
         this.grdMessageIDs.ParentGrid = this.grdMessageLists;
         // 
         // usrctlMessageListsAPCO
         // 
         this.Controls.Add(this.fldFrame1);
         this.Controls.Add(this.fldFrame2);
         this.Name = "usrctlMessageListsAPCO";
         resources.ApplyResources(this, "$this");
         this.Controls.SetChildIndex(this.fldFrame2, 0);
         this.Controls.SetChildIndex(this.fldFrame1, 0);
         this.fldFrame1.ResumeLayout(false);
         this.fldFrame2.ResumeLayout(false);
         this.ResumeLayout(false);
      }

      private fldFrame fldFrame1;
      private fldGridField grdMessageLists;
      private fldFrame fldFrame2;
      private fldGridField grdMessageIDs;
   }
}
