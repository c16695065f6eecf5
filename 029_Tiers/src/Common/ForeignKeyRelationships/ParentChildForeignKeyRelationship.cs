/*
 * Describes a two-level pick list made of parent records in one item and child records in another.
 * A child belongs to a parent when its parent-key field holds that parent's key value.
 * ForeignKeyRelationship objects are built on demand from the stored item numbers and field ids. A
 * parent is offered only if at least one child passes both the optional extra selector and the
 * parent-id match. Helpers use these lists to find the first valid parent/child pair and to
 * correct a stored child id that no longer belongs to its list.
 */
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Types;

namespace Tiers.Common.ForeignKeyRelationships
{
    public abstract class ParentChildForeignKeyRelationship
    {
        private int _parentItemNumber;
        private int _childItemNumber;
        private string _parentKeyUiid;
        private string _childKeyUiid;
        private string _parentLabelUiid;
        private string _childLabelUiid;
        /// <summary>
        /// Field on the child item that holds the id of the parent the child belongs to.
        /// </summary>
        private string _childParentKeyUiid;

        /// <summary>
        /// Extra filter applied to each child record before the parent-id match; the shorter
        /// constructor supplies one that accepts everything.
        /// </summary>
        private System.Func<IProvider, int, bool> _additionalChildSelector;

        public bool IncludeKeyInParent { get; set; }
        public bool IncludeKeyInChild { get; set; }

        public ParentChildForeignKeyRelationship(int parentItemNumber, string keyUiid, string labelUiid, bool includeKeyInParent,
                                                 int childItemNumber, string childKeyUiid, string childLabelUiid, string childParentKeyUiid,
                                                 bool includeKeyInChild)
            : this(parentItemNumber, keyUiid, labelUiid, includeKeyInParent, childItemNumber, childKeyUiid, childLabelUiid,
                   childParentKeyUiid, includeKeyInChild, (p, r) => true)
        {
        }

        public ParentChildForeignKeyRelationship(int parentItemNumber, string keyUiid, string labelUiid, bool includeKeyInParent,
                                                 int childItemNumber, string childKeyUiid, string childLabelUiid, string childParentKeyUiid,
                                                 bool includeKeyInChild, System.Func<IProvider, int, bool> additionalChildSelector)
        {
            _parentItemNumber = parentItemNumber;
            _parentKeyUiid = keyUiid;
            _parentLabelUiid = labelUiid;
            IncludeKeyInParent = includeKeyInParent;

            _childItemNumber = childItemNumber;
            _childKeyUiid = childKeyUiid;
            _childLabelUiid = childLabelUiid;
            _childParentKeyUiid = childParentKeyUiid;
            IncludeKeyInChild = includeKeyInChild;

            _additionalChildSelector = additionalChildSelector;
        }

        /// <summary>
        /// Each parent record is evaluated by building its child relationship and scanning
        /// children, so parents with no qualifying child never appear in the parent list.
        /// </summary>
        public ForeignKeyRelationship GetParentRelationship()
        {
            System.Func<IProvider, int, bool> selector = (provider, record) =>
            {
                var parentId = provider.Items[_parentItemNumber].Fields[_parentKeyUiid].get_ValueLong(record);
                return GetChildRelationship(parentId).GetItems(provider).Any();
            };
            return new ForeignKeyRelationship(_parentItemNumber, _parentKeyUiid, _parentLabelUiid, IncludeKeyInParent, selector);
        }

        /// <summary>
        /// Reads the parent id from a field of some other item's record, such as an item that
        /// stores which list was chosen, and returns the children of that parent.
        /// </summary>
        public ForeignKeyRelationship GetChildRelationship(IProvider provider, int uiItemNumber, string uiParentUiid,
                                                           int recordNumber)
        {
            var parentId = provider.Items[uiItemNumber].Fields[uiParentUiid].get_ValueLong(recordNumber);
            return GetChildRelationship(parentId);
        }

        /// <summary>
        /// The parent id is captured in the selector closure, so each call yields a relationship
        /// bound to one parent.
        /// </summary>
        public ForeignKeyRelationship GetChildRelationship(int parentId)
        {
            return new ForeignKeyRelationship(_childItemNumber, _childKeyUiid, _childLabelUiid, IncludeKeyInChild,
                                              (provider, recordNumber) =>
                                              _additionalChildSelector(provider, recordNumber) &&
                                              provider.Items[_childItemNumber].Fields[_childParentKeyUiid].get_ValueLong(recordNumber) ==
                                              parentId);
        }

        /// <summary>
        /// Returns the pair (parentId, childId) for the first listed parent and its first child, or
        /// (0, 0) when no parent qualifies. The parent filter requires a qualifying child, which is
        /// why the child First call has an element.
        /// </summary>
        public KeyValuePair<int, int> GetFirstIdDetails(IProvider provider)
        {
            var parentItems = GetParentRelationship().GetItems(provider);
            var childId = 0;
            var parentId = 0;

            if (parentItems.Any())
            {
                parentId = parentItems.First().Key;
                childId = GetChildRelationship(parentId).GetItems(provider).First().Key;
            }

            return new KeyValuePair<int, int>(parentId, childId);
        }

        /// <summary>
        /// Keeps the stored member id when it is among the children of the record's list, and
        /// otherwise overwrites it with the first child. Example: if list 3 has children 10 and 11
        /// and the stored id is 12, it becomes 10. The list must have at least one child, because
        /// First throws on an empty sequence.
        /// </summary>
        public void OnDropDownListValidated(IProvider provider, int recordNumber,
                                            dsdbm_items_main item, string listUiid, string memberUiid)
        {
            var memberId = provider.Items[(int)item].Fields[memberUiid];
            var validItems = GetChildRelationship(provider, (int)item, listUiid, recordNumber).GetItems(provider);

            var selectedUnitId = memberId.get_ValueLong(recordNumber);
            var validatedUnitId = selectedUnitId;
            if (validItems.Any(kv => kv.Key == selectedUnitId) == false)
            {
                validatedUnitId = validItems.First().Key;
            }

            memberId.set_ValueLong(recordNumber, validatedUnitId);
        }
    }
}
