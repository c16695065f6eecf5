using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Garteno.Utilities;

namespace Types
{
    /// <summary>
    /// A container for validation results that can be enumerated. Allows us to retun multiple validation failures from a single opperation.
    /// It then needs to be converted to a single failed to continue to use the ValidationResult staticfunctions.
    /// </summary>
    public class ValidationResultSet : IEnumerable<ValidationResult>
    {
        private readonly List<ValidationResult> _set;

        public ValidationResultSet()
        {
            _set = new List<ValidationResult>();
        }

        public IEnumerator<ValidationResult> GetEnumerator()
        {
            return _set.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _set.GetEnumerator();
        }

        /// <summary>
        /// Adds in a pre-defined failure, with format option
        /// </summary>
        /// <param name="failureMessage">The error message</param>
        /// <param name="args">Optional text format parameters</param>
        public void Add(string failureMessage, params object[] args)
        {
            // string.Format always runs here, so literal braces must be doubled even with no
            // arguments, unlike Result.Failure.
            string message = string.Format(failureMessage, args);

            this.Add(ValidationResult.Failure(message));
        }

        /// <summary>
        /// Adds in a Validation Result if it is not already present.
        /// </summary>
        /// <param name="result">The Validation result to add</param>
        public void Add(ValidationResult result)
        {
            // Only add it if it doesn't already exist
            if (_set.Any(v => v.Successful == result.Successful && v.ErrorMessage == result.ErrorMessage))
            {
                return;
            }

            // Duplicates are judged only by the success flag and message text, so a repeated
            // failure message is kept once.
            _set.Add(result);
        }

        /// <summary>
        /// Adds a collection of validation results.
        /// </summary>
        /// <param name="results">A collection of validation results</param>
        public void AddRange(IEnumerable<ValidationResult> results)
        {
            // This path skips the duplicate check, so repeated results added this way stay in the
            // set.
            _set.AddRange(results);
        }
    }
}
