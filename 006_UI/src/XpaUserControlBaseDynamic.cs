using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Garteno.DataSchema;
using Garteno.Utilities.Full;

namespace UI
{
    /// <summary>
    /// A page built in code instead of by the designer. A derived page gives its size and builds
    /// its controls in SetupControls from the builders here: tab pages, flow layouts, group boxes,
    /// split panels, fields (text, combo, check box), grids and navigators. Fields take the label
    /// width factor and the width of the flow layout that holds them.
    /// </summary>
    internal abstract class XpaUserControlBaseDynamic : XPAUserControlBase
    {
        private const int FieldHeight = 31;
        private const int GridPadding = 3;
        private TabControl _tabs;

        protected XpaUserControlBaseDynamic()
        {
            if (this.IsInDesignMode())
            {
                return;
            }

            SuspendLayout();
            AutoScaleMode = AutoScaleMode.Font;
            Name = GetType().Name;
            Size = GetSize();
            SetupControls();
            OrderNavigatorsLast(this);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The page's design size.
        /// </summary>
        protected abstract Size GetSize();

        /// <summary>
        /// Builds the page's controls.
        /// </summary>
        protected abstract void SetupControls();

        #region Containers

        protected TabPage TabPage(string text, Control content)
        {
            var tabPage = new TabPage(text) { AutoScroll = true, UseVisualStyleBackColor = true };
            if (!(content is FlowLayoutPanel))
            {
                content.Dock = DockStyle.Fill;
            }
            tabPage.Controls.Add(content);
            return tabPage;
        }

        /// <summary>
        /// Adds the tab pages, in order, in a tab control that fills the page.
        /// </summary>
        protected void AddTabs(params TabPage[] tabPages)
        {
            if (_tabs == null)
            {
                _tabs = new TabControl { Dock = DockStyle.Fill, Name = "TabControl1" };
                Controls.Add(_tabs);
                _tabs.BringToFront();
            }
            _tabs.TabPages.AddRange(tabPages);
        }

        protected void RemoveTab(TabPage tabPage)
        {
            if (_tabs != null && _tabs.TabPages.Contains(tabPage))
            {
                _tabs.TabPages.Remove(tabPage);
            }
        }

        /// <summary>
        /// A top-down panel of the given width; the fields in it (also inside its group boxes) get
        /// its label width factor and its width less the padding.
        /// </summary>
        protected FlowLayoutPanel FlowLayout(Padding padding, double labelWidthFactor, int width, params Control[] controls)
        {
            var panel = new FlowLayoutPanel
            {
                Padding = padding,
                FlowDirection = FlowDirection.TopDown,
                WrapContents = false,
                AutoScroll = true,
                Width = width,
                Height = Height,
                Tag = labelWidthFactor
            };
            int innerWidth = width - padding.Left - padding.Right;
            foreach (Control control in controls)
            {
                Fit(control, innerWidth, labelWidthFactor);
                panel.Controls.Add(control);
            }
            return panel;
        }

        /// <summary>
        /// A flow layout added straight onto the page.
        /// </summary>
        protected FlowLayoutPanel AddFlowLayout(Padding padding, double labelWidthFactor, int width, params Control[] controls)
        {
            FlowLayoutPanel panel = FlowLayout(padding, labelWidthFactor, width, controls);
            panel.Height = Height;
            Controls.Add(panel);
            return panel;
        }

        /// <summary>
        /// A captioned frame whose controls are stacked top-down; its height follows its contents.
        /// </summary>
        protected GroupBox GroupBox(string text, params Control[] controls)
        {
            var groupBox = new fldFrame { Text = text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(3) };
            var stack = new FlowLayoutPanel
            {
                FlowDirection = FlowDirection.TopDown,
                WrapContents = false,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Dock = DockStyle.Fill,
                Margin = new Padding(0)
            };
            stack.Controls.AddRange(controls);
            groupBox.Controls.Add(stack);
            return groupBox;
        }

        /// <summary>
        /// Two controls one above the other; the first takes the given percentage of the height.
        /// </summary>
        protected SplitContainer SplitHorizontal(int percent, Control first, Control second)
        {
            return Split(Orientation.Horizontal, percent, first, second);
        }

        /// <summary>
        /// Two controls side by side; the first takes the given percentage of the width.
        /// </summary>
        protected SplitContainer SplitVertical(int percent, Control first, Control second)
        {
            return Split(Orientation.Vertical, percent, first, second);
        }

        private SplitContainer Split(Orientation orientation, int percent, Control first, Control second)
        {
            var split = new SplitContainer { Orientation = orientation, Size = Size, Dock = DockStyle.Fill };
            int secondHeight = second.Height;
            first.Dock = DockStyle.Fill;
            second.Dock = DockStyle.Fill;
            split.Panel1.Controls.Add(first);
            split.Panel2.Controls.Add(second);

            // The second panel keeps at least the height of its control (a navigator below a
            // grid), so 100 percent gives the first panel all the rest.
            int total = orientation == Orientation.Horizontal ? split.Height : split.Width;
            int minimumSecond = orientation == Orientation.Horizontal && !(second is SplitContainer) && !(second is fldGridField) ? secondHeight : 25;
            int distance = total * percent / 100;
            distance = System.Math.Max(split.Panel1MinSize, System.Math.Min(distance, total - split.SplitterWidth - minimumSecond));
            if (distance > 0)
            {
                split.SplitterDistance = distance;
            }
            if (orientation == Orientation.Horizontal && minimumSecond > 25)
            {
                split.FixedPanel = FixedPanel.Panel2;
            }
            return split;
        }

        #endregion

        #region Fields

        protected fldTextField TextBox(string uiid)
        {
            return TextBox(uiid, false, false, false);
        }

        /// <summary>
        /// A text field; it can offer a browse button, be read-only, or mask its text.
        /// </summary>
        protected fldTextField TextBox(string uiid, bool browsable, bool readOnly, bool masked)
        {
            var field = Field(new fldTextField { Browsable = browsable }, uiid);
            if (readOnly)
            {
                field.ReadOnly = true;
            }
            if (masked)
            {
                field.Masked = true;
            }
            return field;
        }

        protected fldComboField ComboBox(string uiid)
        {
            return Field(new fldComboField(), uiid);
        }

        protected fldCheckboxField CheckBox(string uiid)
        {
            return Field(new fldCheckboxField(), uiid);
        }

        private T Field<T>(T field, string uiid) where T : fldBaseField
        {
            field.ID = uiid;
            field.Name = uiid;
            field.Margin = new Padding(0);
            field.Size = new Size(field.Width, FieldHeight);
            return field;
        }

        /// <summary>
        /// A grid of the given columns. A grid given a parent grid shows the records that belong to
        /// the parent's selected record.
        /// </summary>
        protected fldGridField Grid(string gridId, int height, out fldGridField grid, fldGridField parentGrid, bool add, bool delete, bool repeat, bool insert, params GridField[] fields)
        {
            grid = Grid(gridId, height, parentGrid, add, delete, repeat, insert, fields);
            return grid;
        }

        protected fldGridField Grid(string gridId, int height, fldGridField parentGrid, bool add, bool delete, bool repeat, bool insert, params GridField[] fields)
        {
            var grid = new fldGridField
            {
                ID = gridId,
                Name = gridId,
                ButtonAdd = add,
                ButtonDelete = delete,
                ButtonRepeat = repeat,
                ButtonInsert = insert,
                Padding = new Padding(GridPadding),
                Size = new Size(Width, height)
            };
            grid.SetFieldList(fields);
            grid.PopulateGridDetailsFromFieldString();
            if (parentGrid != null)
            {
                grid.ParentGrid = parentGrid;
            }
            return grid;
        }

        /// <summary>
        /// A page navigator over the records of a grid: it shows the guide field's label of each
        /// record and keeps the current record in the position storage field.
        /// </summary>
        protected fldPageNavigator Navigator(fldGridField grid, string guideUiid, string positionStorageUiid, bool add, bool delete, bool repeat, int navigatorStream)
        {
            var navigator = new fldPageNavigator
            {
                Name = "Navigator" + navigatorStream,
                GuideUIID = guideUiid,
                PositionStorageUIID = positionStorageUiid,
                ButtonAdd = add,
                ButtonDelete = delete,
                ButtonRepeat = repeat,
                NavigatorStream = navigatorStream
            };
            if (grid != null)
            {
                navigator.GridControl = grid;
            }
            return navigator;
        }

        #endregion

        #region Labels

        protected string GetFieldLabel(string uiid)
        {
            return ProjectGlobals.TransformerInterface.GetFieldLabel(uiid);
        }

        protected string GetItemDescription(dsdbm_items_main item)
        {
            return ProjectGlobals.TransformerInterface.GetItemDescription(item);
        }

        #endregion

        /// <summary>
        /// The enabler binds the fields in tab order, and a page navigator refreshes every grid of
        /// the page as it binds: the navigators, and the containers that hold one, come last in
        /// each container, so the grids have their columns by then.
        /// </summary>
        private static bool OrderNavigatorsLast(Control control)
        {
            bool holdsNavigator = control is fldPageNavigator;
            var children = control.Controls.Cast<Control>().ToList();
            var withNavigator = children.Where(OrderNavigatorsLast).ToList();
            int tabIndex = 0;
            foreach (Control child in children.Except(withNavigator).Concat(withNavigator))
            {
                child.TabIndex = tabIndex++;
            }
            return holdsNavigator || withNavigator.Any();
        }

        /// <summary>
        /// Gives the fields in a control (directly or inside its frames) the label width factor and
        /// the width of the layout they sit in.
        /// </summary>
        private static void Fit(Control control, int width, double labelWidthFactor)
        {
            var field = control as fldBaseField;
            if (field != null)
            {
                field.LabelWidthFactor = labelWidthFactor;
                field.Width = width;
                return;
            }

            control.Width = width;
            int innerWidth = width - control.Padding.Left - control.Padding.Right - 6;
            foreach (Control child in control.Controls.Cast<Control>())
            {
                Fit(child, innerWidth, labelWidthFactor);
            }
        }
    }
}
