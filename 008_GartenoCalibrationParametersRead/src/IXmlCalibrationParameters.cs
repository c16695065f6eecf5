/*
 * Contract for calibration parameters loaded either from an XML file or from a
 * generated-parameters reader, each load returning a ValidationResult. Once loaded, it exposes the
 * version, the supported hardware and the tables, looks up a table's values for a hardware ID and
 * version, and writes to a file.
 */
using System.Collections.Generic;
using System.IO;
using Garteno.Utilities.Standard;

namespace Garteno.CalibrationParametersReader
{
    public interface IXmlCalibrationParameters
    {
        string ParametersVersion { get; }
        HardwareList<Hardware> SupportedHardwares { get; }
        IDictionary<string, IDictionary<string, ParameterDefinition>> TableDefinitions { get; }
        IDictionary<string, Table> Tables { get; }
        bool UsingGeneratedXml { get; }

        Dictionary<string, string> GetTableValues(string table, string hardwareId, uint version);
        ValidationResult Load(string fileName);
        ValidationResult LoadFromGeneratedParameters(TextReader reader);
        void Write(string fileName);
    }
}
