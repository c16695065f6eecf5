/*
 * Builds a control with a button-less page navigator on stream 1 and a preset-call grid that shows
 * a row index and offers add and delete. The grid's column definition comes from the resource
 * file. Once layout is done, the constructor asks the messenger for its tier type and, on 8200
 * tiers, hides the VA filename column.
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

      internal class usrctlMptPresetCalls: XPAUserControlBase
      {
          public usrctlMptPresetCalls()
          {
              InitializeComponent();

              // This check must come after InitializeComponent, because fldGridMptPresetCalls
              // stays null until that method creates it.
              if (XpaCore.TierTypeProperties.Is8200(((Types.IMessenger)ProjectGlobals.TransformerInterface).TierType))
              {
                  this.fldGridMptPresetCalls.HideColumns(new[] { "DSDBM_MPT_PRESET_CALL_VA_FILENAME" });
              }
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

          [DebuggerStepThrough]
          [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
          private void InitializeComponent()
          {
              System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMptPresetCalls));
              this.fldPageNavigator1 = new fldPageNavigator();
              this.fldGridMptPresetCalls = new fldGridField();
              this.SuspendLayout();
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
              // fldGridMptPresetCalls
              // 
              this.fldGridMptPresetCalls.AllowUserToDeleteRows = true;
              resources.ApplyResources(this.fldGridMptPresetCalls, "fldGridMptPresetCalls");
              this.fldGridMptPresetCalls.BackColor = System.Drawing.SystemColors.Control;
              this.fldGridMptPresetCalls.ButtonAdd = true;
              this.fldGridMptPresetCalls.ButtonDelete = true;
              this.fldGridMptPresetCalls.ButtonRepeat = false;
              this.fldGridMptPresetCalls.Fields = (string)resources.GetString("fldGridMptPresetCalls.Fields");
              this.fldGridMptPresetCalls.ID = "MptPresetCalls";
              this.fldGridMptPresetCalls.Name = "fldGridMptPresetCalls";
              this.fldGridMptPresetCalls.ShowIndex = true;
              // 
              // usrctlMptPresetCalls
              // 
              this.Controls.Add(this.fldPageNavigator1);
              this.Controls.Add(this.fldGridMptPresetCalls);
              this.Name = "usrctlMptPresetCalls";
              resources.ApplyResources(this, "$this");
              this.Controls.SetChildIndex(this.fldGridMptPresetCalls, 0);
              this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
              this.ResumeLayout(false);

          }

          private System.ComponentModel.IContainer components;

          private fldPageNavigator fldPageNavigator1;
          private fldGridField fldGridMptPresetCalls;

    }				//End of ClassName





}				//End of NameSpace
