/*
 * Keeps an encryption key's stored byte list and its editable hex text in step, and checks each
 * key against its key type. Derived classes supply delegates that pick the item and its raw-data,
 * hex-text, type and optional state fields, and every method reaches the data only through them.
 * PostReadProcessing turns each record's raw bytes into hex text. Edits then pass through
 * OnKeyTypeChanged, ValidateEncryptionKeyData and OnEncryptionKeyDataChanged, and
 * PreWriteProcessing parses the hex text back into raw bytes. Key length comes from the key type,
 * and DES keys get odd parity forced on every byte.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;

using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;

using TerminalSupportSoftwareResources.Properties;

using Types;
using Types.Vector;

namespace Tiers.Common
{
    public abstract class EncryptionKeys<ItemType> : IEncryptionKeys where ItemType : DataSchemaItem
    {
        /// <summary>
        /// Maps the integer stored in the key-type field to the key-type enum; the mapping is left
        /// to the derived class.
        /// </summary>
        protected abstract cpdmcr_cryptoKeyType_t ConvertKeyTypeIfRequired(int value);

        /// <summary>
        /// Shared by every instance, both to render bytes as hex text and to parse that text back.
        /// PreWriteProcessing parses what PostReadProcessing formatted, so Format and Parse must
        /// stay inverses.
        /// </summary>
        protected static HexFormat Formatter = new HexFormat(2, " ");
        
        /// <summary>
        /// Key sizes in bytes for each key type, as returned by GetKeyLength; the hex text for a
        /// key holds twice as many digits.
        /// </summary>
        protected const int Arc4NumBytes = 5;
        protected const int DesNumBytes = 8;
        protected const int Aes128NumBytes = 16;
        protected const int Aes256NumBytes = 32;

        #region Properties

        /// <summary>
        /// Selectors the derived class must set before any method runs: Item finds the data item in
        /// a provider, and the others pick its fields. KeyStateField may stay null, in which case
        /// no key state is written.
        /// </summary>
        protected Func<IProvider, ItemType> Item { get; set; }
        protected Func<ItemType, IDbField> KeyDataRawField { get; set; }
        protected Func<ItemType, IDbField> KeyDataField { get; set; }
        protected Func<ItemType, IDbField> KeyTypeField { get; set; }
        protected Func<ItemType, IDbField> KeyStateField { get; set; }

        /// <summary>
        /// When true, ValidateEncryptionKeyData also accepts an empty key.
        /// </summary>
        internal bool AllowNoKey { get; set; }

        #endregion

        #region GetKeyType

        public virtual cpdmcr_cryptoKeyType_t GetKeyType(IProvider provider, int recordNumber)
            => ConvertKeyTypeIfRequired(GetRawKeyType(provider, recordNumber));

        /// <summary>
        /// The unconverted value is also needed on its own, because
        /// GetInvalidEncrpytionKeyDataMessage uses it to look up the type's display name.
        /// </summary>
        protected virtual int GetRawKeyType(IProvider provider, int recordNumber)
            => KeyTypeField(Item(provider)).ValueLong(recordNumber);

        #endregion

        #region Format KeyDataField

        public virtual void PostReadProcessing(IProvider provider)
        {
            var item = Item(provider);
            var rawField = KeyDataRawField(item);
            var formattedField = KeyDataField(item);

            // Runs over all records after a read, so the hex text field shows every stored key.
            foreach (var recordNumber in item.DbItem.RecordNumbers)
            {
                var keyData = rawField.ValueNumList(recordNumber).ToByteArray();
                formattedField.ValueString(recordNumber, Formatter.Format(keyData));
            }
        }

        public virtual void PreWriteProcessing(IProvider provider)
        {
            var item = Item(provider);
            var rawField = KeyDataRawField(item);
            var formattedField = KeyDataField(item);

            // Reverse of PostReadProcessing: before writing, the edited hex text of every record
            // replaces its raw byte list.
            foreach (var recordNumber in item.DbItem.RecordNumbers)
            {
                var keyData = formattedField.ValueString(recordNumber);
                var rawData = new VLong(Formatter.Parse(keyData));
                rawField.ValueNumList(recordNumber, rawData);
            }
        }

        #endregion

        public virtual void OnKeyTypeChanged(IProvider provider, int recordNumber)
        {
            var encryption = Item(provider);
            var keyType = GetKeyType(provider, recordNumber);
            var length = GetKeyLength(keyType);
            // Builds a placeholder key of the new type's length. DES gets 0x01 bytes, which
            // already have odd parity, so the parity check that follows leaves them alone; other
            // types get zero bytes, e.g. aes128 gives 16 zeros. An unknown type makes GetKeyLength
            // throw.
            var keyData = Enumerable.Repeat<byte>((byte)(keyType == cpdmcr_cryptoKeyType_t.des ? 1 : 0), length).ToArray();

            KeyDataField(encryption).ValueString(recordNumber, Formatter.Format(keyData));
            // Reuses the normal change handling so the placeholder is regrouped and the key state
            // is updated.
            OnEncryptionKeyDataChanged(provider, recordNumber);
        }

        public virtual bool ValidateEncryptionKeyData(ITier tier, string newValue, int recordNumber)
        {
            int rawKeyType = GetRawKeyType(tier.CurrentProvider, recordNumber);
            // Spaces are only separators, so only the count of remaining characters is compared.
            // For des, 8 bytes means 16 characters, so "0101 0101 0101 0101" passes.
            var keyData = newValue.Replace(" ", "");
            int expectedBytes = GetKeyLength(ConvertKeyTypeIfRequired(rawKeyType));
            int expectedLength = expectedBytes * 2;

            // An empty key passes only when AllowNoKey is set; any other wrong length is reported
            // along with the expected byte and character counts.
            if (keyData.Length == expectedLength || (AllowNoKey && string.IsNullOrEmpty(keyData)))
            {
                return true;
            }

            string message = GetInvalidEncrpytionKeyDataMessage(tier.CurrentProvider, rawKeyType, expectedBytes, expectedLength);

            tier.Messenger.Notify(message, NotifyStyle.Error);
            return false;
        }

        protected virtual string GetInvalidEncrpytionKeyDataMessage(IProvider provider, int rawKeyType, int expectedBytes, int expectedLength)
        {
            var typeName = KeyTypeField(Item(provider)).GetEnumString(rawKeyType);
            return string.Format(Resources.EncryptionKeyDataMustMatchKeyType, typeName, expectedBytes, expectedLength);
        }

        /// <summary>
        /// Unknown key types throw ArgumentOutOfRangeException, so GetKeyType callers,
        /// OnKeyTypeChanged and ValidateEncryptionKeyData all fail for them.
        /// </summary>
        private static int GetKeyLength(cpdmcr_cryptoKeyType_t keyType)
        {
            switch (keyType)
            {
                case cpdmcr_cryptoKeyType_t.arc4: return Arc4NumBytes;
                case cpdmcr_cryptoKeyType_t.des: return DesNumBytes;
                case cpdmcr_cryptoKeyType_t.aes128: return Aes128NumBytes;
                case cpdmcr_cryptoKeyType_t.aes256: return Aes256NumBytes;
                default: throw new ArgumentOutOfRangeException(nameof(keyType));
            }
        }

        public virtual void OnEncryptionKeyDataChanged(IProvider provider, int recordNumber)
        {
            var item = Item(provider);
            var field = KeyDataField(item);
            // Stripping spaces lets regrouping start from bare digits whatever the layout was. For
            // example, "01 02 03 04 05" becomes "0102030405", and the loop below turns that into
            // "0102 0304 05" by putting a space after every fourth digit.
            var key = field.ValueString(recordNumber).Replace(" ","");

            // Hex edit control requires data in space-separated groups.

            for (int i = 4; i < key.Length;  key = key.Insert(i, " "), i += 5) ;

            // DES keys need their parity bits checked.

            if (GetKeyType(provider, recordNumber) == cpdmcr_cryptoKeyType_t.des)
            { // Do the hard work first. Only update things if DES parity bit had to be modified.
                byte[] bytes = Formatter.Parse(key);
                if (CorrectDesParity(bytes))
                {
                    provider.Messenger.Notify(Resources.DesParityHasBeenCorrected, NotifyStyle.Information);
                    // After a correction, the key is stored in Formatter's layout rather than the
                    // four-digit groups built above.
                    key = Formatter.Format(bytes);
                }
            }

            field.ValueString(recordNumber, key);

            if (KeyStateField != null)
            {
                // An empty key marks the record as using no key; any other text marks it as using
                // the matching key.
                var keyState = string.IsNullOrEmpty(key)
                                    ? cpdmcr_cryptoKeyState_t.useNone
                                    : cpdmcr_cryptoKeyState_t.useMatching;
                KeyStateField(item).ValueLong(recordNumber, (int)keyState);
            }
        }

        //! Correct the parity bits of a DES encryption key; returns whether any byte changed.
        internal virtual bool CorrectDesParity(byte[] key)
        {
            // Every byte is rewritten in place, but the flag only latches on the first changed
            // byte, so the result says whether any byte changed.
            var corrected = false;

            for (int k = 0; k < key.Length; ++k)
            {
                byte correctedValue = CorrectDesParity(key[k]);

                // Have we changed the data?
                if (!corrected)
                {
                    corrected = !(key[k] == correctedValue);
                }

                key[k] = correctedValue;
            }

            return corrected;
        }

        // This function is used to properly set the parity bit for the passed in data to make it a properly formatted DES key byte
        public virtual byte CorrectDesParity(byte data)
        {
            int parityCount = 0;
            byte parityBit = 1;
            // Bit 0 is the parity bit, so it is cleared before counting; the loop's count then
            // covers only the seven key bits.
            data &= 0xfe;

            // Since we're calculating parity, count the number of bits set to ones in data field. 
            for (int k = 0; k < 8; k++)
            {
                if ((data & parityBit) != 0)
                {
                    parityCount++;
                }
                parityBit <<= 1;
            }

            // If number of bits set to ones is even, we need to set the parity bit
            if (((parityCount & 0x01) == 0))
            {
                // Example: 0x00 has no ones and becomes 0x01. 0x03 clears to 0x02, which has one
                // bit set, so it stays 0x02. 0x06 has two bits set and becomes 0x07.
                data += 0x01;
            }

            return data;
        }
    }
}
