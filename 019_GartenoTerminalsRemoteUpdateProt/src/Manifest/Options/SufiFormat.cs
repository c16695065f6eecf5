namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options
{
    /// <summary>
    /// Encoding of the content identified by a SUFI.
    /// </summary>
    public enum SufiFormat
    {
        ManifestFragment = 0x00,
        PlainBinaryFirmware = 0x01,
        ZlibFirmware = 0x02,
        BsdiffFirmware = 0x03,
        RpiPatch = 0x04,

        /// <summary>Firmware sent as it is; the same value as PlainBinaryFirmware.</summary>
        Uncompressed = PlainBinaryFirmware,

        /// <summary>Firmware sent deflated; the same value as ZlibFirmware.</summary>
        Compressed = ZlibFirmware,
    }
}
