using Garteno.Utilities;

namespace CommandLineInterface
{
    /// <summary>
    /// Writes the loaded configuration as JSON for a region (group) and a configuration manifest.
    /// </summary>
    internal class ExportConfigAsJsonTask : ITask
    {
        private readonly string _filePath;
        private readonly string _regionName;
        private readonly string _configManifestFile;

        internal ExportConfigAsJsonTask(string filePath, string regionName, string configManifestFile)
        {
            _filePath = filePath;
            _regionName = regionName;
            _configManifestFile = configManifestFile;
        }

        /// <summary>
        /// Only the loaded data is written, so no COM port is needed.
        /// </summary>
        public bool RequiresComPort
        {
            get { return false; }
        }

        public ValidationResult Execute(ITransformerFacade transformer)
        {
            transformer.ExportConfigAsJson(_filePath, _regionName, _configManifestFile);
            return ValidationResult.Success();
        }
    }
}
