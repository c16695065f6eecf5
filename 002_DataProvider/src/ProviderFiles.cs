using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;

namespace DataProvider
{
    /// <summary>
    /// The provider's files: the tier's data file (schema and defaults) and the configuration
    /// files it saves and loads.
    /// <para>
    /// A data file is tab-separated text; '#' starts a comment line. A SCHEMA line names the schema
    /// and its hash; each PARTITION line (device, partition number, type code, whether it is
    /// programmed, version, name) is followed by its ITEM lines (id, firmware id, least, most and
    /// initial records, RW or RO, derived, description), each ITEM by its FIELD lines (name, uiid,
    /// data type, value type, bits, count bytes, least and most elements, signed, min, max, step,
    /// default, derived, mapping id, combo items, combo indexes, validation, further uiids
    /// separated by '|') and by DEFAULT lines
    /// (record, field, value, optional language, optional models) that give records their own
    /// defaults; a DEFAULT line naming models (separated by ',') holds for those models only, and
    /// their new configurations start with that record.
    /// </para>
    /// <para>
    /// A configuration file starts with "***" and a header of label=value lines ending in "###",
    /// then the comments ending in "###", the fleet data ending in "---", and each partition as
    /// "Partition Type = nn" followed by its items as the radio's packets in hex, one per line
    /// (item, sequence, length, data, checksum), ending in "---". Items the radio does not hold are
    /// each introduced by an "Item=id,records" line. The voice announcements follow.
    /// </para>
    /// </summary>
    public partial class Provider
    {
        private const string FILE_START = "***";
        private const string PASSWORD_LABEL = "Password=";
        private const string DERIVED_ITEM_LABEL = "Item=";
        private const string RPI_COMMANDS = "RPI Commands";
        private const int FILE_PACKET_LENGTH = 32;

        #region Data file

