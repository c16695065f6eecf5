/*
 * Holds XML element names as compile-time string constants, so code refers to each element by a
 * single spelling. This class is the counterpart of the attribute-name constants and is kept
 * separate from them. Each value equals its constant's name exactly, and XML names are
 * case-sensitive, so editing a value changes which elements a name lookup matches.
 */
namespace Garteno.CalibrationParametersReader
{
    internal static class XmlElements
    {
        public const string CalibrationTables = "CalibrationTables";
        public const string ComplexHardware = "ComplexHardware";
        public const string Except = "Except";
        public const string File = "File";
        public const string GeneratedCalibrationParameters = "GeneratedCalibrationParameters";
        public const string Hardware = "Hardware";
        public const string Parameter = "Parameter";
        public const string ParametersManifest = "ParametersManifest";
        public const string ParametersVersion = "ParametersVersion";
        public const string Pointer = "Pointer";
        public const string SupportedHardware = "SupportedHardware";
        public const string Table = "Table";
        public const string TableDefinitions = "TableDefinitions";
        public const string Value = "Value";
    }
}
