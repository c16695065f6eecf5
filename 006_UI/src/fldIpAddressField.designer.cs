namespace UI
{
    internal partial class fldIpAddressField
    {

        // UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            FldTextField4 = new UI.fldTextField();
            FldTextField3 = new UI.fldTextField();
            FldTextField2 = new UI.fldTextField();
            FldTextField1 = new UI.fldTextField();
            FldTextField0 = new UI.fldTextField();
            TableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.ColumnCount = 6;
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250.0f));
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40.0f));
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40.0f));
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40.0f));
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40.0f));
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90.0f));
            TableLayoutPanel1.Controls.Add(FldTextField4, 4, 0);
            TableLayoutPanel1.Controls.Add(FldTextField3, 3, 0);
            TableLayoutPanel1.Controls.Add(FldTextField2, 2, 0);
            TableLayoutPanel1.Controls.Add(FldTextField1, 1, 0);
            TableLayoutPanel1.Controls.Add(FldTextField0, 0, 0);
            TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 1;
            TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
            TableLayoutPanel1.Size = new System.Drawing.Size(474, 58);
            TableLayoutPanel1.TabIndex = 5;
            // 
            // FldTextField4
            // 
            FldTextField4.BackColor = System.Drawing.SystemColors.Control;
            FldTextField4.Caption = "Field";
            FldTextField4.Dock = System.Windows.Forms.DockStyle.Fill;
            FldTextField4.LabelWidthFactor = 0.05d;
            FldTextField4.Location = new System.Drawing.Point(370, 0);
            FldTextField4.Margin = new System.Windows.Forms.Padding(0);
            FldTextField4.Name = "FldTextField4";
            FldTextField4.NavigatorStream = 0;
            FldTextField4.ReadOnly = false;
            FldTextField4.Size = new System.Drawing.Size(40, 58);
            FldTextField4.TabIndex = 3;
            FldTextField4.TextKeyUp += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(FldTextField_KeyUp);
            // 
            // FldTextField3
            // 
            FldTextField3.BackColor = System.Drawing.SystemColors.Control;
            FldTextField3.Caption = "Field";
            FldTextField3.Dock = System.Windows.Forms.DockStyle.Fill;
            FldTextField3.LabelWidthFactor = 0.05d;
            FldTextField3.Location = new System.Drawing.Point(330, 0);
            FldTextField3.Margin = new System.Windows.Forms.Padding(0);
            FldTextField3.Name = "FldTextField3";
            FldTextField3.NavigatorStream = 0;
            FldTextField3.ReadOnly = false;
            FldTextField3.Size = new System.Drawing.Size(40, 58);
            FldTextField3.TabIndex = 2;
            FldTextField3.TextKeyUp += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(FldTextField_KeyUp);
            // 
            // FldTextField2
            // 
            FldTextField2.BackColor = System.Drawing.SystemColors.Control;
            FldTextField2.Caption = "Field";
            FldTextField2.Dock = System.Windows.Forms.DockStyle.Fill;
            FldTextField2.LabelWidthFactor = 0.05d;
            FldTextField2.Location = new System.Drawing.Point(290, 0);
            FldTextField2.Margin = new System.Windows.Forms.Padding(0);
            FldTextField2.Name = "FldTextField2";
            FldTextField2.NavigatorStream = 0;
            FldTextField2.ReadOnly = false;
            FldTextField2.Size = new System.Drawing.Size(40, 58);
            FldTextField2.TabIndex = 1;
            FldTextField2.TextKeyUp += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(FldTextField_KeyUp);
            // 
            // FldTextField1
            // 
            FldTextField1.BackColor = System.Drawing.SystemColors.Control;
            FldTextField1.Caption = "Field";
            FldTextField1.Dock = System.Windows.Forms.DockStyle.Fill;
            FldTextField1.LabelWidthFactor = 0.05d;
            FldTextField1.Location = new System.Drawing.Point(250, 0);
            FldTextField1.Margin = new System.Windows.Forms.Padding(0);
            FldTextField1.Name = "FldTextField1";
            FldTextField1.NavigatorStream = 0;
            FldTextField1.ReadOnly = false;
            FldTextField1.Size = new System.Drawing.Size(40, 58);
            FldTextField1.TabIndex = 0;
            FldTextField1.Tag = "ipAddr";
            FldTextField1.TextKeyUp += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(FldTextField_KeyUp);
            // 
            // FldTextField0
            // 
            FldTextField0.BackColor = System.Drawing.SystemColors.Control;
            FldTextField0.Caption = "Field";
            FldTextField0.Dock = System.Windows.Forms.DockStyle.Fill;
            FldTextField0.LabelWidthFactor = 1d;
            FldTextField0.Location = new System.Drawing.Point(0, 0);
            FldTextField0.Margin = new System.Windows.Forms.Padding(0);
            FldTextField0.Name = "FldTextField0";
            FldTextField0.NavigatorStream = 0;
            FldTextField0.ReadOnly = false;
            FldTextField0.Size = new System.Drawing.Size(250, 58);
            FldTextField0.TabIndex = 4;
            FldTextField0.TabStop = false;
            FldTextField0.Tag = "ipAddrLabel";
            // 
            // fldIpAddressField
            // 
            Controls.Add(TableLayoutPanel1);
            Name = "fldIpAddressField";
            Size = new System.Drawing.Size(474, 58);
            TableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        internal UI.fldTextField FldTextField4;
        internal UI.fldTextField FldTextField3;
        internal UI.fldTextField FldTextField2;
        internal UI.fldTextField FldTextField1;
        internal UI.fldTextField FldTextField0;
    }
}
