using System.Windows.Forms;

namespace UI
{
    partial class fldComboField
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
        private void InitializeComponent()
        {
            this.Combo1 = new System.Windows.Forms.ComboBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Combo1
            // 
            this.Combo1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Combo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Combo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Combo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Combo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Combo1.Location = new System.Drawing.Point(262, 13);
            this.Combo1.Name = "Combo1";
            this.Combo1.Size = new System.Drawing.Size(254, 21);
            this.Combo1.TabIndex = 1;
            this.Combo1.Validating += new System.ComponentModel.CancelEventHandler(this.Combo1_Validating);
            this.Combo1.SelectionChangeCommitted += new System.EventHandler(this.Combo1_SelectionChangeCommitted);
            this.Combo1.DropDown += new System.EventHandler(this.Combo1_DropDown);
            this.Combo1.SelectedIndexChanged += new System.EventHandler(this.Combo1_SelectionChanged);
            this.Combo1.DropDownClosed += new System.EventHandler(this.Combo1_DropDownClosed);
            this.Combo1.Enter += new System.EventHandler(this.Combo1_Enter);
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(3, 0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(253, 48);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Field";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.ColumnCount = 2;
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel1.Controls.Add(this.Label1, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.Combo1, 1, 0);
            this.TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 1;
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel1.Size = new System.Drawing.Size(519, 48);
            this.TableLayoutPanel1.TabIndex = 3;
            // 
            // fldComboField
            // 
            this.Controls.Add(this.TableLayoutPanel1);
            this.Name = "fldComboField";
            this.Size = new System.Drawing.Size(519, 48);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        
        private Label Label1;
        internal TableLayoutPanel TableLayoutPanel1;
        public ComboBox Combo1;
    }
}
