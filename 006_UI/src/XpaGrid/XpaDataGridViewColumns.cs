using System;
using System.Linq;
using System.Windows.Forms;
using Garteno.Utilities;
using Types;

namespace UI.XpaGrid
{
    /// <summary>
    /// A text column of an XPA grid: the UIID it shows, its type (text or hex text), its edit mask
    /// and the sub form a double click opens.
    /// </summary>
    public class XpaDataGridViewTextBoxColumn : DataGridViewTextBoxColumn, IXpaDataGridViewColumn
    {
        public XpaDataGridViewTextBoxColumn()
            : this(false)
        {
        }

        public XpaDataGridViewTextBoxColumn(bool hideZeroValues)
        {
            HideZeroValues = hideZeroValues;
            FieldType = GridFieldType.Text;
        }

        public string UIID { get; set; }
        public GridFieldType FieldType { get; set; }
        public string EditMask { get; set; }
        public string SubFormControlName { get; set; }
        public bool HideZeroValues { get; private set; }

        public override object Clone()
        {
            var column = (XpaDataGridViewTextBoxColumn)base.Clone();
            column.UIID = UIID;
            column.FieldType = FieldType;
            column.EditMask = EditMask;
            column.SubFormControlName = SubFormControlName;
            column.HideZeroValues = HideZeroValues;
            return column;
        }
    }

    /// <summary>
    /// A combo column of an XPA grid. Its items (key shown as text) come from the
    /// GetComboItemsEvent handler, for the whole column.
    /// </summary>
    public class XpaDataGridViewComboBoxColumn : DataGridViewComboBoxColumn, IXpaDataGridViewColumn, IHasDataSource
    {
        public event EventHandler<GetComboItemsEventArgs> GetComboItemsEvent;

        public XpaDataGridViewComboBoxColumn()
            : this(false)
        {
        }

        public XpaDataGridViewComboBoxColumn(bool hideZeroValues)
        {
            HideZeroValues = hideZeroValues;
            FieldType = GridFieldType.Combo;
            DisplayMember = "Value";
            ValueMember = "Key";
            DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
            FlatStyle = FlatStyle.Standard;
        }

        public string UIID { get; set; }
        public GridFieldType FieldType { get; set; }
        public string EditMask { get; set; }
        public string SubFormControlName { get; set; }
        public bool HideZeroValues { get; private set; }

        /// <summary>
        /// The items of this column's UIID at a record; empty when nobody answers.
        /// </summary>
        public ComboItems GetComboItems(int recordNumber)
        {
            var args = new GetComboItemsEventArgs(UIID, recordNumber);
            EventFiringProxy.Fire(GetComboItemsEvent, this, args);
            return args.Items ?? new ComboItems();
        }

        /// <summary>
        /// Loads the column's items, as the first record has them.
        /// </summary>
        public virtual void PopulateDataSource()
        {
            DataSource = GetComboItems(1);
        }

        public override object Clone()
        {
            var column = (XpaDataGridViewComboBoxColumn)base.Clone();
            column.UIID = UIID;
            column.FieldType = FieldType;
            column.EditMask = EditMask;
            column.SubFormControlName = SubFormControlName;
            column.HideZeroValues = HideZeroValues;
            column.GetComboItemsEvent = GetComboItemsEvent;
            return column;
        }
    }

    /// <summary>
    /// An ID tracker column: each cell has its own items, those of its record, and always holds
    /// its current value among them (an ID not in the list is shown as itself).
    /// </summary>
    public class XpaDataGridViewIdTrackerColumn : XpaDataGridViewComboBoxColumn
    {
        public XpaDataGridViewIdTrackerColumn()
            : this(false)
        {
        }

        public XpaDataGridViewIdTrackerColumn(bool hideZeroValues)
            : base(hideZeroValues)
        {
            FieldType = GridFieldType.IdTracker;
        }

        public override void PopulateDataSource()
        {
            if (DataGridView == null)
            {
                return;
            }

            for (int row = 0; row < DataGridView.RowCount; row++)
            {
                PopulateCellDatasource(row + 1, Convert.ToString(DataGridView[Index, row].Value));
            }
        }

        /// <summary>
        /// Gives the cell of a record (1-based) the items of that record, with the value it is
        /// about to hold.
        /// </summary>
        public void PopulateCellDatasource(int recordNumber, string value)
        {
            if (DataGridView == null || recordNumber < 1 || recordNumber > DataGridView.RowCount)
            {
                return;
            }

            ComboItems items = GetComboItems(recordNumber);
            if (!string.IsNullOrEmpty(value) && !items.ContainsKey(value))
            {
                items.Add(value, value);
            }

            var cell = DataGridView[Index, recordNumber - 1] as DataGridViewComboBoxCell;
            if (cell != null)
            {
                cell.DisplayMember = "Value";
                cell.ValueMember = "Key";
                cell.DataSource = items;
            }
        }
    }
}
