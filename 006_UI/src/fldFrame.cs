/*
 * Group box that records its print visibility whenever SetVisibility changes its on-screen
 * visibility.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace UI
{
    [ToolboxItem(true)]
    internal class fldFrame : GroupBox
    {
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool VisibleForPrint { get; private set; } = true;

        public fldFrame() : base() { }

        /// <summary>
        /// Setting Visible directly leaves VisibleForPrint unchanged.
        /// </summary>
        public void SetVisibility(bool value) { VisibleForPrint = value; this.Visible = value; }
    }
}
