namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
    /// <summary>
    /// This enum indicates the device type.
    /// </summary>
    public enum DeviceType
    {
        /// <summary>
        /// Code Plug/Body processor
        /// </summary>
        Body = 0x00,

        /// <summary>
        /// Voice Data/Head processor
        /// </summary>
        Head = 0x01
    }
}
