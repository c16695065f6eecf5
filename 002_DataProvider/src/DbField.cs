using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using Types;
using Types.Vector;

namespace DataProvider
{
    /// <summary>
    /// One field of a database item: its schema (bit length, element counts, range, step, default,
    /// combo lists) and its value for every record. Values live in the working vectors (the *Temp
    /// vectors, indexed from 1 by record number); Commit copies them to the committed vectors and
    /// Rollback copies them back.
    /// </summary>
    [Serializable]
    public class DbField : IDbField
    {
        /// <summary>
        /// Separates the entries of combo lists and of per-record default lists.
        /// </summary>
        internal const char LIST_SEPARATOR = '|';

        /// <summary>
        /// Separates the elements of a list value (NumList, DoubleList, StringList).
        /// </summary>
        internal const char ELEMENT_SEPARATOR = ',';

        [NonSerialized]
        private IMessenger _messenger;

        [NonSerialized]
        internal DbItem Parent;

        private string _comboItems = string.Empty;
        private string _comboIndex = string.Empty;
        private object _defaultValue;
        private VType _vectorType = VType.Long;
        private readonly Dictionary<string, string[]> _recordDefaults = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        private bool _useRadioLanguage;

        public DbField(IMessenger messenger)
        {
            _messenger = messenger;
            FieldName = string.Empty;
            UIID = string.Empty;
            Validation = string.Empty;
            Pattern = string.Empty;
            DataType = DataType.Bit;
            Length = 32;
            Signed = true;
            MinElements = 1;
            MaxElements = 1;
            Min = int.MinValue;
            Max = int.MaxValue;
            Step = 1;
            // Record numbers start at 1, so index 1 of every value vector is record 1.
            VLTemp = new VLong { OptionBase = VectorBase.One }; VL = new VLong { OptionBase = VectorBase.One };
            VDTemp = new VDouble { OptionBase = VectorBase.One }; VD = new VDouble { OptionBase = VectorBase.One };
            VSTemp = new VString { OptionBase = VectorBase.One }; VS = new VString { OptionBase = VectorBase.One };
            VvlTemp = new VVLong { OptionBase = VectorBase.One }; Vvl = new VVLong { OptionBase = VectorBase.One };
            VvdTemp = new VVDouble { OptionBase = VectorBase.One }; Vvd = new VVDouble { OptionBase = VectorBase.One };
            VvsTemp = new VVString { OptionBase = VectorBase.One }; Vvs = new VVString { OptionBase = VectorBase.One };
        }

        /// <summary>
        /// A placeholder for an id that names no field; its data type is Invalid and it holds no
        /// records.
        /// </summary>
        internal static DbField UndefinedField(string fieldId, IMessenger messenger)
        {
            return new DbField(messenger) { DataType = DataType.Invalid, FieldName = fieldId ?? string.Empty, UIID = fieldId ?? string.Empty };
        }

        #region Working and committed values

        public VLong VLTemp { get; private set; }
        public VDouble VDTemp { get; private set; }
        public VString VSTemp { get; private set; }
        public VVLong VvlTemp { get; private set; }
        public VVDouble VvdTemp { get; private set; }
        public VVString VvsTemp { get; private set; }

        internal VLong VL { get; private set; }
        internal VDouble VD { get; private set; }
        internal VString VS { get; private set; }
        internal VVLong Vvl { get; private set; }
        internal VVDouble Vvd { get; private set; }
        internal VVString Vvs { get; private set; }

        /// <summary>
        /// The working vector for the field's value type, used through the zero-based IList view.
        /// </summary>
        private IList Working
        {
            get
            {
                switch (_vectorType)
                {
                    case VType.String: return VSTemp;
                    case VType.Double: return VDTemp;
                    case VType.NumList: return VvlTemp;
                    case VType.DoubleList: return VvdTemp;
                    case VType.StringList: return VvsTemp;
                    default: return VLTemp;
                }
            }
        }

        private IList Committed
        {
            get
            {
                switch (_vectorType)
                {
                    case VType.String: return VS;
                    case VType.Double: return VD;
                    case VType.NumList: return Vvl;
                    case VType.DoubleList: return Vvd;
                    case VType.StringList: return Vvs;
                    default: return VL;
                }
            }
        }

        #endregion

        #region Schema

        public string FieldName { get; set; }
        public int ItemId { get; set; }
        public string FieldId { get { return ItemId.ToString(CultureInfo.InvariantCulture) + "." + FieldName; } }
        public ushort Index { get; internal set; }

        /// <summary>
        /// The position of the field within its item, as the radio's field read command counts it.
        /// </summary>
        public int FieldIndex { get { return Index; } }

        /// <summary>
        /// Bits per element in the radio's packed form.
        /// </summary>
        public int Length { get; set; }

        /// <summary>
        /// Bytes of the element count that precedes the elements; 0 means the field always holds
        /// MaxElements elements.
        /// </summary>
        public int SizeBytes { get; set; }

        public bool Signed { get; set; }

        public bool HasSignBit()
        {
            return Signed;
        }

        public DataType DataType { get; set; }

        public VType VectorType
        {
            get { return _vectorType; }
            internal set { _vectorType = value; }
        }

