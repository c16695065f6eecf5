/*
 * Result for a field record that was disabled and therefore not written; its message names the
 * uiid and the record number.
 */
using TerminalSupportSoftwareResources.Properties;

namespace Transformer.Mappings.SetMappedValuesResults
{
    public class FieldDisabled : RecordSpecificResult
    {
        public FieldDisabled(string uiid, int recordNumber, string value)
        {
            Uiid = uiid;
            RecordNumber = recordNumber;
            Value = value;
        }

        protected override string FieldOnlyMessage
        {
            get { return string.Format(Resources.Field_tk0_Record_tk1_Disabled, Uiid, RecordNumber); }
        }
    }
}
