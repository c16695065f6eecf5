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
        YesNoCancel,

        /// <summary>
        /// No message box.
        /// </summary>
        None = -1,

        // Names that parts written against other versions of this enum use for the styles above;
        // each shares the value of the message box it asks for. Exclamation is 0, so a warning
        // icon name combined with a button name (IconCaution | ButtonsOkCancel) gives the box
        // of the buttons.

        // A warning with an OK button.
        Warning = Exclamation, WARNING = Exclamation, Warn = Exclamation, WarningOk = Exclamation,
        WarningIcon = Exclamation, IconCaution = Exclamation, ExclamationOK = Exclamation,
        Alert = Exclamation, WarningInFormAndBuild = Exclamation, MessageBox = Exclamation,
        MessageOk = Exclamation,

        // A warning with OK and Cancel.
        ExclamationWithCancel = ExclamationCancel, WarningCancel = ExclamationCancel,
        WarningOKCancel = ExclamationCancel, WarningOkCancel = ExclamationCancel,
        OkCancel = ExclamationCancel, OkayCancel = ExclamationCancel, OK_CANCEL = ExclamationCancel,
        OKCancelQuery = ExclamationCancel, ButtonsOkCancel = ExclamationCancel,
        NoOkCancelButtons = ExclamationCancel, Question_OK_Cancel = ExclamationCancel,

        // An error.
        Error = Critical, ERROR = Critical, Err = Critical, ErrorOk = Critical, ErrorTitle = Critical,
        Failure = Critical, Notification_Failure = Critical, Severe = Critical,
        MbBtnOkIcnStop = Critical, OKStop = Critical,

        // A choice that can apply to all the following cases.
        YesAll = ImportValidation, YesNoToAll = ImportValidation,

        // Information with an OK button.
        Info = Information, INFO = Information, INF = Information, info = Information,
        INFORMATION_MESSAGE = Information, NOTIFYSTYLE_INFO = Information,
        NOTIFYSTYLE_INFORMATIONWITHWARNINGTICKBOX = Information,
        Ok = Information, OK = Information, ok = Information, Okay = Information,
        OKOnly = Information, OkOnly = Information, Notification_OK = Information,
        NotifyOnly = Information, Success = Information, Normal = Information,
        Standard = Information, Default = Information, Passive = Information,
        Comment = Information, Small = Information, NotificationBalloon = Information,
        OnceOnly = Information, Automatic = Information, FormSpecific = Information,
        Ignorable = Information, Q_Announcement = Information,

        // A yes/no question.
        YesNo = Question, yesNo = Question, YesNoButtons = Question, NOTIFYSTYLE_YESNO = Question,
        QuestionYesNo = Question, YesNoQuestion = Question, BinaryQuestion = Question,
        Question_No_Yes = Question, InfoWithPrompt = Question, Confirm = Question,
        Confirmation = Question,

        // A yes/no question with a warning icon.
        QuestionWarning = QuestionExclamation, YesNoWarning = QuestionExclamation,
        YesNoIcnWarn = QuestionExclamation, WarningYesNo = QuestionExclamation,

        // A yes/no/cancel question.
        QuestionYesNoCancel = YesNoCancel,

        Custom = CustomMessage,
    }
}
