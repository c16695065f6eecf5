using System;
using System.Collections.Generic;

namespace Types
{
    /// <summary>
    /// One partition of the radio database, holding its own items and an undo point through Commit
    /// and Rollback.
    /// </summary>
    public interface IDbPartition: IPartitionReader
    {
        bool IsDiscovery2Supported { get; }
        PartitionNumber PartitionNumber { get; set; }
        int DeviceType { get; set; }

        /// <summary>
        /// Should client programming progarmming application write this partition - this is determined by the 
        /// following three conditions being met.
        /// 1. The partition supports blind write
        /// 2. There are more than one partition (ie this is not the only partition)
        /// 3. The partition supports this parts model
        /// <returns></returns>
        bool ShouldProgram { get; }

        /// <summary>
        /// Builds items one and two of this partition.
        /// </summary>
        void GenerateItemOne();
        void GenerateItemTwo();
        void GetDataFromRpiStrings();

        /// <summary>
        /// Returns text lines from the copy; processInvalidRecordCount is called for items whose
        /// record count is out of range, and a null itemsToCopy copies every item.
        /// </summary>
        IEnumerable<string> CopyToProvider(IDbPartition destination, bool copyDerived = true,
                                           System.Action<IDbItem> processInvalidRecordCount = null, IEnumerable<int> itemsToCopy = null);

        bool            CopyRecordByUIID(string uiid, int sourceRecordNumber, int destRecordNumber);
        object          GetDefaultValueByUIID(string uiid);
        FieldRange      GetRangeByUiid(string uiid);
        string          GetItemNameByItemNumber(int itemId);
        void            SortByUIID(string uiid, ref int cursorPos);
        void            SortByCriteria(string uiid, int[] criteria);
        string          GetUIValidationByUIID(string uiid);
        void            Rollback();
        void            Commit();
        void InitialiseIdTrackerLists();
        /// <summary>
        /// Raw numeric form of the partition name.
        /// </summary>
        int NameRaw { get; set; }
        IDbItem GetPartitionIdentity();
        string GetPartitionType();
    } 
}
