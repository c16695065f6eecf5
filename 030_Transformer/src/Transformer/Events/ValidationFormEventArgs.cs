using System;

namespace Transformer.Events
{
    /// <summary>
    /// The validation log to show before programming. The handler sets CancelProgramming when the
    /// user stops the programming.
    /// </summary>
    public class ValidationFormEventArgs : EventArgs
    {
        public ValidationFormEventArgs(string logMessage, bool hasError, bool hasWarning)
        {
            LogMessage = logMessage;
            HasError = hasError;
            HasWarning = hasWarning;
        }

        public string LogMessage { get; private set; }

        public bool HasError { get; private set; }

        public bool HasWarning { get; private set; }

        public bool CancelProgramming { get; set; }
    }
}
