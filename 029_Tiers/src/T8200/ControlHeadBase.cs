using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Tiers.Common;

namespace Tiers.T8200
{
    public class ControlHeadBase
    {
        /// <summary>The user interface preferences item, numbered 38 in both the main and the head partition.</summary>
        protected const int UIPrefsItem = 38;

        /// <summary>
        /// Copies one value between two fields of the same kind.
        /// </summary>
        protected static void CopyFieldValue(IDbField source, int sourceRecord, IDbField dest, int destRecord)
        {
            switch (source.DataType)
            {
                case DataType.NumericArray:
                case DataType.FixedNumericArray:
                    dest.set_ValueNumList(destRecord, source.get_ValueNumList(sourceRecord));
                    break;
                case DataType.VariableString:
                case DataType.FixedString:
                    dest.set_ValueString(destRecord, source.get_ValueString(sourceRecord));
                    break;
                default:
                    dest.set_ValueLong(destRecord, source.get_ValueLong(sourceRecord));
                    break;
            }
        }

        /// <summary>
        /// Copies every field of the source item that the destination item has too, record by
        /// record; the destination is first given the source's number of records.
        /// </summary>
        protected static void CopyItemByFieldName(IDbItem source, IDbItem dest)
        {
            while (dest.RecordCount > source.RecordCount)
            {
                dest.DeleteRecord(dest.RecordCount);
            }

            while (dest.RecordCount < source.RecordCount)
            {
                dest.AddRecordWithoutDefaults();
            }

            foreach (IDbField field in source.Fields)
            {
                if (!dest.Fields.Exists(field.FieldName))
                {
                    continue;
                }

                IDbField destField = dest.Fields[field.FieldName];
                for (int rec = 1; rec <= source.RecordCount; rec++)
                {
                    CopyFieldValue(field, rec, destField, rec);
                }
            }
        }

        /// <summary>
        /// Copies the user interface preferences the head shares with the main partition (item 38)
        /// into the head, before writing.
        /// </summary>
        public virtual void MapUIPrefsToControlHead(IProvider provider)
        {
            if (provider.TorsoPartition.Items.Exists(UIPrefsItem) && provider.HeadPartition.Items.Exists(UIPrefsItem))
            {
                CopyItemByFieldName(provider.TorsoPartition.Items[UIPrefsItem], provider.HeadPartition.Items[UIPrefsItem]);
            }
        }

        /// <summary>
        /// Copies the user interface preferences read from the head into the main partition.
        /// </summary>
        public virtual void MapUIPrefsFromControlHead(IProvider provider)
        {
            if (provider.TorsoPartition.Items.Exists(UIPrefsItem) && provider.HeadPartition.Items.Exists(UIPrefsItem))
            {
                CopyItemByFieldName(provider.HeadPartition.Items[UIPrefsItem], provider.TorsoPartition.Items[UIPrefsItem]);
            }
        }

        /// <summary>
        /// Copies a main-partition item into the head. With no head item given, the head item of the
        /// same number is used. matchFieldsByName copies field by field (an item of another layout,
        /// such as a virtual item); otherwise the item is copied whole.
        /// </summary>
        public virtual void MapItemToControlHead(IProvider provider, dsdbm_items_main mainItem,
                                                 dsdbm_items_head headItem = default(dsdbm_items_head), bool matchFieldsByName = false)
        {
            int mainId = (int)mainItem;
            int headId = headItem == default(dsdbm_items_head) ? mainId : (int)headItem;

            if (!provider.TorsoPartition.Items.Exists(mainId) || !provider.HeadPartition.Items.Exists(headId))
            {
                return;
            }

            if (matchFieldsByName)
            {
                CopyItemByFieldName(provider.TorsoPartition.Items[mainId], provider.HeadPartition.Items[headId]);
            }
            else
            {
                provider.HeadPartition.Items[headId].EmptyItem();
                provider.TorsoPartition.Items[mainId].CopyToItem(provider.HeadPartition.Items[headId]);
            }
        }

        /// <summary>
        /// Copies a head item into the main partition; the mirror of MapItemToControlHead.
        /// </summary>
        public virtual void MapItemFromControlHead(IProvider provider, dsdbm_items_head headItem,
                                                   dsdbm_items_main mainItem = default(dsdbm_items_main), bool matchFieldsByName = false)
        {
            int headId = (int)headItem;
            int mainId = mainItem == default(dsdbm_items_main) ? headId : (int)mainItem;

            if (!provider.TorsoPartition.Items.Exists(mainId) || !provider.HeadPartition.Items.Exists(headId))
            {
                return;
            }

            if (matchFieldsByName)
            {
                CopyItemByFieldName(provider.HeadPartition.Items[headId], provider.TorsoPartition.Items[mainId]);
            }
            else
            {
                provider.TorsoPartition.Items[mainId].EmptyItem();
                provider.HeadPartition.Items[headId].CopyToItem(provider.TorsoPartition.Items[mainId]);
            }
        }

        /// <summary>
        /// Puts the head's backlight-with-incoming-calls option back to its default, for a head
        /// that moves to another kind of radio.
        /// </summary>
        public virtual void ResetBacklightWithIncomingCalls(IDbPartition headPartition)
        {
            if (headPartition == null || !headPartition.Items.Exists(UIPrefsItem) ||
                !headPartition.Items[UIPrefsItem].Fields.Exists("DSDBM_BACKLIGHT_WITH_INCOMING_CALLS"))
            {
                return;
            }

            IDbField field = headPartition.Items[UIPrefsItem].Fields["DSDBM_BACKLIGHT_WITH_INCOMING_CALLS"];
            for (int rec = 1; rec <= field.RecordCount; rec++)
            {
                field.set_ValueLong(rec, Convert.ToInt32(field.DefaultValueWithStep(rec)));
            }
        }
    }
}
