using System;
using Types;

namespace Transformer.Events
{
    /// <summary>
    /// A message or question for the user. The handler writes the user's answer into Result; it
    /// starts as the answer that applies when nobody answers.
    /// </summary>
    public class UserNotificationEventArgs : EventArgs
    {
        public UserNotificationEventArgs(string prompt, NotifyStyle style)
            : this(prompt, style, NotifyResult.None)
        {
        }

        public UserNotificationEventArgs(string prompt, NotifyStyle style, NotifyResult result)
        {
            Prompt = prompt;
            Style = style;
            Result = result;
        }

        public string Prompt { get; private set; }

        public NotifyStyle Style { get; private set; }

        public NotifyResult Result { get; set; }
    }
}
