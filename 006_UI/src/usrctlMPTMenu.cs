/*
 * Shows one tree field bound to the DSDBM_MPTMENU_HEAD menu item, with select-all and deselect-all
 * buttons enabled. The constructor does all the setup through InitializeComponent.
 */
namespace UI
{
    internal class usrctlMPTMenu : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its layout comes from the resource entry "fldTreeField1", and it is added as the
        /// control's only child.
        /// </summary>
        private fldTreeField fldTreeField1;

        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlMPTMenu()
        {
            this.InitializeComponent();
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
                // Runs in finally so base cleanup still happens.
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMPTMenu));
            this.fldTreeField1 = new fldTreeField();
            this.SuspendLayout();
            //
            //fldTreeField1
            //
            resources.ApplyResources(this.fldTreeField1, "fldTreeField1");
            this.fldTreeField1.BackColor = System.Drawing.SystemColors.Control;
            this.fldTreeField1.DeselectAllButton = true;
            this.fldTreeField1.MenuItem = Garteno.DataSchema.dsdbm_items_head.DSDBM_MPTMENU_HEAD;
            this.fldTreeField1.Name = "fldTreeField1";
            this.fldTreeField1.SelectAllButton = true;
            //
            //usrctlMPTMenu
            //
            this.Controls.Add(this.fldTreeField1);
            this.Name = "usrctlMPTMenu";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldTreeField1, 0);
            this.ResumeLayout(false);

        }
    }
}
