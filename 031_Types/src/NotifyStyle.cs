namespace Types
{
    /// <summary>
    /// CustomMessage lets the caller supply its own text.
    /// </summary>
    public enum NotifyStyle
    {
        Exclamation,
        ExclamationCancel,
        Critical,
        ImportValidation,
        Information,
        Question,
        QuestionExclamation,
        QuestionRevert,
        RetryCancel,
        SaveDontSaveCancel,
        CustomMessage,
    }
}
