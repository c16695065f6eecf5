/*
 * Hosts a single grid field whose column definition string is loaded from the control's resources.
 * The grid's add, delete and repeat buttons and user row deletion are turned off, row indexes are
 * shown, and sorting is disabled.
 */
using System.ComponentModel;
using System.Data;
using System.Resources;
using System.Windows.Forms;

namespace UI.GlobalUI
{
    /// <summary>
    /// Summary description for AudibleNotifications.
    /// </summary>
    public class AudibleNotifications : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private fldGridField fldGridField1;

        public AudibleNotifications()
        {
            InitializeComponent();
        }


        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AudibleNotifications));
            this.fldGridField1 = new fldGridField();
            this.SuspendLayout();
            // 
            // fldGridField1
            // 
            this.fldGridField1.AllowUserToDeleteRows = false;
            this.fldGridField1.ButtonAdd = false;
            this.fldGridField1.ButtonDelete = false;
            this.fldGridField1.ButtonRepeat = false;
            resources.ApplyResources(this.fldGridField1, "fldGridField1");
            this.fldGridField1.Fields = resources.GetString("fldGridField1.Fields");
            this.fldGridField1.ID = "AudibleNotifications";
            this.fldGridField1.Name = "fldGridField1";
            this.fldGridField1.ShowIndex = true;
            this.fldGridField1.Sortable = false;
            // 
            // AudibleNotifications
            // 
            this.Controls.Add(this.fldGridField1);
            this.Name = "AudibleNotifications";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
        }
        #endregion
    }
}
