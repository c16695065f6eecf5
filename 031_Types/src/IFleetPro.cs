/*
 * Declares the fleet feature's entry point: columns, spreadsheet choice, mappings, serial numbers,
 * string save and load, tier changes and a reset to defaults. Disposal comes through IDisposable.
 * Many members share names with IFleetData, and the FleetConfiguration-prefixed members sit beside
 * the InFleetConfigurationMode flag. RequestAutoAddTerminalMode carries
 * FleetProAutoAddTerminalEventArgs.
 */
using System;
using System.Collections.Generic;
using Garteno.Utilities;

namespace Types
{
    public interface IFleetPro : IDisposable
    {
        Dictionary<string, IFleetColumn> Columns { get; }

        void AddHeader(string label);

        /// <summary>
        /// Takes a serial number string and a serial number uiid, and reports the outcome as a
        /// bool.
        /// </summary>
        bool ReadInFleetData (string serialNumber, string serialNumberUiid);

        event EventHandler<FleetProAutoAddTerminalEventArgs> RequestAutoAddTerminalMode;

        bool InFleetConfigurationMode { get; }
        bool FleetConfigurationAutoAddTerminal { get; set; }
        string GetFleetSpreadsheetName { get; }
        string GetFleetSpreadsheetSheetName { get; }
        FleetType FleetConfigurationFleetType { get; set; }

        bool IsMultiGroupSpreadSheet { get; set; }
        string GroupName { get; set; }
        string GroupNameColumn { get; set; }
        string SerialNumberColumn { get; set; }

        ValidationResult SetSpreadsheet(string path, string tableName);

        void FleetConfigurationDeleteSpreadsheet();
        void AddMapping(string column, string[] fieldInfo);

        void FleetConfigurationRemoveMapping(string[] fieldInfo);
        void FleetConfigurationRemoveMapping(IFleetMapping mapping);

        bool FleetConfigurationFieldIsMapped(string[] fieldInfo);

        /// <summary>
        /// reverse is required here, whereas the IFleetData form of UpdateMappings takes only the
        /// updates.
        /// </summary>
        void UpdateMappings(IEnumerable<StringPair> updates, bool reverse);

        ValidationResult ValidateFleetProData();
        bool FleetConfigurationSpreadsheetExists();

        IEnumerable<string> GetWorkSheets(string fileName);

        /// <summary>
        /// GetSerialNumbers wraps int serial numbers in a ValidationResult, while
        /// GetSerialNumberStrings returns plain strings with no result wrapper.
        /// </summary>
        ValidationResult<IEnumerable<int>> GetSerialNumbers();
        IEnumerable<string> GetSerialNumberStrings();

        void ChangeTier(ITier newTier);

        void ResetToDefaults();

        bool HasSpreadsheet();
        IFleetColumn GetColumn(string userDefinedFieldName);
        bool HasFleetData();
        void SetSerialNumberUiid(string serialNumberUiid);

        string ToObfuscatedString(string programmingFilePath);
        bool FromObfuscatedString(string progFileDirectory, IEnumerable<string> configData);
        void MigrateSerialNumberMappingOnTransfer(IProvider sourceProvider, IProvider destinationProvider);

        ValidationResult Validate();
        void SaveSerializationFormat(string fileName);
    }
}
