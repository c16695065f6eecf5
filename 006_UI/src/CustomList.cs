using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using Garteno.Utilities;

namespace UI
{
    /// <summary>
    /// A custom control to display FMF channel texts in DICP>FMF Configuration>Misc Config UI
    /// It can show the custom list ui in specified channel in this control.
    /// </summary>
    public class CustomList : Panel
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Default construction method
        /// </summary>
        public CustomList()
        {
            InitializeComponent();
            AutoScroll = true;
        }


        /// <summary>
        /// Add a custom list item
        /// </summary>
        /// <param name="message">the message displaying on this item</param>
        /// <param name="showRemoveButton">indicate whether removing button shows or not</param>
        /// <param name="showBorder">indicate whether border shows or not </param>
        public void AddItem(string message, bool showRemoveButton, bool showBorder)
        {
            // The item gets RemoveItem as its removal callback, so removing one item always goes
            // through the empty check below.
            CustomListItem item = new CustomListItem(message, showRemoveButton, showBorder, RemoveItem, this);
            item.Dock = DockStyle.Fill;
            Controls.Add(item);
        }

        /// <summary>
        /// remove a custome list item, if we remove the last one, an "LastItemRemoved" event will be fired.
        /// we can hanlde this event and make UI update for action 'last channel is removed in FMF'
        /// </summary>
        /// <param name="item">the item which is going to be removed</param>
        private void RemoveItem(CustomListItem item)
        {
            Controls.Remove(item);
            // Fires only when the count reaches zero, so removing items one by one raises the
            // event once. Clear does not raise it.
            if (Controls.Count == 0)
            {
                this.LastItemRemoved.Fire(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Clear all the items in this custom list.
        /// </summary>
        public void Clear()
        {
            Controls.Clear();
        }


        /// <summary>
        /// gets/sets the automatic scrolling bar.
        /// </summary>
        [DefaultValue(true)]
        public new bool AutoScroll
        {
            get { return base.AutoScroll; }
            set { base.AutoScroll = value; }
        }

        /// <summary>
        /// gets a stack layout engine to define the arrangement of elements.
        /// </summary>
        public override LayoutEngine LayoutEngine
        {
            // Every CustomList shares one stateless StackLayout, which stacks children top to
            // bottom instead of using docking.
            get { return StackLayout.Instance; }
        }

        /// <summary>
        /// this event will be fired when we remove the last custom list item.
        /// the called method of this event will handle the case that there is no custom list item in UI.
        /// </summary>
        public event EventHandler<EventArgs> LastItemRemoved;

        [System.Diagnostics.DebuggerNonUserCode()]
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

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            //CustomList
            //
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Name = "CustomList";
            this.Size = new System.Drawing.Size(437, 377);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// the stock layout implementation
        /// </summary>
        private class StackLayout : LayoutEngine
        {
            internal static readonly StackLayout Instance = new StackLayout();

            public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
            {
                var panel = container as CustomList;
                // Layout is skipped until the list sits three parents deep; before that, sizes
                // from DisplayRectangle would not be final.
                if (panel == null || panel?.Parent?.Parent?.Parent == null)
                {
                    return false;
                }

                Rectangle clientRectangle = panel.DisplayRectangle;
                var startPoint = clientRectangle.Location;
                Size pSize;
                Size rSize;

                foreach (Control control in panel.Controls)
                {
                    if (control.Visible)
                    {
                        // Margins are added before placing each child, so with Margin 3 on all
                        // sides the first child lands at (3, 3) inside the display rectangle.
                        startPoint.Offset(control.Margin.Left, control.Margin.Top);
                        control.Location = startPoint;

                        // Windows.Forms won't allow a smaller size smaller than
                        // MinimumSize, so there's no way to have a container child with a
                        // custom layout handle it. This custom StackLayout handles the width.

                        pSize = control.GetPreferredSize(clientRectangle.Size);
                        if (!control.AutoSize)
                        {
                            // Widths are set here because a docked child could not shrink below
                            // its MinimumSize. In a 437-wide area with 3px side margins, the width
                            // is 437 - 3 - 3 - 1 = 430.
                            pSize.Width = (clientRectangle.Width - control.Margin.Left -
                                             control.Margin.Right) - 1;
                        }
                        // A preferred height of zero would hide the control, so its current height
                        // is kept.
                        if (pSize.Height == 0)
                        {
                            pSize.Height = control.Size.Height;
                        }
                        control.Size = pSize;

                        // X goes back to the left edge for every row; only Y moves down, by the
                        // height plus the bottom margin.
                        startPoint.X = clientRectangle.X;
                        startPoint.Y += (control.Height + control.Margin.Bottom);
                    }
                }
                //-------- Support Scroll----------
                if ((panel.AutoScroll) && (startPoint.Y > clientRectangle.Height))
                {
                    // When the stacked height is taller than the area, a vertical scrollbar will
                    // appear. Widths are worked out again with room for the scrollbar, so items do
                    // not sit underneath it.
                    clientRectangle.Width -= SystemInformation.VerticalScrollBarWidth;
                    foreach (Control control in panel.Controls)
                    {
                        if (control.Visible)
                        {
                            rSize = control.GetPreferredSize(clientRectangle.Size);
                            if (!control.AutoSize)
                            {
                                rSize.Width = (clientRectangle.Width - control.Margin.Left -
                                               control.Margin.Right);
                            }
                            if (rSize.Height == 0)
                            {
                                rSize.Height = control.Size.Height;
                            }
                            control.Size = rSize;
                        }
                    }
                }

                // Returns false so the parent is not asked to lay itself out again.
                return false;
            }
        }
    }
}
