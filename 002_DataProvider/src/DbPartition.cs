using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Types;

namespace DataProvider
{
    /// <summary>
    /// One partition of the radio database (calibration, main torso, control head or radio
    /// assembly): its items, addressed by item id, and the two directory items the radio needs,
    /// item 1 (the items and their record counts) and item 2 (the field groups of each item).
    /// </summary>
    public class DbPartition : IDbPartition
    {
        internal const int ITEM_LIST = 1;
        internal const int FIELD_GROUPS = 2;

        private readonly IMessenger _messenger;
        private readonly DbItemCollection _items;

        internal DbPartition(Provider provider, int deviceType, PartitionNumber partitionNumber, string name, bool createMissingFields, IMessenger messenger)
        {
            Provider = provider;
            DeviceType = deviceType;
            PartitionNumber = partitionNumber;
            Name = name ?? string.Empty;
            _messenger = messenger;
            _items = new DbItemCollection(createMissingFields, messenger);
            Version = string.Empty;
            ProgramFlag = true;
        }

        internal Provider Provider { get; private set; }

        public string Name { get; internal set; }

        public int DeviceType { get; set; }

        public PartitionNumber PartitionNumber { get; set; }

        /// <summary>
        /// The partition type code (see ProjectConstants.PARTITION_TYPE_*), as a number.
        /// </summary>
        public int NameRaw { get; set; }

        /// <summary>
        /// The version the data file gives the partition.
        /// </summary>
        internal string Version { get; set; }

        /// <summary>
        /// Whether the data file lets the programmer write this partition.
        /// </summary>
        internal bool ProgramFlag { get; set; }

        public bool IsDiscovery2Supported { get; internal set; }

        public bool ShouldProgram
        {
            get
            {
                if (!ProgramFlag)
                {
                    return false;
                }
                // A radio assembly partition is written blind only beside the partitions it
                // belongs with, never on its own.
                return PartitionNumber != PartitionNumber.TorsoAssemblyDb || (Provider != null && Provider.Partitions.Count > 1);
            }
        }

        public string GetPartitionType()
        {
            return NameRaw.ToString("00", CultureInfo.InvariantCulture);
        }

        public IDbItemCollection Items
        {
            get { return _items; }
        }

        internal IEnumerable<DbItem> DbItems
        {
            get { return _items.Cast<DbItem>(); }
        }

        internal void AddItem(DbItem item)
        {
            item.Partition = this;
            _items.Add(item, item.ItemId.ToString(CultureInfo.InvariantCulture));
            foreach (var field in item.OrderedFields)
            {
                // A field is reached by its uiid as well as by "item.field".
                if (!string.IsNullOrEmpty(field.UIID) && !_items.DoesFieldExist(field.UIID))
                {
                    _items.AddUiid(field.UIID, field.FieldId);
                }
            }
        }

        public IDbField get_Field(string id)
        {
            return _items.Field(id);
        }

        public bool? RecordsExist(int item)
        {
            if (!_items.Exists(item))
            {
                return null;
            }
            return _items[item].RecordCount > 0;
        }

        public IDbItem GetPartitionIdentity()
        {
            // The radio keeps the partition version in the first field of this item: item 4 in the
            // radio assembly partition, item 47 in the calibration partition, item 39 elsewhere.
            int itemId;
            switch (PartitionNumber)
            {
                case PartitionNumber.TorsoAssemblyDb:
                    itemId = 4;
                    break;
                case PartitionNumber.Calibration:
                    itemId = DeviceType == (int)Types.DeviceType.Torso ? 47 : 39;
                    break;
                default:
                    itemId = 39;
                    break;
            }
            return _items.Exists(itemId) ? _items[itemId] : null;
        }

        /// <summary>
        /// The version held in the partition identity, as four digits; the data file's version when
        /// the partition has no identity item.
        /// </summary>
        internal string GetVersion()
        {
            var identity = GetPartitionIdentity() as DbItem;
            if (identity != null && identity.OrderedFields.Count > 0)
            {
                return identity.OrderedFields[0].get_ValueLong(1).ToString("0000", CultureInfo.InvariantCulture);
            }
            return Version;
        }

        #region Directory items

