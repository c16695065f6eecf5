/*
 * Builds a fixed layout: a grid, a combo box and a page navigator stacked in one TableLayoutPanel.
 * Each control's placement and text come from resources keyed by its name. The grid and the
 * navigator have their add, delete and repeat buttons switched off. The class has no behaviour
 * beyond construction and disposal.
 */
using System.ComponentModel;
using Garteno.Utilities;
using Transformer;

namespace UI
{
    internal class usrctl16WaySelector : XPAUserControlBase
    {
        #region Construction / Destruction

        [System.Diagnostics.DebuggerNonUserCode()]
        public usrctl16WaySelector()
        {
            InitializeComponent();
        }

        #endregion

        #region Overrides Methods

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is never assigned in this file, so it stays null and only the base
                // disposal runs.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Because this sits in finally, the base control is still disposed if the
                // container's disposal throws.
                base.Dispose(disposing);
            }
        }

        #endregion

        #region Designer Generated

        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            ComponentResourceManager cmp = new ComponentResourceManager(typeof(usrctl16WaySelector));
            this.DSDBM_16_WAY_SELECTOR_TYPE = new UI.fldComboField();
            this.fldGridField1 = new UI.fldGridField();
            this.fldNavZone = new UI.fldPageNavigator();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DSDBM_16_WAY_SELECTOR_TYPE
            // 
            this.DSDBM_16_WAY_SELECTOR_TYPE.AllowDrop = true;
            this.DSDBM_16_WAY_SELECTOR_TYPE.BackColor = System.Drawing.SystemColors.Control;
            cmp.ApplyResources(this.DSDBM_16_WAY_SELECTOR_TYPE, "DSDBM_16_WAY_SELECTOR_TYPE");
            this.DSDBM_16_WAY_SELECTOR_TYPE.ID = "DSDBM_16_WAY_SELECTOR_TYPE";
            this.DSDBM_16_WAY_SELECTOR_TYPE.LabelWidthFactor = 0.5D;
            this.DSDBM_16_WAY_SELECTOR_TYPE.Name = "DSDBM_16_WAY_SELECTOR_TYPE";
            this.DSDBM_16_WAY_SELECTOR_TYPE.NavigatorStream = ((byte)(1));
            // 
            // fldGridField1
            // 
            this.fldGridField1.AllowUserToDeleteRows = false;
            cmp.ApplyResources(this.fldGridField1, "fldGridField1");
            this.fldGridField1.BackColor = System.Drawing.SystemColors.Control;
            this.fldGridField1.ButtonAdd = false;
            this.fldGridField1.ButtonDelete = false;
            this.fldGridField1.ButtonRepeat = false;
            this.fldGridField1.Fields = "|DSDBM_16_WAY_POSITION|1500|Text|0|1||0\r\n|DSDBM_16_WAY_POINTER_1|0|ID Tracker|0|1|" +
    "|0";
            this.fldGridField1.ID = "16WaySelector";
            this.fldGridField1.Name = "fldGridField1";
            this.fldGridField1.Sortable = false;
            // 
            // fldNavZone
            // 
            this.fldNavZone.BackColor = System.Drawing.SystemColors.Control;
            this.fldNavZone.ButtonAdd = false;
            this.fldNavZone.ButtonDelete = false;
            this.fldNavZone.ButtonRepeat = false;
            this.fldNavZone.Cursor = System.Windows.Forms.Cursors.Default;
            cmp.ApplyResources(this.fldNavZone, "fldNavZone");
            this.fldNavZone.GridID = "Zones";
            this.fldNavZone.GuideUIID = "DSDBM_ZONE_LABEL";
            this.fldNavZone.Name = "fldNavZone";
            this.fldNavZone.NavigatorStream = ((byte)(1));
            this.fldNavZone.PositionStorageUIID = "DSDBM_CURRENT_ZONE_NR";
            // 
            // TableLayoutPanel1
            // 
            cmp.ApplyResources(this.TableLayoutPanel1, "TableLayoutPanel1");
            this.TableLayoutPanel1.Controls.Add(this.fldNavZone, 0, 2);
            this.TableLayoutPanel1.Controls.Add(this.fldGridField1, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.DSDBM_16_WAY_SELECTOR_TYPE, 0, 1);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            // 
            // usrctl16WaySelector
            // 
            this.Controls.Add(this.TableLayoutPanel1);
            this.Name = "usrctl16WaySelector";
            cmp.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TableLayoutPanel1, 0);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private fldComboField DSDBM_16_WAY_SELECTOR_TYPE;
        private fldGridField fldGridField1;
        private fldPageNavigator fldNavZone;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;

        #endregion
    }
}
