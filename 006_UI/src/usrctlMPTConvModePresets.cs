/*
 * Builds a designer-generated user control holding a page navigator and one editable grid, both
 * sized and placed from the class's resource file. The constructor runs InitializeComponent, which
 * creates the two child controls, sets their properties and adds them to this control. Dispose
 * releases the components container before handing off to the base class.
 */
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace UI
{
    class usrctlMPTConvModePresets : XPAUserControlBase
    {
        /// <summary>
        /// Never assigned in this class, so the null check in Dispose is what decides whether it is
        /// disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private fldPageNavigator fldPageNavigator1;
        private fldGridField fldGridField1;

        [System.Diagnostics.DebuggerNonUserCode()]
        public usrctlMPTConvModePresets()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Diagnostics.DebuggerNonUserCode()]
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
                // Sits in finally so the base control is still disposed if disposing the container
                // throws.
                base.Dispose(disposing);
            }
        }

        // NOTE: The following procedure is required by the Windows Forms Designer
        // It can be modified using the Windows Forms Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMPTConvModePresets));
            this.fldPageNavigator1 = new fldPageNavigator();
            this.fldGridField1 = new fldGridField();
            this.SuspendLayout();
            // 
            // fldPageNavigator1
            // 
            resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
            this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator1.ButtonAdd = false;
            this.fldPageNavigator1.ButtonDelete = false;
            this.fldPageNavigator1.ButtonRepeat = false;
            this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator1.GuideUIID = "DSDBM_MPT_NETWORK_LABEL";
            this.fldPageNavigator1.Name = "fldPageNavigator1";
            this.fldPageNavigator1.NavigatorStream = 1;
            this.fldPageNavigator1.PositionStorageUIID = "DSDBM_CURRENT_MPT_NETWORK_ID";
            // 
            // fldGridField1
            // 
            this.fldGridField1.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.fldGridField1, "fldGridField1");
            this.fldGridField1.BackColor = System.Drawing.SystemColors.Control;
            this.fldGridField1.ButtonAdd = true;
            this.fldGridField1.ButtonDelete = true;
            this.fldGridField1.ButtonRepeat = false;
            this.fldGridField1.Fields = resources.GetString("fldGridField1.Fields");
            this.fldGridField1.ID = "MptConvModePresets";
            this.fldGridField1.Name = "fldGridField1";
            // 
            // usrctlMPTConvModePresets
            // 
            this.Controls.Add(this.fldPageNavigator1);
            this.Controls.Add(this.fldGridField1);
            this.Name = "usrctlMPTConvModePresets";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldGridField1, 0);
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.ResumeLayout(false);

        }
    }
}
