using System.Diagnostics;

namespace UI
{
	partial class SetMatrixSize : System.Windows.Forms.Form
	{

		public SetMatrixSize(decimal workgroupCount, decimal zoneCount)
		{
			this.InitializeComponent();
			if (workgroupCount < this._numberWorkgroupsNumeric.Minimum)
			{
				workgroupCount = this._numberWorkgroupsNumeric.Minimum;
			}
			else if (workgroupCount > this._numberWorkgroupsNumeric.Maximum)
			{
				workgroupCount = this._numberWorkgroupsNumeric.Maximum;
			}
			this._numberWorkgroupsNumeric.Value = workgroupCount;

			if (zoneCount < this._numberZonesNumeric.Minimum)
			{
				zoneCount = this._numberZonesNumeric.Minimum;
			}
			else if (zoneCount > this._numberZonesNumeric.Maximum)
			{
				zoneCount = this._numberZonesNumeric.Maximum;
			}
			this._numberZonesNumeric.Value = zoneCount;
				FormExtensions.CommonInitialiseForm(this);

		}

		#region "Windows Form Designer generated code "

		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					if (this.components != null)
					{
						this.components.Dispose();
					}
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.NumericUpDown _numberWorkgroupsNumeric;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.NumericUpDown _numberZonesNumeric;
		internal System.Windows.Forms.Button _cancelButton;
		internal System.Windows.Forms.Button _okButton;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetMatrixSize));
			this._numberWorkgroupsNumeric = new System.Windows.Forms.NumericUpDown();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this._numberZonesNumeric = new System.Windows.Forms.NumericUpDown();
			this._cancelButton = new System.Windows.Forms.Button();
			this._okButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this._numberWorkgroupsNumeric)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._numberZonesNumeric)).BeginInit();
			this.SuspendLayout();
			// 
			// _numberWorkgroupsNumeric
			// 
			resources.ApplyResources(this._numberWorkgroupsNumeric, "_numberWorkgroupsNumeric");
			this._numberWorkgroupsNumeric.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this._numberWorkgroupsNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this._numberWorkgroupsNumeric.Name = "_numberWorkgroupsNumeric";
			this._numberWorkgroupsNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// Label1
			// 
			resources.ApplyResources(this.Label1, "Label1");
			this.Label1.Name = "Label1";
			// 
			// Label2
			// 
			resources.ApplyResources(this.Label2, "Label2");
			this.Label2.Name = "Label2";
			// 
			// _numberZonesNumeric
			// 
			resources.ApplyResources(this._numberZonesNumeric, "_numberZonesNumeric");
			this._numberZonesNumeric.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this._numberZonesNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this._numberZonesNumeric.Name = "_numberZonesNumeric";
			this._numberZonesNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// _cancelButton
			// 
			resources.ApplyResources(this._cancelButton, "_cancelButton");
			this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._cancelButton.Name = "_cancelButton";
			this._cancelButton.UseVisualStyleBackColor = true;
			// 
			// _okButton
			// 
			resources.ApplyResources(this._okButton, "_okButton");
			this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._okButton.Name = "_okButton";
			this._okButton.UseVisualStyleBackColor = true;
			this._okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// SetMatrixSize
			// 
			this.AcceptButton = this._okButton;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this._cancelButton;
			this.Controls.Add(this._okButton);
			this.Controls.Add(this._cancelButton);
			this.Controls.Add(this._numberZonesNumeric);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this._numberWorkgroupsNumeric);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SetMatrixSize";
			((System.ComponentModel.ISupportInitialize)(this._numberWorkgroupsNumeric)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._numberZonesNumeric)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
