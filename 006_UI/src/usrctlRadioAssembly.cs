/*
 * Declares a fixed-size dynamic user control that lays out one text box and four combo boxes, each
 * bound to a field name, in a single padded flow layout.
 */
using System.Drawing;
using System.Windows.Forms;
using Transformer;
using Types;
using UI.Dynamic;

namespace UI
{
    class usrctlRadioAssembly : XpaUserControlBaseDynamic
    {
        /// <summary>
        /// The size is fixed and does not depend on content.
        /// </summary>
        protected override Size GetSize()
        {
            return new Size(400, 250);
        }

        protected override void SetupControls()
        {
            TierType tierType = ProjectGlobals.TransformerInterface.TierType;

            AddFlowLayout(new Padding(30, 30, 30, 0), 0.50, 400,
                TextBox("DSDBM_CHASSIS_SERIAL_NUMBER"),
                ComboBox("DSDBM_PORTABLE_NUMBER_OF_KEYS"),
                ComboBox("DSDBM_PORTABLE_SELECTOR_TYPE"),
                ComboBox("DSDBM_THREE_WAY_SELECTOR"),
                ComboBox("DSDBM_SPEAKER_TYPE")
                );

        }
    }
}
