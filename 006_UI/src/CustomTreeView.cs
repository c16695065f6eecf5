using System.Windows.Forms;

namespace UI
{
    /// <summary>
    /// The tree of fldTreeField. A double click on a node's check box is ignored: the native tree
    /// would flip the box a second time without raising BeforeCheck, so the box would no longer
    /// show the value the field holds.
    /// </summary>
    internal class CustomTreeView : TreeView
    {
        private const int WM_LBUTTONDBLCLK = 0x0203;

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_LBUTTONDBLCLK && CheckBoxes)
            {
                int x = (short)((long)m.LParam & 0xFFFF);
                int y = (short)(((long)m.LParam >> 16) & 0xFFFF);
                TreeViewHitTestInfo hit = HitTest(x, y);
                if (hit.Location == TreeViewHitTestLocations.StateImage)
                {
                    m.Result = System.IntPtr.Zero;
                    return;
                }
            }
            base.WndProc(ref m);
        }
    }
}
