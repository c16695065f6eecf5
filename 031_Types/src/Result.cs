using System.Linq;
using Garteno.Utilities;

namespace Types
{
    public class Result
    {
        /// <summary>
        /// Represents a successful operation.
        /// </summary>
        /// <returns>A successful <see cref="ValidationResult"/> instance.</returns>
        public static ValidationResult Success()
        {
            return ValidationResult.Success();
        }

        /// <summary>
        /// Represents a cancelled operation.
        /// </summary>
        /// <returns></returns>
        public static ValidationResult Cancel()
        {
            return ValidationResult.Cancel();
        }

        /// <summary>
        /// Represents a failed operation.
        /// <para>For cancelled operations, use <see cref="Cancel()"/></para>
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        /// <param name="args">The <see cref="string.Format(string, object[])"/> supporting arguments.</param>
        /// <returns>A failed <see cref="ValidationResult"/> instance.</returns>
        public static ValidationResult Failure(string errorMessage, params object[] args)
        {
            // string.Format is skipped when there are no arguments, so braces stay literal. With
            // arguments, literal braces must be doubled or string.Format throws FormatException.
            if (args != null && args.Any())
            {
                errorMessage = string.Format(errorMessage, args);
            }

            // Allow '{x}' sequences that need to be output.
            return ValidationResult.Failure(errorMessage);
        }
    }
}
