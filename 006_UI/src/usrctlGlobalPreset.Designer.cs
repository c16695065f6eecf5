using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Garteno.Utilities;

namespace UI
{
	partial class usrctlGlobalPreset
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlGlobalPreset));
            this.fldSubFormCallUp1 = new fldSubFormCallUp();
            this.fldGridField1 = new fldGridField();
            this.SuspendLayout();
            // 
            // fldSubFormCallUp1
            // 
            resources.ApplyResources(this.fldSubFormCallUp1, "fldSubFormCallUp1");
            this.fldSubFormCallUp1.AssociatedGrid = "fldGridField1";
            this.fldSubFormCallUp1.BackColor = System.Drawing.SystemColors.Control;
            this.fldSubFormCallUp1.Caption = "Details";
            this.fldSubFormCallUp1.Name = "fldSubFormCallUp1";
            this.fldSubFormCallUp1.SubFormControlName = "usrctlGlobalPresetSeq";
            this.fldSubFormCallUp1.SubFormDescription = "";
            this.fldSubFormCallUp1.Tag = "fixedEditButton";
            // 
            // fldGridField1
            // 
            this.fldGridField1.AllowUserToDeleteRows = true;
            this.fldGridField1.BackColor = System.Drawing.SystemColors.Control;
            this.fldGridField1.ButtonAdd = true;
            this.fldGridField1.ButtonDelete = true;
            this.fldGridField1.ButtonRepeat = false;
            resources.ApplyResources(this.fldGridField1, "fldGridField1");
            this.fldGridField1.Fields = resources.GetString("fldGridField1.Fields");
            this.fldGridField1.ID = "GlobalPreset";
            this.fldGridField1.Name = "fldGridField1";
            // 
            // usrctlGlobalPreset
            // 
            this.Controls.Add(this.fldSubFormCallUp1);
            this.Controls.Add(this.fldGridField1);
            this.Name = "usrctlGlobalPreset";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldGridField1, 0);
            this.Controls.SetChildIndex(this.fldSubFormCallUp1, 0);
            this.ResumeLayout(false);

		}

		#endregion

        private fldSubFormCallUp fldSubFormCallUp1;
        private fldGridField fldGridField1;
    }
}
