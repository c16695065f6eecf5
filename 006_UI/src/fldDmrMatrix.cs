/*
 * Shows and edits a two-dimensional assignment matrix in a virtual-mode DataGridView user control.
 * Column 0 holds zone names, band rows 0 and 1 hold workgroup names and each workgroup's enabled
 * attributes, and every other cell shows the assignment for one zone/workgroup pair. Cell text is
 * never stored in the grid: CellValueNeeded pulls it through GetCellValue from
 * ProjectGlobals.TransformerInterface and a DmrMatrixPasteSupport helper, so after a data change
 * the grid only needs its row and column counts kept equal to the record counts, plus a repaint.
 * Structural edits such as insert, delete, resize and swap change the records first and the grid
 * second. Copy and drag serialise a rectangular selection as tab- and newline-separated text, and
 * paste and drop parse it back through the helper. Context menu actions depend on the right-press
 * arguments stored by CellMouseDown, and most actions clear them after use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Garteno.DataSchema;
using Garteno.Utilities;
using Tiers;
using Types;
using UI.XpaGrid;
using XpaCore;
using TerminalSupportSoftwareResources.Properties;
using MatrixDimension = Tiers.TxDmr.MatrixDimension;

namespace UI
{
    public class fldDmrMatrix : fldBaseField
    {
        /// <summary>
        /// One band row sits at the top of the grid for each entry: row 0 shows workgroup names and
        /// row 1 the attribute list. Its Length is the offset used throughout to turn a grid row
        /// into a zone; with 2 entries the first zone is row 2, and zone record r is row r + 1.
        /// </summary>
        public static string[] BandUiids = new string[]
        {
            "DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME",
            "ATTRIBUTES",
        };

        /// <summary>
        /// Attribute fields checked for each workgroup when the attribute band cell is drawn; the
        /// label of each one that is enabled and set to Enable becomes one line of that cell.
        /// </summary>
        public static string[] AllAttributeUiids = new string[]
        {
            "DSDBM_WORKGROUP_BROADCAST",
            "DSDBM_WORKGROUP_RECEIVE_ONLY",
            "DSDBM_WORKGROUP_HIDDEN",
            "DSDBM_WORKGROUP_ACCEPT_TX_INTERRUPT",
            "DSDBM_WORKGROUP_INITIATE_TX_INTERRUPT"
        };

        /// <summary>
        /// Upper limits on zones and workgroups, counted without the band rows and the frozen name
        /// column; ValidateAddRow and ValidateAddColumn refuse to grow past them.
        /// </summary>
        public const int MaxRows = 1000;
        public const int MaxColumns = 1000;

        /// <summary>
        /// Reads and writes names and assignment records, maps grid positions to record numbers and
        /// applies pasted data; most data access in this control goes through it.
        /// </summary>
        private DmrMatrixPasteSupport _dmrPasteSupport;
        
        /// <summary>
        /// Set by StartEditingCell and read by CellValidating to pick the name field and record
        /// that an inline edit writes to.
        /// </summary>
        private MatrixDimension _currentEditingDimension;

        /// <summary>
        /// Drives find-next over the cells produced by CellsContainingTextQuery.
        /// </summary>
        private GridFindHelper _findHelper;
        /// <summary>
        /// While the assignment sub-form is open, CellValueNeeded returns this snapshot for the
        /// edited cell, so the grid keeps showing the value from before the dialog changed the
        /// record.
        /// </summary>
        private string _editingCellValue = string.Empty;
        /// <summary>
        /// X holds the row index and Y the column index, the reverse of the usual Point order. Its
        /// default (0,0) is the top-left corner cell, which shows no value anyway, so the empty
        /// default does not change what is displayed.
        /// </summary>
        private Point _editingCellCoordinate;
        /// <summary>
        /// Arguments of the last right press on a cell. The context menu only opens while this is
        /// set, and the insert items use its row and column as the insertion point.
        /// </summary>
        private DataGridViewCellMouseEventArgs _rightMouseDownEventArgs;

        private IContainer components;
        internal DragDropDataGridView _dataGridView;
        internal ContextMenuStrip _gridContextMenuStrip;
        internal ToolStripMenuItem _insertColumnBeforeToolStripMenuItem;
        internal ToolStripMenuItem _insertRowAfterToolStripMenuItem;
        internal ToolStripMenuItem _deleteRowsToolStripMenuItem;
        internal ToolStripMenuItem _insertColumnAfterToolStripMenuItem;
        internal ToolStripMenuItem _insertRowBeforeToolStripMenuItem;
        internal ToolStripSeparator ToolStripSeparator1;
        internal ToolStripSeparator ToolStripSeparator2;
        internal ToolStripMenuItem _deleteColumnsToolStripMenuItem;
        internal Button _resizeButton;
        internal ToolStripMenuItem _editToolStripMenuItem;
        internal ToolStripSeparator ToolStripSeparator4;
        internal ToolStripMenuItem _cutToolStripMenuItem;
        internal ToolStripMenuItem _copyToolStripMenuItem;
        internal ToolStripMenuItem _pasteToolStripMenuItem;
        internal ToolStripMenuItem _deleteToolStripMenuItem;
        internal ToolStripSeparator ToolStripSeparator3;
        internal TextBox _findBox;
        internal Button _findButton;
        internal ToolStripSeparator ToolStripSeparator5;
        internal ToolStripMenuItem _moveUpToolStripMenuItem;
        internal ToolStripMenuItem _moveDownToolStripMenuItem;

        /// <summary>
        /// Designer texts are replaced with resource strings; the two swap items keep their
        /// designer text.
        /// </summary>
        public fldDmrMatrix()
        {
            InitializeComponent();

            _resizeButton.Text = Resources.Resize;
            _findButton.Text = Resources.Find;
            _editToolStripMenuItem.Text = Resources.Edit;
            _deleteToolStripMenuItem.Text = Resources.Delete;
            _cutToolStripMenuItem.Text = Resources.Cut;
            _copyToolStripMenuItem.Text = Resources.Copy;
            _pasteToolStripMenuItem.Text = Resources.Paste;
            _insertColumnBeforeToolStripMenuItem.Text = Resources.InsertColumnBefore;
            _insertColumnAfterToolStripMenuItem.Text = Resources.InsertColumnAfter;
            _insertRowAfterToolStripMenuItem.Text = Resources.InsertRowAfter;
            _insertRowBeforeToolStripMenuItem.Text = Resources.InsertRowBefore;
            _deleteColumnsToolStripMenuItem.Text = Resources.DeleteSelectedColumns;
            _deleteRowsToolStripMenuItem.Text = Resources.DeleteSelectedRows;

            _dataGridView.ContextMenuStrip = _gridContextMenuStrip;
            _dataGridView.AllowDrop = true;

            // The paste support is created before the grid is built: the grid is in virtual mode and
            // sizes its rows by all cells, so adding rows can ask for cell values, which read it.
            _dmrPasteSupport = new DmrMatrixPasteSupport(
                BandUiids, AllAttributeUiids, ProjectGlobals.TransformerInterface, _dataGridView.InvalidateCell);

            InitialiseGridDisplay();

            // The helper is created last and gets the query as a delegate, so each search builds
            // its matches from the current data.
            _findHelper = new GridFindHelper(_dataGridView, s => CellsContainingTextQuery(s));
        }
        
        /// <summary>
        /// Rebuilds the grid layout from scratch: one frozen name column, the band rows, then one
        /// column per workgroup record and one row per zone record. Cells are not filled here; in
        /// virtual mode their values are requested later through CellValueNeeded. With no
        /// TransformerInterface, only the frozen column and the band rows are created.
        /// </summary>
        public void InitialiseGridDisplay()
        {
            _dataGridView.Rows.Clear();
            _dataGridView.Columns.Clear();

            AddFrozenColumn();
            InitialiseBands();

            if (ProjectGlobals.TransformerInterface == null)
            {
                return;
            }

            // Record counts are read at build time; HasChanges later compares them with the grid
            // size again.
            var workgroupCount = ProjectGlobals.TransformerInterface.GetRecordCountByUIID("DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME");
            for (int i = 1; i <= workgroupCount; i++)
            {
                _dataGridView.Columns.Add(CreateNewColumn());
            }

            var zoneCount = ProjectGlobals.TransformerInterface.GetRecordCountByUIID("DSDBM_VIRTUAL_MATRIX_ZONE_NAME");
            for (int i = 1; i <= zoneCount; i++)
            {
                _dataGridView.Rows.Add();
            }
        }

        /// <summary>
        /// A rebuild clears every row and column and therefore the selection, so it is done only
        /// when the record counts no longer match the grid size.
        /// </summary>
        public void RefreshGridDisplay()
        {
            // Called from fldBaseField.RefreshDisplay
            if (HasChanges)
            {
                InitialiseGridDisplay();
            }
        }

        /// <summary>
        /// True when the workgroup or zone record count differs from the grid size, leaving out the
        /// frozen column and the band rows. Example: 3 workgroups with 4 grid columns and 5 zones
        /// with 7 grid rows give 3 == 4 - 1 and 5 == 7 - 2, so there is no change.
        /// </summary>
        public bool HasChanges
        {
            get
            {
                var workgroupRecordCount = ProjectGlobals.TransformerInterface.GetRecordCountByUIID(GetUiidForMaxtrixDimension(MatrixDimension.Workgroup));
                var zoneRecordCount = ProjectGlobals.TransformerInterface.GetRecordCountByUIID(GetUiidForMaxtrixDimension(MatrixDimension.Zone));
                var gridHorizontal = _dataGridView.ColumnCount - 1;
                var gridVertical = _dataGridView.RowCount - BandUiids.Length;

                return workgroupRecordCount != gridHorizontal || zoneRecordCount != gridVertical;
            }
        }

        /// <summary>
        /// Returns a new style object on each read, so the frozen column and each band row get
        /// their own instance.
        /// </summary>
        private DataGridViewCellStyle FrozenCellStyle
        {
            get
            {
                return new DataGridViewCellStyle
                {
                    BackColor = Color.LightGray,
                };
            }
        }
        
        /// <summary>
        /// A double-click with Ctrl or Shift held counts as extending the selection and does not
        /// edit. Otherwise the clicked cell must already be selected before EditCell acts on the
        /// selection.
        /// </summary>
        private void DataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var gridView = (DataGridView) sender;
            var modifierKeysDown = ModifierKeys;
            if ((modifierKeysDown & Keys.Control) == Keys.Control || (modifierKeysDown & Keys.Shift) == Keys.Shift)
            {
                return;
            }
            var cell = gridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            var isCellSelected = gridView.SelectedCells.Contains(cell);
            if (!isCellSelected)
            {
                return;
            }

            EditCell();
        }

        /// <summary>
        /// Opens the assignment sub-form for the first selected cell, creating its assignment
        /// record if needed, and on OK copies the result to every other selected cell. Selections
        /// that touch band rows or the name column are ignored.
        /// </summary>
        private void OpenEditCellForm()
        {
            if (CurrentSelectionContainsHeaderCells())
            {
                return;
            }
            var recordNumber = 0;
            var batchWorkGroup = string.Empty;
            var batchZone = string.Empty;
            if (_dataGridView.SelectedCells.Count > 0)
            {
                // Commit any current edits to prevent form validation errors since we are not currently in edit mode.
                ProjectGlobals.TransformerInterface.Commit("", null);

                var firstCell = _dataGridView.SelectedCells[0];
                // Gives the assignment record behind this zone/workgroup position, or -1 when none
                // exists and none could be made.
                recordNumber = _dmrPasteSupport.CreateAssignmentIfNotCreated(firstCell.ColumnIndex, firstCell.RowIndex);
                if (recordNumber == -1)
                {
                    // No assignment could be created, so there is nothing to edit.
                    return;
                }
                // Snapshot of the displayed text; CellValueNeeded keeps returning it for this cell
                // until the coordinate is reset after the dialog.
                _editingCellValue = firstCell.Value.ToString();
                _editingCellCoordinate = new Point(firstCell.RowIndex, firstCell.ColumnIndex);

                if (_dataGridView.SelectedCells.Count > 1)
                {
                    /*
                     * The background colour of the select cells must clear when we are ready to paste. 
                     * However, when a previous value existed, pasting into the control causes the control to hang.
                     * To work around this behaviour, we first set the values to empty and clear their background colours
                     * then ask user for input and set the values accordingly.
                     * */
                    batchWorkGroup = ProjectGlobals.TransformerInterface.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME", recordNumber).ToString();
                    batchZone = ProjectGlobals.TransformerInterface.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME", recordNumber).ToString();

                    string msg = $"({Resources.MultipleSelect})";

                    ProjectGlobals.TransformerInterface.SetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME", msg, recordNumber,
                        true, false, false, false, false);
                    ProjectGlobals.TransformerInterface.SetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME", msg, recordNumber, 
                        true, false, false, false, false);
                }
                // Tells the sub-form which assignment record it edits; the value goes into record
                // 1 of that field.
                ProjectGlobals.TransformerInterface.SetValueByUIID("DSDBM_DMR_CURRENT_WORKGROUP_MATRIX_ASSIGNMENT", recordNumber, 1,
                    true, false, true, false, false);
                
                var result = DialogResult.None;
                // The SubForm is disposed when the using block ends, and only its DialogResult is
                // used afterwards. A No result clears every selected cell through Delete.
                using (var a = new SubForm("Sub"))
                {
                    a.Text = Resources.Assignment;
                    a.Tag = "usrctlAssignmentPopup";
                    a.ShowDeleteButton = true;
                    result = a.OpenSubForm(recordNumber, "DSDBM_MATRIX_ELEMENT_TYPE");
                }

                UserLog.LogInfo("Edit result was {0} for cell: {1},{2}", 
                    result.ToString(), firstCell.ColumnIndex, firstCell.RowIndex);
                
                if (result == DialogResult.No)
                {
                    Delete();
                }

                if (result == DialogResult.OK)
                {
                    // The saved names are filled only in the multi-cell branch above, so a
                    // single-cell edit skips this restore.
                    if (!string.IsNullOrEmpty(batchWorkGroup) && !string.IsNullOrEmpty(batchZone))
                    {
                        /* Restore the value of the current cell */
                        ProjectGlobals.TransformerInterface.SetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME", batchWorkGroup, recordNumber,
                            true, false, false, false, false);
                        ProjectGlobals.TransformerInterface.SetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME", batchZone, recordNumber,
                            true, false, false, false, false);
                    }

                    if (_dataGridView.SelectedCells.Count > 1)
                    {
                        // When OK is pressed from the edit form, copy the data to other selected cells.
                        var serialisedRecord = _dmrPasteSupport.GetCellSerialisedValue(firstCell.RowIndex, firstCell.ColumnIndex);

                        foreach (DataGridViewCell cell in _dataGridView.SelectedCells)
                        {
                            if (cell != firstCell)
                            {
                                UserLog.LogInfo("Copying data to cell: {0},{1}", cell.ColumnIndex, cell.RowIndex);
                                _dmrPasteSupport.InsertDataFromPaste(cell.RowIndex, cell.ColumnIndex, new[,] { { serialisedRecord } }); 
                            }
                        }
                    }

                    // Validation runs only after OK, once the placeholders are restored and the
                    // copies are made.
                    ProjectGlobals.TransformerInterface.FormValidationByFormName("usrctlAssignmentPopup", FormValidationType.Edit);
                }

                // Resetting the coordinate to (0,0) ends the snapshot, so the edited cell shows
                // the live record value again.
                _editingCellCoordinate = new Point();
                _editingCellValue = string.Empty;
                _dataGridView.Refresh(); // Needed so the paste text into a group of cells is rendered correctly (sometimes this leaves some cells white).
            }
        }

        /// <summary>
        /// Column 0 holds zone names; freezing it keeps it in view while scrolling across
        /// workgroups.
        /// </summary>
        private void AddFrozenColumn()
        {
            var column = CreateNewColumn(); 
            column.DefaultCellStyle = FrozenCellStyle;
            column.Frozen = true;

            _dataGridView.Columns.Add(column);
        }

        /// <summary>
        /// Adds one frozen row per band entry, so the band row count always equals
        /// BandUiids.Length.
        /// </summary>
        private void InitialiseBands()
        {
            for (int i = 1; i <= BandUiids.Count(); i++)
            {
                AddFrozenRow();
            }
        }

        private void AddFrozenRow()
        {
            var newIndex = _dataGridView.Rows.Add();
            var row = _dataGridView.Rows[newIndex];
            row.DefaultCellStyle = FrozenCellStyle;
            row.Frozen = true;
        }

        /// <summary>
        /// Wrap mode lets the multi-line attribute list show in full, since the designer sets rows
        /// to size themselves to all cells.
        /// </summary>
        private DataGridViewColumn CreateNewColumn()
        {
            return new DataGridViewTextBoxColumn
            {
                FillWeight = 50,
                DefaultCellStyle =
                {
                    WrapMode = DataGridViewTriState.True,
                },
            };
        }

        /// <summary>
        /// Wraps the ref call; any position the transformer writes back is discarded.
        /// </summary>
        private bool InsertRecordByUIID(string uiid, string gridId, int position)
        {
            return ProjectGlobals.TransformerInterface.InsertRecordByUIID(uiid, gridId, ref position);
        }
        
        /// <summary>
        /// The column index equals the workgroup record number, so the record is inserted at the
        /// same position as the grid column. Position 0 is the frozen name column: nothing is
        /// inserted there, but true is still returned. The record is inserted first and the column
        /// is added only if that succeeds, which keeps the counts equal.
        /// </summary>
        public bool InsertColumn(int position)
        {
            UserLog.LogInfo("Inserting column at position '{0}'.", position);
            if (!ValidateAddColumn())
            {
                return false;
            }
            if (position > 0)
            {
                if (!InsertRecordByUIID("DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME", "Matrix.Workgroup", position))
                {
                    return false;
                }
                _dataGridView.Columns.Insert(position, CreateNewColumn());
                ProjectGlobals.TransformerInterface.RefreshGridByUIID("DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME");
            }
            return true;
        }

        /// <summary>
        /// Rows below the band map to zone records through GetZoneRecord. It is read before the
        /// grid row is inserted, so the record goes where the row will appear. A position inside
        /// the band rows inserts nothing yet returns true.
        /// </summary>
        public bool InsertRow(int position)
        {
            UserLog.LogInfo("Inserting row at position '{0}'.", position);

            if (!ValidateAddRow())
            {
                return false;
            }

            // With two band entries this means position 2 or later.
            if (position > (BandUiids.Count() - 1))
            {
                if (!InsertRecordByUIID("DSDBM_VIRTUAL_MATRIX_ZONE_NAME", "Matrix.Zone", _dmrPasteSupport.GetZoneRecord(position)))
                {
                    return false;
                }

                _dataGridView.Rows.Insert(position, 1);
                ProjectGlobals.TransformerInterface.RefreshGridByUIID("DSDBM_VIRTUAL_MATRIX_ZONE_NAME");
            }

            return true;
        }

        /// <summary>
        /// Counts zones only: 1002 rows minus 2 band rows is 1000, which already reaches MaxRows,
        /// so a notice is shown and the add is refused.
        /// </summary>
        public bool ValidateAddRow()
        {
            if (_dataGridView.RowCount - BandUiids.Length >= MaxRows)
            {
                ProjectGlobals.TransformerInterface.Notify(string.Format(Resources.NoZonesCanBeAddedAlreadyAtMaximumOf_Tk0_, MaxRows), NotifyStyle.Ok);
                return false;
            }

            return true;
        }

        public bool ValidateAddColumn()
        {
            if (_dataGridView.ColumnCount - 1 >= MaxColumns)
            {
                ProjectGlobals.TransformerInterface.Notify(string.Format(Resources.NoWorkgroupsCanBeAddedAlreadyAtMaximumOf_Tk0_, MaxColumns), NotifyStyle.Ok);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Deleting is allowed only while more than one zone exists, so the matrix always keeps at
        /// least one zone; ValidateDeleteColumn does the same for workgroups.
        /// </summary>
        public bool ValidateDeleteRow()
        {
            return _dataGridView.RowCount - BandUiids.Length > 1;
        }

        public bool ValidateDeleteColumn()
        {
            return _dataGridView.ColumnCount - 1 > 1;
        }

        /// <summary>
        /// Appends workgroups one at a time, each at record count + 1, which is after the last. A
        /// failed insert stops the loop, so fewer columns than asked may be added; the grid is
        /// refreshed once at the end.
        /// </summary>
        private void AddColumns(int count)
        {
            for (int i = 0; i <= count - 1; i++)
            {
                var range = ProjectGlobals.TransformerInterface.GetRecordCountByUIID("DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME") + 1;
                if (!InsertRecordByUIID("DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME", "Matrix.Workgroup", range))
                {
                    break;
                }

                _dataGridView.Columns.Add(CreateNewColumn());
            }

            ProjectGlobals.TransformerInterface.RefreshGridByUIID("DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME");
        }

        /// <summary>
        /// Appends zone records as AddColumns does, counting the successful inserts in i and
        /// growing the grid by that number in one step, so a failure part-way still leaves grid
        /// rows equal to records.
        /// </summary>
        private void AddRows(int count)
        {
            var i = 0;
            for (; i < count; i++)
            {
                var range = ProjectGlobals.TransformerInterface.GetRecordCountByUIID("DSDBM_VIRTUAL_MATRIX_ZONE_NAME") + 1;
                if (!InsertRecordByUIID("DSDBM_VIRTUAL_MATRIX_ZONE_NAME", "Matrix.Zone", range))
                {
                    break;
                }
            }
            _dataGridView.RowCount += i;

            ProjectGlobals.TransformerInterface.RefreshGridByUIID("DSDBM_VIRTUAL_MATRIX_ZONE_NAME");
        }

        /// <summary>
        /// Deletes workgroup columns from the highest index down, so removing one does not shift
        /// the indices still to be deleted; column 0 is filtered out. OrderByDescending buffers
        /// every position before the first removal, so a lazy selection query passed in is read
        /// before the grid changes.
        /// </summary>
        private void DeleteColumns(IEnumerable<int> columnPositions)
        {
            var positions = columnPositions
                .Where(columnIndex => columnIndex > 0)
                .OrderByDescending(columnIndex => columnIndex)
                .Distinct();

            foreach (var position in positions)
            {
                // Checked again for each column: once only one workgroup is left, the remaining
                // deletions are dropped.
                if (!ValidateDeleteColumn())
                {
                    return;
                }
                if (!ProjectGlobals.TransformerInterface.DeleteRecordsByUIID("DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME", "Matrix.Workgroup", new[]{position}))
                {
                    return;
                }

                // The grid column is removed only after its record was deleted. A failed delete
                // returns at once, which also skips the refresh below.
                _dataGridView.Columns.RemoveAt(position);
            }

            ProjectGlobals.TransformerInterface.RefreshGridByUIID("DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME");
        }

        /// <summary>
        /// Returns the distinct column indices of the selected cells. The query is lazy, so each
        /// enumeration reads the selection as it is at that moment.
        /// </summary>
        private IEnumerable<int> GetSelectedColumns()
        {
            var selectedCells = _dataGridView.SelectedCells.Cast<object>()
                .Select(obj => new { obj, cell = (DataGridViewCell)obj });

            return selectedCells.Select(a => a.cell.ColumnIndex).Distinct();
        }
        
        /// <summary>
        /// Works like DeleteColumns for zones: band rows are filtered out, rows go highest first,
        /// and each row is mapped to its zone record before the record is deleted and the row
        /// removed.
        /// </summary>
        private void DeleteRows(IEnumerable<int> rowPositions)
        {
            var positions = rowPositions
                .Where(rowIndex => rowIndex > (BandUiids.Length - 1))
                .OrderByDescending(rowIndex => rowIndex)
                .Distinct();

            foreach (var position in positions)
            {
                if (!ValidateDeleteRow())
                {
                    return;
                }

                var recordNumber = _dmrPasteSupport.GetZoneRecord(position);
                if (!ProjectGlobals.TransformerInterface.DeleteRecordsByUIID("DSDBM_VIRTUAL_MATRIX_ZONE_NAME", "Matrix.Zone", new[] { recordNumber }))
                {
                    return;
                }

                _dataGridView.Rows.RemoveAt(position);
            }

            ProjectGlobals.TransformerInterface.RefreshGridByUIID("DSDBM_VIRTUAL_MATRIX_ZONE_NAME");
        }

        private IEnumerable<int> GetSelectedRows()
        {
            var selectedCells = _dataGridView.SelectedCells.Cast<object>()
                .Select(obj => new { obj, cell = (DataGridViewCell)obj });

            return selectedCells.Select(a => a.cell.RowIndex).Distinct();
        }

        /// <summary>
        /// Virtual-mode value source: the cell being edited in the assignment sub-form keeps its
        /// snapshot, and every other cell is read live through GetCellValue.
        /// </summary>
        private void _dataGridView_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex == _editingCellCoordinate.X && e.ColumnIndex == _editingCellCoordinate.Y)
            {
                e.Value = _editingCellValue;
                return;
            }

            e.Value = GetCellValue(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// A right press stores its arguments for the context menu. If the pressed cell is outside
        /// the selection, the selection collapses to that cell so the menu acts on it; pressing
        /// inside a multi-cell selection keeps the selection. An index of -1 means the press was
        /// not on a cell, and the selection is left alone.
        /// </summary>
        private void _dataGridView_CellMouseDown(object sender, 
            DataGridViewCellMouseEventArgs e)
        {
            var dataGridView = (DataGridView)sender;
            // This event handler formerly deselected cells where there were current cells and selected cells and the user pressed down the left mouse button on a control.
            // This caused a bug where a user would press down on a cell and then drag their mouse to make selection, but each time their mouse moved a new cell they 
            // would lose their selection because selected cells - current cell = no more selected cells.

            if (e.Button == MouseButtons.Right)
            {

                _rightMouseDownEventArgs = e;
                var rowIndex = e.RowIndex;
                var colIndex = e.ColumnIndex;

                if (rowIndex != -1 && colIndex != -1)
                {
                    var cell = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    if (!dataGridView.SelectedCells.Contains(cell))
                    {
                        dataGridView.ClearSelection();
                        dataGridView.CurrentCell = cell;
                    }
                }
            }
        }

        /// <summary>
        /// Works out which items apply to the current selection each time the menu opens. Without a
        /// stored right press the menu is cancelled, so it does not open from the keyboard or after
        /// an action has cleared the arguments.
        /// </summary>
        private void _gridContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            if (_rightMouseDownEventArgs != null)
            {
                _insertRowAfterToolStripMenuItem.Enabled = true;
                _insertRowBeforeToolStripMenuItem.Enabled = true;
                _insertColumnAfterToolStripMenuItem.Enabled = true;
                _insertColumnBeforeToolStripMenuItem.Enabled = true;
                _editToolStripMenuItem.Enabled = !CurrentSelectionContainsHeaderCells() || IsSelectedCellEditableBand();
                _deleteToolStripMenuItem.Enabled = !CurrentSelectionContainsHeaderCells();
                _cutToolStripMenuItem.Enabled = Convert.ToBoolean(GetEditOperations() & EditFlags.Cut);
                _copyToolStripMenuItem.Enabled = Convert.ToBoolean(GetEditOperations() & EditFlags.Copy);
                _pasteToolStripMenuItem.Enabled = Convert.ToBoolean(GetEditOperations() & EditFlags.Paste);
                // Swap is offered for a single zone name cell or workgroup name cell that has a
                // neighbour on that side. Up needs a zone row after the first zone (row > 2 with
                // two band rows) or a workgroup column after column 1; down needs a row or column
                // before the last.
                _moveUpToolStripMenuItem.Enabled = _dataGridView.SelectedCells.Count == 1 &&
                    ((_dataGridView.CurrentCell.ColumnIndex == 0 && _dataGridView.CurrentCell.RowIndex > BandUiids.Length) ||
                     (_dataGridView.CurrentCell.RowIndex == 0 && _dataGridView.CurrentCell.ColumnIndex > 1));
                _moveDownToolStripMenuItem.Enabled = _dataGridView.SelectedCells.Count == 1 &&
                    ((_dataGridView.CurrentCell.ColumnIndex == 0 && 
                      _dataGridView.CurrentCell.RowIndex >= BandUiids.Length && 
                      _dataGridView.CurrentCell.RowIndex < _dataGridView.Rows.Count-1) ||
                     (_dataGridView.CurrentCell.RowIndex == 0 && 
                      _dataGridView.CurrentCell.ColumnIndex >= 1 &&
                      _dataGridView.CurrentCell.ColumnIndex < _dataGridView.Columns.Count-1));

                // In band rows no row can go before; only the last band row allows inserting after
                // it, which puts the new row at the first zone position.
                if (_rightMouseDownEventArgs.RowIndex < BandUiids.Count())
                {
                    _insertRowAfterToolStripMenuItem.Enabled = _rightMouseDownEventArgs.RowIndex == (BandUiids.Count() - 1);
                    _insertRowBeforeToolStripMenuItem.Enabled = false;
                }
                
                // On the name column a column can only go after it, which gives a new first
                // workgroup at column 1.
                if (_rightMouseDownEventArgs.ColumnIndex < 1)
                {
                    _insertColumnAfterToolStripMenuItem.Enabled = _rightMouseDownEventArgs.ColumnIndex == 0;
                    _insertColumnBeforeToolStripMenuItem.Enabled = false;
                }

                // The delete items need a selected workgroup or zone cell and more than one member
                // of that kind left.
                _deleteColumnsToolStripMenuItem.Enabled =
                    ValidateDeleteColumn() && GetSelectedColumns().Any(columnIndex => columnIndex > 0);
                _deleteRowsToolStripMenuItem.Enabled =
                    ValidateDeleteRow() && GetSelectedRows().Any(rowIndex => rowIndex > (BandUiids.Length - 1));
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Each menu action uses the stored right-press arguments and then clears them, so the menu
        /// needs a fresh right press to open again.
        /// </summary>
        private void _insertColumnBeforeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InsertColumn(_rightMouseDownEventArgs.ColumnIndex);
            _rightMouseDownEventArgs = null;
        }

        private void _insertColumnAfterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InsertColumn(_rightMouseDownEventArgs.ColumnIndex + 1);
            _rightMouseDownEventArgs = null;
        }

        private void _insertRowBeforeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InsertRow(_rightMouseDownEventArgs.RowIndex);
            _rightMouseDownEventArgs = null;
        }

        private void _insertRowAfterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InsertRow(_rightMouseDownEventArgs.RowIndex + 1);
            _rightMouseDownEventArgs = null;
        }

        /// <summary>
        /// The selection query is enumerated once for the log text and again in DeleteColumns; both
        /// reads happen before any column is removed.
        /// </summary>
        private void _deleteColumnsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var columns = GetSelectedColumns();

            UserLog.LogInfo("Deleting column(s): {0}.", string.Join(", ", columns));
            DeleteColumns(columns);
            _rightMouseDownEventArgs = null;
        }

        private void _deleteRowsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var rows = GetSelectedRows();

            UserLog.LogInfo("Deleting row(s): {0}.", string.Join(", ", rows));
            DeleteRows(rows);
            _rightMouseDownEventArgs = null;
        }

        private void _editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditCell();
            _rightMouseDownEventArgs = null;
        }

        private void _cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cut();
            _rightMouseDownEventArgs = null;
        }

        private void _copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Copy();
            _rightMouseDownEventArgs = null;
        }

        private void _pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Paste();
            _rightMouseDownEventArgs = null;
        }

        private void _clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Delete();
            _rightMouseDownEventArgs = null;
        }

        /// <summary>
        /// Resizes the matrix to counts chosen in a dialog that starts with the current zone and
        /// workgroup counts. Removals need confirmation; rows and columns are trimmed from the end
        /// or appended after the last.
        /// </summary>
        private void _resizeButton_Click(object sender, EventArgs e)
        {
            var setMatrixSizeForm = new SetMatrixSize(_dataGridView.ColumnCount - 1, _dataGridView.RowCount - BandUiids.Length);
            if (setMatrixSizeForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            UserLog.LogInfo("Resizing matrix to {0} zones and {1} workgroups.", setMatrixSizeForm.ZoneCount, setMatrixSizeForm.WorkgroupCount);

            // Example: 5 zones in 7 grid rows resized to 3 zones gives 3 + 2 - 7 = -2, so rows 5
            // and 6 are deleted; 4 workgroups in 5 columns resized to 6 gives 6 + 1 - 5 = 2
            // columns appended.
            var rowChanges = setMatrixSizeForm.ZoneCount + BandUiids.Length - _dataGridView.RowCount;
            var columnChanges = setMatrixSizeForm.WorkgroupCount + 1 - _dataGridView.ColumnCount; // Column counts start at 1 (at the extreme left of the grid)

            // Growth alone needs no confirmation: the message stays empty and the notice is
            // skipped.
            var confirmationMessage = string.Empty;
            if (rowChanges < 0 && columnChanges < 0)
            {
                confirmationMessage = string.Format(Resources.ActionWillRemove_Tk0_ZonesAnd_Tk1_WorkGroupsQuery, Math.Abs(rowChanges), Math.Abs(columnChanges));
            }
            else if (rowChanges < 0)
            {
                confirmationMessage = string.Format(Resources.ActionWillRemove_Tk0_ZonesQuery, Math.Abs(rowChanges));
            }
            else if (columnChanges < 0)
            {
                confirmationMessage = string.Format(Resources.ActionWillRemove_Tk0_WorkgroupsQuery, Math.Abs(columnChanges));
            }

            if (!string.IsNullOrEmpty(confirmationMessage) &&
                ProjectGlobals.TransformerInterface.Notify(confirmationMessage, NotifyStyle.OkCancel) == NotifyResult.Cancel)
            {
                return;
            }
            
            // Layout is suspended so the grid does not lay out again after each single row or
            // column change.
            _dataGridView.SuspendLayout();
            if (rowChanges < 0)
            {
                DeleteRows(Enumerable.Range(_dataGridView.RowCount - Math.Abs(rowChanges), Math.Abs(rowChanges)));
            }
            else if (rowChanges > 0)
            {
                AddRows(rowChanges);
            }

            if (columnChanges < 0)
            {
                DeleteColumns(Enumerable.Range(_dataGridView.ColumnCount - Math.Abs(columnChanges), Math.Abs(columnChanges)));
            }
            else if (columnChanges > 0)
            {
                AddColumns(columnChanges);
            }
            _dataGridView.ResumeLayout();
        }

        /// <summary>
        /// Delete clears selected assignments, Return or Space edits, Ctrl+F moves to the find box,
        /// and F3 finds the next match for a non-empty search text and then focuses the box.
        /// Handled is set so the grid does not also apply its own handling of these keys.
        /// </summary>
        private void _dataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                Delete();
            }

            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                e.Handled = true;
                EditCell();
            }

            if (e.KeyCode == Keys.F && e.Modifiers == Keys.Control)
            {
                e.Handled = true;
                _findBox.SelectAll();
                _findBox.Focus();
            }

            if (e.KeyCode == Keys.F3)
            {
                e.Handled = true;
                if (!string.IsNullOrEmpty(_findBox.Text))
                {
                    _findBox.SelectAll();
                    _findHelper.Find(_findBox.Text);
                }
                _findBox.Focus();
            }
        }

        /// <summary>
        /// Any value other than Workgroup is treated as Zone.
        /// </summary>
        private string GetUiidForMaxtrixDimension(MatrixDimension dimension)
        {
            return dimension == MatrixDimension.Workgroup ? "DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME" : "DSDBM_VIRTUAL_MATRIX_ZONE_NAME";
        }
 
        /// <summary>
        /// Writes an inline name edit back to its record before the cell leaves edit mode.
        /// Workgroup names use the column index as record number; zone names map the row through
        /// GetZoneRecord. Unchanged text and empty text write nothing, so a name cannot be cleared
        /// inline, and the stored value is trimmed.
        /// </summary>
        private void _dataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!_dataGridView.IsCurrentCellInEditMode)
            {
                return;
            }
            var uiid = GetUiidForMaxtrixDimension(_currentEditingDimension);
            var recordNumber = (_currentEditingDimension == MatrixDimension.Workgroup) 
                ? _dataGridView.CurrentCell.ColumnIndex 
                : _dmrPasteSupport.GetZoneRecord(_dataGridView.CurrentCell.RowIndex);

            var currentData = Convert.ToString(ProjectGlobals.TransformerInterface.GetValueByUIID(uiid, recordNumber));
            var data = e.FormattedValue.ToString();

            if (currentData == data)
            {
                return;
            }

            if (string.IsNullOrEmpty(data))
            {
                return;
            }

            UserLog.LogSetValue(
                ProjectGlobals.TransformerInterface.GetFieldLabel(uiid), 
                recordNumber, 
                data.Trim());
            ProjectGlobals.TransformerInterface.SetValueByUIID(
                uiid, 
                data.Trim(),
                recordNumber,
                true, false, true, false, false);
            ProjectGlobals.TransformerInterface.RefreshGridByUIID(uiid);
        }

        /// <summary>
        /// Returns the grid to read-only once any inline edit ends, so only StartEditingCell can
        /// open the next one.
        /// </summary>
        private void _dataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            _dataGridView.ReadOnly = true;
        }

        /// <summary>
        /// Order matters: the dimension is stored before editing starts because CellValidating
        /// reads it, and ReadOnly is lifted before BeginEdit. The edit box length is capped at the
        /// field's display width, read for record 1.
        /// </summary>
        private void StartEditingCell(MatrixDimension dimension)
        {
            _currentEditingDimension = dimension;
            _dataGridView.ReadOnly = false;
            _dataGridView.BeginEdit(true);
            var editControl = (TextBox)_dataGridView.EditingControl;
            var uiid = GetUiidForMaxtrixDimension(dimension);
            editControl.MaxLength = ProjectGlobals.TransformerInterface.GetUIWidthByUIID(uiid, 1);
        }

        /// <summary>
        /// Decides what editing means from the first selected cell. Assignment cells open the
        /// assignment form, with multi-selection allowed. With a single cell, an attribute band
        /// cell opens the workgroup form, and a zone name or workgroup name cell starts inline
        /// editing. The two corner cells do nothing.
        /// </summary>
        private void EditCell()
        {
            if (_dataGridView.SelectedCells.Count > 0)
            {
                var columnIndex = _dataGridView.SelectedCells[0].ColumnIndex;
                var rowIndex = _dataGridView.SelectedCells[0].RowIndex;

                UserLog.LogSelectedCells("Editing", _dataGridView.SelectedCells);

                // Attribute header cells open the workgroup form; assignment cells open the assignment form.
                if (columnIndex != 0)
                {
                    if (rowIndex > (BandUiids.Count() - 1)) //Virtual Matrix Assignment
                    {
                        OpenEditCellForm();
                    }
                    else if (rowIndex > 0 && _dataGridView.SelectedCells.Count == 1)
                    {
                        OpenEditWorkgroupForm(columnIndex);
                    }
                }

                // In cases where row and column header cells are editable...
                if (_dataGridView.SelectedCells.Count == 1)
                {
                    if (columnIndex == 0 && rowIndex > (BandUiids.Count() - 1))
                    {
                        // Zone Name
                        StartEditingCell(MatrixDimension.Zone);
                    }
                    // With two band entries, BandUiids.Count() - 2 is row 0, the workgroup name
                    // row.
                    if (columnIndex > 0 && rowIndex == (BandUiids.Count() - 2))
                    {
                        // Workgroup Name
                        StartEditingCell(MatrixDimension.Workgroup);
                    }
                }

                // Repaints the first selected cell so it shows its value after the edit.
                _dataGridView.InvalidateCell(_dataGridView.SelectedCells[0]);
            }
        }

        /// <summary>
        /// The column index is passed in as the workgroup record number. Pending edits are
        /// committed first, and the dialog result is only logged.
        /// </summary>
        private void OpenEditWorkgroupForm(int recordNumber)
        {
            // Commit any current edits to prevent form validation errors since we are not currently in edit mode.
            ProjectGlobals.TransformerInterface.Commit("", null);

            using (var a = new SubForm("Sub"))
            {
                a.Text = Resources.Workgroup;
                a.Tag = "usrctlWorkgroupPopup";
                var dialogResult = a.OpenSubForm(recordNumber, "DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME");
                UserLog.LogInfo("Edit result was {0} for workgroup record {1}", dialogResult.ToString(), recordNumber);
            }

            _dataGridView.Refresh(); // Needed so the paste text into a group of cells is rendered correctly (sometimes this leaves some cells white).
        }

        public override string GetUiid()
        {
            return "DSDBM_WORKGROUP_ASSIGNMENTS";
        }

        /// <summary>
        /// Clipboard commands go to the find box when it has focus and to the grid otherwise; Copy
        /// and Cut follow the same rule.
        /// </summary>
        public override void Paste()
        {
            if (ActiveControl == _findBox)
            {
                _findBox.Paste();
            }
            else
            {
                DataGridViewPaste();
            }
        }

        /// <summary>
        /// Pastes clipboard text with its top-left corner at the top-left selected cell. The
        /// selection must fill its bounding rectangle: selecting only (row 2, col 1) and (row 3,
        /// col 2) leaves (2,2) and (3,1) unselected, so the paste is refused with a notice.
        /// </summary>
        private void DataGridViewPaste()
        {
            var rows = GetSelectedRows().OrderBy(row => row).ToArray();
            var cols = GetSelectedColumns().OrderBy(col => col).ToArray();
            
            // With no selected cell there is nowhere to paste.
            if (!cols.Any())
            {
                return;
            }
            
            // ***** DF920 Paste restricted to a rectangular group of cells *****

            for (var row = rows.First(); row <= rows.Last(); row++)
            {
                for (var column = cols.First(); column <= cols.Last(); column++)
                {
                    if (!_dataGridView.Rows[row].Cells[column].Selected)
                    {
                        ProjectGlobals.TransformerInterface.Notify(Resources.CommandCannotBeUsedOnMultipleSelections, NotifyStyle.Ok);
                        return;
                    }
                }
            }

            // ***** DF920 Paste restricted to a rectangular group of cells *****

            if ((GetEditOperations() & EditFlags.Paste) == 0)
            {
                return;
            }

            // Only the top-left of the selection is used; the pasted block sets its own size and
            // may reach past the selection.
            PerformPaste(rows[0], cols[0], Clipboard.GetText());
        }

        /// <summary>
        /// Parses serialised text into a rows-by-columns block and hands it to the paste support.
        /// Lines split on Environment.NewLine and cells on tabs, and short lines are padded with
        /// empty strings. Example: a tab b newline c newline loses its trailing newline and becomes
        /// [[a, b], [c, empty]].
        /// </summary>
        private void PerformPaste(int row, int column, string serialisedData)
        {
            if (string.IsNullOrEmpty(serialisedData))
            {
                return;
            }

            var dataSet = serialisedData.TrimEnd(Environment.NewLine.ToCharArray());
            UserLog.LogInfo("Pasting data into matrix cell {0},{1}: {2}", column, row, dataSet);

            var data = dataSet.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            var rows = new List<string[]>();
            var maxRowLength = 0;
            foreach(var datum in data)
            {
                string[] rowValues = datum.Trim(Environment.NewLine.ToCharArray()).Split(new[] { '\t' }, StringSplitOptions.None);

                maxRowLength = Math.Max(maxRowLength, rowValues.Count());

                rows.Add(rowValues);
            }
            
            // A single value while an inline edit is open goes into the edit box instead of the
            // records.
            if (maxRowLength == 1 && rows.Count == 1 && _dataGridView.IsCurrentCellInEditMode)
            {
                // If we are pasting a single cell from rendered text content, 
                // pass through this paste operation to the textbox's internal paste functionality.
                var editControl = (DataGridViewTextBoxEditingControl)_dataGridView.EditingControl;
                if (editControl != null)
                {
                    editControl.Paste();
                    return;
                }
            }
            
            var gridData = new string[rows.Count, maxRowLength];
            
            for (int i = 0; i <= rows.Count - 1; i++)
            {
                for (int j = 0; j <= maxRowLength - 1; j++)
                {
                    string cellData = null;
                    if (j < rows[i].Count())
                    {
                        cellData = rows[i][j];
                    }
                    else
                    {
                        cellData = string.Empty;
                    }

                    gridData[i, j] = cellData;
                }
            }

            // ***** DF1200  ***** Warn users when pasting outside of the grid area  ***** DF1200  *****
            // Show an error pop up. Don't alter anything. This is written to support normal (one size) pastes. 
            // Pasting into the Matrix can change column and row counts, requiring different solutions.
            if ((row + gridData.GetLength(0)) > _dataGridView.RowCount ||
                (column + gridData.GetLength(1)) > _dataGridView.ColumnCount)
            {
                ProjectGlobals.TransformerInterface.Notify(Resources.CannotPasteDataWillNotFitInMatrix, NotifyStyle.Ok);
                return;
            }
            // ***** DF1200  ***** Warn users when pasting outside of the grid area  ***** DF1200  *****

            var pasteSucceeded = _dmrPasteSupport.InsertDataFromPaste(row, column, gridData);
            _dataGridView.Refresh(); // Needed so the paste text into a group of cells is rendered correctly (sometimes this leaves some cells white).

            // On success the pasted block becomes the selection, with the current cell at its
            // top-left; CurrentCell is set after ClearSelection, so that cell stays inside the new
            // selection.
            if (pasteSucceeded)
            {
                _dataGridView.ClearSelection();
                _dataGridView.CurrentCell = _dataGridView.Rows[row].Cells[column];
                for (int i = 0; i <= gridData.GetLength(0) - 1; i++)
                {
                    for (int j = 0; j <= gridData.GetLength(1) - 1; j++)
                    {
                        _dataGridView.Rows[row + i].Cells[column + j].Selected = true;
                    }
                }
            }
        }

        public override void Copy()
        {
            if (ActiveControl == _findBox)
            {
                _findBox.Copy();
            }
            else
            {
                DataGridViewCopy();
            }
        }

        /// <summary>
        /// Returns false when nothing was serialised, whether from an edit box with no selected
        /// text or from a refused non-rectangular selection; Cut then skips clearing.
        /// </summary>
        private bool DataGridViewCopy()
        {
            var sCells = SerialiseSelectedCells();
            if (string.IsNullOrEmpty(sCells))
            {
                return false;
            }
            SmartClipboard.SetText(sCells);
            return true;
        }

        /// <summary>
        /// Builds the copy and drag text: each row of the selected rectangle becomes one line of
        /// tab-separated serialised cell values, ended by a newline. A 2x2 block gives v11 tab v12
        /// newline v21 tab v22 newline. The rectangle rule of paste applies, and a gap returns an
        /// empty string after a notice.
        /// </summary>
        private string SerialiseSelectedCells()
        {
            var rows = GetSelectedRows().OrderBy(row => row).ToArray();
            var columns = GetSelectedColumns().OrderBy(col => col).ToArray();

            // While one cell is in inline edit, only the text selected in its edit box is copied;
            // with no selected text, nothing is copied.
            if (columns.Count() == 1 && rows.Count() == 1 && _dataGridView.IsCurrentCellInEditMode)
            {
                // If we are copying from rendered text content, 
                // pass through this copy operation to the textbox's internal copy functionality.
                var editControl = (DataGridViewTextBoxEditingControl)_dataGridView.EditingControl;
                if (editControl != null)
                {
                    if (editControl.SelectedText.Length > 0)
                    {
                        return editControl.SelectedText;
                    }
                    return string.Empty;
                }
            }

            var serialisedCells = new StringBuilder();
            var dataMissed = false;
            for (int rowIndex = rows.First(); rowIndex <= rows.Last(); rowIndex++)
            {
                // Set at the start of each row so the first value of a line gets no leading tab.
                dataMissed = true; // ***** DF920 Copy restricted to a rectangular group of cells *****
                for (int colIndex = columns.First(); colIndex <= columns.Last(); colIndex++)
                {
                    if (!_dataGridView.Rows[rowIndex].Cells[colIndex].Selected) // ***** DF920 Copy restricted to a rectangular group of cells *****
                    {
                        ProjectGlobals.TransformerInterface.Notify(Resources.CommandCannotBeUsedOnMultipleSelections, NotifyStyle.Ok);
                        return string.Empty;
                    }
                    var data = _dmrPasteSupport.GetCellSerialisedValue(rowIndex, colIndex);
                    if (dataMissed)
                    {
                        serialisedCells.AppendFormat("{0}", data);
                    }
                    else
                    {
                        serialisedCells.AppendFormat("{0}{1}", '\t', data);
                    }

                    dataMissed = false;
                }

                serialisedCells.AppendLine();
            }

            return serialisedCells.ToString();
        }

        /// <summary>
        /// The grid is cleared only when the copy produced text.
        /// </summary>
        public override void Cut()
        {
            if (ActiveControl == _findBox)
            {
                _findBox.Cut();
            }
            else if (DataGridViewCopy())
            {
                Delete();
            }
        }

        /// <summary>
        /// Clears the assignment records behind the selected cells. Cells whose position maps to no
        /// positive record number are skipped; if none remain, or ClearValues reports failure, the
        /// grid is not refreshed.
        /// </summary>
        private void Delete()
        {
            UserLog.LogSelectedCells("Clearing", _dataGridView.SelectedCells);

            // Only cells that hold an assignment record are cleared.
            var recordsToClear = _dataGridView.SelectedCells.Cast<DataGridViewCell>()
                .Select(cell => new {cell, recordNumber = _dmrPasteSupport.GetRecordNumberOfPosition(cell.ColumnIndex, cell.RowIndex)})
                .Where(a => a.recordNumber > 0)
                .Select(a => a.recordNumber)
                .ToArray();

            if (!recordsToClear.Any() || !_dmrPasteSupport.ClearValues(recordsToClear))
            {
                return;
            }
            
            _dataGridView.Refresh(); // Needed so the paste text into a group of cells is rendered correctly (sometimes this leaves some cells white).
        }

        /// <summary>
        /// Cut and Copy start enabled, and any header cell in the selection leaves only Copy. Paste
        /// is added when CanPaste accepts the clipboard text up to its first newline or tab at the
        /// top-left selected cell.
        /// </summary>
        public override EditFlags GetEditOperations()
        {
            var editFlags = EditFlags.Cut | EditFlags.Copy;

            if (CurrentSelectionContainsHeaderCells())
            {
                editFlags = EditFlags.Copy;
            }

            var rows = GetSelectedRows().OrderBy(row => row).ToArray();
            var cols = GetSelectedColumns().OrderBy(col => col).ToArray();
            
            // Splitting on both newline and tab keeps only the first field of the clipboard text.
            var pasteData = Clipboard.GetText().Split(new[] { Environment.NewLine, '\t'.ToString() }, StringSplitOptions.None).First();
            if (CanPaste(pasteData, rows.First(), cols.First()))
            {
                editFlags |= EditFlags.Paste;
            }

            return editFlags;
        }

        public override bool GetEnabled()
        {
            return _dataGridView.SelectedCells.Count > 0;
        }

        /// <summary>
        /// True when the selection reaches a band row or the name column, found from the smallest
        /// selected row and column; an empty selection gives false.
        /// </summary>
        private bool CurrentSelectionContainsHeaderCells()
        {
            if (_dataGridView.SelectedCells.Count < 1)
            {
                return false;
            }

            var rows = GetSelectedRows().OrderBy(row => row).ToArray();
            var cols = GetSelectedColumns().OrderBy(col => col).ToArray();

            return rows.First() < BandUiids.Count() || cols.First() < 1;
        }

        /// <summary>
        /// True for one selected cell that is a zone name (column 0 below the band) or a band cell
        /// of a workgroup column; this keeps Edit enabled for header cells that do have an editor.
        /// </summary>
        private bool IsSelectedCellEditableBand()
        {
            return _dataGridView.SelectedCells.Count == 1 &&
                ((_dataGridView.SelectedCells[0].ColumnIndex == 0 &&
                  _dataGridView.SelectedCells[0].RowIndex >= BandUiids.Count()) ||
                 (_dataGridView.SelectedCells[0].ColumnIndex > 0 &&
                  _dataGridView.SelectedCells[0].RowIndex < BandUiids.Count()));
        }

        /// <summary>
        /// Computes a cell's text for virtual mode. Cells waiting for a paste show empty. Band row
        /// 0 gives the workgroup name, band row 1 lists the enabled attributes, column 0 gives zone
        /// names, and every other cell gives its assignment description.
        /// </summary>
        private object GetCellValue(int rowIndex, int columnIndex)
        {
            if (_dmrPasteSupport.IsPastePending(rowIndex, columnIndex))
			{
				return string.Empty;
			}

            // Top Band
            if (rowIndex < BandUiids.Count())
            {
                // Dimension Cell
                if (columnIndex == 0)
                {
                    // The band cells of the name column stay blank.
                    return null;
                }

                // Workgroup Name
                if (rowIndex == 0)
                {
                    return _dmrPasteSupport.GetWorkgroupName(columnIndex);
                }

                // Attribute header cells need attributes written into them.
                var builder = new StringBuilder();
                foreach (var uiid in AllAttributeUiids)
                {
                    // Both calls use the column index as the workgroup record; an attribute
                    // disabled for the workgroup is left out even when its value is Enable.
                    if (ProjectGlobals.TransformerInterface.GetEnabledDisabledByUIID(uiid, columnIndex) &&
                        (dsdbm_enable_t)ProjectGlobals.TransformerInterface.GetValueByUIID(uiid, columnIndex) == dsdbm_enable_t.Enable)
                    {
                        builder.AppendLine(ProjectGlobals.TransformerInterface.GetFieldLabel(uiid));
                    }
                }
                // Trim drops the newline that AppendLine added after the last label; with no
                // label, the NoAttributes text is shown instead.
                var csvAttributes = builder.ToString().Trim();
                if (!string.IsNullOrWhiteSpace(csvAttributes))
                {
                    return csvAttributes;
                }
                return Resources.NoAttributes;
            }

            // Zone Name
            if (columnIndex < 1)
            {
                return _dmrPasteSupport.GetZoneName(rowIndex);
            } 
            

            // Zone/Workgroup Assignment
            // Returns a representation of the real value (not a copy) owned by DataSchema so be careful.
            return _dmrPasteSupport.GetAssignmentDescription(_dmrPasteSupport.GetRecordNumberOfPosition(columnIndex, rowIndex));
        }

        /// <summary>
        /// Lists grid cells whose text contains the search text, ignoring case, ordered row by row
        /// and then column by column. The name lookups give each workgroup its column (equal to its
        /// record) and each zone its row (record + band rows - 1, so zone 1 is row 2). Assignment
        /// matches are placed through their workgroup and zone names, so names must be unique and
        /// present: Dictionary.Add throws on a repeated name and the indexer on an unknown one.
        /// </summary>
        private IEnumerable<DataGridViewCell> CellsContainingTextQuery(string text)
        {
            var workgroupLookup = new Dictionary<string, int>();

            foreach (var record in Enumerable.Range(1, ProjectGlobals.TransformerInterface.GetRecordCountByUIID("DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME")))
            {
                var workgroupName = Convert.ToString(ProjectGlobals.TransformerInterface.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME", record));
                workgroupLookup.Add(workgroupName, record);
            }

            var zoneLookup = new Dictionary<string, int>();
            foreach (var record in Enumerable.Range(1, ProjectGlobals.TransformerInterface.GetRecordCountByUIID("DSDBM_VIRTUAL_MATRIX_ZONE_NAME")))
            {
                var zoneName = Convert.ToString(ProjectGlobals.TransformerInterface.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_ZONE_NAME", record));
                zoneLookup.Add(zoneName, record + BandUiids.Length - 1);
            }

            var assignmentCellMatches = Enumerable.Range(1, ProjectGlobals.TransformerInterface.GetRecordCountByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME"))
                .Select(assignmentRecord => new
                {
                    assignmentRecord,
                    description = _dmrPasteSupport.GetAssignmentDescription(assignmentRecord)
                })
                .Where(a => a.description.ContainsIgnoreCase(text))
                .Select(a => new
                {
                    a,
                    zoneName = Convert.ToString(ProjectGlobals.TransformerInterface.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME", a.assignmentRecord))
                })
                .Select(a => new
                {
                    a,
                    workgroupName = Convert.ToString(ProjectGlobals.TransformerInterface.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME", a.a.assignmentRecord))
                })
                .Select(a => new Point(workgroupLookup[a.workgroupName], zoneLookup[a.a.zoneName]));

            // Workgroup name matches sit on row 0 and zone name matches in column 0.
            var workgroupCellMatches = workgroupLookup
                .Where(workgroup => workgroup.Key.ContainsIgnoreCase(text))
                .Select(workgroup => new Point(workgroup.Value, 0));

            var zoneCellMatches = zoneLookup
                .Where(zone => zone.Key.ContainsIgnoreCase(text))
                .Select(zone => new Point(0, zone.Value));

            // ToArray runs the whole query once, so the find helper gets a fixed list; attribute
            // band cells are never matched.
            var cellMatches = assignmentCellMatches.Concat(workgroupCellMatches).Concat(zoneCellMatches)
                .OrderBy(match => match.Y)
                .ThenBy(match => match.X)
                .Select(match => _dataGridView[match.X, match.Y])
                .ToArray();
            return cellMatches;
        }

        private void FindButton_Click(object sender, EventArgs e)
        {
            _findHelper.Find(_findBox.Text);
        }

        /// <summary>
        /// F3 on the find button repeats the search as F3 does in the grid, selecting the search
        /// text first.
        /// </summary>
        private void _findButton_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                _findBox.SelectAll();
                _findHelper.Find(_findBox.Text);
            }
        }

        /// <summary>
        /// Return and F3 both search; only F3 selects the box text first.
        /// </summary>
        private void FindBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                _findHelper.Find(_findBox.Text);
            }
            if (e.KeyCode == Keys.F3)
            {
                _findBox.SelectAll();
                _findHelper.Find(_findBox.Text);
            }
        }

        /// <summary>
        /// The drop check uses the full dragged text and the cell under the cursor.
        /// </summary>
        private void _dataGridView_ValidateDropEvent(object sender, IsValidDropEventArgs e)
        {
            e.IsValidDrop = CanPaste(e.DropData, e.DropCell.RowIndex, e.DropCell.ColumnIndex);
        }

        /// <summary>
        /// Decides by cell kind whether text may be pasted at a cell. The branches run in order, so
        /// the band cells of column 0 are handled first and the zone branch only sees rows below
        /// the band. Assignment data is recognised by containing newline followed by RWN: name
        /// cells refuse it and assignment cells require it.
        /// </summary>
        private bool CanPaste(string pasteData, int rowIndex, int columnIndex)
        {
            // State: Workgroup-Zone names
            if (rowIndex < BandUiids.Count() && columnIndex == 0)
            {
                // Only allow zone (row) name paste if the text is empty.
                if (string.IsNullOrEmpty(pasteData))
                {
                    return true;
                }
                return false;
            }

            // State: Workgroup names
            if (rowIndex == 0 && columnIndex > 0)
            {
                if (string.IsNullOrEmpty(pasteData))
                {
                    return false;
                }
                if (pasteData.Contains("\nRWN"))
                {
                    return false; // Paste of Assignment to Workgroup headers not allowed.
                }
                return true; // We are pasting text to a workgroup header
            }

            // State: Zone Names
            if (columnIndex == 0 && rowIndex > 0)
            {
                if (string.IsNullOrEmpty(pasteData))
                {
                    return false; // Zone names cannot be cleared.
                }
                if (pasteData.Contains("\nRWN"))
                {
                    return false; // Paste of Assignment to Zone headers not allowed.
                }
                return true;
            }

            // State: Attributes
            if (columnIndex > 0 && rowIndex > 0 && rowIndex < BandUiids.Count())
            {
                // Each parsed attribute value must be 0 or 1; text that yields no values is
                // refused.
                var attributeValues = _dmrPasteSupport.SplitAttributes(pasteData);
                if (attributeValues.Any())
                {
                    return attributeValues.All(v => v == "0" || v == "1");
                }

                return false; // we couldn't parse the text.
            }


            // State: Matrix Assignment
            if (pasteData.Contains("\nRWN"))
            {
                return true;
            }

            // Just say no for any other cell combination
            return false;
        }

        /// <summary>
        /// The drag source text uses the same serialisation as Copy.
        /// </summary>
        private void _dataGridView_RequestDragData(object sender, RequestDragDataEventArgs e)
        {
            e.DragValue = SerialiseSelectedCells();
        }

        /// <summary>
        /// Drops are pasted at the cell under the cursor through PerformPaste, which skips the
        /// rectangle and GetEditOperations checks of the menu paste; validity is decided separately
        /// in the ValidateDrop handler.
        /// </summary>
        private void _dataGridView_DragDrop(object sender, DragEventArgs e)
        {
            var dropCell = _dataGridView.GetCellFromScreenCoords(e.X, e.Y);

            if (e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                PerformPaste(dropCell.RowIndex, dropCell.ColumnIndex, e.Data.GetData(DataFormats.StringFormat).ToString());
            }
        }

        /// <summary>
        /// Both swap items share this handler, and sender picks the direction. Zone rows convert to
        /// record numbers as row - band rows + 1: row 4 is zone 3, so up swaps 3 with 2 and down
        /// swaps 3 with 4. Workgroups use the column index as record and swap with column - 1 or
        /// column + 1.
        /// </summary>
        private void DimensionalMemberSwapTriggered(object sender, EventArgs e)
        {
            if (_dataGridView.CurrentCell.ColumnIndex == 0)
            {
                if (sender == _moveUpToolStripMenuItem)
                {
                    SwapDimensionalMember(MatrixDimension.Zone, _dataGridView.CurrentCell.RowIndex - (BandUiids.Length)+1, (_dataGridView.CurrentCell.RowIndex - (BandUiids.Length)));
                    return;
                }
                SwapDimensionalMember(MatrixDimension.Zone, _dataGridView.CurrentCell.RowIndex - (BandUiids.Length) + 1, (_dataGridView.CurrentCell.RowIndex - (BandUiids.Length)) + 2);
            }
            if (_dataGridView.CurrentCell.RowIndex == 0)
            {
                if (sender == _moveUpToolStripMenuItem)
                {
                    SwapDimensionalMember(MatrixDimension.Workgroup, _dataGridView.CurrentCell.ColumnIndex, _dataGridView.CurrentCell.ColumnIndex - 1);
                    return;
                }
                SwapDimensionalMember(MatrixDimension.Workgroup, _dataGridView.CurrentCell.ColumnIndex, _dataGridView.CurrentCell.ColumnIndex + 1);
            }
        }

        /// <summary>
        /// Swaps two records of the chosen dimension by passing one of two fixed numeric
        /// identifiers to SwapRecords. The grid size stays the same, so a repaint is enough to show
        /// the new order.
        /// </summary>
        private void SwapDimensionalMember(MatrixDimension dimension, int position1, int position2)
        {
            const int virtualMatrixWorkGroupName = 2007;
            const int virtualMatrixZoneName = 2006;

            ProjectGlobals.TransformerInterface.SwapRecords(dimension == MatrixDimension.Workgroup ? virtualMatrixWorkGroupName : virtualMatrixZoneName, position1, position2 );
            _dataGridView.Refresh();
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu, then the base control.
        /// </summary>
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

        /// <summary>
        /// Designer-built layout: the grid runs in virtual mode, read-only until an inline edit,
        /// with hidden headers, cell selection and rows sized to all cells. Every grid, menu and
        /// find event is wired here, including the Delete item to _clearToolStripMenuItem_Click and
        /// both swap items to DimensionalMemberSwapTriggered.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            _dataGridView = new DragDropDataGridView();
            _gridContextMenuStrip = new ContextMenuStrip(components);
            _editToolStripMenuItem = new ToolStripMenuItem();
            _deleteToolStripMenuItem = new ToolStripMenuItem();
            ToolStripSeparator3 = new ToolStripSeparator();
            _cutToolStripMenuItem = new ToolStripMenuItem();
            _copyToolStripMenuItem = new ToolStripMenuItem();
            _pasteToolStripMenuItem = new ToolStripMenuItem();
            ToolStripSeparator4 = new ToolStripSeparator();
            _insertColumnBeforeToolStripMenuItem = new ToolStripMenuItem();
            _insertColumnAfterToolStripMenuItem = new ToolStripMenuItem();
            ToolStripSeparator1 = new ToolStripSeparator();
            _insertRowBeforeToolStripMenuItem = new ToolStripMenuItem();
            _insertRowAfterToolStripMenuItem = new ToolStripMenuItem();
            ToolStripSeparator5 = new ToolStripSeparator();
            _moveUpToolStripMenuItem = new ToolStripMenuItem();
            _moveDownToolStripMenuItem = new ToolStripMenuItem();
            ToolStripSeparator2 = new ToolStripSeparator();
            _deleteColumnsToolStripMenuItem = new ToolStripMenuItem();
            _deleteRowsToolStripMenuItem = new ToolStripMenuItem();
            _resizeButton = new Button();
            _findBox = new TextBox();
            _findButton = new Button();
            ((ISupportInitialize)_dataGridView).BeginInit();
            _gridContextMenuStrip.SuspendLayout();
            SuspendLayout();
            // 
            // _dataGridView
            // 
            _dataGridView.AllowUserToAddRows = false;
            _dataGridView.AllowUserToDeleteRows = false;
            _dataGridView.AllowUserToResizeRows = false;
            _dataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _dataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            _dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            _dataGridView.ColumnHeadersVisible = false;
            _dataGridView.Location = new Point(0, 32);
            _dataGridView.Name = "_dataGridView";
            _dataGridView.ReadOnly = true;
            _dataGridView.RowHeadersVisible = false;
            _dataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            _dataGridView.Size = new Size(569, 291);
            _dataGridView.TabIndex = 3;
            _dataGridView.VirtualMode = true;
            _dataGridView.ValidateDrop += _dataGridView_ValidateDropEvent;
            _dataGridView.RequestDragData += _dataGridView_RequestDragData;
            _dataGridView.CellDoubleClick += DataGridView_CellDoubleClick;
            _dataGridView.CellEndEdit += _dataGridView_CellEndEdit;
            _dataGridView.CellMouseDown += _dataGridView_CellMouseDown;
            _dataGridView.CellValidating += _dataGridView_CellValidating;
            _dataGridView.CellValueNeeded += _dataGridView_CellValueNeeded;
            _dataGridView.DragDrop += _dataGridView_DragDrop;
            _dataGridView.KeyDown += _dataGridView_KeyDown;
            // 
            // _gridContextMenuStrip
            // 
            _gridContextMenuStrip.Items.AddRange(new ToolStripItem[]
            {
                _editToolStripMenuItem,
                _deleteToolStripMenuItem,
                ToolStripSeparator3,
                _cutToolStripMenuItem,
                _copyToolStripMenuItem,
                _pasteToolStripMenuItem,
                ToolStripSeparator4,
                _insertColumnBeforeToolStripMenuItem,
                _insertColumnAfterToolStripMenuItem,
                ToolStripSeparator1,
                _insertRowBeforeToolStripMenuItem,
                _insertRowAfterToolStripMenuItem,
                ToolStripSeparator5,
                _moveUpToolStripMenuItem,
                _moveDownToolStripMenuItem,
                ToolStripSeparator2,
                _deleteColumnsToolStripMenuItem,
                _deleteRowsToolStripMenuItem
            });
            _gridContextMenuStrip.Name = "_gridContextMenuStrip";
            _gridContextMenuStrip.Size = new Size(206, 320);
            _gridContextMenuStrip.Opening += _gridContextMenuStrip_Opening;
            // 
            // _editToolStripMenuItem
            // 
            _editToolStripMenuItem.Name = "_editToolStripMenuItem";
            _editToolStripMenuItem.Size = new Size(205, 22);
            _editToolStripMenuItem.Text = "Edit";
            _editToolStripMenuItem.Click += _editToolStripMenuItem_Click;
            // 
            // _deleteToolStripMenuItem
            // 
            _deleteToolStripMenuItem.Name = "_deleteToolStripMenuItem";
            _deleteToolStripMenuItem.Size = new Size(205, 22);
            _deleteToolStripMenuItem.Text = "Delete";
            _deleteToolStripMenuItem.Click += _clearToolStripMenuItem_Click;
            // 
            // ToolStripSeparator3
            // 
            ToolStripSeparator3.Name = "ToolStripSeparator3";
            ToolStripSeparator3.Size = new Size(202, 6);
            // 
            // _cutToolStripMenuItem
            // 
            _cutToolStripMenuItem.Name = "_cutToolStripMenuItem";
            _cutToolStripMenuItem.Size = new Size(205, 22);
            _cutToolStripMenuItem.Text = "Cut";
            _cutToolStripMenuItem.Click += _cutToolStripMenuItem_Click;
            // 
            // _copyToolStripMenuItem
            // 
            _copyToolStripMenuItem.Name = "_copyToolStripMenuItem";
            _copyToolStripMenuItem.Size = new Size(205, 22);
            _copyToolStripMenuItem.Text = "Copy";
            _copyToolStripMenuItem.Click += _copyToolStripMenuItem_Click;
            // 
            // _pasteToolStripMenuItem
            // 
            _pasteToolStripMenuItem.Name = "_pasteToolStripMenuItem";
            _pasteToolStripMenuItem.Size = new Size(205, 22);
            _pasteToolStripMenuItem.Text = "Paste";
            _pasteToolStripMenuItem.Click += _pasteToolStripMenuItem_Click;
            // 
            // ToolStripSeparator4
            // 
            ToolStripSeparator4.Name = "ToolStripSeparator4";
            ToolStripSeparator4.Size = new Size(202, 6);
            // 
            // _insertColumnBeforeToolStripMenuItem
            // 
            _insertColumnBeforeToolStripMenuItem.Name = "_insertColumnBeforeToolStripMenuItem";
            _insertColumnBeforeToolStripMenuItem.Size = new Size(205, 22);
            _insertColumnBeforeToolStripMenuItem.Text = "Insert Column Before";
            _insertColumnBeforeToolStripMenuItem.Click += _insertColumnBeforeToolStripMenuItem_Click;
            // 
            // _insertColumnAfterToolStripMenuItem
            // 
            _insertColumnAfterToolStripMenuItem.Name = "_insertColumnAfterToolStripMenuItem";
            _insertColumnAfterToolStripMenuItem.Size = new Size(205, 22);
            _insertColumnAfterToolStripMenuItem.Text = "Insert Column After";
            _insertColumnAfterToolStripMenuItem.Click += _insertColumnAfterToolStripMenuItem_Click;
            // 
            // ToolStripSeparator1
            // 
            ToolStripSeparator1.Name = "ToolStripSeparator1";
            ToolStripSeparator1.Size = new Size(202, 6);
            // 
            // _insertRowBeforeToolStripMenuItem
            // 
            _insertRowBeforeToolStripMenuItem.Name = "_insertRowBeforeToolStripMenuItem";
            _insertRowBeforeToolStripMenuItem.Size = new Size(205, 22);
            _insertRowBeforeToolStripMenuItem.Text = "Insert Row Before";
            _insertRowBeforeToolStripMenuItem.Click += _insertRowBeforeToolStripMenuItem_Click;
            // 
            // _insertRowAfterToolStripMenuItem
            // 
            _insertRowAfterToolStripMenuItem.Name = "_insertRowAfterToolStripMenuItem";
            _insertRowAfterToolStripMenuItem.Size = new Size(205, 22);
            _insertRowAfterToolStripMenuItem.Text = "Insert Row After";
            _insertRowAfterToolStripMenuItem.Click += _insertRowAfterToolStripMenuItem_Click;
            // 
            // ToolStripSeparator5
            // 
            ToolStripSeparator5.Name = "ToolStripSeparator5";
            ToolStripSeparator5.Size = new Size(202, 6);
            // 
            // _moveUpToolStripMenuItem
            // 
            _moveUpToolStripMenuItem.Name = "_moveUpToolStripMenuItem";
            _moveUpToolStripMenuItem.Size = new Size(205, 22);
            _moveUpToolStripMenuItem.Text = "Swap With Previous";
            _moveUpToolStripMenuItem.Click += DimensionalMemberSwapTriggered;
            // 
            // _moveDownToolStripMenuItem
            // 
            _moveDownToolStripMenuItem.Name = "_moveDownToolStripMenuItem";
            _moveDownToolStripMenuItem.Size = new Size(205, 22);
            _moveDownToolStripMenuItem.Text = "Swap With Next";
            _moveDownToolStripMenuItem.Click += DimensionalMemberSwapTriggered;
            // 
            // ToolStripSeparator2
            // 
            ToolStripSeparator2.Name = "ToolStripSeparator2";
            ToolStripSeparator2.Size = new Size(202, 6);
            // 
            // _deleteColumnsToolStripMenuItem
            // 
            _deleteColumnsToolStripMenuItem.Name = "_deleteColumnsToolStripMenuItem";
            _deleteColumnsToolStripMenuItem.Size = new Size(205, 22);
            _deleteColumnsToolStripMenuItem.Text = "Delete Selected Columns";
            _deleteColumnsToolStripMenuItem.Click += _deleteColumnsToolStripMenuItem_Click;
            // 
            // _deleteRowsToolStripMenuItem
            // 
            _deleteRowsToolStripMenuItem.Name = "_deleteRowsToolStripMenuItem";
            _deleteRowsToolStripMenuItem.Size = new Size(205, 22);
            _deleteRowsToolStripMenuItem.Text = "Delete Selected Rows";
            _deleteRowsToolStripMenuItem.Click += _deleteRowsToolStripMenuItem_Click;
            // 
            // _resizeButton
            // 
            _resizeButton.Location = new Point(3, 3);
            _resizeButton.Name = "_resizeButton";
            _resizeButton.Size = new Size(75, 23);
            _resizeButton.TabIndex = 0;
            _resizeButton.Text = "Resize";
            _resizeButton.UseVisualStyleBackColor = true;
            _resizeButton.Click += _resizeButton_Click;
            // 
            // _findBox
            // 
            _findBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _findBox.Location = new Point(365, 5);
            _findBox.Name = "_findBox";
            _findBox.Size = new Size(136, 20);
            _findBox.TabIndex = 1;
            _findBox.KeyDown += FindBox_KeyDown;
            // 
            // _findButton
            // 
            _findButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _findButton.Location = new Point(507, 3);
            _findButton.Name = "_findButton";
            _findButton.Size = new Size(59, 23);
            _findButton.TabIndex = 2;
            _findButton.Text = "Find";
            _findButton.UseVisualStyleBackColor = true;
            _findButton.Click += FindButton_Click;
            _findButton.KeyDown += _findButton_KeyDown;
            // 
            // fldDmrMatrix
            // 
            Controls.Add(_findButton);
            Controls.Add(_findBox);
            Controls.Add(_dataGridView);
            Controls.Add(_resizeButton);
            Name = "fldDmrMatrix";
            Size = new Size(569, 323);
            ((ISupportInitialize)_dataGridView).EndInit();
            _gridContextMenuStrip.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
