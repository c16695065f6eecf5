using System;

namespace Transformer.Events
{
    /// <summary>
    /// Asks the user for a file; the handler sets Result to the chosen path and leaves it null
    /// when the user cancels.
    /// </summary>
    public class FileBrowseEventArgs : EventArgs
    {
        public FileBrowseEventArgs(string message, string filter)
        {
            Message = message;
            Filter = filter;
        }

        public string Message { get; private set; }

        public string Filter { get; private set; }

        public string Result { get; set; }
    }
}
