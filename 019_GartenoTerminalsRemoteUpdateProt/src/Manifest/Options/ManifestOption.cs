namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options
{
    /// <summary>
    /// Option code written at the start of each manifest option. The member names match
    /// ManifestOptionOrder, which gives the order options take in the manifest.
    /// </summary>
    public enum ManifestOption
    {
        SufiList = 0x01,
        FirmwareAssignment = 0x02,
        FirmwareComponent = 0x03,
        SourceBundleCheck = 0x04,
        SufiAuthorisation = 0x05,
        PostConditions = 0x06,
        InitialBSDiffOffset = 0x07,
        RpiPatch = 0x08,
        ClearKeys = 0x09,
        ChangeKey = 0x0A,
        UpdateFactoryFpga = 0x0B,
        ActivateOtahm = 0x0C
    }
}
