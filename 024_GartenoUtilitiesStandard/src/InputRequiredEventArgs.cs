/*
 * Carries a prompt to an event handler, which answers by setting Response or Cancel; Prompt and
 * Masked are fixed when the event is created.
 */
using System;

namespace Garteno.Utilities.Standard
{
    public class InputRequiredEventArgs : EventArgs
    {
        public string Prompt { get; private set; }
        public string Response { get; set; }
        public bool Masked { get; private set; }
        public bool Cancel { get; set; }

        public InputRequiredEventArgs(string prompt, bool masked)
        {
            Prompt = prompt;
            Masked = masked;
            Cancel = false;
        }
    }
}
