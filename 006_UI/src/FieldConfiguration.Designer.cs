namespace UI
{
    using System.Windows.Forms;

    partial class FieldConfiguration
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldConfiguration));
            this._fieldNote = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _fieldNote
            // 
            resources.ApplyResources(this._fieldNote, "_fieldNote");
            this._fieldNote.Name = "_fieldNote";
            // 
            // FieldConfiguration
            // 
            this.Controls.Add(this._fieldNote);
            this.Name = "FieldConfiguration";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.FieldConfiguration_Load);
            this.ResumeLayout(false);

        }

        #endregion

        protected Label _fieldNote;
    }
}
