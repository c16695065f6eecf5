/*
 * Wraps one grid with add and delete buttons and user row deletion enabled, and paste and repeat
 * disabled. Its column definition is written inline in InitializeComponent rather than loaded from
 * resources. The definition lists the DSDBM_ENABLED_BAND_TYPE and
 * DSDBM_VIRTUAL_ENABLED_BAND_FREQ_RANGE columns, so column changes are made in that string.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace UI.GlobalUI
{
    /// <summary>
    /// Summary description for EnabledBandsGrid.
    /// </summary>
    internal class EnabledBandsGrid : UserControl
    {
        private IContainer components;
        private fldGridField EnabledBandsGridField;
        
        public EnabledBandsGrid()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnabledBandsGrid));
            this.EnabledBandsGridField = new fldGridField();
            this.SuspendLayout();
            // 
            // EnabledBandsGridField
            // 
            this.EnabledBandsGridField.AllowUserToDeleteRows = true;
            this.EnabledBandsGridField.ButtonAdd = true;
            this.EnabledBandsGridField.ButtonDelete = true;
            this.EnabledBandsGridField.ButtonRepeat = false;
            this.EnabledBandsGridField.CanPasteRows = false;
            resources.ApplyResources(this.EnabledBandsGridField, "EnabledBandsGridField");
			this.EnabledBandsGridField.Fields = "|DSDBM_ENABLED_BAND_TYPE|0|ID Tracker|0|1||0|0\r\n|DSDBM_VIRTUAL_ENABLED_BAND_FREQ_RANGE|0|Text|1|1||0|0";
            this.EnabledBandsGridField.ID = "EnabledBandsGridField";
            this.EnabledBandsGridField.Name = "EnabledBandsGridField";
            // 
            // EnabledBandsGrid
            // 
            this.Controls.Add(this.EnabledBandsGridField);
            this.Name = "EnabledBandsGrid";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
        }

        #endregion
    }
}
