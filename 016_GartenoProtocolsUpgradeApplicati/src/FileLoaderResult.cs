using System.Collections.Generic;
using Garteno.FirmwareImageParser;

namespace Garteno.Protocols.UpgradeApplication
{
    /// <summary>
    /// A container class for the result of an attempt to load a firmware file.
    /// </summary>
    public class FileLoaderResult
    {
        /// <summary>
        /// Initializes a new instance of the FileLoaderResult class.
        /// </summary>
        /// <param name="archive">The archive to be used by the UAP.</param>
        /// <param name="components">The parts of the archive that match connected devices.</param>
        public FileLoaderResult(IFirmwareArchive archive, IEnumerable<IFirmwareComponent> components)
        {
            // The archive is stored as given, so it may be null.
            Archive = archive;
            // A null sequence becomes an empty array, so callers can enumerate Components without
            // a null check. Any other sequence is kept by reference, so a lazy query runs again on
            // each enumeration.
            Components = components ?? new IFirmwareComponent[0];
        }

        /// <summary>
        /// Gets the archive that is wrapping the firmware components.
        /// </summary>
        public IFirmwareArchive Archive { get; }

        /// <summary>
        /// Gets the firmware to be loaded.
        /// </summary>
        public IEnumerable<IFirmwareComponent> Components { get; }
    }
}
