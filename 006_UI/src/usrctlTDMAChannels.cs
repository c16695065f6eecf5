using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Garteno.DataSchema;
using Garteno.Utilities;
 
namespace UI
{
	partial class usrctlTDMAChannels : XPAUserControlBase
	{
		//=====================================================================
		// Constructors and Dispose

        /// <summary>
        /// This is a UserControl class constructor.
        /// </summary>
        [DebuggerNonUserCode]
        public usrctlTDMAChannels()
        {
            // Builds the tab pages, field controls and page navigator declared in the designer
            // part; fields are usable only after this runs.
            InitializeComponent();
        }

        /// <summary>
        /// Releases the resources used by the control.
        /// </summary>
        /// <param name="disposing"></param>
        [DebuggerNonUserCode] 
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure the base class still releases its own resources even if
            // disposing the component container throws.
            try
            {
                // Components are disposed only on an explicit Dispose call, never from the
                // finalizer path, and only when the designer created a container.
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
    }
}
