/*
 * Carries the outcome of a validation step: whether it succeeded or was cancelled, an error
 * message, whether that message should be shown, and an optional typed result. The generic class
 * offers a factory method for each outcome. The non-generic subclass fixes the result type to
 * object with a null value, reuses shared Success and Cancel instances, and forwards generic
 * Success and Failure calls. Properties have private setters, so each instance is fixed after
 * construction.
 */
using System;

namespace Garteno.Utilities
{
    /// <summary>
    /// Deriving from MarshalByRefObject means callers in another application domain reach an
    /// instance by reference through a proxy.
    /// </summary>
    [Serializable]
    public class ValidationResult<T> : MarshalByRefObject
    {
        /// <summary>
        /// Not cancelled, and the error message is flagged to be shown.
        /// </summary>
        public ValidationResult( bool successful, string errorMessage, T result )
            : this( successful, errorMessage, result, false, true )
        { }

        /// <summary>
        /// ShowErrorMessage defaults to true here as well.
        /// </summary>
        public ValidationResult( bool successful, string errorMessage, T result, bool cancelled )
            : this( successful, errorMessage, result, cancelled, true )
        {
            Successful = successful;
            Cancelled = cancelled;
            ErrorMessage = errorMessage;
            Result = result;
        }

        public ValidationResult( bool successful, string errorMessage, T result, bool cancelled, bool showErrorMessage )
        {
            Successful = successful;
            Cancelled = cancelled;
            ErrorMessage = errorMessage;
            Result = result;
            ShowErrorMessage = showErrorMessage;
        }

        public static ValidationResult<T> Success( T result )
        {
            return new ValidationResult<T>( true, string.Empty, result );
        }

        public static ValidationResult<T> Cancel()
        {
            // A cancel counts as successful with Cancelled set, so callers must check Cancelled
            // before treating Successful as a completed result.
            return new ValidationResult<T>( true, string.Empty, default( T ), true );
        }

        public static ValidationResult<T> Failure( string errorMessage )
        {
            return new ValidationResult<T>( false, errorMessage, default( T ) );
        }

        public static ValidationResult<T> FailureDontShowErrorMessage( string errorMessage )
        {
            // Like Failure, but ShowErrorMessage is false, so the message is kept without being
            // flagged for display.
            return new ValidationResult<T>( false, errorMessage, default( T ), false, false );
        }

        public bool Successful { get; private set; }
        public bool Cancelled { get; private set; }
        public string ErrorMessage { get; private set; }
        public bool ShowErrorMessage { get; private set; }
        public T Result { get; private set; }
    }

    /// <summary>
    /// For validations that produce no value; Result is always null.
    /// </summary>
    public class ValidationResult : ValidationResult<object>
    {
        public ValidationResult( bool successful, string errorMessage, bool cancelled, bool showErrorMessage ) :
            base( successful, errorMessage, null, cancelled, showErrorMessage ) { }

        public ValidationResult( bool successful, string errorMessage, bool cancelled ) :
            base( successful, errorMessage, null, cancelled, true ) { }

        public ValidationResult( bool successful, string errorMessage ) : this( successful, errorMessage, false ) { }
        public ValidationResult( bool successful ) : this( successful, string.Empty ) { }

        /// <summary>
        /// Created on first use and then shared by every later Success() call, which works because
        /// instances cannot change.
        /// </summary>
        static ValidationResult _success;

        public static ValidationResult Success()
        {
            if (_success == null)
            {
                _success = new ValidationResult( true );
            }

            return _success;
        }

        /// <summary>
        /// T is inferred from the argument, so callers can write ValidationResult.Success(x).
        /// </summary>
        public static ValidationResult<T> Success<T>( T result )
        {
            return ValidationResult<T>.Success( result );
        }

        /// <summary>
        /// T cannot be inferred from a string and must be given explicitly, for example
        /// Failure&lt;int&gt;("bad").
        /// </summary>
        public static ValidationResult<T> Failure<T>( string error )
        {
            return ValidationResult<T>.Failure( error );
        }

        static ValidationResult _cancel;

        /// <summary>
        /// The shared cancel instance has Successful true, Cancelled true, an empty message and
        /// ShowErrorMessage true.
        /// </summary>
        public static ValidationResult Cancel()
        {
            if (_cancel == null)
            {
                _cancel = new ValidationResult( true, string.Empty, true );
            }

            return _cancel;
        }

        /// <summary>
        /// Each failure is a new instance because the message differs from call to call.
        /// </summary>
        public static ValidationResult Failure( string errorMessage )
        {
            return new ValidationResult( false, errorMessage );
        }

        public static ValidationResult FailureDontShowErrorMessage( string errorMessage )
        {
            return new ValidationResult( false, errorMessage, false, false );
        }
    }
}
