using System;
using System.IO;

namespace Garteno.FirmwareImageParser
{
    /// <summary>
    /// Provides basic helper methods for reading and writing component data.
    /// </summary>
    internal interface ISerializeHelper
    {
        #region methods

        /// <summary>
        /// Reads a <see cref="Char"/>.
        /// </summary>
        /// <param name="buffer">The buffer.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="newOffset">Gets the new offset.</param>
        /// <returns>The char.</returns>
        char ReadChar(byte[] buffer, int offset, out int newOffset);
        
        /// <summary>
        /// Reads a <see cref="int"/>.
        /// </summary>
        /// <param name="buffer">The buffer.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="newOffset">Gets the new offset.</param>
        /// <returns>The integer.</returns>
        int ReadInt32(byte[] buffer, int offset, out int newOffset);
        
        /// <summary>
        /// Reads a <see cref="string"/>.
        /// </summary>
        /// <param name="buffer">The buffer.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="newOffset">Gets the new offset.</param>
        /// <returns>The string.</returns>
        string ReadString(byte[] buffer, int offset, out int newOffset);

        /// <summary>
        /// Reads a byte array.
        /// </summary>
        /// <param name="buffer">The buffer.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="newOffset">Gets the new offset.</param>
        /// <returns>The bytes.</returns>
        LazyArray ReadByteArray(LazyArray buffer, int offset, out int newOffset);

        /// <summary>
        /// Writes the char.
        /// </summary>
        /// <param name="writer">The stream to write to.</param>
        /// <param name="toWrite">The char to write.</param>
        void WriteChar(Stream writer, char toWrite);

        /// <summary>
        /// Writes the int.
        /// </summary>
        /// <param name="writer">The stream to write to.</param>
        /// <param name="toWrite">The int to write.</param>
        void WriteInt32(Stream writer, int toWrite);
        
        /// <summary>
        /// Writes the string.
        /// </summary>
        /// <param name="writer">The stream to write to.</param>
        /// <param name="toWrite">The string to write.</param>
        void WriteString(Stream writer, string toWrite);

        /// <summary>
        /// Writes the byte[].
        /// </summary>
        /// <param name="writer">The stream to write to.</param>
        /// <param name="toWrite">The bytes to write.</param>
        void WriteByteArray(Stream writer, byte[] toWrite);

        /// <summary>
        /// Writes the bool.
        /// </summary>
        /// <param name="writer">The stream to write to.</param>
        /// <param name="toWrite">The bool to write.</param>
        void WriteBool(Stream writer, bool toWrite);

        /// <summary>
        /// Reads a <see cref="bool"/>.
        /// </summary>
        /// <param name="buffer">The buffer.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="newOffset">Gets the new offset.</param>
        /// <returns>The boolean.</returns>
        bool ReadBool(byte[] buffer, int offset, out int newOffset);

        /// <summary>
        /// Reads all the bytes from a stream.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <returns>The bytes.</returns>
        byte[] ReadAllBytes(Stream stream);

        /// <summary>
        /// Reads a <see cref="uint"/>.
        /// </summary>
        /// <param name="buffer">The buffer.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="newOffset">Gets the new offset.</param>
        /// <returns>The uint.</returns>
        uint ReadUInt32(byte[] buffer, int offset, out int newOffset);

        /// <summary>
        /// Writes the uint.
        /// </summary>
        /// <param name="stream">The stream to write to.</param>
        /// <param name="toWrite">The uint to write.</param>
        void WriteUInt32(Stream stream, uint toWrite);

        /// <summary>
        /// Reads a <see cref="byte"/>.
        /// </summary>
        /// <param name="buffer">The buffer.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="newOffset">Gets the new offset.</param>
        /// <returns>The byte.</returns>
        byte ReadByte(byte[] buffer, int offset, out int newOffset);

        /// <summary>
        /// Writes the byte.
        /// </summary>
        /// <param name="stream">The stream to write to.</param>
        /// <param name="toWrite">The byte to write.</param>
        void WriteByte(Stream stream, byte toWrite);

        #endregion
    }
}
