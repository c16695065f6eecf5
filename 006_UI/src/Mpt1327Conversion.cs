using System;

namespace UI
{
	public partial class Mpt1327Conversion : XPAUserControlBase
	{
        private void Mpt1327Conversion_Load(object sender, EventArgs e)
        {
            // The dialling scheme value must convert to an integer.
            var diallingScheme = (Garteno.DataSchema.dsdbm_diallingScheme_t)Convert.ToInt32(DSDBM_MPT_DIALLING_SCHEME.GetValue());

            //Make the visibility here not designable, so even if you might sometimes get a bit more control in the automated layout controls,
            //the users will see the same experience regardless of how the controls are enumerated.
            switch (diallingScheme)
            {
                case Garteno.DataSchema.dsdbm_diallingScheme_t.dsdbm_diallingScheme_mpt1327:
                    _mpt1343Frame.Visible = true;
                    // Takes the slot of the hidden ANN frame, so the form shrinks by that frame's
                    // height.
                    _mpt1343Frame.Top = _nokiaAnnFrame.Top;
                    Height -= _nokiaAnnFrame.Height;
                    break;
                case Garteno.DataSchema.dsdbm_diallingScheme_t.dsdbm_diallingScheme_mpt1327Ann:
                    _nokiaAnnFrame.Visible = true;
                    Height -= _mpt1343Frame.Height;
                    break;
                // Any other scheme shows neither frame, leaving only the common frame.
                default:
                    Height -= (_nokiaAnnFrame.Height + _mpt1343Frame.Height);
                    break;
            }
        }

        public override string HelpId
        {
            get { return "5932"; }
        }

        public Mpt1327Conversion()
        {
            InitializeComponent();
        }
	}
}
