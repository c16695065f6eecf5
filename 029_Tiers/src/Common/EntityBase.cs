/*
 * Manages a list of entities stored in one data item, each with an id field, and tracks the
 * current record through a navigator field. Derived classes set delegates for the item, its id and
 * label fields and the navigator position. They also register foreign keys that name other items
 * holding an entity id and a pointer. These foreign keys make deletion fail while an entity is
 * referenced. On write, the entities are sorted by id and each reference's pointer is rewritten to
 * the zero-based position of its id. Reads select the first entity and copy labels in; writes copy
 * labels back out.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;

using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using System.Collections;
using Tiers.Common.AlphaLabel;

using Garteno.Utilities;

using XpaCore;
using Types;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.Common
{
    public abstract class EntityBase<ItemType> : IEntityBase, IFeatureModule where ItemType : DataSchemaItem
    {
        #region Properties

        /// <summary>
        /// Fallback error text for a refused delete, used when GetCannotDeleteMessage returns null.
        /// </summary>
        protected abstract string CannotDeleteMessage { get; }

        public abstract void Initialize(ITierHooks tierHooks);

        protected LabelUtil LabelUtil { get; private set; }

        /// <summary>
        /// Picks this entity type's navigator position field; its record 1 holds the 1-based record
        /// number of the current entity, or 0 when there is none.
        /// </summary>
        protected Func<DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS, IDbField> NavigatorField { get; set; }

        protected Func<IProvider, ItemType> Item { get; set; }
        protected Func<ItemType, IDbField> IdField { get; set; }
        protected Func<ItemType, IDbField> LabelField { get; set; }
        /// <summary>
        /// When left null, reads and writes skip copying labels to and from the alpha label item.
        /// </summary>
        protected Func<ItemType, IDbField> LabelPointerField { get; set; }

        protected dsdbm_alphaLabelType_t LabelType { get; set; }

        protected virtual string GetCannotDeleteMessage(IProvider provider)
        {
            return null;
        }

        /// <summary>
        /// When false, PostAddEntity keeps whatever id the new record already has instead of
        /// allocating one.
        /// </summary>
        protected virtual bool AssignId { get; }

        /// <summary>
        /// Filled through AddForeignKey; each reference check and pointer update walks this list in
        /// order.
        /// </summary>
        private IList<EntityForeignKey> _foreignKeys;

        protected IEnumerable<EntityForeignKey> ForeignKeys => _foreignKeys;

        #endregion

        #region Constructor

        public EntityBase(LabelUtil labelUtil)
        {
            LabelUtil = labelUtil;
            _foreignKeys = new List<EntityForeignKey>();
        }

        protected void AddForeignKey<ForeignItemType>(
            Func<IProvider, ForeignItemType> item,
            Expression<Func<ForeignItemType, IDbField>> idField,
            Expression<Func<ForeignItemType, IDbField>> pointerField)
            where ForeignItemType : DataSchemaItem
        {
            // One item both decides whether an entity is referenced and receives rewritten
            // pointers. The two field names are taken from the expressions and later used as field
            // keys.
            _foreignKeys.Add(new EntityForeignKey(p => item(p), p => item(p),
                                                    idField.GetPropertyName(), pointerField.GetPropertyName()));
        }

        protected void AddForeignKey<ForeignItemType, ForeignRefItemType>(
            Func<IProvider, ForeignItemType> isAssignedItem,
            Func<IProvider, ForeignRefItemType> updateReferencesItem,
            Expression<Func<ForeignRefItemType, IDbField>> idField, 
            Expression<Func<ForeignRefItemType, IDbField>> pointerField)
            where ForeignItemType : DataSchemaItem
            where ForeignRefItemType: DataSchemaItem
        {
            // Checks references in one item while writing pointers into another; both field names
            // are taken from the update item's type.
            _foreignKeys.Add(new EntityForeignKey(p => isAssignedItem(p), p => updateReferencesItem(p), 
                                                    idField.GetPropertyName(), pointerField.GetPropertyName()));
        }

        #endregion

        public virtual int GetCurrentEntityRecord(IProvider provider)
        {
            return NavigatorField(provider.Torso().DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS).ValueLong(1);
        }

        public virtual int GetCurrentEntityId(IProvider provider)
        {
            int recordNumber = GetCurrentEntityRecord(provider);
            return IdField(Item(provider)).ValueLong(recordNumber);
        }

        public virtual bool EntityExists(IProvider provider)
        {
            return Item(provider).DbItem.RecordCount > 0;
        }

        public virtual bool IsEntityAssigned(IProvider provider, int entityRecordNumber)
        {
            // Returns true as soon as any record of any foreign item holds this entity's id; items
            // that do not exist in the provider are skipped.
            int entityId = IdField(Item(provider)).ValueLong(entityRecordNumber);

            foreach (var foreignKey in ForeignKeys)
            {
                if (foreignKey.IsAssignedItem(provider).Exists() == false) continue; // query, not necessarily an error
                var item = foreignKey.IsAssignedItem(provider).DbItem;

                if (item.RecordNumbers.Any(r => IsEntityAssigned(item, foreignKey.IdField, r, entityId)))
                {
                    return true;
                }
            }

            return false;
        }

        public virtual bool IsAnyEntityAssigned(IProvider provider, string uiid, int foreignRecordNumber)
        {
            // Finds the foreign key whose id field name equals uiid and reports whether that
            // foreign record holds an id other than 0. For example, a stored 3 gives true and 0
            // gives false. An unknown uiid or a missing item gives false, and SingleOrDefault
            // throws if two keys share the name.
            var foreignKey = ForeignKeys.SingleOrDefault(f => f.IdField == uiid);
            return foreignKey != null && foreignKey.IsAssignedItem(provider).Exists()
                        && !IsEntityAssigned(foreignKey.IsAssignedItem(provider).DbItem, foreignKey.IdField, foreignRecordNumber, 0);
        }

        private bool IsEntityAssigned(IDbItem item, string uiid, int foreignRecordNumber, int id)
        {
            return item.Fields[uiid].ValueLong(foreignRecordNumber) == id;
        }

        public virtual int PostAddEntity(IProvider provider)
        {
            var entities = Item(provider);
            // The new record is taken to be the last one, so its record number equals the record
            // count.
            int entityRecord = entities.DbItem.RecordCount;

            if (AssignId == false)
            {
                return IdField(entities).ValueLong(entityRecord);
            }

            // GetNewId can be overridden; by default it asks the id field for the next free id at
            // the new record.
            int newId = GetNewId(provider, entityRecord);
            IdField(entities).ValueLong(entityRecord, newId);
            return newId;
        }

        protected virtual int GetNewId(IProvider provider, int newRecord)
        {
            return IdField(Item(provider)).GetNextAvailableId(newRecord);
        }

        public virtual bool ValidateDeleteEntity(IProvider provider, int recordNumber)
        {
            if (IsEntityAssigned(provider, recordNumber))
            {
                provider.Messenger.Notify(GetCannotDeleteMessage(provider) ?? CannotDeleteMessage, NotifyStyle.Error);
                return false;
            }

            return true;
        }
        
        public virtual void PostDeleteEntity(IProvider provider)
        {
            // Lets a derived class resync its state for the current entity after a delete; the
            // base handler does nothing.
            OnCurrentEntityChanged(provider);
        }

        public virtual void OnCurrentEntityChanged(IProvider provider) { }

        public virtual void OnCurrentEntityChanged(IProvider provider, int entityId) { }

        public virtual void PostReadProcessing(IProvider provider)
        {
            var entities = Item(provider);

            // Items absent from the provider are left alone, and an empty item leaves the
            // navigator as it was.
            if (!entities.Exists()) return;

            if (entities.DbItem.RecordCount > 0)
            {
                SetFirstEntityAndFilter(provider);

                if (LabelPointerField != null)
                {
                    LabelUtil.CopyLabelsFromAlphaLabelItem(provider, entities.DbItem, 
                       LabelField(entities), LabelPointerField(entities));
                }
            }
        }

        internal virtual void SetFirstEntityAndFilter(IProvider provider)
        {
            var navigator = NavigatorField(provider.Torso().DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS);

            if (Item(provider).DbItem.RecordCount > 0)
            {
                // Record 1 becomes current when entities exist; otherwise the navigator is set to
                // 0 and handlers receive -1 as the entity id.
                navigator.ValueLong(1, 1);
                OnCurrentEntityChanged(provider);
            }
            else
            {
                navigator.ValueLong(1, 0);
                OnCurrentEntityChanged(provider, -1);
            }
        }

        protected virtual void SortItem(ItemType entities, IDbField idField)
        {
            entities.DbItem.SortValuesByField(idField);
        }
        
        public virtual void PreWriteProcessing(IProvider provider)
        {
            var entities = Item(provider);

            if (!entities.Exists()) return;

            var idField = IdField(entities);
            // Sorting must come first, because UpdatePointers takes pointers from record positions
            // and those must be the final positions written.
            SortItem(entities, idField);

            if (LabelPointerField != null)
            {
                LabelUtil.CopyLabelsToAlphaLabelItem(provider, entities.DbItem, 
                            LabelField(entities), LabelPointerField(entities), LabelType);
            }

            UpdatePointers(provider, entities.DbItem, idField);
        }

        protected void UpdatePointers(IProvider provider, IDbItem entities, IDbField idField)
        {
            // Create a dictionary between the ID's and the pointer/record number.
            var dictionary = new Dictionary<int, int>();
            foreach (var recordNumber in entities.RecordNumbers)
            {
                int id = idField.ValueLong(recordNumber);
                // Record numbers are 1-based, so stored pointers are zero-based positions.
                // Dictionary.Add throws ArgumentException if two records share an id.
                dictionary.Add(id, recordNumber - 1);
            }

            foreach (var foreignKey in ForeignKeys)
            {
                if (foreignKey.UpdateReferencesItem(provider).Exists() == false) continue;

                var item = foreignKey.UpdateReferencesItem(provider).DbItem;

                foreach (var recordNumber in item.RecordNumbers)
                {
                    int id = item[foreignKey.IdField].ValueLong(recordNumber);
                    int pointer;

                    // An id with no matching entity leaves pointer at 0. Example: sorted ids 5 and
                    // 9 map to 0 and 1, so a reference to 9 gets 1 and a reference to 7 gets 0.
                    dictionary.TryGetValue(id, out pointer);

                    item[foreignKey.PointerField].ValueLong(recordNumber, pointer);
                }
            }
        }

        public virtual bool ValidateLabelUnique(IProvider provider, string label, int recordNumber)
        {
            var entities = Item(provider);
            var labelUiid = LabelField(entities).UIID;

            return LabelUtil.ValidateLabelUnique(provider.Messenger, entities.DbItem, labelUiid, label, recordNumber);
        }
    }
}
