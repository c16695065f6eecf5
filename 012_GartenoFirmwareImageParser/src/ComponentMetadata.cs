namespace Garteno.FirmwareImageParser
{
    /// <summary>
    /// Additional custom meta-data needed by a particular project or OS version
    /// </summary>
    internal class ComponentMetadata
    {
        /// <summary>
        /// What is the file name for this component
        /// </summary>
        internal string FileName { get; set; }

        /// <summary>
        /// If the component has a specific implementation or other type, specify it here
        /// </summary>
        internal string ComponentType { get; set; }
    }
}
