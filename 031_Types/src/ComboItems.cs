using System;
using System.Collections.Generic;
using System.Linq;
using Strings = TerminalSupportSoftwareResources.Properties.Resources;

namespace Types
{
    /// <summary>
    /// The choices of a combo field in display order: each item is a key (the value stored in the
    /// field, as text) and the text shown for it. An item added from text alone uses the text as
    /// both.
    /// </summary>
    public class ComboItems : List<KeyValuePair<string, string>>
    {
        /// <summary>
        /// The user may type a value that is not in the list.
        /// </summary>
        public bool Editable { get; set; }

        public IEnumerable<string> Keys
        {
            get { return this.Select(item => item.Key); }
        }

        public void Add(string text)
        {
            Add(text, text);
        }

        public void Add(string key, string text)
        {
            Add(new KeyValuePair<string, string>(key, text));
        }

        public void Add(int key, string text)
        {
            Add(key.ToString(), text);
        }

        /// <summary>
        /// The key is the enum member's number.
        /// </summary>
        public void Add(Enum key, string text)
        {
            Add(Convert.ToInt32(key), text);
        }

        public void AddRange(IEnumerable<string> texts)
        {
            foreach (var text in texts)
            {
                Add(text);
            }
        }

        public void Insert(int index, string text)
        {
            Insert(index, text, text);
        }

        public void Insert(int index, string key, string text)
        {
            Insert(index, new KeyValuePair<string, string>(key, text));
        }

        /// <summary>
        /// Removes the items with this key.
        /// </summary>
        public bool Remove(string key)
        {
            return RemoveAll(item => item.Key == key) > 0;
        }

        public bool Remove(int key)
        {
            return Remove(key.ToString());
        }

        public bool ContainsKey(string key)
        {
            return Exists(item => item.Key == key);
        }

        public bool ContainsValue(string text)
        {
            return Exists(item => item.Value == text);
        }

        /// <summary>
        /// The text of the first item with this key, or null if there is none.
        /// </summary>
        public string GetValue(string key)
        {
            var index = FindIndex(item => item.Key == key);
            return index < 0 ? null : this[index].Value;
        }

        /// <summary>
        /// The text of the first item with this key, or the key itself if there is none.
        /// </summary>
        public string TryGetValue(string key)
        {
            var index = FindIndex(item => item.Key == key);
            return index < 0 ? key : this[index].Value;
        }

        /// <summary>
        /// Gives the item at index new text, keeping its key.
        /// </summary>
        public void ReplaceValue(int index, string text)
        {
            this[index] = new KeyValuePair<string, string>(this[index].Key, text);
        }

        /// <summary>
        /// Marks the item at index as unsupported, so a value that is set can still be shown.
        /// </summary>
        public void ReplaceWithUnsupportedValue(int index)
        {
            ReplaceValue(index, string.Format(Strings.Unsupported_, this[index].Value));
        }

        /// <summary>
        /// When the record's type field holds one of enumValues, the field refers to no record:
        /// the list is then the field's current value shown as the type's text.
        /// </summary>
        /// <param name="typeField">The enum field that says what the field refers to.</param>
        /// <param name="field">The field these items are for.</param>
        /// <param name="recordNumber">The record.</param>
        /// <param name="enumValues">The type values that refer to no record.</param>
        public void ReplaceWithEnumValue(IDbField typeField, IDbField field, int recordNumber, params int[] enumValues)
        {
            var type = typeField.get_ValueLong(recordNumber);
            if (!enumValues.Contains(type))
            {
                return;
            }

            Clear();
            Add(field.ValueAsString(recordNumber), typeField.GetEnumString(type));
        }

        /// <summary>
        /// Keeps only the items whose keys are the given enum values.
        /// </summary>
        public void ModifyComboItems<T>(IEnumerable<T> values) where T : struct, IConvertible
        {
            var keys = new HashSet<string>(values.Select(value => Convert.ToInt32(value).ToString()));
            RemoveAll(item => !keys.Contains(item.Key));
        }

        /// <summary>
        /// Puts a "0" item first.
        /// </summary>
        public void InsertZero()
        {
            Insert(0, "0");
        }

        /// <summary>
        /// Puts the key 0 with no text first.
        /// </summary>
        public void InsertEmpty()
        {
            Insert(0, "0", string.Empty);
        }

        public void InsertZeroIfEmpty()
        {
            if (Count == 0)
            {
                InsertZero();
            }
        }

        /// <summary>
        /// Sorts the items by their text.
        /// </summary>
        public new void Sort()
        {
            Sort(new KeyValuePairValueComparer<string, string>());
        }

        /// <summary>
        /// Sorts the items by their text, then puts the item with the key noneKey first.
        /// </summary>
        public void SortWithNoneAtTop(int noneKey)
        {
            Sort();
            var index = FindIndex(item => item.Key == noneKey.ToString());
            if (index > 0)
            {
                var none = this[index];
                RemoveAt(index);
                Insert(0, none);
            }
        }
    }
}
