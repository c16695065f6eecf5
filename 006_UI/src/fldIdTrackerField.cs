#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Garteno.Utilities;
using Types;
using XpaCore;
using Garteno.Utilities.Full;
using Control = System.Windows.Forms.Control;

#endregion

namespace UI
{
    // FS#114692 All new ID Tracker ComboBox object implementation
    internal class fldIdTrackerField : fldComboField
    {
        private IContainer components;

        // The stored value that SetDefaultValueFromTier shows as the list's first entry; it stays
        // the field's value until the user chooses an entry or types.
        private string _unlistedValue;

        public fldIdTrackerField()
        {
            InitializeComponent();
            SelectionChangeCommitted += (sender, e) => _unlistedValue = null;
            Combo1.TextUpdate += (sender, e) => _unlistedValue = null;
        }

        /// <summary>
        /// Write-only switch between free typing (DropDown) and list-only selection (DropDownList),
        /// chosen by the combo items' Editable flag on load.
        /// </summary>
        private bool Editable
        {
            set { Combo1.DropDownStyle = value ? System.Windows.Forms.ComboBoxStyle.DropDown : System.Windows.Forms.ComboBoxStyle.DropDownList; }
        }

        /// <summary>
        /// Rebuilds the list each time the combo gains focus so it reflects the current stored
        /// value for this ID and record; skipped in the designer, where ProjectGlobals data is not
        /// available.
        /// </summary>
        protected override void OnComboEnter()
        {
            if (DesignMode || this.IsInDesignMode())
                return;

            var value = ProjectGlobals.TransformerInterface.GetValueByUIID(ID, RecordNumber).ToString();
            UpdateComboItems(value);
        }

        private void OnLoad(object sender, EventArgs e)
        {
            if (DesignMode || this.IsInDesignMode())
            {
                return;
            }
            //Sets field as editable
            Types.ComboItems items = GetComboItems();
            if (items != null)
            {
                Editable = items.Editable;
            }
        }

        protected virtual ComboItems GetComboItems()
        {
            return ProjectGlobals.TransformerInterface.GetComboItemsByUiid(ID, RecordNumber);
        }

        private string ReplaceNullWithNone(string input)
        {
            return !string.IsNullOrEmpty(input) ? input : CommonConstants.None;
        }

        /// <summary>
        /// A stored value that is a known key is selected at its own entry; an unknown value falls
        /// back to SetDefaultValueFromTier.
        /// </summary>
        private void UpdateComboItems(string value)
        {
            var items = GetComboItems();
            if (items == null)
            {
                return;
            }

            if (items.ContainsKey(value))
            {
                SetComboItems(items, value);
            }
            else
            {
                //Hack: id[] value from tier does not exist.
                SetDefaultValueFromTier(items, value);
            }
        }


        /// <summary>
        /// Copies the items into a new ComboItems, so the caller's collection is not the one bound,
        /// and shows empty display values as None. The selection is set only for a value that is
        /// not null, empty or undefined, so otherwise the binding's default selection stands.
        /// </summary>
        private void SetComboItems(ComboItems items, string value)
        {
            _unlistedValue = null;
            var comboItems = new ComboItems();
            comboItems.AddRange(items.Select(kv => new KeyValuePair<string, string>(kv.Key, ReplaceNullWithNone(kv.Value))));  // FS#118165
            DataSource = comboItems;

            if (!CommonGlobals.IsNullOrEmptyOrUndefined(value))
            {
                Combo1.SelectedValue = value;
            }
        }

        /// <summary>
        /// An unlisted stored value, shown as the first entry, is returned as it is until the user
        /// chooses or types. A selected entry returns its key, not its display text. With no
        /// selection, typed text is returned, and a literal None becomes an empty string so it
        /// round-trips with ReplaceNullWithNone.
        /// </summary>
        public override object GetValue()
        {
            if (_unlistedValue != null)
            {
                return _unlistedValue;
            }

            if (Combo1.SelectedIndex != -1)
            {
                return Combo1.SelectedValue;
            }

            var value = Combo1.Text;
            if (value == CommonConstants.None)
            {
                value = String.Empty;
            }

            return value;
        }

        /// <summary>
        /// newValue must not be null. While focused, the full list is rebuilt for editing;
        /// otherwise the list is cut down to the single matching entry. As in UpdateComboItems,
        /// nothing is changed when GetComboItems returns null.
        /// </summary>
        public override void SetValue(object newValue)
        {
            var value = newValue.ToString();

            if (Combo1.Focused)
            {
                UpdateComboItems(value);
            }
            else
            {
                var items = GetComboItems();
                if (items == null)
                {
                    return;
                }

                if (items.ContainsKey(value))
                {
                    var comboItems = new ComboItems();
                    comboItems.Insert(0, value, items.GetValue(value));
                    SetComboItems(comboItems, value);
                }
                else
                {
                    //Hack: id[] value from tier does not exist.
                    SetDefaultValueFromTier(items, value);
                }
            }
        }

        /// <summary>
        /// FS#135979.    Terminal 9.06.0004   Terminal stream 0 position goes to 80 and freeze ;               
        /// Set combo UIIDs with dropdown to "None" when the Id Tracker UIID valueKey is missing from the list.
        /// </summary>
        /// <param name="fromTierComboItems">combo inf from TIER</param>
        /// <param name="valueKey">Tier Id Tracker UIID value key name</param>
        private void SetDefaultValueFromTier(ComboItems fromTierComboItems, string valueKey)
        {
            var items = new ComboItems();

            // With no entries at all, a single item is made whose key is the requested value and
            // whose display text is None.
            if (fromTierComboItems.Count() == 0)
            {
                items.Insert(0, valueKey, CommonConstants.None);
                SetComboItems(items, valueKey);
                return;
            }

            // Set first in list as default when valueKey is missing from the Id Tracker UIID value key list
            // This is need for existing dropdowns.
            string defaultValueKey = fromTierComboItems.Keys.FirstOrDefault();
            // Only the first entry is bound, so the field shows the first key rather than the
            // unknown value, e.g. items {A, B} with value X shows A.
            string defaultValue = fromTierComboItems.TryGetValue(defaultValueKey);
            items.Insert(0, defaultValueKey, defaultValue);
            SetComboItems(items, defaultValueKey);
            _unlistedValue = valueKey;
        }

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

        private void InitializeComponent()
        {
            SuspendLayout();
            //
            //fldIdTrackerField
            //
            Name = "fldIdTrackerField";
            Load += OnLoad;
            ResumeLayout(false);
        }
    }
}
