namespace UI
{
    partial class VoiceAnnunciationFileName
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VoiceAnnunciationFileName));
            this._vaFileNameField = new UI.fldTextField();
            this._vaPlayField = new UI.fldTrigger();
            this.SuspendLayout();
            // 
            // _vaFileNameField
            // 
            resources.ApplyResources(this._vaFileNameField, "_vaFileNameField");
            this._vaFileNameField.BackColor = System.Drawing.SystemColors.Control;
            this._vaFileNameField.Browsable = true;
            this._vaFileNameField.Caption = "VA_FILE_NAME_FIELD";
            this._vaFileNameField.BrowseExtension = "wav";
            this._vaFileNameField.ID = "VA_FILE_NAME_FIELD";
            this._vaFileNameField.LabelWidthFactor = 0.35D;
            this._vaFileNameField.Name = "_vaFileNameField";
            this._vaFileNameField.NavigatorStream = 0;
            this._vaFileNameField.ReadOnly = false;
            // 
            // _vaPlayField
            // 
            resources.ApplyResources(this._vaPlayField, "_vaPlayField");
            this._vaPlayField.BackColor = System.Drawing.SystemColors.Control;
            this._vaPlayField.ID = "VA_PLAY_FIELD";
            this._vaPlayField.Name = "_vaPlayField";
            this._vaPlayField.NavigatorStream = 0;
            // 
            // VoiceAnnunciationFileName
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this._vaPlayField);
            this.Controls.Add(this._vaFileNameField);
            this.Name = "VoiceAnnunciationFileName";
            this.ResumeLayout(false);

        }

        #endregion

        private fldTextField _vaFileNameField;
        private fldTrigger _vaPlayField;
    }
}
