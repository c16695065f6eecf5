/*
 * Result for a field write the transformer rejected, holding the uiid, record, attempted value and
 * the prompts raised during the attempt. The prompts are joined with spaces at construction, so
 * clearing the source list later does not change the message. The protected constructor lets
 * InvalidFormResult derive without setting these fields.
 */
using System.Collections.Generic;
using TerminalSupportSoftwareResources.Properties;

namespace Transformer.Mappings.SetMappedValuesResults
{
    public class InvalidValueResult : RecordSpecificResult
    {
        private readonly string _errors;

        protected InvalidValueResult()
        {

        }

        public InvalidValueResult(string uiid, int recordNumber, string value, IEnumerable<string> errors)
        {
            Uiid = uiid;
            RecordNumber = recordNumber;
            Value = value;
            _errors = string.Join(" ", errors);
        }

        protected override string FieldOnlyMessage
        {
            get
            {
                return string.Format(Resources.FailedToSetField_tk0_Record_tk1_To_tk2_, Uiid, RecordNumber, Value,
                    _errors);
            }
        }
    }
}
