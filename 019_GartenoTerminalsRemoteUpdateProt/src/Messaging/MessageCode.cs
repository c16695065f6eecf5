namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging
{
    /// <summary>
    /// The 5-bit code of an entity message (low bits of its first byte). Requests sent to an entity
    /// take 0x01 to 0x0F, messages from an entity 0x10 and up.
    /// </summary>
    public enum MessageCode
    {
        GetStatus = 0x01,
        BeginTransaction = 0x02,
        TransactionData = 0x03,
        ApplyTransaction = 0x04,
        GetFileData = 0x05,
        IdleIndication = 0x06,
        AreYouThere = 0x07,
        TOSReceivedCounted = 0x08,

        IAmHere = 0x10,
        IAmGone = 0x11,
        TransactionStatus = 0x12,
        TransactionCommandError = 0x13,
        FileStatus = 0x14,
        FileDataResponse = 0x15,
        FileErrorResponse = 0x16,
    }
}