        public double Max { get; set; }
        public double Min { get; set; }
        public int MaxElements { get; set; }
        public int MinElements { get; set; }
        public double Step { get; set; }
        public string UIID { get; set; }
        public string Validation { get; set; }
        public string Pattern { get; internal set; }
        public int MappingId { get; set; }
        public bool Derived { get; set; }

        public string ComboItems
        {
            get { return _comboItems; }
            set { _comboItems = value ?? string.Empty; }
        }

        public string ComboIndex
        {
            get { return _comboIndex; }
            set { _comboIndex = value ?? string.Empty; }
        }

        public string[] ComboItemArray
        {
            get { return SplitList(_comboItems); }
        }

        public string[] ComboIndexArray
        {
            get
            {
                // Without an explicit index list the entries are numbered from 0.
                if (_comboIndex.Length == 0)
                {
                    return Enumerable.Range(0, ComboItemArray.Length).Select(i => i.ToString(CultureInfo.InvariantCulture)).ToArray();
                }
                return SplitList(_comboIndex);
            }
        }

        public int[] ComboIndexValues
        {
            get { return ComboIndexArray.Select(s => int.Parse(s, CultureInfo.InvariantCulture)).ToArray(); }
        }

        private static string[] SplitList(string list)
        {
            return string.IsNullOrEmpty(list) ? new string[0] : list.Split(LIST_SEPARATOR);
        }

        /// <summary>
        /// The most bits one record of this field takes when packed.
        /// </summary>
        internal int MaxBits
        {
            get { return SizeBytes * 8 + Length * Math.Max(1, MaxElements); }
        }

        public bool IsAddInsertRepeatTracker
        {
            get { return FieldConfiguration.TrackAddInsertRepeat; }
        }

        private TierFieldConfiguration FieldConfiguration
        {
            get
            {
                return Parent != null && Parent.TierConfiguration != null
                    ? Parent.TierConfiguration.GetFieldConfiguration(FieldName)
                    : new TierFieldConfiguration();
            }
        }

        internal IMessenger Messenger
        {
            get { return _messenger; }
            set { _messenger = value; }
        }

        #endregion

        #region Defaults

        public object DefaultValue
        {
            get { return _defaultValue ?? ZeroValue(); }
            set { _defaultValue = value == null ? null : ConvertValueToRequiredType(value); }
        }

        private object ZeroValue()
        {
            switch (_vectorType)
            {
                case VType.String: return string.Empty;
                case VType.Double: return 0d;
                case VType.NumList: return new VLong();
                case VType.DoubleList: return new VDouble();
                case VType.StringList: return new VString();
                default: return 0;
            }
        }

        /// <summary>
        /// Sets the per-record defaults for a language (an empty language is the base set); the
        /// records are separated by '|'.
        /// </summary>
        public void SetRecordDefaults(string language, string value)
        {
            _recordDefaults[language ?? string.Empty] = value == null ? new string[0] : value.Split(LIST_SEPARATOR);
        }

        internal void SetRecordDefault(string language, int recordNumber, string value)
        {
            string[] defaults;
            if (!_recordDefaults.TryGetValue(language ?? string.Empty, out defaults))
            {
                defaults = new string[0];
            }
            if (defaults.Length < recordNumber)
            {
                Array.Resize(ref defaults, recordNumber);
            }
            defaults[recordNumber - 1] = value;
            _recordDefaults[language ?? string.Empty] = defaults;
        }

        public string[] RecordDefaultArray
        {
            get
            {
                var language = _useRadioLanguage && GetRadioLanguage != null ? GetRadioLanguage() : Thread.CurrentThread.CurrentUICulture.Name;
                return RecordDefaultArrayForLanguage(language);
            }
        }

        public string[] RecordDefaultArrayForLanguage(string language)
        {
            string[] defaults;
            if (!string.IsNullOrEmpty(language) && _recordDefaults.TryGetValue(language, out defaults))
            {
                return defaults;
            }
            return _recordDefaults.TryGetValue(string.Empty, out defaults) ? defaults : new string[0];
        }

        public IEnumerable<string> GetSupportedLanguages()
        {
            return _recordDefaults.Keys.Where(k => k.Length != 0).ToList();
        }

        [NonSerialized]
        private Func<string> _getRadioLanguage;

        public Func<string> GetRadioLanguage
        {
            get { return _getRadioLanguage; }
            set { _getRadioLanguage = value; }
        }

        public string get_DefaultRecordValue(int recordNumber)
        {
            var defaults = RecordDefaultArray;
            if (recordNumber >= 1 && recordNumber <= defaults.Length && defaults[recordNumber - 1] != null)
            {
                return defaults[recordNumber - 1];
            }
            return FormatValue(DefaultValue);
        }

        private object RecordDefault(int recordNumber)
        {
            var defaults = RecordDefaultArray;
            if (recordNumber >= 1 && recordNumber <= defaults.Length && defaults[recordNumber - 1] != null)
            {
                return ConvertValueToRequiredType(defaults[recordNumber - 1]);
            }
            return CopyValueObject(DefaultValue);
        }

        public object DefaultValueWithStep(int recordNumber, bool applyStep = true)
        {
            var value = RecordDefault(recordNumber);
            if (applyStep && StepApplies)
            {
                if (_vectorType == VType.Long)
                {
                    return Convert.ToInt32((int)value * Step);
                }
                if (_vectorType == VType.Double)
                {
                    return (double)value * Step;
                }
            }
            return value;
        }

