/*
 * Wraps a record result whose form failed validation after the write, so it counts as an invalid
 * value. Its message embeds the wrapped message and the validation prompts, which are joined with
 * spaces when the object is constructed.
 */
using System.Collections.Generic;
using TerminalSupportSoftwareResources.Properties;

namespace Transformer.Mappings.SetMappedValuesResults
{
    public class InvalidFormResult : InvalidValueResult
    {
        private readonly SetMappedValueResult _innerResult;
        private readonly string _errors;

        public InvalidFormResult(SetMappedValueResult innerResult, IEnumerable<string> errors)
        {
            _innerResult = innerResult;
            _errors = string.Join(" ", errors);
        }

        public override string Message
        {
            get { return string.Format(Resources.FormValidationFailed_tk0_, _innerResult.Message, _errors); }
        }
    }
}
