using System;

namespace Garteno.Protocols.UpgradeApplication
{
    /// <summary>
    /// Event args for a received word.
    /// </summary>
    public class WordReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// Word is fixed at construction. PacketSize and ExpectingAnotherPacket have public
        /// setters, so any holder of the args can change them after it is created.
        /// </summary>
        private readonly ushort _word;

        /// <summary>
        /// Gets the word that has been received.
        /// </summary>
        public ushort Word
        {
            get { return this._word; }
        }

        public uint PacketSize { get; set; }

        public bool ExpectingAnotherPacket { get; set; }

        /// <summary>
        /// Initializes a new instance of the WordReceivedEventArgs class.
        /// </summary>
        /// <param name="word">Word that has been received.</param>
        public WordReceivedEventArgs(ushort word)
        {
            this._word = word;
        }
    }
}
