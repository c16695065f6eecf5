using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Garteno.CalibrationParametersReader.Properties;
using Garteno.Utilities.Standard;

namespace Garteno.CalibrationParametersReader
{
    /// <summary>
    /// Reads calibration parameters from XML.
    /// </summary>
    /// <remarks>
    /// A hand-written manifest looks like this (File elements name further manifests, relative to
    /// this one, whose sections are added to it):
    /// <code>
    /// &lt;ParametersManifest&gt;
    ///   &lt;ParametersVersion&gt;1.0&lt;/ParametersVersion&gt;
    ///   &lt;File Name="more.xml" /&gt;
    ///   &lt;SupportedHardware&gt;
    ///     &lt;Hardware ID="TMAB33-H5" VersionStart="0" VersionStop="99"&gt;&lt;Except ID="TMAB33-H501" /&gt;&lt;/Hardware&gt;
    ///   &lt;/SupportedHardware&gt;
    ///   &lt;TableDefinitions&gt;
    ///     &lt;Table Name="Power"&gt;&lt;Parameter Name="Low" Type="Integer" TestEngId="P1" /&gt;&lt;/Table&gt;
    ///   &lt;/TableDefinitions&gt;
    ///   &lt;CalibrationTables&gt;
    ///     &lt;Table Name="Power"&gt;
    ///       &lt;Parameter Name="Low"&gt;
    ///         &lt;Value ID="TMAB33" VersionStart="0" VersionStop="49"&gt;10&lt;/Value&gt;
    ///         &lt;Pointer ID="TMAB33" VersionStart="50" VersionStop="99" Name="OtherParameter" /&gt;
    ///       &lt;/Parameter&gt;
    ///     &lt;/Table&gt;
    ///   &lt;/CalibrationTables&gt;
    /// &lt;/ParametersManifest&gt;
    /// </code>
    /// Missing VersionStart / VersionStop mean the lowest / highest version. <see cref="Write"/>
    /// builds all the files into one GeneratedCalibrationParameters document with the same
    /// sections, which <see cref="LoadFromGeneratedParameters"/> reads.
    /// </remarks>
    public class XmlCalibrationParameters : IXmlCalibrationParameters
    {
        private readonly List<XElement> _hardwareElements = new List<XElement>();
        private readonly List<XElement> _definitionElements = new List<XElement>();
        private readonly List<XElement> _tableElements = new List<XElement>();

        public XmlCalibrationParameters()
        {
            Clear();
        }

        public string ParametersVersion { get; private set; }
        public HardwareList<Hardware> SupportedHardwares { get; private set; }
        public IDictionary<string, IDictionary<string, ParameterDefinition>> TableDefinitions { get; private set; }
        public IDictionary<string, Table> Tables { get; private set; }
        public bool UsingGeneratedXml { get; private set; }

        public Dictionary<string, string> GetTableValues(string table, string hardwareId, uint version)
        {
            Table found;
            if (!Tables.TryGetValue(table, out found))
            {
                return null;
            }

            var values = new Dictionary<string, string>();
            foreach (var parameter in found.Values)
            {
                var value = parameter.GetValue(hardwareId, version);
                if (value != null)
                {
                    values[parameter.Name] = value;
                }
            }

            return values.Count == 0 ? null : values;
        }

        public ValidationResult Load(string fileName)
        {
            Clear();
            try
            {
                var root = XDocument.Load(fileName).Root;
                if (root.Name.LocalName != XmlElements.ParametersManifest)
                {
                    return ValidationResult.Failure(string.Format(Resources.File_IsNotAManifest, fileName));
                }

                AddSections(root);
                ParametersVersion = (string)root.Element(XmlElements.ParametersVersion);
                string directory = Path.GetDirectoryName(Path.GetFullPath(fileName));
                foreach (var file in root.Elements(XmlElements.File).GetAllNonNullAttributeValues(XmlAttributes.Name))
                {
                    string path = Path.Combine(directory, file);
                    var part = XDocument.Load(path).Root;
                    if (part.Name.LocalName != XmlElements.ParametersManifest)
                    {
                        return ValidationResult.Failure(string.Format(Resources.ErrorInFile_Colon_, fileName,
                            string.Format(Resources.File_IsNotAManifest, path)));
                    }

                    AddSections(part);
                }

                return Build(fileName);
            }
            catch (Exception e)
            {
                return ValidationResult.Failure(string.Format(Resources.ErrorInFile_Colon_, fileName, e.Message));
            }
        }

        public ValidationResult LoadFromGeneratedParameters(TextReader reader)
        {
            Clear();
            UsingGeneratedXml = true;
            try
            {
                var root = XDocument.Load(reader).Root;
                if (root.Name.LocalName != XmlElements.GeneratedCalibrationParameters)
                {
                    return ValidationResult.Failure(string.Format(Resources.File_IsNotAManifest, XmlElements.GeneratedCalibrationParameters));
                }

                ParametersVersion = (string)root.Element(XmlElements.ParametersVersion);
                AddSections(root);
                return Build(XmlElements.GeneratedCalibrationParameters);
            }
            catch (Exception e)
            {
                return ValidationResult.Failure(string.Format(Resources.ErrorInFile_Colon_, XmlElements.GeneratedCalibrationParameters, e.Message));
            }
        }

