/*
 * Holds XML attribute names as compile-time string constants, so code refers to each one by a
 * single spelling. Each value equals its constant's name exactly, and XML names are
 * case-sensitive, so editing a value changes which attributes are found.
 */
namespace Garteno.CalibrationParametersReader
{
    internal static class XmlAttributes
    {
        public const string Condition = "Condition";
        public const string Designator = "Designator";
        public const string ID = "ID";
        public const string Name = "Name";
        public const string SubBand = "SubBand";
        public const string SubFreq = "SubFreq";
        public const string TestEngId = "TestEngId";
        public const string Type = "Type";
        public const string VersionStart = "VersionStart";
        public const string VersionStop = "VersionStop";
    }
}
