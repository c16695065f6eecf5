namespace UI
{
   partial class MptDmrRawAddressField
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
               IdentField.EnabledStateChanged -= IdentFieldEnabledChanged;
               IdentComboField.EnabledStateChanged -= IdentFieldEnabledChanged;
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
      private void InitializeComponent()
      {
         this._convertButton = new System.Windows.Forms.Button();
         this.RawField = new UI.fldTextField();
         this.IdentField = new UI.fldTextField();
         this.PrefixField = new UI.fldTextField();
         this.PrefixComboField = new UI.fldIdTrackerFieldLegacy();
         this.IdentComboField = new UI.fldIdTrackerFieldLegacy();
         this.SuspendLayout();
         // 
         // _convertButton
         // 
         this._convertButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
         this._convertButton.Image = global::UI.Properties.Resources.Edit;
         this._convertButton.Location = new System.Drawing.Point(174, 2);
         this._convertButton.Name = "_convertButton";
         this._convertButton.Size = new System.Drawing.Size(27, 78);
         this._convertButton.TabIndex = 2;
         this._convertButton.UseVisualStyleBackColor = true;
         this._convertButton.Click += new System.EventHandler(this.ConvertButtonClick);
         // 
         // RawField
         // 
         this.RawField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.RawField.LabelWidthFactor = 0.5D;
         this.RawField.Location = new System.Drawing.Point(0, 56);
         this.RawField.Name = "RawField";
         this.RawField.ReadOnly = false;
         this.RawField.Size = new System.Drawing.Size(171, 27);
         this.RawField.TabIndex = 5;
         // 
         // IdentField
         // 
         this.IdentField.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.IdentField.LabelWidthFactor = 0.5D;
         this.IdentField.Location = new System.Drawing.Point(0, 28);
         this.IdentField.Name = "IdentField";
         this.IdentField.ReadOnly = false;
         this.IdentField.Size = new System.Drawing.Size(171, 27);
         this.IdentField.TabIndex = 1;
         // 
         // PrefixField
         // 
         this.PrefixField.LabelWidthFactor = 0.5D;
         this.PrefixField.Location = new System.Drawing.Point(0, 0);
         this.PrefixField.Name = "PrefixField";
         this.PrefixField.ReadOnly = false;
         this.PrefixField.Size = new System.Drawing.Size(171, 27);
         this.PrefixField.TabIndex = 0;
         // 
         // PrefixComboField
         // 
         this.PrefixComboField.LabelWidthFactor = 0.5D;
         this.PrefixComboField.Location = new System.Drawing.Point(0, 0);
         this.PrefixComboField.Name = "PrefixComboField";
         this.PrefixComboField.Size = new System.Drawing.Size(171, 27);
         this.PrefixComboField.TabIndex = 3;
         // 
         // IdentComboField
         // 
         this.IdentComboField.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.IdentComboField.LabelWidthFactor = 0.5D;
         this.IdentComboField.Location = new System.Drawing.Point(0, 28);
         this.IdentComboField.Name = "IdentComboField";
         this.IdentComboField.Size = new System.Drawing.Size(171, 27);
         this.IdentComboField.TabIndex = 4;
         // 
         // MptDmrRawAddressField
         // 
         this.Controls.Add(this.RawField);
         this.Controls.Add(this.IdentComboField);
         this.Controls.Add(this.PrefixComboField);
         this.Controls.Add(this._convertButton);
         this.Controls.Add(this.IdentField);
         this.Controls.Add(this.PrefixField);
         this.Name = "MptDmrRawAddressField";
         this.Size = new System.Drawing.Size(201, 85);
         this.ResumeLayout(false);

      }

      #endregion

      internal UI.fldTextField PrefixField;
      internal UI.fldTextField IdentField;
      internal UI.fldTextField RawField;
      private System.Windows.Forms.Button _convertButton;
      internal fldIdTrackerFieldLegacy PrefixComboField;
      internal fldIdTrackerFieldLegacy IdentComboField;
   }
}
