namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl
{
    /// <summary>
    /// 4-bit reason in a FileErrorResponse. Updating means the entity is rewriting the file, so
    /// the request can be repeated later.
    /// </summary>
    public enum FileError
    {
        FileNotFound = 0x01,
        Updating = 0x02,
    }
}
