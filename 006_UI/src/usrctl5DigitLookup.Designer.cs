using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;



namespace UI {
	internal class usrctl5DigitLookup : XPAUserControlBase {
		
		private fldPageNavigator fldPageNavigator1;
		private fldGridField grd5DigitLookup;
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public usrctl5DigitLookup()
		{
			InitializeComponent();
		}
		
		#region Component Designer generated code
		
		///-------------------------------------------------------------------
		/// <summary>
		///   Required designer variable.
		/// </summary>
		///-------------------------------------------------------------------
		private System.ComponentModel.IContainer components = null;
		
		///-------------------------------------------------------------------
		/// <summary>
		///   Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">
		///   true if managed resources should be disposed; otherwise, false.
		/// </param>
		///-------------------------------------------------------------------
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		
		///-------------------------------------------------------------------
		/// <summary>
		///   Required method for Designer support 
		///   Do not modify the contents of this method with the code editor
		/// </summary>
		///-------------------------------------------------------------------
		[System.Diagnostics.DebuggerStepThrough()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctl5DigitLookup));
			this.fldPageNavigator1 = new UI.fldPageNavigator();
			this.grd5DigitLookup = new UI.fldGridField();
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
			// grd5DigitLookup
			// 
			this.grd5DigitLookup.AllowUserToDeleteRows = true;
			resources.ApplyResources(this.grd5DigitLookup, "grd5DigitLookup");
			this.grd5DigitLookup.BackColor = System.Drawing.SystemColors.Control;
			this.grd5DigitLookup.ButtonAdd = true;
			this.grd5DigitLookup.ButtonDelete = true;
			this.grd5DigitLookup.ButtonRepeat = false;
			this.grd5DigitLookup.Fields = resources.GetString("grd5DigitLookup.Fields");
			this.grd5DigitLookup.ID = "grd5DigitLookup";
			this.grd5DigitLookup.Name = "grd5DigitLookup";
			// 
			// usrctl5DigitLookup
			// 
			this.Controls.Add(this.grd5DigitLookup);
			this.Controls.Add(this.fldPageNavigator1);
			this.Name = "usrctl5DigitLookup";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
			this.Controls.SetChildIndex(this.grd5DigitLookup, 0);
			this.ResumeLayout(false);
		}
		
		#endregion
		
	}
	
}
