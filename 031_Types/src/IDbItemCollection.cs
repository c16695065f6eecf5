/*
 * Declares an enumerable set of items looked up by integer id through the indexer and Exists, and
 * by uiid, with AddUiid pairing a uiid with a field id.
 */
using System.Collections.Generic;
using Types.Vector;

namespace Types
{
    public interface IDbItemCollection : IEnumerable<IDbItem>
    {
        void Add(IDbItem item, string key);
        void AddUiid(string uiid, string fieldId);
        int Count { get; }
        bool DoesFieldExist(string uiidOrFieldId);

        bool Exists(int itemId);
        IDbField Field(string fieldId);
        IDbItem GetItemByUiid(string uiid);

        IDbItem this[int itemId] { get; }
    }
}
