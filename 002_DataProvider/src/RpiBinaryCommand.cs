namespace DataProvider
{
    /// <summary>
    /// Specifies the initial byte of packet communication for the Radio Programming Interface V2, a.k.a. Monad.
    /// </summary>
    /// <remarks>Not supported in the main program at time of writing - reference data only</remarks>
    public enum RpiBinaryCommand : byte
    {
        /// <summary>
        /// Transaction and partition commands are 0x80 to 0x93; 0x8C to 0x8F are unassigned here.
        /// </summary>
        BeginTransaction = 0x80,
        EndTransaction = 0x81,
        AbortTransaction = 0x82,
        InitialisePartition = 0x83,
        ListItems = 0x84,
        ReadItem = 0x85,
        ItemSize = 0x86,
        ReadSelected = 0x87,
        Select = 0x88,
        WriteItem = 0x89,
        SetDevice = 0x8A,
        WriteSelected = 0x8B,
        ListDevices = 0x90,
        SetPartition = 0x91,
        FeatureEnabler = 0x92,
        SetBaudRate = 0x93,

        /// <summary>
        /// Voice-announcement slot commands occupy 0x9B to 0xA2.
        /// </summary>
        VAEraseSlot = 0x9B,
        VAReadHeader = 0x9C,
        VAWriteSlot = 0x9D,
        /// <summary>
        /// The member name VAVerfiySlot is spelled this way; renaming it breaks code that refers to
        /// the member by name.
        /// </summary>
        VAVerfiySlot = 0x9E,
        VAReadSlot = 0x9F,
        /// <summary>
        /// VANumberOfSlots through VASequenceFinished share byte values with RpiBinaryPacketPrefix,
        /// so which enum a byte belongs to depends on its position in the packet.
        /// </summary>
        VANumberOfSlots = 0xA0,
        VASetValid = 0xA1,
        VASequenceFinished = 0xA2,
    }
}
