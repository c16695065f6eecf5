using Garteno.Utilities;

namespace CommandLineInterface
{
    /// <summary>
    /// Handles the invocation of Transformer's save
    /// </summary>
    internal class SaveFileTask : ITask
    {
        #region constructors

        /// <summary>
        /// The database version may be null or empty; that choice is made at execute time.
        /// </summary>
        internal SaveFileTask(string filePath, string databaseVersion)
            : this(filePath, databaseVersion, string.Empty)
        {
        }

        /// <summary>
        /// A third value saves the RPI commands that program the configuration instead, after
        /// validating it as programming would; "ALLSFES" assumes every feature enabled.
        /// </summary>
        internal SaveFileTask(string filePath, string databaseVersion, string rpiExport)
        {
            FilePath = filePath;
            DatabaseVersion = databaseVersion;
            RpiExport = rpiExport;
        }
        #endregion

        #region properties

        internal string FilePath { get; private set; }

        internal string DatabaseVersion { get; private set; }

        internal string RpiExport { get; private set; }

        #endregion

        #region ITask implementation

        /// <summary>
        /// Save does not require com port
        /// </summary>
        public bool RequiresComPort
        {
            get { return false; }
        }


        #endregion
        #region ITask implementation
        /// <summary>
        /// Calls the transformer's save, at the given database version if one is set.
        /// </summary>
        /// <param name="transformer">This is the transformer instance that will be
        /// called by the PragmaCommander's CommandLineInterface if the arguments passed contain a save command</param>
        public Garteno.Utilities.ValidationResult Execute(ITransformerFacade transformer)
        {
            if (!string.IsNullOrEmpty(RpiExport))
            {
                return transformer.ValidateAndSaveAsRpiCommands(FilePath, DatabaseVersion,
                    string.Equals(RpiExport, "ALLSFES", System.StringComparison.OrdinalIgnoreCase));
            }
            // Null and empty both mean no version was given, so the file is saved at the radio's
            // own database version.
            if (string.IsNullOrEmpty(DatabaseVersion))
            {//save as radio's database version
                transformer.SaveFile(FilePath);
            }
            else
            {//save as the given file's version
                // Any non-empty string is passed through as the target version without checking
                // its form.
                transformer.SaveFileAtDbVersion(FilePath, DatabaseVersion);
            }
            return Garteno.Utilities.ValidationResult.Success();
        }
        #endregion
    }

}
