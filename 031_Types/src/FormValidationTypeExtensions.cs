namespace Types
{
    /// <summary>
    /// Extension methods for <see cref="FormValidationType"/>.
    /// </summary>
    public static class FormValidationTypeExtensions
    {
        /// <summary>
        /// Determines if the validation runs because the form is closing.
        /// </summary>
        public static bool IsFormClosing(this FormValidationType validationType)
        {
            return validationType == FormValidationType.FormClosing;
        }
    }
}
