using TerminalSupportSoftwareResources;

namespace Types
{
    /// <summary>
    /// Extension methods for <see cref="NotifyStyle"/>
    /// </summary>
    public static class NotifyStyleExtensions
    {
        /// <summary>
        /// Determines if the notify style corresponds to a question.
        /// </summary>
        /// <param name="style">The notify style.</param>
        /// <returns>True if this is a option question.</returns>
        public static bool IsQuestion(this NotifyStyle style)
        {
            // Styles that ask the user to choose between options. A style in neither this list nor
            // IsPrompt returns false from both.
            return (style == NotifyStyle.Question
                || style == NotifyStyle.QuestionExclamation
                || style == NotifyStyle.QuestionRevert
                || style == NotifyStyle.SaveDontSaveCancel 
                || style == NotifyStyle.YesNoCancel
                || style == NotifyStyle.ImportValidation 
                || style == NotifyStyle.CustomMessage);
        }

        /// <summary>
        /// Determines if the notify style corresponds to a prompt.
        /// </summary>
        /// <param name="style">The notify style.</param>
        /// <returns>True if just a confirmation notification</returns>
        public static bool IsPrompt(this NotifyStyle style)
        {
            // Styles that only inform or confirm and need no choice from the user. None of these
            // appear in IsQuestion.
            return (style == NotifyStyle.None ||
                    style == NotifyStyle.ExclamationCancel ||
                    style == NotifyStyle.Critical ||
                    style == NotifyStyle.Information);
        }
    }
}
