namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
    /// <summary>
    /// OTAP v7.6 (TPS-D-OTAP SV760A Chapter 4, Sections 4.7.3 and 4.7.4)
    /// </summary>
    public enum GetDiscoveryFileDataResponseType
    {
        /// <summary>
        /// TPS-D-OTAP SV760A Chapter 4, Section 4.7.4 - All other values reserved for future use - Response Type = 3: This RCD request started at offset zero, and is the first of many chunks of data.
        /// </summary>
        StartAtZero = 3
    }
}
