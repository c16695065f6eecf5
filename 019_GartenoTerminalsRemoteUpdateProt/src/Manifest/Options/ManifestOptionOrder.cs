/*
 * Manifest option codes numbered 0x00 to 0x0B, running from SUFI list through firmware, checks,
 * authorisation, post-conditions, patching and keys to FPGA update and ActivateOtahm.
 */
namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options
{
    public enum ManifestOptionOrder
    {
        SufiList = 0x00,
        FirmwareAssignment = 0x01,
        FirmwareComponent = 0x02,
        SourceBundleCheck = 0x03,
        SufiAuthorisation = 0x04,
        PostConditions = 0x05,
        InitialBSDiffOffset = 0x06,
        RpiPatch = 0x07,
        ClearKeys = 0x08,
        ChangeKey = 0x09,
        UpdateFactoryFpga = 0x0A,
        ActivateOtahm = 0x0B
    }
}
