namespace UI
{
    partial class fldTreeField
    {
        internal System.Windows.Forms.Button _buttonFind;

        internal System.Windows.Forms.TextBox _textBoxFind;

        private CustomTreeView TreeView1;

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
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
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
        private void InitializeComponent()
        {
            this._buttonFind = new System.Windows.Forms.Button();
            this._textBoxFind = new System.Windows.Forms.TextBox();
            this.TreeView1 = new UI.CustomTreeView();
            this.cmdDeselectAll = new System.Windows.Forms.Button();
            this.cmdSelectAll = new System.Windows.Forms.Button();
            this.CollapseAllButton = new System.Windows.Forms.Button();
            this.ExpandAllButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _buttonFind
            // 
            this._buttonFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonFind.Location = new System.Drawing.Point(246, 3);
            this._buttonFind.Name = "_buttonFind";
            this._buttonFind.Size = new System.Drawing.Size(75, 24);
            this._buttonFind.TabIndex = 1;
            this._buttonFind.Text = "Find";
            this._buttonFind.UseVisualStyleBackColor = true;
            this._buttonFind.Click += new System.EventHandler(this.ButtonFind_Click);
            this._buttonFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
            // 
            // _textBoxFind
            // 
            this._textBoxFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxFind.Location = new System.Drawing.Point(121, 5);
            this._textBoxFind.Name = "_textBoxFind";
            this._textBoxFind.Size = new System.Drawing.Size(119, 20);
            this._textBoxFind.TabIndex = 0;
            this._textBoxFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
            // 
            // TreeView1
            // 
            this.TreeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TreeView1.CheckBoxes = true;
            this.TreeView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TreeView1.Location = new System.Drawing.Point(0, 33);
            this.TreeView1.Margin = new System.Windows.Forms.Padding(0);
            this.TreeView1.Name = "TreeView1";
            this.TreeView1.Size = new System.Drawing.Size(321, 119);
            this.TreeView1.TabIndex = 2;
            this.TreeView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
            this.TreeView1.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView1_AfterLabelEdit);
            this.TreeView1.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.TreeView1_BeforeCheck);
            this.TreeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView1_NodeMouseClick);
            // 
            // cmdDeselectAll
            // 
            this.cmdDeselectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDeselectAll.Location = new System.Drawing.Point(328, 62);
            this.cmdDeselectAll.Name = "cmdDeselectAll";
            this.cmdDeselectAll.Size = new System.Drawing.Size(119, 23);
            this.cmdDeselectAll.TabIndex = 4;
            this.cmdDeselectAll.Text = "Deselect All";
            this.cmdDeselectAll.UseVisualStyleBackColor = true;
            this.cmdDeselectAll.Click += new System.EventHandler(this.cmdDeselectAll_Click);
            // 
            // cmdSelectAll
            // 
            this.cmdSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSelectAll.Location = new System.Drawing.Point(328, 33);
            this.cmdSelectAll.Name = "cmdSelectAll";
            this.cmdSelectAll.Size = new System.Drawing.Size(119, 23);
            this.cmdSelectAll.TabIndex = 3;
            this.cmdSelectAll.Text = "Select All";
            this.cmdSelectAll.UseVisualStyleBackColor = true;
            this.cmdSelectAll.Click += new System.EventHandler(this.cmdSelectAll_Click);
            // 
            // CollapseAllButton
            // 
            this.CollapseAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CollapseAllButton.Location = new System.Drawing.Point(328, 120);
            this.CollapseAllButton.Name = "CollapseAllButton";
            this.CollapseAllButton.Size = new System.Drawing.Size(119, 23);
            this.CollapseAllButton.TabIndex = 6;
            this.CollapseAllButton.Text = "Collapse All";
            this.CollapseAllButton.UseVisualStyleBackColor = true;
            this.CollapseAllButton.Click += new System.EventHandler(this.CollapseAllButton_Click);
            // 
            // ExpandAllButton
            // 
            this.ExpandAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ExpandAllButton.Location = new System.Drawing.Point(328, 91);
            this.ExpandAllButton.Name = "ExpandAllButton";
            this.ExpandAllButton.Size = new System.Drawing.Size(119, 23);
            this.ExpandAllButton.TabIndex = 5;
            this.ExpandAllButton.Text = "Expand All";
            this.ExpandAllButton.UseVisualStyleBackColor = true;
            this.ExpandAllButton.Click += new System.EventHandler(this.ExpandAllButton_Click);
            // 
            // fldTreeField
            // 
            this.Controls.Add(this.ExpandAllButton);
            this.Controls.Add(this.CollapseAllButton);
            this.Controls.Add(this.cmdSelectAll);
            this.Controls.Add(this.cmdDeselectAll);
            this.Controls.Add(this.TreeView1);
            this.Controls.Add(this._buttonFind);
            this.Controls.Add(this._textBoxFind);
            this.Name = "fldTreeField";
            this.Size = new System.Drawing.Size(456, 155);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Button cmdDeselectAll;

        internal System.Windows.Forms.Button cmdSelectAll;

        internal System.Windows.Forms.Button CollapseAllButton;

        internal System.Windows.Forms.Button ExpandAllButton;
    }
}
