using System.Windows.Forms;
using System;

namespace UI
{
    class AddToSpreadsheet : LocalisedForm
    {
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        public Button btnOk;
        public Button btnCancel;
        internal Label fieldAndRecordDetailsLabel;
        internal SpreadSheetColumnComboBox _columnCombo;

        public AddToSpreadsheet(Transformer.ITransformer transformer, string uiid, int recordNumber)
        {
            InitializeComponent();

            var fieldLabel = transformer.GetFieldLabel(uiid);
            var details = TerminalSupportSoftwareResources.Properties.Resources.Adding_Field_Record_To_Spreadsheet;
            fieldAndRecordDetailsLabel.Text = string.Format(details, fieldLabel, recordNumber);

            _columnCombo.Initialise(transformer.FleetPro);
            _columnCombo_SelectedColumnChanged(null, null);

            this.CommonInitialiseForm();
        }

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

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddToSpreadsheet));
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.fieldAndRecordDetailsLabel = new Label();
            this._columnCombo = new SpreadSheetColumnComboBox();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // fieldAndRecordDetailsLabel
            // 
            resources.ApplyResources(this.fieldAndRecordDetailsLabel, "fieldAndRecordDetailsLabel");
            this.fieldAndRecordDetailsLabel.Name = "fieldAndRecordDetailsLabel";
            // 
            // _columnCombo
            // 
            this._columnCombo.AllowNone = false;
            resources.ApplyResources(this._columnCombo, "_columnCombo");
            this._columnCombo.Name = "_columnCombo";
            this._columnCombo.SelectedValue = "";
            this._columnCombo.SelectedColumnChanged += new EventHandler<EventArgs>(this._columnCombo_SelectedColumnChanged);
            // 
            // AddToSpreadsheet
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this._columnCombo);
            this.Controls.Add(this.fieldAndRecordDetailsLabel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "AddToSpreadsheet";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal string UserDefinedFieldName { get { return _columnCombo.SelectedValue;} }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void _columnCombo_SelectedColumnChanged(object sender, EventArgs e)
        {
            btnOk.Enabled = !string.IsNullOrEmpty(_columnCombo.SelectedValue);
        }
    }
}
