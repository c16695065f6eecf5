/*
 * Asks the transformer to run form validation for the user control named at construction, then
 * returns success. Whatever FormValidation does or returns is not checked.
 */
using Garteno.Digital.Applications.MPT3.DataProvider;
using Garteno.Embedded.Software.TerminalSupport.Transformer;
using Garteno.Utilities;

namespace CommandLineInterface.Tasks
{
    internal class FormValidationTask : DataTask
    {
        private readonly string _userControlName;

        internal FormValidationTask(string userControlName)
        {
            _userControlName = userControlName;
        }

        public override ValidationResult Execute(ITransformerFacade transformer)
        {
            transformer.FormValidation(_userControlName);
            return ValidationResult.Success();
        }

    }
}
