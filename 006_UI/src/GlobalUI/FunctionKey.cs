/*
 * A user control for one function key: a primary action and a long-press action, each with two
 * parameter fields, plus label and label-colour fields that are removed from the layout unless the
 * tier is mobile. Clicking or entering any field, the key caption or the panel raises KeySelected,
 * so a parent can track which key is active. Setting RecordNumber pushes the same number into
 * every field and gives the action and parameter fields help IDs worked out from it by the two
 * static lookups.
 */
using System;
using System.Windows.Forms;
using Transformer;
using System.ComponentModel;

using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using Garteno.DataSchema;
using Tiers.Common;
using XpaCore;
using Garteno.Utilities.Full;

namespace UI.GlobalUI
{
    /// <summary>
    /// This form appears under <c>Settings - Function keys</c>.
    /// </summary>
    public partial class FunctionKey : UserControl
    {
        /// <summary>
        /// Raised with empty args when any field, the caption label or the bare panel is clicked or
        /// entered.
        /// </summary>
        public event EventHandler<EventArgs> KeySelected;

        /// <summary>
        /// Standard constructor
        /// </summary>
        public FunctionKey()
        {
            InitializeComponent();

            // Returning here keeps the designer from wiring events or reading
            // ProjectGlobals.TransformerInterface.
            if (this.IsInDesignMode())
                return;

            DSDBM_PRIMARY_ACTION.Clicked += Field_Focused;
            DSDBM_PRIMARY_ACTION.Enter += Field_Focused;
            DSDBM_PRIMARY_ACTION_PARAMETER_1.Clicked += Field_Focused;
            DSDBM_PRIMARY_ACTION_PARAMETER_1.Enter += Field_Focused;
            DSDBM_PRIMARY_ACTION_PARAMETER_2.Clicked += Field_Focused;
            DSDBM_PRIMARY_ACTION_PARAMETER_2.Enter += Field_Focused;
            DSDBM_LONGPRESS_ACTION.Clicked += Field_Focused;
            DSDBM_LONGPRESS_ACTION.Enter += Field_Focused;
            DSDBM_LONGPRESS_ACTION_PARAMETER_1.Clicked += Field_Focused;
            DSDBM_LONGPRESS_ACTION_PARAMETER_1.Enter += Field_Focused;
            DSDBM_LONGPRESS_ACTION_PARAMETER_2.Clicked += Field_Focused;
            DSDBM_LONGPRESS_ACTION_PARAMETER_2.Enter += Field_Focused;
            DSDBM_FN_KEY_LABEL.Clicked += Field_Focused;
            DSDBM_FN_KEY_LABEL.Enter += Field_Focused;
            DSDBM_FN_KEY_LABEL_BG_COLOUR.Clicked += Field_Focused;
            DSDBM_FN_KEY_LABEL_BG_COLOUR.Enter += Field_Focused;
            _keyLabel.Click += Field_Focused;

            // Off mobile tiers the label and colour fields leave the table layout only; they still
            // exist and still receive RecordNumber updates.
            if (!TierTypeProperties.IsMobile(ProjectGlobals.TransformerInterface.TierType))
            {
                tableLayoutPanel1.Controls.Remove(DSDBM_FN_KEY_LABEL);
                tableLayoutPanel1.Controls.Remove(DSDBM_FN_KEY_LABEL_BG_COLOUR);

            }

           
        }

        /// <summary>
        /// Shared handler for every field's Clicked and Enter and the caption's Click; the sender
        /// is ignored and the whole key is reported as selected.
        /// </summary>
        private void Field_Focused(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            EventFiringProxy.Fire(KeySelected, this, EventArgs.Empty);
        }

        /// <summary>
        /// Chooses the long-press action field when longPress is true, otherwise the primary action
        /// field, then focuses it and opens its combo.
        /// </summary>
        internal void FocusAndOpenCombo(bool longPress)
        {
            fldIdTrackerField field = longPress ? DSDBM_LONGPRESS_ACTION : DSDBM_PRIMARY_ACTION;
            field.FocusAndOpenCombo();
        }

        /// <summary>
        /// Starts at 1, but the fields only receive a number when the RecordNumber setter runs.
        /// </summary>
        int _recordNumber = 1;

