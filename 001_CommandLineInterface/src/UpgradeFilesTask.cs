using Garteno.Utilities;

namespace CommandLineInterface
{
    internal class UpgradeFilesTask : ITask
    {
        private string _path;
        private string _exclusionsFilePath;
        
        /// <summary>
        /// Upgrading files does not require com port
        /// </summary>
        bool ITask.RequiresComPort
        {
            get { return false; }
        }

        internal UpgradeFilesTask(string path, string exclusionsFilePath)
        {
            _path = path;
            _exclusionsFilePath = exclusionsFilePath;
        }

        #region ITask implementation
        /// <summary>
        /// Upgrades a folder of radio pragma file, to the latest database version
        /// </summary>
        /// <param name="transformer">This is the transformer instance that will be
        /// called by the PragmaCommander's CommandLineInterface if the arguments passed contain a file upgrade command</param>
        Garteno.Utilities.ValidationResult ITask.Execute(ITransformerFacade transformer)
        {
            // The transformer's result is returned unchanged, so failures reach the caller as a
            // failed result.
            return transformer.UpgradeFiles(_path, _exclusionsFilePath);
        }
        #endregion
    }
}
