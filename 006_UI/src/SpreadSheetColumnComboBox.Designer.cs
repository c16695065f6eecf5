namespace UI
{
    partial class SpreadSheetColumnComboBox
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpreadSheetColumnComboBox));
            this._comboBox = new System.Windows.Forms.ComboBox();
            this._btnAddNew = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _comboBox
            // 
            resources.ApplyResources(this._comboBox, "_comboBox");
            this._comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBox.FormattingEnabled = true;
            this._comboBox.Name = "_comboBox";
            this._comboBox.SelectedValueChanged += new System.EventHandler(this._comboBox_SelectedValueChanged);
            // 
            // _btnAddNew
            // 
            resources.ApplyResources(this._btnAddNew, "_btnAddNew");
            this._btnAddNew.Name = "_btnAddNew";
            this._btnAddNew.UseVisualStyleBackColor = true;
            this._btnAddNew.Click += new System.EventHandler(this._btnAddNew_Click);
            // 
            // SpreadSheetColumnComboBox
            // 
            this.Controls.Add(this._btnAddNew);
            this.Controls.Add(this._comboBox);
            this.Name = "SpreadSheetColumnComboBox";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.ComboBox _comboBox;
        internal System.Windows.Forms.Button _btnAddNew;
 
    }
}
