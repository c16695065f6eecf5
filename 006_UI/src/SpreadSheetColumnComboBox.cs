/*
 * Lets the user pick a spreadsheet column header from an IFleetPro, or add a new one. Initialise
 * stores the IFleetPro and binds the combo to a freshly built list of name/type pairs: an optional
 * None entry followed by every header key. The same list instance backs both the binding and
 * _columns, so combo indexes map straight onto _columns entries, and SelectedValue translates
 * between those indexes and header names. Each rebinding restores the previous selection by name
 * where it still exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;
using Garteno.Utilities;

namespace UI
{
    public partial class SpreadSheetColumnComboBox : UserControl
    {
        #region Declarations
        public enum ComboItemType { None, Column };
        
        /// <summary>
        /// Replaced on every read of ComboItems. It must stay the list currently bound to the
        /// combo, because SelectedValue indexes it by SelectedIndex.
        /// </summary>
        private List<KeyValuePair<string, ComboItemType>> _columns;
        private IFleetPro _fleetPro;
        private bool _allowNone;

        [Browsable(true)]
        public event EventHandler<EventArgs> SelectedColumnChanged;
        #endregion

        BindingSource _bindingSource = new BindingSource();
        #region - constructors -
        public SpreadSheetColumnComboBox()
        {
            InitializeComponent();            
        }
        #endregion

        #region - methods -

        public void Initialise(IFleetPro fleetPro)
        {
            _fleetPro = fleetPro;            
            
            RefreshBinding();
        }

        /// <summary>
        /// Reading this replaces _columns as a side effect, and it throws if Initialise has not
        /// run, because _fleetPro is then null.
        /// </summary>
        IEnumerable<KeyValuePair<string, ComboItemType>> ComboItems
        {
            get
            {
                _columns = new List<KeyValuePair<string, ComboItemType>>();

                if (_allowNone)
                    _columns.Add(new KeyValuePair<string, ComboItemType>(CommonConstants.None, ComboItemType.None));

                foreach (string headerName in _fleetPro.Columns.Keys)
                    _columns.Add(new KeyValuePair<string, ComboItemType>(headerName, ComboItemType.Column));
                
                return _columns;
            }
        }
      

        private void RefreshBinding()        
        {
            // The selection is saved by name before rebinding and restored afterwards. A name no
            // longer listed leaves nothing selected, and an empty name selects the first entry.
            string currentValue = SelectedValue;            
            IEnumerable<KeyValuePair<string, ComboItemType>> items = null;

            try
            {
                // Any failure while reading headers leaves the combo bound to an empty list
                // instead of propagating.
                items = ComboItems;
            }
            catch
            {
                items = new List<KeyValuePair<string, ComboItemType>>();
            }

            _bindingSource = new BindingSource(items, null);
            _comboBox.DataSource = _bindingSource;
            _comboBox.DisplayMember = "Key";
            _comboBox.ValueMember = "Key";
            SelectedValue = currentValue;
        }

        private void _btnAddNew_Click(object sender, EventArgs e)
        {
            InputRequiredEventArgs args = new InputRequiredEventArgs(Resources.NewColumnName, false);

            InputForm.GetInput(args);

            string newColumnName = args.Response;

            // Blank input does nothing, and a name already in Columns is refused before AddHeader
            // is called.
            if (!string.IsNullOrEmpty(newColumnName))
            {
                if (_fleetPro.Columns.ContainsKey(newColumnName))
                {
                    GartenoMessageBox.ShowMessage(Resources.ColumnAlreadyExists);
                    return;
                }

                try
                {
                    _fleetPro.AddHeader(newColumnName);

                    RefreshBinding();                    

                    _comboBox.SelectedIndex = GetColumnComboIndex(newColumnName);
                }
                catch (System.IO.IOException)
                {
                    GartenoMessageBox.ShowError(Resources.UnableToAddColumnHeaderToSpreadsheet + Environment.NewLine + Resources.Info_SpreadsheetMayBeOpenElsewhere);
                }
            }
        }

        private int GetColumnComboIndex(string columnName)
        {
            if (string.IsNullOrEmpty(columnName))
                return 0;

            // Returns -1 when no Column entry matches, which clears the selection. A header spelt
            // like the None text never matches the None entry.
            return _columns.FindIndex(nameTypePair => nameTypePair.Key == columnName && nameTypePair.Value == ComboItemType.Column);
        }

        #endregion

        #region - properties -

        /// <summary>
        /// Declared with new, so it hides rather than overrides Control.Enabled. It applies only
        /// through a SpreadSheetColumnComboBox reference and switches the combo and the add button
        /// together.
        /// </summary>
        public new bool Enabled
        {
            get { return _comboBox.Enabled; }
            set 
            { 
                _comboBox.Enabled = value;
                _btnAddNew.Enabled = value;
            }
        }
       
        [Browsable(true)]
        public bool AllowNone
        {
            get { return _allowNone; }
            set
            {
                _allowNone = value;

                // Rebinds only after Initialise, so toggling None before then just records the
                // flag.
                if(_fleetPro != null)
                    RefreshBinding();
            }
        }

        public string SelectedValue
        {
            get
            {
                // An unset combo and the None entry both read as an empty string.
                if (_comboBox.SelectedValue == null || _columns[_comboBox.SelectedIndex].Value == ComboItemType.None)
                    return string.Empty;
                else
                    return _columns[_comboBox.SelectedIndex].Key;
            }
            set
            {
                // Ignored until items are bound. For example, an empty value selects index 0,
                // which is the None entry when AllowNone is on and the first header when it is
                // off.
                if (_columns == null || !_columns.Any() || _comboBox.Items.Count == 0)
                {
                    return;
                }
                if (string.IsNullOrEmpty(value))
                {
                    _comboBox.SelectedIndex = 0;
                }
                else
                {
                    _comboBox.SelectedIndex = GetColumnComboIndex(value);
                }
            }
        }

        #endregion

        private void _comboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            EventFiringProxy.Fire(SelectedColumnChanged, sender, e);
        }
    }
}
