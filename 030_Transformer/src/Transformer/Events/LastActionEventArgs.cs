using System;

namespace Transformer.Events
{
    /// <summary>
    /// The last action done (read, saved, opened...) and what it was done to.
    /// </summary>
    public class LastActionEventArgs : EventArgs
    {
        public LastActionEventArgs(string lastAction, string auxMessage)
        {
            LastAction = lastAction;
            AuxMessage = auxMessage;
        }

        public string LastAction { get; private set; }

        public string AuxMessage { get; private set; }
    }
}
