using System.Linq;

using Garteno.Utilities;
using Garteno.Utilities.Full;

namespace UI
{
    public static class FieldExtensions
    {
        /// <summary>
        /// Returns the detailed information associated  with this node if it is present
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        internal static MainForm.TreeNodeDetails Details(this System.Windows.Forms.TreeNode node)
        {
            // A Tag of any other type throws InvalidCastException here; a null Tag returns null.
            return (MainForm.TreeNodeDetails)node.Tag;
        }

        /// <summary>
        /// Returns the type of tier if this menu belongs to a tier
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        internal static Types.TierType TierType(this System.Windows.Forms.ToolStripItem item)
        {
            // Tag is unboxed to the enum, so a null Tag throws NullReferenceException and any
            // other boxed type throws InvalidCastException.
            return (Types.TierType)item.Tag;
        }
        /// <summary>
        /// Toggles the IntegralHeight property twice if the combobox is disabled which
        /// prevents the ddl area from rendering the default gray-out graphic
        /// </summary>
        /// <param name="combo"></param>
        /// <returns></returns>
        internal static bool SuppressDropDownIfDisabled(this System.Windows.Forms.ComboBox combo)
        {
            if (!combo.Enabled)
            {
                // Toggle the IntegralHeight flag twice which eliminates the buggy rendering of the associated
                // DDL when a combo is disabled.
                combo.IntegralHeight = !combo.IntegralHeight;
                combo.IntegralHeight = !combo.IntegralHeight;
                return true;
            }
            return false;
        }

        // Sets the control colour as a function of the navigator stream
        //
        internal static void SetForegroundColour(this System.Windows.Forms.Control control, int navigatorStream)
        {
            control.SetForegroundColour(navigatorStream, System.Windows.Forms.Control.DefaultForeColor);
        }

        // Sets the control colour as a function of the navigator stream
        //
        internal static void SetForegroundColour(this System.Windows.Forms.Control control, int navigatorStream, System.Drawing.Color normalColour)
        {
            // Blue marks a non-zero navigator stream only in the designer; at run time the normal
            // colour is always applied.
            if (control.IsInDesignMode() && navigatorStream != 0)
            {
                control.ForeColor = System.Drawing.Color.Blue;
            }
            else
            {
                control.ForeColor = normalColour;
            }
        }

        /// <summary>
        /// Sets the value of this progress bar without triggering the smooth
        /// animation transition which can be distracting/confusing to the user
        /// </summary>
        /// <param name="progressBar"></param>
        /// <param name="value"></param>
        public static void SetProgressNoAnimation(this System.Windows.Forms.ProgressBar progressBar, int value)
        {
            // Special case - minor value needs to to be adjusted prior to clearing
            //
            if (value == progressBar.Maximum)
            {
                // At Maximum, value + 1 would be out of range and throw
                // ArgumentOutOfRangeException, so the bar steps down to one below and then returns
                // to the target. For example, with Maximum 100 and value 100 it is set to 100,
                // then 99, then 100.
                progressBar.Value = value;
                progressBar.Value = value - 1;
            }
            else
            {
                // The target must be at most Maximum - 1 on this path, or this assignment throws
                // before the final one runs.
                progressBar.Value = value + 1;
            }

            // Now set the actual value as param is specified
            progressBar.Value = value;
        }
    }
}
