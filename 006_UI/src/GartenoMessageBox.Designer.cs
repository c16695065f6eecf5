namespace UI
{
    partial class GartenoMessageBox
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this._message = new System.Windows.Forms.TextBox();
            this._buttonsPanel = new System.Windows.Forms.TableLayoutPanel();
            this._button4 = new System.Windows.Forms.Button();
            this._button3 = new System.Windows.Forms.Button();
            this._button2 = new System.Windows.Forms.Button();
            this._button1 = new System.Windows.Forms.Button();
            this._icon = new System.Windows.Forms.PictureBox();
            this._buttonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._icon)).BeginInit();
            this.SuspendLayout();
            // 
            // _message
            // 
            this._message.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._message.BackColor = System.Drawing.SystemColors.Window;
            this._message.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._message.Cursor = System.Windows.Forms.Cursors.Default;
            this._message.Location = new System.Drawing.Point(66, 32);
            this._message.Multiline = true;
            this._message.Name = "_message";
            this._message.ReadOnly = true;
            this._message.Size = new System.Drawing.Size(381, 18);
            this._message.TabIndex = 10;
            this._message.TabStop = false;
            this._message.Text = "message";
            // 
            // _buttonsPanel
            // 
            this._buttonsPanel.BackColor = System.Drawing.SystemColors.Control;
            this._buttonsPanel.ColumnCount = 5;
            this._buttonsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._buttonsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._buttonsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._buttonsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._buttonsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._buttonsPanel.Controls.Add(this._button4, 4, 0);
            this._buttonsPanel.Controls.Add(this._button3, 3, 0);
            this._buttonsPanel.Controls.Add(this._button2, 2, 0);
            this._buttonsPanel.Controls.Add(this._button1, 1, 0);
            this._buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._buttonsPanel.Location = new System.Drawing.Point(0, 81);
            this._buttonsPanel.Name = "_buttonsPanel";
            this._buttonsPanel.RowCount = 1;
            this._buttonsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._buttonsPanel.Size = new System.Drawing.Size(472, 50);
            this._buttonsPanel.TabIndex = 0;
            // 
            // _button4
            // 
            this._button4.AutoSize = true;
            this._button4.Dock = System.Windows.Forms.DockStyle.Right;
            this._button4.Location = new System.Drawing.Point(376, 12);
            this._button4.Margin = new System.Windows.Forms.Padding(0, 12, 8, 12);
            this._button4.Name = "_button4";
            this._button4.Size = new System.Drawing.Size(88, 26);
            this._button4.TabIndex = 3;
            this._button4.Text = "Button4";
            this._button4.UseVisualStyleBackColor = true;
            this._button4.Visible = false;
            // 
            // _button3
            // 
            this._button3.AutoSize = true;
            this._button3.Dock = System.Windows.Forms.DockStyle.Right;
            this._button3.Location = new System.Drawing.Point(280, 12);
            this._button3.Margin = new System.Windows.Forms.Padding(0, 12, 8, 12);
            this._button3.Name = "_button3";
            this._button3.Size = new System.Drawing.Size(88, 26);
            this._button3.TabIndex = 2;
            this._button3.Text = "Button3";
            this._button3.UseVisualStyleBackColor = true;
            this._button3.Visible = false;
            // 
            // _button2
            // 
            this._button2.AutoSize = true;
            this._button2.Dock = System.Windows.Forms.DockStyle.Right;
            this._button2.Location = new System.Drawing.Point(184, 12);
            this._button2.Margin = new System.Windows.Forms.Padding(0, 12, 8, 12);
            this._button2.Name = "_button2";
            this._button2.Size = new System.Drawing.Size(88, 26);
            this._button2.TabIndex = 1;
            this._button2.Text = "Button2";
            this._button2.UseVisualStyleBackColor = true;
            this._button2.Visible = false;
            // 
            // _button1
            // 
            this._button1.AutoSize = true;
            this._button1.Dock = System.Windows.Forms.DockStyle.Right;
            this._button1.Location = new System.Drawing.Point(88, 12);
            this._button1.Margin = new System.Windows.Forms.Padding(0, 12, 8, 12);
            this._button1.Name = "_button1";
            this._button1.Size = new System.Drawing.Size(88, 26);
            this._button1.TabIndex = 0;
            this._button1.Text = "Button1";
            this._button1.UseVisualStyleBackColor = true;
            this._button1.Visible = false;
            // 
            // _icon
            // 
            this._icon.BackColor = System.Drawing.SystemColors.Window;
            this._icon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._icon.Location = new System.Drawing.Point(26, 24);
            this._icon.Name = "_icon";
            this._icon.Size = new System.Drawing.Size(32, 32);
            this._icon.TabIndex = 11;
            this._icon.TabStop = false;
            // 
            // GartenoMessageBox
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(472, 131);
            this.Controls.Add(this._icon);
            this.Controls.Add(this._buttonsPanel);
            this.Controls.Add(this._message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GartenoMessageBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GartenoMessageBox";
            this._buttonsPanel.ResumeLayout(false);
            this._buttonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._icon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox _icon;
        private System.Windows.Forms.TextBox _message;
        private System.Windows.Forms.Button _button2;
        private System.Windows.Forms.Button _button1;
        private System.Windows.Forms.Button _button3;
        private System.Windows.Forms.TableLayoutPanel _buttonsPanel;
        private System.Windows.Forms.Button _button4;
    }
}
