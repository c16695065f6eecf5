namespace Garteno.Terminals.RemoteUpdate.Protocol.RemoteUpdateFile
{
    /// <summary>
    /// File types in an update file. FileTypeCount is not a real type; it is returned when the type
    /// is unknown.
    /// </summary>
    public enum FileType
    {
        BinaryPatch = 0x00,
        DatabasePatch = 0x01,
        Manifest = 0x02,
        OtapArchive = 0x03,
        FirmwareFile = 0x04,
        ConfigurationFile = 0x05,
        FeatureLicenseKeyFile = 0x06,
        FeatureLicenseKeysArchive = 0x07,
        CalibrationFile = 0x08,
        Undefined = 0x09,
        CodedGartenoSystemFile = 0x0A,
        /// <summary>
        /// Adding a type means adding it before FileTypeCount and updating its value, which must
        /// not exceed the specification values.
        /// </summary>
        FileTypeCount = 0x0B, // Count of all listed file types; this marker is not an actual file type in the protocol, but a value to return to the caller where the file type is not known. It would break compatibility with OTAP Manifest file processing if FileTypeCount were declared any higher than the OTAP V7.11 specification values.
    }
}
