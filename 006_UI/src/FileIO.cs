using System.Windows.Forms;
using Transformer;
using Types;
using XpaCore;

namespace UI
{
    internal static class FileIO
    {
        /// <summary>
        /// Asks for the data file of another radio model to import, starting in
        /// initialDirectory when one is given; empty when the user cancels.
        /// </summary>
        public static string GetFilenameForImport(ITransformer transformer, TierType sourceTier, string initialDirectory)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = sourceTier.ToString();
                dialog.Filter = CommonGlobals.ToFileFilter(transformer.SupportedDataFileExtensions, sourceTier.ToString());
                dialog.CheckFileExists = true;
                dialog.RestoreDirectory = true;
                if (!string.IsNullOrEmpty(initialDirectory))
                {
                    dialog.InitialDirectory = initialDirectory;
                }

                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : string.Empty;
            }
        }
    }
}
