namespace Types
{
    /// <summary>
    /// Flag values, one bit each, e.g. 4|64 = 68 for a 255-byte binary RPI with extended error
    /// codes. There is no [Flags] attribute, so ToString prints a combined value as a number.
    /// </summary>
    public enum RpiCapability
    {
        /// <summary>Single-byte command available to write database to nonvolatile storage</summary>
        WriteSelected = 1,
        /// <summary>Can select individual commands to write (PDB specific we believe)</summary>
        IndividualWriteCommands = 2,
        /// <summary>Device supports a binary RPI with a 255-byte packet size limit</summary>
        BinaryRpi255BytePacket = 4,
        /// <summary>Device supports 28800 Baud RPI</summary>
        Baud28800 = 8,
        /// <summary>Device supports 38400 Baud RPI</summary>
        Baud38400 = 16,
        /// <summary>Device supports 115200 Baud RPI</summary>
        Baud115200 = 32,
        /// <summary>Device supports 16 bit error codes. 8 bit error codes are used if this bit is not set.</summary>
        ExtendedErrorCodes = 64,
        /// <summary>Device supports 460800 Baud RPI</summary>
        Baud460800 = 128
    }
}