        public void Write(string fileName)
        {
            var root = new XElement(XmlElements.GeneratedCalibrationParameters);
            if (ParametersVersion != null)
            {
                root.Add(new XElement(XmlElements.ParametersVersion, ParametersVersion));
            }

            root.Add(new XElement(XmlElements.SupportedHardware, _hardwareElements.Select(e => new XElement(e))));
            root.Add(new XElement(XmlElements.TableDefinitions, _definitionElements.Select(e => new XElement(e))));
            root.Add(new XElement(XmlElements.CalibrationTables, _tableElements.Select(e => new XElement(e))));
            new XDocument(root).Save(fileName);
        }

        private void Clear()
        {
            ParametersVersion = null;
            UsingGeneratedXml = false;
            SupportedHardwares = new HardwareList<Hardware>();
            TableDefinitions = new Dictionary<string, IDictionary<string, ParameterDefinition>>();
            Tables = new Dictionary<string, Table>();
            _hardwareElements.Clear();
            _definitionElements.Clear();
            _tableElements.Clear();
        }

        private void AddSections(XElement root)
        {
            _hardwareElements.AddRange(root.Elements(XmlElements.SupportedHardware).Elements(XmlElements.Hardware));
            _definitionElements.AddRange(root.Elements(XmlElements.TableDefinitions).Elements(XmlElements.Table));
            _tableElements.AddRange(root.Elements(XmlElements.CalibrationTables).Elements(XmlElements.Table));
        }

        /// <summary>
        /// Builds the model from the collected elements and validates it; all problems found are
        /// returned together.
        /// </summary>
        private ValidationResult Build(string fileName)
        {
            var errors = new List<string>();

            SupportedHardwares.AddRange(_hardwareElements.Select(e => (Hardware)ReadHardware(e, null)));
            AddError(errors, SupportedHardwares.Validate(Resources.SupportedHardware_));

            foreach (var tableElement in _definitionElements)
            {
                string tableName = (string)tableElement.Attribute(XmlAttributes.Name);
                if (TableDefinitions.ContainsKey(tableName))
                {
                    errors.Add(string.Format(Resources.Table_HasBeenDefinedInMultiplePlaces, tableName));
                    continue;
                }

                var definitions = new Dictionary<string, ParameterDefinition>();
                TableDefinitions.Add(tableName, definitions);
                foreach (var parameterElement in tableElement.Elements(XmlElements.Parameter))
                {
                    string name = (string)parameterElement.Attribute(XmlAttributes.Name);
                    string typeText = (string)parameterElement.Attribute(XmlAttributes.Type) ?? ParameterType.String.ToString();
                    ParameterType type;
                    if (!Enum.TryParse(typeText, true, out type) || !Enum.IsDefined(typeof(ParameterType), type))
                    {
                        errors.Add(string.Format(Resources.TableDefinition_Parameter_Error_, tableName, name, Resources.ValueInvalidForType + ": " + typeText));
                    }

                    definitions[name] = new ParameterDefinition(tableName, name, type, (string)parameterElement.Attribute(XmlAttributes.TestEngId));
                }
            }

            foreach (var tableElement in _tableElements)
            {
                string tableName = (string)tableElement.Attribute(XmlAttributes.Name);
                if (Tables.ContainsKey(tableName))
                {
                    errors.Add(string.Format(Resources.Table_HasBeenDefinedInMultiplePlaces, tableName));
                    continue;
                }

                var table = new Table(tableName);
                Tables.Add(tableName, table);
                IDictionary<string, ParameterDefinition> definitions;
                TableDefinitions.TryGetValue(tableName, out definitions);
                foreach (var parameterElement in tableElement.Elements(XmlElements.Parameter))
                {
                    var parameter = new Parameter(tableName, (string)parameterElement.Attribute(XmlAttributes.Name));
                    ParameterDefinition definition = null;
                    if (definitions == null || !definitions.TryGetValue(parameter.Name, out definition))
                    {
                        errors.Add(string.Format(Resources.Table_Parameter_IsDefinedInCalibrationTablesButNotInTableDefinitions, tableName, parameter.Name));
                    }

                    parameter.Definition = definition;
                    foreach (var entry in parameterElement.Elements().Where(e => e.Name.LocalName == XmlElements.Value || e.Name.LocalName == XmlElements.Pointer))
                    {
                        parameter.Values.Add((Hardware)ReadHardware(entry, entry.Name.LocalName));
                    }

                    table.Values.Add(parameter);
                }
            }

            foreach (var definitions in TableDefinitions.Values)
            {
                foreach (var definition in definitions.Values)
                {
                    Table table;
                    if (!Tables.TryGetValue(definition.Table, out table) || table.Values.All(p => p.Name != definition.Name))
                    {
                        errors.Add(string.Format(Resources.Table_Parameter_IsDefinedInTableDefinitionsButNotInCalibrationTables, definition.Table, definition.Name));
                    }
                }
            }

            foreach (var table in Tables.Values)
            {
                foreach (var parameter in table.Values)
                {
                    ResolvePointers(table, parameter, errors);
                }
            }

            foreach (var parameter in Tables.Values.SelectMany(t => t.Values))
            {
                AddError(errors, parameter.Validate());
                CheckCoverage(parameter, errors);
            }

            if (errors.Count == 0)
            {
                return ValidationResult.Success();
            }

            return ValidationResult.Failure(string.Format(Resources.ErrorInFile_Colon_, fileName,
                Environment.NewLine + string.Join(Environment.NewLine, errors)));
        }