        /// <summary>
        /// Rebuilds item 1: one record for each item the radio holds (id 3 and above, not derived),
        /// with its record length in bits, its record count and its number of field groups.
        /// </summary>
        public void GenerateItemOne()
        {
            if (!_items.Exists(ITEM_LIST))
            {
                return;
            }
            var itemList = (DbItem)_items[ITEM_LIST];
            itemList.EmptyItem(false);
            foreach (var item in RadioItems())
            {
                var record = itemList.AddRecordWithoutDefaults();
                itemList["ItemID"].set_ValueLongUnsafe(record, item.ItemId);
                itemList["RecordLength"].set_ValueLongUnsafe(record, Math.Min(0xFFFF, item.RecordLength()));
                itemList["CurrentRecordCount"].set_ValueLongUnsafe(record, item.RecordCount);
                itemList["NumberOfFieldGroups"].set_ValueLongUnsafe(record, FieldGroups(item).Count);
                itemList["Access"].set_ValueLongUnsafe(record, (int)item.Access);
            }
        }

        /// <summary>
        /// Rebuilds item 2: for each item in item 1's order, one record for each run of fields
        /// packed alike (data type, bits per element, count bytes, most elements).
        /// </summary>
        public void GenerateItemTwo()
        {
            if (!_items.Exists(FIELD_GROUPS))
            {
                return;
            }
            var fieldGroups = (DbItem)_items[FIELD_GROUPS];
            fieldGroups.EmptyItem(false);
            foreach (var item in RadioItems())
            {
                foreach (var group in FieldGroups(item))
                {
                    var record = fieldGroups.AddRecordWithoutDefaults();
                    fieldGroups["ItemID"].set_ValueLongUnsafe(record, item.ItemId);
                    fieldGroups["DataType"].set_ValueLongUnsafe(record, (int)group.First().DataType & 0xFF);
                    fieldGroups["FieldSize"].set_ValueLongUnsafe(record, group.First().Length);
                    fieldGroups["SizeBytes"].set_ValueLongUnsafe(record, group.First().SizeBytes);
                    fieldGroups["MaxElements"].set_ValueLongUnsafe(record, Math.Max(1, group.First().MaxElements));
                    fieldGroups["NumberOfFields"].set_ValueLongUnsafe(record, group.Count);
                }
            }
        }

        /// <summary>
        /// The items sent to the radio, in id order.
        /// </summary>
        internal IEnumerable<DbItem> RadioItems()
        {
            return DbItems.Where(i => i.ItemId > FIELD_GROUPS && !i.Derived).OrderBy(i => i.ItemId);
        }

        private static List<List<DbField>> FieldGroups(DbItem item)
        {
            var groups = new List<List<DbField>>();
            foreach (var field in item.OrderedFields)
            {
                var last = groups.LastOrDefault();
                if (last != null && last.Count < 255 && PackedAlike(last[0], field))
                {
                    last.Add(field);
                }
                else
                {
                    groups.Add(new List<DbField> { field });
                }
            }
            return groups;
        }

        private static bool PackedAlike(DbField a, DbField b)
        {
            return a.DataType == b.DataType && a.Length == b.Length && a.SizeBytes == b.SizeBytes && a.MaxElements == b.MaxElements;
        }

        /// <summary>
        /// Decodes every item whose packed data was loaded (from a file or the radio) and is still
        /// pending: item 1 first, because it gives the record count of the others.
        /// </summary>
        public void GetDataFromRpiStrings()
        {
            var itemList = _items.Exists(ITEM_LIST) ? (DbItem)_items[ITEM_LIST] : null;
            if (itemList != null && itemList.PendingDecode)
            {
                itemList.GetDataFromBuffer(itemList.MaxRecords);
            }
            foreach (var item in DbItems.Where(i => i.PendingDecode).ToList())
            {
                item.GetDataFromBuffer(RpiProcessing.GetExpectedRecordCountToRead(item, this));
            }
            // An item whose records hold no fields packs to nothing, so it has no packets: item 1
            // alone gives its record count.
            foreach (var item in RadioItems().Where(i => itemList != null && i.RecordLength() == 0))
            {
                while (item.RecordCount < RpiProcessing.GetExpectedRecordCountToRead(item, this))
                {
                    item.AddRecordWithoutDefaults();
                }
            }
        }

        #endregion

        #region Copy, sort and look-ups

        public IEnumerable<string> CopyToProvider(IDbPartition destination, bool copyDerived = true,
                                                  Action<IDbItem> processInvalidRecordCount = null, IEnumerable<int> itemsToCopy = null)
        {
            var lines = new List<string>();
            var wanted = itemsToCopy == null ? null : new HashSet<int>(itemsToCopy);
            foreach (var item in DbItems)
            {
                if ((wanted != null && !wanted.Contains(item.ItemId)) || (!copyDerived && item.Derived))
                {
                    continue;
                }
                if (!destination.Items.Exists(item.ItemId))
                {
                    lines.Add(string.Format(CultureInfo.CurrentCulture, "Item {0} ({1}) is not in the destination.", item.ItemId, item.FirmwareId));
                    continue;
                }
                var target = destination.Items[item.ItemId];
                target.EmptyItem(false);
                item.CopyToItem(target);
                if (target.RecordCount > target.MaxRecords || target.RecordCount < target.MinRecords)
                {
                    lines.Add(string.Format(CultureInfo.CurrentCulture, "Item {0} ({1}) has {2} records, outside {3} to {4}.",
                        item.ItemId, item.FirmwareId, target.RecordCount, target.MinRecords, target.MaxRecords));
                    if (processInvalidRecordCount != null)
                    {
                        processInvalidRecordCount(target);
                    }
                }
            }
            return lines;
        }

