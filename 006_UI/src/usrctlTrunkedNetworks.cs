/*
 * Lays out a Windows Forms page with two frames. One frame holds three read-only text fields. The
 * other holds a grid that is driven by a page navigator. The navigator and the grid share the ID
 * "Trunked Networks". The navigator's guide field and its position storage are named by UI ID
 * strings.
 */
#define CODE_ANALYSIS
using System.Text;
using System.Windows.Forms;
using Garteno.DataSchema;
using Garteno.XpaPublicInterface;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Garteno.Utilities;
using Garteno.Utilities.Full;
using GeneratedLabels;
using Garteno.VoiceAnnunciation;

namespace UI
{
    internal class usrctlTrunkedNetworks : XPAUserControlBase
    {
        #region Form Code

        [DebuggerNonUserCode]
        public usrctlTrunkedNetworks()
        {
            InitializeComponent();
        }

        #region XP Generated Code
        /// <summary>
        /// Each child index is set to 0 in turn, so fldFrame2, which is set last, ends up at the
        /// front of the z-order.
        /// </summary>
        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlTrunkedNetworks));
            this.fldFrame2 = new UI.fldFrame();
            this.DSDBM_MPT_ESN_SERIAL_NUMBER = new UI.fldTextField();
            this.DSDBM_MPT_ESN_MODEL_NUMBER = new UI.fldTextField();
            this.DSDBM_MPT_ESN_MANUFACTURERS_CODE = new UI.fldTextField();
            this.fldPageNavigator1 = new UI.fldPageNavigator();
            this.fldGridField1 = new UI.fldGridField();
            this.fldFrame1 = new UI.fldFrame();
            this.fldFrame2.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldFrame2
            // 
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.BackColor = System.Drawing.SystemColors.Control;
            this.fldFrame2.Controls.Add(this.DSDBM_MPT_ESN_SERIAL_NUMBER);
            this.fldFrame2.Controls.Add(this.DSDBM_MPT_ESN_MODEL_NUMBER);
            this.fldFrame2.Controls.Add(this.DSDBM_MPT_ESN_MANUFACTURERS_CODE);
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // DSDBM_MPT_ESN_SERIAL_NUMBER
            // 
            this.DSDBM_MPT_ESN_SERIAL_NUMBER.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_MPT_ESN_SERIAL_NUMBER.Caption = "DSDBM_MPT_ESN_SERIAL_NUMBER";
            resources.ApplyResources(this.DSDBM_MPT_ESN_SERIAL_NUMBER, "DSDBM_MPT_ESN_SERIAL_NUMBER");
            this.DSDBM_MPT_ESN_SERIAL_NUMBER.ID = "DSDBM_MPT_ESN_SERIAL_NUMBER";
            this.DSDBM_MPT_ESN_SERIAL_NUMBER.LabelWidthFactor = 0.65D;
            this.DSDBM_MPT_ESN_SERIAL_NUMBER.Name = "DSDBM_MPT_ESN_SERIAL_NUMBER";
            this.DSDBM_MPT_ESN_SERIAL_NUMBER.NavigatorStream = 0;
            this.DSDBM_MPT_ESN_SERIAL_NUMBER.ReadOnly = true;
            // 
            // DSDBM_MPT_ESN_MODEL_NUMBER
            // 
            this.DSDBM_MPT_ESN_MODEL_NUMBER.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_MPT_ESN_MODEL_NUMBER.Caption = "DSDBM_MPT_ESN_MODEL_NUMBER";
            resources.ApplyResources(this.DSDBM_MPT_ESN_MODEL_NUMBER, "DSDBM_MPT_ESN_MODEL_NUMBER");
            this.DSDBM_MPT_ESN_MODEL_NUMBER.ID = "DSDBM_MPT_ESN_MODEL_NUMBER";
            this.DSDBM_MPT_ESN_MODEL_NUMBER.LabelWidthFactor = 0.65D;
            this.DSDBM_MPT_ESN_MODEL_NUMBER.Name = "DSDBM_MPT_ESN_MODEL_NUMBER";
            this.DSDBM_MPT_ESN_MODEL_NUMBER.NavigatorStream = 0;
            this.DSDBM_MPT_ESN_MODEL_NUMBER.ReadOnly = true;
            // 
            // DSDBM_MPT_ESN_MANUFACTURERS_CODE
            // 
            this.DSDBM_MPT_ESN_MANUFACTURERS_CODE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_MPT_ESN_MANUFACTURERS_CODE.Caption = "DSDBM_MPT_ESN_MANUFACTURERS_CODE";
            resources.ApplyResources(this.DSDBM_MPT_ESN_MANUFACTURERS_CODE, "DSDBM_MPT_ESN_MANUFACTURERS_CODE");
            this.DSDBM_MPT_ESN_MANUFACTURERS_CODE.ID = "DSDBM_MPT_ESN_MANUFACTURERS_CODE";
            this.DSDBM_MPT_ESN_MANUFACTURERS_CODE.LabelWidthFactor = 0.65D;
            this.DSDBM_MPT_ESN_MANUFACTURERS_CODE.Name = "DSDBM_MPT_ESN_MANUFACTURERS_CODE";
            this.DSDBM_MPT_ESN_MANUFACTURERS_CODE.NavigatorStream = 0;
            this.DSDBM_MPT_ESN_MANUFACTURERS_CODE.ReadOnly = true;
            // 
            // fldPageNavigator1
            // 
            resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
            this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator1.ButtonAdd = true;
            this.fldPageNavigator1.ButtonDelete = true;
            this.fldPageNavigator1.ButtonRepeat = true;
            this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator1.GridControl = this.fldGridField1;
            this.fldPageNavigator1.GridID = "Trunked Networks";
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
            this.fldGridField1.ButtonAdd = false;
            this.fldGridField1.ButtonDelete = false;
            this.fldGridField1.ButtonRepeat = false;
            this.fldGridField1.Fields = resources.GetString("fldGridField1.Fields");
            this.fldGridField1.ID = "Trunked Networks";
            this.fldGridField1.Name = "fldGridField1";
            // 
            // fldFrame1
            // 
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.BackColor = System.Drawing.SystemColors.Control;
            this.fldFrame1.Controls.Add(this.fldGridField1);
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // usrctlTrunkedNetworks
            // 
            this.Controls.Add(this.fldFrame2);
            this.Controls.Add(this.fldPageNavigator1);
            this.Controls.Add(this.fldFrame1);
            this.Name = "usrctlTrunkedNetworks";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldFrame1, 0);
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.Controls.SetChildIndex(this.fldFrame2, 0);
            this.fldFrame2.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        [DebuggerNonUserCode]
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
                // This runs in finally so that the base disposal still happens even if disposing
                // the container throws.
                base.Dispose(disposing);
            }
        }
        private System.ComponentModel.IContainer components;

        private fldFrame fldFrame2;
        private fldTextField DSDBM_MPT_ESN_SERIAL_NUMBER;
        private fldTextField DSDBM_MPT_ESN_MODEL_NUMBER;
        private fldTextField DSDBM_MPT_ESN_MANUFACTURERS_CODE;
        private fldPageNavigator fldPageNavigator1;
        private fldFrame fldFrame1;
        private fldGridField fldGridField1;
        #endregion

    }
}
