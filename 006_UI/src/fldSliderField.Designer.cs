using System.Drawing;
using System.Windows.Forms;

namespace UI
{
    partial class fldSliderField
    {
        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        internal System.Windows.Forms.ToolTip ToolTip1;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        private System.Windows.Forms.TextBox Text1;
        private System.Windows.Forms.Button cmdUp;
        private System.Windows.Forms.TrackBar Slider1;
        private System.Windows.Forms.Button cmdDown;

        [System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Text1 = new System.Windows.Forms.TextBox();
            this.cmdUp = new System.Windows.Forms.Button();
            this.Slider1 = new System.Windows.Forms.TrackBar();
            this.cmdDown = new System.Windows.Forms.Button();
            this.TableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Slider1)).BeginInit();
            this.SuspendLayout();
            //
            //TableLayoutPanel1
            //
            this.TableLayoutPanel1.ColumnCount = 4;
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27f));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27f));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79f));
            this.TableLayoutPanel1.Controls.Add(this.Text1, 3, 0);
            this.TableLayoutPanel1.Controls.Add(this.cmdUp, 2, 0);
            this.TableLayoutPanel1.Controls.Add(this.Slider1, 1, 0);
            this.TableLayoutPanel1.Controls.Add(this.cmdDown, 0, 0);
            this.TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 1;
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel1.Size = new System.Drawing.Size(328, 36);
            this.TableLayoutPanel1.TabIndex = 0;
            //
            //Text1
            //
            this.Text1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Text1.Location = new System.Drawing.Point(252, 3);
            this.Text1.Name = "Text1";
            this.Text1.ReadOnly = true;
            this.Text1.Size = new System.Drawing.Size(73, 20);
            this.Text1.TabIndex = 3;
            this.Text1.TabStop = false;
            //
            //cmdUp
            //
            this.cmdUp.BackColor = System.Drawing.SystemColors.Control;
            this.cmdUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdUp.Location = new System.Drawing.Point(225, 3);
            this.cmdUp.Name = "cmdUp";
            this.cmdUp.Size = new System.Drawing.Size(21, 21);
            this.cmdUp.TabIndex = 2;
            this.cmdUp.TabStop = false;
            this.cmdUp.Text = ">";
            this.cmdUp.UseVisualStyleBackColor = true;
            this.cmdUp.KeyDown += KeyDownKeyUpHandler;
            this.cmdUp.KeyUp += KeyDownKeyUpHandler;
            this.cmdUp.Click += cmdUp_Click;
            //
            //Slider1
            //
            this.Slider1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Slider1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Slider1.LargeChange = SLIDER_STEP;
            this.Slider1.Location = new System.Drawing.Point(30, 3);
            this.Slider1.Maximum = 1;
            this.Slider1.Name = "Slider1";
            this.Slider1.Size = new System.Drawing.Size(189, 45);
            this.Slider1.TabIndex = 1;
            this.Slider1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Slider1.KeyDown += KeyDownKeyUpHandler;
            this.Slider1.KeyUp += KeyDownKeyUpHandler;
            this.Slider1.ValueChanged += Slider1_ValueChanged;
            this.Slider1.MouseDown += Slider1_MouseDown;
            this.Slider1.MouseUp += Slider1_MouseUp;
            //
            //cmdDown
            //
            this.cmdDown.BackColor = System.Drawing.SystemColors.Control;
            this.cmdDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDown.Location = new System.Drawing.Point(3, 3);
            this.cmdDown.Name = "cmdDown";
            this.cmdDown.Size = new System.Drawing.Size(21, 21);
            this.cmdDown.TabIndex = 0;
            this.cmdDown.TabStop = false;
            this.cmdDown.Text = "<";
            this.cmdDown.UseVisualStyleBackColor = true;
            this.cmdDown.KeyDown += KeyDownKeyUpHandler;
            this.cmdDown.KeyUp += KeyDownKeyUpHandler;
            this.cmdDown.Click += cmdDown_Click;
            //
            //fldSliderField
            //
            this.Controls.Add(this.TableLayoutPanel1);
            this.Name = "fldSliderField";
            this.Size = new System.Drawing.Size(328, 36);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.TableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Slider1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
