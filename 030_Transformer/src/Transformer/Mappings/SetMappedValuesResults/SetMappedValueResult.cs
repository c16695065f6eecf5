/*
 * Root of the mapping write results. Message defaults to empty, and ToString appends a non-empty
 * message in brackets after the type name. IsInvalidValueResult is true for InvalidValueResult and
 * subclasses such as InvalidFormResult.
 */
using Garteno.XpaPublicInterface.Mappings;

namespace Transformer.Mappings.SetMappedValuesResults
{
    public abstract class SetMappedValueResult : ISetMappedValueResult
    {
        protected SetMappedValueResult()
        {
        }

        public virtual string Message
        {
            get { return string.Empty; }
        }

        public override string ToString()        {
            return string.IsNullOrEmpty(Message) ? base.ToString() : string.Format("{0} [{1}]", base.ToString(), Message);
        }

        public bool IsInvalidValueResult
        {
            get { return this is InvalidValueResult; }
        }
    }
}
