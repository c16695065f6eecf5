using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace Transformer
{
    /// <summary>
    /// Fleet programming: a spreadsheet (comma-separated, headings in the first row, one row per
    /// radio) whose columns are mapped to fields of the configuration; each radio's file is the
    /// configuration with its row's values written into the mapped fields. The mappings and the
    /// sheet's path travel inside the configuration file as the fleet data.
    /// </summary>
    public class FleetPro : IFleetPro
    {
        private const string SpreadsheetLine = "Sheet=";
        private const string SerialColumnLine = "Serial=";
        private const string MappingLine = "Map=";

        private readonly IMessenger _messenger;
        private readonly Dictionary<string, IFleetColumn> _columns = new Dictionary<string, IFleetColumn>(StringComparer.OrdinalIgnoreCase);
        private readonly List<Dictionary<string, string>> _rows = new List<Dictionary<string, string>>();
        private ITier _tier;
        private string _serialNumberUiid;
        private string _spreadsheetPath;

        public FleetPro(IMessenger messenger, ITier tier, string manifestFile)
        {
            _messenger = messenger;
            _tier = tier;
            ManifestFile = manifestFile;
            SerialNumberColumn = string.Empty;
            GroupName = string.Empty;
            GroupNameColumn = string.Empty;
        }

        public string ManifestFile { get; private set; }

        public event EventHandler<FleetProAutoAddTerminalEventArgs> RequestAutoAddTerminalMode;

        public Dictionary<string, IFleetColumn> Columns
        {
            get { return _columns; }
        }

        public bool InFleetConfigurationMode
        {
            get { return HasSpreadsheet(); }
        }

        public bool FleetConfigurationAutoAddTerminal { get; set; }

        public string GetFleetSpreadsheetName
        {
            get { return _spreadsheetPath ?? string.Empty; }
        }

        public string GetFleetSpreadsheetSheetName
        {
            get { return _spreadsheetPath == null ? string.Empty : Path.GetFileNameWithoutExtension(_spreadsheetPath); }
        }

        public FleetType FleetConfigurationFleetType { get; set; }

        public bool IsMultiGroupSpreadSheet { get; set; }

        public string GroupName { get; set; }

        public string GroupNameColumn { get; set; }

        public string SerialNumberColumn { get; set; }

        public void AddHeader(string label)
        {
            if (!_columns.ContainsKey(label))
            {
                _columns[label] = new FleetColumn(label);
            }
        }

        /// <summary>
        /// Reads the sheet (a comma-separated file); its first row gives the columns.
        /// </summary>
        public ValidationResult SetSpreadsheet(string path, string tableName)
        {
            if (!File.Exists(path))
            {
                return ValidationResult.Failure(string.Format(CultureInfo.InvariantCulture, "The fleet spreadsheet '{0}' was not found.", path));
            }
            var lines = File.ReadAllLines(path).Where(l => l.Trim().Length > 0).ToArray();
            if (lines.Length == 0)
            {
                return ValidationResult.Failure(string.Format(CultureInfo.InvariantCulture, "The fleet spreadsheet '{0}' has no headings.", path));
            }
            _spreadsheetPath = Path.GetFullPath(path);
            _rows.Clear();
            var headings = Split(lines[0]);
            foreach (var heading in headings)
            {
                AddHeader(heading);
            }
            foreach (var line in lines.Skip(1))
            {
                var cells = Split(line);
                _rows.Add(headings.Select((h, i) => new KeyValuePair<string, string>(h, i < cells.Length ? cells[i] : string.Empty))
                    .ToDictionary(p => p.Key, p => p.Value, StringComparer.OrdinalIgnoreCase));
            }
            if (string.IsNullOrEmpty(SerialNumberColumn))
            {
                SerialNumberColumn = headings.First();
            }
            return ValidationResult.Success();
        }

        private static string[] Split(string line)
        {
            return line.Split(',').Select(c => c.Trim().Trim('"')).ToArray();
        }

        public void FleetConfigurationDeleteSpreadsheet()
        {
            _spreadsheetPath = null;
            _rows.Clear();
            _columns.Clear();
        }

        public void AddMapping(string column, string[] fieldInfo)
        {
            AddHeader(column);
            _columns[column].AddMapping(new FleetMapping(column, fieldInfo));
        }

        public void FleetConfigurationRemoveMapping(string[] fieldInfo)
        {
            var key = FleetMapping.Key(fieldInfo);
            foreach (var column in _columns.Values)
            {
                foreach (var mapping in column.Mappings.Where(m => m.UiidString == key).ToList())
                {
                    column.RemoveMapping(mapping);
                }
            }
        }

        public void FleetConfigurationRemoveMapping(IFleetMapping mapping)
        {
            foreach (var column in _columns.Values)
            {
                column.RemoveMapping(mapping);
            }
        }

        public bool FleetConfigurationFieldIsMapped(string[] fieldInfo)
        {
            var key = FleetMapping.Key(fieldInfo);
            return _columns.Values.SelectMany(c => c.Mappings).Any(m => m.UiidString == key);
        }

        /// <summary>
        /// Renames mapped UIIDs (or back again with reverse).
        /// </summary>
        public void UpdateMappings(IEnumerable<StringPair> updates, bool reverse)
        {
            foreach (var uiid in _columns.Values.SelectMany(c => c.Mappings).SelectMany(m => m.Uiids))
            {
                foreach (var update in updates)
                {
                    var from = reverse ? update.Replace : update.Search;
                    var to = reverse ? update.Search : update.Replace;
                    if (string.Equals(uiid.Uiid, from, StringComparison.OrdinalIgnoreCase))
                    {
                        uiid.Uiid = to;
                    }
                }
            }
        }

        public ValidationResult ValidateFleetProData()
        {
            var result = Validate();
            if (!result.Successful)
            {
                return result;
            }
            var serials = GetSerialNumbers();
            return serials.Successful ? ValidationResult.Success() : ValidationResult.Failure(serials.ErrorMessage);
        }

        public bool FleetConfigurationSpreadsheetExists()
        {
            return _spreadsheetPath != null && File.Exists(_spreadsheetPath);
        }

        /// <summary>
        /// A comma-separated sheet holds one sheet, named after the file.
        /// </summary>
        public IEnumerable<string> GetWorkSheets(string fileName)
        {
            return File.Exists(fileName) ? new[] { Path.GetFileNameWithoutExtension(fileName) } : new string[0];
        }

        public ValidationResult<IEnumerable<int>> GetSerialNumbers()
        {
            var texts = GetSerialNumberStrings().ToList();
            var bad = texts.Where(t => !int.TryParse(t, NumberStyles.Integer, CultureInfo.InvariantCulture, out int _)).ToList();
            if (bad.Any())
            {
                return ValidationResult<IEnumerable<int>>.Failure(string.Format(CultureInfo.InvariantCulture, "Serial numbers that are not numbers: {0}", string.Join(", ", bad)));
            }
            return ValidationResult<IEnumerable<int>>.Success(texts.Select(t => int.Parse(t, CultureInfo.InvariantCulture)).ToArray());
        }

        public IEnumerable<string> GetSerialNumberStrings()
        {
            return _rows.Where(InGroup).Select(r => r.ContainsKey(SerialNumberColumn) ? r[SerialNumberColumn] : string.Empty)
                .Where(s => s.Length > 0).ToArray();
        }

        private bool InGroup(Dictionary<string, string> row)
        {
            string group;
            return !IsMultiGroupSpreadSheet || string.IsNullOrEmpty(GroupNameColumn) ||
                   row.TryGetValue(GroupNameColumn, out group) && group == GroupName;
        }

        /// <summary>
        /// Writes the sheet's row for the serial number into its mapped fields; false when the
        /// sheet has no such radio (unless the user lets it be added) or a value is refused.
        /// </summary>
        public bool ReadInFleetData(string serialNumber, string serialNumberUiid)
        {
            var row = _rows.Where(InGroup).FirstOrDefault(r => r.ContainsKey(SerialNumberColumn) && r[SerialNumberColumn] == serialNumber);
            if (row == null)
            {
                var e = new FleetProAutoAddTerminalEventArgs { AutoAddRadio = FleetConfigurationAutoAddTerminal };
                RequestAutoAddTerminalMode.Fire(this, e);
                return e.AutoAddRadio;
            }
            foreach (var column in _columns.Values)
            {
                string value;
                if (!row.TryGetValue(column.Name, out value))
                {
                    continue;
                }
                foreach (var uiid in column.Mappings.SelectMany(m => m.Uiids))
                {
                    if (!_messenger.ValidateAndSetValue(uiid.Uiid, value, Math.Max(1, uiid.RecordNumber)))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public void ChangeTier(ITier newTier)
        {
            _tier = newTier;
            foreach (var column in _columns.Values)
            {
                column.ChangeTier(newTier);
            }
        }

        public void ResetToDefaults()
        {
            FleetConfigurationDeleteSpreadsheet();
            SerialNumberColumn = string.Empty;
            FleetConfigurationAutoAddTerminal = false;
        }

        public bool HasSpreadsheet()
        {
            return !string.IsNullOrEmpty(_spreadsheetPath);
        }

        public IFleetColumn GetColumn(string userDefinedFieldName)
        {
            IFleetColumn column;
            return _columns.TryGetValue(userDefinedFieldName, out column) ? column : null;
        }

        public bool HasFleetData()
        {
            return HasSpreadsheet() || _columns.Values.Any(c => c.Mappings.Any());
        }

        public void SetSerialNumberUiid(string serialNumberUiid)
        {
            _serialNumberUiid = serialNumberUiid;
        }

        /// <summary>
        /// The fleet data of a configuration file: the sheet (relative to the file's folder), its
        /// serial number column and the mappings, each line Base64 encoded.
        /// </summary>
        public string ToObfuscatedString(string programmingFilePath)
        {
            if (!HasFleetData())
            {
                return string.Empty;
            }
            var lines = new List<string>();
            if (HasSpreadsheet())
            {
                var folder = Path.GetDirectoryName(Path.GetFullPath(programmingFilePath ?? string.Empty)) ?? string.Empty;
                var sheet = _spreadsheetPath.StartsWith(folder, StringComparison.OrdinalIgnoreCase)
                    ? _spreadsheetPath.Substring(folder.Length).TrimStart(Path.DirectorySeparatorChar, '/', '\\')
                    : _spreadsheetPath;
                lines.Add(SpreadsheetLine + sheet);
            }
            lines.Add(SerialColumnLine + SerialNumberColumn);
            lines.AddRange(_columns.Values.SelectMany(c => c.Mappings).Select(m => MappingLine + m.ToObfuscatedString()));
            return string.Join(Environment.NewLine, lines.Select(l => Convert.ToBase64String(Encoding.UTF8.GetBytes(l))));
        }

        public bool FromObfuscatedString(string progFileDirectory, IEnumerable<string> configData)
        {
            foreach (var encoded in configData.Where(l => !string.IsNullOrWhiteSpace(l)))
            {
                string line;
                try
                {
                    line = Encoding.UTF8.GetString(Convert.FromBase64String(encoded.Trim()));
                }
                catch (FormatException)
                {
                    return false;
                }
                if (line.StartsWith(SpreadsheetLine, StringComparison.Ordinal))
                {
                    var sheet = line.Substring(SpreadsheetLine.Length);
                    SetSpreadsheet(Path.IsPathRooted(sheet) ? sheet : Path.Combine(progFileDirectory ?? string.Empty, sheet), string.Empty);
                }
                else if (line.StartsWith(SerialColumnLine, StringComparison.Ordinal))
                {
                    SerialNumberColumn = line.Substring(SerialColumnLine.Length);
                }
                else if (line.StartsWith(MappingLine, StringComparison.Ordinal))
                {
                    var mapping = new FleetMapping();
                    mapping.FromObfuscatedString(line.Substring(MappingLine.Length));
                    AddHeader(mapping.UserDefinedFieldName);
                    _columns[mapping.UserDefinedFieldName].AddMapping(mapping);
                }
            }
            return true;
        }

        /// <summary>
        /// The serial number field's mapping follows the serial number field of the new tier.
        /// </summary>
        public void MigrateSerialNumberMappingOnTransfer(IProvider sourceProvider, IProvider destinationProvider)
        {
            foreach (var uiid in _columns.Values.SelectMany(c => c.Mappings).SelectMany(m => m.Uiids)
                         .Where(u => u.Uiid == sourceProvider.SerialNumberUiid))
            {
                uiid.Uiid = destinationProvider.SerialNumberUiid;
            }
        }

        /// <summary>
        /// Every mapping must name fields the tier has, and the sheet must still be there.
        /// </summary>
        public ValidationResult Validate()
        {
            if (HasSpreadsheet() && !FleetConfigurationSpreadsheetExists())
            {
                return ValidationResult.Failure(string.Format(CultureInfo.InvariantCulture, "The fleet spreadsheet '{0}' was not found.", _spreadsheetPath));
            }
            var errors = _columns.Values.Select(c => c.Validate()).Where(r => !r.Successful).Select(r => r.ErrorMessage).ToList();
            return errors.Any() ? ValidationResult.Failure(string.Join(Environment.NewLine, errors)) : ValidationResult.Success();
        }

        public void SaveSerializationFormat(string fileName)
        {
            File.WriteAllText(fileName, new XElement("Fleet", _columns.Values.Select(c => c.ToXml())).ToString());
        }

        public void Dispose()
        {
            _rows.Clear();
        }

        /// <summary>
        /// A column of the sheet and the fields it is written to.
        /// </summary>
        private class FleetColumn : IFleetColumn
        {
            private readonly List<IFleetMapping> _mappings = new List<IFleetMapping>();
            private ITier _tier;

            public FleetColumn(string name)
            {
                Name = name;
                IsUsed = true;
                IsDisplayedInClient = true;
                Type = FleetColumnType.SingleLineText;
            }

            public string Name { get; set; }
            public bool IsUsed { get; set; }
            public bool IsEditableInClient { get; set; }
            public bool IsDisplayedInClient { get; set; }
            public bool IsSearchable { get; set; }
            public FleetColumnType Type { get; set; }
            public bool IsMissing { get; set; }

            public IEnumerable<IFleetMapping> Mappings
            {
                get { return _mappings; }
            }

            public XElement ToXml()
            {
                return new XElement("Column", new XAttribute("Name", Name ?? string.Empty), new XAttribute("Type", Type),
                    _mappings.Select(m => new XElement("Mapping", m.UiidString)));
            }

            public void AddMapping(IFleetMapping mapping)
            {
                if (!HasMapping(mapping))
                {
                    _mappings.Add(mapping);
                }
            }

            public void RemoveMapping(IFleetMapping mapping)
            {
                _mappings.RemoveAll(m => m.UiidString == mapping.UiidString);
            }

            public bool HasMapping(IFleetMapping mapping)
            {
                return _mappings.Any(m => m.UiidString == mapping.UiidString);
            }

            public ValidationResult Validate()
            {
                var errors = _mappings.Select(m => m.Validate()).Where(r => !r.Successful).Select(r => r.ErrorMessage).ToList();
                return errors.Any() ? ValidationResult.Failure(string.Join(Environment.NewLine, errors)) : ValidationResult.Success();
            }

            public ValidationResult ValidateAllMappedFieldsAreEnabled(ITier currentTier)
            {
                var errors = _mappings.Select(m => m.ValidateFieldIsEnabled(currentTier)).Where(r => !r.Successful).Select(r => r.ErrorMessage).ToList();
                return errors.Any() ? ValidationResult.Failure(string.Join(Environment.NewLine, errors)) : ValidationResult.Success();
            }

            public void FromObfuscatedString(string columnString)
            {
                FromString(columnString);
            }

            public override string ToString()
            {
                return Name;
            }

            public void FromString(string columnString)
            {
                Name = columnString;
            }

            public bool IsSerialNumberMapping(IFleetMapping mapping)
            {
                return _tier != null && mapping.Uiids.Any(u => u.Uiid == _tier.CurrentProvider.SerialNumberUiid);
            }

            public void ChangeTier(ITier newTier)
            {
                _tier = newTier;
            }
        }

        /// <summary>
        /// A mapping of a column to one field record: "column|uiid|record".
        /// </summary>
        private class FleetMapping : IFleetMapping
        {
            private FleetUiid[] _uiids = new FleetUiid[0];

            public FleetMapping()
            {
            }

            public FleetMapping(string column, string[] fieldInfo)
            {
                UserDefinedFieldName = column;
                _uiids = new[] { new FleetUiid(fieldInfo) };
            }

            public static string Key(string[] fieldInfo)
            {
                return new FleetUiid(fieldInfo).ToObfuscatedString();
            }

            public string UserDefinedFieldName { get; set; }

            public IFleetUiid[] Uiids
            {
                get { return _uiids.Cast<IFleetUiid>().ToArray(); }
            }

            public string UiidString
            {
                get { return string.Join(";", _uiids.Select(u => u.ToObfuscatedString())); }
            }

            public ValidationResult Validate()
            {
                return _uiids.Any(u => string.IsNullOrEmpty(u.Uiid))
                    ? ValidationResult.Failure(string.Format(CultureInfo.InvariantCulture, "The column '{0}' is mapped to no field.", UserDefinedFieldName))
                    : ValidationResult.Success();
            }

            public string ToObfuscatedString()
            {
                return UserDefinedFieldName + "|" + UiidString;
            }

            public void FromObfuscatedString(string mapping)
            {
                var parts = mapping.Split(new[] { '|' }, 2);
                UserDefinedFieldName = parts[0];
                _uiids = parts.Length < 2 ? new FleetUiid[0] : parts[1].Split(';').Select(FleetUiid.Parse).ToArray();
            }

            public void SetupNavigators(IDictionary<string, IEnumerable<string>> listOfForms, ITier tier)
            {
            }

            public ValidationResult ValidateFieldIsEnabled(ITier currentTier)
            {
                var disabled = _uiids.Where(u => !currentTier.Validator.GetEnabledStatebyUIID(u.Uiid, Math.Max(1, u.RecordNumber))).ToList();
                return disabled.Any()
                    ? ValidationResult.Failure(string.Format(Resources.Field_tk0_Record_tk1_Disabled, disabled[0].Uiid, disabled[0].RecordNumber))
                    : ValidationResult.Success();
            }
        }

        private class FleetUiid : IFleetUiid
        {
            private FleetUiid()
            {
            }

            /// <summary>
            /// fieldInfo: the UIID, then optionally the record number and the navigator guide.
            /// </summary>
            public FleetUiid(string[] fieldInfo)
            {
                Uiid = fieldInfo.Length > 0 ? fieldInfo[0] : string.Empty;
                RecordNumber = fieldInfo.Length > 1 && int.TryParse(fieldInfo[1], out int record) ? record : 1;
                NavigatorGuideUiid = fieldInfo.Length > 2 ? fieldInfo[2] : string.Empty;
            }

            public static FleetUiid Parse(string text)
            {
                var parts = text.Split(',');
                return new FleetUiid(parts);
            }

            public string Uiid { get; set; }

            public int RecordNumber { get; set; }

            public string NavigatorGuideUiid { get; set; }

            public string ToObfuscatedString()
            {
                return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", Uiid, RecordNumber, NavigatorGuideUiid);
            }
        }
    }
}
