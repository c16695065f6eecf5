/*
 * Base for results tied to one field record. Message uses the subclass's FieldOnlyMessage and,
 * when a navigator guide is set, appends the guide, storage and navigator value in parentheses.
 */
using TerminalSupportSoftwareResources.Properties;

namespace Transformer.Mappings.SetMappedValuesResults
{
    public abstract class RecordSpecificResult : SetMappedValueResult
    {
        protected RecordSpecificResult()
        {
        }

        public string Uiid { get; set; }
        public string Value { get; set; }

        protected abstract string FieldOnlyMessage { get; }

        public override string Message
        {
            get
            {
                var fieldOnly = FieldOnlyMessage;
                // The navigator properties are assigned after construction by
                // SetMappedValuesForNavigator. Results that keep an empty guide return the plain
                // field message.
                if (string.IsNullOrEmpty(NavigatorGuideUiid))
                {
                    return fieldOnly;
                }
                var navigatorContext = string.Format(Resources.NavigatorGuide_tk0_Storage_tk1_Record_tk2_,
                    NavigatorGuideUiid,
                    NavigatorStorageUiid, NavigatorValue);
                return string.Format("{0} ({1})", fieldOnly, navigatorContext);
            }
        }

        public int RecordNumber { get; set; }
        public string NavigatorGuideUiid { get; set; }
        public string NavigatorStorageUiid { get; set; }
        public int NavigatorValue { get; set; }
    }
}
