/*
 * Error codes 0x00 to 0x02 for RPI data, upgrade protocol and MAC/SUFI failures.
 */
namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
    public enum ManifestResponseError
    {
        RpiErrorData = 0x00,
        UpgradeProtocolError = 0x01,
        FailedMacSufi = 0x02
    }
}
