using System;
using System.Diagnostics;

namespace UI
{
	internal partial class SelectWorkbook : LocalisedForm
	{

		Transformer.ITransformer _transformer;
		bool _worksheetValid;
		#region "Windows Form Designer generated code "
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					if (components != null)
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
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.Button btnBrowse;
		public System.Windows.Forms.TextBox txtWorkbookPath;
		public System.Windows.Forms.Button btnCancel;
		public System.Windows.Forms.Button btnOk;
		public System.Windows.Forms.Label Label2;
		public System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.HelpProvider _helpProvider;
		internal System.Windows.Forms.ComboBox _sheetsCombo;
		public System.Windows.Forms.Label Label3;
		internal SpreadSheetColumnComboBox _serialNumberColumnComboBox;
		internal System.Windows.Forms.CheckBox _useEnableFleetOptionsCheckBox;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectWorkbook));
			this.btnBrowse = new System.Windows.Forms.Button();
			this.txtWorkbookPath = new System.Windows.Forms.TextBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this._helpProvider = new System.Windows.Forms.HelpProvider();
			this.Label3 = new System.Windows.Forms.Label();
			this._sheetsCombo = new System.Windows.Forms.ComboBox();
			this._serialNumberColumnComboBox = new UI.SpreadSheetColumnComboBox();
			this._useEnableFleetOptionsCheckBox = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			//
			//btnBrowse
			//
			resources.ApplyResources(this.btnBrowse, "btnBrowse");
			this.btnBrowse.BackColor = System.Drawing.SystemColors.Control;
			this.btnBrowse.Name = "btnBrowse";
			this._helpProvider.SetShowHelp(this.btnBrowse, (bool)(resources.GetObject("btnBrowse.ShowHelp")));
			this.btnBrowse.UseVisualStyleBackColor = true;
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			//
			//txtWorkbookPath
			//
			resources.ApplyResources(this.txtWorkbookPath, "txtWorkbookPath");
			this.txtWorkbookPath.Name = "txtWorkbookPath";
			this._helpProvider.SetShowHelp(this.txtWorkbookPath, (bool)(resources.GetObject("txtWorkbookPath.ShowHelp")));
			this.txtWorkbookPath.TextChanged += new System.EventHandler(this.txtWorkbookPath_TextChanged);
			//
			//btnCancel
			//
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this._helpProvider.SetShowHelp(this.btnCancel, (bool)(resources.GetObject("btnCancel.ShowHelp")));
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			//
			//btnOk
			//
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.BackColor = System.Drawing.SystemColors.Control;
			this.btnOk.Name = "btnOk";
			this._helpProvider.SetShowHelp(this.btnOk, (bool)(resources.GetObject("btnOk.ShowHelp")));
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			//
			//Label2
			//
			this.Label2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.Label2, "Label2");
			this.Label2.Name = "Label2";
			this._helpProvider.SetShowHelp(this.Label2, (bool)(resources.GetObject("Label2.ShowHelp")));
			//
			//Label1
			//
			this.Label1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.Label1, "Label1");
			this.Label1.Name = "Label1";
			this._helpProvider.SetShowHelp(this.Label1, (bool)(resources.GetObject("Label1.ShowHelp")));
			//
			//Label3
			//
			this.Label3.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.Label3, "Label3");
			this.Label3.Name = "Label3";
			this._helpProvider.SetShowHelp(this.Label3, (bool)(resources.GetObject("Label3.ShowHelp")));
			//
			//_sheetsCombo
			//
			resources.ApplyResources(this._sheetsCombo, "_sheetsCombo");
			this._sheetsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._sheetsCombo.FormattingEnabled = true;
			this._sheetsCombo.Name = "_sheetsCombo";
			this._helpProvider.SetShowHelp(this._sheetsCombo, (bool)(resources.GetObject("_sheetsCombo.ShowHelp")));
			this._sheetsCombo.SelectedIndexChanged += new System.EventHandler(this._sheetsCombo_SelectedIndexChanged);
			//
			//_serialNumberColumnComboBox
			//
			this._serialNumberColumnComboBox.AllowNone = false;
			resources.ApplyResources(this._serialNumberColumnComboBox, "_serialNumberColumnComboBox");
			this._serialNumberColumnComboBox.Name = "_serialNumberColumnComboBox";
			this._serialNumberColumnComboBox.SelectedValue = "";
			this._helpProvider.SetShowHelp(this._serialNumberColumnComboBox, (bool)(resources.GetObject("_serialNumberColumnComboBox.ShowHelp")));
			//
			//_useEnableFleetOptionsCheckBox
			//
			resources.ApplyResources(this._useEnableFleetOptionsCheckBox, "_useEnableFleetOptionsCheckBox");
			this._useEnableFleetOptionsCheckBox.Checked = true;
			this._useEnableFleetOptionsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this._useEnableFleetOptionsCheckBox.Name = "_useEnableFleetOptionsCheckBox";
			this._useEnableFleetOptionsCheckBox.UseVisualStyleBackColor = true;
			this._useEnableFleetOptionsCheckBox.CheckedChanged += new System.EventHandler(this.useEnableFleetOptionsCheckBox_CheckedChanged);
			//
			//SelectWorkbook
			//
			this.AcceptButton = this.btnOk;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this._useEnableFleetOptionsCheckBox);
			this.Controls.Add(this._serialNumberColumnComboBox);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this._sheetsCombo);
			this.Controls.Add(this.btnBrowse);
			this.Controls.Add(this.txtWorkbookPath);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this._helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this._helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectWorkbook";
			this._helpProvider.SetShowHelp(this, (bool)(resources.GetObject("$this.ShowHelp")));
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