        /// <summary>
        /// The step scales stored values for display; a zero or unit step and combo indexes are not
        /// scaled.
        /// </summary>
        private bool StepApplies
        {
            get { return Step != 0 && Step != 1 && DataType != DataType.BitNoStepTransformation; }
        }

        /// <summary>
        /// Values carry the step while the provider holds live user data.
        /// </summary>
        private bool StepInValues
        {
            get { return Parent != null && Parent.StepInValues; }
        }

        public bool IsDefaultValue(int recordNumber)
        {
            return ValuesEqual(GetRaw(recordNumber), DefaultValueWithStep(recordNumber, StepInValues));
        }

        public double DefaultValueDouble { get { return Convert.ToDouble(ConvertTo(DefaultValue, VType.Double), CultureInfo.InvariantCulture); } }
        public int DefaultValueLong { get { return (int)ConvertTo(DefaultValue, VType.Long); } }
        public string DefaultValueString { get { return (string)ConvertTo(DefaultValue, VType.String); } }
        public VLong DefaultValueNumList { get { return (VLong)ConvertTo(DefaultValue, VType.NumList); } }
        public VDouble DefaultValueDoubleList { get { return (VDouble)ConvertTo(DefaultValue, VType.DoubleList); } }

        public void ResetToDefault(int recordNumber)
        {
            ResetToDefault(recordNumber, StepInValues);
        }

        public void ResetToDefault(int recordNumber, bool applyStep)
        {
            SetRaw(recordNumber, DefaultValueWithStep(recordNumber, applyStep));
        }

        #endregion

        #region Translations

        public bool ResetCachedTranslationsIfDefault()
        {
            var changed = false;
            if (_vectorType != VType.String)
            {
                return false;
            }
            var current = RecordDefaultArray;
            foreach (var record in RecordNumbers)
            {
                var value = (string)GetRaw(record);
                // A value that is the record's default in any language is put back to the default
                // in the language now in use.
                if (_recordDefaults.Values.Any(d => record <= d.Length && d[record - 1] == value)
                    && record <= current.Length && current[record - 1] != null && current[record - 1] != value)
                {
                    SetRaw(record, current[record - 1]);
                    changed = true;
                }
            }
            return changed;
        }

        public void ResetCachedTranslations(bool resetVirtualValues = false)
        {
            if (!Derived || resetVirtualValues)
            {
                ResetCachedTranslationsIfDefault();
            }
        }

        public T RunForRadioLanguage<T>(Func<T> toDo)
        {
            var language = GetRadioLanguage != null ? GetRadioLanguage() : null;
            var savedCulture = Thread.CurrentThread.CurrentUICulture;
            var savedFlag = _useRadioLanguage;
            try
            {
                _useRadioLanguage = true;
                if (!string.IsNullOrEmpty(language))
                {
                    Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(language);
                }
                return toDo();
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = savedCulture;
                _useRadioLanguage = savedFlag;
            }
        }

        #endregion

        #region Records

        public int RecordCount
        {
            get { return Working.Count; }
        }

        public IEnumerable<int> RecordNumbers
        {
            get { return Enumerable.Range(1, RecordCount); }
        }

        private bool HasRecord(int recordNumber)
        {
            return recordNumber >= 1 && recordNumber <= RecordCount;
        }

        internal object GetRaw(int recordNumber)
        {
            return HasRecord(recordNumber) ? Working[recordNumber - 1] : CopyValueObject(DefaultValue);
        }

        internal void SetRaw(int recordNumber, object value)
        {
            Working[recordNumber - 1] = CopyValueObject(ConvertValueToRequiredType(value));
        }

        internal void AppendRecord(object value)
        {
            Working.Add(CopyValueObject(ConvertValueToRequiredType(value)));
        }

        internal void InsertRecordAt(int recordNumber, object value)
        {
            Working.Insert(recordNumber - 1, CopyValueObject(ConvertValueToRequiredType(value)));
        }

        internal void RemoveRecordAt(int recordNumber)
        {
            Working.RemoveAt(recordNumber - 1);
        }

        internal void ClearRecords()
        {
            Working.Clear();
        }

        internal void Commit()
        {
            CopyList(Working, Committed);
        }

        internal void Rollback()
        {
            CopyList(Committed, Working);
        }

        private static void CopyList(IList source, IList destination)
        {
            destination.Clear();
            foreach (var value in source)
            {
                destination.Add(CopyValueObject(value));
            }
        }

        /// <summary>
        /// Lists are copied so that no two records, or working and committed data, share one list.
        /// </summary>
        private static object CopyValueObject(object value)
        {
            if (value is VLong)
            {
                return new VLong((VLong)value);
            }
            if (value is VDouble)
            {
                var copy = new VDouble();
                copy.AddRange((VDouble)value);
                return copy;
            }
            if (value is VString)
            {
                var copy = new VString();
                copy.AddRange((VString)value);
                return copy;
            }
            return value;
        }

        public void MoveRecordUp(int recordNumber)
        {
            if (recordNumber > 1 && recordNumber <= RecordCount)
            {
                Swap(recordNumber, recordNumber - 1);
            }
        }

