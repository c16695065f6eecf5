/*
 * Declares the enums and interfaces shared by the program's field, calibration and import code.
 * Several enums give extra names that equal existing members, so either name compares equal, and a
 * value turned into text may show either one. IDbField is the central contract: every value
 * accessor takes a record number, typed reads and writes come in get_/set_ pairs, and search,
 * default and id-tracking members sit beside them.
 */
using System.Collections.Generic;
using System;
using Newtonsoft.Json;
using Garteno.Utilities;
using System.Windows.Forms;
using Types;
using Types.Vector;

namespace Types
{
    #region Enums

    /// <summary>
    /// Members take 0 to 3 in declaration order, so inserting one in the middle shifts the values
    /// of those after it.
    /// </summary>
    public enum ComboItemsType
    {
        NoComboItems,
        FixedComboItems,
        CalculatedComboItems,
        NumericalIdTracker
    }

    /// <summary>
    /// Values are explicit and leave gaps, so a cast from an int can give a DataType with no name;
    /// only the listed numbers have one.
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// Negative, so it never collides with the real type codes, which are all 0 or above.
        /// </summary>
        Undefined = -1,
        Bit = 0,
        NumericArray = 10,
        VariableString = 11,
        FixedString = 12,
        FixedNumericArray = 14,
        BitNoStepTransformation = 15,

