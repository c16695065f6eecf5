namespace UI
{
    public partial class Mpt1327AddressField
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private double _labelWidthFactor;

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
            this._identField = new UI.fldTextField();
            this._prefixField = new UI.fldTextField();
            this.SuspendLayout();
            // 
            // _convertButton
            // 
            this._convertButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._convertButton.Image = global::UI.Properties.Resources.Edit;
            this._convertButton.Location = new System.Drawing.Point(169, 2);
            this._convertButton.Name = "_convertButton";
            this._convertButton.Size = new System.Drawing.Size(28, 55);
            this._convertButton.TabIndex = 2;
            this._convertButton.UseVisualStyleBackColor = true;
            this._convertButton.Click += new System.EventHandler(this.ConvertButtonClick);
            // 
            // _identField
            // 
            this._identField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._identField.Caption = "Ident";
            this._identField.LabelWidthFactor = 0.5;
            this._identField.Location = new System.Drawing.Point(0, 33);
            this._identField.Name = "_identField";
            this._identField.NavigatorStream = 0;
            this._identField.ReadOnly = false;
            this._identField.Size = new System.Drawing.Size(166, 27);
            this._identField.TabIndex = 1;
            // 
            // _prefixField
            // 
            this._prefixField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._prefixField.Caption = "Prefix";
            this._prefixField.LabelWidthFactor = 0.5;
            this._prefixField.Location = new System.Drawing.Point(0, 0);
            this._prefixField.Name = "_prefixField";
            this._prefixField.NavigatorStream = 0;
            this._prefixField.ReadOnly = false;
            this._prefixField.Size = new System.Drawing.Size(166, 27);
            this._prefixField.TabIndex = 0;
            // 
            // Mpt1327AddressField
            // 
            this.AutoSize = true;
            this.Controls.Add(this._convertButton);
            this.Controls.Add(this._identField);
            this.Controls.Add(this._prefixField);
            this.Name = "Mpt1327AddressField";
            this.Size = new System.Drawing.Size(200, 63);
            this.ResumeLayout(false);

        }

        internal fldTextField _prefixField;
        internal fldTextField _identField;
        internal System.Windows.Forms.Button _convertButton;

        #endregion
    }
}
