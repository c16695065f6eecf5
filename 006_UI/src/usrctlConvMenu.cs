/*
 * A user control that shows one tree field tied to the DSDBM_ITEM_HEAD_CONV menu item, with
 * select-all and deselect-all buttons turned on. The constructor runs InitializeComponent, which
 * builds the field, applies localized resources and adds it to Controls. Dispose frees the
 * components container before the base class cleans up.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using Garteno.DataSchema;


namespace UI
{
    internal class usrctlConvMenu : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The tree field's captions and layout come from this class's resources, while MenuItem is
        /// set in code.
        /// </summary>
        private UI.fldTreeField fldTreeField1;
        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlConvMenu()
            : base()
        {
            //This call is required by the Windows Form Designer.
            this.InitializeComponent();
        }
        //UserControl overrides dispose to clean up the component list.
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
                // This sits in finally so base cleanup still runs if components.Dispose throws.
                base.Dispose(disposing);
            }
        }

        // ReSharper disable RedundantDelegateCreation
        // ReSharper disable RedundantNameQualifier
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlConvMenu));
            this.fldTreeField1 = new UI.fldTreeField();
            this.SuspendLayout();
            // 
            // fldTreeField1
            // 
            resources.ApplyResources(this.fldTreeField1, "fldTreeField1");
            this.fldTreeField1.BackColor = System.Drawing.SystemColors.Control;
            this.fldTreeField1.DeselectAllButton = true;
            this.fldTreeField1.MenuItem = Garteno.DataSchema.dsdbm_items_head.DSDBM_ITEM_HEAD_CONV;
            this.fldTreeField1.Name = "fldTreeField1";
            this.fldTreeField1.SelectAllButton = true;
            this.Controls.Add(this.fldTreeField1);
            this.Name = "usrctlConvMenu";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldTreeField1, 0);
            this.ResumeLayout(false);

        }
    }
}
