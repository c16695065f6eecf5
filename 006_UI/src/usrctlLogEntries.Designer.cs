namespace UI
{
   partial class usrctlLogEntries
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
      protected override void Dispose( bool disposing )
      {
         try
         {
            if( disposing && (components != null) )
            {
               components.Dispose();
            }
         }
         finally
         {
            base.Dispose( disposing );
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlLogEntries));
         this.fldGridField1 = new UI.fldGridField();
         this.SuspendLayout();
         // 
         // fldGridField1
         // 
         this.fldGridField1.AllowUserToDeleteRows = false;
         resources.ApplyResources(this.fldGridField1, "fldGridField1");
         this.fldGridField1.BackColor = System.Drawing.SystemColors.Control;
         this.fldGridField1.ButtonAdd = false;
         this.fldGridField1.ButtonDelete = false;
         this.fldGridField1.ButtonRepeat = false;
         this.fldGridField1.Fields = "|DSDBM_LOG_TIMESTAMP|2000  |Text|-1|0\r\n|DSDBM_LOG_TYPE|2000  |Combo|-1|0\r\n|DS" +
    "DBM_LOG_ENTITY|2000  |Text|-1|0\r\n|DSDBM_LOG_DATA|0|Text|-1|0";
         this.fldGridField1.ID = "grdLogEntries";
         this.fldGridField1.Name = "fldGridField1";
         this.fldGridField1.Sortable = false;
         // 
         // usrctlLogEntries
         // 
         this.Controls.Add(this.fldGridField1);
         this.Name = "usrctlLogEntries";
         resources.ApplyResources(this, "$this");
         this.Controls.SetChildIndex(this.fldGridField1, 0);
         this.ResumeLayout(false);

      }
      #endregion

      private fldGridField fldGridField1;

   }
}