        public int RecordNumber
        {
            get { return _recordNumber; }
            // If ActionHelpIdByRecord throws, _recordNumber and the primary action's record number
            // have already changed while the other fields keep the old number.
            set 
            {
                _recordNumber = value;
                DSDBM_PRIMARY_ACTION.RecordNumber = _recordNumber;
                DSDBM_PRIMARY_ACTION.SetCustomHelpId(ActionHelpIdByRecord(_recordNumber));

                DSDBM_PRIMARY_ACTION_PARAMETER_1.RecordNumber = _recordNumber;
                DSDBM_PRIMARY_ACTION_PARAMETER_1.SetCustomHelpId(ParameterHelpIdByRecord(_recordNumber));
                DSDBM_PRIMARY_ACTION_PARAMETER_2.RecordNumber = _recordNumber;
                DSDBM_PRIMARY_ACTION_PARAMETER_2.SetCustomHelpId(ParameterHelpIdByRecord(_recordNumber));

                DSDBM_LONGPRESS_ACTION.RecordNumber = _recordNumber;
                DSDBM_LONGPRESS_ACTION.SetCustomHelpId(ActionHelpIdByRecord(_recordNumber));
                DSDBM_LONGPRESS_ACTION_PARAMETER_1.RecordNumber = _recordNumber;
                DSDBM_LONGPRESS_ACTION_PARAMETER_1.SetCustomHelpId(ParameterHelpIdByRecord(_recordNumber));
                DSDBM_LONGPRESS_ACTION_PARAMETER_2.RecordNumber = _recordNumber;
                DSDBM_LONGPRESS_ACTION_PARAMETER_2.SetCustomHelpId(ParameterHelpIdByRecord(_recordNumber));

                //Pragmatic solution for limiting the number of new fields required to ammend the funckey configuration and label is to use the same record number as the action fields
                DSDBM_FN_KEY_LABEL.RecordNumber = _recordNumber;
                DSDBM_FN_KEY_LABEL_BG_COLOUR.RecordNumber = _recordNumber;
            }
        }

        /// <summary>
        /// The caption shown in _keyLabel, stored only in that label's Text.
        /// </summary>
        [DefaultValue("Key N"), Localizable(true)]
        public string Label
        {
            get { return _keyLabel.Text; }
            set { _keyLabel.Text = value; }
        }

        /// <summary>
        /// A click on empty panel space selects this key, just like clicking a field.
        /// </summary>
        private void TableLayoutPanel1_Click(object sender, EventArgs e)
        {
            EventFiringProxy.Fire(KeySelected, this, EventArgs.Empty);
        }

        /// <summary>
        /// Records 1 to 6 each get their own help ID, and records recordDifference+1 to
        /// recordDifference+6 get a second set; with a difference of 6, record 8 returns 3193.
        /// Returns -1 when there is no transformer interface.
        /// </summary>
        private static int ActionHelpIdByRecord(int recordNumber)
        {
            if (ProjectGlobals.TransformerInterface == null)
                return -1;

            int recordDifference = Tiers.Common.FunctionKeys.GetFunctionKeyRecordDifference(ProjectGlobals.TransformerInterface.TierType);
            if (recordNumber == 1)
                return 2135;
            if (recordNumber == 2)
                return 2136;
            if (recordNumber == 3)
                return 2137;
            if (recordNumber == 4)
                return 2138;
            if (recordNumber == 5)
                return 3190;
            if (recordNumber == 6)
                return 3191;
            // The first block is checked first, so if recordDifference is below 6, any overlapping
            // record takes the first-block ID.
            if (recordNumber == recordDifference + 1)
                return 3192;
            if (recordNumber == recordDifference + 2)
                return 3193;
            if (recordNumber == recordDifference + 3)
                return 3207;
            if (recordNumber == recordDifference + 4)
                return 3208;
            if (recordNumber == recordDifference + 5)
                return 3209;
            if (recordNumber == recordDifference + 6)
                return 3210;

            // Record 0, negative records and any record outside both blocks end here.
            throw new ArgumentOutOfRangeException("recordNumber");
        }

        /// <summary>
        /// All parameter fields of a key share one help ID: 2139 up to and including
        /// recordDifference, 3194 above it; with a difference of 6, record 6 gives 2139 and record
        /// 7 gives 3194. Unlike the action lookup, it never throws.
        /// </summary>
        private static int ParameterHelpIdByRecord(int recordNumber)
        {
            if (ProjectGlobals.TransformerInterface == null)
                return -1;

            int recordDifference = Tiers.Common.FunctionKeys.GetFunctionKeyRecordDifference(ProjectGlobals.TransformerInterface.TierType);
            if (recordNumber <= recordDifference)
                return 2139;
            else
                return 3194;
        }
    }
}
