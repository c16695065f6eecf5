using System;

namespace Garteno.Protocols.UpgradeApplication
{
    /// <summary>
    /// Event Args containing information for handling the Authorisation response.
    /// </summary>
    public class EncryptionKeyEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the EncryptionKeyEventArgs class.
        /// </summary>
        /// <param name="groupId">The group id.</param>
        public EncryptionKeyEventArgs(string groupId)
        {
            // GroupId is assigned only here. EncryptionKey is the only writable member, and it is
            // how a handler passes the key back to GetResponse.
            this.GroupId = groupId;
        }

        /// <summary>
        /// Gets the Latter that the response is lookup up for.
        /// </summary>
        public string GroupId { get; private set; }

        /// <summary>
        /// Gets or sets the encryption key that was looked up.
        /// </summary>
        public byte[] EncryptionKey { get; set; }
    }
}
