using System.ComponentModel;
using System.Windows.Forms;

namespace UI
{
    partial class ChangeSerialNumberColumn
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeSerialNumberColumn));
            this.Label1 = new System.Windows.Forms.Label();
            this._spreadsheetColumnCombo = new UI.SpreadSheetColumnComboBox();
            this._cancelButton = new System.Windows.Forms.Button();
            this._setButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Label1
            // 
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // _spreadsheetColumnCombo
            // 
            this._spreadsheetColumnCombo.AllowNone = false;
            resources.ApplyResources(this._spreadsheetColumnCombo, "_spreadsheetColumnCombo");
            this._spreadsheetColumnCombo.Name = "_spreadsheetColumnCombo";
            this._spreadsheetColumnCombo.SelectedValue = "";
            // 
            // _cancelButton
            // 
            resources.ApplyResources(this._cancelButton, "_cancelButton");
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.UseVisualStyleBackColor = true;
            this._cancelButton.Click += new System.EventHandler(this._cancelButton_Click);
            // 
            // _setButton
            // 
            resources.ApplyResources(this._setButton, "_setButton");
            this._setButton.Name = "_setButton";
            this._setButton.UseVisualStyleBackColor = true;
            this._setButton.Click += new System.EventHandler(this._setButton_Click);
            // 
            // ChangeSerialNumberColumn
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this._spreadsheetColumnCombo);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this._setButton);
            this.Controls.Add(this._cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeSerialNumberColumn";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal UI.SpreadSheetColumnComboBox _spreadsheetColumnCombo;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Button _cancelButton;
        internal System.Windows.Forms.Button _setButton;

    }

}
