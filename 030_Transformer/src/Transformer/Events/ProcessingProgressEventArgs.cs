using System;

namespace Transformer.Events
{
    /// <summary>
    /// The processing display's title or step text and how far it has got, in percent.
    /// </summary>
    public class ProcessingProgressEventArgs : EventArgs
    {
        public ProcessingProgressEventArgs(string message, int percent)
        {
            Message = message;
            Percent = percent;
        }

        public string Message { get; private set; }

        public int Percent { get; private set; }
    }
}
