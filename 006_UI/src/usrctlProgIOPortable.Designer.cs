using System.Windows.Forms;

namespace UI
{
    internal class usrctlProgIOPortable : XPAUserControlBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlProgIOPortable()
        {
            InitializeComponent();
        }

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

        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlProgIOPortable));
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabPage0 = new System.Windows.Forms.TabPage();
            this.grdAudioIO = new UI.fldGridField();
            this.TabControl.SuspendLayout();
            this.TabPage0.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl
            // 
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Controls.Add(this.TabPage0);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            // 
            // TabPage0
            // 
            this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage0.Controls.Add(this.grdAudioIO);
            resources.ApplyResources(this.TabPage0, "TabPage0");
            this.TabPage0.Name = "TabPage0";
            // 
            // grdAudioIO
            // 
            this.grdAudioIO.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.grdAudioIO, "grdAudioIO");
            this.grdAudioIO.BackColor = System.Drawing.SystemColors.Control;
            this.grdAudioIO.ButtonAdd = false;
            this.grdAudioIO.ButtonDelete = false;
            this.grdAudioIO.ButtonRepeat = false;
            this.grdAudioIO.Fields = resources.GetString("grdAudioIO.Fields");
            this.grdAudioIO.ID = "AudioIO";
            this.grdAudioIO.Name = "grdAudioIO";
            this.grdAudioIO.Sortable = false;
            // 
            // usrctlProgIOPortable
            // 
            this.Controls.Add(this.TabControl);
            this.Name = "usrctlProgIOPortable";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.TabControl.ResumeLayout(false);
            this.TabPage0.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private TabControl TabControl;
        private TabPage TabPage0;
        private fldGridField grdAudioIO;
    }
}
