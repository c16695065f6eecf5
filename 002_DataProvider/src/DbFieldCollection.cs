/*
 * Stores database field objects by name, ignoring case, so that each name maps to at most one
 * field. Lookups by a missing name return a new field marked Invalid instead of failing, and
 * enumeration yields only the fields, not their names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Types;

namespace DataProvider
{
    [Serializable]
    public class DbFieldCollection : IDbFieldCollection
    {
        /// <summary>
        /// Used only to build the Invalid placeholder fields returned for unknown names.
        /// </summary>
        [NonSerialized]
        readonly IMessenger _messenger;
        IDictionary<string, IDbField> _fields = new Dictionary<string, IDbField>(StringComparer.OrdinalIgnoreCase);    //case-insensitive
        public DbFieldCollection(IMessenger messenger)
        {
            _messenger = messenger;
        }
        /// <summary>
        /// A null or empty key throws. A key that matches an existing one in any case makes the
        /// dictionary throw, so Add(f, "name") after Add(g, "NAME") fails.
        /// </summary>
        public void Add(IDbField field, string key)
        {
            if (!string.IsNullOrEmpty(key))
            {
                key = key.ToUpperInvariant();
                _fields.Add(key, field);
            }
            else
                throw new ArgumentOutOfRangeException("key");
        }
        public int Count { get { return _fields.Count; } }
        public bool Exists(string key)
        {
            if (!string.IsNullOrEmpty(key))
                return _fields.ContainsKey(key.ToUpperInvariant());
            throw new ArgumentOutOfRangeException("key");
        }
        public IDbField this[string key]
        {
            get
            {
                key = key.ToUpperInvariant();
                // The placeholder is not stored, so Count stays the same and each miss returns a
                // new object.
                if (!_fields.ContainsKey(key))
                    return new DbField(_messenger) {DataType = DataType.Invalid};
                else
                    return _fields[key];
            }
        }

        /// <summary>
        /// Order follows the dictionary's values.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _fields.Values.GetEnumerator();
        }
        IEnumerator<IDbField> IEnumerable<IDbField>.GetEnumerator()
        {
            return _fields.Values.GetEnumerator();
        }
    }
}