        public void MoveRecordDown(int recordNumber)
        {
            if (recordNumber >= 1 && recordNumber < RecordCount)
            {
                Swap(recordNumber, recordNumber + 1);
            }
        }

        internal void Swap(int recordA, int recordB)
        {
            var list = Working;
            var a = list[recordA - 1];
            list[recordA - 1] = list[recordB - 1];
            list[recordB - 1] = a;
        }

        #endregion

        #region Value conversion

        public object ConvertValueToRequiredType(object value)
        {
            return ConvertTo(value, _vectorType);
        }

        private static object ConvertTo(object value, VType type)
        {
            switch (type)
            {
                case VType.String:
                    return ToText(value);
                case VType.Double:
                    return ToDouble(value);
                case VType.NumList:
                    return ToNumList(value);
                case VType.DoubleList:
                    return ToDoubleList(value);
                case VType.StringList:
                    return ToStringList(value);
                default:
                    return ToInt(value);
            }
        }

        private static int ToInt(object value)
        {
            if (value == null) return 0;
            if (value is int) return (int)value;
            if (value is string)
            {
                var text = ((string)value).Trim();
                if (text.Length == 0) return 0;
                int result;
                if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out result)) return result;
                if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                {
                    return unchecked((int)Convert.ToUInt32(text.Substring(2), 16));
                }
                return Convert.ToInt32(Math.Round(double.Parse(text, CultureInfo.InvariantCulture)));
            }
            if (value is double || value is float || value is decimal)
            {
                return Convert.ToInt32(Math.Round(Convert.ToDouble(value)));
            }
            if (value is uint)
            {
                return unchecked((int)(uint)value);
            }
            if (value is IEnumerable<int>)
            {
                return ((IEnumerable<int>)value).FirstOrDefault();
            }
            if (value is Enum || value is IConvertible)
            {
                return Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
            return 0;
        }

