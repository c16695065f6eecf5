using TerminalSupportSoftwareResources.Properties;

namespace Transformer.Mappings.SetMappedValuesResults
{
    public class UiidDoesNotExist : SetMappedValueResult
    {
        public UiidDoesNotExist(string uiid)
        {
            Uiid = uiid;
        }

        public string Uiid { get; private set; }

        public override string Message
        {
            get { return Types.XPAExceptionFactory.CreateUiidNotFoundException(Uiid).Message; }
        }
    }
}
