/*
 * Declares encryption-key handling: looking up a key type, hooks for key data and key type
 * changes, a PostReadProcessing and PreWriteProcessing pair, and validation of new key data
 * against a tier.
 */
using Garteno.DataSchema;
using Types;

namespace Tiers.Common
{
    public interface IEncryptionKeys
    {
        /// <summary>
        /// Works on a single byte, with no provider.
        /// </summary>
        byte CorrectDesParity(byte data);

        cpdmcr_cryptoKeyType_t GetKeyType(IProvider provider,
            int recordNumber);

        void OnEncryptionKeyDataChanged(IProvider provider, int recordNumber);

        void OnKeyTypeChanged(IProvider provider, int recordNumber);

        void PostReadProcessing(IProvider provider);

        void PreWriteProcessing(IProvider provider);

        bool ValidateEncryptionKeyData(ITier tier, string newValue, int recordNumber);
    }
}
