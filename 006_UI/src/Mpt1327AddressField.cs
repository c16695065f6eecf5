/*
 * Pairs a prefix field and an ident field into one address control whose ID is a single
 * "prefix|ident" string, with a convert button to their right. LabelWidthFactor and Size both call
 * RefreshFieldSizes, which narrows the two fields to leave room for the button and rescales their
 * own label factors so the label edge matches what the overall factor asks for. The button is
 * enabled only while the ident field is enabled. Clicking it checks the record's dialling scheme,
 * runs a prepare trigger, then opens the Mpt1327Conversion subform, whose confirm step validates
 * the form before running a confirm trigger.
 */
using Garteno.DataSchema;
using System.Drawing;
using System.Windows.Forms;
using TerminalSupportSoftwareResources.Properties;
using Garteno.Utilities;

namespace UI
{
    /// <summary>
    /// Control that allows an MPT prefix and ident to be specified.
    /// When used on a unit, will automatically disable the ident for conventional.
    /// </summary>
    public partial class Mpt1327AddressField : UserControl
    {
        public Mpt1327AddressField()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent so the button tracks every later enabled change
            // of the ident field.
            _identField.EnabledStateChanged += IdentFieldEnabledChanges;
        }

        public int NavigatorStream
        {
            // Only the prefix's stream is read back; the setter keeps both subfields on the same
            // value.
            get { return _prefixField.NavigatorStream; }
            set
            {
                _prefixField.NavigatorStream = value;
                _identField.NavigatorStream = value;
            }
        }

        /// <summary>
        /// The format here matches the one in the database - so the backed RecordData captures the whole string.
        /// </summary>
        public string ID
        {
            get { return string.Format("{0}|{1}", _prefixField.ID, _identField.ID); }
            set
            {
                // A value with no '|' makes data[1] throw, and segments after the second are
                // ignored. Each part becomes both the caption and the ID of its field.
                string[] data = value.Split('|');
                _prefixField.Caption = data[0];
                _prefixField.ID = data[0];
                _identField.Caption = data[1];
                _identField.ID = data[1];
            }
        }

        public double LabelWidthFactor
        {
            get { return _labelWidthFactor; }
            set
            {
                _labelWidthFactor = value;
                RefreshFieldSizes();
            }
        }

        /// <summary>
        /// Example: Width 200, factor 0.5 and a 34-pixel convert section (28-wide button plus two
        /// 3-pixel margins) give a label width of 100 and fields 166 wide. The label inside the
        /// fields is 100 - 34 = 66, so each field's factor becomes 1 - 66/166 ≈ 0.60, and the
        /// button's Left is 166 + 3 = 169.
        /// </summary>
        private void RefreshFieldSizes()
        {
            //The label width is made up of the label width factor, the subfields, and the convert button width.
            double absoluteLabelWidth = (1 - _labelWidthFactor) * Width;
            int convertSectionWidth = _convertButton.Width + _convertButton.Margin.Left + _prefixField.Margin.Right;
            int fieldsAndLabelWidth = Width - convertSectionWidth;

            _prefixField.Width = fieldsAndLabelWidth;
            _identField.Width = fieldsAndLabelWidth;
            double absoluteLabelWithinArrangedSection = absoluteLabelWidth - convertSectionWidth;
            // (absoluteLabelWithinArrangedSection / fieldsAndLabel) = newLabelWidthFactor
            // Therefore
            // 1 - (absoluteLabelWithinArrangedSection / fieldsAndLabelWidth) = originalLabel;
            _prefixField.LabelWidthFactor = 1 - (absoluteLabelWithinArrangedSection / fieldsAndLabelWidth);
            _identField.LabelWidthFactor = _prefixField.LabelWidthFactor;

            _convertButton.Left = fieldsAndLabelWidth + _prefixField.Margin.Right;
        }

        /// <summary>
        /// Declared with new, so the refresh runs only when Size is set through an
        /// Mpt1327AddressField reference, and only for a positive width.
        /// </summary>
        public new Size Size
        {
            get { return base.Size; }
            set
            {
                base.Size = value;
                if(value.Width > 0)
                {
                    RefreshFieldSizes();
                }
            }
        }

        private void IdentFieldEnabledChanges(object sender, EventArgs<bool> args)
        {
            _convertButton.Enabled = args.Data;
        }

        private void ConvertButtonClick(object sender, System.EventArgs e)
        {
            // The same two UIIDs go to both the prepare and the confirm trigger.
            string[] uiids = { _prefixField.ID, _identField.ID};

            // Show nothing if MPT is disabled
            if((dsdbm_diallingScheme_t)ProjectGlobals.TransformerInterface.GetValueByUIID("DSDBM_MPT_DIALLING_SCHEME", _prefixField.RecordNumber)
                == dsdbm_diallingScheme_t.dsdbm_diallingScheme_mpt)
            {
                GartenoMessageBox.ShowInfo(Resources.NoEffectOnMpt1327);
                return;
            }

            ProjectGlobals.TransformerInterface.ExecuteTrigger("MPT1327_CONVERT_PREPARE", _prefixField.RecordNumber, uiids);
            using(SubForm mpt1327Convert = new SubForm())
            {
                string controlName = "Mpt1327Conversion";

                mpt1327Convert.CommitAndRollback = false;
                mpt1327Convert.CloseOnEscape = false;
                // Because of &&, the confirm trigger runs only when validation of the named form
                // succeeds.
                mpt1327Convert.ConfirmAction = () => ProjectGlobals.TransformerInterface.FormValidationByFormName(controlName, Types.FormValidationType.formvalidation_type_validateForm) &&
                    ProjectGlobals.TransformerInterface.ExecuteTrigger("MPT1327_CONVERT_CONFIRM", _prefixField.RecordNumber, uiids);
                mpt1327Convert.Text = Resources.Mpt1327Conversion;
                // Tag holds the same control name that the validation call in ConfirmAction uses.
                mpt1327Convert.Tag = controlName;
                // The using block disposes the subform as soon as OpenSubForm returns.
                mpt1327Convert.OpenSubForm(_prefixField.RecordNumber);
            }
        }
    }
}
