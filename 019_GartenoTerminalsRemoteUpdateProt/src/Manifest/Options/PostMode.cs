namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options
{
    /// <summary>
    /// 4-bit mode of the PostConditions option: what the entity runs once the update is applied.
    /// </summary>
    public enum PostMode
    {
        None = 0x00,
        Firmware = 0x01,
    }
}
