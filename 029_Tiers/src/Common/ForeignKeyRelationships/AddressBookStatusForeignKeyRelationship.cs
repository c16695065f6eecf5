/*
 * Marks which address book entry ids may be chosen as status entries. At construction it scans
 * three tables into an id-to-bool map: the MPT address book, the P25 and conventional address book
 * and the global presets, or their virtual copies when useVirtual is set. Selector then accepts an
 * address book record only when its entry id maps to true. An id is true only if every row that
 * uses it is a status-type entry, and rows counted as unused are skipped.
 */
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Tiers.Common.ForeignKeyRelationships
{
   public class AddressBookStatusForeignKeyRelationship : AddressBookForeignKeyRelationship
   {
      /// <summary>
      /// useVirtual only chooses which copies of the three tables are scanned; Selector always
      /// reads the real DSDBM_ADDRESS_BOOK table.
      /// </summary>
      public AddressBookStatusForeignKeyRelationship(IProvider provider, bool useVirtual = false) : base(provider)
      {
         // The map must exist before BuildValidIdDictionary fills it; ids found in none of the
         // tables stay absent, and Selector rejects them.
         _addressBookEntryIdValidity = new Dictionary<int, bool>();
         var torso = provider.Torso();
         if(useVirtual)
            BuildValidIdDictionary(
               torso.DSDBM_VIRTUAL_ADDRESS_BOOK_MPT, r => r.DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID, r => r.DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE, r => r.DSDBM_ADDRESS_BOOK_MPT_DIAL_STRING,
               torso.DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL, r => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID, r => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE,
               torso.DSDBM_GLOBAL_PRESETS_VIRTUAL, r => r.DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID, r => r.DSDBM_GLOBAL_PRESET_CHANNEL_TYPE);
         else
            BuildValidIdDictionary(
               torso.DSDBM_ADDRESS_BOOK_MPT, r => r.DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID, r => r.DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE, r => r.DSDBM_ADDRESS_BOOK_MPT_DIAL_STRING,
               torso.DSDBM_ADDRESS_BOOK_P25_AND_CONV, r => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID, r => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE,
               torso.DSDBM_GLOBAL_PRESETS, r => r.DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID, r => r.DSDBM_GLOBAL_PRESET_CHANNEL_TYPE);
      }

      /// <summary>
      /// Generic over the row types so that the real and the virtual tables, whose row classes
      /// differ, share one pass; the delegates pull each row's entry id, type and dial string.
      /// </summary>
      private void BuildValidIdDictionary<TTrunked, TDigitalConv, TAnalogConv>(
         DataSchemaItem<TTrunked> trunkedItem, 
         System.Func<TTrunked, int> getTrunkedEntityId, 
         System.Func<TTrunked, dsdbm_mptAddressBookEntry_t> getTrunkedType,
         System.Func<TTrunked, string> getDialString,
         DataSchemaItem<TDigitalConv> digitalConvItem, 
         System.Func<TDigitalConv, int> getDigitalConvEntityId, 
         System.Func<TDigitalConv, dsdbm_convOrP25AddressBookEntry_t> getDigitalConvType,
         DataSchemaItem<TAnalogConv> analogConvItem, 
         System.Func<TAnalogConv, int> getAnalogConvEntityId, 
         System.Func<TAnalogConv, pscmgp_globalPresetsChannelType_t> getAnalogConvType)
         where TTrunked : Row, new()
         where TDigitalConv : Row, new()
         where TAnalogConv : Row, new()
      {
         // An MPT row counts as status only if it is Trunked and its dial string starts with '*0'
         // and a digit, e.g. '*05' or '*07123' pass, but '*5' and '0*5' do not.
         foreach(var row in trunkedItem)
            SetEntry(
               _addressBookEntryIdValidity, 
               getTrunkedEntityId(row), 
               getTrunkedType(row) == dsdbm_mptAddressBookEntry_t.None,
               getTrunkedType(row) == dsdbm_mptAddressBookEntry_t.Trunked && _statusDialStringRegex.IsMatch(getDialString(row)));

         foreach(var row in digitalConvItem)
            SetEntry(
               _addressBookEntryIdValidity,
               getDigitalConvEntityId(row),
               getDigitalConvType(row) == dsdbm_convOrP25AddressBookEntry_t.None,
               getDigitalConvType(row) == dsdbm_convOrP25AddressBookEntry_t.Status);

         // A global preset row never makes an id valid: FixedDetails rows are skipped as unused,
         // and any other channel type sets the id to false.
         foreach(var row in analogConvItem)
            SetEntry(
               _addressBookEntryIdValidity,
               getAnalogConvEntityId(row),
               getAnalogConvType(row) == pscmgp_globalPresetsChannelType_t.FixedDetails,
               false);
      }

      private static void SetEntry(IDictionary<int, bool> addressBookEntryIdValidity, int entryId, bool isNone, bool isStatus)
      {
         // `and`s the new validity state with the old one

         if(isNone)
            return;
         
         // Example: an id seen first in a status MPT row (true) and then in a non-status P25 row
         // ends as false, and a later status row cannot make it true again.
         if(addressBookEntryIdValidity.ContainsKey(entryId))
            addressBookEntryIdValidity[entryId] &= isStatus;
         else
            addressBookEntryIdValidity[entryId] = isStatus;
      }

      public override bool Selector(IProvider provider, int recordNumber)
      {
         DSDBM_ADDRESS_BOOKRow row = provider.Torso().DSDBM_ADDRESS_BOOK[recordNumber];
         // An id that is absent and an id marked false both give false.
         return _addressBookEntryIdValidity.TryGetValue(row.DSDBM_ADDRESS_BOOK_ENTRY_ID, out bool isValid) && isValid;
      }

      #region Private Data

      private Dictionary<int, bool> _addressBookEntryIdValidity;

      /// <summary>
      /// Compiled once and shared by every instance; only the start of the string is checked, so
      /// anything after '*0' and one digit is ignored.
      /// </summary>
      static Regex _statusDialStringRegex = new Regex(@"^\*0\d", RegexOptions.Compiled);

      #endregion Private Data
   }
}
