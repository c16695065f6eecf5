/*
 * Builds response bytes for a group from a radio-supplied number, and can raise requests for an
 * encryption key.
 */
namespace Garteno.Protocols.UpgradeApplication
{
    using System;

    public interface IAuthoriseKeyManager
    {
        #region Methods

        event EventHandler<EncryptionKeyEventArgs> RequestEncryptionKey;

        byte[] GetResponse(string groupId, byte[] numberFromRadio);

        #endregion
    }
}
