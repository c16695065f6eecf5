using System;
using System.ComponentModel;
using System.Windows.Forms;
using XpaCore;

namespace UI
{
    partial class usrctlDigitalCalReceiver
    {
        private IContainer components;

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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlDigitalCalReceiver));
            this.fldFrame3 = new fldFrame();
            this.chkF0 = new fldCheckboxField();
            this.chkF2 = new fldCheckboxField();
            this.chkF3 = new fldCheckboxField();
            this.chkF4 = new fldCheckboxField();
            this.chkF1 = new fldCheckboxField();
            this.txtf0 = new fldTextField();
            this.txtf1 = new fldTextField();
            this.txtf2 = new fldTextField();
            this.txtf3 = new fldTextField();
            this.txtf4 = new fldTextField();
            this.fldFrame2 = new fldFrame();
            this.ReceiverSigInputLvl = new fldTextField();
            this.CalibrateReceiver = new fldTrigger();
            this.FldCalInstructions1 = new fldCalInstructions();
            this.fldFrame3.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldFrame3
            // 
            this.fldFrame3.Controls.Add(this.chkF0);
            this.fldFrame3.Controls.Add(this.chkF2);
            this.fldFrame3.Controls.Add(this.chkF3);
            this.fldFrame3.Controls.Add(this.chkF4);
            this.fldFrame3.Controls.Add(this.chkF1);
            this.fldFrame3.Controls.Add(this.txtf0);
            this.fldFrame3.Controls.Add(this.txtf1);
            this.fldFrame3.Controls.Add(this.txtf2);
            this.fldFrame3.Controls.Add(this.txtf3);
            this.fldFrame3.Controls.Add(this.txtf4);
            resources.ApplyResources(this.fldFrame3, "fldFrame3");
            this.fldFrame3.Name = "fldFrame3";
            this.fldFrame3.TabStop = false;
            // 
            // chkF0
            // 
            this.chkF0.Caption = "";
            resources.ApplyResources(this.chkF0, "chkF0");
            this.chkF0.ID = "ReceiverTestFreqCheckBoxF0";
            this.chkF0.LabelWidthFactor = 0.02;
            this.chkF0.Name = "chkF0";
            this.chkF0.NavigatorStream = 0;
            this.chkF0.Value = Convert.ToInt16(0);
            // 
            // chkF2
            // 
            this.chkF2.Caption = "";
            resources.ApplyResources(this.chkF2, "chkF2");
            this.chkF2.ID = "ReceiverTestFreqCheckBoxF2";
            this.chkF2.LabelWidthFactor = 0.02;
            this.chkF2.Name = "chkF2";
            this.chkF2.NavigatorStream = 0;
            this.chkF2.Value = Convert.ToInt16(0);
            // 
            // chkF3
            // 
            this.chkF3.Caption = "";
            resources.ApplyResources(this.chkF3, "chkF3");
            this.chkF3.ID = "ReceiverTestFreqCheckBoxF3";
            this.chkF3.LabelWidthFactor = 0.02;
            this.chkF3.Name = "chkF3";
            this.chkF3.NavigatorStream = 0;
            this.chkF3.Value = Convert.ToInt16(0);
            // 
            // chkF4
            // 
            this.chkF4.Caption = "";
            resources.ApplyResources(this.chkF4, "chkF4");
            this.chkF4.ID = "ReceiverTestFreqCheckBoxF4";
            this.chkF4.LabelWidthFactor = 0.02;
            this.chkF4.Name = "chkF4";
            this.chkF4.NavigatorStream = 0;
            this.chkF4.Value = Convert.ToInt16(0);
            // 
            // chkF1
            // 
            this.chkF1.Caption = "";
            resources.ApplyResources(this.chkF1, "chkF1");
            this.chkF1.ID = "ReceiverTestFreqCheckBoxF1";
            this.chkF1.LabelWidthFactor = 0.02;
            this.chkF1.Name = "chkF1";
            this.chkF1.NavigatorStream = 0;
            this.chkF1.Value = Convert.ToInt16(0);
            // 
            // txtf0
            // 
            this.txtf0.Caption = "Field";
            resources.ApplyResources(this.txtf0, "txtf0");
            this.txtf0.ID = "Receiverf0";
            this.txtf0.LabelWidthFactor = 0.015;
            this.txtf0.Name = "txtf0";
            this.txtf0.NavigatorStream = 0;
            this.txtf0.ReadOnly = true;
            // 
            // txtf1
            // 
            this.txtf1.Caption = "Field";
            resources.ApplyResources(this.txtf1, "txtf1");
            this.txtf1.ID = "Receiverf1";
            this.txtf1.LabelWidthFactor = 0.015;
            this.txtf1.Name = "txtf1";
            this.txtf1.NavigatorStream = 0;
            this.txtf1.ReadOnly = true;
            // 
            // txtf2
            // 
            this.txtf2.Caption = "Field";
            resources.ApplyResources(this.txtf2, "txtf2");
            this.txtf2.ID = "Receiverf2";
            this.txtf2.LabelWidthFactor = 0.015;
            this.txtf2.Name = "txtf2";
            this.txtf2.NavigatorStream = 0;
            this.txtf2.ReadOnly = true;
            // 
            // txtf3
            // 
            this.txtf3.Caption = "Field";
            resources.ApplyResources(this.txtf3, "txtf3");
            this.txtf3.ID = "Receiverf3";
            this.txtf3.LabelWidthFactor = 0.015;
            this.txtf3.Name = "txtf3";
            this.txtf3.NavigatorStream = 0;
            this.txtf3.ReadOnly = true;
            // 
            // txtf4
            // 
            this.txtf4.Caption = "Field";
            resources.ApplyResources(this.txtf4, "txtf4");
            this.txtf4.ID = "Receiverf4";
            this.txtf4.LabelWidthFactor = 0.015;
            this.txtf4.Name = "txtf4";
            this.txtf4.NavigatorStream = 0;
            this.txtf4.ReadOnly = true;
            // 
            // fldFrame2
            // 
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Controls.Add(this.ReceiverSigInputLvl);
            this.fldFrame2.Controls.Add(this.CalibrateReceiver);
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // ReceiverSigInputLvl
            // 
            this.ReceiverSigInputLvl.Caption = "ReceiverSigInputLvl";
            resources.ApplyResources(this.ReceiverSigInputLvl, "ReceiverSigInputLvl");
            this.ReceiverSigInputLvl.ID = "ReceiverSigInputLvl";
            this.ReceiverSigInputLvl.LabelWidthFactor = 0.5;
            this.ReceiverSigInputLvl.Name = "ReceiverSigInputLvl";
            this.ReceiverSigInputLvl.NavigatorStream = 0;
            this.ReceiverSigInputLvl.ReadOnly = true;
            // 
            // CalibrateReceiver
            // 
            resources.ApplyResources(this.CalibrateReceiver, "CalibrateReceiver");
            this.CalibrateReceiver.ID = "CalibrateReceiver";
            this.CalibrateReceiver.Name = "CalibrateReceiver";
            this.CalibrateReceiver.NavigatorStream = 0;
            // 
            // FldCalInstructions1
            // 
            resources.ApplyResources(this.FldCalInstructions1, "FldCalInstructions1");
            this.FldCalInstructions1.GoToStepNumber = 11;
            this.FldCalInstructions1.ID = "RECEIVER_INSTRUCTIONS";
            this.FldCalInstructions1.Name = "FldCalInstructions1";
            // 
            // usrctlDigitalCalReceiver
            // 
            this.Controls.Add(this.FldCalInstructions1);
            this.Controls.Add(this.fldFrame3);
            this.Controls.Add(this.fldFrame2);
            this.Name = "usrctlDigitalCalReceiver";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldFrame2, 0);
            this.Controls.SetChildIndex(this.fldFrame3, 0);
            this.Controls.SetChildIndex(this.FldCalInstructions1, 0);
            this.fldFrame3.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private fldFrame fldFrame3;
        private fldCheckboxField chkF0;
        private fldCheckboxField chkF2;
        private fldCheckboxField chkF3;
        private fldCheckboxField chkF4;
        private fldCheckboxField chkF1;
        private fldTextField txtf0;
        private fldTextField txtf1;
        private fldTextField txtf2;
        private fldTextField txtf3;
        private fldTextField txtf4;
        private fldFrame fldFrame2;
        private fldTextField ReceiverSigInputLvl;
        private fldTrigger CalibrateReceiver;
        internal fldCalInstructions FldCalInstructions1;
    }
}
