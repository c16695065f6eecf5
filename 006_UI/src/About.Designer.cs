using System.Windows.Forms;

namespace UI
{
    public class About : LocalisedForm
    {
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        internal PictureBox _companyImage;
        internal Label lblVersion;
        internal Label lblCopyright;
        internal Button btnOk;
        internal Label lblProduct;
        internal FlowLayoutPanel FlowLayoutPanel1;
        internal Panel Panel1;

        public About()
        {
            InitializeComponent();
            PopulateForm();
        }

        private void PopulateForm()
        {
            this.CommonInitialiseForm();

            lblVersion.Text = string.Format(TerminalSupportSoftwareResources.Properties.Resources.ProductVersion_Tk0_, XpaCore.CommonGlobals.ApplicationVersion);
            lblCopyright.Text = TerminalSupportSoftwareResources.Properties.Resources.Info_Copyright;

            lblProduct.Text = Transformer.Branding.GetApplicationName();
            Text = string.Format(TerminalSupportSoftwareResources.Properties.Resources.FormName_About_tk0_, Transformer.Branding.GetApplicationName());
            btnOk.Text = TerminalSupportSoftwareResources.Properties.Resources.OK;

            if (ProjectGlobals.TransformerInterface.GetBranding() == Transformer.BrandingType.Lanlelix)
            {
                _companyImage.Image = UI.Properties.Resources.AboutImageLanlelix;
            }
            else
            {
                _companyImage.Image = UI.Properties.Resources.AboutImageGarteno;
            }
            
        }

        //Form overrides dispose to clean up the component list.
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

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this._companyImage = new PictureBox();
            this.lblVersion = new Label();
            this.lblCopyright = new Label();
            this.btnOk = new Button();
            this.lblProduct = new Label();
            this.FlowLayoutPanel1 = new FlowLayoutPanel();
            this.Panel1 = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this._companyImage)).BeginInit();
            this.FlowLayoutPanel1.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _companyImage
            // 
            this._companyImage.BackColor = System.Drawing.Color.White;
            this._companyImage.Dock = DockStyle.Top;
            this._companyImage.Location = new System.Drawing.Point(0, 0);
            this._companyImage.Name = "_companyImage";
            this._companyImage.Size = new System.Drawing.Size(340, 106);
            this._companyImage.TabIndex = 0;
            this._companyImage.TabStop = false;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lblVersion.Location = new System.Drawing.Point(3, 48);
            this.lblVersion.Margin = new Padding(3, 10, 3, 18);
            this.lblVersion.MaximumSize = new System.Drawing.Size(310, 0);
            this.lblVersion.MinimumSize = new System.Drawing.Size(310, 0);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(310, 13);
            this.lblVersion.TabIndex = 2;
            this.lblVersion.Text = "Version: 0.00.00";
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lblCopyright.Location = new System.Drawing.Point(1, 1);
            this.lblCopyright.MaximumSize = new System.Drawing.Size(210, 0);
            this.lblCopyright.MinimumSize = new System.Drawing.Size(210, 0);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(210, 26);
            this.lblCopyright.TabIndex = 3;
            this.lblCopyright.Text = "Copyright (replaced by resource)";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.Cancel;
            this.btnOk.Location = new System.Drawing.Point(225, 1);
            this.btnOk.Margin = new Padding(240, 10, 3, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.RightToLeft = RightToLeft.No;
            this.btnOk.Size = new System.Drawing.Size(82, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduct.Location = new System.Drawing.Point(3, 0);
            this.lblProduct.Margin = new Padding(3, 0, 3, 18);
            this.lblProduct.MaximumSize = new System.Drawing.Size(330, 0);
            this.lblProduct.MinimumSize = new System.Drawing.Size(310, 0);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(310, 20);
            this.lblProduct.TabIndex = 6;
            this.lblProduct.Text = "Garteno Application";
            // 
            // FlowLayoutPanel1
            // 
            this.FlowLayoutPanel1.AutoSize = true;
            this.FlowLayoutPanel1.Controls.Add(this.lblProduct);
            this.FlowLayoutPanel1.Controls.Add(this.lblVersion);
            this.FlowLayoutPanel1.Controls.Add(this.Panel1);
            this.FlowLayoutPanel1.Location = new System.Drawing.Point(18, 124);
            this.FlowLayoutPanel1.MaximumSize = new System.Drawing.Size(310, 0);
            this.FlowLayoutPanel1.MinimumSize = new System.Drawing.Size(310, 0);
            this.FlowLayoutPanel1.Name = "FlowLayoutPanel1";
            this.FlowLayoutPanel1.Size = new System.Drawing.Size(310, 122);
            this.FlowLayoutPanel1.TabIndex = 7;
            // 
            // Panel1
            // 
            this.Panel1.AutoSize = true;
            this.Panel1.Controls.Add(this.lblCopyright);
            this.Panel1.Controls.Add(this.btnOk);
            this.Panel1.Location = new System.Drawing.Point(3, 82);
            this.Panel1.Margin = new Padding(3, 3, 3, 13);
            this.Panel1.MaximumSize = new System.Drawing.Size(310, 0);
            this.Panel1.MinimumSize = new System.Drawing.Size(310, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(310, 27);
            this.Panel1.TabIndex = 8;
            // 
            // About
            // 
            this.AutoSize = true;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(340, 275);
            this.Controls.Add(this.FlowLayoutPanel1);
            this.Controls.Add(this._companyImage);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.Text = "About";
            ((System.ComponentModel.ISupportInitialize)(this._companyImage)).EndInit();
            this.FlowLayoutPanel1.ResumeLayout(false);
            this.FlowLayoutPanel1.PerformLayout();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
