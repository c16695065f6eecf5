/*
 * Lays out a WinForms user control: a page navigator drives fldGridField1, which has two columns,
 * and saves its position under DSDBM_CURRENT_MPT_NETWORK_ID, while fldFrame2 holds three read-only
 * ESN text fields on navigator stream 0. The CODE_ANALYSIS define keeps the SuppressMessage
 * attribute on InitializeComponent, which the compiler drops without it.
 */
#define CODE_ANALYSIS
  namespace UI
  {
      using System.ComponentModel;
      using System.Diagnostics;
      using System.Diagnostics.CodeAnalysis;
      using System.Drawing;
      using System.Windows.Forms;

      internal class usrctlMPTNetworks: XPAUserControlBase
      {
          [DebuggerNonUserCode]
          public usrctlMPTNetworks()
          {
              InitializeComponent();
          }

          [DebuggerNonUserCode]
          protected override void Dispose(bool disposing)
          {
              // base.Dispose is in the finally block so the base control is still released if
              // disposing the container throws.
              try
              {
                  if (disposing && this.components != null)
                  {
                      this.components.Dispose();
                  }
              }
              finally
              {
                  base.Dispose(disposing);
              }
          }

          [DebuggerStepThrough]
          [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
          private void InitializeComponent()
          {
              System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMPTNetworks));
              this.fldFrame2 = new fldFrame();
              this.DSDBM_MPT_ESN_SERIAL_NUMBER = new fldTextField();
              this.DSDBM_MPT_ESN_MODEL_NUMBER = new fldTextField();
              this.DSDBM_MPT_ESN_MANUFACTURERS_CODE = new fldTextField();
              this.fldPageNavigator1 = new fldPageNavigator();
              this.fldGridField1 = new fldGridField();
              this.fldFrame1 = new fldFrame();
              this.fldFrame2.SuspendLayout();
              this.fldFrame1.SuspendLayout();
              this.SuspendLayout();
              // 
              // fldFrame2
              // 
              resources.ApplyResources(this.fldFrame2, "fldFrame2");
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
              this.DSDBM_MPT_ESN_SERIAL_NUMBER.LabelWidthFactor = 0.7D;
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
              this.DSDBM_MPT_ESN_MODEL_NUMBER.LabelWidthFactor = 0.7D;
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
              this.DSDBM_MPT_ESN_MANUFACTURERS_CODE.LabelWidthFactor = 0.7D;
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
              this.fldPageNavigator1.GridID = "MPT Networks";
              this.fldPageNavigator1.GuideUIID = "DSDBM_MPT_NETWORK_LABEL";
              this.fldPageNavigator1.Name = "fldPageNavigator1";
              this.fldPageNavigator1.NavigatorStream = 1;
              this.fldPageNavigator1.PositionStorageUIID = "DSDBM_CURRENT_MPT_NETWORK_ID";
              // 
              // fldGridField1
              // 
              this.fldGridField1.AllowUserToDeleteRows = true;
              this.fldGridField1.BackColor = System.Drawing.SystemColors.Control;
              this.fldGridField1.ButtonAdd = false;
              this.fldGridField1.ButtonDelete = false;
              this.fldGridField1.ButtonRepeat = false;
              resources.ApplyResources(this.fldGridField1, "fldGridField1");
              this.fldGridField1.Fields = "|DSDBM_MPT_NETWORK_IDTRACKER|800   |ID Tracker|0|0\r\n|DSDBM_MPT_NETWORK_LABEL|0|Text|0|0";
              this.fldGridField1.ID = "Trunked Networks";
              this.fldGridField1.Name = "fldGridField1";
              // 
              // fldFrame1
              // 
              resources.ApplyResources(this.fldFrame1, "fldFrame1");
              this.fldFrame1.Controls.Add(this.fldGridField1);
              this.fldFrame1.Name = "fldFrame1";
              this.fldFrame1.TabStop = false;
              // 
              // usrctlMPTNetworks
              // 
              this.Controls.Add(this.fldFrame2);
              this.Controls.Add(this.fldPageNavigator1);
              this.Controls.Add(this.fldFrame1);
              this.Name = "usrctlMPTNetworks";
              resources.ApplyResources(this, "$this");
              this.Controls.SetChildIndex(this.fldFrame1, 0);
              this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
              this.Controls.SetChildIndex(this.fldFrame2, 0);
              this.fldFrame2.ResumeLayout(false);
              this.fldFrame1.ResumeLayout(false);
              this.ResumeLayout(false);

          }

          private System.ComponentModel.IContainer components;

          private fldFrame fldFrame2;
          private fldTextField DSDBM_MPT_ESN_SERIAL_NUMBER;
          private fldTextField DSDBM_MPT_ESN_MODEL_NUMBER;
          private fldTextField DSDBM_MPT_ESN_MANUFACTURERS_CODE;
          private fldPageNavigator fldPageNavigator1;
          private fldFrame fldFrame1;
          private fldGridField fldGridField1;

    }				//End of ClassName





}				//End of NameSpace
