using System;
using System.Drawing;
using System.Windows.Forms;

namespace UI
{
    /// <summary>
    /// Shows a dialog with the system's icon for a message kind (warning, information, error).
    /// </summary>
    internal static class NativeIcons
    {
        /// <summary>
        /// Hands the icon's image to setImage, shows the dialog and returns its result; the image
        /// is released once the dialog has closed.
        /// </summary>
        public static DialogResult ShowWithIcon(IconId iconId, Action<Bitmap> setImage, Func<DialogResult> show)
        {
            using (Bitmap image = GetIcon(iconId).ToBitmap())
            {
                setImage(image);
                return show();
            }
        }

        private static Icon GetIcon(IconId iconId)
        {
            switch (iconId)
            {
                case IconId.Warning:
                    return SystemIcons.Warning;
                case IconId.Error:
                    return SystemIcons.Error;
                default:
                    return SystemIcons.Information;
            }
        }
    }
}
