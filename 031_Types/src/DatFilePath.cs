namespace Types
{
    /// <summary>
    /// Where the tier data (.dat) files are read from.
    /// </summary>
    public class DatFilePath
    {
        public string PrimaryDatFilePath { get; set; }

        /// <summary>
        /// The folder of the radio assembly tier's data files.
        /// </summary>
        public string RadioAssemblyPath { get; set; }
    }
}
