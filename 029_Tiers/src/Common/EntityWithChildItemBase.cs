/*
 * Extends the entity list with child records kept in one shared child item, where each child
 * carries its parent's id in the child id field. Whenever the current entity changes, its children
 * are copied into a separate virtual item for editing. StoreVirtualEntities writes them back by
 * replacing that entity's stored children. Adding records checks the child item's limit, new
 * entities get a minimum number of children, and deleting an entity removes its children.
 * ChildIdField and ChildGridField must be set before use, because their cached names drive every
 * lookup, filter and sort.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using Garteno.DataSchema;

using Types;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common.AlphaLabel;

using XpaCore;

namespace Tiers.Common
{
    public abstract class EntityWithChildItemBase<ItemType, ChildItemType, ChildVirtualItemType> : EntityBase<ItemType>, IEntityWithChildItemBase
        where ItemType : DataSchemaItem
        where ChildItemType : DataSchemaItem
        where ChildVirtualItemType: DataSchemaItem
    {
        #region Properties

        protected Func<IProvider, ChildItemType> ChildItem { get; set; }
        protected Func<IProvider, ChildVirtualItemType> ChildItemVirtual { get; set; }
        /// <summary>
        /// Setting this also caches the field name, which is used as the key in both the child item
        /// and the virtual item, so both need a field by that name.
        /// </summary>
        protected Expression<Func<ChildVirtualItemType, IDbField>> ChildIdField
        {
            get { return _childIdField; }
            set 
            {
                _childIdField = value;
                _childIdUiid = value.GetPropertyName();
            }
        }
        /// <summary>
        /// Its cached name picks the grid to refresh and serves as the second sort key for
        /// children.
        /// </summary>
        protected Expression<Func<ChildVirtualItemType, IDbField>> ChildGridField
        {
            get { return _childGridField; }
            set
            {
                _childGridField = value;
                _childGridFieldUiid = value.GetPropertyName();
            }
        }

        private Expression<Func<ChildVirtualItemType, IDbField>> _childIdField;
        private Expression<Func<ChildVirtualItemType, IDbField>> _childGridField;
        private string _childIdUiid;
        private string _childGridFieldUiid;

        #endregion

        #region Constructor

        public EntityWithChildItemBase(LabelUtil labelUtil)
            : base(labelUtil)
        {
        }

        #endregion

        public virtual bool ValidateAddRecord(IProvider provider, dsdbm_items_main itemNumber)
        {
            var entities = Item(provider);
            var children = ChildItem(provider).DbItem;
            int maxChildRecords = children.MaxRecords;
            bool isValid = true;

            if ((int)itemNumber == entities.DbItem.ItemId)
            {
                // Adding to the Parent List:
                // If it would be invalid to delete a child (that's minRows = 1), then a new entity requires one child.

                int minimumChildRows = GetMinimumChildRows(entities);
                // A new entity brings GetMinimumChildRows children with it, so they must still
                // fit. Example: with a limit of 10, 9 stored children and a minimum of 1, 10 ≤ 10
                // is allowed, while 10 stored children fails.
                isValid = (children.RecordCount + minimumChildRows) <= maxChildRecords;
            }
            else
            {
                // Adding to the Child Item.
                if (ValidateChildRecordCount(provider, true) == false) return false;

                // Count the stored children of other entities plus the current entity's virtual children
                var virtualItem = ChildItemVirtual(provider);
                var currentEntityId = GetCurrentEntityId(provider);

                var childIdField = children[_childIdUiid];

                // The current entity's stored children are replaced by the virtual ones on store,
                // so they are left out and the virtual count is used instead; the strict < leaves
                // room for the record being added. Example: limit 10, 7 stored children of which 3
                // belong to the current entity, and 4 virtual gives 4 + 4 = 8 < 10.
                isValid = (children.RecordNumbers.Count(r => childIdField.ValueLong(r) != currentEntityId) 
                           + virtualItem.DbItem.RecordCount) < maxChildRecords;
            }

            if (isValid == false)
            {
                string entityName = entities.DbItem.Description;
                string childName = children.Description;

                // The limit, child description and entity description are passed to the message in
                // that order.
                provider.Messenger.Notify(Resources.CannotAddAnotherItem_LimitWouldBeExceeded, NotifyStyle.Error,
                                            maxChildRecords, childName, entityName);

                return false;
            }

            return true;
        }

        public override int PostAddEntity(IProvider provider)
        {
            // The base returns the new entity's id, and that id tags each child added below.
            int entityRecord = base.PostAddEntity(provider);
            var entities = Item(provider);

            // Make sure we have the minimum required number of children.
            int minRows = GetMinimumChildRows(entities);
            var item = ChildItem(provider).DbItem;
            for (int i = 0; i < minRows; i++)
            {
                // Children are added straight to the stored child item, not to the virtual one.
                var recordNumber = item.AddRecord();
                item[_childIdUiid].ValueLong(recordNumber, entityRecord);
            }

            return entityRecord;
        }

        /// <summary>
        /// The default of 1 means each entity must keep at least one child.
        /// </summary>
        protected virtual int GetMinimumChildRows(ItemType entities)
        {
            return 1;
        }

        protected virtual bool ValidateChildRecordCount(IProvider provider, bool adding)
        {
            // Default - allow any number
            return true;
        }

        public override bool ValidateDeleteEntity(IProvider provider, int recordNumber)
        {
            // Exit if not valid delete
            if (base.ValidateDeleteEntity(provider, recordNumber) == false) return false;
            
            // Need to delete the entry from the child item as well
            var entityField = IdField(Item(provider));
            int entityId = entityField.ValueLong(recordNumber);
            // Children are removed during validation, once the base check passes, using the id
            // read from the entity record.
            EmptyChildItem(provider, entityId);

            return true;
        }

        public virtual void PostAddChildEntity(IProvider provider)
        {
            // Setup the id's in the child items.
            var item = ChildItemVirtual(provider).DbItem;
            // The new virtual record is taken to be the last one, and it is tagged with the
            // current entity's id so it is stored under that entity.
            item[_childIdUiid].ValueLong(item.RecordCount, GetCurrentEntityId(provider));
        }

        public virtual void StoreVirtualEntities(IProvider provider)
        {
            var childEntities = ChildItem(provider).DbItem;
            var virtualEntities = ChildItemVirtual(provider).DbItem;

            // Clearing the current entity's stored children first keeps the copy of virtual
            // records from duplicating them.
            EmptyChildItem(provider, GetCurrentEntityId(provider));

            virtualEntities.CopyToItem(childEntities);
        }

        public override void OnCurrentEntityChanged(IProvider provider)
        {
            OnCurrentEntityChanged(provider, GetCurrentEntityId(provider));
        }

        public override void OnCurrentEntityChanged(IProvider provider, int entityId)
        {
            var childEntities = ChildItem(provider).DbItem;
            var virtualEntities = ChildItemVirtual(provider).DbItem;

            // Emptying first keeps the previous entity's children out of the virtual item; with
            // entityId -1, a child is copied only if it carries that id.
            virtualEntities.EmptyItem(true);

            childEntities.CopyToItemByFilterLong(virtualEntities, _childIdUiid, entityId);

            RefreshChildGrid(provider.Messenger);
        }

        public virtual void RefreshChildGrid(IMessenger messenger)
        {
            messenger.RefreshGridByUIID(_childGridFieldUiid);
        }

        public override void PreWriteProcessing(IProvider provider)
        {
            base.PreWriteProcessing(provider);

            // Sort the child items
            var item = ChildItem(provider);
            if (item.Exists())
            {
                SortChildItem(item);
            }
        }

        protected virtual void SortChildItem(ChildItemType childItem)
        {
            // Children end up grouped by parent id and ordered by the grid field within each
            // parent.
            childItem.DbItem.SortValuesByField(_childIdUiid, _childGridFieldUiid);
        }

        protected void EmptyChildItem(IProvider provider, int entityId)
        {
            ChildItem(provider).DbItem.EmptyItemByFilterLong(_childIdUiid, entityId, true);
        }
    }
}
