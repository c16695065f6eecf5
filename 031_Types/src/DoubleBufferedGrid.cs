using System.Windows.Forms;

namespace Types
{
    /// <summary>
    /// A data grid view that paints through a back buffer, so large grids do not flicker.
    /// </summary>
    public class DoubleBufferedGrid : DataGridView
    {
        public DoubleBufferedGrid()
        {
            DoubleBuffered = true;
        }
    }
}
