using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Garteno.Utilities;

namespace UI
{
    partial class usrctlMDC1200
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance",
            "CA1811:AvoidUncalledPrivateCode", Justification = "Not Applicable")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMDC1200));
            this.fldPageNavigator1 = new fldPageNavigator();
            this.fraParameters = new fldFrame();
            this.DSDBM_MDC1200_LEAD_OUT_DELAY = new fldTextField();
            this.DSDBM_MDC1200_RADIO_ID_HEX = new fldTextField();
            this.DSDBM_MDC1200_LEAD_IN_DELAY = new fldTextField();
            this.fldFrame1 = new UI.fldFrame();
            this.DSDBM_MDC1200_ANI_SEQUENCE_HEX = new UI.fldTextField();
            this.DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX = new UI.fldTextField();
            this.fraParameters.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldPageNavigator1
            // 
            resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
            this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator1.ButtonAdd = true;
            this.fldPageNavigator1.ButtonDelete = true;
            this.fldPageNavigator1.ButtonRepeat = false;
            this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator1.GridControl = null;
            this.fldPageNavigator1.GridID = "MDC1200";
            this.fldPageNavigator1.GuideUIID = "DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID";
            this.fldPageNavigator1.NumberRecords = 0;
            this.fldPageNavigator1.Name = "fldPageNavigator1";
            this.fldPageNavigator1.NavigatorStream = NavigatorStreamType.Config;
            this.fldPageNavigator1.Position = 0;
            this.fldPageNavigator1.PositionStorageUIID = "DSDBM_CURRENT_MDC1200_NR";
            this.fldPageNavigator1.SubNavigator = "";
            // 
            // fraParameters
            // 
            this.fraParameters.Controls.Add(this.DSDBM_MDC1200_LEAD_OUT_DELAY);
            this.fraParameters.Controls.Add(this.DSDBM_MDC1200_RADIO_ID_HEX);
            this.fraParameters.Controls.Add(this.DSDBM_MDC1200_LEAD_IN_DELAY);
            resources.ApplyResources(this.fraParameters, "fraParameters");
            this.fraParameters.Name = "fraParameters";
            this.fraParameters.TabStop = false;
            // 
            // DSDBM_MDC1200_LEAD_OUT_DELAY
            // 
            this.DSDBM_MDC1200_LEAD_OUT_DELAY.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_MDC1200_LEAD_OUT_DELAY.Caption = "DSDBM_MDC1200_LEAD_OUT_DELAY";
            resources.ApplyResources(this.DSDBM_MDC1200_LEAD_OUT_DELAY, "DSDBM_MDC1200_LEAD_OUT_DELAY");
            this.DSDBM_MDC1200_LEAD_OUT_DELAY.ID = "DSDBM_MDC1200_LEAD_OUT_DELAY";
            this.DSDBM_MDC1200_LEAD_OUT_DELAY.LabelWidthFactor = 0.7;
            this.DSDBM_MDC1200_LEAD_OUT_DELAY.Name = "DSDBM_MDC1200_LEAD_OUT_DELAY";
            this.DSDBM_MDC1200_LEAD_OUT_DELAY.NavigatorStream = NavigatorStreamType.Config;
            this.DSDBM_MDC1200_LEAD_OUT_DELAY.ReadOnly = false;
            // 
            // DSDBM_MDC1200_RADIO_ID_HEX
            // 
            this.DSDBM_MDC1200_RADIO_ID_HEX.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_MDC1200_RADIO_ID_HEX.Caption = "DSDBM_MDC1200_RADIO_ID_HEX";
            resources.ApplyResources(this.DSDBM_MDC1200_RADIO_ID_HEX, "DSDBM_MDC1200_RADIO_ID_HEX");
            this.DSDBM_MDC1200_RADIO_ID_HEX.ID = "DSDBM_MDC1200_RADIO_ID_HEX";
            this.DSDBM_MDC1200_RADIO_ID_HEX.LabelWidthFactor = 0.7;
            this.DSDBM_MDC1200_RADIO_ID_HEX.Name = "DSDBM_MDC1200_RADIO_ID_HEX";
            this.DSDBM_MDC1200_RADIO_ID_HEX.NavigatorStream = NavigatorStreamType.Config;
            this.DSDBM_MDC1200_RADIO_ID_HEX.ReadOnly = false;
            // 
            // DSDBM_MDC1200_LEAD_IN_DELAY
            // 
            this.DSDBM_MDC1200_LEAD_IN_DELAY.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_MDC1200_LEAD_IN_DELAY.Caption = "DSDBM_MDC1200_LEAD_IN_DELAY";
            resources.ApplyResources(this.DSDBM_MDC1200_LEAD_IN_DELAY, "DSDBM_MDC1200_LEAD_IN_DELAY");
            this.DSDBM_MDC1200_LEAD_IN_DELAY.ID = "DSDBM_MDC1200_LEAD_IN_DELAY";
            this.DSDBM_MDC1200_LEAD_IN_DELAY.LabelWidthFactor = 0.7;
            this.DSDBM_MDC1200_LEAD_IN_DELAY.Name = "DSDBM_MDC1200_LEAD_IN_DELAY";
            this.DSDBM_MDC1200_LEAD_IN_DELAY.NavigatorStream = NavigatorStreamType.Config;
            this.DSDBM_MDC1200_LEAD_IN_DELAY.ReadOnly = false;
            // 
            // fldFrame1
            // 
            this.fldFrame1.Controls.Add(this.DSDBM_MDC1200_ANI_SEQUENCE_HEX);
            this.fldFrame1.Controls.Add(this.DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // DSDBM_MDC1200_ANI_SEQUENCE_HEX
            // 
            this.DSDBM_MDC1200_ANI_SEQUENCE_HEX.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_MDC1200_ANI_SEQUENCE_HEX.Caption = "DSDBM_MDC1200_ANI_SEQUENCE_HEX";
            resources.ApplyResources(this.DSDBM_MDC1200_ANI_SEQUENCE_HEX, "DSDBM_MDC1200_ANI_SEQUENCE_HEX");
            this.DSDBM_MDC1200_ANI_SEQUENCE_HEX.ID = "DSDBM_MDC1200_ANI_SEQUENCE_HEX";
            this.DSDBM_MDC1200_ANI_SEQUENCE_HEX.LabelWidthFactor = 0.7;
            this.DSDBM_MDC1200_ANI_SEQUENCE_HEX.Name = "DSDBM_MDC1200_ANI_SEQUENCE_HEX";
            this.DSDBM_MDC1200_ANI_SEQUENCE_HEX.NavigatorStream = NavigatorStreamType.Config;
            this.DSDBM_MDC1200_ANI_SEQUENCE_HEX.ReadOnly = false;
            // 
            // DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX
            // 
            this.DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX.Caption = "DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX";
            resources.ApplyResources(this.DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX, "DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX");
            this.DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX.ID = "DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX";
            this.DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX.LabelWidthFactor = 0.7;
            this.DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX.Name = "DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX";
            this.DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX.NavigatorStream = NavigatorStreamType.Config;
            this.DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX.ReadOnly = false;
            // 
            // usrctlMDC1200
            // 
            this.Controls.Add(this.fldPageNavigator1);
            this.Controls.Add(this.fraParameters);
            this.Controls.Add(this.fldFrame1);
            this.Name = "usrctlMDC1200";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldFrame1, 0);
            this.Controls.SetChildIndex(this.fraParameters, 0);
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.fraParameters.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private fldPageNavigator fldPageNavigator1;
        private fldFrame fraParameters;
        private fldTextField DSDBM_MDC1200_LEAD_OUT_DELAY;
        private fldTextField DSDBM_MDC1200_RADIO_ID_HEX;
        private fldTextField DSDBM_MDC1200_LEAD_IN_DELAY;
        private fldFrame fldFrame1;
        private fldTextField DSDBM_MDC1200_ANI_SEQUENCE_HEX;
        private fldTextField DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX;
    }
}