        public bool ReadSchema(IVersionInfo version, string language)
        {
            var path = version == null ? null : version.SchemaFile;
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                _messenger.Notify(string.Format(Resources.Info_ReadFile_NotFoundPartition, path), NotifyStyle.Error);
                return false;
            }
            try
            {
                ReadDataFile(File.ReadAllLines(path));
            }
            catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException || e is OverflowException)
            {
                ClearSchema();
                _messenger.Notify(Resources.Info_NotValidGartenoDataFile + Environment.NewLine + path + Environment.NewLine + e.Message, NotifyStyle.Error);
                return false;
            }
            if (!string.IsNullOrEmpty(language))
            {
                foreach (var field in AllFields())
                {
                    field.GetRadioLanguage = () => string.IsNullOrEmpty(RadioLanguage) ? language : RadioLanguage;
                }
            }
            return true;
        }

        private void ClearSchema()
        {
            _partitions.Clear();
            _annunciationManager = null;
            TorsoSchema = null;
            HeadSchema = null;
            RadioAssemblySchema = null;
            CalibrationSchema = null;
        }

        private void ReadDataFile(IEnumerable<string> lines)
        {
            ClearSchema();
            DbPartition partition = null;
            DbItem item = null;
            var lineNumber = 0;
            var sawSchema = false;
            foreach (var rawLine in lines)
            {
                lineNumber++;
                if (rawLine.Trim().Length == 0 || rawLine.StartsWith("#", StringComparison.Ordinal))
                {
                    continue;
                }
                var cells = rawLine.Split('\t');
                switch (cells[0])
                {
                    case "SCHEMA":
                        SchemaName = Cell(cells, 1);
                        DatabaseSchemaHash = Cell(cells, 2);
                        sawSchema = true;
                        break;
                    case "PARTITION":
                        partition = (DbPartition)_partitions.Add(Int(cells, 1), (PartitionNumber)Int(cells, 2), Cell(cells, 7), _createMissingFields, _messenger);
                        partition.NameRaw = Int(cells, 3);
                        partition.ProgramFlag = Int(cells, 4) != 0;
                        partition.Version = Cell(cells, 5);
                        partition.IsDiscovery2Supported = Int(cells, 6) != 0;
                        item = null;
                        break;
                    case "ITEM":
                        Require(partition, "ITEM", lineNumber);
                        item = new DbItem(_messenger)
                        {
                            ItemId = Int(cells, 1),
                            FirmwareId = Cell(cells, 2),
                            MinRecords = Int(cells, 3),
                            MaxRecords = Int(cells, 4),
                            InitialRecords = Int(cells, 5),
                            Access = Cell(cells, 6) == "RO" ? ItemAccessType.ReadOnly : ItemAccessType.ReadWrite,
                            Derived = Int(cells, 7) != 0,
                            Description = Cell(cells, 8),
                        };
                        partition.AddItem(item);
                        break;
                    case "FIELD":
                        Require(item, "FIELD", lineNumber);
                        var field = new DbField(_messenger)
                        {
                            FieldName = Cell(cells, 1),
                            UIID = Cell(cells, 2),
                            DataType = (DataType)Enum.Parse(typeof(DataType), Cell(cells, 3), true),
                            VectorType = (VType)Enum.Parse(typeof(VType), Cell(cells, 4), true),
                            Length = Int(cells, 5),
                            SizeBytes = Int(cells, 6),
                            MinElements = Int(cells, 7),
                            MaxElements = Int(cells, 8),
                            Signed = Int(cells, 9) != 0,
                            Min = Double(cells, 10),
                            Max = Double(cells, 11),
                            Step = Double(cells, 12),
                            Derived = Int(cells, 14) != 0,
                            MappingId = Int(cells, 15),
                            ComboItems = Cell(cells, 16),
                            ComboIndex = Cell(cells, 17),
                            Validation = Cell(cells, 18),
                        };
                        if (field.Length < 1 || field.Length > 32)
                        {
                            throw new FormatException(string.Format(CultureInfo.InvariantCulture, "Line {0}: a field takes 1 to 32 bits per element.", lineNumber));
                        }
                        field.DefaultValue = Cell(cells, 13);
                        item.AddField(field);
                        // A field the data file adds after the item joined the partition is still
                        // reached by its uiid.
                        if (!string.IsNullOrEmpty(field.UIID) && !partition.Items.DoesFieldExist(field.UIID))
                        {
                            partition.Items.AddUiid(field.UIID, field.FieldId);
                        }
                        // The further uiids of a field that pages also know it by (its older name).
                        foreach (var uiid in Cell(cells, 19).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            if (!partition.Items.DoesFieldExist(uiid))
                            {
                                partition.Items.AddUiid(uiid, field.FieldId);
                            }
                        }
                        break;
                    case "DEFAULT":
                        Require(item, "DEFAULT", lineNumber);
                        var models = Cell(cells, 5);
                        if (models.Length > 0)
                        {
                            if (!models.Split(',').Contains(TierType.ToTierName()))
                            {
                                break;
                            }
                            item.InitialRecords = Math.Max(item.InitialRecords, Int(cells, 1));
                        }
                        var target = item.Fields[Cell(cells, 2)] as DbField;
                        if (target == null || target.DataType == DataType.Invalid)
                        {
                            throw new FormatException(string.Format(CultureInfo.InvariantCulture, "Line {0}: item {1} has no field {2}.", lineNumber, item.ItemId, Cell(cells, 2)));
                        }
                        target.SetRecordDefault(Cell(cells, 4), Int(cells, 1), Cell(cells, 3));
                        break;
                    default:
                        throw new FormatException(string.Format(CultureInfo.InvariantCulture, "Line {0}: '{1}' is not a data file line.", lineNumber, cells[0]));
                }
            }
            if (!sawSchema || _partitions.Count == 0)
            {
                throw new FormatException("The file names no schema or no partition.");
            }
            _partitions.CurrentPartition = _partitions.DefaultPartition;
        }

        private static void Require(object owner, string line, int lineNumber)
        {
            if (owner == null)
            {
                throw new FormatException(string.Format(CultureInfo.InvariantCulture, "Line {0}: {1} comes before what it belongs to.", lineNumber, line));
            }
        }

        private static string Cell(string[] cells, int index)
        {
            return index < cells.Length ? cells[index] : string.Empty;
        }

        private static int Int(string[] cells, int index)
        {
            var text = Cell(cells, index);
            return text.Length == 0 ? 0 : int.Parse(text, NumberStyles.Integer, CultureInfo.InvariantCulture);
        }

        private static double Double(string[] cells, int index)
        {
            var text = Cell(cells, index);
            return text.Length == 0 ? 0 : double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Gives every item its initial records, each holding its defaults.
        /// </summary>
        private void LoadDefaults()
        {
            foreach (var item in _partitions.Cast<DbPartition>().SelectMany(p => p.DbItems))
            {
                item.RebuildItem(false);
            }
            foreach (var partition in _partitions)
            {
                partition.GenerateItemOne();
                partition.GenerateItemTwo();
            }
            InitialiseAnnunciationManager(null);
        }

        #endregion

        #region Configuration files

        public bool ReadFile(IVersionInfo version, string fileName, string language, string password)
        {
            if (_partitions.Count == 0)
            {
                _messenger.Notify(Resources.Info_NotValidGartenoDataFile, NotifyStyle.Error);
                return false;
            }
            if (string.IsNullOrEmpty(fileName))
            {
                LoadDefaults();
                return true;
            }
            if (!File.Exists(fileName))
            {
                _messenger.Notify(Resources.CannotOpenFileInvalidFilename, NotifyStyle.Error);
                return false;
            }
            var lines = File.ReadAllLines(fileName);
            var cursor = 0;
            Dictionary<string, string> header;
            if (!ReadHeader(lines, ref cursor, out header))
            {
                _messenger.Notify(Resources.CannotOpenFileInvalidFilename, NotifyStyle.Error);
                return false;
            }
            string tierName;
            if (header.TryGetValue(ProjectConstants.TIERLABEL, out tierName) && TierType != TierType.Unknown &&
                tierName.ToTierType(false) != TierType)
            {
                _messenger.Notify(Resources.Info_NotValidGartenoDataFile, NotifyStyle.Error);
                return false;
            }
            string verifier;
            if (header.TryGetValue(PASSWORD_LABEL, out verifier) && !PasswordMatches(password, verifier))
            {
                _messenger.Notify(Resources.IncorrectPassword, NotifyStyle.Error);
                return false;
            }
            FileHeader = header;
            FileComments = string.Join(Environment.NewLine, ReadUntil(lines, ref cursor, ProjectConstants.COMMENTSEP));
            FleetData = string.Join(Environment.NewLine, ReadUntil(lines, ref cursor, ProjectConstants.DATASEP));
            try
            {
                if (!ReadPartitions(lines, ref cursor))
                {
                    return false;
                }
                InitialiseAnnunciationManager(fileName);
            }
            catch (FormatException e)
            {
                _messenger.Notify(Resources.Info_NotValidGartenoDataFile + Environment.NewLine + e.Message, NotifyStyle.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The header, comments and fleet data of the configuration file last read.
        /// </summary>
        public IDictionary<string, string> FileHeader { get; private set; }
        public string FileComments { get; private set; }
        public string FleetData { get; private set; }

        private static bool ReadHeader(string[] lines, ref int cursor, out Dictionary<string, string> header)
        {
            header = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (lines.Length == 0 || lines[0] != FILE_START)
            {
                return false;
            }
            for (cursor = 1; cursor < lines.Length && lines[cursor] != ProjectConstants.COMMENTSEP; cursor++)
            {
                var separator = lines[cursor].IndexOf('=');
                if (separator > 0)
                {
                    header[lines[cursor].Substring(0, separator + 1)] = lines[cursor].Substring(separator + 1);
                }
            }
            if (cursor >= lines.Length)
            {
                return false;
            }
            cursor++;
            return true;
        }

        private static List<string> ReadUntil(string[] lines, ref int cursor, string end)
        {
            var result = new List<string>();
            while (cursor < lines.Length && lines[cursor] != end)
            {
                result.Add(lines[cursor]);
                cursor++;
            }
            cursor++;
            return result;
        }

        private bool ReadPartitions(string[] lines, ref int cursor)
        {
            foreach (var item in _partitions.Cast<DbPartition>().SelectMany(p => p.DbItems))
            {
                item.EmptyItem(true);
                item.PendingDecode = false;
            }
            while (cursor < lines.Length && lines[cursor].StartsWith(ProjectConstants.PARTITION_NAME, StringComparison.Ordinal))
            {
                var type = lines[cursor].Substring(ProjectConstants.PARTITION_NAME.Length).Trim();
                var partition = _partitions.Cast<DbPartition>().FirstOrDefault(p => p.GetPartitionType() == type);
                if (partition == null)
                {
                    _messenger.Notify(string.Format(Resources.Info_ReadFile_NotFoundPartition, lines[cursor]), NotifyStyle.Error);
                    return false;
                }
                cursor++;
                var section = ReadUntil(lines, ref cursor, ProjectConstants.DATASEP);
                if (!ReadPartitionSection(partition, section))
                {
                    return false;
                }
                partition.GetDataFromRpiStrings();
            }
            return true;
        }

        /// <summary>
        /// Buffers each item's packets; items the radio holds are decoded afterwards with the
        /// record counts of item 1, the others here with the count their Item= line gives.
        /// </summary>
        private bool ReadPartitionSection(DbPartition partition, List<string> section)
        {
            var index = 0;
            while (index < section.Count)
            {
                int itemId;
                int? records = null;
                var line = section[index];
                if (line.StartsWith(DERIVED_ITEM_LABEL, StringComparison.Ordinal))
                {
                    var parts = line.Substring(DERIVED_ITEM_LABEL.Length).Split(',');
                    itemId = int.Parse(parts[0], CultureInfo.InvariantCulture);
                    records = int.Parse(parts[1], CultureInfo.InvariantCulture);
                    index++;
                }
                else if (line.Length >= 8)
                {
                    itemId = Convert.ToInt32(line.Substring(0, 2), 16);
                }
                else
                {
                    throw new FormatException(line);
                }
                // The item's packets are the lines that follow with its id byte.
                var prefix = (itemId & 0xFF).ToString("X2", CultureInfo.InvariantCulture);
                var packets = new List<string>();
                while (index < section.Count && section[index].StartsWith(prefix, StringComparison.OrdinalIgnoreCase) &&
                       !section[index].StartsWith(DERIVED_ITEM_LABEL, StringComparison.Ordinal) &&
                       (records.HasValue || packets.Count == 0 || !IsFirstPacket(section[index])))
                {
                    packets.Add(section[index]);
                    index++;
                }
                var item = FindItem(partition, itemId);
                if (item == null)
                {
                    return false;
                }
                // The navigator positions are not taken from the file: after a read the tiers show
                // the first record's views (PatchCalls.GetPatchCalls fills network record 1's calls).
                if (itemId == (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS)
                {
                    item.RebuildItem();
                    continue;
                }
                if (packets.Count == 0)
                {
                    // An item without records has no packets and stays empty.
                    continue;
                }
                item.BinData.Reset();
                item.BinData.Length = Math.Max(1, packets.Sum(l => l.Length / 2 - 4));
                item.BinData.CursorPos = 0;
                var error = string.Empty;
                foreach (var packet in packets)
                {
                    if (!item.BinData.AppendAscii(packet, ref error))
                    {
                        throw new FormatException(string.Format(CultureInfo.InvariantCulture, "Item {0}: {1}", itemId, error));
                    }
                }
                item.BinData.Trim();
                if (records.HasValue)
                {
                    item.GetDataFromBuffer(records.Value);
                }
                else
                {
                    item.PendingDecode = true;
                }
            }
            return true;
        }

        /// <summary>
        /// A packet with sequence number 0 starts an item.
        /// </summary>
        private static bool IsFirstPacket(string line)
        {
            return line.Length >= 4 && line.Substring(2, 2) == "00";
        }

        private DbItem FindItem(DbPartition partition, int itemId)
        {
            if (!partition.Items.Exists(itemId))
            {
                _messenger.Notify(Resources.Info_ReadFile_NotFoundItem + " (" + itemId.ToString(CultureInfo.InvariantCulture) + ")", NotifyStyle.Error);
                return null;
            }
            return (DbItem)partition.Items[itemId];
        }

        public bool SaveFile(string fileName, string dbVersion, string dbSchemaHash, string hwVersion, string fleetData, string band, string comments, string password, bool saveRawRpi = false, bool isBlobConversion = false)
        {
            return SaveFile(new SaveFileProperties
            {
                FileName = fileName,
                DBVersion = dbVersion,
                DBSchemaHash = dbSchemaHash,
                HWVersion = hwVersion,
                FleetData = fleetData,
                Band = band,
                Comments = comments,
                Password = password,
                IsSaveRawRpi = saveRawRpi,
                Date = DateTime.Now,
                Tier = TierType.ToTierName(),
            }, isBlobConversion);
        }

        public bool SaveFile(SaveFileProperties saveFileProperties, bool isBlobConversion = false)
        {
            var p = saveFileProperties;
            var lines = new List<string> { FILE_START, ProjectConstants.RADIOLABEL_PHX };
            var date = p.Date == default(DateTime) ? DateTime.Now : p.Date;
            lines.Add(ProjectConstants.DATELABEL + date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            lines.Add(ProjectConstants.TIERLABEL + (string.IsNullOrEmpty(p.Tier) ? TierType.ToTierName() : p.Tier));
            lines.Add(ProjectConstants.DBVERLABEL + (string.IsNullOrEmpty(p.DBVersion) ? Version : p.DBVersion));
            lines.Add(ProjectConstants.DBSCHEMAHASHLABEL + p.DBSchemaHash);
            lines.Add(ProjectConstants.HWVERLABEL + p.HWVersion);
            lines.Add(ProjectConstants.BUILDLABEL + typeof(Provider).Assembly.GetName().Version);
            lines.Add(ProjectConstants.PARTITIONMAPLABEL + string.Concat(_partitions.Cast<DbPartition>().Select(
                d => d.NameRaw.ToString("00", CultureInfo.InvariantCulture) + d.DeviceType.ToString("00", CultureInfo.InvariantCulture) + ((int)d.PartitionNumber).ToString("00", CultureInfo.InvariantCulture))));
            lines.Add(ProjectConstants.BANDLABEL + p.Band);
            if (!string.IsNullOrEmpty(p.Password))
            {
                lines.Add(PASSWORD_LABEL + PasswordVerifier(p.Password, Guid.NewGuid().ToString("N")));
            }
            lines.Add(ProjectConstants.COMMENTSEP);
            lines.AddRange(SplitLines(p.Comments));
            lines.Add(ProjectConstants.COMMENTSEP);
            lines.AddRange(SplitLines(p.FleetData));
            lines.Add(ProjectConstants.DATASEP);
            foreach (DbPartition partition in _partitions)
            {
                partition.GenerateItemOne();
                partition.GenerateItemTwo();
                lines.Add(ProjectConstants.PARTITION_NAME + partition.GetPartitionType());
                // Item 0 comes first and the radio's items follow in item 1's order, as the radio
                // would be sent them; the items the radio does not hold come last.
                var item0 = partition.DbItems.FirstOrDefault(i => i.ItemId == 0);
                if (item0 != null)
                {
                    lines.Add(DERIVED_ITEM_LABEL + "0," + item0.RecordCount.ToString(CultureInfo.InvariantCulture));
                    lines.AddRange(Packets(item0));
                }
                foreach (var item in partition.DbItems.Where(i => i.ItemId == DbPartition.ITEM_LIST || i.ItemId == DbPartition.FIELD_GROUPS).OrderBy(i => i.ItemId).Concat(partition.RadioItems()))
                {
                    lines.AddRange(Packets(item));
                }
                foreach (var item in partition.DbItems.Where(i => i.ItemId > DbPartition.FIELD_GROUPS && i.Derived).OrderBy(i => i.ItemId))
                {
                    lines.Add(DERIVED_ITEM_LABEL + item.ItemId.ToString(CultureInfo.InvariantCulture) + "," + item.RecordCount.ToString(CultureInfo.InvariantCulture));
                    lines.AddRange(Packets(item));
                }
                lines.Add(ProjectConstants.DATASEP);
            }
            if (AnnunciationManager != null)
            {
                AnnunciationManager.AppendAnnunciationsToFile(text => lines.AddRange(SplitLines(text)));
            }
            if (p.IsSaveRawRpi)
            {
                lines.AddRange(RpiCommands());
            }
            try
            {
                File.WriteAllText(p.FileName, string.Join("\r\n", lines) + "\r\n", Encoding.ASCII);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
            {
                _messenger.Notify(e.Message, NotifyStyle.Error);
                return false;
            }
            return true;
        }

        private static IEnumerable<string> SplitLines(string text)
        {
            return string.IsNullOrEmpty(text) ? new string[0] : text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
        }

        /// <summary>
        /// The item's records as the radio's packets in hex, one packet per line.
        /// </summary>
        private static IEnumerable<string> Packets(DbItem item)
        {
            var packets = new List<string>();
            item.SetDataToBuffer();
            byte sequence = 0;
            string packet = null;
            while (item.BinData.PacketAscii(item.ItemId, sequence, FILE_PACKET_LENGTH, ref packet))
            {
                packets.Add(packet);
                sequence = ProjectGlobals.IncrementSequence(sequence);
            }
            return packets;
        }

        /// <summary>
        /// The commands that program the partitions, as the programmer sends them to the radio.
        /// </summary>
        private IEnumerable<string> RpiCommands()
        {
            var lines = new List<string> { RPI_COMMANDS, ProjectConstants.DATASEP };
            foreach (DbPartition partition in _partitions.Where(p => p.ShouldProgram))
            {
                var items = partition.RadioItems().ToList();
                var fieldGroups = partition.Items.Exists(DbPartition.FIELD_GROUPS) ? partition.Items[DbPartition.FIELD_GROUPS].RecordCount : 0;
                lines.Add("p" + ((int)partition.PartitionNumber).ToString("00", CultureInfo.InvariantCulture));
                lines.Add("b");
                lines.Add("i" + CommonGlobals.ToHex(items.Select(i => i.ItemId).DefaultIfEmpty(0).Max(), 2) + CommonGlobals.ToHex(items.Count, 2) + CommonGlobals.ToHex(fieldGroups, 4));
                foreach (var item in partition.DbItems.Where(i => i.ItemId == DbPartition.ITEM_LIST || i.ItemId == DbPartition.FIELD_GROUPS).Concat(items))
                {
                    lines.AddRange(Packets(item).Select(packet => "w" + packet));
                }
                lines.Add("e");
            }
            lines.Add(ProjectConstants.COMMENTSEP);
            return lines;
        }

        /// <summary>
        /// A salted hash of the password; the file keeps the salt after the hash.
        /// </summary>
        private static string PasswordVerifier(string password, string salt)
        {
            using (var sha = SHA256.Create())
            {
                var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(salt + password));
                return string.Concat(hash.Select(b => b.ToString("X2", CultureInfo.InvariantCulture))) + ":" + salt;
            }
        }

        private static bool PasswordMatches(string password, string verifier)
        {
            var separator = verifier.IndexOf(':');
            if (string.IsNullOrEmpty(password) || separator < 0)
            {
                return false;
            }
            return PasswordVerifier(password, verifier.Substring(separator + 1)) == verifier;
        }

        #endregion
    }
}
