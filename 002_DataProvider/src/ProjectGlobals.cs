namespace DataProvider
{
    /// <summary>
    /// Link settings shared by the radio link code: the packet size the connected radio takes and
    /// the baud rate in use.
    /// </summary>
    internal static class ProjectGlobals
    {
        /// <summary>
        /// Most data bytes in one packet: 32 until a radio that takes binary packets of 255 bytes
        /// has been interrogated (see RadioComms.SetCaps).
        /// </summary>
        internal static int MaxPacketLength = 32;

        /// <summary>
        /// Most characters in one command line: each data byte is sent as two hex digits.
        /// </summary>
        internal static int MaxPacketLengthChars = 64;

        /// <summary>
        /// The baud rate the radio link runs at.
        /// </summary>
        internal static int BaudRate = 19200;

        /// <summary>
        /// A baud rate the user chose in place of the fastest both ends support; 0 when none.
        /// </summary>
        internal static int OverrideBaudRate;

        /// <summary>
        /// The sequence number of the next packet: packets count 0 to 127 and then go on from 1,
        /// as the receiving end expects (see BinaryDataBuffer.AppendAscii).
        /// </summary>
        internal static byte IncrementSequence(byte sequence)
        {
            return (byte)(sequence >= 127 ? 1 : sequence + 1);
        }
    }
}
