using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Garteno.Utilities;

namespace UI.XpaGrid
{
    /// <summary>
    /// The virtual-mode grid inside fldGridField. Beyond a DataGridView it tells when the current
    /// row changes (not while a row is being inserted), when a combo's drop-down commits a choice
    /// (the owner may refuse it), reloads the combo columns' items, finds the cell under a
    /// screen point, and can hold off painting.
    /// </summary>
    public class XpaDataGridView : DataGridView
    {
        private int _lastRowIndex = -1;
        private DataGridViewComboBoxEditingControl _comboEditor;
        private Control _editor;

        public XpaDataGridView()
        {
            PerformDraw = true;
        }

        /// <summary>
        /// Raised when the current row is another one than before.
        /// </summary>
        public event EventHandler<EventArgs> RowChanged;

        /// <summary>
        /// Raised when the drop-down of the combo being edited commits a selection.
        /// </summary>
        public event EventHandler<ComboBoxItemSelectedEventArgs> ComboBoxClosed;

        /// <summary>
        /// Raised for each character typed into a cell; a handler may change or swallow
        /// (KeyChar 0) the character before the cell's editor takes it.
        /// </summary>
        public event KeyPressEventHandler CellKeyPress;

        /// <summary>
        /// True while the owner inserts a row at AddedRowIndex: the rows below move down and the
        /// current row changes without a RowChanged.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public bool Inserting { get; set; }

        /// <summary>
        /// The zero-based index of the row being inserted.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public int AddedRowIndex { get; set; }

        /// <summary>
        /// When false the grid is not painted.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool PerformDraw { get; set; }

        /// <summary>
        /// Reloads the items of every combo column.
        /// </summary>
        public void RefreshColumnDataSources()
        {
            foreach (IHasDataSource column in Columns.Cast<DataGridViewColumn>().OfType<IHasDataSource>())
            {
                column.PopulateDataSource();
            }
        }

        /// <summary>
        /// The cell under a point given in screen coordinates, or null when there is none.
        /// </summary>
        public DataGridViewCell GetCellFromScreenCoords(int x, int y)
        {
            Point client = PointToClient(new Point(x, y));
            HitTestInfo hit = HitTest(client.X, client.Y);
            if (hit.Type != DataGridViewHitTestType.Cell || hit.RowIndex < 0 || hit.ColumnIndex < 0)
            {
                return null;
            }
            return this[hit.ColumnIndex, hit.RowIndex];
        }

        /// <summary>
        /// Recomputes the row heights from a row on.
        /// </summary>
        public new void UpdateRowHeightInfo(int rowIndex, bool updateToEnd)
        {
            base.UpdateRowHeightInfo(rowIndex, updateToEnd);
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);

            int rowIndex = CurrentCell == null ? -1 : CurrentCell.RowIndex;
            if (rowIndex != _lastRowIndex)
            {
                _lastRowIndex = rowIndex;
                if (!Inserting)
                {
                    EventFiringProxy.Fire(RowChanged, this, EventArgs.Empty);
                }
            }
        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            base.OnRowsAdded(e);
            if (Inserting)
            {
                // The cached values below the inserted row have moved down one row.
                Invalidate();
            }
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValueNeeded(e);

            // Combo items are keyed by text, so a numeric value is matched as its text.
            if (e.Value != null && !(e.Value is string) && e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                e.Value = Convert.ToString(e.Value);
            }
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            if (_editor != null)
            {
                _editor.KeyPress -= Editor_KeyPress;
            }
            _editor = e.Control;
            if (_editor != null)
            {
                _editor.KeyPress += Editor_KeyPress;
            }

            if (_comboEditor != null)
            {
                _comboEditor.SelectionChangeCommitted -= ComboEditor_SelectionChangeCommitted;
                _comboEditor = null;
            }

            _comboEditor = e.Control as DataGridViewComboBoxEditingControl;
            if (_comboEditor != null)
            {
                _comboEditor.SelectionChangeCommitted += ComboEditor_SelectionChangeCommitted;
            }

            base.OnEditingControlShowing(e);
        }

        private void Editor_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnCellKeyPress(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!IsCurrentCellInEditMode)
            {
                OnCellKeyPress(e);
            }
            base.OnKeyPress(e);
        }

        private void OnCellKeyPress(KeyPressEventArgs e)
        {
            KeyPressEventHandler handler = CellKeyPress;
            if (handler != null)
            {
                handler(this, e);
                if (e.KeyChar == '\0')
                {
                    e.Handled = true;
                }
            }
        }

        private void ComboEditor_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var combo = (ComboBox)sender;
            var args = new ComboBoxItemSelectedEventArgs(combo.SelectedValue);
            EventFiringProxy.Fire(ComboBoxClosed, this, args);
            if (!args.IsValid && args.PreviousKey != null)
            {
                combo.SelectedValue = args.PreviousKey;
            }
        }

        /// <summary>
        /// A value the cell cannot show (a key missing from its items) is shown as it is.
        /// </summary>
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            base.OnDataError(false, e);
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            FitColumnHeadersHeight();
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            FitColumnHeadersHeight();
        }

        /// <summary>
        /// Mono keeps an AutoSize header row one line high, which cuts a header wider than its
        /// column; the row is made as high as the tallest header wrapped in its column.
        /// </summary>
        private void FitColumnHeadersHeight()
        {
            if (ColumnHeadersHeightSizeMode != DataGridViewColumnHeadersHeightSizeMode.AutoSize)
            {
                return;
            }
            Font font = ColumnHeadersDefaultCellStyle.Font ?? Font;
            int height = Columns.Cast<DataGridViewColumn>().Where(column => column.Visible)
                .Select(column => TextRenderer.MeasureText(column.HeaderText, font, new Size(Math.Max(1, column.Width - 8), int.MaxValue), TextFormatFlags.WordBreak).Height + 8)
                .DefaultIfEmpty(ColumnHeadersHeight).Max();
            if (height != ColumnHeadersHeight)
            {
                ColumnHeadersHeight = height;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (PerformDraw)
            {
                base.OnPaint(e);
            }
        }
    }
}
