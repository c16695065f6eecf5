using System.ComponentModel;
using System.Windows.Forms;
using Garteno.Utilities.Full;
using TerminalSupportSoftwareResources.Properties;

namespace UI.GlobalUI
{
    /// <summary>
    /// The function keys of a key settings page: one FunctionKey per key, each editing its own
    /// record of the function key table, and the keypad options that go with them. The trunked
    /// (MPT or DMR) set of keys sits the tier's record difference after the conventional set.
    /// </summary>
    public class FunctionKeys : UserControl
    {
        private const int KeyCount = 6;

        private readonly FlowLayoutPanel _layout;
        private readonly FunctionKey[] _keys = new FunctionKey[KeyCount];
        private readonly fldCheckboxField _lockViaRsk;
        private readonly fldCheckboxField _storeRecallOnKeypad;
        private readonly fldCheckboxField _enableCustomPressDuration;
        private readonly fldTextField _customPressDuration;
        private bool _mptOrDmrTrunked;
        private bool _showLockViaRsk = true;
        private bool _showLongPressDuration = true;
        private bool _showStoreRecallKeypadOption;

        public FunctionKeys()
        {
            SuspendLayout();
            _layout = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill,
                FlowDirection = FlowDirection.TopDown,
                WrapContents = false,
                AutoScroll = true,
                Name = "_layout"
            };

            for (int i = 0; i < KeyCount; i++)
            {
                _keys[i] = new FunctionKey
                {
                    Name = "_functionKey" + (i + 1),
                    Label = string.Format(Resources.Key_Tk0, i + 1),
                    TabIndex = i
                };
                _layout.Controls.Add(_keys[i]);
            }

            _lockViaRsk = NewCheckbox("DSDBM_KEYPAD_LOCK_RSK");
            _storeRecallOnKeypad = NewCheckbox("DSDBM_STORE_RECALL_ON_NUMERIC_KEYPAD");
            _enableCustomPressDuration = NewCheckbox("DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION");
            _customPressDuration = new fldTextField { ID = "DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION", Name = "DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION", LabelWidthFactor = 0.6, Width = 420, Height = 24 };

            Controls.Add(_layout);
            Name = "FunctionKeys";
            Size = new System.Drawing.Size(640, 480);
            ShowOptions();
            ApplyRecordNumbers();
            ResumeLayout(false);
        }

        private fldCheckboxField NewCheckbox(string uiid)
        {
            return new fldCheckboxField { ID = uiid, Name = uiid, LabelWidthFactor = 0.6, Width = 420, Height = 24 };
        }

        /// <summary>
        /// True for the trunked keys: they edit the records the tier's record difference after the
        /// conventional ones.
        /// </summary>
        [DefaultValue(false)]
        public bool MptOrDmrTrunked
        {
            get { return _mptOrDmrTrunked; }
            set
            {
                _mptOrDmrTrunked = value;
                ApplyRecordNumbers();
            }
        }

        [DefaultValue(true)]
        public bool ShowLockViaRsk
        {
            get { return _showLockViaRsk; }
            set { _showLockViaRsk = value; ShowOptions(); }
        }

        [DefaultValue(true)]
        public bool ShowLongPressDuration
        {
            get { return _showLongPressDuration; }
            set { _showLongPressDuration = value; ShowOptions(); }
        }

        [DefaultValue(false)]
        public bool ShowStoreRecallKeypadOption
        {
            get { return _showStoreRecallKeypadOption; }
            set { _showStoreRecallKeypadOption = value; ShowOptions(); }
        }

        /// <summary>
        /// Only the options shown are in the layout, so the form's enabler binds only those.
        /// </summary>
        private void ShowOptions()
        {
            ShowOption(_lockViaRsk, _showLockViaRsk);
            ShowOption(_enableCustomPressDuration, _showLongPressDuration);
            ShowOption(_customPressDuration, _showLongPressDuration);
            ShowOption(_storeRecallOnKeypad, _showStoreRecallKeypadOption);
        }

        private void ShowOption(Control option, bool show)
        {
            if (show && !_layout.Controls.Contains(option))
            {
                _layout.Controls.Add(option);
            }
            else if (!show && _layout.Controls.Contains(option))
            {
                _layout.Controls.Remove(option);
            }
        }

        private void ApplyRecordNumbers()
        {
            // Without a transformer (the designer) the keys keep their conventional records.
            if (this.IsInDesignMode() || ProjectGlobals.TransformerInterface == null)
            {
                return;
            }

            int offset = _mptOrDmrTrunked ? Tiers.Common.FunctionKeys.GetFunctionKeyRecordDifference(ProjectGlobals.TransformerInterface.TierType) : 0;
            for (int i = 0; i < KeyCount; i++)
            {
                _keys[i].RecordNumber = i + 1 + offset;
            }
        }
    }
}
