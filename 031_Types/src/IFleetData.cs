/*
 * Declares fleet data built from a spreadsheet: a path and a table name, columns keyed by name,
 * and mappings from user-defined field names to field info arrays. It also holds per-terminal data
 * looked up by serial number. Validation results come back as ValidationResult values. A string
 * form is written from a programming file path and read back from a directory plus config lines,
 * and OnSpreadsheetDoesNotExist carries its own event args type.
 */
using System.Collections.Generic;
using Garteno.Utilities;

namespace Types
{
    public interface IFleetData
    {
        bool AutoAddRadio { get; set; }
        string Path { get; set; }

        bool HasUserDefinedSerialNumber { get; }
        
        string SerialNumberUiid { get; set; }

        string TableName { get; set; }

        FleetType FleetType { get; set; }
        Dictionary<string, IFleetColumn> Columns { get; }

        int Count { get; }

        bool IsMultiGroupSpreadsheet { get; set; }
        string MultiGroupColumnName { get; set; }
        string GroupName { get; set; }

        ValidationResult ValidateColumnMappings();
        bool IsInsertTerminalRequired(string serialNumber);
        /// <summary>
        /// Adding a mapping by name and field info returns a ValidationResult, while adding a
        /// ready-made IFleetMapping returns nothing.
        /// </summary>
        ValidationResult AddMapping(string userDefinedFieldName, string[] fieldInfo);
        void AddMapping(IFleetMapping mapping);
        void AddTerminal(string serialNumber);
        bool HasTerminalData(string serialNumber);
        IDictionary<string, string> GetTerminalData(string serialNumber);
        ValidationResult AddSpreadsheet(string path, string tableName);
        void DeleteSpreadsheetHeaders();
        bool FieldIsMapped(string[] fieldInfo);
        /// <summary>
        /// A mapping can be removed by its field info array, by the mapping object itself, or by
        /// its uiid string.
        /// </summary>
        void RemoveMapping(string[] fieldInfo);
        void RemoveMapping(IFleetMapping mapping);
        void RemoveMapping(string uiidString);
        IEnumerable<string> GetSerialNumbers();
        bool HasFleetData();
        bool HasSpreadsheet();

        IEnumerable<string> GetWorkSheets(string fileName);
        string UserDefinedSerialNumber();

        ValidationResult ValidateSerialNumbers();
        IFleetMapping FindByUiid(string uiidString);

        string ToObfuscatedString(string programmingFilePath);
        bool FromObfuscatedString(string progFileDirectory, IEnumerable<string> configData);
        void MigrateSerialNumberMappingOnTransfer(IProvider sourceProvider, IProvider destinationProvider);

        ValidationResult Validate();

        event System.EventHandler<SpreadSheetDoesNotExistEventArgs> OnSpreadsheetDoesNotExist;

        void AddHeaderToSpreadsheet(string columnName);
        void UpdateMappings(IEnumerable<StringPair> updates);

        void ChangeTier(ITier newTier);
    }
}
