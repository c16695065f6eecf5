using System;
using Garteno.Utilities.Standard;
using EventArgs = System.EventArgs;

namespace Garteno.Protocols.UpgradeApplication
{
    /// <summary>
    /// Allow the developer using the UpgradeManagerBase class to lookup the secret itself
    /// </summary>
    public class AuthoriseKeyManager : IAuthoriseKeyManager
    {
        /// <summary>
        /// Serialises the add and remove accessors. Delegates are immutable, so += builds a new
        /// delegate and writes it back. Without the lock, two concurrent subscribers could
        /// overwrite each other and one handler would be lost.
        /// </summary>
        private readonly object _eventLock = new object();

        #region Methods ...

        /// <summary>
        /// Get the response that will be sent if the request seed event handled the event.
        /// If the event is not handled, an empty byte array will be returned.
        /// </summary>
        /// <param name="groupId">The Letter that indicates who the radio is configured as</param>
        /// <param name="numberFromRadio">The number sent by the radio that is to be encrypted.</param>
        /// <returns>The response or an empty byte array</returns>
        public byte[] GetResponse(string groupId, byte[] numberFromRadio)
        {
            // The handlers receive this args object and are expected to set EncryptionKey on it.
            // The key is read back from args once the event has been fired.
            var args = new EncryptionKeyEventArgs(groupId);
            EventFiringProxy.Fire(this._requestEncryptionKey, null, args);

            byte[] encryptionKey = args.EncryptionKey;

            // A null key and a zero-length key are treated the same way. Either one produces an
            // empty response instead of encrypting with no key.
            if (encryptionKey == null || encryptionKey.Length == 0)
            {
                return new byte[0];
            }

            return TinyEncryptionAlgorithm.GartenoEncrypt(numberFromRadio, encryptionKey);
        }

        #endregion

        #region Events ...

        private EventHandler<EncryptionKeyEventArgs> _requestEncryptionKey;

        /// <summary>
        /// Occurs when the key is required to unlock a locked device. The method that handles this event should populate the EncryptionKeyEventArgs.EncryptionKey.
        /// If there is no attached event then an empty byte array will be returned allowing the radio to run without a key assigned to the GroupId.
        /// </summary>
        public event EventHandler<EncryptionKeyEventArgs> RequestEncryptionKey
        {
            add
            {
                // Same lock as remove, so a subscribe and an unsubscribe can never interleave on
                // the shared field.
                lock (this._eventLock)
                {
                    this._requestEncryptionKey += value;
                }
            }
            remove
            {
                lock (this._eventLock)
                {
                    this._requestEncryptionKey -= value;
                }
            }
        }

        #endregion
    }
}