        private static double ToDouble(object value)
        {
            if (value == null) return 0;
            if (value is double) return (double)value;
            if (value is string)
            {
                var text = ((string)value).Trim();
                return text.Length == 0 ? 0 : double.Parse(text, CultureInfo.InvariantCulture);
            }
            if (value is IEnumerable<double>)
            {
                return ((IEnumerable<double>)value).FirstOrDefault();
            }
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        private static string ToText(object value)
        {
            if (value == null) return string.Empty;
            if (value is string) return (string)value;
            if (value is double) return ((double)value).ToString("R", CultureInfo.InvariantCulture);
            if (value is IEnumerable && !(value is string))
            {
                return string.Join(ELEMENT_SEPARATOR.ToString(), ((IEnumerable)value).Cast<object>().Select(ToText));
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static VLong ToNumList(object value)
        {
            var result = new VLong();
            if (value == null) return result;
            if (value is string)
            {
                result.AddRange(SplitElements((string)value).Select(e => ToInt(e)));
            }
            else if (value is IEnumerable<int>)
            {
                result.AddRange((IEnumerable<int>)value);
            }
            else if (value is IEnumerable<byte>)
            {
                result.AddRange(((IEnumerable<byte>)value).Select(b => (int)b));
            }
            else if (value is IEnumerable<double>)
            {
                result.AddRange(((IEnumerable<double>)value).Select(d => ToInt(d)));
            }
            else
            {
                result.Add(ToInt(value));
            }
            return result;
        }

        private static VDouble ToDoubleList(object value)
        {
            var result = new VDouble();
            if (value == null) return result;
            if (value is string)
            {
                result.AddRange(SplitElements((string)value).Select(e => ToDouble(e)));
            }
            else if (value is IEnumerable<double>)
            {
                result.AddRange((IEnumerable<double>)value);
            }
            else if (value is IEnumerable<int>)
            {
                result.AddRange(((IEnumerable<int>)value).Select(i => (double)i));
            }
            else
            {
                result.Add(ToDouble(value));
            }
            return result;
        }

        private static VString ToStringList(object value)
        {
            var result = new VString();
            if (value == null) return result;
            if (value is string)
            {
                result.AddRange(SplitElements((string)value));
            }
            else if (value is IEnumerable<string>)
            {
                result.AddRange((IEnumerable<string>)value);
            }
            else
            {
                result.Add(ToText(value));
            }
            return result;
        }

        private static IEnumerable<string> SplitElements(string text)
        {
            return text.Length == 0 ? new string[0] : text.Split(ELEMENT_SEPARATOR);
        }

        internal static string FormatValue(object value)
        {
            return ToText(value);
        }

        private static bool ValuesEqual(object a, object b)
        {
            if (a is IEnumerable && !(a is string) && b is IEnumerable && !(b is string))
            {
                return ((IEnumerable)a).Cast<object>().SequenceEqual(((IEnumerable)b).Cast<object>());
            }
            return Equals(a, b);
        }

        #endregion

        #region Values

        public int get_ValueLongUnsafe(int recordNumber)
        {
            return ToInt(GetRaw(recordNumber));
        }

        public void set_ValueLongUnsafe(int recordNumber, int value)
        {
            SetRaw(recordNumber, value);
        }

        public int get_ValueLong(int recordNumber)
        {
            return HasRecord(recordNumber) ? get_ValueLongUnsafe(recordNumber) : ToInt(DefaultValue);
        }

        public void set_ValueLong(int recordNumber, int value)
        {
            SetChecked(recordNumber, value);
        }

        /// <summary>
        /// The value of record 1.
        /// </summary>
        public int ValueLong
        {
            get { return get_ValueLong(1); }
            set { set_ValueLong(1, value); }
        }

        public double get_ValueDoubleUnsafe(int recordNumber)
        {
            return ToDouble(GetRaw(recordNumber));
        }

        public void set_ValueDoubleUnsafe(int recordNumber, double value)
        {
            SetRaw(recordNumber, value);
        }

        public double get_ValueDouble(int recordNumber)
        {
            return HasRecord(recordNumber) ? get_ValueDoubleUnsafe(recordNumber) : ToDouble(DefaultValue);
        }

        public void set_ValueDouble(int recordNumber, double value)
        {
            SetChecked(recordNumber, value);
        }

        public string get_ValueStringUnsafe(int recordNumber)
        {
            return ToText(GetRaw(recordNumber));
        }

        public void set_ValueStringUnsafe(int recordNumber, string value)
        {
            SetRaw(recordNumber, value);
        }

        public string get_ValueString(int recordNumber)
        {
            return HasRecord(recordNumber) ? get_ValueStringUnsafe(recordNumber) : ToText(DefaultValue);
        }

        public void set_ValueString(int recordNumber, string value)
        {
            SetChecked(recordNumber, value);
        }

        public VLong get_ValueNumListUnsafe(int recordNumber)
        {
            var raw = GetRaw(recordNumber);
            return raw as VLong ?? ToNumList(raw);
        }

        public void set_ValueNumListUnsafe(int recordNumber, VLong value)
        {
            SetRaw(recordNumber, value);
        }

        public VLong get_ValueNumList(int recordNumber)
        {
            return HasRecord(recordNumber) ? get_ValueNumListUnsafe(recordNumber) : ToNumList(DefaultValue);
        }

        public void set_ValueNumList(int recordNumber, VLong value)
        {
            SetChecked(recordNumber, value);
        }

        public VDouble get_ValueDblListUnsafe(int recordNumber)
        {
            return ToDoubleList(GetRaw(recordNumber));
        }

        public void set_ValueDblListUnsafe(int recordNumber, VDouble value)
        {
            SetRaw(recordNumber, value);
        }

        public VDouble get_ValueDblList(int recordNumber)
        {
            return HasRecord(recordNumber) ? get_ValueDblListUnsafe(recordNumber) : ToDoubleList(DefaultValue);
        }

        public void set_ValueDblList(int recordNumber, VDouble value)
        {
            SetChecked(recordNumber, value);
        }

        /// <summary>
        /// The checked setters refuse a record the field does not hold and tell the user interface
        /// of the change.
        /// </summary>
        private void SetChecked(int recordNumber, object value)
        {
            if (!HasRecord(recordNumber))
            {
                throw new ArgumentOutOfRangeException("recordNumber", recordNumber,
                    string.Format(CultureInfo.InvariantCulture, "Field {0} has {1} records.", FieldId, RecordCount));
            }
            SetRaw(recordNumber, value);
            RefreshUI(recordNumber);
        }

        public string ValueAsString(int recordNumber)
        {
            return HasRecord(recordNumber) ? ToText(GetRaw(recordNumber)) : ToText(DefaultValue);
        }

        public string ValueAsHexString(int recordNumber)
        {
            var digits = Math.Max(1, (Length + 3) / 4);
            var value = HasRecord(recordNumber) ? GetRaw(recordNumber) : DefaultValue;
            if (value is IEnumerable && !(value is string))
            {
                return string.Concat(((IEnumerable)value).Cast<object>().Select(v => Hex(ToInt(v), digits)));
            }
            if (value is string)
            {
                return (string)value;
            }
            return Hex(ToInt(value), digits);
        }

        private string Hex(int value, int digits)
        {
            var mask = Length >= 32 ? 0xFFFFFFFFu : (1u << Length) - 1;
            return (unchecked((uint)value) & mask).ToString("X" + digits, CultureInfo.InvariantCulture);
        }

        public void PadLeft(int recordNumber, int totalWidth, char paddingChar)
        {
            set_ValueString(recordNumber, get_ValueString(recordNumber).PadLeft(totalWidth, paddingChar));
        }

        public void RefreshUI(int recordNumber)
        {
            if (_messenger != null && Parent != null && Parent.UpdateUIOnFieldChange && !string.IsNullOrEmpty(UIID) && HasRecord(recordNumber))
            {
                _messenger.UpdateUIField(UIID, recordNumber, GetRaw(recordNumber));
            }
        }

        public bool HasSameValue(IDbField other, int recordNumber)
        {
            return other != null && ValueAsString(recordNumber) == other.ValueAsString(recordNumber);
        }

        public void CopyValue(IDbField targetField, int recordNumber)
        {
            var value = HasRecord(recordNumber) ? GetRaw(recordNumber) : DefaultValue;
            var target = targetField as DbField;
            if (target != null)
            {
                target.SetRaw(recordNumber, value);
                target.RefreshUI(recordNumber);
                return;
            }
            switch (targetField.VectorType)
            {
                case VType.String: targetField.set_ValueString(recordNumber, ToText(value)); break;
                case VType.Double: targetField.set_ValueDouble(recordNumber, ToDouble(value)); break;
                case VType.NumList: targetField.set_ValueNumList(recordNumber, ToNumList(value)); break;
                case VType.DoubleList: targetField.set_ValueDblList(recordNumber, ToDoubleList(value)); break;
                default: targetField.set_ValueLong(recordNumber, ToInt(value)); break;
            }
        }

        #endregion

        #region Searching

        private int Find(Func<object, bool> match, SearchDirection searchDirection)
        {
            var list = Working;
            if (searchDirection == SearchDirection.Reverse)
            {
                for (var i = list.Count - 1; i >= 0; i--)
                {
                    if (match(list[i])) return i + 1;
                }
            }
            else
            {
                for (var i = 0; i < list.Count; i++)
                {
                    if (match(list[i])) return i + 1;
                }
            }
            return -1;
        }

        private int[] Matches(Func<object, bool> match)
        {
            var list = Working;
            var result = new List<int>();
            for (var i = 0; i < list.Count; i++)
            {
                if (match(list[i])) result.Add(i + 1);
            }
            return result.ToArray();
        }

        public int FindLong(int value)
        {
            return FindLong(value, SearchDirection.Forward);
        }

        public int FindLong(int value, SearchDirection searchDirection)
        {
            return Find(v => ToInt(v) == value, searchDirection);
        }

        public int FindDouble(double value, SearchDirection searchDirection = SearchDirection.Forward)
        {
            return Find(v => ToDouble(v) == value, searchDirection);
        }

        public int FindString(string value)
        {
            return FindString(value, SearchDirection.Forward);
        }

        public int FindString(string value, SearchDirection searchDirection)
        {
            return Find(v => ToText(v) == value, searchDirection);
        }

        public bool FindMatchesLong(int value, ref int[] matches)
        {
            matches = FindMatchesLong(value);
            return matches.Length > 0;
        }

        public int[] FindMatchesLong(int value)
        {
            return Matches(v => ToInt(v) == value);
        }

        public bool FindMatchesDouble(double value, ref int[] matches)
        {
            matches = Matches(v => ToDouble(v) == value);
            return matches.Length > 0;
        }

        public bool FindMatchesString(string value, ref int[] matches)
        {
            matches = FindMatchesString(value);
            return matches.Length > 0;
        }

        public int[] FindMatchesString(string value)
        {
            return Matches(v => ToText(v) == value);
        }

        public int CountMatchesLong(int value)
        {
            return FindMatchesLong(value).Length;
        }

        public int CountMatchesString(string value)
        {
            return FindMatchesString(value).Length;
        }

        public int CountMatchesDouble(double value)
        {
            return Matches(v => ToDouble(v) == value).Length;
        }

        public bool FindMatchesRangeLong(int min, int max, ref int[] matches)
        {
            matches = Matches(v => ToInt(v) >= min && ToInt(v) <= max);
            return matches.Length > 0;
        }

        public bool FindMatchesRangeDouble(double min, double max, ref int[] matches)
        {
            matches = Matches(v => ToDouble(v) >= min && ToDouble(v) <= max);
            return matches.Length > 0;
        }

        public void ReplaceLong(int value, int newValue)
        {
            foreach (var record in FindMatchesLong(value)) SetRaw(record, newValue);
        }

        public void ReplaceDouble(double value, double newValue)
        {
            foreach (var record in Matches(v => ToDouble(v) == value)) SetRaw(record, newValue);
        }

        public void ReplaceString(string value, string newValue)
        {
            foreach (var record in FindMatchesString(value)) SetRaw(record, newValue);
        }

        public void SwapValuesLong(int a, int b)
        {
            var withA = FindMatchesLong(a);
            var withB = FindMatchesLong(b);
            foreach (var record in withA) SetRaw(record, b);
            foreach (var record in withB) SetRaw(record, a);
        }

        public void SwapValuesString(string a, string b)
        {
            var withA = FindMatchesString(a);
            var withB = FindMatchesString(b);
            foreach (var record in withA) SetRaw(record, b);
            foreach (var record in withB) SetRaw(record, a);
        }

        #endregion

        #region Enumerations

        public string GetEnumString(int enumValue)
        {
            var index = Array.IndexOf(ComboIndexValues, enumValue);
            var items = ComboItemArray;
            return index >= 0 && index < items.Length ? items[index] : enumValue.ToString(CultureInfo.InvariantCulture);
        }

        public string GetEnumStringFromResources(int enumValue)
        {
            var text = GetEnumString(enumValue);
            var translated = TerminalSupportSoftwareResources.Properties.Resources.ResourceManager.GetString(text);
            return string.IsNullOrEmpty(translated) ? text : translated;
        }

        public IDictionary<int, string> GetEnumStringLookup()
        {
            var lookup = new Dictionary<int, string>();
            var items = ComboItemArray;
            var indexes = ComboIndexValues;
            for (var i = 0; i < indexes.Length && i < items.Length; i++)
            {
                if (!lookup.ContainsKey(indexes[i]))
                {
                    lookup.Add(indexes[i], items[i]);
                }
            }
            return lookup;
        }

        public IDictionary<int, string> GetEnumStringLookupForRadioLanguage()
        {
            return RunForRadioLanguage(() => (IDictionary<int, string>)GetEnumStringLookup()
                .ToDictionary(p => p.Key, p => GetEnumStringFromResources(p.Key)));
        }

        public string GetFieldLabel()
        {
            var label = _messenger != null && !string.IsNullOrEmpty(UIID) ? _messenger.GetFieldLabel(UIID) : null;
            return string.IsNullOrEmpty(label) ? FieldName : label;
        }

        #endregion

        #region Ids and labels

        [NonSerialized]
        private HashSet<int> _trackedIds;

        public void InitialiseIdTracker(IDbPartition partition)
        {
            // The tracker remembers the ids handed out while records are added, inserted or
            // repeated, so that ids given in this session are not given again.
            _trackedIds = new HashSet<int>();
        }

        public VLong UsedIds
        {
            get
            {
                var used = new VLong();
                used.AddRange(Working.Cast<object>().Select(ToInt).Concat(_trackedIds ?? Enumerable.Empty<int>()).Distinct().OrderBy(v => v));
                return used;
            }
        }

        public VLong UnusedIds
        {
            get
            {
                var used = new HashSet<int>(UsedIds);
                var unused = new VLong();
                foreach (var id in IdRange())
                {
                    if (!used.Contains(id)) unused.Add(id);
                }
                return unused;
            }
        }

        /// <summary>
        /// The ids a field can take: its range from 0 up (ids are never negative), bounded to
        /// 65536 values.
        /// </summary>
        private IEnumerable<int> IdRange()
        {
            var min = (long)Math.Max(Min, 0);
            var max = (long)Math.Min(Max, int.MaxValue);
            if (max - min > 65535)
            {
                max = min + 65535;
            }
            for (var id = min; id <= max; id++)
            {
                yield return (int)id;
            }
        }

        public int GetNextAvailableId(int recordToIgnore = -1, int valueToDisallow = -1, IEnumerable<int> validValues = null)
        {
            var used = new HashSet<int>();
            for (var record = 1; record <= RecordCount; record++)
            {
                if (record != recordToIgnore) used.Add(ToInt(GetRaw(record)));
            }
            if (_trackedIds != null) used.UnionWith(_trackedIds);
            foreach (var id in validValues ?? IdRange())
            {
                if (id != valueToDisallow && !used.Contains(id))
                {
                    return id;
                }
            }
            return -1;
        }

        public int AssignIdIfRequired(int recordNumber, IEnumerable<int> validValues = null, bool ignoreOtherRecords = false)
        {
            var configuration = FieldConfiguration;
            // No list of valid values, or an empty one (no trunking key range), is no restriction.
            if (validValues != null && !validValues.Any())
            {
                validValues = null;
            }
            var disallow = configuration.GenerateValue == GenerateValueType.NextAvailable ? configuration.ValueToDisallow : -1;
            int id;
            if (ignoreOtherRecords)
            {
                id = (validValues ?? IdRange()).FirstOrDefault(v => v != disallow);
            }
            else
            {
                id = GetNextAvailableId(recordNumber, disallow, validValues);
            }
            if (id != -1)
            {
                SetRaw(recordNumber, id);
                if (configuration.TrackAddInsertRepeat || _trackedIds != null)
                {
                    (_trackedIds ?? (_trackedIds = new HashSet<int>())).Add(id);
                }
            }
            return id;
        }

        public string AssignLabelIfRequired(int recordNumber, IDbItem parentItem, bool ignoreOtherRecords = false, int? overrideValue = null)
        {
            var configuration = FieldConfiguration;
            if (configuration.GenerateValueFormat == null ||
                (configuration.GenerateValue != GenerateValueType.Format && configuration.GenerateValue != GenerateValueType.FormatFieldBased))
            {
                return get_ValueString(recordNumber);
            }
            var format = configuration.GenerateValueFormat();
            string label;
            if (overrideValue.HasValue)
            {
                label = FormatLabel(format, overrideValue.Value);
            }
            else if (configuration.GenerateValue == GenerateValueType.FormatFieldBased && parentItem != null)
            {
                // Formatted from the named field of the same record (a zone's label from its id).
                label = FormatLabel(format, parentItem.Fields[configuration.GenerateValueFieldName].get_ValueLong(recordNumber));
            }
            else
            {
                // Labels are numbered from 1; the first number whose label no other record uses is
                // taken.
                var number = 1;
                label = FormatLabel(format, number);
                while (!ignoreOtherRecords && RecordNumbers.Any(r => r != recordNumber && get_ValueString(r) == label))
                {
                    number++;
                    label = FormatLabel(format, number);
                }
            }
            SetRaw(recordNumber, label);
            return label;
        }

        private static string FormatLabel(string format, int number)
        {
            var text = number.ToString(CultureInfo.InvariantCulture);
            if (format.Contains("{0"))
            {
                return string.Format(CultureInfo.CurrentCulture, format, number);
            }
            return format.Contains("#") ? format.Replace("#", text) : format + " " + text;
        }

        #endregion

        #region Packed form

        /// <summary>
        /// Writes one record in the radio's packed form: an optional element count (high byte
        /// first), then each element in Length bits, least significant bit first.
        /// </summary>
        internal void WriteRecord(BinaryDataBuffer buffer, int recordNumber)
        {
            var elements = ElementsOf(HasRecord(recordNumber) ? GetRaw(recordNumber) : DefaultValue);
            var maxElements = Math.Max(1, MaxElements);
            int count;
            if (SizeBytes > 0)
            {
                count = Math.Min(elements.Count, maxElements);
                for (var b = SizeBytes - 1; b >= 0; b--)
                {
                    buffer.WriteBits((uint)((count >> (8 * b)) & 0xFF), 8);
                }
            }
            else
            {
                count = maxElements;
            }
            for (var i = 0; i < count; i++)
            {
                var element = i < elements.Count ? elements[i] : 0u;
                buffer.WriteBits(element, Length);
            }
        }

        private List<uint> ElementsOf(object value)
        {
            var result = new List<uint>();
            if (value is string)
            {
                result.AddRange(((string)value).Select(c => (uint)c));
            }
            else if (value is VDouble)
            {
                foreach (var d in (VDouble)value)
                {
                    if (Length == 32)
                    {
                        result.AddRange(IeeeWords(d));
                    }
                    else
                    {
                        result.Add(RpiProcessing.TwosComplimentGeneration(Length, Math.Round(d)));
                    }
                }
            }
            else if (value is VLong)
            {
                result.AddRange(((VLong)value).Select(v => unchecked((uint)v)));
            }
            else if (value is VString)
            {
                // A string list is packed as its strings' characters, each string ended by a zero.
                foreach (var text in (VString)value)
                {
                    result.AddRange(text.Select(c => (uint)c));
                    result.Add(0);
                }
            }
            else if (value is double)
            {
                if (IsIeeeDouble)
                {
                    result.AddRange(IeeeWords((double)value));
                }
                else
                {
                    result.Add(RpiProcessing.TwosComplimentGeneration(Length, Math.Round((double)value)));
                }
            }
            else
            {
                result.Add(unchecked((uint)ToInt(value)));
            }
            return result;
        }

        /// <summary>
        /// Reads one record written by WriteRecord into the given record.
        /// </summary>
        internal void ReadRecord(BinaryDataBuffer buffer, int recordNumber)
        {
            int count;
            if (SizeBytes > 0)
            {
                count = 0;
                for (var b = 0; b < SizeBytes; b++)
                {
                    count = (count << 8) | (int)buffer.ReadBitsAsDouble(8);
                }
            }
            else
            {
                count = Math.Max(1, MaxElements);
            }
            var raw = new List<double>(count);
            for (var i = 0; i < count; i++)
            {
                raw.Add(buffer.ReadBitsAsDouble(Length));
            }
            SetRaw(recordNumber, FromElements(raw));
        }

        private object FromElements(List<double> raw)
        {
            switch (_vectorType)
            {
                case VType.String:
                    return new string(raw.Select(r => (char)(uint)r).ToArray()).TrimEnd('\0');
                case VType.Double:
                    if (IsIeeeDouble && raw.Count >= 2)
                    {
                        return FromIeeeWords(raw[0], raw[1]);
                    }
                    return RpiProcessing.TwosComplimentCorrection(Length, Signed, raw.FirstOrDefault());
                case VType.NumList:
                    return new VLong(raw.Select(r => ElementToInt(r)));
                case VType.DoubleList:
                    var doubles = new VDouble();
                    if (Length == 32)
                    {
                        for (var i = 0; i + 1 < raw.Count; i += 2)
                        {
                            doubles.Add(FromIeeeWords(raw[i], raw[i + 1]));
                        }
                    }
                    else
                    {
                        doubles.AddRange(raw.Select(r => RpiProcessing.TwosComplimentCorrection(Length, Signed, r)));
                    }
                    return doubles;
                case VType.StringList:
                    var strings = new VString();
                    strings.AddRange(new string(raw.Select(r => (char)(uint)r).ToArray()).Split(new[] { '\0' }, StringSplitOptions.None).Reverse().Skip(1).Reverse());
                    return strings;
                default:
                    return ElementToInt(raw.FirstOrDefault());
            }
        }

        /// <summary>
        /// A double field of two 32-bit elements holds an IEEE 754 double, low word first; a
        /// double list of 32-bit elements holds each value so. Other doubles are whole numbers in
        /// two's complement, as the radio keeps them.
        /// </summary>
        private bool IsIeeeDouble
        {
            get { return Length == 32 && MaxElements == 2 && SizeBytes == 0; }
        }

        private static IEnumerable<uint> IeeeWords(double value)
        {
            var bits = BitConverter.DoubleToInt64Bits(value);
            return new[] { unchecked((uint)bits), unchecked((uint)(bits >> 32)) };
        }

        private static double FromIeeeWords(double low, double high)
        {
            return BitConverter.Int64BitsToDouble(unchecked((long)(((ulong)(uint)high << 32) | (uint)low)));
        }

        private int ElementToInt(double raw)
        {
            if (Signed)
            {
                return (int)RpiProcessing.TwosComplimentCorrection(Length, true, raw);
            }
            return unchecked((int)(uint)raw);
        }

        #endregion
    }
}
