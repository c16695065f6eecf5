/*
 * Describes one foreign key: an item searched for references to an entity, an item whose pointers
 * are rewritten, and the names of the id and pointer fields in them.
 */
using System;

using Garteno.DataSchema;

using Types;

namespace Tiers.Common
{
    public class EntityForeignKey
    {
        public Func<IProvider, DataSchemaItem> IsAssignedItem { get; private set; }
        public Func<IProvider, DataSchemaItem> UpdateReferencesItem { get; private set; }
        /// <summary>
        /// Used as field keys in those items; IdField is also matched against the uiid passed to
        /// IsAnyEntityAssigned.
        /// </summary>
        public string IdField { get; private set; }
        public string PointerField { get; private set; }

        public EntityForeignKey(Func<IProvider, DataSchemaItem> isAssignedItem, Func<IProvider, DataSchemaItem> updateReferencesItem, 
                                string idField, string pointerField)
        {
            IsAssignedItem = isAssignedItem;
            UpdateReferencesItem = updateReferencesItem;
            IdField = idField;
            PointerField = pointerField;
        }
    }
}
