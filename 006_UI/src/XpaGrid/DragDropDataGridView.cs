using System;
using System.Drawing;
using System.Windows.Forms;
using Garteno.Utilities;

namespace UI.XpaGrid
{
    /// <summary>
    /// A grid whose selected cells can be dragged as text to another cell or program. The owner
    /// gives the text to drag (RequestDragData) and decides where it may be dropped
    /// (ValidateDrop); the drop itself comes through the DragDrop event.
    /// </summary>
    public class DragDropDataGridView : DataGridView
    {
        private Rectangle _dragBox = Rectangle.Empty;

        public DragDropDataGridView()
        {
            AllowDrop = true;
        }

        public event EventHandler<RequestDragDataEventArgs> RequestDragData;

        public event EventHandler<IsValidDropEventArgs> ValidateDrop;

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

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // A drag starts from a selected cell once the mouse leaves the drag box around the
            // point it was pressed at.
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (e.Button == MouseButtons.Left && hit.Type == DataGridViewHitTestType.Cell && this[hit.ColumnIndex, hit.RowIndex].Selected)
            {
                Size dragSize = SystemInformation.DragSize;
                _dragBox = new Rectangle(new Point(e.X - dragSize.Width / 2, e.Y - dragSize.Height / 2), dragSize);
            }
            else
            {
                _dragBox = Rectangle.Empty;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _dragBox = Rectangle.Empty;
            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left && _dragBox != Rectangle.Empty && !_dragBox.Contains(e.X, e.Y) && !IsCurrentCellInEditMode)
            {
                _dragBox = Rectangle.Empty;
                var args = new RequestDragDataEventArgs();
                EventFiringProxy.Fire(RequestDragData, this, args);
                if (!string.IsNullOrEmpty(args.DragValue))
                {
                    DoDragDrop(args.DragValue, DragDropEffects.Copy);
                }
                return;
            }
            base.OnMouseMove(e);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);

            e.Effect = DragDropEffects.None;
            if (!e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                return;
            }

            DataGridViewCell cell = GetCellFromScreenCoords(e.X, e.Y);
            if (cell == null)
            {
                return;
            }

            var args = new IsValidDropEventArgs(e.Data.GetData(DataFormats.StringFormat).ToString(), cell);
            EventFiringProxy.Fire(ValidateDrop, this, args);
            if (args.IsValidDrop)
            {
                e.Effect = DragDropEffects.Copy;
            }
        }
    }
}
