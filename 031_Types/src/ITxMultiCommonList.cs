/*
 * Declares common-list handlers that each take a provider and a record number, two of them
 * returning bool.
 */
using Garteno.XpaPublicInterface;

namespace Types {
    public interface ITxMultiCommonList {

        void CommonListProtocolSelectorValidated(IProvider provider, int recordNumber);

        void UpdateProfileCommonList(IProvider provider, int recordNumber);

        bool ValidateCommonListProtocolSelector<T>(IProvider provider, T value, int recordNumber);

        bool OnDeleteCommonList(IProvider provider, int recordNumber);
    }
}
