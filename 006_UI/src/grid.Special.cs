/*
 * A WinForms user control that shows the records of one grid id in a virtual-mode DataGridView and
 * lets the user add, repeat, insert, delete, reorder, find, copy and paste them. Populate asks
 * ProjectGlobals.TransformerInterface for a DataTable and a per-cell table of enabled flags.
 * Rebind stores that table in _tableCache, and from then on the grid pulls cell text through
 * CellValueNeeded and pushes edits back through CellValuePushed. Column i of the grid, column i of
 * the table and entry i of VisibleFields all describe the same field, so the field list must be
 * parsed before SetColumns builds the columns and before Populate runs. Edits are checked in
 * ValidateFieldChange and sent to the model with SetValueByUIID. Record operations are only raised
 * as events, and the handlers answer through AppendRow, InsertRow, SetValue,
 * SetEnabledDisabledState or Rebind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using TerminalSupportSoftwareResources.Properties;
using Garteno.Utilities;
using Types;
using UI.XpaGrid;
using XpaCore;
using Garteno.Utilities.Full;
using XpaResources = TerminalSupportSoftwareResources.Properties.Resources;

namespace UI
{
    /// <summary>
    /// The control is a form field, a grid and an XML report source at once; part of its state is
    /// kept in private fields declared further down the class, next to the designer fields.
    /// </summary>
    [ToolboxItem(true)]
    public class fldGridField : fldFleetBaseField, IGrid, IField, IXmlReportable
    {
        /// <summary>
        /// Taken off the grid's inner width in AdjustLastColumnWidth, so a filled last column does
        /// not push past the grid's border.
        /// </summary>
        private const int BORDER_WIDTH = 2;

        /// <summary>
        /// One bit per record operation. Each handler sets its bit while its event runs and refuses
        /// to start while any bit is set, so a click that arrives while another operation's event
        /// is still running does nothing. The values are powers of two so the bits can be combined.
        /// </summary>
        private enum ButtonState
        {
            NoRecordOperations = 0,
            AddingRecord = 1,
            DeletingRecord = 2,
            RepeatingRecord = 4,
            InsertingRecord = 8
        }

        #region Events

        /// <summary>
        /// Raised with the 1-based number of the current record, or 0 when there is no current row,
        /// from RowChange, DeleteSelectedRows and once per row while ToXml prints.
        /// </summary>
        public event EventHandler<RecordEventArgs> SelectedRowChanged;
        /// <summary>
        /// Raised with no record number, both from the Add path in cmdAdd_Click and from the grid's
        /// NewRowNeeded.
        /// </summary>
        public event EventHandler<EventArgs> AddRecord;
        /// <summary>
        /// Raised once for each selected row, highest row first, with its 1-based record; the
        /// handler reports success through the args' Result and may rebind the grid while it runs.
        /// </summary>
        public event EventHandler<RecordEventArgs> DeleteRecord;
        /// <summary>
        /// Raised by Insert with the 1-based current record; Insert only rebinds afterwards when
        /// the handler has called InsertRow.
        /// </summary>
        public event EventHandler<RecordEventArgs> InsertRecord;
        /// <summary>
        /// Raised by the Repeat path with the 1-based current record, and only when there is a
        /// current row.
        /// </summary>
        public event EventHandler<RecordEventArgs> RepeatRecord;
        /// <summary>
        /// Carries the UIID of the column to sort by; the grid never sorts its own columns, because
        /// NewColumn makes every column NotSortable.
        /// </summary>
        public event EventHandler<EventArgs<string>> SortColumnByUiid;
        /// <summary>
        /// SetEnabled fires this and takes the handler's EnabledStates as the new per-cell flags.
        /// </summary>
        public event EventHandler<GetCellEnabledDisabledEventArgs> GetCellEnabledDisabledStates;
        /// <summary>
        /// SetColumnVisibilityState fires this and reads one visibility flag per column from the
        /// handler's answer.
        /// </summary>
        public event EventHandler<GetColumnVisibilityStateEventArgs> GetColumnVisibilityStates;

        #endregion Events

        #region Private fields

        /// <summary>
        /// Taken only by SetColumns, so two callers cannot clear and rebuild the columns at the
        /// same time.
        /// </summary>
        private readonly object _lock = new object();
        /// <summary>
        /// The table behind virtual mode: table row r and column c hold what grid row r and column
        /// c show. Rebind replaces it; AppendRow, InsertRow, CellValuePushed and DeleteSelectedRows
        /// change it in place.
        /// </summary>
        private DataTable _tableCache;

        /// <summary>
        /// Key and value filter for edited cells; its mask is set again on every CellEnter, so it
        /// always follows the cell the user is in.
        /// </summary>
        private readonly FormatEdit _formatEdit = new FormatEdit();

        /// <summary>
        /// Built with the grid and a query over every cell's formatted text; the find box, the find
        /// button and F3 search through it.
        /// </summary>
        private GridFindHelper _findHelper;

        private List<List<bool>> _enabledDisabledState = new List<List<bool>>();
        private List<bool> _columnVisibilityState = new List<bool>();
        private bool _wholeGridDisabled;
        private bool _validating;
        private fldGridField _parentGrid;
        private fldGridField _childGrid;
        private fldPageNavigator _gridNavigator;
        /// <summary>
        /// The last visible column's width from just before AdjustLastColumnWidth switched it to
        /// Fill, used to give it back its width when the columns no longer fit.
        /// </summary>
        private int _lastVisbleColumnWidth;
        /// <summary>
        /// Null until FindFirstNavigatorStream first runs; after that the found value is kept for
        /// the life of the control.
        /// </summary>
        private int? _cachedNavigatorStream;
        private bool _sortable = true;
        /// <summary>
        /// The field definitions, one field per line; the Fields property reads and writes it and
        /// PopulateGridDetailsFromFieldString parses it.
        /// </summary>
        private string _fields = string.Empty;

        #endregion

        /// <summary>
        /// Handlers are attached before InitializeComponent, and everything that touches the grid
        /// or the buttons comes after it, because InitializeComponent is what creates them.
        /// </summary>
        public fldGridField()
        {
            Layout += fldGridField_Layout;
            Resize += fldGridField_Resize;
            Load += fldGridField_Load;
            LostFocus += UserControl_ExitFocus;
            // Leaving the control ends any open cell edit, so a click elsewhere sees the committed
            // value.
            Leave += (sender, e) => EndCurrentEdit();
            // Mono's grid binds again as the page is shown, which moves it to its first row: the
            // row of its navigator's record is chosen again.
            VisibleChanged += (sender, e) => { if (Visible && _gridNavigator != null) SetSelectedRow(_gridNavigator.Position); };
            // Creates the grid, the button panel, the reordering panel and the find panel, and
            // wires the grid's events to this class.
            InitializeComponent();
            _buttonState = ButtonState.NoRecordOperations;
            // The Insert button is shown only when DesignMode is true at this point; ButtonInsert
            // can change it later.
            ButtonInsert = DesignMode;
            CanPasteRows = true;
            // In virtual mode the grid holds no data of its own: every value is read through
            // grid_CellValueNeeded and every edit is written through grid_CellValuePushed.
            grid.VirtualMode = true;
            // Columns come only from NewColumn, never from the data source.
            grid.AutoGenerateColumns = false;
            _findHelper = new GridFindHelper(grid, (string s) => CellsContainingTextQuery(s));

            FieldList = new System.Collections.ObjectModel.ObservableCollection<GridField>();
            // At runtime this does nothing; only in design mode does a change to FieldList rewrite
            // the Fields string.
            EnableFieldListUpdates(true);
        }

        /// <summary>
        /// Attaches or detaches UpdateFieldList on FieldList, and only in design mode.
        /// PopulateGridDetailsFromFieldString switches it off while it rebuilds the list, so its
        /// own Clear and Add calls do not rewrite _fields in the middle of a parse.
        /// </summary>
        private void EnableFieldListUpdates(bool value)
        {
            if (this.IsInDesignMode() || DesignMode)
            {
                if (value)
                    FieldList.CollectionChanged += UpdateFieldList;
                else
                    FieldList.CollectionChanged -= UpdateFieldList;
            }
        }

        private void UpdateFieldList(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            SetFieldList(FieldList);
        }

        /// <summary>
        /// Joins each field's ToFieldString with newlines. A single field gets a trailing newline
        /// so that the string still contains a newline and PopulateGridDetailsFromFieldString
        /// parses it as one field per line, not as the older pipe-only form: one field gives "def"
        /// plus a newline, two fields give "a", a newline, then "b".
        /// </summary>
        internal void SetFieldList(IEnumerable<GridField> fields)
        {
            _fields = string.Join(Environment.NewLine, fields.Select(l => l.ToFieldString())) + (fields.Count() == 1 ? Environment.NewLine : string.Empty);
        }

        #region Grid

        #region VirtualMode Events

        /// <summary>
        /// Answers the grid's request for a cell's value from _tableCache; an empty table gives
        /// empty text for every cell.
        /// </summary>
        private void grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs eventArgs)
        {
            if (_tableCache.Rows.Count == 0)
            {
                eventArgs.Value = string.Empty;
                return;
            }
            // The row is clamped into the table's range: with 3 rows, a request for row 5 reads
            // row 2, and a negative row reads row 0.
            int row = Math.Min(_tableCache.Rows.Count - 1, eventArgs.RowIndex);
            row = Math.Max(0, row);

            int colIndex = eventArgs.ColumnIndex;

            /* Only needed if we are showing an index column. */
            if (ShowIndex && colIndex == 0)
            {
                // When row numbers are shown, the 1-based number goes into the row header as
                // column 0 is fetched, so row 0 shows "1".
                grid.Rows[row].HeaderCell.Value = (row + 1).ToString();
            }

            // The same column index picks the grid column and the table column, and the raw value
            // is then turned into its display form.
            eventArgs.Value = UpdateValueIfRequired(grid.Columns[colIndex], _tableCache.Rows[row][colIndex], row);
        }

        /// <summary>
        /// Turns a stored value into what the cell shows. A text column whose field hides zeros
        /// shows the NotApplicable resource instead of "0". On Unix a combo column's stored key is
        /// replaced by its display text; if the lookup gives back the same text, the original value
        /// is returned with its own type.
        /// </summary>
        private object UpdateValueIfRequired(DataGridViewColumn column, object value, int row)
        {
            GridField field = VisibleFields[column.Index];
            if (field.HideZeroValues)
            {
                DataGridViewComboBoxColumn comboCol = column as DataGridViewComboBoxColumn;
                // Combo columns are left out, so a stored 0 in a combo can still be shown as the
                // item it stands for.
                if (comboCol == null && value.ToString() == "0")
                    return XpaResources.NotApplicable;
            }

            // Only Unix combo cells need the key-to-text step here; elsewhere the combo cell does
            // its own lookup.
            if (CommonGlobals.IsUnix(Environment.OSVersion) && column is DataGridViewComboBoxColumn)
            {
                ComboItems items = GetComboItemsForUnixConversion(column as DataGridViewComboBoxColumn, row);
                if (items == null)
                    return value;

                string valueString = value.ToString();
                string result = items.TryGetValue(valueString);
                if (result != value.ToString())
                {
                    return result;
                }
            }
            return value;
        }

        /// <summary>
        /// Finds the items for a combo column: the column's own DataSource first, then the
        /// DataSource of the single cell, which is where ID tracker columns keep per-record items.
        /// Gives null when neither holds ComboItems.
        /// </summary>
        private ComboItems GetComboItemsForUnixConversion(DataGridViewComboBoxColumn column, int row)
        {
            ComboItems items = column.DataSource as ComboItems;
            if (items != null)
            {
                return items;
            }

            DataGridViewComboBoxCell cell = grid[column.Index, row] as DataGridViewComboBoxCell;
            if (cell != null)
            {
                items = cell.DataSource as ComboItems;
                if (items != null)
                    return items;
            }
            return null;
        }

        /// <summary>
        /// Writes an edited value back into _tableCache. Text that the field counts as zero is
        /// stored as the number 0 rather than as typed.
        /// </summary>
        private void grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs eventArgs)
        {
            if (_tableCache.Rows.Count == 0)
            {
                return;
            }
            
            if (VisibleFields[eventArgs.ColumnIndex].ConvertToZero(eventArgs.Value == null ? null : eventArgs.Value.ToString()))
            {
                /* If hex, don't format as the rest of the format checking assumes it is decimal */
                eventArgs.Value = 0;
            }
            
            // The row index is used as given, unlike the clamped read in grid_CellValueNeeded.
            _tableCache.Rows[eventArgs.RowIndex][eventArgs.ColumnIndex] = eventArgs.Value;
        }

        /// <summary>
        /// The grid's own request for a new row becomes an AddRecord event; the row is not added
        /// here.
        /// </summary>
        private void grid_NewRowNeeded(object sender, DataGridViewRowEventArgs eventArgs)
        {
            EventFiringProxy.Fire(AddRecord, this, EventArgs.Empty);
        }

        /// <summary>
        /// Always answers the grid's cancel-row-edit question with false.
        /// </summary>
        private void grid_CancelRowEdit(object sender, QuestionEventArgs eventArgs)
        {
            eventArgs.Response = false;
        }

        /// <summary>
        /// Set by Rebind(DataTable). DeleteSelectedRows clears it before each DeleteRecord event
        /// and reads it afterwards to learn whether the handler already rebuilt the rows, in which
        /// case it must not remove them again.
        /// </summary>
        internal bool RebindOccured { get; set; }

        /// <summary>
        /// True only while grid_KeyDown runs an Alt shortcut; with it set, Add, Repeat and Delete
        /// act on this grid instead of being handed to ParentGrid.
        /// </summary>
        internal bool PerformingKeyOperation { get; private set; }

        private void grid_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs eventArgs)
        {
            // The grid's own row removal is always cancelled; removal happens only in
            // DeleteSelectedRows, after the model has agreed.
            eventArgs.Cancel = true;

            /* We are doing this in a virtual mode gird to get round the problem where deleting ROW 1 on an empty grid */
            /* prevents the user from adding a NEW row. If (1) AllowUserToDeleteRows = true and (2) a delete triggers the */
            /* server to respond by numbing all controls (e.g. at the end of start recall when there are no records */
            /* returned, the delete row button will remain enabled (it is part of the grid control). It isn't terrible, */
            /* but will generate a NullReferenceException later. To avoid this we manually handle the delete (allowing us */
            /* to react to the server response) and set Cancel = true instead of the traditional way using only */
            /* AllowUserToDeleteRows = true.*/
            DeleteSelectedRows(sender);
        }
        #endregion

        /// <summary>
        /// Uses the cell recorded by GridMouseDownHandler: a click on a cell passes that column's
        /// UIID and the 1-based record number (hit row 0 becomes record 1) to the base menu
        /// builder.
        /// </summary>
        protected override ContextMenu UpdateFleetProContextMenuItems(ContextMenu menu)
        {
            if (_cellClick)
            {
                /* A cell click occurred */
                string uiid = ((UI.XpaGrid.IXpaDataGridViewColumn)grid.Columns[_hitColumn]).UIID;
                return UpdateFleetProContextMenuItems(menu, WrapperItem, uiid, _hitRow + 1);
            }
            else
            {
                /* A row header click occured, disable these items */
                if (menu.MenuItems.ContainsKey("Add"))
                {
                    menu.MenuItems["Add"].Enabled = false;
                    menu.MenuItems["Remove"].Enabled = false;
                    return menu;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Adds the divider and the Cut, Copy, optional Copy All and Paste items only once, keyed
        /// by their Name, so handlers are attached a single time however often the menu opens. The
        /// enabled state of each item is worked out again on every call, and the same menu instance
        /// is returned.
        /// </summary>
        protected override ContextMenu UpdateClipboardMenuItems(ContextMenu menu)
        {
            ContextMenu previousMenu = menu;
            if (grid != null)
            {
                if (menu.MenuItems["Divider"] == null)
                {
                    menu.MenuItems.Add("-").Name = "Divider";
                }
                if (menu.MenuItems["Cut"] == null)
                {
                    menu.MenuItems.Add(XpaResources.Cut).Name = "Cut";
                    menu.MenuItems["Cut"].Click += new EventHandler(CutHandler);
                }
                if (menu.MenuItems["Copy"] == null)
                {
                    menu.MenuItems.Add(XpaResources.Copy).Name = "Copy";
                    menu.MenuItems["Copy"].Click += new EventHandler(CopyHandler);
                }
                if (CopyAllSupported && menu.MenuItems["CopyAll"] == null)
                {
                    menu.MenuItems.Add(XpaResources.CopyAll).Name = "CopyAll";
                    menu.MenuItems["CopyAll"].Click += new EventHandler(CopyAllHandler);
                }
                if (menu.MenuItems["Paste"] == null)
                {
                    menu.MenuItems.Add(XpaResources.Paste).Name = "Paste";
                    menu.MenuItems["Paste"].Click += new EventHandler(PasteHandler);
                }
                menu.MenuItems["Cut"].Enabled = AllowCut();
                menu.MenuItems["Copy"].Enabled = AllowCopy();
                if (CopyAllSupported)
                {
                    menu.MenuItems["CopyAll"].Enabled = AllowCopyAll();
                }
                menu.MenuItems["Paste"].Enabled = AllowPaste();
            }
            return previousMenu;
        }

        /// <summary>
        /// Cut is offered only when one cell, and no whole row, is selected, that cell is being
        /// edited in a text box, and some text is selected; combo cells are excluded.
        /// </summary>
        private bool AllowCut()
        {
            return grid.SelectedRows.Count == 0
                && grid.SelectedCells.Count == 1
                && grid.CurrentCell != null
                && grid.CurrentCell.IsInEditMode
                && !(grid.CurrentCell is DataGridViewComboBoxCell)
                && !string.IsNullOrEmpty(_selectedText);
        }

        /// <summary>
        /// Any selected cell allows copying.
        /// </summary>
        private bool AllowCopy()
        {
            return grid.SelectedCells.Count > 0;
        }

        /// <summary>
        /// Copy All needs at least one whole row selected.
        /// </summary>
        private bool AllowCopyAll()
        {
            return grid.SelectedRows.Count > 0;
        }

        /// <summary>
        /// Two kinds of paste are allowed. Single-line text may go into the one selected cell while
        /// it is being edited. Multi-line text (rows) needs the ability to add records, either the
        /// Add button or the page navigator, plus CanPasteRows, and any cell still in edit must
        /// first pass validation. Nothing is allowed while the whole grid is disabled.
        /// </summary>
        private bool AllowPaste()
        {
            if (_wholeGridDisabled)
                return false;

            bool pasteOk = false;
            // The clipboard is read on every call, so the menu and GetEditOperations always follow
            // its current content.
            bool containsNewline = Clipboard.GetText().Contains(Environment.NewLine);
            if (grid.SelectedCells.Count == 1 && !containsNewline)
            {
                pasteOk = grid.SelectedCells[0].IsInEditMode;
            }
            else if ((ButtonAdd || AddDeleteViaPageNavigator) && containsNewline && CanPasteRows)
            {
                if (grid.CurrentCell != null && grid.CurrentCell.IsInEditMode)
                {
                    // An open edit has to be committed before rows are pasted; if it fails
                    // validation, paste is refused.
                    pasteOk = ValidateFieldChange(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex);
                }
                else
                {
                    pasteOk = true;
                }
            }
            return pasteOk;
        }

        /// <summary>
        /// Ctrl and a left click on the panel around the grid raise the display event with the
        /// control's name and ID.
        /// </summary>
        private void LayoutPanel_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && ModifierKeys == Keys.Control)
            {
                RaiseDisplayUiidEvent(this, new EventArgs<string[]>(new string[] { this.Name, this.ID }));
            }
        }

        /// <summary>
        /// A left click on a column header either shows that column's UIID (with Ctrl) or asks for
        /// a sort by it.
        /// </summary>
        private void grid_MouseHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            /* If the grid is disabled, don't let them sort it */
            if (_wholeGridDisabled)
                return;

            IXpaDataGridViewColumn column = grid.Columns[e.ColumnIndex] as IXpaDataGridViewColumn;
            // Columns that are not the grid's own column types are ignored.
            if (column == null)
            {
                return;
            }

            if (e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.Control)
            {
                RaiseDisplayUiidEvent(this, new EventArgs<string[]>(new string[] { grid.Columns[e.ColumnIndex].HeaderText, column.UIID }));
            }
            else if (e.Button == MouseButtons.Left && Sortable == true)
            {
                SortColumn(e.ColumnIndex);
            }
        }

        /// <summary>
        /// Sorting only goes ahead when there is a current cell and any edit in it passes
        /// validation; the open edit is then ended, the sort is logged, and SortColumnByUiid asks
        /// the model to do the sort. Nothing happens when there is no current cell.
        /// </summary>
        private void SortColumn(int ColIndex)
        {
            IXpaDataGridViewColumn column = (IXpaDataGridViewColumn)grid.Columns[ColIndex];
            if (grid.CurrentCell != null && ValidateFieldChange(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex))
            {
                /* We should attempt to end the current edit before sorting. */
                /* Hopefully if this fails it will raise a question */
                if (grid.IsCurrentCellInEditMode)
                {
                    grid.EndEdit();
                }
                UserLog.LogInfo("Sorting by '{0}'.", grid.Columns[ColIndex].HeaderText);
                EventFiringProxy.Fire(SortColumnByUiid, this, new EventArgs<string>(column.UIID));
            }
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the row header gives a negative column index and is ignored.
            if (e.ColumnIndex < 0)
                return;

            /* If this column is a button field open the sub form */
            IXpaDataGridViewColumn column = (IXpaDataGridViewColumn)grid.Columns[e.ColumnIndex];
            // Only columns defined with a sub form control name open a sub form.
            if (!string.IsNullOrEmpty(column.SubFormControlName))
            {
                OpenSubForm(string.Empty, column.SubFormControlName);
            }
        }

        /// <summary>
        /// Commits the model first so the sub form works on the latest state, then opens it modally
        /// on the current 1-based record. If the sub form does not return OK, the current cell is
        /// read again from the model and written back. If it returns OK, the grid's enabled state
        /// is worked out again, since the sub form may have changed it.
        /// </summary>
        public void OpenSubForm(string text, string subFormControlName)
        {
            using (SubForm subForm = new SubForm("Sub"))
            {
                subForm.Text = text;
                subForm.Tag = subFormControlName;

                // Commit changes so the sub form can evalute on the latest system state.
                ProjectGlobals.TransformerInterface.Commit("", null);

                // 1-based, or 0 when the grid has no current row.
                int recordNumber = RecordNumber;
                UserLog.LogInfo("Opening sub form '{0}', record '{1}'.", subFormControlName, recordNumber);
                DialogResult result = subForm.OpenSubForm(recordNumber);

                /* If celected values was changed onCancel by sub form. Add to spreadsheet if required and update grid */
                if (result != DialogResult.OK && grid.CurrentCell != null)
                {
                    var cell = grid.CurrentCell;
                    IXpaDataGridViewColumn column = grid.Columns[cell.ColumnIndex] as IXpaDataGridViewColumn;
                    object value = ProjectGlobals.TransformerInterface.GetValueByUIID(column.UIID, recordNumber);

                    // SetValue skips the write when the text is unchanged, so this costs nothing
                    // if the sub form left the value as it was.
                    SetValue(column.UIID, recordNumber, value);
                }

                /* Something in the subform might change the gray outness of this grid */
                if (result == DialogResult.OK)
                {
                    SetEnabledState();
                }
            }
        }

        #endregion Grid

        #region Properties

        public event EventHandler<GetLabelEventArgs> GetLabel;

        public event EventHandler<GetStringEventArgs> GetValidationString;

        public event EventHandler<ImportExportRecordsEventArgs> ExportRecords;

        public event EventHandler<ImportExportRecordsEventArgs> ImportRecordByPaste;

        /// <summary>
        /// Setting the list also sets _enabledDisabledStateUpdated, which DeleteSelectedRows reads
        /// to learn that a handler replaced the states while a delete was running.
        /// </summary>
        private List<List<bool>> EnabledStates
        {
            get { return _enabledDisabledState; }
            set
            {
                _enabledDisabledState = value;
                _enabledDisabledStateUpdated = true;
            }
        }

        private List<bool> ColumnVisibilityStates
        {
            get { return _columnVisibilityState; }
            set { _columnVisibilityState = value; }
        }

        /// <summary>
        /// True if records are added and deleted via the page navigator
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AddDeleteViaPageNavigator { get; set; }

        /// <summary>
        /// True if the RepeatViaPageNavigator
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool RepeatViaPageNavigator { get; set; }

        /// <summary>
        /// Header text of the current column.
        /// </summary>
        /// <returns></returns>
        public override string GetName()
        {
            // Gives the current column's header text, or the first column's when there is no
            // current cell.
            if (grid.CurrentCell == null && grid.ColumnCount > 0)
            {
                return grid.Columns[0].HeaderText;
            }
            else
            {
                return grid.Columns[grid.CurrentCell.ColumnIndex].HeaderText;
            }
        }

        /// <summary>
        /// Value at the current location..
        /// </summary>
        /// <returns></returns>
        public override object GetValue()
        {
            // The value with hex text already turned back into a decimal number.
            return GetValue(true);
        }
        /// <summary>
        /// Reads the current cell's value. While a text box is editing, its text goes through
        /// GetValueToSet; while a combo is editing, its selected key is returned; any other editing
        /// control throws. With no edit open, the stored cell text is converted with convert set,
        /// so on Unix a combo's display text maps back to its key. Gives null when there is no
        /// current cell.
        /// </summary>
        public object GetValue(bool convertFromHex)
        {
            DataGridViewCell currentCell = grid.CurrentCell;
            if (currentCell != null)
            {
                GridField gridField = VisibleFields[currentCell.ColumnIndex];
                if (grid.EditingControl != null)
                {
                    if (grid.EditingControl is DataGridViewTextBoxEditingControl)
                    {
                        // Hex text becomes a decimal number only when the field is hex and the
                        // caller asked for the conversion.
                        return GetValueToSet(gridField, gridField.IsHex && convertFromHex, grid.EditingControl.Text, currentCell.RowIndex);
                    }
                    DataGridViewComboBoxEditingControl combo = grid.EditingControl as DataGridViewComboBoxEditingControl;
                    if (combo != null)
                    {
                        return combo.SelectedValue;
                    }
                    throw new ApplicationException(string.Format("Unhandled grid editing control of type {0}", grid.EditingControl.GetType()));
                }

                return GetValueToSet(gridField, gridField.IsHex && convertFromHex, currentCell.Value.ToString(), currentCell.RowIndex, true);
            }
            return null;
        }

        /// <summary>
        /// Readonly method gives the textual or 'Display' value.
        /// </summary>
        /// <returns></returns>
        public override string GetTextValue()
        {
            // Passes false, so a hex cell gives its hex text rather than the decimal number.
            return GetValue(false).ToString();
        }

        /// <summary>
        /// A grid has no single value; callers must name the UIID and record through the other
        /// SetValue overload.
        /// </summary>
        public override void SetValue(object newValue)
        {
            throw new NotSupportedException("Use the SetValue overload that takes UIID and record number.");
        }

        public override void SetName(string newName)
        {
        }

        /// <summary>
        /// ReadOnly method
        /// </summary>
        /// <returns>Uiid behind this control</returns>
        public override string GetUiid()
        {
            // The same rule as GetName, for the UIID: the current column, or the first column when
            // there is no current cell.
            if (grid.CurrentCell == null && grid.ColumnCount > 0)
            {
                return ((IXpaDataGridViewColumn)grid.Columns[0]).UIID;
            }
            else
            {
                return ((IXpaDataGridViewColumn)grid.Columns[grid.CurrentCell.ColumnIndex]).UIID;
            }
        }

        /// <summary>
        /// Using a 2D bool array with enabled/disabled states
        /// </summary>
        /// <param name="enabledDisabledStates"></param>
        public void SetEnabledDisabledState(List<List<bool>> enabledDisabledStates)
        {
            // Replaces the whole per-cell table. The repaint is skipped while the grid is
            // disabled, since every cell is then shown disabled anyway.
            EnabledStates = enabledDisabledStates;
            if (_wholeGridDisabled)
                return;
            grid.Refresh();
        }

        /// <summary>
        /// Replaces the per-cell table and repaints only the given 1-based record's row; 0 or a
        /// negative number repaints nothing.
        /// </summary>
        public void SetEnabledDisabledState(List<List<bool>> enabledDisabledStates, int recordNumber)
        {
            EnabledStates = enabledDisabledStates;
            if (recordNumber > 0)
            {
                grid.InvalidateRow(recordNumber - 1);
            }
        }

        /// <summary>
        /// Takes a 1-based record number. Nothing changes when that row is already current or a
        /// cell is being edited. Otherwise, for a number from 1 to the row count, the current cell
        /// moves to the first enabled cell of that row and the row is marked selected. For record 3
        /// with EnabledStates[2] = {false, true, ...}, the current cell becomes column 1 of row 2.
        /// If no cell in the row is enabled, the current cell stays where it was.
        /// </summary>
        public void SetSelectedRow(int rowNumber)
        {
            // If we are in the middle of being called as part of 
            // GetSetValueByUIID(... ellipsesClick ...), then the row being set may 
            // be the current row and we should on this occasion try to 
            // set our current cell based on a desired start column rather than go 
            // through our aging check for a suitable cell in each column until
            // we find one that works.
            if ((grid.CurrentRow != null && rowNumber - 1 == grid.CurrentRow.Index) || grid.IsCurrentCellInEditMode)
            {
                return;
            }

            if (grid.Rows.Count >= rowNumber && rowNumber > 0)
            {
                if ((grid.CurrentCell == null) || (grid.CurrentCell.RowIndex != rowNumber - 1))
                {
                    for (int Column = 0; Column <= grid.ColumnCount - 1; Column++)
                    {
                        if (EnabledStates[rowNumber - 1][Column])
                        {
                            grid.CurrentCell = grid.Rows[rowNumber - 1].Cells[(Column)];
                            break;
                        }
                    }
                }
                grid.Rows[rowNumber - 1].Selected = true;
            }
        }

        /// <summary>
        /// Shows a new value for one UIID and 1-based record. The first column with that UIID is
        /// used; a hex column is turned into hex text and the value into its display form. When the
        /// text matches what the cell already shows, nothing is written or repainted.
        /// </summary>
        public void SetValue(string uiid, int recordNumber, object value)
        {
            if (recordNumber >= 0 && recordNumber <= grid.Rows.Count)
            {
                foreach (IXpaDataGridViewColumn col in grid.Columns)
                {
                    if (col.UIID == uiid)
                    {
                        if (col.FieldType == GridFieldType.HexText)
                        {
                            // The value has to arrive as a boxed int for a hex column.
                            value = FormatAsHex(uiid, recordNumber, (int)value);
                        }
                        value = UpdateValueIfRequired(col as DataGridViewColumn, value, recordNumber - 1);
                        
                        if (grid.Rows[recordNumber - 1].Cells[col.Index].Value.ToString() == value.ToString())
                            return;
                        
                        // An ID tracker cell first gets the items for this record, so the new
                        // value can be shown as one of them.
                        XpaDataGridViewIdTrackerColumn idTrackerCol = col as XpaDataGridViewIdTrackerColumn;
                        if (idTrackerCol != null)
                        {
                            idTrackerCol.PopulateCellDatasource(recordNumber, Convert.ToString(value));
                        }
                        // In virtual mode setting a cell's Value raises CellValuePushed, which
                        // stores the value in _tableCache.
                        grid.Rows[recordNumber - 1].Cells[col.Index].Value = value;

                        if (recordNumber > 0)
                        {
                            grid.InvalidateRow(recordNumber - 1);
                        }
                            
                        // On Unix a full Refresh is used instead of RefreshEdit, as the comment
                        // below explains.
                        if (CommonGlobals.IsUnix(Environment.OSVersion))
                        {
                            // can't call grid.RefreshEdit because it isn't in edit mode - docs say this is a no-op.
                            // when done in form designer under Unix we get a null exception processin.
                            grid.Refresh();
                        }
                        else
                        {
                            grid.RefreshEdit();
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The grid's current row, or null when it has none.
        /// </summary>
        [Browsable(false)]
        internal DataGridViewRow SelectedRow
        {
            // Null when the grid has no current row.
            get { return grid.CurrentRow; }
        }

        [Browsable(false)]
        internal int RowCount
        {
            get { return grid.RowCount; }
        }

        [Browsable(false)]
        internal int FirstDisplayedScrollingRowIndex
        {
            get { return grid.FirstDisplayedScrollingRowIndex; }
            set { grid.FirstDisplayedScrollingRowIndex = value; }
        }

        /// <summary>
        /// Read-only in practice: the 1-based number of the current row, or 0 with no rows or no
        /// current row; assignments are ignored.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(0)]
        public override int RecordNumber
        {
            get
            {
                if (grid.Rows.Count == 0 || grid.CurrentRow == null)
                {
                    return 0;
                }
                else
                {
                    // We always need to add regardless of 0 or 1 based.
                    return grid.CurrentRow.Index + 1;
                }
            }
            set
            {
            }
        }

        /// <summary>
        /// Always returns true.
        /// </summary>
        public override bool GetVisible()
        {
            return true;
        }

        /// <summary>
        /// When the first selected cell is being edited in a text box, only that box's text is
        /// selected; otherwise every cell in the grid is selected. The text box is the one last
        /// saved by DataGridView1_EditingControlShowing.
        /// </summary>
        public override void SelectAll()
        {
            if (grid.SelectedCells.Count > 0)
            {
                DataGridViewCell cell = grid.SelectedCells[0];
                if (cell.IsInEditMode && cell.EditType == typeof(DataGridViewTextBoxEditingControl))
                {
                    ((DataGridViewTextBoxEditingControl)_curEditControl).SelectAll();
                    return;
                }
            }
            grid.SelectAll();
        }

        /// <summary>
        /// Enables or Disables the whole control depending on ExecutingRecord control Enabled/Disabled
        /// </summary>

        public void SetEnabledState()
        {
            // The model decides per grid ID whether the grid is enabled; enabling also fetches the
            // cell states and column visibility again.
            if (ProjectGlobals.TransformerInterface.GetEnabledDisabledByGridId(ID) == true)
            {
                SetEnabled();
            }
            else
            {
                SetDisabled();
            }
        }

        public override void SetDisabled()
        {
            SetEnabledState(false);
        }

        /// <summary>
        /// The order matters. The new per-cell states are fetched first, because
        /// SetColumnVisibilityState reads row 0 of them, and SetEnabledState(true) then only
        /// colours the column headers, leaving the fetched flags as they are.
        /// </summary>
        public override void SetEnabled()
        {
            var getCellEnabledDisabledEventArgs = new GetCellEnabledDisabledEventArgs(GetGridId());

            EventFiringProxy.Fire(GetCellEnabledDisabledStates, this, getCellEnabledDisabledEventArgs);

            EnabledStates = getCellEnabledDisabledEventArgs.EnabledStates;
            SetColumnVisibilityState();
            SetEnabledState(true);
        }

        /// <summary>
        /// Disabling clears every cell's flag in every column through SetColumnEnabled, while
        /// enabling only restores the header colour, so the per-cell flags stay as they were
        /// fetched. The flag and the record buttons follow the same value; the Insert button is not
        /// touched here.
        /// </summary>
        private void SetEnabledState(bool enabled)
        {
            int I;
            // A 1-based loop over the columns; I - 1 is the column index.
            for (I = 1; I <= grid.Columns.Count; I++)
            {
                SetColumnEnabled(grid.Columns[I - 1], enabled);
            }
            _wholeGridDisabled = !enabled;
            cmdAdd.Enabled = enabled;
            cmdRepeat.Enabled = enabled;
            cmdDelete.Enabled = enabled;
            MoveUpButton.Enabled = enabled;
            MoveDownButton.Enabled = enabled;
        }

        /// <summary>
        /// A column is shown when its cell in row 0 is enabled or the model marks it visible. With
        /// EnabledStates[0] = {false, true} and visibility {false, false}, column 0 is hidden and
        /// column 1 is shown. When any column is marked not visible, the last visible column's
        /// width is adjusted. The visibility list needs at least one entry per grid column.
        /// </summary>
        private void SetColumnVisibilityState()
        {
            var getColumnVisibilityStateEventArgs = new GetColumnVisibilityStateEventArgs(GetGridId());

            EventFiringProxy.Fire(GetColumnVisibilityStates, this, getColumnVisibilityStateEventArgs);

            ColumnVisibilityStates = getColumnVisibilityStateEventArgs.ColumnVisibilityStates;
            // Only the first row's states are used for column visibility. A column stays visible
            // if that cell is enabled or the model marks the column visible. The grid's columns
            // are gone through; a grid whose columns are not built yet has none.
            if (EnabledStates.Any())
            {
                for (var columnIndex = 0; columnIndex < grid.Columns.Count; columnIndex++)
                {
                    grid.Columns[columnIndex].Visible = EnabledStates[0][columnIndex] || ColumnVisibilityStates[columnIndex];
                }
                if (ColumnVisibilityStates.Any(item => !item))
                {
                    AdjustLastColumnWidth();
                }
            }
        }

        /// <summary>
        /// Compares the visible columns' total width with the room inside the grid, which is the
        /// grid width minus the row headers minus the border. For a 600-pixel grid with 25-pixel
        /// headers the room is 573. Columns of 200 and 150 add up to 350, so the last visible one
        /// remembers 150 and switches to Fill. When the columns are wider than the room, each
        /// filling column goes back to a fixed width equal to the remembered one. When the widths
        /// are equal, nothing changes.
        /// </summary>
        private void AdjustLastColumnWidth()
        {
            int visibleWidth = 0;
            int gridWidth = 0;
            DataGridViewColumn lastColumn = null;

            var visibleColumns = grid.Columns.Cast<DataGridViewColumn>().Where(column => column.Visible);
            visibleWidth = visibleColumns.Sum(column => column.Width);
            lastColumn = visibleColumns.LastOrDefault();
            gridWidth = (grid.Width - grid.RowHeadersWidth) - BORDER_WIDTH;

            // With every column hidden there is no column to adjust.
            if (lastColumn == null) { return; }

            if (visibleWidth < gridWidth)
            {
                _lastVisbleColumnWidth = lastColumn.Width;
                lastColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else if (visibleWidth > gridWidth)
            {
                foreach (var column in visibleColumns.Where(column => column.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill))
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                    column.Width = _lastVisbleColumnWidth;
                }
            }
        }

        public override bool GetEnabled()
        {
            return !_wholeGridDisabled;
        }

        public override void SetInvisible()
        {
        }

        public override void SetUIWidth(int uiWidth)
        {
        }

        #endregion

        #region public methods

        /// <summary>
        /// Adds one record at the end. Only the first row of the given states is used, copied as
        /// the new row's flags. Hex values are converted using the given record number for their
        /// range. The row goes into _tableCache before RowCount grows, so the grid's read of the
        /// new row finds it. The new row ends up selected.
        /// </summary>
        public void AppendRow(DataRow newRow, List<List<bool>> enabledDisabledStates, int recordNumber)
        {
            int I;
            int j;

            EnabledStates.Add(new List<bool>());
            j = EnabledStates.Count - 1;
            for (I = 0; I <= enabledDisabledStates[0].Count - 1; I++)
            {
                EnabledStates[j].Add(enabledDisabledStates[0][I]);
            }

            UpdateHexColumnsAsRequired(new[] { newRow }, recordNumber);

            _tableCache.Rows.Add(newRow);
            // Growing RowCount is what makes the virtual grid ask for the new row's values.
            grid.RowCount = grid.RowCount + 1;
            // The new row's ID tracker cells get their record's items, as Populate gives every row.
            foreach (var column in grid.Columns.OfType<XpaDataGridViewIdTrackerColumn>())
            {
                // The new row's index is RowCount - 1 and its record is RowCount: after growing to
                // 5 rows, row 4 gets the items for record 5, keyed by the value that row now
                // shows.
                column.PopulateCellDatasource(grid.RowCount, Convert.ToString(grid[column.Index, grid.RowCount - 1].Value));
            }
            SetSelectedRow(grid.RowCount);
        }

        public string GetGridId()
        {
            return ID;
        }

        /// <summary>
        /// The UIIDs of the visible fields joined by "|", in column order, for example "a|b|c";
        /// GetArrayValues fills the table's columns in this order.
        /// </summary>
        public string GetUiidList()
        {
            return string.Join("|", VisibleFields.Select(f => f.Uiid));
        }

        /// <summary>
        /// Inserts a row at index recordNumber, so that rows at that index and below move down by
        /// one; the same number is the record used for the hex range lookup. With recordNumber 2
        /// the new row is the third row, and SetSelectedRow(3) at the end selects it.
        /// </summary>
        public void InsertRow(DataRow newRow, List<List<bool>> enabledDisabledStates, int recordNumber)
        {
            int I;

            EnabledStates.Insert(recordNumber, new List<bool>());
            for (I = 0; I <= enabledDisabledStates[0].Count - 1; I++)
            {
                EnabledStates[recordNumber].Add(enabledDisabledStates[0][I]);
            }

            UpdateHexColumnsAsRequired(new[] { newRow }, recordNumber);
            _tableCache.Rows.InsertAt(newRow, recordNumber);

            /* We set this, the insert with a function that sets Inserting to true,
             * then false. This means we can avoid sorting while reloading the rows. */
            grid.Inserting = true;
            // The grid is told which row index is the new one while Inserting is set.
            grid.AddedRowIndex = recordNumber;

            grid.RowCount = grid.RowCount + 1;

            grid.Inserting = false;

            // The rows from the inserted one down show other records now: their ID tracker cells
            // get those records' items, as AppendRow gives the new row.
            foreach (var column in grid.Columns.OfType<XpaDataGridViewIdTrackerColumn>())
            {
                // Rows are counted 1-based here, from recordNumber + 1 to RowCount: with
                // recordNumber 2 and 5 rows, records 3 to 5, that is row indices 2 to 4, which
                // includes the new row itself.
                for (int row = recordNumber + 1; row <= grid.RowCount; row++)
                {
                    column.PopulateCellDatasource(row, Convert.ToString(grid[column.Index, row - 1].Value));
                }
            }

            SetSelectedRow(recordNumber + 1);
            // Tells Insert that a handler added the row, so it rebinds the grid from the model.
            _newRowAddedOK = true;
        }

        /// <summary>
        /// Finds the first visible field with this UIID and disables the grid column at the same
        /// index, clearing that column's flag in every row.
        /// </summary>
        public void SetColumnDisabled(string uiid)
        {
            /* Don't do this if the grid is already disabled because it will enable the columns */
            if (_wholeGridDisabled)
                return;

            int I;
            for (I = 1; I <= grid.Columns.Count; I++)
            {
                if (VisibleFields[I -  1].Uiid == uiid)
                {
                    SetColumnEnabled(grid.Columns[I - 1], false);
                    break;

                }
            }
        }

        /// <summary>
        /// Only the header colour changes; cells that were disabled one by one stay disabled until
        /// new states arrive.
        /// </summary>
        public void SetColumnEnabled(string uiid)
        {
            /* Don't do this if the grid is already disabled because it will enable the columns */
            if (_wholeGridDisabled)
                return;

            int I;
            for (I = 1; I <= grid.Columns.Count; I++)
            {
                if (VisibleFields[I - 1].Uiid == uiid)
                {
                    SetColumnEnabled(grid.Columns[I - 1], true);
                    break;
                }
            }
        }

        /// <summary>
        /// Ends any open edit before the columns are cleared (see EndCurrentEdit), then builds one
        /// column per visible field in order. The label comes from the GetLabel event, and a
        /// missing label becomes "Undefined". A column labelled "Unbadged" is left out unless the
        /// program runs from the IDE.
        /// </summary>
        public void SetColumns()
        {
            lock (_lock)
            {
                EndCurrentEdit();
                grid.Columns.Clear();
                foreach (GridField field in VisibleFields)
                {
                    GetLabelEventArgs args = new GetLabelEventArgs(field.Uiid);
                    EventFiringProxy.Fire(GetLabel, this, args);
                    string label = args.FieldLabel;
                    label = !string.IsNullOrEmpty(label) ? label : "Undefined";

                    if (label == "Unbadged" && !XpaCore.CommonGlobals.IsExecutingFromIDE())
                    {
                        /*  Grid has a Unbadged column. Project run in exe,
                         *  will hide this column.
                         */
                        continue;
                    }

                    // The edit mask is the field's mask up to its first space: "999 abc" gives
                    // "999". A mask with no space is kept whole.
                    String editMask = field.Mask.IndexOf(' ') == -1 ? field.Mask : field.Mask.Substring(0, field.Mask.IndexOf(' '));
                    editMask = CommonGlobals.LocalizeString(editMask);
                  
                    NewColumn(field, label, editMask);
                }
            }
        }

        /// <summary>
        /// Builds one column for a field. Text and hex fields get text columns, and a hex field's
        /// caption gets the hex suffix. ID tracker and combo fields get combo columns whose items
        /// come from GetComboItemsHandler, by UIID and record. The column's Name and
        /// DataPropertyName are the UIID.
        /// </summary>
        private void NewColumn(GridField field, string caption, string editMask)
        {
            DataGridViewColumn col = null;

            const int autoSizePadding = 6;

            switch (field.FieldType)
            {
                case UI.XpaGrid.GridFieldType.Text:
                {
                    col = new XpaDataGridViewTextBoxColumn(field.HideZeroValues);
                    break;
                }
                case UI.XpaGrid.GridFieldType.HexText:
                {
                    col = new XpaDataGridViewTextBoxColumn(field.HideZeroValues);
                        caption += XpaResources.HexSuffix;
                    break;
                }
                case UI.XpaGrid.GridFieldType.IdTracker:
                {
                    col = new XpaDataGridViewIdTrackerColumn(field.HideZeroValues);
                    ((XpaDataGridViewComboBoxColumn)col).GetComboItemsEvent += GetComboItemsHandler; ;
                    break;
                }
                case UI.XpaGrid.GridFieldType.Combo:
                {
                    col = new XpaDataGridViewComboBoxColumn(field.HideZeroValues);
                    ((XpaDataGridViewComboBoxColumn)col).GetComboItemsEvent += GetComboItemsHandler; ;
                    break;
                }
            }

            IXpaDataGridViewColumn xpaCol = (IXpaDataGridViewColumn)col;
            xpaCol.UIID = field.Uiid;
            xpaCol.FieldType = field.FieldType;
            xpaCol.EditMask = editMask;
            xpaCol.SubFormControlName = field.SubFormControlName;
            col.HeaderText = caption;
            col.Visible = true;
            // Every column's cells use Arial 8 regardless of the grid's own font.
            col.DefaultCellStyle.Font = new Font("Arial", 8.0f);
            col.ReadOnly = field.ReadOnly;
            col.DataPropertyName = field.Uiid;
            col.Name = field.Uiid;
            // Sorting is done by the model through SortColumnByUiid, not by the grid.
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            // A width of 0 makes the column fill the remaining room; any other width is converted
            // from twips and padded by 6 pixels, so 100 pixels becomes 106.
            int width = CommonGlobals.ConvertTwipsToPixels(field.Width);
            if (width == 0)
            {
                col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                col.Width = (width) + autoSizePadding;
            }
            grid.Columns.Add(col);
        }

        /// <summary>
        /// Fills the grid with the current values and enabled states.
        /// </summary>
        private void Populate()
        {
            /* Fill a DataTable with the contents of the grid */
            List<List<bool>> enabledDisabledStates = new List<List<bool>>();

            // Populate: fetches every record for the visible UIIDs into a new table, together with
            // the per-cell enabled flags and one enable-by-cell flag per field. Only when the
            // fetch reports success are the hex columns converted, the table bound, the column
            // item lists refreshed, and the states applied. The states come last, after the rows
            // exist to be repainted.
            DataTable table = new DataTable();
            if (ProjectGlobals.TransformerInterface.GetArrayValues(GetUiidList(), table, ref enabledDisabledStates, GetEnableByCellCollection(), 0))
            {
                UpdateHexColumnsAsRequired(table.Rows.Cast<DataRow>());
                Rebind(table);
                grid.RefreshColumnDataSources();
                /* And we update disabled state after we bind */
                SetEnabledDisabledState(enabledDisabledStates);
            }
        }

        /// <summary>
        /// For each hex field, each row's value is parsed as a decimal int and replaced by hex text
        /// formatted against the maximum of that record's range. Records are counted from 1, or
        /// from overrideRecordNumber when one is given: two rows with no override look up the
        /// ranges of records 1 and 2. The field's index is also its column in the row.
        /// </summary>
        private void UpdateHexColumnsAsRequired(IEnumerable<DataRow> rows, int overrideRecordNumber = -1)
        {
            GridField[] fields = VisibleFields;
            for (int fieldIndex = 0; fieldIndex < fields.Length; fieldIndex++)
            {
                GridField field = fields[fieldIndex];
                if (field.FieldType == GridFieldType.HexText)
                {
                    /* Convert decimal to hex */
                    int recordNumber = overrideRecordNumber == -1 ? 1 : overrideRecordNumber;
                    foreach (DataRow row in rows)
                    {
                        long range = ProjectGlobals.TransformerInterface.GetRangeByUiid(field.Uiid, recordNumber).Max;
                        row[fieldIndex] = fldBaseField.FormatAsHex(int.Parse(row[fieldIndex].ToString()), range);
                        recordNumber++;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the cached table and sets the grid's row count to match, which makes the
        /// virtual grid read every value again, then marks that a rebind happened.
        /// </summary>
        private void Rebind(DataTable table)
        {
            grid.Name = this.Name;
            _tableCache = table;
            grid.RowCount = table.Rows.Count;

            if (grid.RowCount > 0)
            {
                /* This is to prevent the grid from drawing some rows as 0 height. Doesn't make */
                /* sense to set to one but does appear to work0 */
                grid.UpdateRowHeightInfo(0, true);
            }
            RebindOccured = true;
        }

        /// <summary>
        /// Runs Populate with the hourglass cursor shown.
        /// </summary>
        public void Rebind()
        {
            ProjectGlobals.TransformerInterface.RaiseMouseHourglass();
            Populate();
            ProjectGlobals.TransformerInterface.RaiseMouseDefault();
        }

        private void CopyHandler(object sender, EventArgs args)
        {
            Copy();
        }

        private void CopyAllHandler(object sender, EventArgs args)
        {
            CopyAll();
        }

        public override void Copy()
        {
            Copy(false);
        }

        public void CopyAll()
        {
            Copy(true);
        }

        /// <summary>
        /// Copies either the selection (Copy) or, when allFields is set, whole selected rows (Copy
        /// All). Several selected cells first select their whole rows, so the export works on
        /// complete records. A single cell copies its selected text, or its formatted value when it
        /// is not being edited.
        /// </summary>
        private void Copy(bool allFields)
        {
            if ((!allFields && AllowCopy()) || (allFields && AllowCopyAll()))
            {
                // There needs to be a better way of finding if more than one column is selected.
                if (grid.SelectedCells.Count > 1)
                {
                    // Every row that holds a selected cell becomes selected, so the check just
                    // below finds whole rows.
                    foreach (DataGridViewCell cell in grid.SelectedCells)
                    {
                        cell.OwningRow.Selected = true;
                    }
                }
                //For whole row selection 
                if (grid.SelectedRows.Count > 0)
                {
                    ExportSelectedRecords(allFields);
                }
                else if (grid.SelectedCells.Count == 1)
                {
                    //Individual cell copy
                    string currentCellText = _selectedText;
                    if (!string.IsNullOrEmpty(currentCellText))
                    {
                        SmartClipboard.SetText(currentCellText);
                    }
                }
            }
        }

        private void CutHandler(object sender, EventArgs args)
        {
            Cut();
        }

        /// <summary>
        /// Copies the selected text, then removes it from the editing text box: AllowCut guarantees
        /// that no whole row is selected, so Delete with wholeRow false only deletes text.
        /// </summary>
        public override void Cut()
        {
            if (AllowCut())
            {
                Copy();
                Delete(null, false);
            }
        }

        private void DataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Keeps the editing control the grid just showed; the text selection, cut, delete-text
            // and key-press code all read it.
            _curEditControl = e.Control;
        }

        private void PasteHandler(object sender, EventArgs args)
        {
            Paste();
        }

        /// <summary>
        /// Text with a newline or a tab is treated as records and imported through ImportRecords.
        /// Plain text goes into the cell being edited, replacing its selection.
        /// </summary>
        public override void Paste()
        {
            if (AllowPaste())
            {
                string text = Clipboard.GetText();
                if (text.Contains(Environment.NewLine) || text.Contains('\t'))
                {
                    UserLog.LogInfo("Pasting data:{0}{1}", Environment.NewLine, text);
                    ImportRecords();
                }
                else if (grid.SelectedCells.Count == 1 && grid.SelectedCells[0].IsInEditMode)
                {
                    _selectedText = text;
                }
            }
        }

        /// <summary>
        /// The getter gives the selected text of the editing text box, or the first selected cell's
        /// formatted value when that cell is not edited in a text box, or empty text with no
        /// selection. The setter replaces the selected text, cut to the box's MaxLength: with
        /// MaxLength 4, "ABCDEF" goes in as "ABCD".
        /// </summary>
        private string _selectedText
        {
            get
            {
                if (grid.SelectedCells.Count > 0)
                {
                    DataGridViewCell cell = grid.SelectedCells[0];
                    if (cell.IsInEditMode && cell.EditType == typeof(DataGridViewTextBoxEditingControl))
                    {
                        return ((DataGridViewTextBoxEditingControl)_curEditControl).SelectedText;
                    }
                    else
                        return cell.FormattedValue.ToString();
                }
                return String.Empty;
            }
            set
            {
                if (grid.SelectedCells.Count > 0)
                {
                    DataGridViewCell cell = grid.SelectedCells[0];
                    if (cell.IsInEditMode && cell.EditType == typeof(DataGridViewTextBoxEditingControl))
                    {
                        TextBox tb = (DataGridViewTextBoxEditingControl)_curEditControl;
                        if (value.Length > tb.MaxLength)
                            value = value.Substring(0, tb.MaxLength);
                        tb.SelectedText = value;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the edit flags from the same checks that drive the context menu, starting from
        /// CopyAllSupported when Copy All is on.
        /// </summary>
        public override EditFlags GetEditOperations()
        {
            EditFlags result = CopyAllSupported ? EditFlags.CopyAllSupported : EditFlags.None;
            if (AllowCut())
            {
                result |= EditFlags.Cut;
            }
            if (AllowCopy())
            {
                result |= EditFlags.Copy;
            }
            if (AllowCopyAll())
            {
                result |= EditFlags.CopyAll;
            }
            if (AllowPaste())
            {
                result |= EditFlags.Paste;
            }
            return result;
        }

        /// <summary>
        /// Children don't get a navigator stream. That is delegated to the parent grid
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override int NavigatorStream
        {
            // A child grid takes its parent's navigator stream first, then this grid's own
            // navigator's, and otherwise the one FindFirstNavigatorStream finds.
            get
            {
                return ParentGrid?.GridNavigator?.NavigatorStream ?? GridNavigator?.NavigatorStream ?? FindFirstNavigatorStream();
            }
        }

        // For when this is part of the page navigator controlled set of controls but not really associated with the navigator.
        internal int FindFirstNavigatorStream()
        {
            // The first call fixes the value for good. OverrideNavigatorStream wins if set.
            // Otherwise the walk goes up the parent chain and, at each level, looks through that
            // control's children, so a navigator next to the grid is found before one higher up.
            // With no navigator anywhere the value is 0.
            if (!_cachedNavigatorStream.HasValue)
            {
                _cachedNavigatorStream = 0;
                if (OverrideNavigatorStream.HasValue)
                {
                    _cachedNavigatorStream = OverrideNavigatorStream;
                    return _cachedNavigatorStream.Value;
                }

                for (Control walker = Parent; walker != null; walker = walker.Parent)
                {
                    foreach (Control otherControl in walker.Controls)
                    {
                        fldPageNavigator navigatorControl = otherControl as fldPageNavigator;
                        if (navigatorControl != null)
                        {
                            _cachedNavigatorStream = navigatorControl.NavigatorStream;
                            return _cachedNavigatorStream.Value;
                        }
                    }
                }
            }
            return _cachedNavigatorStream.Value;
        }

        public bool[] GetEnableByCellCollection()
        {
            // One enable-by-cell flag per visible field, in column order, sent with the data
            // request in Populate.
            return VisibleFields.Select(f => f.EnableByCell).ToArray();
        }

        #endregion

        #region private methods
        #region sorting

        private bool FirstColumnIsSorted()
        {
            // int.MinValue marks that no earlier row has been read yet.
            int prevValue = int.MinValue;
            int currValue = 0;
            bool ret = true;

            /* dont' allow an empty grid to be sorted */
            if (this.grid.Rows.Count < 1)
                return true;

            // Column 0 counts as sorted when its values never go down as ints: 1, 3, 3, 5 is
            // sorted and 1, 4, 2 is not. A grid with no rows counts as sorted.
            foreach (DataGridViewRow row in grid.Rows)
            {
                currValue = Convert.ToInt32(row.Cells[0].Value);
                if (prevValue != int.MinValue && currValue < prevValue)
                {
                    return false;
                }
                prevValue = currValue;
            }

            return ret;
        }

        #endregion

        #region submit add/delete/repeat
        private bool ValidateCurrentCell()
        {
            // No current cell means there is nothing to check, which is the case just after a
            // sort.
            DataGridViewCell currentCell = grid.CurrentCell;
            if (currentCell == null)
            {
                // In this case we have previously sorted the rows and there is no 
                // current cell so don't bother with validation.
                return true;
            }
            /* We can't add records or repeat records if one of the Add/Repeat/Delete column values 
             * are invalid. Well, we could add a record if there weren't any current grid columns? */
            /* This is necessary to avoid Issue 2178 */
            if (!ValidateFieldChange(currentCell.ColumnIndex, currentCell.RowIndex))
            {
                // invalid field, needs fixing.
                grid.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Asks the model whether the grid is enabled; when it is not, the grid is disabled at once
        /// and the caller stops.
        /// </summary>
        private bool CheckGridEnabled()
        {
            if (ProjectGlobals.TransformerInterface.GetEnabledDisabledByGridId(ID) == false)
            {
                SetDisabled();
                return false;
            }
            return true;
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            // A click is the button's own, as for Delete (cmdDelete_Click); Add() sends none.
            (sender as Control)?.Focus();
            // The open edit must pass validation and the model must still allow the grid before
            // anything is added.
            if (ValidateCurrentCell() == false || CheckGridEnabled() == false)
                return;

            // A child grid hands Add to its parent unless the call comes from its own focused
            // button or from an Alt shortcut. Add() passes a null sender, so a call from code on a
            // child always goes to the parent.
            if (ParentGrid != null && PerformingKeyOperation == false && (sender == null || ((Control)sender).Focused == false))
            {
                ParentGrid.Add();
                return;
            }

            Cursor = Cursors.WaitCursor;
            SetButtonEnabledState(false);
            // When column 0 must be sorted first and is not, the user is asked whether to sort;
            // whether they sort or not, this add is abandoned.
            if (RequiresSortBeforeAdd)
            {
                if (!FirstColumnIsSorted())
                {
                    if (GartenoMessageBox.ShowMessage(XpaResources.TheDataMustBeSortedByTheFirstColumnBeforeYouCanAddInsertOrRepeatARecordDoYouWantToSortTheDataNow, NotifyStyle.YesNo) == NotifyResult.Yes)
                    {
                        SortColumn(0);
                    }
                    Cursor = Cursors.Default;
                    SetButtonEnabledState(true);
                    return;
                }
            }

            // Another record operation is still running, so this one does nothing.
            if (_buttonState != ButtonState.NoRecordOperations)
                return;
            // The adding bit is set around the event and then toggled off again with XOR.
            _buttonState |= ButtonState.AddingRecord;
            EventFiringProxy.Fire(AddRecord, this, EventArgs.Empty);
            _buttonState ^= ButtonState.AddingRecord;
            SetButtonEnabledState(true);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The same steps as cmdAdd_Click, but inside try/finally, so the buttons and cursor are
        /// restored on every return, including the hand-off to the parent.
        /// </summary>
        private void cmdRepeat_Click(object sender, EventArgs e)
        {
            if (ValidateCurrentCell() == false || CheckGridEnabled() == false)
                return;
            
            try
            {
                Cursor = Cursors.WaitCursor;
                if (ParentGrid != null && PerformingKeyOperation == false && (sender == null || ((Control)sender).Focused == false))
                {
                    ParentGrid.Repeat();
                    return;
                }

                SetButtonEnabledState(false);
                if (RequiresSortBeforeAdd)
                {
                    if (!FirstColumnIsSorted())
                    {
                        if (GartenoMessageBox.ShowMessage(
                                XpaResources.TheDataMustBeSortedByTheFirstColumnBeforeYouCanAddInsertOrRepeatARecordDoYouWantToSortTheDataNow,
                                NotifyStyle.YesNo) == NotifyResult.Yes)
                        {
                            SortColumn(0);
                        }
                        Cursor = Cursors.Default;
                        SetButtonEnabledState(true);
                        /* If we have a virgin run, we can't do the desired action */
                        /* so we must return here */
                        return;
                    }
                }

                if (_buttonState != ButtonState.NoRecordOperations)
                    return;
                _buttonState |= ButtonState.RepeatingRecord;
                if (grid.CurrentRow != null)
                {
                    // The event carries the 1-based current record, which is the record to repeat.
                    int index = grid.CurrentRow.Index + 1;
                    EventFiringProxy.Fire(RepeatRecord, this, new RecordEventArgs(index));
                }
                _buttonState ^= ButtonState.RepeatingRecord;
            }
            finally
            {
                SetButtonEnabledState(true);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Gives the selected rows as sorted 1-based positions: rows 4 and 1 selected become [2,
        /// 5]. The export itself is done by the ExportRecords handler.
        /// </summary>
        private void ExportSelectedRecords(bool allFields)
        {
            var positions = grid.SelectedRows.Cast<DataGridViewRow>()
                .Select(r => r.Index + 1)
                .OrderBy(r => r)
                .ToArray();
            /* Give focus to grid in -case it does not have. To have required values in event args.*/
            grid.Focus();
            EventFiringProxy.Fire(ExportRecords, this, new ImportExportRecordsEventArgs(VisibleFields, positions, allFields));
        }

        /// <summary>
        /// With rows selected, the user chooses between overwriting them and appending. Overwrite
        /// lists every selected row as a 1-based record, top to bottom; append, or no selection,
        /// gives an empty list. The paste itself is done by the ImportRecordByPaste handler.
        /// </summary>
        private void ImportRecords()
        {
            List<int> recordInexesToOverwrite = new List<int>();
            if (grid.SelectedRows.Count > 0)
            {
                //Present user with OverwriteRowsQuestion dialog
                GartenoMessageBox.ButtonParams[] buttons = new GartenoMessageBox.ButtonParams[2];
                buttons[0] = new GartenoMessageBox.ButtonParams(
                    GartenoMessageBox.ButtonSelect.Button1,
                    XpaResources.OverwriteButton,
                    NotifyResult.Yes,
                    true,
                    false,
                    false);

                buttons[1] = new GartenoMessageBox.ButtonParams(
                    GartenoMessageBox.ButtonSelect.Button2,
                    XpaResources.AppendButton,
                    NotifyResult.No,
                    false,
                    false,
                    true);

                GartenoMessageBox.MessageBoxParams messageBoxParams = new GartenoMessageBox.MessageBoxParams()
                {
                    iconId = IconId.Warning,
                    buttons = buttons,
                };
                /* If user wants to overwrite. Find indexes of selected rows.*/
                if (GartenoMessageBox.ShowMessage(XpaResources.DoYouWantToOverwriteTheSelectedRecords, NotifyStyle.Custom, messageBoxParams) == NotifyResult.Yes)
                {
                    for (int i = 1; i <= grid.Rows.Count; i++)
                    {
                        if (grid.Rows[i - 1].Selected == true)
                        {
                            recordInexesToOverwrite.Add(i);
                        }
                    }
                }
            }

            if (recordInexesToOverwrite.Any())
            {
                UserLog.LogInfo("Overwriting records: {0}", string.Join(", ", recordInexesToOverwrite));
            }
            /* Give focus to grid in -case it does not have. To have required values in event args.*/
            grid.Focus();
            EventFiringProxy.Fire(ImportRecordByPaste, this, new ImportExportRecordsEventArgs(VisibleFields, recordInexesToOverwrite, CopyAllSupported));
        }
        #endregion

        /// <summary>
        /// Disabling a column clears that column's flag in every row; enabling leaves the flags
        /// alone. Either way the header colour changes and the column is repainted, so
        /// CellFormatting applies the flags.
        /// </summary>
        private void SetColumnEnabled(DataGridViewColumn colCurrentColumn, bool enabled)
        {
            /* Disable the cells of this column. */
            if (!enabled)
            {
                for (int row = 0; row <= EnabledStates.Count - 1; row++)
                {
                    EnabledStates[row][colCurrentColumn.Index] = enabled;
                }
            }

            // Change colour of label in header to look greyed-out.
            colCurrentColumn.HeaderCell.Style.ForeColor = enabled ? System.Drawing.Color.Black : System.Drawing.SystemColors.GrayText;
            grid.InvalidateColumn(colCurrentColumn.Index);
        }

        private void GetComboItemsHandler(object sender, GetComboItemsEventArgs e)
        {
            // Items are looked up per UIID and record, so different records can offer different
            // choices.
            e.Items = ProjectGlobals.TransformerInterface.GetComboItemsByUiid(e.Uiid, e.RecordNumber);
        }

        /// <summary>
        /// Logs the revert, then makes the edited cell show its stored value again, dropping what
        /// was typed.
        /// </summary>
        public void RevertCurrentCell()
        {
            if (grid.CurrentCell != null)
            {
                UserLog.LogRevert(grid.Columns[grid.CurrentCell.ColumnIndex].HeaderText);
            }
            grid.RefreshEdit();
        }

        #region validation
        /// <summary>
        /// Runs as the user enters a cell. It sets the input mask: hex columns use the hex digits,
        /// other columns use the validation string, always in upper case, and no mask is used when
        /// the validation string is not defined. It then limits the input length, and, when the
        /// grid has focus, reports the focus and the help id to the model.
        /// </summary>
        private void grid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            GetStringEventArgs args = new GetStringEventArgs();
            EventFiringProxy.Fire(GetValidationString, this, args);
            string validationString = args.Value;
            GridField field = VisibleFields[e.ColumnIndex];
            bool isHex = field.FieldType == GridFieldType.HexText;

            if (!CommonGlobals.IsNullOrEmptyOrUndefined(validationString))
            {
                _formatEdit.FormatMask = isHex ? "0123456789ABCDEF" : validationString;
                _formatEdit.UpperCase = true;
            }
            else
            {
                _formatEdit.FormatMask = null;
            }

            DataGridViewColumn column = grid.Columns[e.ColumnIndex];
            // Only text columns are cast; the switch below only uses it for text and hex fields,
            // which always get text columns.
            DataGridViewTextBoxColumn columnTextBox = column as DataGridViewTextBoxColumn;
            int recordNumber = e.RowIndex + 1;

            switch (field.FieldType)
            {
                case GridFieldType.Text:
                    // A text field's length limit is the model's UI width for that record; 0 or
                    // less leaves the limit as it was.
                    int uiWidth = ProjectGlobals.TransformerInterface.GetUIWidthByUIID(field.Uiid, recordNumber);
                    if (uiWidth > 0)
                    {
                        columnTextBox.MaxInputLength = uiWidth;
                    }
                    break;

                case GridFieldType.HexText:
                    /* Set to max hex length */
                    int length = ProjectGlobals.TransformerInterface.GetRangeByUiid(field.Uiid, recordNumber).Max.ToString("X").Length;
                    if (length > 0)
                    {
                        columnTextBox.MaxInputLength = length;
                    }
                    break;
            }

            if (ProjectGlobals.TransformerInterface != null && grid.Focused)
            {
                ProjectGlobals.TransformerInterface.GotFocus(
                    GetUiid(), 
                    recordNumber, 
                    EnabledStates[e.RowIndex][e.ColumnIndex],
                    isHex
                    );
                SetHelpId(ProjectGlobals.TransformerInterface.GetHelpIdByUIID(((IXpaDataGridViewColumn)column).UIID, recordNumber));
            }
        }

        /// <summary>
        /// Checks the combo's new choice; when it fails, the combo is given its previous key so
        /// that it can go back to it.
        /// </summary>
        private void grid_ComboBoxClosed(object sender, ComboBoxItemSelectedEventArgs e)
        {
            /* Validate when the combobox selection changes */
            string previousKey = null;
            e.IsValid = ValidateFieldChange(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex, ref previousKey);
            if (! e.IsValid)
                e.PreviousKey = previousKey;
        }

        // For activities triggered by control content change (combo selection or text box validation).
        private void grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // A failed check cancels the validation, which keeps the user in the cell.
            e.Cancel = ValidateFieldChange(e.ColumnIndex, e.RowIndex) == false;
        }

        /// <summary>
        /// Validates field and (supports FleetMapping straight from cell content of Current Cell).
        /// </summary>
        /// <param name="columnIndex"></param>
        /// <param name="rowIndex"></param>
        /// <returns>True if validation successful</returns>
        private bool ValidateFieldChange(int columnIndex, int rowIndex)
        {
            /* No more interested whether valueOnCancel has any use. */
            string valueOnCancel = null;
            // Runs the check and drops the old value it reports.
            return ValidateFieldChange(columnIndex, rowIndex, ref valueOnCancel);
        }

        /// <summary>
        /// Validates field or ( supports fleetMapping and validate from cell content in case of currentCell)
        /// </summary>
        /// <param name="columnIndex"></param>
        /// <param name="rowIndex"></param>        
        /// <param name="valueOnCancel"></param>        
        /// <returns>True if validation successful</returns>
        private bool ValidateFieldChange(int columnIndex, int rowIndex, ref string valueOnCancel)
        {
            // Returns true while a check is already running, because EndEdit, RevertCurrentCell
            // and writing the cell inside a check can trigger another one.
            if (_validating)
                return true;

            try
            {
                _validating = true;
                IXpaDataGridViewColumn column = (IXpaDataGridViewColumn)grid.Columns[columnIndex];
                DataGridViewCell currentCell = grid.Rows[rowIndex].Cells[columnIndex];

                // Only a cell being edited is checked; any other cell passes.
                if (currentCell.IsInEditMode)
                {
                    string cellValue = null;
                    string cellValueText = null;

                    // The old value, kept so that a refused edit can be put back.
                    valueOnCancel = Convert.ToString(currentCell.Value);

                    // An edit that leaves the value unchanged passes at once.
                    if (UpdateCellValue(currentCell, rowIndex, ref cellValue, ref cellValueText, ref valueOnCancel))
                    {
                        return true;
                    }

                    string uiid = column.UIID;

                    // To Hande Fleet Mapping
                    if (ProjectGlobals.TransformerInterface.GetEnabledDisabledByUIID(uiid, rowIndex + 1) == false ||
                        ProjectGlobals.TransformerInterface.GetEnabledDisabledByGridId(ID) == false)
                    {
                        grid.EndEdit();
                        RevertCurrentCell();
                        grid.CurrentCell.Value = valueOnCancel;
                        OnChange();
                        return false;
                    }
                    bool isHex = column.FieldType == GridFieldType.HexText;
                    string existingValue = GetCurrentProviderValue(isHex, uiid, rowIndex + 1);
                    // Text equal to the model's current value needs no write.
                    if (existingValue == cellValue)
                    {
                        return true;
                    }

                    UserLog.LogSetValue(grid.Columns[columnIndex].HeaderText, rowIndex + 1, cellValueText);

                    // Hex text becomes a decimal number; text the field treats as zero becomes 0.
                    object valueToSet = GetValueToSet(VisibleFields[columnIndex], isHex, cellValue, rowIndex);

                    if (!isHex)
                    {
                        // This is included to support grid combo tracker values.
                        valueToSet = _formatEdit.ProcessValue(valueToSet.ToString());
                    }

                    // The model may refuse the value; the check then fails and the user stays in
                    // the cell.
                    if (!SetCellValue(uiid, valueToSet, rowIndex, isHex))
                    {
                        return false;
                    }

                    OnChange();

                    // A hex value that only differs from the model's in leading zeros is written
                    // back in the model's own format: with "00FF" stored and "FF" typed, the value
                    // 255 is set and the cell shows the formatted hex again.
                    if ((isHex && existingValue.TrimStart('0') == cellValue.TrimStart('0')))
                    {
                        currentCell.Value = fldBaseField.FormatAsHex(uiid, rowIndex + 1, (int)valueToSet);
                        grid.RefreshEdit();
                    }

                    return true;
                }

                return true;
            }
            finally
            {
                _validating = false;
            }
        }

        private bool SetCellValue(string fieldUIID, object valueToSet, int rowIndex, bool isHex)
        {
            // The write runs on the control's UI thread and uses the 1-based record; when the
            // model refuses it, the control takes focus and false is returned.
            return this.InvokeIfRequired(() =>
            {
                if (!ProjectGlobals.TransformerInterface.SetValueByUIID(fieldUIID, valueToSet, rowIndex + 1, true, false, true, isHex, false))
                {
                    this.Focus();
                    return false;
                }
                return true;
            });
        }

        /// <summary>
        /// Reads the edited value. A combo gives its selected key, and its item's text for the log;
        /// a text cell gives its edited text for both. On Unix the old value, which is display
        /// text, is turned into its key first so both sides compare as keys. The edited value is
        /// trimmed, so an old "5" and a typed " 5 " count as unchanged and true is returned.
        /// </summary>
        private bool UpdateCellValue(DataGridViewCell currentCell, int rowIndex, ref string cellValue, ref string cellValueText, ref string valueOnCancel)
        {
            DataGridViewComboBoxEditingControl combo = grid.EditingControl as DataGridViewComboBoxEditingControl;
            if (combo != null)
            {
                if (CommonGlobals.IsUnix(Environment.OSVersion))
                {
                    /* Unix combo has a null index for "" empty selection and Window servers don't. Convert to Windows behaviour*/
                    string valueToFind = valueOnCancel;
                    valueOnCancel = ((ComboItems)combo.DataSource).First(v => v.Value == valueToFind).Key;
                }
                cellValue = Convert.ToString(combo.SelectedValue);
                cellValueText = ((KeyValuePair<string, string>)combo.SelectedItem).Value;
            }
            else
            {
                cellValue = Convert.ToString(currentCell.GetEditedFormattedValue(rowIndex, DataGridViewDataErrorContexts.Formatting));
                cellValueText = cellValue;
            }

            cellValue = cellValue.Trim();

            if (valueOnCancel == cellValue)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Turns entered text into the value for the model. Text the field counts as zero gives 0.
        /// Hex text is converted to decimal. Other text is returned as it is, except that, with
        /// convert set on Unix, a combo's display text is swapped for its key, looked up in the
        /// current cell's column.
        /// </summary>
        private object GetValueToSet(GridField field, bool isHex, string value, int row, bool convert = false)
        {
            if (field.ConvertToZero(value))
            {
                return 0;
            }
            if (!isHex)
            {
                if (convert && CommonGlobals.IsUnix(Environment.OSVersion))
                {
                    XpaDataGridViewComboBoxColumn column = grid.Columns[grid.CurrentCell.ColumnIndex] as XpaDataGridViewComboBoxColumn;
                    if (column != null)
                    {
                        ComboItems items = GetComboItemsForUnixConversion(column, row);
                        if (items != null)
                        {
                            return items.First(v => v.Value == value).Key;
                        }
                    }
                }
                return value;
            }
            else
            {
                /* Convert back to decimal */
                return fldBaseField.ConvertFromHex(value);
            }
        }

        private void RowChange(object sender, EventArgs e)
        {
            // The main form abuses this control to send rebind signals to itself (ending the 
            // Change Form activity). Ignore changes in this special case.
            if (ProjectGlobals.MainForm?.ChangingForms ?? false)
            {
                return;
            }
            // The record is 1-based, or 0 when the grid has no current row.
            EventFiringProxy.Fire(SelectedRowChanged, this, new RecordEventArgs(grid.CurrentRow == null ? 0 : grid.CurrentRow.Index + 1));
        }

        /// <summary>
        /// WorkAround: For handling sorting of grids thru user's nagging by answering less for popup of lostFocus( Not The exact workAround.)
        /// </summary>
        private void UserControl_ExitFocus(object sender, EventArgs e)
        {
            // When column 0 must be sorted and is not, leaving the control sorts it, as long as
            // the grid is visible.
            if (RequiresSortBeforeAdd && (FirstColumnIsSorted() == false) && this.grid.Visible)
            {
                SortColumn(0);
            }
        }

        /// <summary>
        /// A cell still in edit is taken as moving off it takes it, and its edit is ended. Mono's
        /// grid keeps the edit open when the focus leaves it (a button's click then saw the old
        /// value), and Columns.Clear ends it only once the columns are gone, when the focus it
        /// gives the grid asks GetUiid for a column no longer there.
        /// </summary>
        private void EndCurrentEdit()
        {
            if (grid.IsCurrentCellInEditMode)
            {
                // The check's result is not used: the edit is ended whether it passes or not.
                ValidateFieldChange(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex);
                grid.EndEdit();
            }
        }
        #endregion validation
        #endregion

        #region Win-form Designer

        #region properties

        /// <summary>
        /// To know the visibility of Insert Button in designer and hides it at runtime for polite secure behaviour.
        /// </summary>
        [DefaultValue(false)]
        [Description("Is the Insert button visible?")]
        public bool ButtonInsert
        {
            // Shows or hides the button and remembers the setting; it does not enable or disable
            // it.
            get { return _buttonInsertVisible; }
            set { _buttonInsertVisible = value; cmdInsert.Visible = value; }
        }

        /// <summary>
        /// To know the visibility of Add Button in designer and hides it at runtime for polite secure behaviour.
        /// </summary>
        [Description("Is the Add button visible?")]
        public bool ButtonAdd
        {
            get { return _buttonAddVisible; }
            set { _buttonAddVisible = value; cmdAdd.Visible = value; }
        }

        /// <summary>
        /// To know the visibility of Repeat Button in designer and hides it at runtime for polite secure behaviour.
        /// </summary>
        [Description("Is the Repeat button visible?")]
        public bool ButtonRepeat
        {
            get { return _buttonRepeatVisible; }
            set { _buttonRepeatVisible = value; cmdRepeat.Visible = value; }
        }

        /// <summary>
        /// To know the visibility of Delete Button in designer and hides it at runtime for polite secure behaviour.
        /// </summary>        
        [Description("Is the Delete button visible?")]
        public bool ButtonDelete
        {
            get { return _buttonDeleteVisible; }
            set
            {
                _buttonDeleteVisible = value;
                cmdDelete.Visible = value;
                // Showing Delete also lets the grid's own delete key work; hiding it does not turn
                // that off again.
                if (value) AllowUserToDeleteRows = true;
            }
        }

        /// <summary>
        /// When true, the grid's delete key raises UserDeletingRow, which cancels the grid's
        /// removal and runs DeleteSelectedRows instead.
        /// </summary>
        public bool AllowUserToDeleteRows
        {
            get { return grid.AllowUserToDeleteRows; }
            set { grid.AllowUserToDeleteRows = value; }
        }

        #endregion

        #region event handlers

        /// <summary>
        /// Handling the texts here as they are got from resources to support Localization.
        /// </summary>
        private void fldGridField_Load(object sender, EventArgs e)
        {
            // The button texts come from the resources; the Alt shortcuts read their '&' letters
            // from these texts, so the shortcuts follow the language.
            cmdAdd.Text = XpaResources.Navigation_Add;
            cmdDelete.Text = XpaResources.Navigation_Delete;
            cmdRepeat.Text = XpaResources.Navigation_Repeat;
            cmdInsert.Text = XpaResources.Navigation_Insert;
            _buttonFind.Text = XpaResources.Find;
            MoveUpButton.Text = XpaResources.MoveUp;
            MoveDownButton.Text = XpaResources.MoveDown;
        }

        /// <summary>
        /// Right-aligns the visible Repeat, Delete and Add buttons from the grid's right edge, 10
        /// pixels apart. With the grid's right edge at 650 and 75-pixel buttons, Repeat is at 575,
        /// Delete at 490 and Add at 405; a hidden button takes no space.
        /// </summary>
        private void fldGridField_Resize(object sender, EventArgs e)
        {
            int rightPos = grid.Right;
            foreach (Button button in new Button[] { this.cmdRepeat, this.cmdDelete, this.cmdAdd })
            {
                if (button.Visible)
                {
                    button.Left = rightPos - button.Width;
                    rightPos = button.Left - 10;
                }
            }
        }


        /// <summary>
        /// Setting the string parses it at once; a parse error is shown in an error box with the
        /// raw text instead of being thrown.
        /// </summary>
        [Browsable(false)]
        [Localizable(false)]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]

        public string Fields
        {
            get
            {
                return _fields;
            }
            set
            {
                _fields = value;
                try
                {
                    PopulateGridDetailsFromFieldString();
                }
                catch (Exception ex)
                {
                    GartenoMessageBox.ShowError("Could not parse fields (" + _fields + "): " + ex.ToString());
                }
            }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Collections.ObjectModel.ObservableCollection<GridField> FieldList { get; set; }
        /// <summary>
        /// The fields that are not hidden, in order; index i here is grid column i and table column
        /// i.
        /// </summary>
        GridField[] VisibleFields { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; }
        }

        /// <summary>
        /// When true, Add, Repeat and Insert refuse to run on an unsorted column 0, and leaving the
        /// control sorts it.
        /// </summary>
        [DefaultValue(false)]
        public bool RequiresSortBeforeAdd
        {
            get { return _requiresSortBeforeAdd; }
            set { _requiresSortBeforeAdd = value; }
        }

        /// <summary>
        /// Only when true do header clicks ask for a sort.
        /// </summary>
        [DefaultValue(true)]
        public bool Sortable
        {
            get { return _sortable; }
            set { _sortable = value; }
        }

        /// <summary>
        /// Adds the Copy All menu item and edit flag, and is passed along with pasted records.
        /// </summary>
        [DefaultValue(false)]
        public bool CopyAllSupported
        {
            get { return _copyAllSupported; }
            set { _copyAllSupported = value; }
        }

        /// <summary>
        /// Gates multi-line paste; the constructor sets it to true.
        /// </summary>
        [DefaultValue(true)]
        public bool CanPasteRows
        {
            get;
            set;
        }

        /// <summary>
        /// Turning it on widens the row headers to 50 pixels and captions the corner cell; turning
        /// it off stores the flag without narrowing them again.
        /// </summary>
        [DefaultValue(false)]
        [Description("True to show the index (1-based) of the row in the row header.")]
        public bool ShowIndex
        {
            get
            {
                return _showIndex;
            }
            set
            {
                _showIndex = value;
                if (value)
                {
                    grid.RowHeadersWidth = 50;
                    grid.TopLeftHeaderCell.Value = TerminalSupportSoftwareResources.Properties.Resources.GridRowHeader;
                }
            }
        }

        /// <summary>
        /// Shows or hides the Move Up and Move Down panel.
        /// </summary>
        [DefaultValue(false)]
        public bool CanReorderRows
        {
            get
            {
                return _canReorderRows;
            }
            set
            {
                _canReorderRows = value;
                ReorderingButtonsPanel.Visible = value;
            }
        }

        /// <summary>
        /// Shows or hides the find box and button; Ctrl+F and F3 work on the find box either way.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowFind
        {
            get
            { 
                return _showFind;
            }
            set
            {
                _showFind = value;
                _panelFind.Visible = value;
            }
        }

        /// <summary>
        /// Keeps both sides of the link paired: the old parent forgets this child, and the new
        /// parent records this grid as its child. The fields are set directly so the two property
        /// setters do not call each other.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(null)]
        public fldGridField ParentGrid
        {
            get { return _parentGrid; }
            set
            {
                if (_parentGrid != null)
                {
                    _parentGrid._childGrid = null;
                }
                _parentGrid = value;
                if (_parentGrid != null)
                {
                    _parentGrid._childGrid = this;
                }
            }
        }

        /// <summary>
        /// The mirror of ParentGrid: the old child forgets this parent, and the new child records
        /// this grid as its parent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(null)]
        public fldGridField ChildGrid
        {
            get { return _childGrid; }
            set
            {
                if (_childGrid != null)
                {
                    _childGrid._parentGrid = null;
                }
                _childGrid = value;
                if (_childGrid != null)
                {
                    _childGrid._parentGrid = this;
                }
            }
        }

        /// <summary>
        /// Read-only here; the navigator calls SetGridNavigator to attach itself.
        /// </summary>
        [Description("Readonly, it set automatically by fldPageNavigator.GridControl")]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public fldPageNavigator GridNavigator
        {
            get { return _gridNavigator; }
        }

        internal void SetGridNavigator(fldPageNavigator navigator)
        {
            _gridNavigator = navigator;
        }

        /// <summary>
        /// Read only the first time FindFirstNavigatorStream runs, so it must be set before that.
        /// </summary>
        [Description("Only needs to be set if this is a global grid on a form with a navigator.")]
        [DefaultValue(null)]
        public int? OverrideNavigatorStream { get; set; }
        #endregion

        #region public methods

        /// <summary>
        /// Only visible record buttons change; hidden ones keep their state, and the Move buttons
        /// are never touched here.
        /// </summary>
        private void SetButtonEnabledState(Boolean state)
        {
            if (cmdAdd.Visible)
            {
                cmdAdd.Enabled = state;
            }

            if (cmdInsert.Visible)
            {
                cmdInsert.Enabled = state;
            }

            if (cmdRepeat.Visible)
            {
                cmdRepeat.Enabled = state;
            }

            if (cmdDelete.Visible)
            {
                cmdDelete.Enabled = state;
            }
        }

        /// <summary>
        /// Passes a null sender, so a child grid hands the add to its parent.
        /// </summary>
        public void Add()
        {
            cmdAdd_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// By default the selected rows are deleted. With wholeRow false and no whole row selected,
        /// only text in the cell being edited is removed, which is what Cut uses.
        /// </summary>
        public void Delete(object sender, bool wholeRow = true)
        {
            if (wholeRow || grid.SelectedRows.Count >= 1)
            {
                DeleteSelectedRows(sender);
            }
            else
            {
                if (grid.CurrentCell.IsInEditMode)
                {
                    DeleteSelectedText();
                }
            }
        }

        /// <summary>
        /// Inserts before the current record, like Add but without handing off to a parent grid.
        /// The current 1-based record goes out with InsertRecord; if a handler then called
        /// InsertRow, the grid is rebuilt from the model and that record number is selected again.
        /// </summary>
        public void Insert()
        {
            if (ValidateCurrentCell() == false)
                return;
        
            try
            {
                int rindex = 0;
                Cursor = Cursors.WaitCursor;
                SetButtonEnabledState(false);
                if (RequiresSortBeforeAdd)
                {
                    if (!FirstColumnIsSorted())
                    {
                        if (GartenoMessageBox.ShowMessage(XpaResources.TheDataMustBeSortedByTheFirstColumnBeforeYouCanAddInsertOrRepeatARecordDoYouWantToSortTheDataNow, NotifyStyle.YesNo) == NotifyResult.Yes)
                        {
                            SortColumn(0);
                        }
                        Cursor = Cursors.Default;
                        SetButtonEnabledState(true);
                        return;
                    }
                }

                if (_buttonState != ButtonState.NoRecordOperations)
                    return;
                _buttonState |= ButtonState.InsertingRecord;
                if (grid.CurrentRow != null)
                {
                    rindex = grid.CurrentRow.Index + 1;
                    // Cleared before the event, so a true left over from an earlier insert is not
                    // read.
                    _newRowAddedOK = false;
                    EventFiringProxy.Fire(InsertRecord, this, new RecordEventArgs(rindex));
                    if (_newRowAddedOK)
                    {
                        Rebind();
                        SetSelectedRow(rindex);
                    }
                }
                _buttonState ^= ButtonState.InsertingRecord;
            }
            finally
            {
                SetButtonEnabledState(true);
                Cursor = Cursors.Default;
            }
        }

        public void Repeat()
        {
            cmdRepeat_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Works like the Delete key in a text box: it removes the selection or, with none, the one
        /// character after the caret. With "ABCD", the caret at 1 and no selection, the text
        /// becomes "ACD" and the caret stays at 1; at the end of the text nothing changes.
        /// </summary>
        private void DeleteSelectedText()
        {
            DataGridViewCell currentCell = null;
            currentCell = grid.CurrentCell;
            if (currentCell.IsInEditMode && currentCell.EditType == typeof(DataGridViewTextBoxEditingControl))
            {
                TextBox tb = (DataGridViewTextBoxEditingControl)_curEditControl;
                int index = tb.SelectionStart;
                if (index < tb.Text.Length)
                {
                    int count = tb.SelectionLength;
                    if (count == 0)
                    {
                        count = 1;
                    }
                    tb.Text = tb.Text.Substring(0, index) + tb.Text.Substring(index + count);
                    tb.SelectionStart = index;
                    tb.SelectionLength = 0;
                }
            }
        }

        /// <summary>
        /// Deletes the rows holding selected cells, and only when there is a current row. The same
        /// checks and parent hand-off as Add come first. Each row is then offered to the model
        /// through DeleteRecord, and it is removed locally only when the model agrees and has not
        /// already rebuilt the grid.
        /// </summary>
        private void DeleteSelectedRows(object sender)
        {
            if (grid.CurrentRow != null)
            {
                if (ValidateCurrentCell() == false || CheckGridEnabled() == false)
                    return;

                try
                {
                    ProjectGlobals.TransformerInterface.RaiseMouseHourglass();
                    // A child grid hands the delete to its parent unless the call comes from its
                    // own focused button or an Alt shortcut.
                    if (ParentGrid != null && PerformingKeyOperation == false && (sender == null || ((Control)sender).Focused == false))
                    {
                        ParentGrid.Delete(null, true);
                        return;
                    }

                    SetButtonEnabledState(false);
                    if (_buttonState != ButtonState.NoRecordOperations)
                        return;
                    // From here the deleting bit is set; the finally block below clears it.
                    _buttonState |= ButtonState.DeletingRecord;
                    /* Sneaky par of the code order rows to sort from highest */
                    /* to lowest so we can safely remove the row items without */
                    /* removing the wrong rows.*/
                    var selectedRows = 
                        grid.SelectedCells.Cast<DataGridViewCell>()
                        .OrderByDescending(cell => cell.RowIndex)
                        .Select(cell => cell.RowIndex)
                        .Distinct()
                        .ToList();
                    // Rows are taken from the selected cells, without duplicates, highest first,
                    // so removing one row never shifts the index of a row still waiting: cells in
                    // rows 1, 3 and 3 give [3, 1].
                    if (selectedRows.Count > 0)
                    {
                        foreach (int row in selectedRows)
                        {
                            // The model sees the 1-based record.
                            RecordEventArgs e = new RecordEventArgs(row + 1);
                            // Both flags are cleared before each event, so what they say
                            // afterwards is about this row's handler only.
                            RebindOccured = false;
                            _enabledDisabledStateUpdated = false;
                            EventFiringProxy.Fire(DeleteRecord, this, e);
                            if (e.Result)
                            {
                                // When the handler rebound, the rows already match the model and
                                // must not be removed again.
                                if (RebindOccured == false)
                                {
                                    // RespondToDeleteRecordOk 
                                    grid.Rows.RemoveAt(row);
                                    // The table row goes with the grid row, so the two stay in
                                    // step.
                                    _tableCache.Rows.RemoveAt(row);

                                    /* If the enable state has alraedy been reset, don't clobber it */
                                    if (!_enabledDisabledStateUpdated)
                                    {
                                        // When the handler sent a new states list during the
                                        // delete, that list already matches the rows, so nothing
                                        // is removed from it.
                                        EnabledStates.RemoveAt(row);
                                    }
                                }
                            }
                        }

                        // minRow is the 0-based index of the topmost deleted row. When it was the
                        // last row, the row now above it is selected; otherwise the row that moved
                        // up into its place is. With 5 rows, deleting index 2 leaves 4 and selects
                        // record 3, the old index 3; deleting index 4 selects record 4.
                        int minRow = selectedRows.Min();
                        if (minRow >= 1)
                        {
                            SetSelectedRow(minRow == grid.Rows.Count ? minRow : minRow + 1);
                        }
                        else if (grid.Rows.Count > 0 && grid.Columns.Count > 0)
                        {
                            // SetSelectedRow ignores a row number of 0: when the first row was
                            // deleted, the row now first is already current and is reported below.
                            this.SetSelectedRow(0);
                        }

                        // Mono's grid moves the current cell off a row being removed while the rows
                        // below still have their old numbers, and RowChange then reports the row
                        // after the one that takes its place (or no record at all); the navigators
                        // are given the row that is current once the rows are gone.
                        RowChange(this, EventArgs.Empty);
                    } 
                }
                finally
                {
                    // This runs even on the early returns above, including the ParentGrid hand-off
                    // and the busy check. Only the DeletingRecord flag is cleared, so other flags
                    // are left as they were.
                    _buttonState &= ~ButtonState.DeletingRecord;
                    // The buttons and the cursor are restored on every path.
                    SetButtonEnabledState(true);
                    ProjectGlobals.TransformerInterface.RaiseMouseDefault();
                }
            }
        }

        /* Don't draw fields with these Uiids - they will come back again later
         * when the whole FieldList gets reset */
        private string[] _fieldsToHide;

        /// <summary>
        /// Stores the UIIDs to hide and parses the fields again; the parse clears the grid's
        /// columns, so SetColumns has to run again to show the change.
        /// </summary>
        public void HideColumns(params string[] fields)
        {
            _fieldsToHide = fields;
            PopulateGridDetailsFromFieldString();
        }

        /// <summary>
        /// Rebuilds FieldList and VisibleFields from the Fields string, with list updates switched
        /// off so the rebuild does not rewrite the string. An empty string leaves FieldList empty
        /// and VisibleFields as they were.
        /// </summary>
        public void PopulateGridDetailsFromFieldString()
        {
            string sGridAttributes = string.Empty;
            EnableFieldListUpdates(false);
            FieldList.Clear();
              sGridAttributes = _fields;

            if (string.IsNullOrEmpty(sGridAttributes))
            {
                EnableFieldListUpdates(true);
                return;
            }
            /* Convert what's stored in Fields to an ObserableCollection<> of GridFields. */
            if (!sGridAttributes.Contains(Environment.NewLine))
            {
                string[] Split = CommonGlobals.SplitString(sGridAttributes, "|");
                int i = 5;
                for (; i != Split.Length - 1; i += 5)
                {
                    //Accomodates fourtus grids, and adds on a FIELD_TYPE_TEXT
                    Split[i] = Split[i] + "0" + Environment.NewLine;
                }
                Split[i] += "0";
                sGridAttributes = string.Join("|", Split);
            }

            // One field per line after trimming; a blank line throws, and the Fields setter
            // reports it.
            var gridsInString = CommonGlobals.SplitString(sGridAttributes.Trim(), Environment.NewLine);

            // The old columns go; SetColumns builds the new ones.
            grid.Columns.Clear();
            for (int I = 0; I <= gridsInString.Length - 1; I++)
            {
                if (string.IsNullOrWhiteSpace(gridsInString[I]))
                {
                    throw new System.FormatException("Empty row!");
                }
                var gridField = new GridField(gridsInString[I]); // Supports five field vs four field grids (originallyfour fields). Five field includes HEX support whereby the fifth value indicates hex or not.

                if (_fieldsToHide != null && _fieldsToHide.Contains(gridField.Uiid))
                {
                    // A hidden field stays in FieldList but is left out of VisibleFields.
                    gridField.Hidden = true;

                    /* Make sure the last column is hidden so the last column doesn't have any leftover space */
                    if (I == gridsInString.Length - 1 && gridField.Width == 0)
                        FieldList.Last().Width = 0;
                }

                FieldList.Add(gridField);
            }

            VisibleFields = FieldList.Where(f => !f.Hidden).ToArray();
            // The help id starts as that of the first visible field for record 1, or 0 when there
            // is no model yet.
            SetHelpId(ProjectGlobals.TransformerInterface?.GetHelpIdByUIID(VisibleFields.First().Uiid, 1) ?? 0);
            EnableFieldListUpdates(true);
        }

        #endregion

        #region internal structures/ classes

        // DataGridViewCell.FormattedValue getter doesn't apply format... this will...
        [DebuggerStepThrough]
        private void grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // This is where the per-cell flags take effect, so any change to EnabledStates needs a
            // repaint to show. A column format is applied to the value read as a decimal: the
            // format "0.00" turns "3" into "3.00". Any exception leaves the grid's own formatting
            // in place.
            try
            {
                string format = grid.Columns[e.ColumnIndex].DefaultCellStyle.Format;
                if (!string.IsNullOrEmpty(format))
                {
                    e.Value = decimal.Parse(Convert.ToString(e.Value)).ToString(format);
                }

                // A cell without a stored flag keeps the grid's own formatting.
                if (e.RowIndex >= EnabledStates.Count || e.ColumnIndex >= EnabledStates[e.RowIndex].Count)
                {
                    // Trying to get the state of a cell that does not have a state collection.
                    // Using the formatting is applied = false to ensure base formatting kicks in so
                    // methods like GetCurrentProviderValue still gives the correct result for hex.
                    e.FormattingApplied = false;
                    return;
                }

                bool readOnly = grid.Columns[e.ColumnIndex].ReadOnly;
                var enabled = EnabledStates[e.RowIndex][e.ColumnIndex];
                // An enabled cell gets its column's ReadOnly setting back and a window background;
                // a disabled cell is made read-only with a button-face background.
                if (enabled)
                {
                    // Restore the read only state of the cell the user has applied to the grid.
                    // In cases when we need cells disabled, we explicitely set ReadOnly = true a
                    // little lower in this method.
                    grid.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = readOnly;
                    e.CellStyle.BackColor = System.Drawing.SystemColors.Window;
                }
                else
                {
                    // Disabling this cell for editing.
                    grid.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                    e.CellStyle.BackColor = System.Drawing.SystemColors.ButtonFace;
                }

                // A read-only combo column shows no drop-down button in any row.
                if (readOnly)
                {
                    // Hide drop combos if the cell is defined as readonly (in DT code).
                    DataGridViewComboBoxCell combo = grid.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                    if (combo != null)
                    {
                        combo.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    }
                }
                
                // Hidden zeros and disabled cells in such columns are drawn in grey text.
                if (VisibleFields[e.ColumnIndex].HideZeroValues)
                {
                    if (e.Value?.ToString() == XpaResources.NotApplicable || !enabled)
                    {
                        e.CellStyle.ForeColor = SystemColors.GrayText;
                    }
                }

                e.FormattingApplied = true;
            }
            catch
            {
                e.FormattingApplied = false;
            }
        }

        /// <summary>
        /// Ctrl+Z reverts the cell. Any other key resets the editing box's text colour and goes
        /// through the format filter, which may change the character.
        /// </summary>
        private void grid_CellKeyPress(object sender, KeyPressEventArgs e)
        {
            if (ModifierKeys == Keys.Control & e.KeyChar == 'z')
            {
                RevertCurrentCell();
                return;
            }
            DataGridViewTextBoxEditingControl textBox = _curEditControl as DataGridViewTextBoxEditingControl;
            if (textBox != null)
            {
                textBox.ForeColor = System.Drawing.SystemColors.ControlText;
            }
            e.KeyChar = _formatEdit.ProcessKeyPress(e.KeyChar);
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F moves to the find box with its text selected.
            if (e.KeyCode == Keys.F && e.Modifiers == Keys.Control)
            {
                e.Handled = true;

                _textBoxFind.SelectAll();
                _textBoxFind.Focus();
            }

            // F3 searches again for the find box's text, when there is any, then moves to the find
            // box.
            if (e.KeyCode == Keys.F3)
            {
                e.Handled = true;
                if (!String.IsNullOrEmpty(_textBoxFind.Text))
                {
                    _textBoxFind.SelectAll();
                    _findHelper.Find(_textBoxFind.Text);
                }
                _textBoxFind.Focus();
            }

            // Any Alt combination except Alt alone is swallowed. The key code is read as a
            // character, which is the upper-case letter for letter keys, and compared with each
            // button's accelerator. PerformingKeyOperation stays true throughout, so a child grid
            // acts on itself instead of handing the operation to its parent.
            if (e.Modifiers == Keys.Alt && e.KeyCode != Keys.Menu)
            {
                char keyChar = Convert.ToChar((int)e.KeyCode);
                e.SuppressKeyPress = true;
                PerformingKeyOperation = true;
                // Alt plus the Add letter ("&Add" gives 'A') adds a record, when adding is
                // possible at all.
                if (keyChar == GetAcceleratorKeyFromText(cmdAdd.Text, 'A') && (ButtonAdd || AddDeleteViaPageNavigator))
                {
                    Add();
                }
                else if (keyChar == GetAcceleratorKeyFromText(cmdRepeat.Text, 'R') && (ButtonRepeat || RepeatViaPageNavigator))
                {
                    Repeat();
                }
                else if (keyChar == GetAcceleratorKeyFromText(cmdInsert.Text, 'I') && ButtonInsert)
                {
                    Insert();
                }
                else if (keyChar == GetAcceleratorKeyFromText(cmdDelete.Text, 'D'))
                {
                    if (ButtonDelete || AllowUserToDeleteRows)
                        Delete(null);
                }
                PerformingKeyOperation = false;
            }
        }

        /// <summary>
        /// Gives the upper-cased character after the first '&amp;': "&amp;Delete" gives 'D'. A text
        /// with no '&amp;', or with '&amp;' as its last character, gives the default.
        /// </summary>
        private char GetAcceleratorKeyFromText(string text, char defaultKey)
        {
            const char Accelerator = '&';
            int keyPromptPosition = text.IndexOf(Accelerator);

            /* No position or at the end of the string */
            if (keyPromptPosition == -1 || keyPromptPosition >= text.Length - 1)
                return defaultKey;

            return Char.ToUpper(text[keyPromptPosition + 1]);
        }

        #endregion

        private void fldGridField_Layout(object sender, LayoutEventArgs e)
        {
            // Any layout places the buttons again.
            fldGridField_Resize(null, null);
        }

        #endregion

        public DataRow NewRow()
        {
            // A new row with the cached table's columns, not yet added to it.
            return _tableCache.NewRow();
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ProcessChildren
        {
            // Always false.
            get { return false;  }
        }


        /// <summary>
        /// To get the XML representation of the control.
        /// </summary>
        public XElement ToXml(FormToXml serializer, XElement parentNode, int currentNavigatorStream, bool forcePrint)
        {
            // Decides whether to print. A forced call always prints. A grid with a parent prints
            // only when forced. Any other grid prints only when the stream being printed is its
            // own and it has no navigator of its own.
            bool shouldPrint = forcePrint;

            int navigatorStream = NavigatorStream;
            if (!forcePrint && ParentGrid == null)
            {
                shouldPrint = currentNavigatorStream == navigatorStream && GridNavigator == null;
            }

            if (shouldPrint)
            {
                TabPage tabPage = this.Parent as TabPage;
                // A grid with a navigator, or the only control on a tab page, opens a group
                // labelled with the navigator's combo label or the tab's text, unless the parent
                // node's first child already carries that label.
                if (GridNavigator != null || (tabPage != null && tabPage.Controls.Count == 1))
                {
                    string prevLabelValue = ((XElement)parentNode?.Nodes().FirstOrDefault())?.Value;
                    string navLabel = GridNavigator != null ? GridNavigator.ComboLabel : tabPage.Text;
                    if (navLabel != prevLabelValue)
                    {
                        XElement labelGroup = new XElement("controlGroup");
                        if (GridNavigator != null)
                        {
                            labelGroup.Add(new XAttribute("index", TabIndex.ToString()));
                        }
                        parentNode.Add(labelGroup);
                        labelGroup.Add(new XElement("label", navLabel));
                        parentNode = labelGroup;
                    }
                }

                XElement gridNode = new XElement("grid");
                this.AddTabIndexAttribute(gridNode);
                this.AddEnabledAttribute(gridNode);

                XElement columnsNode = new XElement("columns");
                gridNode.Add(columnsNode);
                // The header texts are written, then every row's formatted cell texts, so the
                // output matches what the grid shows.
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    columnsNode.Add(new XElement("column", column.HeaderText));
                }

                XElement rowsNode = new XElement("rows");
                gridNode.Add(rowsNode);
                for (int rowIndex = 0; rowIndex <= grid.Rows.Count - 1; rowIndex++)
                {
                    DataGridViewRow row = grid.Rows[rowIndex];
                    XElement rowNode = new XElement("row");
                    rowsNode.Add(rowNode);
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        rowNode.Add(new XElement("cell", Convert.ToString(cell.FormattedValue)));
                    }
                    if (ChildGrid != null)
                    {
                        // The navigator is moved to this row first, so the child grid prints the
                        // records that belong to it.
                        if (GridNavigator != null)
                        {
                            // Ensure previously rendered child pager context is displayed.
                            GridNavigator.Position = rowIndex + 1;
                        }
                        ChildGrid.ToXml(serializer, rowNode, navigatorStream, true);
                    }
                    if (GridNavigator != null)
                    {
                        // Raising the row change before the navigator prints makes the navigator's
                        // controls show this row; printing therefore changes the navigator's
                        // position and raises these events.
                        EventFiringProxy.Fire(SelectedRowChanged, this, new RecordEventArgs(rowIndex + 1));
                        GridNavigator.ToXml(serializer, rowNode, navigatorStream);
                    }
                }
                parentNode.Add(gridNode);
                return gridNode;
            }
            return parentNode;
        }

        #region Private fields

        /// <summary>
        /// Set by InsertRow; Insert clears it before raising InsertRecord and reads it afterwards.
        /// </summary>
        private bool _newRowAddedOK;
        /// <summary>
        /// Set whenever EnabledStates is replaced; DeleteSelectedRows clears it before each
        /// DeleteRecord event.
        /// </summary>
        private bool _enabledDisabledStateUpdated;
        private bool _requiresSortBeforeAdd;
        private bool _copyAllSupported;
        private bool _canReorderRows;
        private bool _showFind;
        private bool _showIndex;
        private bool _readOnly;

        #endregion

        #region Private methods

        /// <summary>
        /// The operation bits for the record operation that is running; NoRecordOperations means
        /// none.
        /// </summary>
        private ButtonState _buttonState;

        #endregion

        #region Private fields

        /// <summary>
        /// The last editing control the grid showed; it can still refer to an earlier edit.
        /// </summary>
        private Control _curEditControl;
        private bool _buttonAddVisible;
        private bool _buttonRepeatVisible;
        private bool _buttonDeleteVisible;
        private bool _buttonInsertVisible;
        /// <summary>
        /// Whether the last mouse press was on a cell; a press anywhere else leaves _hitRow and
        /// _hitColumn as they were.
        /// </summary>
        private bool _cellClick;
        /// <summary>
        /// 0-based; the menu handlers add 1 to get the record.
        /// </summary>
        private int _hitRow;
        private int _hitColumn;

        #endregion

        #region Private methods

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            // The click is the button's own: on Mono a click while a cell is being edited leaves the
            // focus off the button (the edit ends as it is pressed), and DeleteSelectedRows tells the
            // button's own click from a parent's by the button's focus.
            cmdDelete.Focus();
            // wholeRow is true, so the selected rows are deleted.
            Delete(sender, true);
        }

        private void cmdInsert_Click(object sender, EventArgs e)
        {
            Insert();
        }

        private void GridMouseDownHandler(object sender, MouseEventArgs eventArgs)
        {
            // Records where the mouse went down, for the context menu built afterwards.
            DataGridView.HitTestInfo info = grid.HitTest(eventArgs.X, eventArgs.Y);
            _cellClick = info.Type == DataGridViewHitTestType.Cell;
            if (_cellClick)
            {
                _hitColumn = info.ColumnIndex;
                _hitRow = info.RowIndex;
            }
        }

        protected override void MappingMenuItemClickEventHandler(object sender, EventArgs e)
        {
            // Acts on the cell recorded at the last mouse press, with its 1-based record.
            string nuUIID = ((IXpaDataGridViewColumn)grid.Columns[_hitColumn]).UIID;
            string strFieldName = grid.Columns[_hitColumn].HeaderText;
            this.EnableFleetMapping(nuUIID, _hitRow + 1, strFieldName);
        }

        protected override void AddToSpreadSheetMenuItemClickEventHandler(object sender, EventArgs e)
        {
            string nuUIID = ((IXpaDataGridViewColumn)grid.Columns[_hitColumn]).UIID;
            this.AddToSpreadsheet(nuUIID, _hitRow + 1);
        }

        protected override void RemoveFromSpreadSheetMenuItemClickEventHandler(object sender, EventArgs e)
        {
            string nuUIID = ((IXpaDataGridViewColumn)grid.Columns[_hitColumn]).UIID;
            this.RemoveFromSpreadsheet(nuUIID, _hitRow + 1);
        }

        /// <summary>
        /// Dropped text goes straight to the model for the cell under the pointer, and that cell
        /// becomes current. In a combo column, which includes ID tracker columns, the text must
        /// match one of that record's display texts, and its key is sent; text that matches nothing
        /// is ignored. In a text column the text is sent as it is.
        /// </summary>
        private void grid_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                string text = e.Data.GetData(DataFormats.StringFormat).ToString();
                DataGridViewCell cell = grid.GetCellFromScreenCoords(e.X, e.Y);
                
                if (cell != null)
                {
                    UserLog.LogInfo("Dropped data into cell: {0},{1}", cell.ColumnIndex, cell.RowIndex);
                    IXpaDataGridViewColumn column = grid.Columns[cell.ColumnIndex] as IXpaDataGridViewColumn;
                    if (column != null)
                    {
                        XpaDataGridViewComboBoxColumn combo = column as XpaDataGridViewComboBoxColumn;
                        if (combo != null)
                        {
                            ComboItems items = combo.GetComboItems(cell.RowIndex + 1);
                            if (items.ContainsValue(text))
                            {
                                // apply to existing values of a combo box.
                                var item = items.Find(comboItem => comboItem.Value == text);
                                // log the appreoved valkue, even if it ends up rolling back.
                                UserLog.LogSetValue(combo.HeaderText, cell.RowIndex + 1, text);
                                ProjectGlobals.TransformerInterface.SetValueByUIID(column.UIID, item.Key, cell.RowIndex + 1, true, false, true, false, false);
                                grid.ClearSelection();
                                grid.CurrentCell = cell;
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            XpaDataGridViewTextBoxColumn textBox = column as XpaDataGridViewTextBoxColumn;
                            if (textBox != null)
                            {
                                UserLog.LogSetValue(textBox.HeaderText, cell.RowIndex + 1, text);
                                ProjectGlobals.TransformerInterface.SetValueByUIID(column.UIID, text, cell.RowIndex + 1, true, false, true, false, false);
                                grid.ClearSelection();
                                grid.CurrentCell = cell;
                            }
                        }
                    }
                }
            }
        }

        private void MoveUpButton_Click(object sender, EventArgs e)
        {
            if (grid.CurrentRow == null) return;
            int index = grid.CurrentRow.Index;
#pragma warning disable 252,253
            UserLog.LogInfo("Moving record '{0}' on grid '{1}' up.", index+1, ID);
            // The model moves the record up, using the first visible field's UIID and the 1-based
            // record.
            ProjectGlobals.TransformerInterface.MoveRecordUpByGridId(ID, VisibleFields.First().Uiid, index+1);
#pragma warning restore 252,253
            // After moving up, the record is at the old index, counted from 1 (the rebuilt grid
            // stands on row 1). Example: index 3 is record 4, and it moves to record 3. A
            // navigator follows the selection.
            SetSelectedRow(index);
        }

        private void MoveDownButton_Click(object sender, EventArgs e)
        {
            if (grid.CurrentRow == null) return;
            int index = grid.CurrentRow.Index;
#pragma warning disable 252,253
            UserLog.LogInfo("Moving record '{0}' on 'grid {1}' down.", index + 1, ID);
            // The model moves the record down, using the first visible field's UIID and the
            // 1-based record.
            ProjectGlobals.TransformerInterface.MoveRecordDownByGridId(ID, VisibleFields.First().Uiid, index + 1);
#pragma warning restore 252,253
            // After moving down, the record is at the old index + 2, counted from 1.
            // Example: index 3 is record 4, and it moves to record 5.
            SetSelectedRow(index + 2);
        }

        private void _buttonFind_Click(object sender, EventArgs e)
        {
            // Searches from the find box's text, with no check for empty text here.
            _findHelper.Find(_textBoxFind.Text);
        }

        private void _buttonFind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                _textBoxFind.SelectAll();
                _findHelper.Find(_textBoxFind.Text);
            }
        }

        private void _textBoxFind_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and F3 both search; F3 also selects the text so the next character typed
            // replaces it.
            if (e.KeyCode == Keys.Return)
            {
                _findHelper.Find(_textBoxFind.Text);
            }
            
            if (e.KeyCode == Keys.F3)
            {
                _textBoxFind.SelectAll();
                _findHelper.Find(_textBoxFind.Text);
            }
        }

        private IEnumerable<DataGridViewCell> CellsContainingTextQuery(string text)
        {
            // Every cell whose formatted text contains the text, ignoring case, row by row and
            // left to right: with 2 rows of 3 columns the order is (0,0), (1,0), (2,0), (0,1) and
            // so on. The query is lazy, so it reads the grid as it stands when the search runs.
            return (from a in from rowIndex in Enumerable.Range(0, grid.RowCount)
                                from columnIndex in Enumerable.Range(0, grid.ColumnCount)
                                select new { columnIndex, rowIndex }
                    let cell = grid[a.columnIndex, a.rowIndex]
                    where cell.FormattedValue.ToString().ContainsIgnoreCase(text)
                    select new
                    {
                        a.columnIndex, a.rowIndex, cell,
                    }).Select(a => a.cell);
        }

        #region " Windows Form Designer generated code "

        /// <summary>
        /// Also detaches the FieldList handler, which had been attached only in design mode.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                    EnableFieldListUpdates(false);
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel1;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdRepeat;
        internal System.Windows.Forms.Button cmdInsert;
        private System.Windows.Forms.Button cmdAdd;
        private UI.XpaGrid.XpaDataGridView grid;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        /// <summary>
        /// Child controls are scaled together with this control.
        /// </summary>
        protected override bool ScaleChildren
        {
            get { return true; }
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            grid = new UI.XpaGrid.XpaDataGridView();
            TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            FlowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            cmdDelete = new System.Windows.Forms.Button();
            cmdRepeat = new System.Windows.Forms.Button();
            cmdInsert = new System.Windows.Forms.Button();
            cmdAdd = new System.Windows.Forms.Button();
            ReorderingButtonsPanel = new System.Windows.Forms.Panel();
            MoveDownButton = new System.Windows.Forms.Button();
            MoveUpButton = new System.Windows.Forms.Button();
            _panelFind = new System.Windows.Forms.FlowLayoutPanel();
            _buttonFind = new System.Windows.Forms.Button();
            _textBoxFind = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.TableLayoutPanel1.SuspendLayout();
            this.FlowLayoutPanel1.SuspendLayout();
            this.ReorderingButtonsPanel.SuspendLayout();
            this._panelFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.AllowDrop = true;
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.grid.Location = new System.Drawing.Point(3, 38);
            this.grid.Name = "grid";
            this.grid.PerformDraw = true;
            this.grid.RowHeadersWidth = 25;
            this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid.ShowCellToolTips = false;
            this.grid.Size = new System.Drawing.Size(650, 312);
            this.grid.TabIndex = 0;
            this.grid.CellKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_CellKeyPress);
            this.grid.ComboBoxClosed += new System.EventHandler<UI.XpaGrid.ComboBoxItemSelectedEventArgs>(this.grid_ComboBoxClosed);
            this.grid.RowChanged += new System.EventHandler<System.EventArgs>(this.RowChange);
            this.grid.CancelRowEdit += new System.Windows.Forms.QuestionEventHandler(this.grid_CancelRowEdit);
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellEnter);
            this.grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grid_CellFormatting);
            this.grid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grid_CellValidating);
            this.grid.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.grid_CellValueNeeded);
            this.grid.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.grid_CellValuePushed);
            this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_MouseHeaderClick);
            this.grid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DataGridView1_EditingControlShowing);
            this.grid.NewRowNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.grid_NewRowNeeded);
            this.grid.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grid_UserDeletingRow);
            this.grid.DragDrop += new System.Windows.Forms.DragEventHandler(this.grid_DragDrop);
            this.grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
            this.grid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GridMouseDownHandler);
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.ColumnCount = 2;
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanel1.Controls.Add(this.grid, 0, 1);
            this.TableLayoutPanel1.Controls.Add(this.FlowLayoutPanel1, 0, 2);
            this.TableLayoutPanel1.Controls.Add(this.ReorderingButtonsPanel, 1, 1);
            this.TableLayoutPanel1.Controls.Add(this._panelFind, 0, 0);
            this.TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 3;
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel1.Size = new System.Drawing.Size(742, 388);
            this.TableLayoutPanel1.TabIndex = 5;
            this.TableLayoutPanel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LayoutPanel_MouseClick);
            // 
            // FlowLayoutPanel1
            // 
            this.FlowLayoutPanel1.AutoSize = true;
            this.FlowLayoutPanel1.Controls.Add(this.cmdDelete);
            this.FlowLayoutPanel1.Controls.Add(this.cmdRepeat);
            this.FlowLayoutPanel1.Controls.Add(this.cmdInsert);
            this.FlowLayoutPanel1.Controls.Add(this.cmdAdd);
            this.FlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.FlowLayoutPanel1.Location = new System.Drawing.Point(329, 356);
            this.FlowLayoutPanel1.Name = "FlowLayoutPanel1";
            this.FlowLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FlowLayoutPanel1.Size = new System.Drawing.Size(324, 29);
            this.FlowLayoutPanel1.TabIndex = 1;
            // 
            // cmdDelete
            // 
            this.cmdDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmdDelete.BackColor = System.Drawing.SystemColors.Control;
            this.cmdDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdDelete.Location = new System.Drawing.Point(246, 3);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(75, 23);
            this.cmdDelete.TabIndex = 3;
            this.cmdDelete.Text = "Delete";
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdRepeat
            // 
            this.cmdRepeat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmdRepeat.BackColor = System.Drawing.SystemColors.Control;
            this.cmdRepeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdRepeat.Location = new System.Drawing.Point(165, 3);
            this.cmdRepeat.Name = "cmdRepeat";
            this.cmdRepeat.Size = new System.Drawing.Size(75, 23);
            this.cmdRepeat.TabIndex = 2;
            this.cmdRepeat.Text = "Repeat";
            this.cmdRepeat.UseVisualStyleBackColor = true;
            this.cmdRepeat.Click += new System.EventHandler(this.cmdRepeat_Click);
            // 
            // cmdInsert
            // 
            this.cmdInsert.Location = new System.Drawing.Point(84, 3);
            this.cmdInsert.Name = "cmdInsert";
            this.cmdInsert.Size = new System.Drawing.Size(75, 23);
            this.cmdInsert.TabIndex = 1;
            this.cmdInsert.Text = "Insert";
            this.cmdInsert.UseVisualStyleBackColor = true;
            this.cmdInsert.Click += new System.EventHandler(this.cmdInsert_Click);
            // 
            // cmdAdd
            // 
            this.cmdAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmdAdd.Location = new System.Drawing.Point(3, 3);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(75, 23);
            this.cmdAdd.TabIndex = 0;
            this.cmdAdd.Text = "Add";
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // ReorderingButtonsPanel
            // 
            this.ReorderingButtonsPanel.Controls.Add(this.MoveDownButton);
            this.ReorderingButtonsPanel.Controls.Add(this.MoveUpButton);
            this.ReorderingButtonsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReorderingButtonsPanel.Location = new System.Drawing.Point(659, 38);
            this.ReorderingButtonsPanel.Name = "ReorderingButtonsPanel";
            this.ReorderingButtonsPanel.Size = new System.Drawing.Size(80, 312);
            this.ReorderingButtonsPanel.TabIndex = 2;
            this.ReorderingButtonsPanel.Visible = false;
            // 
            // MoveDownButton
            // 
            this.MoveDownButton.Location = new System.Drawing.Point(3, 32);
            this.MoveDownButton.Name = "MoveDownButton";
            this.MoveDownButton.Size = new System.Drawing.Size(75, 23);
            this.MoveDownButton.TabIndex = 1;
            this.MoveDownButton.Text = "Move Down";
            this.MoveDownButton.UseVisualStyleBackColor = true;
            this.MoveDownButton.Click += new System.EventHandler(this.MoveDownButton_Click);
            // 
            // MoveUpButton
            // 
            this.MoveUpButton.Location = new System.Drawing.Point(3, 3);
            this.MoveUpButton.Name = "MoveUpButton";
            this.MoveUpButton.Size = new System.Drawing.Size(75, 23);
            this.MoveUpButton.TabIndex = 0;
            this.MoveUpButton.Text = "Move Up";
            this.MoveUpButton.UseVisualStyleBackColor = true;
            this.MoveUpButton.Click += new System.EventHandler(this.MoveUpButton_Click);
            // 
            // _panelFind
            // 
            this._panelFind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._panelFind.AutoSize = true;
            this._panelFind.Controls.Add(this._buttonFind);
            this._panelFind.Controls.Add(this._textBoxFind);
            this._panelFind.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this._panelFind.Location = new System.Drawing.Point(3, 3);
            this._panelFind.Name = "_panelFind";
            this._panelFind.Size = new System.Drawing.Size(650, 29);
            this._panelFind.TabIndex = 2;
            this._panelFind.Visible = false;
            // 
            // _buttonFind
            // 
            this._buttonFind.Location = new System.Drawing.Point(572, 3);
            this._buttonFind.Name = "_buttonFind";
            this._buttonFind.Size = new System.Drawing.Size(75, 23);
            this._buttonFind.TabIndex = 0;
            this._buttonFind.Text = "Find";
            this._buttonFind.UseVisualStyleBackColor = true;
            this._buttonFind.Click += new System.EventHandler(this._buttonFind_Click);
            this._buttonFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this._buttonFind_KeyDown);
            // 
            // _textBoxFind
            // 
            this._textBoxFind.Location = new System.Drawing.Point(447, 3);
            this._textBoxFind.Name = "_textBoxFind";
            this._textBoxFind.Size = new System.Drawing.Size(119, 20);
            this._textBoxFind.TabIndex = 1;
            this._textBoxFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this._textBoxFind_KeyDown);
            // 
            // fldGridField
            // 
            this.Controls.Add(this.TableLayoutPanel1);
            this.Name = "fldGridField";
            this.Size = new System.Drawing.Size(742, 388);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.TableLayoutPanel1.ResumeLayout(false);
            this.TableLayoutPanel1.PerformLayout();
            this.FlowLayoutPanel1.ResumeLayout(false);
            this.ReorderingButtonsPanel.ResumeLayout(false);
            this._panelFind.ResumeLayout(false);
            this._panelFind.PerformLayout();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Panel ReorderingButtonsPanel;
        internal System.Windows.Forms.Button MoveDownButton;
        internal System.Windows.Forms.Button MoveUpButton;
        internal System.Windows.Forms.FlowLayoutPanel _panelFind;
        internal System.Windows.Forms.Button _buttonFind;
        internal System.Windows.Forms.TextBox _textBoxFind;

        #endregion

        #endregion
    }
}
