/*
 * Compares calibration values in an XML manifest with the parameter tables loaded from a
 * directory, and writes a text report of every mismatch. Execute loads the tables. GetErrors takes
 * each band/model pair that GetSupportedRadios marks as supported and skips pairs whose hardware
 * id no manifest hardware contains. For the rest, it compares each manifest parameter with the
 * table value. GetErrorMessage groups the mismatches by table and parameter into indented text,
 * and Execute returns success whatever the report holds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Garteno.CalibrationParametersReader;
using Garteno.Digital.Applications.MPT3.DataProvider;
using Garteno.Digital.Applications.MPT3.Tiers.CalTmaPrinefen;
using Garteno.Embedded.Software.TerminalSupport.Transformer;
using Garteno.Utilities;

namespace CommandLineInterface.Tasks
{
    internal class CompareCalibrationParametersTask : DataTask
    {

        private readonly string _datFilesPath;
        private readonly string _xmlManifestPath;
        private readonly string _outputPath;



        /// <summary>
        /// The directory defaults to the process working directory as it is when the task is
        /// constructed, not when it runs.
        /// </summary>
        public CompareCalibrationParametersTask(string xmlManifestPath, string outputPath)
            : this(xmlManifestPath, outputPath, Directory.GetCurrentDirectory())
        {
        }

        public CompareCalibrationParametersTask(string xmlManifestPath, string outputPath, string datFilesPath)
        {
            _xmlManifestPath = xmlManifestPath;
            _outputPath = outputPath;
            _datFilesPath = datFilesPath;
        }

        public override ValidationResult Execute(ITransformerFacade transformer)
        {
            var parameters = new CalibrationParameters(_datFilesPath, new List<string> { "parameters", "parameters_digital", "parameters_analog" });
            // The output file is overwritten, and TrimEnd removes the trailing blank lines the
            // formatter adds. With no mismatches the file is empty.
            File.WriteAllText(_outputPath, GetErrorMessage(parameters).ToString().TrimEnd());

            return ValidationResult.Success();
        }

        private StringBuilder GetErrorMessage(CalibrationParameters parameters)
        {
            var sb = new StringBuilder();

            var errors = GetErrors(parameters);
            foreach (var tableName in errors.Keys)
            {
                var tableErrors = errors[tableName];
                sb.AppendLine(string.Format("Table: '{0}'", tableName));
                foreach (var paramName in tableErrors.Keys)
                {
                    var paramErrors = tableErrors[paramName];
                    sb.AppendLine(string.Format("\tParameter: '{0}'", paramName));
                    // Each error line begins with the padded hardware id, so sorting the strings
                    // orders a parameter's lines by hardware.
                    foreach (var err in paramErrors.OrderBy(s => s))
                    {
                        sb.AppendLine(string.Format("\t\t{0}", err));
                    }
                    sb.AppendLine();
                }
                sb.AppendLine();
            }

            return sb;
        }

        private IDictionary<string, Dictionary<string,List<string>>> GetErrors(CalibrationParameters parameters)
        {
            var errors = new Dictionary<string, Dictionary<string, List<string>>>();
            var xmlparams = new XmlCalibrationParameters();
            xmlparams.Load(_xmlManifestPath);
            // The same revision suffix goes into the hardware id string and into every GetTable
            // lookup, so the two stay consistent.
            const string revbdl = "00";

            //Get HardwareId
            var radios = GetSupportedRadios(parameters);
            var hardware = string.Empty;
            // Distinct compares tuples by value, so a band or model repeated in the lists is
            // checked only once.
            foreach (var radio in radios.Distinct())
            {
                // The id is model, a dash, band, then the revision; for example, band "B1" and
                // model "M2" give "M2-B100".
                hardware = string.Format("{0}-{1}{2}", radio.Item2, radio.Item1, revbdl);
                if (!xmlparams.SupportedHardwares.Any(h => new HardwareId(hardware).IsContainedBy((HardwareId)h)))
                {
                    continue;
                }
                    
                //Loop through all tables in XML
                foreach (var xmltable in xmlparams.Tables.Values)
                {
                    //Loop through all params in XML and compare to parameters
                    var ini = parameters.GetTable(radio.Item1, radio.Item2, 0, xmltable.Name, revbdl);
                    foreach (var xmlparam in xmltable.Values)
                    {
                        // The manifest value is the one for this hardware id at index 0.
                        var xmlval = xmlparam.GetValue(hardware, 0);
                        // A parameter missing from the table gets this placeholder, so it is
                        // reported unless the manifest value is the same text.
                        var inival = "[NULL]";
                        if (ini.ContainsKey(xmlparam.Name))
                        {
                            inival = ini[xmlparam.Name];
                        }

                        // The comparison is on exact strings, so "1.0" and "1" count as a
                        // mismatch.
                        if (xmlval != inival)
                        {
                            // The nested dictionaries are created on first use, so only tables and
                            // parameters that have mismatches appear in the report.
                            if(!errors.ContainsKey(xmltable.Name))
                                errors.Add(xmltable.Name, new Dictionary<string, List<string>>());

                            var table = errors[xmltable.Name];
                            if(!table.ContainsKey(xmlparam.Name))
                                table.Add(xmlparam.Name, new List<string>());
                            
                            // Padding aligns the columns, but values longer than the width are not
                            // cut, so they push later columns right.
                            table[xmlparam.Name].Add(string.Format("{0} INI = {1} XML = {2}", hardware.PadRight(25), inival.PadRight(15), xmlval));
                        }

                    }
                }
            }
            return errors;
        }

        /// <summary>
        /// Splits BandList and ModelList from the default PossibleRadios table on commas, without
        /// trimming spaces. It lazily yields each (band, model) pair whose RadioIsSupported table
        /// has Supported equal to "1".
        /// </summary>
        private IEnumerable<Tuple<string, string>> GetSupportedRadios(CalibrationParameters parameters)
        {
            var possibleradios = parameters.GetTable("Default", "Default", 0, "PossibleRadios", "Default");
            var bands = possibleradios["BandList"].Split(',');
            var models = possibleradios["ModelList"].Split(',');

            foreach (var band in bands)
            {
                foreach (var model in models)
                {
                    if(parameters.GetTable(band, model, 0, "RadioIsSupported", "Default")["Supported"] == "1")
                        yield return new Tuple<string, string>(band, model);
                }
            }
        }
    }
}
