using System;

namespace UI.XpaGrid
{
    /// <summary>
    /// Raised when a grid combo's drop-down commits a selection. The handler validates it: when
    /// IsValid is false the combo goes back to PreviousKey.
    /// </summary>
    public class ComboBoxItemSelectedEventArgs : EventArgs
    {
        public ComboBoxItemSelectedEventArgs(object selectedKey)
        {
            SelectedKey = selectedKey;
            IsValid = true;
        }

        /// <summary>
        /// The key of the item chosen.
        /// </summary>
        public object SelectedKey { get; private set; }

        public bool IsValid { get; set; }

        /// <summary>
        /// The key to restore when the selection is refused.
        /// </summary>
        public string PreviousKey { get; set; }
    }
}
