namespace UI
{
    internal partial class usrctlMultiMenu : XPAUserControlBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public usrctlMultiMenu() : base()
        {
            InitializeComponent();
        }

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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMultiMenu));
            this.fldTreeField1 = new fldTreeField();
            this.SuspendLayout();
            // 
            // fldTreeField1
            // 
            resources.ApplyResources(this.fldTreeField1, "fldTreeField1");
            this.fldTreeField1.BackColor = System.Drawing.SystemColors.Control;
            this.fldTreeField1.DeselectAllButton = true;
            this.fldTreeField1.MenuItem = Garteno.DataSchema.dsdbm_items_head.dsdbm_multimon;
            this.fldTreeField1.Name = "fldTreeField1";
            this.fldTreeField1.SelectAllButton = true;
            // 
            // usrctlRadioMenu
            // 
            this.Controls.Add(this.fldTreeField1);
            this.Name = "usrctlRadioMenu";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldTreeField1, 0);
            this.ResumeLayout(false);
        }

        private fldTreeField fldTreeField1;

        #endregion
    }
}
