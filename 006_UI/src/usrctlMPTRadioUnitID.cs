/*
 * Lays out an editable user control whose fields all sit on navigator stream 1. Frame4 holds four
 * call min/max fields, Frame2 a group-select checkbox beside a membership grid, and Frame1 five
 * unit-ID text fields. fldFrame1 holds a two-column grid without add, delete or repeat buttons.
 * The page navigator has no GridControl and all buttons off, yet it uses the same guide and
 * position-storage keys as the networks control.
 */
#define CODE_ANALYSIS
  namespace UI
  {
      using System.ComponentModel;
      using System.Data;
      using System.Diagnostics;
      using System.Diagnostics.CodeAnalysis;
      using System.Drawing;
      using System.Text;
      using System.Windows.Forms;

      internal class usrctlMPTRadioUnitID: XPAUserControlBase
      {
          [DebuggerNonUserCode]
          public usrctlMPTRadioUnitID()
          {
              InitializeComponent();
          }

          [DebuggerNonUserCode]
          protected override void Dispose(bool disposing)
          {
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

          /// <summary>
          /// Each SetChildIndex(x, 0) call near the end moves x to index 0, so the last call wins
          /// and fldPageNavigator1 ends at index 0, ahead of every frame. grdGroupMembership reads
          /// its column definition from the resource file, not from an inline string.
          /// </summary>
          [DebuggerStepThrough]
          [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
          private void InitializeComponent()
          {
              System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMPTRadioUnitID));
              this.fldFrame1 = new fldFrame();
              this.fldGridField1 = new fldGridField();
              this.fldPageNavigator1 = new fldPageNavigator();
              this.Frame4 = new fldFrame();
              this.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI = new fldTextField();
              this.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI = new fldTextField();
              this.DSDBM_MPT_GROUP_CALL_MIN_UI = new fldTextField();
              this.DSDBM_MPT_GROUP_CALL_MAX_UI = new fldTextField();
              this.Frame2 = new fldFrame();
              this.DSDBM_MPT_USER_GROUP_SELECT = new fldCheckboxField();
              this.grdGroupMembership = new fldGridField();
              this.Frame1 = new fldFrame();
              this.txtANNPrefix = new fldTextField();
              this.DSDBM_MPT_RADIO_UNIT_ID_UI = new fldTextField();
              this.txtANNLead = new fldTextField();
              this.txtANNFleet = new fldTextField();
              this.txtANNuid = new fldTextField();
              this.fldFrame1.SuspendLayout();
              this.Frame4.SuspendLayout();
              this.Frame2.SuspendLayout();
              this.Frame1.SuspendLayout();
              this.SuspendLayout();
              // 
              // fldFrame1
              // 
              resources.ApplyResources(this.fldFrame1, "fldFrame1");
              this.fldFrame1.Controls.Add(this.fldGridField1);
              this.fldFrame1.Name = "fldFrame1";
              this.fldFrame1.TabStop = false;
              // 
              // fldGridField1
              // 
              this.fldGridField1.AllowUserToDeleteRows = false;
              resources.ApplyResources(this.fldGridField1, "fldGridField1");
              this.fldGridField1.BackColor = System.Drawing.SystemColors.Control;
              this.fldGridField1.ButtonAdd = false;
              this.fldGridField1.ButtonDelete = false;
              this.fldGridField1.ButtonRepeat = false;
              this.fldGridField1.Fields = "|DSDBM_MPT_GROUP_SCAN_VALUE|500   |Text|-1|0\r\n|DSDBM_SCAN_GROUP_LABEL|1500  |Text|0|0";
              this.fldGridField1.ID = "ScanGroupLabel";
              this.fldGridField1.Name = "fldGridField1";
              // 
              // fldPageNavigator1
              // 
              resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
              this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
              this.fldPageNavigator1.ButtonAdd = false;
              this.fldPageNavigator1.ButtonDelete = false;
              this.fldPageNavigator1.ButtonRepeat = false;
              this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
              this.fldPageNavigator1.GuideUIID = "DSDBM_MPT_NETWORK_LABEL";
              this.fldPageNavigator1.Name = "fldPageNavigator1";
              this.fldPageNavigator1.NavigatorStream = 1;
              this.fldPageNavigator1.PositionStorageUIID = "DSDBM_CURRENT_MPT_NETWORK_ID";
              // 
              // Frame4
              // 
              resources.ApplyResources(this.Frame4, "Frame4");
              this.Frame4.Controls.Add(this.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI);
              this.Frame4.Controls.Add(this.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI);
              this.Frame4.Controls.Add(this.DSDBM_MPT_GROUP_CALL_MIN_UI);
              this.Frame4.Controls.Add(this.DSDBM_MPT_GROUP_CALL_MAX_UI);
              this.Frame4.Name = "Frame4";
              this.Frame4.TabStop = false;
              // 
              // DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI
              // 
              this.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI.BackColor = System.Drawing.SystemColors.Control;
              this.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI.Caption = "DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI";
              resources.ApplyResources(this.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI, "DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI");
              this.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI.ID = "DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI";
              this.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI.LabelWidthFactor = 0.7D;
              this.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI.Name = "DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI";
              this.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI.NavigatorStream = 1;
              this.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI.ReadOnly = false;
              // 
              // DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI
              // 
              this.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI.BackColor = System.Drawing.SystemColors.Control;
              this.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI.Caption = "DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI";
              resources.ApplyResources(this.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI, "DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI");
              this.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI.ID = "DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI";
              this.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI.LabelWidthFactor = 0.7D;
              this.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI.Name = "DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI";
              this.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI.NavigatorStream = 1;
              this.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI.ReadOnly = false;
              // 
              // DSDBM_MPT_GROUP_CALL_MIN_UI
              // 
              this.DSDBM_MPT_GROUP_CALL_MIN_UI.BackColor = System.Drawing.SystemColors.Control;
              this.DSDBM_MPT_GROUP_CALL_MIN_UI.Caption = "DSDBM_MPT_GROUP_CALL_MIN_UI";
              resources.ApplyResources(this.DSDBM_MPT_GROUP_CALL_MIN_UI, "DSDBM_MPT_GROUP_CALL_MIN_UI");
              this.DSDBM_MPT_GROUP_CALL_MIN_UI.ID = "DSDBM_MPT_GROUP_CALL_MIN_UI";
              this.DSDBM_MPT_GROUP_CALL_MIN_UI.LabelWidthFactor = 0.7D;
              this.DSDBM_MPT_GROUP_CALL_MIN_UI.Name = "DSDBM_MPT_GROUP_CALL_MIN_UI";
              this.DSDBM_MPT_GROUP_CALL_MIN_UI.NavigatorStream = 1;
              this.DSDBM_MPT_GROUP_CALL_MIN_UI.ReadOnly = false;
              // 
              // DSDBM_MPT_GROUP_CALL_MAX_UI
              // 
              this.DSDBM_MPT_GROUP_CALL_MAX_UI.BackColor = System.Drawing.SystemColors.Control;
              this.DSDBM_MPT_GROUP_CALL_MAX_UI.Caption = "DSDBM_MPT_GROUP_CALL_MAX_UI";
              resources.ApplyResources(this.DSDBM_MPT_GROUP_CALL_MAX_UI, "DSDBM_MPT_GROUP_CALL_MAX_UI");
              this.DSDBM_MPT_GROUP_CALL_MAX_UI.ID = "DSDBM_MPT_GROUP_CALL_MAX_UI";
              this.DSDBM_MPT_GROUP_CALL_MAX_UI.LabelWidthFactor = 0.7D;
              this.DSDBM_MPT_GROUP_CALL_MAX_UI.Name = "DSDBM_MPT_GROUP_CALL_MAX_UI";
              this.DSDBM_MPT_GROUP_CALL_MAX_UI.NavigatorStream = 1;
              this.DSDBM_MPT_GROUP_CALL_MAX_UI.ReadOnly = false;
              // 
              // Frame2
              // 
              resources.ApplyResources(this.Frame2, "Frame2");
              this.Frame2.Controls.Add(this.DSDBM_MPT_USER_GROUP_SELECT);
              this.Frame2.Controls.Add(this.grdGroupMembership);
              this.Frame2.Name = "Frame2";
              this.Frame2.TabStop = false;
              // 
              // DSDBM_MPT_USER_GROUP_SELECT
              // 
              this.DSDBM_MPT_USER_GROUP_SELECT.AllowDrop = true;
              resources.ApplyResources(this.DSDBM_MPT_USER_GROUP_SELECT, "DSDBM_MPT_USER_GROUP_SELECT");
              this.DSDBM_MPT_USER_GROUP_SELECT.BackColor = System.Drawing.SystemColors.Control;
              this.DSDBM_MPT_USER_GROUP_SELECT.Caption = "DSDBM_MPT_USER_GROUP_SELECT";
              this.DSDBM_MPT_USER_GROUP_SELECT.ID = "DSDBM_MPT_USER_GROUP_SELECT";
              this.DSDBM_MPT_USER_GROUP_SELECT.LabelWidthFactor = 0.9D;
              this.DSDBM_MPT_USER_GROUP_SELECT.Name = "DSDBM_MPT_USER_GROUP_SELECT";
              this.DSDBM_MPT_USER_GROUP_SELECT.NavigatorStream = 1;
              this.DSDBM_MPT_USER_GROUP_SELECT.Value = 0;
              // 
              // grdGroupMembership
              // 
              this.grdGroupMembership.AllowUserToDeleteRows = true;
              resources.ApplyResources(this.grdGroupMembership, "grdGroupMembership");
              this.grdGroupMembership.BackColor = System.Drawing.SystemColors.Control;
              this.grdGroupMembership.ButtonAdd = true;
              this.grdGroupMembership.ButtonDelete = true;
              this.grdGroupMembership.ButtonRepeat = true;
              this.grdGroupMembership.Fields = (string)resources.GetString("grdGroupMembership.Fields");
              this.grdGroupMembership.ID = "GroupAddressTrunking";
              this.grdGroupMembership.Name = "grdGroupMembership";
              // 
              // Frame1
              // 
              this.Frame1.Controls.Add(this.txtANNPrefix);
              this.Frame1.Controls.Add(this.DSDBM_MPT_RADIO_UNIT_ID_UI);
              this.Frame1.Controls.Add(this.txtANNLead);
              this.Frame1.Controls.Add(this.txtANNFleet);
              this.Frame1.Controls.Add(this.txtANNuid);
              resources.ApplyResources(this.Frame1, "Frame1");
              this.Frame1.Name = "Frame1";
              this.Frame1.TabStop = false;
              // 
              // txtANNPrefix
              // 
              this.txtANNPrefix.BackColor = System.Drawing.SystemColors.Control;
              this.txtANNPrefix.Caption = "";
              resources.ApplyResources(this.txtANNPrefix, "txtANNPrefix");
              this.txtANNPrefix.ID = "DSDBM_ANN_PREFIX";
              this.txtANNPrefix.LabelWidthFactor = 0.025D;
              this.txtANNPrefix.Name = "txtANNPrefix";
              this.txtANNPrefix.NavigatorStream = 1;
              this.txtANNPrefix.ReadOnly = false;
              // 
              // DSDBM_MPT_RADIO_UNIT_ID_UI
              // 
              this.DSDBM_MPT_RADIO_UNIT_ID_UI.BackColor = System.Drawing.SystemColors.Control;
              this.DSDBM_MPT_RADIO_UNIT_ID_UI.Caption = "DSDBM_MPT_RADIO_UNIT_ID_UI";
              resources.ApplyResources(this.DSDBM_MPT_RADIO_UNIT_ID_UI, "DSDBM_MPT_RADIO_UNIT_ID_UI");
              this.DSDBM_MPT_RADIO_UNIT_ID_UI.ID = "DSDBM_MPT_RADIO_UNIT_ID_UI";
              this.DSDBM_MPT_RADIO_UNIT_ID_UI.LabelWidthFactor = 0.5D;
              this.DSDBM_MPT_RADIO_UNIT_ID_UI.Name = "DSDBM_MPT_RADIO_UNIT_ID_UI";
              this.DSDBM_MPT_RADIO_UNIT_ID_UI.NavigatorStream = 1;
              this.DSDBM_MPT_RADIO_UNIT_ID_UI.ReadOnly = false;
              // 
              // txtANNLead
              // 
              this.txtANNLead.BackColor = System.Drawing.SystemColors.Control;
              this.txtANNLead.Caption = "Nokia";
              resources.ApplyResources(this.txtANNLead, "txtANNLead");
              this.txtANNLead.ID = "DSDBM_ANN_LEAD";
              this.txtANNLead.LabelWidthFactor = 0.5D;
              this.txtANNLead.Name = "txtANNLead";
              this.txtANNLead.NavigatorStream = 1;
              this.txtANNLead.ReadOnly = false;
              // 
              // txtANNFleet
              // 
              this.txtANNFleet.BackColor = System.Drawing.SystemColors.Control;
              this.txtANNFleet.Caption = "";
              resources.ApplyResources(this.txtANNFleet, "txtANNFleet");
              this.txtANNFleet.ID = "DSDBM_ANN_FLEET";
              this.txtANNFleet.LabelWidthFactor = 0.025D;
              this.txtANNFleet.Name = "txtANNFleet";
              this.txtANNFleet.NavigatorStream = 1;
              this.txtANNFleet.ReadOnly = false;
              // 
              // txtANNuid
              // 
              this.txtANNuid.BackColor = System.Drawing.SystemColors.Control;
              this.txtANNuid.Caption = "";
              resources.ApplyResources(this.txtANNuid, "txtANNuid");
              this.txtANNuid.ID = "DSDBM_ANN_UIID";
              this.txtANNuid.LabelWidthFactor = 0.025D;
              this.txtANNuid.Name = "txtANNuid";
              this.txtANNuid.NavigatorStream = 1;
              this.txtANNuid.ReadOnly = false;
              // 
              // usrctlMPTRadioUnitID
              // 
              this.Controls.Add(this.fldPageNavigator1);
              this.Controls.Add(this.fldFrame1);
              this.Controls.Add(this.Frame4);
              this.Controls.Add(this.Frame1);
              this.Controls.Add(this.Frame2);
              this.Name = "usrctlMPTRadioUnitID";
              resources.ApplyResources(this, "$this");
              this.Controls.SetChildIndex(this.Frame2, 0);
              this.Controls.SetChildIndex(this.Frame1, 0);
              this.Controls.SetChildIndex(this.Frame4, 0);
              this.Controls.SetChildIndex(this.fldFrame1, 0);
              this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
              this.fldFrame1.ResumeLayout(false);
              this.Frame4.ResumeLayout(false);
              this.Frame2.ResumeLayout(false);
              this.Frame1.ResumeLayout(false);
              this.ResumeLayout(false);

          }

          private System.ComponentModel.IContainer components;

          private fldFrame fldFrame1;
          private fldGridField fldGridField1;
          private fldPageNavigator fldPageNavigator1;
          private fldFrame Frame4;
          private fldTextField DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI;
          private fldTextField DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI;
          private fldTextField DSDBM_MPT_GROUP_CALL_MIN_UI;
          private fldTextField DSDBM_MPT_GROUP_CALL_MAX_UI;
          private fldFrame Frame2;
          private fldCheckboxField DSDBM_MPT_USER_GROUP_SELECT;
          private fldGridField grdGroupMembership;
          private fldFrame Frame1;
          private fldTextField txtANNPrefix;
          private fldTextField DSDBM_MPT_RADIO_UNIT_ID_UI;
          private fldTextField txtANNLead;
          private fldTextField txtANNFleet;
          private fldTextField txtANNuid;

    }				//End of ClassName





}				//End of NameSpace
