using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;

namespace UI
{
    /// <summary>
    /// A message over a list of items (the changes a setting brings, or what is left to do).
    /// Opened with a Cancel button it is a dialog asking Yes, No or Cancel; without, it is the
    /// to-do pane docked beside the page, closed by its OK button. Either way a button click is
    /// also reported through ButtonPushed.
    /// </summary>
    public class ConfirmationTodoList : Form
    {
        private readonly bool _isInformation;
        private readonly PictureBox _icon;
        private readonly Label _message;
        private readonly ListBox _items;
        private readonly FlowLayoutPanel _buttons;

        public ConfirmationTodoList(bool showCancel, bool isInformation = false)
        {
            _isInformation = isInformation;

            SuspendLayout();
            _icon = new PictureBox { Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.CenterImage, Margin = new Padding(6) };
            _message = new Label { AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(3, 9, 3, 3) };
            _items = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, HorizontalScrollbar = true };
            _buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };

            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            layout.Controls.Add(_icon, 0, 0);
            layout.Controls.Add(_message, 1, 0);
            layout.Controls.Add(_items, 0, 1);
            layout.SetColumnSpan(_items, 2);
            layout.Controls.Add(_buttons, 0, 2);
            layout.SetColumnSpan(_buttons, 2);
            Controls.Add(layout);

            if (showCancel)
            {
                // The confirmation dialog.
                AddButton(Resources.Cancel, DialogResult.Cancel, cancel: true);
                AddButton(Resources.NoButton, DialogResult.No);
                AddButton(Resources.YesButton, DialogResult.Yes, accept: true);
                StartPosition = FormStartPosition.CenterParent;
                ClientSize = new Size(460, 320);
                MinimizeBox = false;
                MaximizeBox = false;
                ShowInTaskbar = false;
                SetIcon();
            }
            else
            {
                // The pane shown beside the page.
                // A form that is not top level shows in its parent only once visible.
                TopLevel = false;
                FormBorderStyle = FormBorderStyle.None;
                Visible = true;
                AddButton(Resources.OK, DialogResult.OK, accept: true);
            }
            ResumeLayout(false);
        }

        /// <summary>
        /// Raised with the result of the button clicked.
        /// </summary>
        public event EventHandler<EventArgs<DialogResult>> ButtonPushed;

        public string Message
        {
            get { return _message.Text; }
            set { _message.Text = value; }
        }

        public void SetItems(IEnumerable<string> items)
        {
            _items.BeginUpdate();
            _items.Items.Clear();
            foreach (string item in items)
            {
                _items.Items.Add(item);
            }
            _items.EndUpdate();
        }

        /// <summary>
        /// An information icon for a list given for information, a warning icon otherwise.
        /// </summary>
        public void SetIcon()
        {
            Icon icon = _isInformation ? SystemIcons.Information : SystemIcons.Warning;
            _icon.Image = icon.ToBitmap();
        }

        private void AddButton(string text, DialogResult result, bool accept = false, bool cancel = false)
        {
            var button = new Button { Text = text, DialogResult = result, AutoSize = true };
            button.Click += (sender, e) => EventFiringProxy.Fire(ButtonPushed, this, new EventArgs<DialogResult>(result));
            _buttons.Controls.Add(button);
            if (accept)
            {
                AcceptButton = button;
            }
            if (cancel)
            {
                CancelButton = button;
            }
        }
    }
}
