/*
 * Keeps a raw item and a virtual item in sync for one id: the raw item holds records for all ids,
 * and the virtual item holds the records for a single active id. Subclasses supply the id field
 * and both item numbers.
 */
using Garteno.DataSchema;
using Types;

namespace Tiers.TxDmr
{
    public abstract class ItemPair
    {
        public abstract string IdField { get; }
        public abstract dsdbm_items_main RawItemNumber { get; }
        public abstract dsdbm_items_main VirtualItemNumber { get; }

        public virtual void CopyRawToVirtual(IProvider provider, int activeId)
        {
            IDbItem virtualItem = provider.Items[(int)VirtualItemNumber];
            IDbItem rawItem = provider.Items[(int)RawItemNumber];
            // The virtual item is emptied first, so after the copy it holds only records whose
            // `IdField` equals `activeId`.
            virtualItem.EmptyItem(true);
            rawItem.CopyToItemByFilterLong(virtualItem, IdField, activeId);
        }

        public virtual void CopyVirtualToRaw(IProvider provider, int activeId)
        {
            IDbItem virtualItem = provider.Items[(int)VirtualItemNumber];
            IDbItem rawItem = provider.Items[(int)RawItemNumber];
            // The active id's old raw records are removed before the copy-back, so edits replace
            // rather than duplicate them.
            rawItem.EmptyItemByFilterLong(IdField, activeId, true);
            virtualItem.CopyToItemByFilterLong(rawItem, IdField, activeId);
        }
    }
}
