/*
 * Extension methods that build a WinForms form at runtime by adding flow layout panels and field
 * controls to a parent. A panel is sized to its parent's inner area and stores a label width
 * factor in its Tag. Each field added to that panel reads the factor back from the Tag, takes the
 * panel's inner width, and gets its ID. Non-grid fields dock to the top so they stack. The field
 * methods return the parent, so calls can be chained on one panel.
 */
using Newtonsoft.Json;
using System.Drawing;
using System.Windows.Forms;

namespace UI.Dynamic
{
    public static class Extensions
    {
        public static FlowLayoutPanel AddFlowLayout(this Control parent, Padding padding, double labelWidthFactor, int? width = null)
        {
            // The last child is read before the new panel is added, so it is the control that came
            // just before this panel.
            int count = parent.Controls.Count;
            Control lastChild = count > 0 ? parent.Controls[count - 1] : null;

            FlowLayoutPanel flowLayoutPanel = new FlowLayoutPanel()
            {
                Padding = padding,
                Size = new Size(width ?? GetChildWidth(parent), GetChildHeight(parent)),
                Tag = labelWidthFactor
            };

            if (lastChild is fldGridField)
            {
                // The panel is placed directly below a preceding grid; for example, a grid at
                // (0,10) with height 200 puts the panel at (0,210). Otherwise the location stays
                // at its default.
                flowLayoutPanel.Location = new Point(lastChild.Location.X, lastChild.Location.Y + lastChild.Height);
                flowLayoutPanel.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            }

            parent.Controls.Add(flowLayoutPanel);
            return flowLayoutPanel;
        }

        public static Control AddGrid(this Control parent, string gridId, int defaultHeight, bool add = false, bool delete = false, bool repeat = false, params GridField[] fields)
        {
            fldGridField baseField = new fldGridField()
            {
                ButtonAdd = add,
                ButtonDelete = delete,
                ButtonRepeat = repeat,
                Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom,
                Padding = new Padding(3)
            };
            // The field list is set before the grid details are populated, in that order.
            baseField.SetFieldList(fields);
            baseField.PopulateGridDetailsFromFieldString();
            // The grid keeps the caller's defaultHeight instead of the default of 31.
            return AddBaseField(parent, baseField, gridId, defaultHeight);
        }

        public static Control AddTextBox(this Control parent, string uiid, bool browsable = false)
        {
            return AddBaseField(parent, new fldTextField() { Browsable = browsable }, uiid);
        }

        public static Control AddCheckBox(this Control parent, string uiid)
        {
            // the checkbox control itself adds to the inner/outer margins with a large default size so it can
            // match the text box UI
            return AddBaseField(parent, new fldCheckboxField(), uiid);
        }

        public static Control AddComboBox(this Control parent, string uiid)
        {
            // the combo box control itself adds to the inner/outer margins with a large default size so it can
            // match the text box UI
            return AddBaseField(parent, new fldComboField(), uiid);
        }

        private static Control AddBaseField(Control parent, fldBaseField baseField, string uiid, int height = 31)
        {
            // don't dock this type, it breaks the layout
            if (!(baseField is fldGridField))
            {
                baseField.Dock = DockStyle.Top;
            }
            baseField.ID = uiid;
            // The Tag must hold a boxed double, as AddFlowLayout stores, or the cast throws; a
            // null Tag gives 0.0.
            baseField.LabelWidthFactor = (double)(parent?.Tag ?? 0.0);
            baseField.Margin = new Padding(0);
            baseField.Size = new Size(GetChildWidth(parent), height);
            parent.Controls.Add(baseField);
            // The parent is returned, not the field, which allows chaining.
            return parent;
        }

        private static int GetChildWidth(Control parent)
        {
            // For example, width 400 with left padding 10 and right padding 5 gives 385.
            return parent.Width - parent.Padding.Left - parent.Padding.Right;
        }

        private static int GetChildHeight(Control parent)
        {
            return parent.Height - parent.Padding.Top - parent.Padding.Bottom;
        }
    }
}
