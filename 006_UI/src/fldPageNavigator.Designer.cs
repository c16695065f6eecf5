namespace UI
{
    partial class fldPageNavigator
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button cmdBack;
        private System.Windows.Forms.Button cmdForward;
        private System.Windows.Forms.ComboBox cboSelector;
        private System.Windows.Forms.TrackBar sldSelector;
        private System.Windows.Forms.Label lblComboDescription;
        internal System.Windows.Forms.Button cmdAdd;
        internal System.Windows.Forms.Button cmdRepeat;
        internal System.Windows.Forms.Button cmdDelete;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.cboSelector = new System.Windows.Forms.ComboBox();
            this.sldSelector = new System.Windows.Forms.TrackBar();
            this.lblComboDescription = new System.Windows.Forms.Label();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdRepeat = new System.Windows.Forms.Button();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdBack = new System.Windows.Forms.Button();
            this.cmdForward = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.sldSelector)).BeginInit();
            this.SuspendLayout();
            // 
            // cboSelector
            // 
            this.cboSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSelector.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSelector.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.cboSelector.Location = new System.Drawing.Point(11, 27);
            this.cboSelector.Name = "cboSelector";
            this.cboSelector.Size = new System.Drawing.Size(161, 21);
            this.cboSelector.TabIndex = 0;
            this.cboSelector.SelectedIndexChanged += new System.EventHandler(this.cboSelector_Click);
            // 
            // sldSelector
            // 
            this.sldSelector.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sldSelector.Location = new System.Drawing.Point(280, 72);
            this.sldSelector.Maximum = 1;
            this.sldSelector.Name = "sldSelector";
            this.sldSelector.Size = new System.Drawing.Size(241, 45);
            this.sldSelector.TabIndex = 12;
            this.sldSelector.Visible = false;
            this.sldSelector.ValueChanged += new System.EventHandler(this.sldSelector_Change);
            this.sldSelector.Scroll += new System.EventHandler(this.sldSelector_Scroll);
            // 
            // lblComboDescription
            // 
            this.lblComboDescription.BackColor = System.Drawing.SystemColors.Control;
            this.lblComboDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComboDescription.Location = new System.Drawing.Point(11, 7);
            this.lblComboDescription.Name = "lblComboDescription";
            this.lblComboDescription.Size = new System.Drawing.Size(281, 17);
            this.lblComboDescription.TabIndex = 8;
            this.lblComboDescription.Text = "lblComboDescription";
            // 
            // cmdDelete
            // 
            this.cmdDelete.Image = global::UI.Properties.Resources.Delete;
            this.cmdDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDelete.Location = new System.Drawing.Point(466, 23);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(97, 27);
            this.cmdDelete.TabIndex = 5;
            this.cmdDelete.Text = "delete";
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdRepeat
            // 
            this.cmdRepeat.Image = global::UI.Properties.Resources.Repeat;
            this.cmdRepeat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdRepeat.Location = new System.Drawing.Point(363, 23);
            this.cmdRepeat.Name = "cmdRepeat";
            this.cmdRepeat.Size = new System.Drawing.Size(97, 27);
            this.cmdRepeat.TabIndex = 4;
            this.cmdRepeat.Text = "repeat";
            this.cmdRepeat.UseVisualStyleBackColor = true;
            this.cmdRepeat.Click += new System.EventHandler(this.cmdRepeat_Click);
            // 
            // cmdAdd
            // 
            this.cmdAdd.Image = global::UI.Properties.Resources.Add;
            this.cmdAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAdd.Location = new System.Drawing.Point(260, 23);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(97, 27);
            this.cmdAdd.TabIndex = 3;
            this.cmdAdd.Text = "add";
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdBack
            // 
            this.cmdBack.BackColor = System.Drawing.SystemColors.Control;
            this.cmdBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdBack.Image = global::UI.Properties.Resources.PreviousArrow;
            this.cmdBack.Location = new System.Drawing.Point(182, 23);
            this.cmdBack.Name = "cmdBack";
            this.cmdBack.Size = new System.Drawing.Size(25, 27);
            this.cmdBack.TabIndex = 1;
            this.cmdBack.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdBack.UseVisualStyleBackColor = true;
            this.cmdBack.Visible = false;
            this.cmdBack.Click += new System.EventHandler(this.cmdBack_Click);
            // 
            // cmdForward
            // 
            this.cmdForward.BackColor = System.Drawing.SystemColors.Control;
            this.cmdForward.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdForward.Image = global::UI.Properties.Resources.NextArrow;
            this.cmdForward.Location = new System.Drawing.Point(214, 23);
            this.cmdForward.Name = "cmdForward";
            this.cmdForward.Size = new System.Drawing.Size(25, 27);
            this.cmdForward.TabIndex = 2;
            this.cmdForward.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdForward.UseVisualStyleBackColor = true;
            this.cmdForward.Visible = false;
            this.cmdForward.Click += new System.EventHandler(this.cmdForward_Click);
            // 
            // fldPageNavigator
            // 
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdRepeat);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.cmdBack);
            this.Controls.Add(this.cmdForward);
            this.Controls.Add(this.cboSelector);
            this.Controls.Add(this.sldSelector);
            this.Controls.Add(this.lblComboDescription);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "fldPageNavigator";
            this.Size = new System.Drawing.Size(584, 64);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.fldPageNavigator_Layout);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Field_MouseClick);
            this.Resize += new System.EventHandler(this.UserControl_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.sldSelector)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
