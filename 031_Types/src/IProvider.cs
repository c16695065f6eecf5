/*
 * Declares a provider that holds a set of partitions with one current partition. It also covers
 * field lookup, annunciation slots, file and schema reading, file saving, sorting, commit and
 * rollback, and switching UI updates. Partition access comes from IProviderReader<IDbPartition>
 * and IPartitionReader, and disposal from IDisposable. A Messenger and a TierSupport are reachable
 * from it, and four settable schema properties sit alongside the four partition properties from
 * IProviderReader.
 */
using System;
using System.Collections.Generic;
using Garteno.Utilities;

namespace Types
{
    public interface IProvider : IDisposable, IProviderReader<IDbPartition>
    {
        /// <summary>
        /// Both Try methods use the out-parameter pattern: the bool reports success, and C#
        /// requires the out value to be assigned whichever way the call returns normally.
        /// </summary>
        bool                    TryGetField(string id, out IDbField field);
        bool                    TryGetFieldLookup(string id, out FieldLookup fieldLookup);
        /// <summary>
        /// Slots are addressed by int: the remove, play and exists calls take a slotId and
        /// GetAnnunciationFileName takes a slotNumber, while loading works on ISlotData sequences.
        /// </summary>
        ValidationResult<int>   AddAnnunciation(string path);
        void                    RemoveAnnunciation(int slotId);
        void                    PlayAnnunciation(int slotId);
        bool                    AnnunciationExists(int slotId);
        IEnumerable<ISlotData>  GetAnnunciationsToLoad(IEnumerable<ISlotData> radioSlotData);
        IEnumerable<int>        GetSlotNumbers();
        string                  GetAnnunciationFileName(int slotNumber);
        bool                    ProcessReadAnnunciations(IEnumerable<ISlotData> input);
        /// <summary>
        /// The current partition can be chosen by device type and partition number, the same pair
        /// the IDbPartitionCollection indexer uses, or by passing a partition object; both forms
        /// return a bool.
        /// </summary>
        bool                    SetCurrentPartition(int deviceType, PartitionNumber partition);
        bool                    SetCurrentPartition(IDbPartition partition);
        string                  GetCurrentPartitionVersion();
        IDbPartitionCollection  Partitions { get; }
        ProgrammableIODefinitions ProgIODefinitions { get; }
        string              SerialNumberUiid { get; }
        int                 SerialNumber { get; set; }
        string              DatabaseSchemaHash { get; }

        void ResetSchemaRequiredFeatures();
        void AddSchemaRequiredFeature(int featureCode);


        PartitionNumber Partition { get; }        
        string TierKey { get; }

        TierType TierType { get; set; }
        string Version { get; set; }
        string RadioLanguage { get; set; }

        /// <summary>
        /// Returns a sequence of strings; copyDerived defaults to true and the per-item
        /// processInvalidRecordCount callback defaults to null.
        /// </summary>
        IEnumerable<string> CopyToProvider(IProvider destination, bool copyDerived = true,
                                           System.Action<IDbItem> processInvalidRecordCount = null);

        bool                CopyRecordByUIID(string uiid, int sourceRecordNumber, int destRecordNumber);
        object              GetDefaultValueByUIID(string uiid);
        FieldRange          GetRangeByUiid(string uiid);
        string              GetItemNameByItemNumber(int itemId);

        // ------------------------- File loading and saving ----------------
        bool ReadFile(IVersionInfo version, string fileName, string language, string password);
        void HandleRadioLanguagePreReadData(string language);
        void HandleRadioLanguagePostReadData();
        /// <summary>
        /// SaveFile takes either a long list of strings plus a password or a single
        /// SaveFileProperties object; isBlobConversion defaults to false in both, and only the long
        /// form has saveRawRpi.
        /// </summary>
        bool SaveFile(string fileName, string dbVersion, string dbSchemaHash, string hwVersion, string fleetData, string band, string comments, string password, bool saveRawRpi = false, bool isBlobConversion = false);
        bool SaveFile(SaveFileProperties saveFileProperties, bool isBlobConversion = false);

        void SortByUIID(string uiid, ref int cursorPos);
        void SortByCriteria(string uiid, int[] criteria);
        bool ReadSchema(IVersionInfo version, string language);
        string GetUIValidationByUIID(string uiid);

        void Rollback();
        void Commit();
        void InitialiseIdTrackerLists();

        void ShowDatabaseForm(object parentForm, ICalBandLimits calBandLimits, ref bool cancel, ref bool reopen);

        bool UpdateUIOnFieldChange { get; set; }

        void RunWithUIUpdate(System.Action toDo);

        void RunWithoutUIUpdate(System.Action toDo);

        bool FirstPartition();
        bool NextPartition();

        DbState DbState { get; set; }

        bool DoesFieldExist(string fieldId);

        void InitialiseAnnunciationManager(string fileName);
        void RemoveUnusedAnnunciations();
        
        IMessenger Messenger { get; }
        ITierSupport TierSupport { get; set; }

        IDataSchemaPartition TorsoSchema { get; set; }
        IDataSchemaPartition HeadSchema { get; set; }
        IDataSchemaPartition RadioAssemblySchema { get; set; }
        IDataSchemaPartition CalibrationSchema { get; set; }

        bool TryCreateGartenoHeader(ISlotData slotData, out object header);
    }
}
