using System;

namespace Transformer.Events
{
    /// <summary>
    /// A progress bar's start (its maximum and title) or one step of it (the increment and what
    /// the step worked on).
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        /// <summary>
        /// A step: the bar moves on by increment; the item and its percentage describe it.
        /// </summary>
        public ProgressEventArgs(int increment, string itemName, string itemPercentage)
        {
            Increment = increment;
            Message = itemName;
            ExtraInformation = itemPercentage;
        }

        /// <summary>
        /// A start: the bar runs from 0 to maximum under the given title.
        /// </summary>
        public ProgressEventArgs(int maximum, string message)
        {
            Maximum = maximum;
            Message = message;
            ExtraInformation = string.Empty;
        }

        public int Maximum { get; private set; }

        public int Increment { get; private set; }

        public string Message { get; private set; }

        public string ExtraInformation { get; private set; }
    }
}
