/*
 * Maps a short text name to a FileType value.
 */
namespace Garteno.Terminals.RemoteUpdate.Protocol.RemoteUpdateFile
{
    public static class FileTypeExtensions
    {
        /// <summary>
        /// The extended value is ignored, so the method can be called on any FileType. For example,
        /// FileType.Undefined.Parse("config") returns ConfigurationFile.
        /// </summary>
        public static FileType Parse(this FileType fileType, string shortName)
        {
            // Matching is exact and case-sensitive, so "Firmware" or a null name falls through to
            // the default.
            switch(shortName)
            {
                case "undefined":
                    return FileType.Undefined;
                case "firmware":
                    return FileType.FirmwareFile;
                case "config":
                    return FileType.ConfigurationFile;
                case "feat_lic":
                    return FileType.FeatureLicenseKeyFile;
                case "patch":
                    return FileType.DatabasePatch;
                case "manifest":
                    return FileType.Manifest;
                case "feat_lic_zip":
                    return FileType.FeatureLicenseKeysArchive;
                case "cal_file":
                    return FileType.CalibrationFile;
                case "bin_patch":
                    return FileType.BinaryPatch;
                case "otap_archive":
                    return FileType.OtapArchive;
                // Unknown names map to Undefined, the same result as "undefined", so a caller
                // cannot tell the two apart.
                default:
                    return FileType.Undefined;
            }
        }
    }
}
