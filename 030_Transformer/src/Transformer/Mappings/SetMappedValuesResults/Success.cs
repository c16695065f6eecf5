/*
 * Result for a field record that was written successfully; its message names the uiid, the record
 * number and the value set.
 */
using TerminalSupportSoftwareResources.Properties;

namespace Transformer.Mappings.SetMappedValuesResults
{
    public class Success : RecordSpecificResult
    {
        public Success(string uiid, int recordNumber, string value)
        {
            Uiid = uiid;
            RecordNumber = recordNumber;
            Value = value;
        }

        protected override string FieldOnlyMessage
        {
            get { return string.Format(Resources.Field_tk0_Record_tk1_SetTo_tk2_, Uiid, RecordNumber, Value); }
        }
    }
}