        private IDbField FieldByUiid(string uiid)
        {
            var field = _items.Field(uiid);
            if (field == null || field.DataType == DataType.Invalid)
            {
                throw XPAExceptionFactory.CreateUiidNotFoundException(uiid);
            }
            return field;
        }

        public bool CopyRecordByUIID(string uiid, int sourceRecordNumber, int destRecordNumber)
        {
            // The copy is inserted at the destination and given its ids and labels as an added record is.
            return _items[FieldByUiid(uiid).ItemId].InsertFrom(sourceRecordNumber, destRecordNumber, true);
        }

        public object GetDefaultValueByUIID(string uiid)
        {
            return FieldByUiid(uiid).DefaultValue;
        }

        public FieldRange GetRangeByUiid(string uiid)
        {
            var field = FieldByUiid(uiid);
            return new FieldRange((long)field.Min, (long)field.Max, Math.Max(1, Convert.ToInt32(field.Step)));
        }

        public string GetItemNameByItemNumber(int itemId)
        {
            return _items.Exists(itemId) ? _items[itemId].FirmwareId : string.Empty;
        }

        public void SortByUIID(string uiid, ref int cursorPos)
        {
            var field = FieldByUiid(uiid);
            _items[field.ItemId].SortValuesByField(new[] { field }, ref cursorPos);
        }

        /// <summary>
        /// Sorts the uiid's item by the fields at the given positions, in turn.
        /// </summary>
        public void SortByCriteria(string uiid, int[] criteria)
        {
            var item = (DbItem)_items[FieldByUiid(uiid).ItemId];
            var fields = criteria.Where(c => c >= 0 && c < item.OrderedFields.Count).Select(c => (IDbField)item.OrderedFields[c]).ToArray();
            item.SortFieldsByCriteria(fields, fields.Select(f => 0).ToArray());
        }

        public string GetUIValidationByUIID(string uiid)
        {
            return FieldByUiid(uiid).Validation;
        }

        #endregion

        public void Rollback()
        {
            foreach (var item in DbItems)
            {
                item.Rollback();
            }
        }

        public void Commit()
        {
            foreach (var item in DbItems)
            {
                item.Commit();
            }
        }

        public void InitialiseIdTrackerLists()
        {
            foreach (var item in DbItems)
            {
                item.InitialiseIdTrackerLists();
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// The partitions of a provider, addressed by device type and partition number.
    /// </summary>
    internal class DbPartitionCollection : IDbPartitionCollection
    {
        private readonly Provider _provider;
        private readonly List<IDbPartition> _partitions = new List<IDbPartition>();
        private IDbPartition _current;

        internal DbPartitionCollection(Provider provider)
        {
            _provider = provider;
        }

        public IDbPartition this[int device, PartitionNumber partition]
        {
            get { return _partitions.FirstOrDefault(p => p.DeviceType == device && p.PartitionNumber == partition); }
        }

        /// <summary>
        /// The first partition the data file names.
        /// </summary>
        public IDbPartition DefaultPartition
        {
            get { return _partitions.FirstOrDefault(); }
        }

        public IDbPartition CurrentPartition
        {
            get { return _current ?? DefaultPartition; }
            set { _current = value; }
        }

        public int Count
        {
            get { return _partitions.Count; }
        }

        public IDbPartition Add(int deviceType, PartitionNumber partitionNumber, string partitionName, bool createMissingFields, IMessenger messenger)
        {
            if (Exists(deviceType, partitionNumber))
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Partition {0}/{1} already exists.", deviceType, partitionNumber));
            }
            var partition = new DbPartition(_provider, deviceType, partitionNumber, partitionName, createMissingFields, messenger);
            _partitions.Add(partition);
            return partition;
        }

        public bool Exists(int device, PartitionNumber partition)
        {
            return this[device, partition] != null;
        }

        internal void Clear()
        {
            _partitions.Clear();
            _current = null;
        }

        public IEnumerator<IDbPartition> GetEnumerator()
        {
            return _partitions.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
