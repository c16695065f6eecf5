/*
 * Indexes database items by numeric id and maps case-insensitive UIIDs to field ids of the form
 * "itemId.fieldName". Field lookups first try to split the given string as a field id. If that
 * fails, they translate it through the UIID map and split the result. The resolved item id and
 * field name then select a field from the stored item.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

using Types;

using XpaCore;

namespace DataProvider
{
    internal class DbItemCollection : IDbItemCollection
    {
        private Dictionary<int, IDbItem> _itemsById = new Dictionary<int, IDbItem>();
        /// <summary>
        /// Both keys and values are stored upper-cased, so lookups must upper-case their input.
        /// </summary>
        private Dictionary<string, string> _fieldIdsByUiid = new Dictionary<string, string>();

        /// <summary>
        /// Chooses whether failed field lookups return an undefined placeholder field or null.
        /// </summary>
        private bool _createMissingFields;
        private readonly IMessenger _messenger;

        public DbItemCollection(bool createMissingFields, IMessenger messenger)
        {
            _createMissingFields = createMissingFields;
            _messenger = messenger;
        }

        public void Add(IDbItem item, string key)
        {
            // Numeric validation runs before the empty check, so which exception an empty key
            // raises depends on that helper; a duplicate id makes Dictionary.Add throw.
            if (false == CommonGlobals.IsNumeric(key))
            {
                throw new ArgumentException();
            }

            if (false == String.IsNullOrEmpty(key))
            {
                _itemsById.Add(int.Parse(key), item);
            }
            else
            {
                throw new ArgumentNullException();
            }
        }

        public void AddUiid(string uiid, string fieldId)
        {
            // A UIID that differs from an existing one only in case is a duplicate and makes Add
            // throw.
            _fieldIdsByUiid.Add(uiid.ToUpperInvariant(), fieldId.ToUpperInvariant());
        }

        public int Count
        {
            get { return _itemsById.Count(); }
        }

        public bool DoesFieldExist(string uiidOrFieldId)
        {
            // A mapped UIID counts as existing without checking that its target item or field is
            // present.
            if (_fieldIdsByUiid.ContainsKey(uiidOrFieldId.ToUpperInvariant()))
            {
                return true;
            }

            string fieldDbId = null;
            string fieldName = null;
            if (IsFieldId(uiidOrFieldId, ref fieldDbId, ref fieldName))
            {
                int dbId = Int32.Parse(fieldDbId);
                if (_itemsById.ContainsKey(dbId))
                {
                    return this[dbId].Fields.Exists(fieldName);
                }
            }

            return false;
        }

        public bool Exists(int itemId)
        {
            return _itemsById.ContainsKey(itemId);
        }

        public IDbField Field(string fieldId)
        {
            string itemId = string.Empty;
            string fieldName = string.Empty;
            if (CommonGlobals.IsNullOrEmptyOrUndefined(fieldId))
            {
                return _createMissingFields ? DbField.UndefinedField(fieldId, _messenger) : null;
            }

            // A direct "itemId.fieldName" parse wins; only a string that fails it is treated as a
            // UIID.
            if (false == IsFieldId(fieldId, ref itemId, ref fieldName) &&
                false == TryGetItemIdFromUiid(fieldId, ref itemId, ref fieldName))
            {
                return _createMissingFields ? DbField.UndefinedField(fieldId, _messenger) : null;
            }

            // A field id whose numeric item id is not stored makes this indexer throw rather than
            // fall back to the placeholder.
            return this[int.Parse(itemId)][fieldName];
        }

        public IDbItem GetItemByUiid(string uiid)
        {
            string itemId = null;
            if (TryGetItemIdFromUiid(uiid, ref itemId))
            {
                return _itemsById[int.Parse(itemId)];
            }

            throw new ArgumentOutOfRangeException("uiid");
        }

        public IDbItem this[int itemId]
        {
            get
            {
                return _itemsById[itemId];
            }
        }

        public IEnumerator GetEnumerator()
        {
            return _itemsById.Values.GetEnumerator();
        }

        IEnumerator<IDbItem> IEnumerable<IDbItem>.GetEnumerator()
        {
            return _itemsById.Values.GetEnumerator();
        }

        private bool TryGetItemIdFromUiid(string uiid, ref string itemId)
        {
            string fieldName = null;
            return TryGetItemIdFromUiid(uiid, ref itemId, ref fieldName);
        }

        private bool TryGetItemIdFromUiid(string uiid, ref string itemId, ref string fieldName)
        {
            string fieldId;
            if (_fieldIdsByUiid.TryGetValue(uiid.ToUpperInvariant(), out fieldId))
            {
                // Returns true for any mapped UIID, even if the mapped value fails to parse; the
                // split values come from that value.
                IsFieldId(fieldId, ref itemId, ref fieldName);
                return true;
            }
            return false;
        }

        private bool IsFieldId(string id, ref string itemId, ref string fieldName)
        {
            // Splits at the first dot, so "3.A.B" gives item "3" and field "A.B"; the outputs are
            // set even when the prefix is not numeric.
            int separator = id.IndexOf('.');
            if (separator != -1)
            {
                itemId = id.Substring(0, separator);
                fieldName = id.Substring(separator + 1);
                return CommonGlobals.IsNumeric(itemId);
            }
            return false;
        }
    }
}
