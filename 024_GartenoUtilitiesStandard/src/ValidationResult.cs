/*
 * Immutable results of a validation: success, cancellation, an error message, whether that message
 * should be shown, and for the generic form a typed result. The non-generic class fixes the result
 * type as object with a null Result, chains its constructors down to the generic five-argument
 * one, and hides the generic factories with versions that return its own type.
 */
namespace Garteno.Utilities.Standard
{
    /// <summary>
    /// Its shorter constructors fill in defaults step by step: a lone flag gets an empty message, a
    /// message gets cancelled set to false, and every path except the four-argument one shows the
    /// error message. The one-flag form also gives a failure when passed false.
    /// </summary>
    public class ValidationResult : ValidationResult<object>
    {
        /// <summary>
        /// Success and Cancel each hand out one shared instance, which works because every property
        /// is read-only after construction.
        /// </summary>
        private static ValidationResult _success;
        private static ValidationResult _cancel;

        /// <summary>
        /// Create a failed or successful validation result including cancellation and the ability to choose whether to show an error message.
        /// </summary>
        /// <param name="showErrorMessage">Whether to show the error message if validation is not successful.</param>
        public ValidationResult(bool successful, string errorMessage, bool cancelled, bool showErrorMessage) : base(successful, errorMessage, null, cancelled, showErrorMessage)
        {
        }

        /// <summary>
        /// Create a failed or successful and or cancelled validation result.  Success with cancellation is a valid/possible combination.
        /// </summary>
        public ValidationResult(bool successful, string errorMessage, bool cancelled) : base(successful, errorMessage, null, cancelled, true)
        {
        }

        /// <summary>
        /// Create a failed validation result with an error message.
        /// </summary>
        public ValidationResult(bool successful, string errorMessage) : this(successful, errorMessage, false)
        {
        }

        /// <summary>
        /// Create a successful validation result.
        /// </summary>
        public ValidationResult(bool successful) : this(successful, string.Empty)
        {
        }

        public static new ValidationResult Success()
        {
            return _success ?? (_success = new ValidationResult(true));
        }

        /// <summary>
        /// Forwards to the generic factory, so the returned object is a ValidationResult&lt;T&gt;,
        /// not this class.
        /// </summary>
        public static new ValidationResult<T> Success<T>(T result)
        {
            return ValidationResult<T>.Success(result);
        }

        /// <summary>
        /// Gives a failure with ShowErrorMessage true and a default Result.
        /// </summary>
        public static new ValidationResult<T> Failure<T>(string error)
        {
            return ValidationResult<T>.Failure(error);
        }

        /// <summary>
        /// Return a cancel result object.
        /// </summary>
        /// <returns>a cancel result object.</returns>
        public static new ValidationResult Cancel()
        {
            // Cancelled results count as successful here: both flags are true and the message is
            // empty.
            return _cancel ?? (_cancel = new ValidationResult(true, string.Empty, true));
        }

        public static new ValidationResult Failure(string errorMessage)
        {
            // Unlike Success, each failure is a new object because the message varies.
            return new ValidationResult(false, errorMessage);
        }

        /// <summary>
        /// Return a failed result with no error message.  Use if your code makes the error popup invalid but want validation to fail anyway.
        /// </summary>
        /// <param name="errorMessage">Error message to put in log</param>
        public static new ValidationResult FailureDontShowErrorMessage(string errorMessage)
        {
            // Keeps the message for callers while ShowErrorMessage is false.
            return new ValidationResult(false, errorMessage, false, false);
        }
    }

    /// <summary>
    /// Possible results of the validation of a string.
    /// </summary>
    public class ValidationResult<T>
    {
        /// <summary>
        /// Shows the error message and is not cancelled.
        /// </summary>
        public ValidationResult(bool successful, string errorMessage, T result) : this(successful, errorMessage, result, false, true)
        {
        }

        /// <summary>
        /// Chains to the five-argument constructor with showErrorMessage true.
        /// </summary>
        public ValidationResult(bool successful, string errorMessage, T result, bool cancelled) : this(successful, errorMessage, result, cancelled, true)
        {
            Successful = successful;
            Cancelled = cancelled;
            ErrorMessage = errorMessage;
            Result = result;
        }

        /// <summary>
        /// The only constructor that sets ShowErrorMessage; every other constructor reaches it.
        /// </summary>
        public ValidationResult(bool successful, string errorMessage, T result, bool cancelled, bool showErrorMessage)
        {
            Successful = successful;
            Cancelled = cancelled;
            ErrorMessage = errorMessage;
            Result = result;
            ShowErrorMessage = showErrorMessage;
        }

        /// <summary>
        /// Return a successful validation result.
        /// </summary>
        /// <param name="result">Result passed in will be passed out.</param>
        /// <returns>Success result.</returns>
        public static ValidationResult<T> Success(T result)
        {
            // Returns a new object on every call, unlike the cached non-generic Success.
            return new ValidationResult<T>(true, string.Empty, result);
        }

        /// <summary>
        /// Return a cancel result object.
        /// </summary>
        /// <returns>a cancel result object.</returns>
        public static ValidationResult<T> Cancel()
        {
            // Successful and cancelled at once, with Result left at default(T).
            return new ValidationResult<T>(true, string.Empty, default(T), true);
        }

        /// <summary>
        /// Return a failed result with an error but no result.
        /// </summary>
        /// <param name="errorMessage">Error message to show.</param>
        /// <returns>Failed result.</returns>
        public static ValidationResult<T> Failure(string errorMessage)
        {
            // Result is default(T), so null for reference types and 0 for numbers.
            return new ValidationResult<T>(false, errorMessage, default(T));
        }

        /// <summary>
        /// Return a failed result with no error message.  Use if your code makes the error popup invalid but want validation to fail anyway.
        /// </summary>
        /// <param name="errorMessage">Error message to put in log</param>
        public static ValidationResult<T> FailureDontShowErrorMessage(string errorMessage)
        {
            // The only generic factory that sets ShowErrorMessage to false.
            return new ValidationResult<T>(false, errorMessage, default(T), false, false);
        }

        /// <summary>
        /// Whether the validation was succesful.
        /// </summary>
        /// <remarks>Must be set at construction.</remarks>
        public bool Successful { get; }

        /// <summary>
        /// Whether the validation was cancelled.
        /// </summary>
        /// <remarks>Must be set at construction.</remarks>
        public bool Cancelled { get; }

        /// <summary>
        /// If validation failed the reason why.
        /// </summary>
        /// <remarks>Must be set at construction.</remarks>
        public string ErrorMessage { get; }

        /// <summary>
        /// Whether to show the error popup if validation not successful.
        /// </summary>
        /// <remarks>Must be set at construction.</remarks>
        public bool ShowErrorMessage { get; }

        /// <summary>
        /// Return result if applicable
        /// </summary>
        public T Result { get; }
    }
}
