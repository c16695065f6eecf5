/*
 * Decides, once at construction, which address book entry ids are acceptable for status or message
 * geofencing, and then filters address book records against that decision. The constructor scans
 * three tables: trunked MPT address book rows, P25/conventional address book rows, and global
 * preset rows. With useVirtual set it reads their virtual counterparts instead. Each row is either
 * skipped or contributes a valid/invalid verdict for its entry id, and verdicts for the same id
 * are AND-ed together. Selector then accepts a record only when its entry id ended up in the map
 * with true.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;

namespace Tiers.Common.ForeignKeyRelationships
{
    public class AddressBookGeofencingForeignKeyRelationship : AddressBookForeignKeyRelationship
    {
        /// <summary>
        /// Trunked Group entries whose dial string begins with this literal prefix count as valid,
        /// alongside those matched by the status regex below.
        /// </summary>
        private const string _messageDialStringPrefix = @"*2*";

        /// <summary>
        /// Matches dial strings that start with "*0" followed by a digit: "*05" matches, "*0A" and
        /// "05" do not.
        /// </summary>
        private static readonly Regex _statusDialStringRegex = new Regex(@"^\*0\d", RegexOptions.Compiled);
        /// <summary>
        /// The alternation is either a leading run of digits or a trailing "V", and it is not
        /// anchored at both ends. So "12" and "5X" match through the first branch, "ABV" matches
        /// through the second, and "AB" matches neither.
        /// </summary>
        private static readonly Regex _selcallStatusRegex = new Regex(@"^(\d{1,})|V$", RegexOptions.Compiled);

        /// <summary>
        /// Maps an entry id to true only if every non-skipped row seen for it was valid. Ids seen
        /// only in skipped rows, or never seen, are absent from the map.
        /// </summary>
        private readonly Dictionary<int, bool> _addressBookEntryIdValidity;

        public AddressBookGeofencingForeignKeyRelationship(IProvider provider, bool useVirtual = false)
            : base(provider)
        {
            // Must exist before BuildValidIdDictionary runs, because that method writes into it.
            _addressBookEntryIdValidity = new Dictionary<int, bool>();

            var torso = provider.Torso();
            if (useVirtual)
            {
                BuildValidIdDictionary(torso.DSDBM_VIRTUAL_ADDRESS_BOOK_MPT,
                                       r => r.DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID,
                                       r => r.DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE,
                                       r => r.DSDBM_ADDRESS_BOOK_MPT_DIAL_STRING,
                                       torso.DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL,
                                       r => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID,
                                       r => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE,
                                       torso.DSDBM_GLOBAL_PRESETS_VIRTUAL,
                                       r => r.DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID,
                                       r => r.DSDBM_GLOBAL_PRESET_CHANNEL_TYPE,
                                       r => r.DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE,
                                       r => r.DSDBM_GLOBAL_PRESET_STATUS_BURST);
            }
            else
            {
                BuildValidIdDictionary(torso.DSDBM_ADDRESS_BOOK_MPT,
                       r => r.DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID,
                       r => r.DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE,
                       r => r.DSDBM_ADDRESS_BOOK_MPT_DIAL_STRING,
                       torso.DSDBM_ADDRESS_BOOK_P25_AND_CONV,
                       r => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID,
                       r => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE,
                       torso.DSDBM_GLOBAL_PRESETS,
                       r => r.DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID,
                       r => r.DSDBM_GLOBAL_PRESET_CHANNEL_TYPE,
                       r => r.DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE,
                       r => r.DSDBM_GLOBAL_PRESET_STATUS_BURST);
            }
        }

        /// <summary>
        /// The accessor delegates let the same logic run over either the real or the virtual
        /// tables. The order of the three loops does not change the result, since SetEntry only
        /// AND-s verdicts together.
        /// </summary>
        private void BuildValidIdDictionary<TTrunked,
                                     TDigitalConv,
                                     TAnalogConv>(DataSchemaItem<TTrunked> trunkedItem, System.Func<TTrunked,
                                                                int> getTrunkedEntityId, System.Func<TTrunked,
                                                         dsdbm_mptAddressBookEntry_t> getTrunkedType,
                                         System.Func<TTrunked,
                                                     string> getDialString,
                                         DataSchemaItem<TDigitalConv> digitalConvItem,
                                         System.Func<TDigitalConv,
                                                     int> getDigitalConvEntityId,
                                         System.Func<TDigitalConv,
                                                     dsdbm_convOrP25AddressBookEntry_t> getDigitalConvType,
                                         DataSchemaItem<TAnalogConv> analogConvItem,
                                         System.Func<TAnalogConv,
                                                     int> getAnalogConvEntityId,
                                         System.Func<TAnalogConv,
                                                     pscmgp_globalPresetsChannelType_t> getAnalogConvType,
                                         System.Func<TAnalogConv,
                                                     pscvgp_globalPresetsSignallingType_t> getAnalogConvSignallingType,
                                         System.Func<TAnalogConv,
                                                     string> getAnalogConvSelcallStatus)
                where TTrunked : Row, new()
                where TDigitalConv : Row, new()
                where TAnalogConv : Row, new()
        {
            foreach (var trunked in trunkedItem)
            {
                var dialString = getDialString(trunked);
                // Eprivate rows are skipped. A Group row is valid only when its dial string
                // matches the status regex or starts with the message prefix. Every other
                // non-private type records false.
                SetEntry(_addressBookEntryIdValidity,
                         getTrunkedEntityId(trunked),
                         getTrunkedType(trunked) == dsdbm_mptAddressBookEntry_t.Eprivate,
                         getTrunkedType(trunked) == dsdbm_mptAddressBookEntry_t.Group &&
                         (_statusDialStringRegex.IsMatch(dialString) ||
                          dialString.StartsWith(_messageDialStringPrefix)));
            }

            foreach (var digitalConv in digitalConvItem)
            {
                var type = getDigitalConvType(digitalConv);
                // P25Private rows are skipped. Only P25Status and P25Message count as valid; every
                // other type records false for the id.
                SetEntry(_addressBookEntryIdValidity,
                         getDigitalConvEntityId(digitalConv),
                         type == dsdbm_convOrP25AddressBookEntry_t.P25Private,
                         type == dsdbm_convOrP25AddressBookEntry_t.P25Status ||
                         type == dsdbm_convOrP25AddressBookEntry_t.P25Message);
            }

            foreach (var analogConv in analogConvItem)
            {
                var signallingType = getAnalogConvSignallingType(analogConv);
                // Rows with channel type Network are skipped. Because && binds tighter than ||, a
                // row is valid when it is Selcall with a status matching the selcall regex, or
                // when it is TestCall whatever its status. For example, Selcall with "3" is valid,
                // Selcall with "X" is invalid, and TestCall with "X" is valid.
                SetEntry(_addressBookEntryIdValidity,
                         getAnalogConvEntityId(analogConv),
                         getAnalogConvType(analogConv) == pscmgp_globalPresetsChannelType_t.Network,
                         signallingType == pscvgp_globalPresetsSignallingType_t.Selcall &&
                         _selcallStatusRegex.IsMatch(getAnalogConvSelcallStatus(analogConv)) ||
                         signallingType == pscvgp_globalPresetsSignallingType_t.TestCall);
            }
        }

        /// <summary>
        /// The first non-skipped row for an id sets its value, and later rows AND into it, so a
        /// single invalid row makes the id false permanently. Example: id 7 valid from a trunked
        /// row, then invalid from a preset row, ends as false.
        /// </summary>
        private static void SetEntry(IDictionary<int, bool> addressBookEntryIdValidity, int entryId, bool isNone, bool isValid)
        {
            if (isNone)
            {
                return;
            }

            if (addressBookEntryIdValidity.ContainsKey(entryId))
            {
                addressBookEntryIdValidity[entryId] &= isValid;
            }
            else
            {
                addressBookEntryIdValidity[entryId] = isValid;
            }
        }

        /// <summary>
        /// Validate the address book entry referenced entry is an appropriate type for Status/Message Geofencing
        /// </summary>
        public override bool Selector(IProvider provider, int recordNumber)
        {
            var addressBookRow = provider.Torso().DSDBM_ADDRESS_BOOK[recordNumber];
            bool isValid;
            // A failed lookup yields false, so entries absent from the scanned tables, or present
            // only in skipped rows, are rejected.
            return _addressBookEntryIdValidity.TryGetValue(addressBookRow.DSDBM_ADDRESS_BOOK_ENTRY_ID, out isValid) &&
                   isValid;
        }
    }
}
