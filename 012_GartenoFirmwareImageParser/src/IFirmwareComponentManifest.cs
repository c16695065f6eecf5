using System.Collections.Generic;

namespace Garteno.FirmwareImageParser
{
    /// <summary>
    /// Basic interface for a Firmware manifest.
    /// </summary>
    public interface IFirmwareComponentManifest
    {
        /// <summary>
        /// Gets the components identified in the manifest file.
        /// </summary>
        IEnumerable<IManifestComponent> AvailableComponents { get; }

        /// <summary>
        /// Serializes the manifest DOM.
        /// </summary>
        /// <param name="path">The path to the file.</param>
        void Serialize(string path);
    }
}
