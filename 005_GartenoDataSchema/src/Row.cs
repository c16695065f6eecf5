/*
 * Base types for row handles. A row is just a record number plus a typed parent item, and
 * ResetToDefault restores that record through the parent's database item.
 */
using Types;

namespace Garteno.DataSchema
{
    public abstract class Row
    {
        public int RecordNumber = 0;
        internal abstract DataSchemaItem ParentObject { set; }
    }

    public abstract class Row<ParentItem> : Row
        where ParentItem : DataSchemaItem
    {
        public ParentItem Parent;

        internal override DataSchemaItem ParentObject 
        {
            set
            {
                // Throws InvalidCastException if the item is not of the ParentItem type.
                Parent = (ParentItem)value;
            }
        }

        public void ResetToDefault()
        {
            Parent.DbItem.ResetToDefault(RecordNumber);
        }
    }
}
