using System;
using System.Linq;
using System.Linq.Expressions;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;

namespace Tiers.Common
{
    /// <summary>
    /// An IP address is stored as one 32-bit number (the first octet in the high byte) and edited
    /// as four octet fields named after a base with 1 to 4 appended, and where the item has one,
    /// as a text field ("a.b.c.d") named after the stored field with _STRING appended.
    /// </summary>
    public class IPAddressUtil
    {
        private const string StringSuffix = "_STRING";

        /// <summary>Fills the four octet fields (the stored field's name + _NUM1..4) from the stored address.</summary>
        public virtual void MapFromRaw(IDbItem item, string rawUiid)
        {
            MapFromRaw(item, rawUiid, rawUiid + "_NUM");
        }

        /// <summary>Fills the octet fields (base + 1..4) of every record from the stored address.</summary>
        public virtual void MapFromRaw(IDbItem item, string rawUiid, string virtualFieldNameBase)
        {
            if (!item.Fields.Exists(rawUiid))
            {
                return;
            }

            foreach (var record in item.RecordNumbers)
            {
                var octets = ToOctets(item.Fields[rawUiid].get_ValueLong(record));
                for (int i = 0; i < 4; i++)
                {
                    item.Fields[virtualFieldNameBase + (i + 1)].set_ValueLong(record, octets[i]);
                }
                SetStringFieldIfExists(item, rawUiid, virtualFieldNameBase, record);
            }
        }

        /// <summary>As MapFromRaw, the fields named by the table's properties (the first octet field for the octets).</summary>
        public virtual void MapFromRaw<T>(T table, Expression<Func<T, IDbField>> rawField, Expression<Func<T, IDbField>> firstOctetField)
            where T : DataSchemaItem
        {
            MapFromRaw(table.DbItem, rawField.GetPropertyName(), firstOctetField.GetPropertyName().TrimEnd('1'));
        }

        /// <summary>Stores the address of the four octet fields (the stored field's name + _NUM1..4).</summary>
        public virtual void MapToRaw(IDbItem item, string rawUiid)
        {
            MapToRaw(item, rawUiid, rawUiid + "_NUM");
        }

        /// <summary>Stores, in every record, the address of the octet fields (base + 1..4).</summary>
        public virtual void MapToRaw(IDbItem item, string rawUiid, string virtualFieldNameBase)
        {
            if (!item.Fields.Exists(rawUiid))
            {
                return;
            }

            foreach (var record in item.RecordNumbers)
            {
                var octets = Enumerable.Range(1, 4).Select(i => item.Fields[virtualFieldNameBase + i].get_ValueLong(record)).ToArray();
                item.Fields[rawUiid].set_ValueLong(record, FromOctets(octets));
            }
        }

        public virtual void MapToRaw<T>(T table, Expression<Func<T, IDbField>> rawField, Expression<Func<T, IDbField>> firstOctetField)
            where T : DataSchemaItem
        {
            MapToRaw(table.DbItem, rawField.GetPropertyName(), firstOctetField.GetPropertyName().TrimEnd('1'));
        }

        /// <summary>As MapFromRaw, for the raw address field and the first octet field of the item.</summary>
        public virtual void MapFromRaw(IDbItem item, IDbField rawField, IDbField firstOctetField)
        {
            MapFromRaw(item, rawField.FieldName, firstOctetField.FieldName.TrimEnd('1'));
        }

        /// <summary>As MapToRaw, for the raw address field and the first octet field of the item.</summary>
        public virtual void MapToRaw(IDbItem item, IDbField rawField, IDbField firstOctetField)
        {
            MapToRaw(item, rawField.FieldName, firstOctetField.FieldName.TrimEnd('1'));
        }

        /// <summary>Shows the octet fields of the record in the address's text field, when the item has one.</summary>
        public virtual void SetStringFieldIfExists(IDbItem item, string rawUiid, string virtualFieldNameBase, int recordNumber)
        {
            string stringUiid = rawUiid + StringSuffix;
            if (!item.Fields.Exists(stringUiid))
            {
                return;
            }

            var octets = Enumerable.Range(1, 4).Select(i => item.Fields[virtualFieldNameBase + i].get_ValueLong(recordNumber));
            item.Fields[stringUiid].set_ValueString(recordNumber, string.Join(".", octets));
        }

        /// <summary>As SetStringFieldIfExists, for the octet fields named after the stored field (+ _NUM1..4).</summary>
        public virtual void SetStringFieldIfExists(IDbItem item, string rawUiid, int recordNumber)
        {
            SetStringFieldIfExists(item, rawUiid, rawUiid + "_NUM", recordNumber);
        }

        /// <summary>As StringIPAddressValidated, for the octet fields named after the stored field (+ _NUM1..4).</summary>
        public virtual void StringIPAddressValidated(IDbItem item, string rawUiid, int recordNumber)
        {
            StringIPAddressValidated(item, rawUiid, rawUiid + "_NUM", recordNumber);
        }

        /// <summary>The address's text field has been changed: its octets go into the octet fields.</summary>
        public virtual void StringIPAddressValidated(IDbItem item, string rawUiid, string virtualFieldNameBase, int recordNumber)
        {
            string stringUiid = rawUiid + StringSuffix;
            int[] octets;
            if (!item.Fields.Exists(stringUiid) || !TryParse(item.Fields[stringUiid].get_ValueString(recordNumber), out octets))
            {
                return;
            }

            for (int i = 0; i < 4; i++)
            {
                item.Fields[virtualFieldNameBase + (i + 1)].set_ValueLong(recordNumber, octets[i]);
            }
        }

        /// <summary>An address typed as text must be four numbers 0 to 255 separated by dots.</summary>
        public virtual bool ValidateStringIPAddress(IProvider provider, string uiid, string value)
        {
            return ValidateStringIPAddress(provider.Messenger, uiid, value);
        }

        public virtual bool ValidateStringIPAddress(IMessenger messenger, string uiid, string value)
        {
            int[] octets;
            if (TryParse(value, out octets))
            {
                return true;
            }

            messenger.Notify(Resources._Tk0_IsNotAValidIpAddressForTk1, NotifyStyle.Warning, value, messenger.GetFieldLabel(uiid));
            return false;
        }

        /// <summary>The four octets of a stored address, the first octet from the high byte.</summary>
        public static int[] ToOctets(int rawAddress)
        {
            uint address = unchecked((uint)rawAddress);
            return new[] { (int)(address >> 24), (int)((address >> 16) & 0xFF), (int)((address >> 8) & 0xFF), (int)(address & 0xFF) };
        }

        public static int FromOctets(int[] octets)
        {
            uint address = ((uint)(octets[0] & 0xFF) << 24) | ((uint)(octets[1] & 0xFF) << 16) |
                           ((uint)(octets[2] & 0xFF) << 8) | (uint)(octets[3] & 0xFF);
            return unchecked((int)address);
        }

        public static bool TryParse(string text, out int[] octets)
        {
            octets = null;
            var parts = (text ?? string.Empty).Trim().Split('.');
            if (parts.Length != 4)
            {
                return false;
            }

            var values = new int[4];
            for (int i = 0; i < 4; i++)
            {
                int value;
                if (!int.TryParse(parts[i], out value) || value < 0 || value > 255)
                {
                    return false;
                }
                values[i] = value;
            }
            octets = values;
            return true;
        }
    }
}
