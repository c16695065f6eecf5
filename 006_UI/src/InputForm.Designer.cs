namespace UI
{
    partial class InputForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputForm));
            this.OK_Button = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this._inputBox = new System.Windows.Forms.TextBox();
            this._promptLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // OK_Button
            // 
            resources.ApplyResources(this.OK_Button, "OK_Button");
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Cancel_Button
            // 
            resources.ApplyResources(this.Cancel_Button, "Cancel_Button");
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
            // 
            // _inputBox
            // 
            resources.ApplyResources(this._inputBox, "_inputBox");
            this._inputBox.Name = "_inputBox";
            this._inputBox.UseSystemPasswordChar = true;
            this._inputBox.TextChanged += new System.EventHandler(this.inputBox_TextChanged);
            // 
            // _promptLabel
            // 
            resources.ApplyResources(this._promptLabel, "_promptLabel");
            this._promptLabel.Name = "_promptLabel";
            // 
            // InputForm
            // 
            this.AcceptButton = this.OK_Button;
            this.CancelButton = this.Cancel_Button;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.Cancel_Button);
            this.Controls.Add(this.OK_Button);
            this.Controls.Add(this._inputBox);
            this.Controls.Add(this._promptLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputForm";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Button OK_Button;
        internal System.Windows.Forms.Button Cancel_Button;
        private Garteno.Utilities.InputRequiredEventArgs _inputRequiredEventArgs;
        internal System.Windows.Forms.TextBox _inputBox;
        internal System.Windows.Forms.Label _promptLabel;
    }
}
