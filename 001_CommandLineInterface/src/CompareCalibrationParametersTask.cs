using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Garteno.Utilities;
using Tiers.CalTmaPrinefen;
using Garteno.CalibrationParametersReader;
using System.IO;

namespace CommandLineInterface
{
    /// <summary>
    /// Compares the calibration parameters of the dat files with those of an XML manifest
    /// </summary>
    public class CompareCalibrationParametersTask : ITask
    {
        #region instance variables
        string _datFilesPath;
        string _xmlManifestPath;
        string _outputPath;
        #endregion
        #region constructors

        /// <summary>
        /// Creates a comparison task. Reads dat files from the current working directory
        /// </summary>
        /// <param name="xmlManifestPath"></param>
        /// <param name="outputPath"></param>
        public CompareCalibrationParametersTask(string xmlManifestPath, string outputPath)
            : this(xmlManifestPath, outputPath, Directory.GetCurrentDirectory())
        {
        }

        /// <summary>
        /// Creates a comparison task. Reads dat files from the specified path
        /// </summary>
        /// <param name="xmlManifestPath"></param>
        /// <param name="outputPath"></param>
        /// <param name="datFilesPath"></param>
        public CompareCalibrationParametersTask(string xmlManifestPath, string outputPath, string datFilesPath)
        {
            _xmlManifestPath = xmlManifestPath;
            _outputPath = outputPath;
            _datFilesPath = datFilesPath;
        }
        #endregion

        #region IValidationTask implementation
        /// <summary>
        /// A comparison task does not require a COM port
        /// </summary>
        public bool RequiresComPort
        {
            get { return false; }
        }

        /// <summary>
        /// Compares the parameters and writes the differing ones to the output file
        /// </summary>
        /// <param name="transformer"></param>
        /// <returns></returns>
        public Garteno.Utilities.ValidationResult Execute(ITransformerFacade transformer)
        {
            //Get a list of all bands and models
            var calibrationParameters = new CalibrationParameters(_datFilesPath, new[] { "parameters", "parameters_digital", "parameters_analog" });
            // The "Default" band, model and revision table lists the comma-separated bands and
            // models to try. A missing key here throws before any comparison starts.
            var radioParams = calibrationParameters.GetTable("Default", "Default", 0, "PossibleRadios", "Default");
            // Split keeps empty entries, so "UHF,,VHF" yields an empty band name that is still
            // tried against every model.
            string[] bandList = radioParams["BandList"].Split(',');
            string[] modelList = radioParams["ModelList"].Split(',');
            List<Tuple<string, string>> bandModelList = new List<Tuple<string, string>>();
            foreach (string band in bandList)
            {
                foreach (string model in modelList)
                {
                    // Only pairs whose RadioIsSupported table has Supported equal to "1" are
                    // compared; for example 3 bands by 4 models gives at most 12 pairs.
                    if (calibrationParameters.GetTable(band, model, 0, "RadioIsSupported", "Default")["Supported"] == "1")
                    {
                        bandModelList.Add(new Tuple<string, string>(band, model));
                    }
                }
            }

            //Parse the manifest file
            var xmlCalibrationParameters = new XmlCalibrationParameters();
            xmlCalibrationParameters.Load(_xmlManifestPath);

            // Every hardware id is built with revision "00", and the INI tables are read at that
            // same revision so both sides describe one hardware.
            string revision = "00";
            string hardware = string.Empty;
            var dataStructure = new Dictionary<string, Dictionary<string, List<string>>>();
            //Grab all the parameters, and campare the INI value to the XML Value
            foreach (var bandModel in bandModelList.Distinct())
            {
                // Model comes before band, then the revision: model "M1" with band "B2" gives
                // "M1-B200".
                hardware = string.Format("{0}-{1}{2}", bandModel.Item2, bandModel.Item1, revision);
                // Pairs not covered by any supported hardware of the manifest are skipped
                // entirely, so they never appear in the report.
                if (xmlCalibrationParameters.SupportedHardwares.Any((h) => { return new HardwareId(hardware).IsContainedBy((HardwareId)h); }))
                {
                    foreach (var table in xmlCalibrationParameters.Tables.Values)
                    {
                        var iniValues = calibrationParameters.GetTable(bandModel.Item1, bandModel.Item2, 0, table.Name, revision);
                        foreach (var param in table.Values)
                        {
                            string xmlValue = param.GetValue(hardware, 0);
                            // "[NULL]" marks a parameter absent from the INI table, so a missing
                            // value is reported as a difference rather than throwing.
                            string iniValue = "[NULL]";
                            if (iniValues.ContainsKey(param.Name))
                                iniValue = iniValues[param.Name];
                            if (xmlValue != iniValue)
                            {
                                if (!dataStructure.ContainsKey(table.Name))
                                    dataStructure.Add(table.Name, new Dictionary<string, List<string>>());
                                var paramStructure = dataStructure[table.Name];
                                if (!paramStructure.ContainsKey(param.Name))
                                    paramStructure.Add(param.Name, new List<string>());
                                // Padding to 25 and 15 characters lines up the INI and XML
                                // columns; longer values are not cut, so they push the XML column
                                // right.
                                paramStructure[param.Name].Add(string.Format("{0} INI = {1} XML = {2}", hardware.PadRight(25), iniValue.PadRight(15), xmlValue));
                            }
                        }

                    }
                }
            }
            //Generate the output file of all the unequal parameters
            StringBuilder builder = new StringBuilder();
            // Tables and parameters appear in the order they were first found differing; only the
            // lines under each parameter are sorted.
            foreach (var tableName in dataStructure.Keys)
            {
                var paramStructure = dataStructure[tableName];
                builder.AppendLine(string.Format("Table: '{0}'", tableName));
                foreach (var paramName in paramStructure.Keys)
                {
                    var values = paramStructure[paramName];
                    builder.AppendLine(string.Format("\tParameter: '{0}'", paramName));
                    foreach (var value in values.OrderBy(s=>s))
                    {
                        builder.AppendLine(string.Format("\t\t{0}", value));
                    }
                    builder.AppendLine();
                }
                builder.AppendLine();
            }
            // TrimEnd with an empty array strips trailing whitespace, removing the blank lines
            // left after the last table. If nothing differs the file is still written, empty.
            File.WriteAllText(_outputPath, builder.ToString().TrimEnd(new char[] { }));
            return Garteno.Utilities.ValidationResult.Success();
        }
        #endregion
    }
}
