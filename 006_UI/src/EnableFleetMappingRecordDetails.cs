using System;
using System.Windows.Forms;

namespace UI
{
    /// <summary>
    /// One record line of the EnableFleetMapping dialog: the description of a navigator's (or the
    /// field's own) record, and the record number the mapping is for, or all records. Every change
    /// updates the dialog's label, reference and JSON.
    /// </summary>
    public class EnableFleetMappingRecordDetails : UserControl
    {
        private readonly EnableFleetMapping _owner;
        private readonly Label _description;
        private readonly NumericUpDown _recordNumber;
        private readonly CheckBox _allRecords;
        private bool _updating;

        public EnableFleetMappingRecordDetails(EnableFleetMapping owner)
        {
            _owner = owner;

            _description = new Label { AutoSize = true, Anchor = AnchorStyles.Left, Name = "_description" };
            _recordNumber = new NumericUpDown { Minimum = 0, Maximum = 9999, Width = 70, Anchor = AnchorStyles.Left, Name = "_recordNumber" };
            _allRecords = new CheckBox { Text = TerminalSupportSoftwareResources.Properties.Resources.All, AutoSize = true, Anchor = AnchorStyles.Left, Name = "_allRecords" };

            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 1, AutoSize = true };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.Controls.Add(_description, 0, 0);
            layout.Controls.Add(_recordNumber, 1, 0);
            layout.Controls.Add(_allRecords, 2, 0);
            Controls.Add(layout);
            Height = 30;

            _recordNumber.ValueChanged += RecordChanged;
            _allRecords.CheckedChanged += RecordChanged;
        }

        /// <summary>
        /// The record the mapping is for; null means all records.
        /// </summary>
        public int? RecordNumber
        {
            get { return _allRecords.Checked ? (int?)null : (int)_recordNumber.Value; }
            set
            {
                _updating = true;
                _allRecords.Checked = !value.HasValue;
                if (value.HasValue)
                {
                    _recordNumber.Value = Math.Max(_recordNumber.Minimum, Math.Min(_recordNumber.Maximum, value.Value));
                }
                _recordNumber.Enabled = _allRecords.Enabled && value.HasValue;
                _updating = false;
            }
        }

        public string Description
        {
            get { return _description.Text; }
            set { _description.Text = value; }
        }

        /// <summary>
        /// Whether the record number can be changed.
        /// </summary>
        public void SetRecordEnableState(bool enabled)
        {
            _allRecords.Enabled = enabled;
            _recordNumber.Enabled = enabled && !_allRecords.Checked;
        }

        private void RecordChanged(object sender, EventArgs e)
        {
            _recordNumber.Enabled = _allRecords.Enabled && !_allRecords.Checked;
            if (!_updating)
            {
                _owner.UpdateForm();
            }
        }
    }
}
