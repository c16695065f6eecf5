/*
 * Shows three receive-monitor settings in two frames: a checkbox and a combo box in one frame, and
 * a text field in the other. Every field uses NavigatorStream 0 and names its setting through ID,
 * and the constructor only runs InitializeComponent.
 */
#define CODE_ANALYSIS

using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace UI
{
    internal class usrctlRxMonitor : XPAUserControlBase
    {

        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Components is disposed only on an explicit dispose, and the finally block still
            // reaches base.Dispose if that call throws.
            try
            {
                if ((disposing))
                {
                    if ((components != null))
                    {
                        components.Dispose();
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private IContainer components;

        private fldFrame fldFrame2;
        private fldCheckboxField chkMonitorResetOnChanChange_t9k;
        /// <summary>
        /// InitializeComponent adds no items to it and sets only its ID, caption and layout
        /// resources.
        /// </summary>
        private fldComboField cboMonitorStatePowerUp_t9k;
        private fldFrame fldFrame1;
        private fldTextField txtBusyTailTime_t9k;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlRxMonitor));
            this.fldFrame2 = new fldFrame();
            this.chkMonitorResetOnChanChange_t9k = new fldCheckboxField();
            this.cboMonitorStatePowerUp_t9k = new fldComboField();
            this.fldFrame1 = new fldFrame();
            this.txtBusyTailTime_t9k = new fldTextField();
            this.fldFrame2.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldFrame2
            // 
            this.fldFrame2.Controls.Add(this.chkMonitorResetOnChanChange_t9k);
            this.fldFrame2.Controls.Add(this.cboMonitorStatePowerUp_t9k);
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // chkMonitorResetOnChanChange_t9k
            // 
            this.chkMonitorResetOnChanChange_t9k.AllowDrop = true;
            this.chkMonitorResetOnChanChange_t9k.BackColor = System.Drawing.SystemColors.Control;
            // Field properties
            this.chkMonitorResetOnChanChange_t9k.Caption = "MonitorResetOnChanChange_t9k";
            resources.ApplyResources(this.chkMonitorResetOnChanChange_t9k, "chkMonitorResetOnChanChange_t9k");
            this.chkMonitorResetOnChanChange_t9k.ID = "MonitorResetOnChanChange_t9k";
            this.chkMonitorResetOnChanChange_t9k.LabelWidthFactor = 0.7;
            this.chkMonitorResetOnChanChange_t9k.Name = "chkMonitorResetOnChanChange_t9k";
            this.chkMonitorResetOnChanChange_t9k.NavigatorStream = 0;
            this.chkMonitorResetOnChanChange_t9k.Value = System.Convert.ToInt16(0);
            // 
            // cboMonitorStatePowerUp_t9k
            // 
            this.cboMonitorStatePowerUp_t9k.AllowDrop = true;
            this.cboMonitorStatePowerUp_t9k.BackColor = System.Drawing.SystemColors.Control;
            // Field properties
            this.cboMonitorStatePowerUp_t9k.Caption = "MonitorStatePowerUp_t9k";
            resources.ApplyResources(this.cboMonitorStatePowerUp_t9k, "cboMonitorStatePowerUp_t9k");
            this.cboMonitorStatePowerUp_t9k.ID = "MonitorStatePowerUp_t9k";
            this.cboMonitorStatePowerUp_t9k.LabelWidthFactor = 0.7;
            this.cboMonitorStatePowerUp_t9k.Name = "cboMonitorStatePowerUp_t9k";
            this.cboMonitorStatePowerUp_t9k.NavigatorStream = 0;
            // 
            // fldFrame1
            // 
            this.fldFrame1.Controls.Add(this.txtBusyTailTime_t9k);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // txtBusyTailTime_t9k
            // 
            this.txtBusyTailTime_t9k.BackColor = System.Drawing.SystemColors.Control;
            // Field properties
            this.txtBusyTailTime_t9k.Caption = "BusyTailTime_t9k";
            resources.ApplyResources(this.txtBusyTailTime_t9k, "txtBusyTailTime_t9k");
            this.txtBusyTailTime_t9k.ID = "BusyTailTime_t9k";
            this.txtBusyTailTime_t9k.LabelWidthFactor = 0.7;
            this.txtBusyTailTime_t9k.Name = "txtBusyTailTime_t9k";
            this.txtBusyTailTime_t9k.NavigatorStream = 0;
            this.txtBusyTailTime_t9k.ReadOnly = false;
            // 
            // usrctlRxMonitor
            // 
            this.Controls.Add(this.fldFrame2);
            this.Controls.Add(this.fldFrame1);
            this.Name = "usrctlRxMonitor";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldFrame1, 0);
            this.Controls.SetChildIndex(this.fldFrame2, 0);
            this.fldFrame2.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public usrctlRxMonitor()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

        }
    }

}
