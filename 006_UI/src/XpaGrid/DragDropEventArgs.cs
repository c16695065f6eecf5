using System;
using System.Windows.Forms;

namespace UI.XpaGrid
{
    /// <summary>
    /// Asks the owner of a DragDropDataGridView for the text to drag from the selected cells.
    /// </summary>
    public class RequestDragDataEventArgs : EventArgs
    {
        public string DragValue { get; set; }
    }

    /// <summary>
    /// Asks whether the dragged text may be dropped on a cell.
    /// </summary>
    public class IsValidDropEventArgs : EventArgs
    {
        public IsValidDropEventArgs(string dropData, DataGridViewCell dropCell)
        {
            DropData = dropData;
            DropCell = dropCell;
        }

        public string DropData { get; private set; }

        public DataGridViewCell DropCell { get; private set; }

        public bool IsValidDrop { get; set; }
    }
}
