using System.Windows.Forms;

namespace UI
{
    partial class fldSubFormCallUp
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
        private System.Windows.Forms.Button cmdCallUp;

        [System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
        {
            this.cmdCallUp = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            //cmdCallUp
            //
            this.cmdCallUp.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCallUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdCallUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCallUp.Location = new System.Drawing.Point(0, 0);
            this.cmdCallUp.Name = "cmdCallUp";
            this.cmdCallUp.Size = new System.Drawing.Size(74, 37);
            this.cmdCallUp.TabIndex = 0;
            this.cmdCallUp.Text = "Details";
            this.cmdCallUp.UseVisualStyleBackColor = true;
            this.cmdCallUp.Click += CmdCallUp_Click;
            //
            //fldSubFormCallUp
            //
            this.Controls.Add(this.cmdCallUp);
            this.Name = "fldSubFormCallUp";
            this.Size = new System.Drawing.Size(74, 37);
            this.Load += UserControl_Show;
            this.ResumeLayout(false);
        }
    }
}