        // Names that parts written against other versions of this enum use for the types above.
        // Enumerations and combo wheels hold raw indexes, which take no step transformation.
        Invalid = Undefined,
        BitField = Bit,
        /// <summary>
        /// Both aliases equal 15, so a field declared as either is handled as
        /// BitNoStepTransformation.
        /// </summary>
        Enumeration = BitNoStepTransformation, IComboWheel = BitNoStepTransformation,
        Vector = NumericArray, Array = FixedNumericArray,
        String = VariableString,
    }

    /// <summary>
    /// Four states, 0 to 3; each alias below equals one of them, e.g. Load and Set are both Input,
    /// which is 1.
    /// </summary>
    public enum DbState
    {
        Initial,
        Input,
        User,
        Output,

        // Names that parts written against other versions of this enum use for the states above.
        ClearState = Initial, DefaultData = Initial,
        Load = Input, Set = Input,
        LiveData = User,
        SaveInProgress = Output,
    }

    /// <summary>
    /// Torso is 0 and Head is 1; the trailing comma adds no member.
    /// </summary>
    public enum DeviceType { Torso, Head, }

    /// <summary>
    /// The trailing comments record the implicit values; reordering the members changes them.
    /// </summary>
    public enum FleetColumnType
    {
        Numeric, // 0
        SingleLineText, //1
        YesNo, //2
        List, //3
        MultiLineText, //4
        PageNumber //5
    }

    /// <summary>
    /// FleetPro is 0 and EnableFleet is 1. NoFleet equals FleetPro, not EnableFleet, so a test for
    /// NoFleet is also true for FleetPro.
    /// </summary>
    public enum FleetType
    {
        FleetPro, EnableFleet,

        // Names that parts written against other versions of this enum use for the types above:
        // the fleet with serial numbers, and the enable-fleet one without them.
        WithSerialNumbers = FleetPro, NoFleet = FleetPro,
        WithoutSerialNumbers = EnableFleet, Fleetguard = EnableFleet,
    }

    /// <summary>
    /// The four base contexts take 0 to 3, and every alias reuses one of them. Without the explicit
    /// 4, FormClosingUI would take the value of the alias just before it plus one; with it,
    /// FormClosingUI is 4, BeforeRead is 5 and BeforeWrite is 6.
    /// </summary>
    public enum FormValidationType
    {
        /// <summary>
        /// Normal is 0, the value of any unset FormValidationType, and so is every alias of it.
        /// </summary>
        Normal, FormClosing, ParentNavigation, SavingOrProgramming,

        // Names that parts written against other versions of this enum use for the contexts
        // above.
        All = Normal, Full = Normal, Enter = Normal, Load = Normal, Edit = Normal, Ok = Normal,
        DialogOK = Normal, ClickOK = Normal, Subset = Normal, NoSubForms = Normal,
        MandatoryOnly = Normal, IncludeInnerGroups = Normal, UseFeatureSet = Normal,
        ByNetworks = Normal, FormValidation = Normal, FormValidation_Level1 = Normal,
        formvalidation_type_validateForm = Normal,
        FormClosingNotUI = FormClosing, ClosingOk = FormClosing,
        Transition = ParentNavigation, TabPageChange = ParentNavigation,
        FormSave = SavingOrProgramming, SaveForProgram = SavingOrProgramming,
        RuntimeSave = SavingOrProgramming, ReadFromRadio = SavingOrProgramming,

        // Contexts their callers tell apart from the ones above, each with a value of its own.
        FormClosingUI = 4, BeforeRead, BeforeWrite,
    }

    /// <summary>
    /// None is 0, the default of an unset value of this type.
    /// </summary>
    public enum GenerateValueType
    {
        None,
        NextAvailable,
        RecordNumber,
        OtherField,
        Format,
        FormatFieldBased,
    }

    /// <summary>
    /// Blank is 0, the default of an unset value.
    /// </summary>
    public enum HardwareCapability { Blank, Glonass, InternalGpsReceiver }

    #endregion

    #region Interfaces
    /// <summary>
    /// Band limits are found by band description, by band value or by a frequency range, and the
    /// range lookup also takes an IMessenger. GetBandComboItems fills a ComboItems that the caller
    /// passes in rather than returning a new one.
    /// </summary>
    public interface ICalBandLimits
    {
        CalChanBandLimits GetBandLimitsByBandDesc(string radioBandDescription);
        CalChanBandLimits GetBandLimitsByBandValue(int bandValue);
        CalChanBandLimits GetBandLimitsByFreqRange(IMessenger messenger, int min, int max);
        void GetBandComboItems(ComboItems comboItems);
        CalChanBandLimits GetFirstBandType();
        void InitBandLimits(ICalParameters parameters);
        int[] PSDNormaliser();
        int[] PSDScaler();
    }

    /// <summary>
    /// Holds calibration parameters and band limits, both settable, and answers a lookup by table
    /// and parameter name for the connected radio.
    /// </summary>
    public interface ICalParamOwner
    {
        ICalParameters CalParameters { get; set; }
        ICalBandLimits BandLimits { get; set; }

        string GetParameterForConnectedRadio(string tableName, string parameterName);
    }

    /// <summary>
    /// Tables come back as string-to-string dictionaries. They are found either for the connected
    /// radio through a tier, or by an explicit band, hardware id, hardware version, table and radio
    /// option.
    /// </summary>
    public interface ICalParameters
    {
        string Version { get; }

        bool IsConnectedRadioSupported(ICalTier tier);
        Dictionary<string, string> GetTableForConnectedRadio(ICalTier tier, string table, string subband = "");
        Dictionary<string, string> GetTable(string band, string hardwareId, short hardwareVersion, string table, string radioOption);

        string SupportedBands(ITierInfo tierInfo);

        string DefaultHardwareId(ITierInfo tierInfo, string band);
    }

    /// <summary>
    /// Adds to ITierValidator a lookup of instruction strings by instruction set id.
    /// </summary>
    public interface ICalTierValidator : ITierValidator
    {
        IEnumerable<string> GetInstructions(string instructionSetId);
    }

    /// <summary>
    /// Read-only view of one column to import: its UI id, header text, values, combo helper and
    /// IgnoreBlankValues flag.
    /// </summary>
    public interface IColumnImportHelper
    {
        #region Properties

        string Uiid { get; }

        string Header { get; }

        string[] Values { get; }

        IComboImportHelper ComboHelper { get; }

        bool IgnoreBlankValues { get; }

        #endregion
    }

    /// <summary>
    /// Both methods take the record number along with the value, so a combo value is checked and
    /// converted per record.
    /// </summary>
    public interface IComboImportHelper
    {
        #region Methods

        ValidationResult<string> ValidateComboValue(int recordNumber, string value);
        string ConvertValueIfRequired(int recordNumber, string value);

        #endregion
    }

    /// <summary>
    /// Each read takes an optional partition set number and a partition. RecordsExist returns a
    /// nullable bool, so a caller must handle null as well as true and false.
    /// </summary>
    public interface IConnectedRadioItemFieldReader
    {
        IDbField ReadField(string fieldId, int? partitionSet, IDbPartition partition);

        IDbItem ReadItem(int itemId, int? partitionSet, IDbPartition partition);

        bool? RecordsExist(int itemId, int? partitionSet, IDbPartition partition);
    }
    #endregion

    #region Interface Glue
    //Glue to allow classes to use interfaces correctly.

    public interface IDbField
    {
        string ComboIndex { get; set; }
        string ComboItems { get; set; }
        DataType DataType { get; set; }
        bool IsAddInsertRepeatTracker { get; }
        object DefaultValue { get; set; }
        /// <summary>
        /// applyStep is true when it is omitted.
        /// </summary>
        object DefaultValueWithStep(int recordNumber, bool applyStep = true);
        bool IsDefaultValue(int recordNumber);
        /// <summary>
        /// Uses the same get_ naming as the typed value accessors below, as a method that takes a
        /// record number.
        /// </summary>
        string get_DefaultRecordValue(int recordNumber);
        bool HasSameValue(IDbField other, int recordNumber);
        bool Derived { get; set; }
        string FieldName { get; set; }
        int ItemId { get; set; }
        string FieldId { get; }
        double Max { get; set; }
        double Min { get; set; }
        int MaxElements { get; set; }
        int MinElements { get; set; }
        int RecordCount { get; }
        double Step { get; set; }
        string UIID { get; set; }
        VLong UnusedIds { get; }
        VLong UsedIds { get; }
        string Validation { get; set; }
        string Pattern { get; }
        void InitialiseIdTracker(IDbPartition partition);
        void SetRecordDefaults(string language, string value);
        string[] RecordDefaultArray { get; }
        string[] RecordDefaultArrayForLanguage(string language);
        Func<string> GetRadioLanguage { get; set; }
        bool ResetCachedTranslationsIfDefault();
        void ResetCachedTranslations(bool resetVirtualValues = false);
        IEnumerable<string> GetSupportedLanguages();
        /// <summary>
        /// validValues is null and ignoreOtherRecords is false when they are omitted.
        /// </summary>
        int AssignIdIfRequired(int recordNumber, IEnumerable<int> validValues = null, bool ignoreOtherRecords = false);
        string AssignLabelIfRequired(int recordNumber, IDbItem parentItem, bool ignoreOtherRecords = false, int? overrideValue = null);
        T RunForRadioLanguage<T>(System.Func<T> toDo);
        IEnumerable<int> RecordNumbers { get; }
        string GetFieldLabel();
        /// <summary>
        /// Each typed value has four methods, get_ and set_ plus get_ and set_ with the Unsafe
        /// suffix, all taking the record number. The Long accessors take and return int, NumList
        /// uses VLong and DblList uses VDouble.
        /// </summary>
        double get_ValueDoubleUnsafe(int recordNumber);
        void set_ValueDoubleUnsafe(int recordNumber, double value);
        double get_ValueDouble(int recordNumber);
        void set_ValueDouble(int recordNumber, double value);
        int get_ValueLongUnsafe(int recordNumber);
        void set_ValueLongUnsafe(int recordNumber, int value);
        int get_ValueLong(int recordNumber);
        void set_ValueLong(int recordNumber, int value);
        string get_ValueStringUnsafe(int recordNumber);
        void set_ValueStringUnsafe(int recordNumber, string value);
        string ValueAsString(int recordNumber);
        string ValueAsHexString(int recordNumber);
        string get_ValueString(int recordNumber);
        void set_ValueString(int recordNumber, string value);
        VLong get_ValueNumListUnsafe(int recordNumber);
        void set_ValueNumListUnsafe(int recordNumber, VLong value);
        VLong get_ValueNumList(int recordNumber);
        void set_ValueNumList(int recordNumber, VLong value);
        VDouble get_ValueDblListUnsafe(int recordNumber);
        void set_ValueDblListUnsafe(int recordNumber, VDouble value);
        VDouble get_ValueDblList(int recordNumber);
        void set_ValueDblList(int recordNumber, VDouble value);
        void PadLeft(int recordNumber, int totalWidth, char paddingChar);
        void RefreshUI(int recordNumber);
        object ConvertValueToRequiredType(object value);
        int FindLong(int value);
        int FindLong(int value, SearchDirection searchDirection);
        /// <summary>
        /// FindDouble searches Forward when no direction is given.
        /// </summary>
        int FindDouble(double value, SearchDirection searchDirection = SearchDirection.Forward);
        int FindString(string value);
        int FindString(string value, SearchDirection searchDirection);
        /// <summary>
        /// Matching comes in two forms: a bool result with the positions written to a ref array, or
        /// the array returned directly.
        /// </summary>
        bool FindMatchesLong(int value, ref int[] matches);
        int[] FindMatchesLong(int value);
        bool FindMatchesDouble(double value, ref int[] matches);
        bool FindMatchesString(string value, ref int[] matches);
        int[] FindMatchesString(string value);
        int CountMatchesLong(int value);
        int CountMatchesString(string value);
        int CountMatchesDouble(double value);
        bool FindMatchesRangeLong(int min, int max, ref int[] matches);
        bool FindMatchesRangeDouble(double min, double max, ref int[] matches);
        string GetEnumString(int enumValue);
        string GetEnumStringFromResources(int enumValue);
        IDictionary<int, string> GetEnumStringLookupForRadioLanguage();
        IDictionary<int, string> GetEnumStringLookup();
        VType VectorType { get; }
        void ReplaceLong(int value, int newValue);
        void ReplaceDouble(double value, double newValue);
        void ReplaceString(string value, string newValue);
        int MappingId { get; set; }
        string[] ComboItemArray { get; }
        string[] ComboIndexArray { get; }
        int[] ComboIndexValues { get; }
        ushort Index { get; }
        /// <summary>
        /// Both int parameters are -1 and validValues is null when they are omitted.
        /// </summary>
        int GetNextAvailableId(int recordToIgnore = -1, int valueToDisallow = -1, IEnumerable<int> validValues = null);
        double DefaultValueDouble { get; }
        VDouble DefaultValueDoubleList { get; }
        int DefaultValueLong { get; }
        string DefaultValueString { get; }
        VLong DefaultValueNumList { get; }
        void ResetToDefault(int recordNumber);
        void ResetToDefault(int recordNumber, bool applyStep);
        void MoveRecordUp(int recordNumber);
        void MoveRecordDown(int recordNumber);
        void SwapValuesLong(int a, int b);
        void SwapValuesString(string a, string b);
        void CopyValue(IDbField targetField, int recordNumber);
    }

    /// <summary>
    /// Enumerable set of fields with a string-key indexer and an Exists check; Add takes the field
    /// before its key.
    /// </summary>
    public interface IDbFieldCollection : IEnumerable<IDbField>
    {
        void Add(IDbField field, string key);
        int Count { get; }
        bool Exists(string key);
        IDbField this[string key] { get; }
    }
    #endregion

    #region Field Supporting Types

    /// <summary>
    /// As a struct with public fields it is copied on assignment, so changing Field on a copy
    /// leaves the original alone; a default instance has both fields null.
    /// </summary>
    public struct FieldLookup
    {
        public IDbField Field;
        public IDbPartition Partition;
    }

    #endregion
}
