/*
 * Builds a TableLayoutPanel editor for a set of fleet columns. Each column gets a title row with
 * its name and, when ShowEnableFleetColumns is on, include, search, display and edit check boxes
 * and a type drop-down. That is followed by an optional warning row if the column is missing, a
 * label row plus one row per mapping with a delete button, and a 20-pixel spacer. RefreshUI
 * discards all controls and rebuilds every row from _columns, so InitialiseColumns must run before
 * anything triggers it. Check box and combo handlers write straight back into the IFleetColumn
 * objects, and AddRow records each row's kind in _rowType, which OnCellPaint reads to draw
 * backgrounds and divider lines.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace UI
{
    public class ColumnsConfiguration : TableLayoutPanel
    {
        /// <summary>
        /// Raised after a delete button has removed a mapping from its column and the panel has
        /// been rebuilt to match.
        /// </summary>
        public event EventHandler<EventArgs> MappingDeleted;

        private ToolTip _toolTip = new ToolTip();
        private bool _showEnableFleetColumns;
        /// <summary>
        /// Kind of each row, indexed by table row number; rebuilt by RefreshUI and read by
        /// OnCellPaint. The trailing filler row is never added, so its index always equals Count.
        /// </summary>
        private List<RowType> _rowType;

        IEnumerable<IFleetColumn> _columns;
        Func<string, string> _getLabelByUiid;

        enum RowType { ColumnTitle, Mapping, Space, MissingColumnWarning, MappingsLabel }

        /// <summary>
        /// Colours are parsed from hex as a 32-bit ARGB value, alpha byte first.
        /// </summary>
        static Color HeaderBackColor = Color.FromArgb(System.Convert.ToInt32("FFDBDBDB", 16));
        static Color FieldBackColour = Color.FromArgb(System.Convert.ToInt32("FFF8F8F8", 16));

        public ColumnsConfiguration()
        {
            DoubleBuffered = true;
        }

        /// <summary>
        /// The sequence is stored, not copied, and is enumerated again on every RefreshUI; edits
        /// made in the panel change these same column objects.
        /// </summary>
        public void InitialiseColumns(IEnumerable<IFleetColumn> columns)
        {
            _columns = columns;
            RefreshUI();
        }

        /// <summary>
        /// Must be set before any column with mappings is shown, since each mapping row calls it to
        /// turn the mapping's first Uiid into display text.
        /// </summary>
        public Func<string, string> GetLabelByUiid { set { _getLabelByUiid = value; } }

        public bool ShowEnableFleetColumns
        {
            get { return _showEnableFleetColumns; }

            set
            {
                _showEnableFleetColumns = value;

                // Rebuilds only once InitialiseColumns has supplied columns; before that RefreshUI
                // would enumerate null.
                if (_columns != null)
                    RefreshUI();
            }
        }

        /// <summary>
        /// The box sits above its caption, and a tool tip is attached only when text is given.
        /// </summary>
        private CheckBox CreateCheckBox(string toolTipText, string label)
        {
            var cb = new System.Windows.Forms.CheckBox();
            cb.BackColor = HeaderBackColor;
            cb.Dock = DockStyle.Fill;
            cb.Size = new Size(cb.Size.Width + 20, cb.Size.Height);
            cb.AutoSize = true;
            cb.CheckAlign = ContentAlignment.TopCenter;
            cb.TextAlign = ContentAlignment.BottomCenter;
            cb.Text = label;

            if (toolTipText != null)
                _toolTip.SetToolTip(cb, toolTipText);

            return cb;
        }

        /// <summary>
        /// Shorthand for labels at the default 8.25 point size.
        /// </summary>
        private Label CreateLabel(string label, Color backColor, FontStyle fontStyle)
        {
            return CreateLabel(label, backColor, fontStyle, 8.25f);
        }

        private Label CreateLabel(string label, Color backColor, FontStyle fontStyle, float fontSizeEm)
        {
            Label newLabel = new Label();
            newLabel.BackColor = backColor;
            newLabel.Text = label;
            newLabel.Dock = DockStyle.Fill;
            newLabel.TextAlign = ContentAlignment.MiddleLeft;
            newLabel.Margin = new Padding(1);
            newLabel.Font = new Font(newLabel.Font.FontFamily, fontSizeEm, fontStyle);
            newLabel.AutoSize = true;

            newLabel.Click += (s, e) => { newLabel.Focus(); };
            return newLabel;
        }

        /// <summary>
        /// Starts from a single auto-sized row style that stays last: AddRow inserts every new
        /// style in front of it, so it acts as a filler below all real rows. Layout is suspended so
        /// the whole rebuild is laid out once.
        /// </summary>
        internal void RefreshUI()
        {
            SuspendLayout();
            this.Controls.Clear();

            RowStyles.Clear();
            RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.RowCount = RowStyles.Count;

            // Row kinds are rebuilt in step with the rows, so entry n here describes table row n.
            _rowType = new List<RowType>();

            foreach (IFleetColumn column in _columns)
                AddFleetColumnToUI(column);

            ResumeLayout();
        }

        /// <summary>
        /// Adds one column's rows in order: title, optional missing warning, optional mappings
        /// label, one row per mapping, then the spacer.
        /// </summary>
        private void AddFleetColumnToUI(IFleetColumn column)
        {
            // Declared up front as null so the CheckedChanged lambdas below can capture check
            // boxes created after them; the handlers only run once all are assigned. When
            // ShowEnableFleetColumns is off these stay null and AddRow leaves those cells empty.
            Label nameLabel = null;
            CheckBox includeColumn = null;
            CheckBox displayCheckBox = null;
            CheckBox editCheckBox = null;
            CheckBox searchableCheckBox = null;
            ComboBox typeCombo = null;

            nameLabel = CreateLabel(column.Name, HeaderBackColor, FontStyle.Bold);
            nameLabel.TextAlign = ContentAlignment.MiddleLeft;     

            if (_showEnableFleetColumns)
            {
                Array fleetColumnTypes = Enum.GetValues(typeof(FleetColumnType));
                typeCombo = new ComboBox();
                typeCombo.Text = Resources.ColumnType;
                typeCombo.Dock = DockStyle.Fill;
                // 4 = pagination, pagination is no longer a valid type it is now part of paste
                // only mappings to column number and row number can exist there is no need
                // to map to page number since there are not concepts present in the client to create
                // links.
                if(column.Mappings.Any())
                {
                    // A mapped column is offered every type except PageNumber; an unmapped one
                    // gets the full enum.
                    List<FleetColumnType> usableFleetColumnTypes = new List<FleetColumnType>();
                    foreach (FleetColumnType type in fleetColumnTypes)
                    {
                        if (type != FleetColumnType.PageNumber)
                            usableFleetColumnTypes.Add(type);
                    }
                    typeCombo.DataSource = usableFleetColumnTypes;
                }
                else
                    typeCombo.DataSource = fleetColumnTypes;
                typeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
                typeCombo.AutoSize = true;
                typeCombo.BackColor = HeaderBackColor;

                includeColumn = CreateCheckBox(Resources.IncludeColumnToolTip, Resources.Include);
                // Toggling Include enables or disables the rest of the row and reloads the display
                // and searchable ticks from the column's stored flags, so re-including a column
                // restores its earlier choices.
                includeColumn.CheckedChanged += (s, e) =>
                {
                    nameLabel.Enabled = includeColumn.Checked;
                    column.IsUsed = includeColumn.Checked;
                    displayCheckBox.Enabled = includeColumn.Checked;
                    displayCheckBox.Checked = column.IsDisplayedInClient;
                    searchableCheckBox.Enabled = includeColumn.Checked;
                    searchableCheckBox.Checked = column.IsSearchable;
                    typeCombo.Enabled = includeColumn.Checked && !column.Mappings.Any();
                };

                displayCheckBox = CreateCheckBox(Resources.DisplayInClientToolTip, Resources.DisplayInClient);
                // Edit stays disabled whenever display is off or the column has mappings; its tick
                // is reloaded from the column rather than cleared.
                displayCheckBox.CheckedChanged += (s, e) =>
                {
                    column.IsDisplayedInClient = displayCheckBox.Checked;
                    editCheckBox.Enabled = displayCheckBox.Checked && !column.Mappings.Any();
                    editCheckBox.Checked = column.IsEditableInClient;
                };

                editCheckBox = CreateCheckBox(Resources.EditInClientToolTip, Resources.EditInClient);
                editCheckBox.CheckedChanged += (s, e) =>
                {
                    column.IsEditableInClient = editCheckBox.Checked;
                };

                searchableCheckBox = CreateCheckBox(Resources.SearchableToolTip, Resources.SearchableInClient);
                searchableCheckBox.CheckedChanged += (s, e) =>
                {
                    column.IsSearchable = searchableCheckBox.Checked;
                };

                // These run after the handlers are attached, so setting Checked from the column
                // fires them when the value changes from unchecked. The explicit assignments cover
                // the case where no event fires. For example, with IsUsed false the name, display
                // and search boxes all stay disabled. nameLabel is set from the still-unchecked
                // box and corrected by the handler when IsUsed is true.
                nameLabel.Enabled = includeColumn.Checked;
                includeColumn.Enabled = !column.Mappings.Any(); //column can not be exlcuded if it is mapped to gride, page, row etc in TMC's Paste.
                includeColumn.Checked = column.IsUsed;
                displayCheckBox.Enabled = includeColumn.Checked;
                displayCheckBox.Checked = column.IsDisplayedInClient;
                searchableCheckBox.Enabled = includeColumn.Checked;
                searchableCheckBox.Checked = column.IsSearchable;
                editCheckBox.Enabled = displayCheckBox.Checked && !column.Mappings.Any();
                editCheckBox.Checked = column.IsEditableInClient;
                typeCombo.Enabled = includeColumn.Checked && !column.Mappings.Any();
            }


            // AddRow shifts each cell one table column right, so these land in columns 1 to 7:
            // include, name spanning two columns, search, display, edit, then the type combo
            // spanning two. A null leaves its cell empty.
            AddRow(RowType.ColumnTitle, new Control[] { 
                                        includeColumn,
                                        nameLabel,
                                        null,
                                        searchableCheckBox,
                                        displayCheckBox,
                                        editCheckBox,
                                        typeCombo
            });

            SetColumnSpan(nameLabel, 2);

            if (typeCombo != null)
            {
                SetColumnSpan(typeCombo, 2);
                // Selection is by position, with the integer value of column.Type used as the list
                // index. The change handler is attached only afterwards, so this initial selection
                // does not write back to the column.
                typeCombo.SelectedIndex = (int)column.Type;
                typeCombo.SelectedValueChanged += (s, e) =>
                {
                    column.Type = (FleetColumnType)typeCombo.SelectedValue;
                };
            }

            if (column.IsMissing)
            {
                Label missingLabel = CreateLabel(Resources.ColumnMissingFromSpreadsheet, FieldBackColour, FontStyle.Italic);
                missingLabel.ForeColor = Color.Red;
                AddRow(RowType.MissingColumnWarning, new[] { missingLabel });
                // A span of ColumnCount - 2 runs from table column 1 to the second-to-last column,
                // leaving the first and last columns clear.
                SetColumnSpan(missingLabel, this.ColumnCount - 2);
            }

            if (column.Mappings.Any())
            {
                Label mappingsLabel = CreateLabel(string.Format("{0}:", Resources.AssociatedFields), FieldBackColour, FontStyle.Regular);
                mappingsLabel.ForeColor = Color.Gray;
                AddRow(RowType.MappingsLabel, new[] { mappingsLabel });
                SetColumnSpan(mappingsLabel, 6);
            }

            foreach (IFleetMapping columnMapping in column.Mappings)
            {
                // Only the first Uiid of each mapping is shown, and First() throws if a mapping
                // has none. The text reads label, record-number caption, record number.
                string uiidAndRowNumbers = string.Format("{0}, {1} {2}",
                                            _getLabelByUiid(columnMapping.Uiids.First().Uiid),
                                            Resources.RecordNumber,
                                            columnMapping.Uiids.First().RecordNumber.ToString());

                var usageLabel = CreateLabel(uiidAndRowNumbers, FieldBackColour, FontStyle.Regular);
                usageLabel.TextAlign = ContentAlignment.MiddleLeft;
                var lm = usageLabel.Margin;
                // Keeps the label's other margins and indents it 20 pixels on the left, under the
                // mappings label.
                usageLabel.Margin = new Padding(20, lm.Top, lm.Right, lm.Bottom);

                Button deleteButton = new Button();
                deleteButton.Image = Properties.Resources.Delete;
                deleteButton.Dock = DockStyle.Top;
                deleteButton.Size = new Size(30, 30);
                deleteButton.AutoSize = true;

                _toolTip.SetToolTip(deleteButton, Resources.DeleteAssociationWithThisField);

                if (column.IsSerialNumberMapping(columnMapping))
                    deleteButton.Enabled = false; //since every TMC column will need a mapping
                else
                    deleteButton.Click += (s, e) =>
                    {
                        // Rebuilding replaces this whole row, including the clicked button;
                        // listeners are told of the deletion only after the panel matches the new
                        // mappings.
                        column.RemoveMapping(columnMapping);
                        RefreshUI();
                        EventFiringProxy.Fire(MappingDeleted, this, EventArgs.Empty);
                    };

                // usageLabel lands in table column 1 and spans six columns; the delete button goes
                // in column 8.
                AddRow(RowType.Mapping, new Control[] { usageLabel, null, null, null, null, null, null, deleteButton });
                SetColumnSpan(usageLabel, 6);//this must be after control added to panel
            }

            // The spacer row has no controls and a fixed 20-pixel height. OnCellPaint has no case
            // for Space, so it keeps the panel's own background.
            AddRow(RowType.Space, new RowStyle { SizeType = SizeType.Absolute, Height = 20 });
        }

        /// <summary>
        /// Inserts before the final filler style, whose index is RowCount - 1. For example, with
        /// only the filler present (RowCount 1), the new style goes to index 0 and RowCount becomes
        /// 2.
        /// </summary>
        private void AddRow(RowType type, RowStyle style)
        {
            _rowType.Add(type);
            RowStyles.Insert(RowCount - 1, style);
            this.RowCount = RowStyles.Count;
        }

        /// <summary>
        /// rowIndex is read before the insert, so it is the index the new style takes. Controls are
        /// placed at column i + 1, keeping column 0 empty.
        /// </summary>
        private void AddRow(RowType type, params Control[] controls)
        {
            int rowIndex = RowCount - 1;
            AddRow(type, new RowStyle(SizeType.AutoSize));

            for (int i = 0; i < controls.Length; i++)
                if (controls[i] != null)
                    this.Controls.Add(controls[i], i + 1, rowIndex);
        }

        /// <summary>
        /// Clicking empty panel area moves focus onto the panel itself.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Focus();
        }

        protected override void OnCellPaint(TableLayoutCellPaintEventArgs e)
        {
            base.OnCellPaint(e);

            // Paints only rows built by AddRow and only columns 1 to ColumnCount - 2; the filler
            // row and the outer columns keep the default background.
            if (_rowType == null || e.Column == 0 || e.Column >= this.ColumnCount - 1 || e.Row >= _rowType.Count)
                return;

            switch (_rowType[e.Row])
            {
                case RowType.ColumnTitle:
                    // Title cells are filled one pixel wider and taller so neighbouring cells join
                    // into one solid band.
                    e.Graphics.FillRectangle(new SolidBrush(HeaderBackColor),
                        e.CellBounds.Left,
                        e.CellBounds.Top,
                        e.CellBounds.Width + 1,
                        e.CellBounds.Height + 1);
                    break;

                case RowType.Mapping:
                case RowType.MissingColumnWarning:
                case RowType.MappingsLabel:
                    // Field rows are filled inset by one pixel, with a header-coloured line along
                    // each cell's bottom, a left edge on column 1 and a right edge on column
                    // ColumnCount - 2, so each row reads as one bordered box.
                    e.Graphics.FillRectangle(new SolidBrush(FieldBackColour),
                        e.CellBounds.Left + 1,
                        e.CellBounds.Top + 1,
                        e.CellBounds.Width,
                        e.CellBounds.Height);

                    //dividing line
                    e.Graphics.DrawLine(new Pen(HeaderBackColor), e.CellBounds.Left, e.CellBounds.Bottom, e.CellBounds.Right, e.CellBounds.Bottom);

                    if (e.Column == 1)
                        e.Graphics.DrawLine(new Pen(HeaderBackColor), e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Left, e.CellBounds.Bottom);

                    if (e.Column == ColumnCount - 2)
                        e.Graphics.DrawLine(new Pen(HeaderBackColor), e.CellBounds.Right, e.CellBounds.Top, e.CellBounds.Right, e.CellBounds.Bottom);
                    break;
            }
        }
    }
}
