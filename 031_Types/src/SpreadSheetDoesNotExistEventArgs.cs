using System;

namespace Types
{
    /// <summary>
    /// Event args for when a spreadsheet does not exist.
    /// </summary>
    public class SpreadSheetDoesNotExistEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SpreadSheetDoesNotExistEventArgs"/> class.
        /// </summary>
        /// <param name="currentPath">Path to the spreadsheet file.</param>
        public SpreadSheetDoesNotExistEventArgs(string currentPath)
        {
            Path = currentPath;
            // A handler sets Cancel to true to stop the operation. With several handlers, the last
            // one to write the value decides.
            Cancel = false;
        }

        /// <summary>
        /// Gets or sets the path to the spreadsheet.
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to cancel the operation.
        /// Default value is <c>false</c>.
        /// </summary>
        public bool Cancel { get; set; }
      
    }
}
