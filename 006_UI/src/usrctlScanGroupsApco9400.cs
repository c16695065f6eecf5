using System.Windows.Forms;
using Garteno.Utilities;
using Garteno.VoiceAnnunciation;
using Transformer;
using Types;


//BEGIN UI

namespace UI
{
    internal partial class usrctlScanGroupsApco9400 : XPAUserControlBase
    {
        #region Public Constructor

        /// <summary>
        /// Only builds the designer layout; the controls bind themselves by their ID strings, so
        /// this constructor adds no wiring.
        /// </summary>
        public usrctlScanGroupsApco9400()
            : base()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();
        }

        #endregion
    }
}

//END UI
