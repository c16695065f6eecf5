using System;

namespace Garteno.Utilities
{
    /// <summary>
    /// Event Args for a user input required event during a sequence
    /// </summary>
    public class InputRequiredEventArgs : EventArgs
    {
        /// <summary>
        /// Prompt string
        /// </summary>
        public string Prompt { get; private set; }

        /// <summary>
        /// User response
        /// </summary>
        public string Response { get; set; }

        /// <summary>
        /// If the input should be masked
        /// </summary>
        public bool Masked { get; private set; }

        /// <summary>
        /// Cancel this prompt
        /// </summary>
        public bool Cancel { get; set; }

        /// <summary>
        /// Input required event args
        /// </summary>
        /// <param name="prompt">Prompt to the user</param>
        /// <param name="masked">If the user input should be masked</param>
        public InputRequiredEventArgs(string prompt, bool masked)
        {
            // Cancel starts false; a handler sets it or Response to answer the prompt.
            Prompt = prompt;
            Masked = masked;
            Cancel = false;
        }

    }
}
