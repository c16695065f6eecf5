namespace UI
{
    partial class CustomListItem
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomListItem));
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._removeButton = new System.Windows.Forms.Button();
            this._border = new System.Windows.Forms.Panel();
            this._messageText = new System.Windows.Forms.TextBox();
            this._toolTips = new System.Windows.Forms.ToolTip(this.components);
            this.TableLayoutPanel1.SuspendLayout();
            this._border.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayoutPanel1
            // 
            resources.ApplyResources(this.TableLayoutPanel1, "TableLayoutPanel1");
            this.TableLayoutPanel1.Controls.Add(this._removeButton, 0, 1);
            this.TableLayoutPanel1.Controls.Add(this._border, 1, 0);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            // 
            // _removeButton
            // 
            this._removeButton.Image = global::UI.Properties.Resources.Close;
            resources.ApplyResources(this._removeButton, "_removeButton");
            this._removeButton.Name = "_removeButton";
            this._removeButton.UseVisualStyleBackColor = true;
            this._removeButton.Click += new System.EventHandler(this._removeButton_Click);
            // 
            // _border
            // 
            resources.ApplyResources(this._border, "_border");
            this._border.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this._border.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._border.Controls.Add(this._messageText);
            this._border.Name = "_border";
            this.TableLayoutPanel1.SetRowSpan(this._border, 3);
            // 
            // _messageText
            // 
            this._messageText.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this._messageText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this._messageText, "_messageText");
            this._messageText.ForeColor = System.Drawing.SystemColors.ControlText;
            this._messageText.Name = "_messageText";
            this._messageText.ReadOnly = true;
            // 
            // CustomListItem
            // 
            this.Controls.Add(this.TableLayoutPanel1);
            this.Name = "CustomListItem";
            resources.ApplyResources(this, "$this");
            this.TableLayoutPanel1.ResumeLayout(false);
            this._border.ResumeLayout(false);
            this._border.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        internal System.Windows.Forms.TextBox _messageText;
        internal System.Windows.Forms.Button _removeButton;
        private System.Windows.Forms.Panel _border;
        private System.Windows.Forms.ToolTip _toolTips;
    }
}