        /// <summary>
        /// Links each pointer of the parameter to its destination in the same table. A link that
        /// would close a loop is refused, so the pointers always form chains that end.
        /// </summary>
        private static void ResolvePointers(Table table, Parameter parameter, List<string> errors)
        {
            foreach (var pointer in parameter.Values.OfType<HardwarePointer>())
            {
                var destination = table.Values.FirstOrDefault(p => p.Name == pointer.DestinationName);
                if (destination == null)
                {
                    errors.Add(string.Format(parameter.ErrorTemplate, Resources.PointerDestinationDoesNotExist + ": " + pointer.DestinationName));
                }
                else if (destination == parameter || destination.HasPointerTo(parameter))
                {
                    errors.Add(string.Format(parameter.ErrorTemplate, Resources.CircularPointerNotAllowed + ": " + pointer.DestinationName));
                }
                else
                {
                    pointer.Destination = destination;
                }
            }
        }

        /// <summary>
        /// Every supported hardware must get a value over its whole version range from the entries
        /// whose IDs contain it. When only more specific entries exist (for example per band) the
        /// hardware is not checked.
        /// </summary>
        private void CheckCoverage(Parameter parameter, List<string> errors)
        {
            foreach (var supported in SupportedHardwares)
            {
                var supportedId = new HardwareId(supported.RawId);
                var covering = parameter.Values.Where(v => supportedId.IsContainedBy(v)).OrderBy(v => v.VersionStart).ToList();
                if (covering.Count == 0 && parameter.Values.Any(v => new HardwareId(v.RawId).IsContainedBy(supported)))
                {
                    continue;
                }

                ulong next = supported.VersionStart;
                foreach (var entry in covering)
                {
                    if (entry.VersionStart > next && next <= supported.VersionStop)
                    {
                        AddGap(parameter, supported, next, Math.Min((ulong)entry.VersionStart - 1, supported.VersionStop), errors);
                    }

                    next = Math.Max(next, (ulong)entry.VersionStop + 1);
                }

                if (next <= supported.VersionStop)
                {
                    AddGap(parameter, supported, next, supported.VersionStop, errors);
                }
            }
        }

        private static void AddGap(Parameter parameter, Hardware supported, ulong start, ulong stop, List<string> errors)
        {
            errors.Add(string.Format(parameter.ErrorTemplate,
                string.Format(Resources.Hardware_Versions_Dash_HaveNotBeenSpecified, supported.RawId, start, stop)));
        }

        private static void AddError(List<string> errors, ValidationResult result)
        {
            if (!result.Successful)
            {
                errors.Add(result.ErrorMessage);
            }
        }

        /// <summary>
        /// Reads a Hardware, Value or Pointer element (ID, VersionStart, VersionStop, Except children).
        /// </summary>
        private static HardwareId ReadHardware(XElement element, string kind)
        {
            string id = (string)element.Attribute(XmlAttributes.ID);
            uint start = ReadVersion(element, XmlAttributes.VersionStart, uint.MinValue);
            uint stop = ReadVersion(element, XmlAttributes.VersionStop, uint.MaxValue);

            Hardware hardware;
            if (kind == XmlElements.Value)
            {
                hardware = new HardwareValue(id, start, stop, element.Nodes().OfType<XText>().Aggregate(string.Empty, (s, t) => s + t.Value).Trim());
            }
            else if (kind == XmlElements.Pointer)
            {
                hardware = new HardwarePointer(id, start, stop, (string)element.Attribute(XmlAttributes.Name));
            }
            else
            {
                hardware = new Hardware(id, start, stop);
            }

            foreach (var exceptId in element.Elements(XmlElements.Except).GetAllNonNullAttributeValues(XmlAttributes.ID))
            {
                hardware.Excepts.Add(new HardwareId(exceptId));
            }

            return hardware;
        }

        private static uint ReadVersion(XElement element, string attribute, uint missing)
        {
            string text = (string)element.Attribute(attribute);
            return text == null ? missing : uint.Parse(text, NumberStyles.None, CultureInfo.InvariantCulture);
        }
    }
}
