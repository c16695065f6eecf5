using System.Windows.Forms;
using Garteno.Utilities;
namespace UI
{
    public class EmbeddedIE : LocalisedForm
    {

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        internal WebBrowser WebBrowser1;

        public BrowserAction NextBrowserAction { get; set; }

        public void BrowseTo(string url)
        {
            WebBrowser1.Navigate(url);
        }
        private void WebBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            switch (NextBrowserAction)
            {
                case BrowserAction.Print:
                    WebBrowser1.ShowPrintDialog();
                    break;
                case BrowserAction.PrintPreview:
                    WebBrowser1.ShowPrintPreviewDialog();
                    break;
                case BrowserAction.PageSetup:
                    WebBrowser1.ShowPageSetupDialog();
                    break;
                default:
                    break;
            }
        }

        public enum BrowserAction
        {
            Print,
            PageSetup,
            PrintPreview
        }

        public EmbeddedIE()
        {
            InitializeComponent();
            NextBrowserAction = BrowserAction.Print;
            this.CommonInitialiseForm();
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

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmbeddedIE));
            this.WebBrowser1 = new WebBrowser();
            this.SuspendLayout();
            // 
            // WebBrowser1
            // 
            resources.ApplyResources(this.WebBrowser1, "WebBrowser1");
            this.WebBrowser1.Name = "WebBrowser1";
            this.WebBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.WebBrowser1_DocumentCompleted);
            // 
            // EmbeddedIE
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.WebBrowser1);
            this.Name = "EmbeddedIE";
            this.ResumeLayout(false);
        }
    }
}
