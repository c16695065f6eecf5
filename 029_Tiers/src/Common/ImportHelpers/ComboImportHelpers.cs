/*
 * Validates and converts imported column values against combo lists. ColumnImportHelper holds a
 * column's uiid, header, copied values and a lazily created IComboImportHelper. The three helpers
 * differ in where their list comes from: CalculatedComboItemsHelper asks a callback for each
 * record, FixedComboItemHelper holds one list, and NonComboHelper does no lookup at all.
 * ValidateComboValue turns incoming text into the stored key of a matching item, and
 * ConvertValueIfRequired runs a value through the list's own lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.Utilities;
using Types;
using XpaCore;

namespace Tiers.Common.ImportHelpers
{
    public class CalculatedComboItemsHelper : IComboImportHelper
    {
        /// <summary>
        /// Called with a record number each time a list is needed, so different records can get
        /// different items; no list is cached between calls.
        /// </summary>
        private Func<int, ComboItems> _getComboItemsByRecord;

        public CalculatedComboItemsHelper(Func<int, ComboItems> getComboItemsByRecord)
        {
            _getComboItemsByRecord = getComboItemsByRecord;
        }

        /// <summary>
        /// Uses record 1's list to stand for every record, so values that exist only in other
        /// records' lists are not returned.
        /// </summary>
        public virtual IEnumerable<string> AllValues()
        {
            return _getComboItemsByRecord(1).Select(c => c.Value);
        }

        /// <summary>
        /// Returns the matched item's key, not its display text. Matching order is None (ignoring
        /// case), then exact display text, then exact key; e.g. with an item whose key is "3" and
        /// display is "Three", both "Three" and "3" give "3", while "three" fails because only None
        /// ignores case.
        /// </summary>
        public ValidationResult<string> ValidateComboValue(int recordNumber, string value)
        {
            ComboItems items = _getComboItemsByRecord(recordNumber);

            //if the list is editable any value is valid
            if (items.Editable)
                return ValidationResult<string>.Success(value);

            //if combo is empty nothing can work below
            if (items.Count == 0)
                return ValidationResult<string>.Failure(string.Empty);

            int comboRecord = -1;

            if (CommonGlobals.EqualsIgnoreCaseInvariant(value, CommonConstants.None))
            {
                //we treat 'None' special because it is introduced by handlers
                int noneRecord = items.FindIndex(kv => (CommonGlobals.EqualsIgnoreCaseInvariant(kv.Value, value)));

                // If the list has no None entry, the value becomes empty, and the display and key
                // searches below look for an item with empty text instead.
                if (noneRecord >= 0)
                    comboRecord = noneRecord;
                else
                    //this case must be handled as if combo value was blank
                    value = string.Empty;
            }

            //first try to find an exact display match
            if (comboRecord < 0)
                comboRecord = items.FindIndex(kv => (kv.Value == value));

            //second try and find an exact key match
            if (comboRecord < 0)
                comboRecord = items.FindIndex(kv => (kv.Key == value));

            // The failure carries an empty string, not an error message.
            if (comboRecord < 0)
                return ValidationResult<string>.Failure(string.Empty);

            return ValidationResult<string>.Success(items[comboRecord].Key);
        }

        public string ConvertValueIfRequired(int recordNumber, string value)
        {
            // A null or empty lookup result is replaced by the None constant, so callers get that
            // rather than a blank.
            string keyValue = _getComboItemsByRecord(recordNumber).TryGetValue(value);
            if (string.IsNullOrEmpty(keyValue))
                keyValue = CommonConstants.None;
            return keyValue;
        }
    }

    public class ColumnImportHelper : IColumnImportHelper
    {
        private IComboImportHelper _comboImportHelper;

        private Func<IComboImportHelper> _getComboImportHelper;

        /// <summary>
        /// Wraps the ready helper in a lambda so both constructors share the lazy ComboHelper path.
        /// </summary>
        public ColumnImportHelper(string uiid, string columnHeader, IEnumerable<string> values, IComboImportHelper comboHelper, bool ignoreBlanks)
            : this(uiid, columnHeader, values, () => comboHelper, ignoreBlanks)
        {
        }
        public ColumnImportHelper(string uiid, string columnHeader, IEnumerable<string> values, Func<IComboImportHelper> getComboHelper, bool ignoreBlanks)
        {
            Uiid = uiid;
            Header = columnHeader;
            // ToArray takes a copy at construction, so later changes to the source sequence are
            // not seen.
            Values = values.ToArray();
            _getComboImportHelper = getComboHelper;
            IgnoreBlankValues = ignoreBlanks;
        }

        public string Uiid { get; private set; }

        public string Header { get; private set; }

        public string[] Values { get; private set; }

        public IComboImportHelper ComboHelper
        {
            get
            {
                // The factory runs on first access only; if it returns null, it is called again on
                // the next access.
                if (_comboImportHelper == null)
                    _comboImportHelper = _getComboImportHelper();
                return _comboImportHelper;
            }
        }

        public bool IgnoreBlankValues { get; private set; }
    }

    public class FixedComboItemHelper : IComboImportHelper
    {
        private ComboItems _items;
        private bool _checkForKey;

        public FixedComboItemHelper(ComboItems items, bool checkForKey)
        {
            _items = items;
            _checkForKey = checkForKey;
        }

        public ValidationResult<string> ValidateComboValue(int recordNumber, string value)
        {
            int comboRecord = -1;
            // With _checkForKey set, a key match wins over a display match, which is the reverse
            // of CalculatedComboItemsHelper's order; both matches are exact and case-sensitive.
            if (_checkForKey)
                comboRecord = _items.FindIndex(kv => (kv.Key == value));

            if (comboRecord < 0)
                comboRecord = _items.FindIndex(kv => (kv.Value == value));

            if (comboRecord < 0)
                return ValidationResult<string>.Failure(string.Empty);

            return ValidationResult<string>.Success(_items[comboRecord].Key);
        }

        public string ConvertValueIfRequired(int recordNumber, string value)
        {
            return _items.GetValue(value);
        }
    }

    public class NonComboHelper : IComboImportHelper
    {
        public ValidationResult<string> ValidateComboValue(int recordNumber, string value)
        {
            // Every value is accepted; only surrounding whitespace is removed.
            return ValidationResult<string>.Success(value.Trim());
        }

        public string ConvertValueIfRequired(int recordNumber, string value)
        {
            return value;
        }
    }
}
