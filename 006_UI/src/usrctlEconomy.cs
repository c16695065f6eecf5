/*
 * Builds a fixed panel: one frame holding a text field and a checkbox. Each control gets an ID
 * string and a label width factor, and its size and position come from resources keyed by its
 * name. The checkbox starts at 0, passed as a short. The class has no behaviour beyond
 * construction and disposal.
 */
using System.ComponentModel;
using Garteno.Utilities;

namespace UI
{
    internal class usrctlEconomy : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components;

        private fldFrame fldFrame1;
        private fldTextField DSDBM_SPECS_ECONOMY_MODE_LEVEL;
        private fldCheckboxField DSDBM_ECONOMY_MODE_ENABLED;

        [System.Diagnostics.DebuggerNonUserCode()]
        public usrctlEconomy()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        #region Component Designer generated code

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
                // Because this sits in finally, the base control is still disposed if disposing
                // the container throws.
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            ComponentResourceManager cmp = new ComponentResourceManager(typeof(usrctlEconomy));
            this.fldFrame1 = new UI.fldFrame();
            this.DSDBM_SPECS_ECONOMY_MODE_LEVEL = new UI.fldTextField();
            this.DSDBM_ECONOMY_MODE_ENABLED = new UI.fldCheckboxField();
            this.fldFrame1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldFrame1
            // 
            this.fldFrame1.Controls.Add(this.DSDBM_SPECS_ECONOMY_MODE_LEVEL);
            this.fldFrame1.Controls.Add(this.DSDBM_ECONOMY_MODE_ENABLED);
            cmp.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // DSDBM_SPECS_ECONOMY_MODE_LEVEL
            // 
            this.DSDBM_SPECS_ECONOMY_MODE_LEVEL.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_SPECS_ECONOMY_MODE_LEVEL.Caption = "DSDBM_SPECS_ECONOMY_MODE_LEVEL";
            cmp.ApplyResources(this.DSDBM_SPECS_ECONOMY_MODE_LEVEL, "DSDBM_SPECS_ECONOMY_MODE_LEVEL");
            this.DSDBM_SPECS_ECONOMY_MODE_LEVEL.ID = "DSDBM_SPECS_ECONOMY_MODE_LEVEL";
            this.DSDBM_SPECS_ECONOMY_MODE_LEVEL.LabelWidthFactor = 0.5D;
            this.DSDBM_SPECS_ECONOMY_MODE_LEVEL.Name = "DSDBM_SPECS_ECONOMY_MODE_LEVEL";
            this.DSDBM_SPECS_ECONOMY_MODE_LEVEL.NavigatorStream = ((byte)(0));
            this.DSDBM_SPECS_ECONOMY_MODE_LEVEL.ReadOnly = false;
            // 
            // DSDBM_ECONOMY_MODE_ENABLED
            // 
            this.DSDBM_ECONOMY_MODE_ENABLED.AllowDrop = true;
            this.DSDBM_ECONOMY_MODE_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_ECONOMY_MODE_ENABLED.Caption = "DSDBM_ECONOMY_MODE_ENABLED";
            cmp.ApplyResources(this.DSDBM_ECONOMY_MODE_ENABLED, "DSDBM_ECONOMY_MODE_ENABLED");
            this.DSDBM_ECONOMY_MODE_ENABLED.ID = "DSDBM_ECONOMY_MODE_ENABLED";
            this.DSDBM_ECONOMY_MODE_ENABLED.LabelWidthFactor = 0.5D;
            this.DSDBM_ECONOMY_MODE_ENABLED.Name = "DSDBM_ECONOMY_MODE_ENABLED";
            this.DSDBM_ECONOMY_MODE_ENABLED.NavigatorStream = ((byte)(0));
            this.DSDBM_ECONOMY_MODE_ENABLED.Value = System.Convert.ToInt16(0);
            // 
            // usrctlEconomy
            // 
            this.Controls.Add(this.fldFrame1);
            this.Name = "usrctlEconomy";
            cmp.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldFrame1, 0);
            this.fldFrame1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
