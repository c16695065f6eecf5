using System.Windows.Forms;
using XpaCore;

namespace UI
{
    /// <summary>
    /// Filters keys typed into a text box or combo box against a format mask.
    /// </summary>
    internal class FormatEdit
    {
        /// <summary>
        /// Returned when a key is rejected. Setting a key press to '\0' drops the keystroke.
        /// </summary>
        private const char Null = '\0';

        private TextBox _textBox;
        public TextBox TextBox
        {
            get
            {
                return _textBox;
            }
            set
            {
                // Unhooks the old text box first, so one box never keeps a stale handler and
                // handlers never double up when the same box is assigned again.
                if (_textBox != null)
                {
                    _textBox.KeyPress -= TextBox_KeyPress;
                }

                _textBox = value;
                if (_textBox != null)
                {
                    _textBox.KeyPress += TextBox_KeyPress;
                }
            }
        }

        private ComboBox _comboBox;
        public ComboBox ComboBox
        {
            get
            {
                return _comboBox;
            }
            set
            {
                // The combo box shares the text-box handler and follows the same unhook-then-hook
                // rule.
                if (_comboBox != null)
                {
                    _comboBox.KeyPress -= TextBox_KeyPress;
                }

                _comboBox = value;
                if (_comboBox != null)
                {
                    _comboBox.KeyPress += TextBox_KeyPress;
                }
            }
        }

        /// <summary>
        /// Gets or sets the format mask.
        /// </summary>
        public string FormatMask { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets whether a key may be accepted in its upper-case form.
        /// </summary>
        public bool UpperCase { get; set; }
        
        /// <summary>
        /// Filters each key pressed in the attached text box or combo box.
        /// </summary>
        /// <param name="sender">The sender (ignored).</param>
        /// <param name="e">The key press event structure.</param>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Writing back the result replaces or drops the typed key in place.
            e.KeyChar = ProcessKeyPress(e.KeyChar);
        }

        /// <summary>
        /// This method returns the key to use, or Null if the key is not allowed.
        /// </summary>
        /// <param name="key">The key press from the keyboard.</param>
        /// <returns>The key to use, or Null if it is not allowed.</returns>
        public char ProcessKeyPress(char key)
        {
            // Screen out all control characters (except delete).
            if (key < ' ')
            {
                // Control characters such as backspace pass through untouched. DEL (0x7F) is not
                // below space, so it goes through the mask check.
                return key;
            }

            // We need to check key against validation mask to see if we allow it to edited.
            if (!string.IsNullOrEmpty(FormatMask))
            {
                // An empty or null mask allows every key. Otherwise the key must appear exactly,
                // case-sensitive; for example, mask "0123456789ABCDEF" turns down 'a' unless
                // UpperCase is set.
                if (!FormatMask.Contains(key.ToString()))
                {   
                    // We didn't have a match, check if we allow the upper-case form
                    if (UpperCase)
                    {
                        char upperKey = char.ToUpper(key);
                        // With UpperCase set, 'a' under mask "ABC" comes back as 'A'.
                        if (CommonGlobals.Contains(FormatMask, upperKey))
                        {
                            return upperKey;
                        }
                        return Null;
                    }
                    return Null;
                }
            }
            return key;
        }

        internal string ProcessValue(string newValue)
        {
            var stringBuilder = new System.Text.StringBuilder(newValue);
            for (int i = 0; i < stringBuilder.Length; i++)
            {
                // Rejected characters are kept as they are, not removed: "a!" under mask "A" with
                // UpperCase set gives "A!".
                char key = ProcessKeyPress(stringBuilder[i]);
                if(key!= Null )
                {
                    stringBuilder[i] = key;
                }
            }
            return stringBuilder.ToString();
        }
    }
}
