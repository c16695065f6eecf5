/*
 * Result for a requested record number larger than the field's record count; the message puts the
 * record number before the uiid.
 */
using TerminalSupportSoftwareResources.Properties;

namespace Transformer.Mappings.SetMappedValuesResults
{
    public class RecordDoesNotExist : RecordSpecificResult
    {
        public RecordDoesNotExist(string uiid, int recordNumber)
        {
            Uiid = uiid;
            RecordNumber = recordNumber;
        }

        protected override string FieldOnlyMessage
        {
            get { return string.Format(Resources.Record_tk0_Field_tk1_DoesNotExist, RecordNumber, Uiid); }
        }
    }
}
