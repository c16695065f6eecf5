namespace UI
{
    partial class Splash : LocalisedForm
    {

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the Code Editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Splash));
            _gartenoUrl = new System.Windows.Forms.Label();
            _copyright = new System.Windows.Forms.Label();
            _modelsLeft = new System.Windows.Forms.Label();
            _lanlelixText = new System.Windows.Forms.Label();
            _modelsRight = new System.Windows.Forms.Label();
            _appTitle = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // _gartenoUrl
            // 
            resources.ApplyResources(_gartenoUrl, "_gartenoUrl");
            _gartenoUrl.BackColor = System.Drawing.Color.Transparent;
            _gartenoUrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(184)))), ((int)(((byte)(228)))));
            _gartenoUrl.Name = "_gartenoUrl";
            // 
            // _copyright
            // 
            resources.ApplyResources(_copyright, "_copyright");
            _copyright.BackColor = System.Drawing.Color.Transparent;
            _copyright.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(162)))), ((int)(((byte)(165)))));
            _copyright.Name = "_copyright";
            // 
            // _modelsLeft
            // 
            _modelsLeft.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(_modelsLeft, "_modelsLeft");
            _modelsLeft.ForeColor = System.Drawing.Color.White;
            _modelsLeft.Name = "_modelsLeft";
            // 
            // _lanlelixText
            // 
            _lanlelixText.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(_lanlelixText, "_lanlelixText");
            _lanlelixText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(171)))));
            _lanlelixText.Name = "_lanlelixText";
            // 
            // _modelsRight
            // 
            _modelsRight.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(_modelsRight, "_modelsRight");
            _modelsRight.ForeColor = System.Drawing.Color.White;
            _modelsRight.Name = "_modelsRight";
            // 
            // _appTitle
            // 
            _appTitle.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(_appTitle, "_appTitle");
            _appTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(90)))), ((int)(((byte)(93)))));
            _appTitle.Name = "_appTitle";
            // 
            // Splash
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this._appTitle);
            this.Controls.Add(this._modelsRight);
            this.Controls.Add(this._modelsLeft);
            this.Controls.Add(this._copyright);
            this.Controls.Add(this._gartenoUrl);
            this.Controls.Add(this._lanlelixText);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Splash";
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label _gartenoUrl;
        private System.Windows.Forms.Label _copyright;
        private System.Windows.Forms.Label _modelsLeft;
        private System.Windows.Forms.Label _lanlelixText;
        private System.Windows.Forms.Label _modelsRight;
        private System.Windows.Forms.Label _appTitle;
    }
}
