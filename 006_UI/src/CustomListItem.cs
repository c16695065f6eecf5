/*
 * A list row that shows a read-only message, with an optional border and an optional remove
 * button. Its height is sized to fit the wrapped text. Clicking the button passes the item itself
 * to the callback the owning list supplied, so the list does the actual removal.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TerminalSupportSoftwareResources.Properties;

namespace UI
{
    public partial class CustomListItem : UserControl
    {
        private readonly Action<CustomListItem> _requestRemoveItem;

        public CustomListItem(string message, bool showRemoveButton, bool showBorder, Action<CustomListItem> requestRemoveItem, Control parentList)
        {
            InitializeComponent();
            if (showRemoveButton)
            {
                // With the remove button shown, the item takes the parent's inner width: a parent
                // 300 wide with padding 5 on each side gives 290.
                Width = parentList.Width - parentList.Padding.Left - parentList.Padding.Right;
            }
            _removeButton.Visible = showRemoveButton;
            SetMessage(message);
            _toolTips.SetToolTip(_removeButton, Resources.DismissItemTooltip);
            _requestRemoveItem = requestRemoveItem;
            _border.BorderStyle = showBorder ? BorderStyle.FixedSingle : BorderStyle.None;
            // Without a border, the panel and the text take the parent's background so the item
            // blends into the list.
            _border.BackColor = showBorder ? SystemColors.ControlLightLight : parentList.BackColor;
            _messageText.BackColor = showBorder ? SystemColors.ControlLightLight : parentList.BackColor;
        }

        private void SetMessage(string message)
        {
            _messageText.Text = message;
            // Measures the text wrapped at the text box's current client size. The height is that
            // plus the top and bottom margins of the text box, border panel, table and item: 30
            // plus 24 when every margin is 3.
            var idealTextBounds = TextRenderer.MeasureText(_messageText.Text, _messageText.Font, _messageText.ClientRectangle.Size, TextFormatFlags.WordBreak);
            Height = Convert.ToInt32(idealTextBounds.Height) + GetMargins(_messageText, _border, TableLayoutPanel1, this);
        }

        private int GetMargins(params Control[] controls)
        {
            return controls.Sum(c => c.Margin.Top + c.Margin.Bottom);
        }

        private void _removeButton_Click(object sender, EventArgs e)
        {
            _requestRemoveItem(this);
        }
    }
}
