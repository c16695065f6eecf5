using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using System.Drawing;
using Garteno;

namespace UI
{
    partial class usrctlMPTDiagnostics : XPAUserControlBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        fldFrame fraSettings;
        fldCheckboxField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_5;
        fldCheckboxField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_6;
        fldCheckboxField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_7;
        fldCheckboxField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_8;
        fldCheckboxField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9;
        fldCheckboxField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10;
        fldCheckboxField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11;
        fldCheckboxField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12;
        fldCheckboxField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13;
        fldCheckboxField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14;
        fldCheckboxField DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15;
        fldCheckboxField DSDBM_MPT_DIAGNOSTICS_ROCM;
        fldCheckboxField DSDBM_MPT_DIAGNOSTICS_HTO;
        fldCheckboxField DSDBM_MPT_DIAGNOSTICS_CLO;
        fldCheckboxField DSDBM_MPT_DIAGNOSTICS_CLF;
        fldCheckboxField DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING;
        fldCheckboxField DSDBM_MPT_DIAGNOSTICS_PAI;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
                base.Dispose(disposing);
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMPTDiagnostics));
            this.fraSettings = new fldFrame();
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_5 = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_6 = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_7 = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_8 = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9 = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10 = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11 = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12 = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13 = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14 = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15 = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_ROCM = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_HTO = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_CLO = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_CLF = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING = new fldCheckboxField();
            this.DSDBM_MPT_DIAGNOSTICS_PAI = new fldCheckboxField();
            this.fraSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // fraSettings
            // 
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_5);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_6);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_7);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_8);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_ROCM);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_HTO);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_CLO);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_CLF);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING);
            this.fraSettings.Controls.Add(this.DSDBM_MPT_DIAGNOSTICS_PAI);
            resources.ApplyResources(this.fraSettings, "fraSettings");
            this.fraSettings.Name = "fraSettings";
            this.fraSettings.TabStop = false;
            // 
            // DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_5
            // 
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_5.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_5.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_5, "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_5");
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_5.ID = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_5";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_5.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_5.Name = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_5";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_5.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_5.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_6
            // 
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_6.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_6.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_6, "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_6");
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_6.ID = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_6";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_6.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_6.Name = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_6";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_6.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_6.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_7
            // 
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_7.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_7.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_7, "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_7");
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_7.ID = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_7";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_7.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_7.Name = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_7";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_7.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_7.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_8
            // 
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_8.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_8.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_8, "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_8");
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_8.ID = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_8";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_8.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_8.Name = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_8";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_8.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_8.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9
            // 
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9, "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9");
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9.ID = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9.Name = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10
            // 
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10, "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10");
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10.ID = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10.Name = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11
            // 
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11, "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11");
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11.ID = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11.Name = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12
            // 
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12, "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12");
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12.ID = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12.Name = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13
            // 
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13, "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13");
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13.ID = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13.Name = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14
            // 
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14, "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14");
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14.ID = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14.Name = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15
            // 
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15, "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15");
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15.ID = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15.Name = "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15";
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_ROCM
            // 
            this.DSDBM_MPT_DIAGNOSTICS_ROCM.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_ROCM.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_ROCM, "DSDBM_MPT_DIAGNOSTICS_ROCM");
            this.DSDBM_MPT_DIAGNOSTICS_ROCM.ID = "DSDBM_MPT_DIAGNOSTICS_ROCM";
            this.DSDBM_MPT_DIAGNOSTICS_ROCM.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_ROCM.Name = "DSDBM_MPT_DIAGNOSTICS_ROCM";
            this.DSDBM_MPT_DIAGNOSTICS_ROCM.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_ROCM.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_HTO
            // 
            this.DSDBM_MPT_DIAGNOSTICS_HTO.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_HTO.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_HTO, "DSDBM_MPT_DIAGNOSTICS_HTO");
            this.DSDBM_MPT_DIAGNOSTICS_HTO.ID = "DSDBM_MPT_DIAGNOSTICS_HTO";
            this.DSDBM_MPT_DIAGNOSTICS_HTO.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_HTO.Name = "DSDBM_MPT_DIAGNOSTICS_HTO";
            this.DSDBM_MPT_DIAGNOSTICS_HTO.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_HTO.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_CLO
            // 
            this.DSDBM_MPT_DIAGNOSTICS_CLO.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_CLO.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_CLO, "DSDBM_MPT_DIAGNOSTICS_CLO");
            this.DSDBM_MPT_DIAGNOSTICS_CLO.ID = "DSDBM_MPT_DIAGNOSTICS_CLO";
            this.DSDBM_MPT_DIAGNOSTICS_CLO.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_CLO.Name = "DSDBM_MPT_DIAGNOSTICS_CLO";
            this.DSDBM_MPT_DIAGNOSTICS_CLO.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_CLO.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_CLF
            // 
            this.DSDBM_MPT_DIAGNOSTICS_CLF.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_CLF.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_CLF, "DSDBM_MPT_DIAGNOSTICS_CLF");
            this.DSDBM_MPT_DIAGNOSTICS_CLF.ID = "DSDBM_MPT_DIAGNOSTICS_CLF";
            this.DSDBM_MPT_DIAGNOSTICS_CLF.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_CLF.Name = "DSDBM_MPT_DIAGNOSTICS_CLF";
            this.DSDBM_MPT_DIAGNOSTICS_CLF.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_CLF.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING
            // 
            this.DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING, "DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING");
            this.DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING.ID = "DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING";
            this.DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING.Name = "DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING";
            this.DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING.Value = 0;
            // 
            // DSDBM_MPT_DIAGNOSTICS_PAI
            // 
            this.DSDBM_MPT_DIAGNOSTICS_PAI.AllowDrop = true;
            this.DSDBM_MPT_DIAGNOSTICS_PAI.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_MPT_DIAGNOSTICS_PAI, "DSDBM_MPT_DIAGNOSTICS_PAI");
            this.DSDBM_MPT_DIAGNOSTICS_PAI.ID = "DSDBM_MPT_DIAGNOSTICS_PAI";
            this.DSDBM_MPT_DIAGNOSTICS_PAI.LabelWidthFactor = 0.9D;
            this.DSDBM_MPT_DIAGNOSTICS_PAI.Name = "DSDBM_MPT_DIAGNOSTICS_PAI";
            this.DSDBM_MPT_DIAGNOSTICS_PAI.NavigatorStream = 0;
            this.DSDBM_MPT_DIAGNOSTICS_PAI.Value = 0;
            // 
            // usrctlMPTDiagnostics
            // 
            this.Controls.Add(this.fraSettings);
            this.Name = "usrctlMPTDiagnostics";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fraSettings, 0);
            this.fraSettings.ResumeLayout(false);
            this.ResumeLayout(false);
        }                

        #endregion
    }        
}
