/*
 * Maintains address book entries. Each row of DSDBM_ADDRESS_BOOK is linked by its entry ID to
 * companion rows in the MPT, P25/conventional, global-preset and analog-ID items. New entries get
 * companion rows seeded with the first member of each list. Deleting an entry first checks
 * function keys, presets and PTT contacts, then removes every companion row. The form edits one
 * entry at a time through the *_VIRTUAL items: raw rows for the entry selected by
 * DSDBM_CURRENT_ADDRESS_BOOK_ENTRY_NR in the control item are copied in on navigation and copied
 * back on form validation. The read and write hooks convert between stored zero-based pointer
 * fields and the ID, zone and channel fields the UI edits. The remaining handlers decide which
 * fields are enabled, validate edits, and keep references in step when channels, groups, list
 * members or dialling schemes change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Types;
using Types.Vector;
using XpaCore;
using Tiers.Common;
using Tiers.Common.ForeignKeyRelationships;
using Tiers.Common.MptDmrTrunking;
using Tiers.T8200;
using TerminalSupportSoftwareResources.Properties;
using static TerminalSupportSoftwareResources.Properties.Resources;
using System.Diagnostics.CodeAnalysis;
using static Garteno.Utilities.IEnumerableExtensionMethods;

namespace Tiers.Common
{
	public partial class AddressBookEntry : IFeatureModule
	{
		/// <summary>
		/// The attribute only silences the naming-style analyser for this public constant; other
		/// code finds the entries grid by this exact text, so changing the value changes what they
		/// look up.
		/// </summary>
		[SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "ID matches CPS data structure")]
		public const string EntriesGridId = "AddressBookEntries";

		/// <summary>
		/// Copies entry labels between DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL and the alpha-label item.
		/// OnPostReadProcessing and OnPreWriteProcessing call it without a null check, so it must
		/// be supplied before those run.
		/// </summary>
		private readonly AlphaLabel.LabelUtil _labelUtil;
		/// <summary>
		/// Used only by the zone and channel relationship filters, to find a channel's profile
		/// record and test its modulation type or analog Tx capability.
		/// </summary>
		private readonly ChannelProfile _channelProfile;
		/// <summary>
		/// Validates the dial string of MPT_1327_ENTRY rows in ValidateMptEntry.
		/// </summary>
		private readonly DialStrings _dialStrings;
		/// <summary>
		/// Supplies each network's dialling scheme and the fleet and number range checks used by
		/// the MPT enable rules and validators.
		/// </summary>
		private readonly FleetIdentity _fleetIdentity;
		/// <summary>
		/// Maps an MPT network ID to its record through the DSDBM_MPT_NETWORK_IDTRACKER field, and
		/// validates full fleet numbers against a network.
		/// </summary>
		private readonly MptDmrTrunkedNetworks _trunkedNetworks;

		/// <summary>
		/// Leaves all five collaborators null, so an instance built this way can only use members
		/// that never touch them.
		/// </summary>
		internal AddressBookEntry()
		{
		}

		/// <summary>
		/// Instantiates a new instance IFeatureModule for AddressBookEntry
		/// </summary>
		/// <param name="labelUtil">Used to manage Address Book labels.</param>
		/// <param name="channelProfile">Used to manage channels profiles.</param>
		/// <param name="dialStrings">Used to validate DMR and Mpt dial strings.</param>
		/// <param name="fleetIdentity">Used to manage MPT numbers.</param>
		/// <param name="trunkedNetworks">Used to manage MPT networks.</param>
		public AddressBookEntry(AlphaLabel.LabelUtil labelUtil = null, ChannelProfile channelProfile = null, DialStrings dialStrings = null, FleetIdentity fleetIdentity = null, MptDmrTrunkedNetworks trunkedNetworks = null)
		{
			_labelUtil = labelUtil;
			_channelProfile = channelProfile;
			_dialStrings = dialStrings;
			_fleetIdentity = fleetIdentity;
			_trunkedNetworks = trunkedNetworks;
		}

		/// <summary>
		/// Registration only: the host calls GetItemConfiguration later, when it needs the address
		/// book item's field setup.
		/// </summary>
		public void Initialize(ITierHooks tierHooks)
		{
			tierHooks.RegisterGetItemConfigurationHandler(dsdbm_items_main.DSDBM_ADDRESS_BOOK,
				GetItemConfiguration);
		}

		/// <summary>
		/// ENTRY_ID gets next-available numbering. The virtual label field gets a format built from
		/// two resource strings, which are passed as lambdas so the text is fetched when the format
		/// is used rather than when this configuration is built.
		/// </summary>
		TierItemConfiguration GetItemConfiguration()
		{
			var result = new TierItemConfiguration(false);

			result.Add("DSDBM_ADDRESS_BOOK_ENTRY_ID",
				TierFieldConfiguration.SetNextAvailable(-1, false, false));

			result.Add("DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL",
				TierFieldConfiguration.SetFormat(() => Resources.Address_Tk0_, () => Resources.Add_Tk0_,
					false));

			return result;
		}

		/// <summary>
		/// Tests only that the address book item exists in the provider's schema, not that it has
		/// rows; AddressBookInUse is the row check. Many handlers below treat a false result as
		/// meaning the virtual items are absent, and return early.
		/// </summary>
		public virtual bool AddressBookPresent(IProvider provider)
		{
			// RVIEED3-10638 - Can't add the address book item to TierSupported items as it breaks other
			// systems that expect all tier support will be in the GUI.  Use IsVersionSupported instead.
			return provider.Items.Exists((int)dsdbm_items_main.DSDBM_ADDRESS_BOOK); // IsVersionSupported is not setup on the simulator
		}

		/// <summary>
		/// True when the raw address book has at least one row. OnPostReadProcessing relies on this
		/// before it selects record 1.
		/// </summary>
		public virtual bool AddressBookInUse(IProvider provider)
		{
			// Check for at least one record not just the item present
			var addressBookEntries = provider.Torso().DSDBM_ADDRESS_BOOK;
			return addressBookEntries.Any();
		}

		/// <summary>
		/// Prefers the virtual global-presets item when the schema has one and falls back to the
		/// raw item otherwise. The analog relationship and analog validation handlers therefore act
		/// on the form's copy whenever it exists.
		/// </summary>
		static dsdbm_items_main GetAnalogItemNumber(IProvider provider)
		{
			if (provider.Items.Exists((int)dsdbm_items_main.DSDBM_GLOBAL_PRESETS_VIRTUAL))
				return dsdbm_items_main.DSDBM_GLOBAL_PRESETS_VIRTUAL;

			return dsdbm_items_main.DSDBM_GLOBAL_PRESETS;
		}

		/// <summary>
		/// Takes the item wrapper, not a row. A null PHONE_CALL_SET_ID field means the schema has
		/// no phone-call columns, so every phone-call read, write, sort key and pointer update is
		/// skipped for such schemas.
		/// </summary>
		bool PhoneCallListOptionAvailable(DSDBM_ADDRESS_BOOK_P25_AND_CONV convOrP25Item)
		{
			// RVIEED3-10724 - Don't use VersionSysItemNames here as RIAN is not up to date and
			// might not support the new items for future versions.  This could cause the 2nd record to
			// be removed in upgrade
			return convOrP25Item.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID != null;
		}

		/// <summary>
		/// Runs after a network is added. It mirrors CreateMptEntries(provider, bool): the newly
		/// added network is the item being added to, and every existing address book entry receives
		/// one MPT row for it.
		/// </summary>
		public virtual void OnPostAddMptNetwork(IProvider provider)
		{
			// Here the network's IDTRACKER is the ID of the new record, and each entry's ENTRY_ID
			// is the dependent ID, so the two foreign keys are filled in the reverse roles to the
			// new-entry case.
			CreateMptEntries(provider, dsdbm_items_main.DSDBM_MPT_NETWORKS, idFieldOfItemBeingAddedTo: "DSDBM_MPT_NETWORK_IDTRACKER",
				dsdbm_items_main.DSDBM_ADDRESS_BOOK, idFieldOfDependentItem: "DSDBM_ADDRESS_BOOK_ENTRY_ID",
				itemBeingAddedToForeignKey: "DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID",
				dependentItemForeignKey: "DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID");

			// If we're copying an existing Network we need to copy its entries over to the virtual item
			// as VirtualAddressBookMPTGrid only works from raw values not values stored in the network.
			// CreateMptEntries just adds the new entry to the raw item so they will already be in the virtual
			// item if the user is copying the current network. We only need to worry about it if they
			// copy (paste) a network that wasn't the active one. 
			// Partial fix to RVIEED3-7195
			var curPos = provider.Items[(int)dsdbm_items_main.DSDBM_CONTROL].Fields["DSDBM_CURRENT_ADDRESS_BOOK_ENTRY_NR"].get_ValueLong(1);
			// The control item keeps the current entry in its single record. If that record number
			// is past the end of the book, CopyRawToVirtual returns and leaves the virtual items
			// unchanged.
			CopyRawToVirtual(provider, curPos);
		}

		/// <summary>
		/// Each helper reads the new entry's ID from the last address book record (RecordCount). It
		/// must therefore run straight after the row is appended, before any other row is added or
		/// the book is sorted.
		/// </summary>
		public virtual void OnPostAddEntry(IProvider provider, bool useVirtualMptNetworkId)
		{
			CreateMptEntries(provider, useVirtualMptNetworkId);
			CreateConvOrP25AndAnalogEntries(provider);
			CreateAnalogIdEntries(provider);
		}

		/// <summary>
		/// The new entry is the last address book record and receives one MPT row per network.
		/// useVirtualMptNetworkId picks which network value goes into NETWORK_ID: the IDTRACKER
		/// field or the stored DSDBM_MPT_NETWORKS_ID.
		/// </summary>
		internal virtual void CreateMptEntries(IProvider provider, bool useVirtualMptNetworkId)
		{
			CreateMptEntries(provider, dsdbm_items_main.DSDBM_ADDRESS_BOOK, idFieldOfItemBeingAddedTo: "DSDBM_ADDRESS_BOOK_ENTRY_ID",
				dsdbm_items_main.DSDBM_MPT_NETWORKS, idFieldOfDependentItem: useVirtualMptNetworkId ? "DSDBM_MPT_NETWORK_IDTRACKER" : "DSDBM_MPT_NETWORKS_ID",
				itemBeingAddedToForeignKey: "DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID",
				dependentItemForeignKey: "DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID");
        }

		/// <summary>
		/// Reads the ID of the last record of the item being added to, then appends one
		/// DSDBM_ADDRESS_BOOK_MPT row per record of the dependent item and writes both IDs into the
		/// named foreign-key fields. Example: three networks and a new entry with ID 7 give three
		/// MPT rows, each with ENTRY_ID 7 and one network's ID. An empty dependent item adds no
		/// rows.
		/// </summary>
		void CreateMptEntries(IProvider provider, dsdbm_items_main itemBeingAddedToId, string idFieldOfItemBeingAddedTo, dsdbm_items_main dependentItemId, string idFieldOfDependentItem, string itemBeingAddedToForeignKey, string dependentItemForeignKey)
		{
			var dependentItem = provider.Items[(int)dependentItemId];
			var itemBeingAddedTo = provider.Items[(int)itemBeingAddedToId];
			var mptEntries = provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT];
			// Records are numbered from 1, so RecordCount is the number of the newest record,
			// which is taken to be the one just added.
			var itemBeingAddedToRecordId = itemBeingAddedTo.Fields[idFieldOfItemBeingAddedTo].get_ValueLong(itemBeingAddedTo.RecordCount);
			foreach (var dependentItemRecordNumber in dependentItem.RecordNumbers)
			{
				// AddRecord returns the new row's record number, which both of the writes below
				// then use.
				var addRecord = mptEntries.AddRecord();
				var dependentItemRecordId = dependentItem.Fields[idFieldOfDependentItem].get_ValueLong(dependentItemRecordNumber);
				mptEntries.Fields[dependentItemForeignKey].set_ValueLong(addRecord, dependentItemRecordId);
				mptEntries.Fields[itemBeingAddedToForeignKey].set_ValueLong(addRecord, itemBeingAddedToRecordId);
			}
		}

		/// <summary>
		/// Uses the last address book record, the one just appended by the caller.
		/// </summary>
		internal virtual void CreateConvOrP25AndAnalogEntries(IProvider provider)
		{
			CreateConvOrP25AndAnalogEntries(provider, provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK].RecordCount);
		}

		/// <summary>
		/// Adds one P25/conventional row and one global-preset row for the entry at recordNumber.
		/// The P25/conv row starts with zone and channel/group 0, and each list reference is seeded
		/// with the first list and member from its foreign-key relationship. The preset row starts
		/// as NON_CHANNEL with zone and channel/group 0.
		/// </summary>
		internal virtual void CreateConvOrP25AndAnalogEntries(IProvider provider, int recordNumber)
		{
			var addressBook = provider.Torso().DSDBM_ADDRESS_BOOK;
			var addressBookConvOrP25 = provider.Torso().DSDBM_ADDRESS_BOOK_P25_AND_CONV;
			var analogEntry = provider.Torso().DSDBM_GLOBAL_PRESETS;
			// Torso items are indexed by 1-based record number, the same numbering RecordCount
			// uses.
			var addressBookEntryId = addressBook[recordNumber].DSDBM_ADDRESS_BOOK_ENTRY_ID;

			var convOrP25Entry = addressBookConvOrP25.Add();
			convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID = addressBookEntryId;
			convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID = 0;
			convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP = 0;

			// In each pair, Key is the list (set) ID and Value the member ID, matching the
			// *_SET_ID and member fields they are written to.
			var talkgroupDetails = GetFirstTalkgroupDetails(provider);
			convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID = talkgroupDetails.Key;
			convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP = talkgroupDetails.Value;

			var callIdDetails = GetFirstCallIdDetails(provider);
			convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID = callIdDetails.Key;
			convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID = callIdDetails.Value;

			// Note: Updated order as conditional fields come first on P25 MS
			if (PhoneCallListOptionAvailable(addressBookConvOrP25))
			{
				// Only written when the schema has the phone-call columns.
				// GetFirstPhoneCallIdDetails checks the same condition itself and returns (0, 0)
				// when they are absent.
				var PhoneCallDetails = GetFirstPhoneCallIdDetails(provider);
				convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID = PhoneCallDetails.Key;
				convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID = PhoneCallDetails.Value;
			}

			var statusDetails = GetFirstStatusIdDetails(provider);
			convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID = statusDetails.Key;
			convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID = statusDetails.Value;
			var messageDetails = GetFirstMessageIdDetails(provider);
			convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID = messageDetails.Key;
			convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID = messageDetails.Value;

			// The preset row is linked to the entry only by ADDRESS_BOOK_ENTRY_ID. Its pointer
			// fields are set later, in UpdatePointers, on write.
			var globalPresetEntry = analogEntry.Add();
			globalPresetEntry.DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID = addressBookEntryId;
			globalPresetEntry.DSDBM_GLOBAL_PRESET_CHANNEL_TYPE = pscmgp_globalPresetsChannelType_t.NON_CHANNEL;
			globalPresetEntry.DSDBM_GLOBAL_PRESET_ZONE = 0;
			globalPresetEntry.DSDBM_GLOBAL_PRESET_CHAN_GROUP = 0;
		}

		/// <summary>
		/// Each GetFirst*Details method builds a new relationship object per call and returns its
		/// first list and member pair. They are virtual, so a subclass can substitute the lookup.
		/// </summary>
		internal virtual KeyValuePair<int, int> GetFirstTalkgroupDetails(IProvider provider)
		{
			return new TalkgroupForeignKeyRelationship().GetFirstIdDetails(provider);
		}

		internal virtual KeyValuePair<int, int> GetFirstCallIdDetails(IProvider provider)
		{
			return new CallListForeignKeyRelationship().GetFirstIdDetails(provider);
		}

		internal virtual KeyValuePair<int, int> GetFirstStatusIdDetails(IProvider provider)
		{
			return new StatusListForeignKeyRelationship().GetFirstIdDetails(provider);
		}

		internal virtual KeyValuePair<int, int> GetFirstMessageIdDetails(IProvider provider)
		{
			return new MessageListForeignKeyRelationship().GetFirstIdDetails(provider);
		}

		/// <summary>
		/// Returns (0, 0) when the phone-call columns are absent, so callers can assign the pair
		/// without checking the schema themselves.
		/// </summary>
		internal virtual KeyValuePair<int, int> GetFirstPhoneCallIdDetails(IProvider provider)
		{
			if (!PhoneCallListOptionAvailable(provider.Torso().DSDBM_ADDRESS_BOOK_P25_AND_CONV))
			{
				return new KeyValuePair<int, int>(0, 0);
			}
			return new PhoneCallForeignKeyRelationship().GetFirstIdDetails(provider);
		}

		/// <summary>
		/// Same last-record rule as CreateConvOrP25AndAnalogEntries(provider).
		/// </summary>
		internal virtual void CreateAnalogIdEntries(IProvider provider)
		{
			CreateAnalogIdEntries(provider, provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK].RecordCount);
		}

		/// <summary>
		/// Only the entry ID is set; every other analog-ID field keeps its schema default.
		/// </summary>
		internal virtual void CreateAnalogIdEntries(IProvider provider, int recordNumber)
		{
			var addressBook = provider.Torso().DSDBM_ADDRESS_BOOK;
			var addressBookAnalogId = provider.Torso().DSDBM_ADDRESS_BOOK_ANALOG_ID;
			var addressBookEntryId = addressBook[recordNumber].DSDBM_ADDRESS_BOOK_ENTRY_ID;

			var analogIdEntry = addressBookAnalogId.Add();
			analogIdEntry.DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_ID = addressBookEntryId;
		}

		/// <summary>
		/// Runs before an address book row is deleted. It returns false and deletes nothing if a
		/// function key or preset still uses the entry, or if the user declines the PTT contact
		/// reset. Otherwise it removes the entry's rows from every raw and virtual companion item
		/// and reloads the virtual items for the entry that will be shown next.
		/// </summary>
		public virtual bool ValidateDeleteEntry(IProvider provider, int recordBeingDeleted)
		{
			var addressBook = provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK];
			var id = addressBook.Fields["DSDBM_ADDRESS_BOOK_ENTRY_ID"].get_ValueLong(recordBeingDeleted);

			// Because || short-circuits, the PTT contact check runs only after the function-key
			// and preset checks have passed. That check can reset channel data once the user
			// confirms, so it must not run when deletion is blocked anyway.
			if (!ValidateAddressBookFunctionKey(provider, id) || !ValidateAddressBookPresets(provider, id) ||
				!ValidateAddressBookPttContact(provider, id))
			{
				return false;
			}

			// Each companion item, raw and virtual, is filtered by the deleted entry's ID field,
			// so rows belonging to other entries are left in place.
			provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT]
				.EmptyItemByFilterLong("DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID", id, true);
			provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT_VIRTUAL]
				.EmptyItemByFilterLong("DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID", id, true);
			provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_P25_AND_CONV]
				.EmptyItemByFilterLong("DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID", id, true);
			provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL]
				.EmptyItemByFilterLong("DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID", id, true);
			provider.Items[(int)dsdbm_items_main.DSDBM_GLOBAL_PRESETS]
				.EmptyItemByFilterLong("DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID", id, true);
			provider.Items[(int)dsdbm_items_main.DSDBM_GLOBAL_PRESETS_VIRTUAL]
				.EmptyItemByFilterLong("DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID", id, true);
			provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_ANALOG_ID]
				.EmptyItemByFilterLong("DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_ID", id, true);
			provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUAL]
				.EmptyItemByFilterLong("DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_ID", id, true);

			// Sync the Virtual items with what the raw item's pedestal will be
			var recordNumber = recordBeingDeleted < addressBook.RecordCount
				? recordBeingDeleted + 1
				: recordBeingDeleted - 1;
			// Worked example with 5 entries: deleting record 2 loads record 3, which will move
			// into slot 2; deleting record 5, the last, loads record 4. The raw row is still
			// present at this point, so RecordCount still counts it.
			CopyRawToVirtualAndRefresh(provider, recordNumber);

			return true;
		}

		/// <summary>
		/// A function key blocks deletion when its action is CALL and its first parameter equals
		/// the entry ID. Parameter1 is text, so the ID is compared in its ToString form.
		/// </summary>
		internal virtual bool ValidateAddressBookFunctionKey(IProvider provider, int entryIdBeingDeleted)
		{
			if (provider.Torso().DSDBM_FUNCTION_KEYS_UI.AllActions.Any(a =>
				a.Action == pcapps_functionKey_t.PCAPPS_FUNCTION_KEY_CALL &&
				a.Parameter1 == entryIdBeingDeleted.ToString()))
			{
				provider.Messenger.Notify(
					Resources.OneOrMoreFunctionKeysUseThisAddressBookEntryYouCannotDeleteThisEntryUntilThereAreNoFunctionKeysUsing);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Finds channels-in-zone rows whose virtual PTT contact is this entry ID and asks the user
		/// to confirm resetting them. On confirmation it resets the PTT contact to default in both
		/// channels-in-zone and DSDBM_CHANNEL. It returns true with no prompt when no row refers to
		/// the entry, and false only when the user declines.
		/// </summary>
		internal virtual bool ValidateAddressBookPttContact(IProvider provider, int entryIdBeingDeleted)
		{
			var dsdbmChannel = provider.Torso().DSDBM_CHANNEL;
			var channelInZone = provider.Torso().DSDBM_CHANNELS_IN_ZONE;

			// A null field means this schema has no virtual PTT contact column, so no channel can
			// refer to the entry.
			if (channelInZone.DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL == null)
			{
				// Channels in zone has not had the virtual fields configured, nothing to do
				return true;
			}

			// ToArray takes one snapshot, so the record list, the messages and the reset loop all
			// work on the same matches.
			var channelsInZone = channelInZone.Where(c => c.DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL == entryIdBeingDeleted).ToArray();
			var channelInZoneRecords = channelsInZone.Select(c => c.RecordNumber);
			if (!channelInZoneRecords.Any())
			{
				return true;
			}

			// The confirmation text names the PTT contact field and the enum text of its default
			// type, which is the value the contacts will get.
			var label = dsdbmChannel.DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL.GetFieldLabel();
			var type = dsdbmChannel.DSDBM_CHANNEL_PTT_CONTACT_TYPE.GetEnumString(
				dsdbmChannel.DSDBM_CHANNEL_PTT_CONTACT_TYPE.DefaultValueLong);

			// Builds one "zone - channel" line per affected channel for the dependent-changes
			// dialog.
			var channelsMessages = channelsInZone.Select(c => BuildZoneChannelMessage(provider, c)).ToArray();
			if (!provider.Messenger.RaiseConfirmDependentChanges(
					string.Format(Resources.ConfirmUpdatesToPttContact, label, type), channelsMessages))
			{
				return false;
			}

			foreach (var recordNumber in channelInZoneRecords)
			{
				channelInZone.DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL.ResetToDefault(recordNumber);
			}

			// DSDBM_CHANNEL is scanned on its own with the same condition and reset too, so both
			// items stop referring to the deleted entry.
			foreach (var recordNumber in dsdbmChannel.Where(c =>
				c.DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL == entryIdBeingDeleted))
			{
				dsdbmChannel.DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL.ResetToDefault(recordNumber.RecordNumber);
			}

			return true;
		}

		/// <summary>
		/// Asks the TxDmr support for channels and networks whose address book presets use the
		/// entry. If there are any, it shows them as a to-do list and blocks deletion; unlike the
		/// PTT check, the user has no way to proceed.
		/// </summary>
		internal virtual bool ValidateAddressBookPresets(IProvider provider, int entryIdBeingDeleted)
		{
			var analogChannels = TierSupportHelpers.SupportBase(provider).TxDmr.ChannelAddressBookPresets.GetChannelsUsingAddressBookEntry(provider, entryIdBeingDeleted);
			var analogNetworks = TierSupportHelpers.SupportBase(provider).TxDmr.NetworkAddressBookPresets.GetNetworksUsingAddressBookEntry(provider, entryIdBeingDeleted);

			if (analogChannels.Any() || analogNetworks.Any())
			{
				// The T8200 address book support formats the combined list of channels and
				// networks for display.
				var results = TierSupportHelpers.SupportBase(provider).T8200.AddressBook.FormatResultsForPresets(analogChannels, analogNetworks);

				provider.Messenger.ShowTodoList(Resources.AddressBookPresetsUsingAddressBookEntry, results, false);
				return false;
			}

			return true;
		}

		/// <summary>
		/// The zone label is looked up from the row's zone ID and combined with the channel's own
		/// label through the Tk0_Dash_Tk1 format.
		/// </summary>
		private string BuildZoneChannelMessage(IProvider provider, DSDBM_CHANNELS_IN_ZONERow channel)
		{
			var zoneLabel = provider.Torso().DSDBM_ZONES.FindZoneLabel(channel.DSDBM_1123_ZONE_ID);
			return string.Format(Resources.Tk0_Dash_Tk1, zoneLabel, channel.DSDBM_CHANNEL_LABEL);
		}

		/// <summary>
		/// Converts stored data to the UI form after a read. Hidden-channel entries are disabled
		/// first, so MapConvOrP25ChannelOrGroupToUi treats them as non-channel and gives them zone
		/// and channel 0. AssignFirstIds then fills the fields that do not apply to each row,
		/// SetFromPointers turns message pointers into IDs, labels are copied in, and entry 1 is
		/// selected.
		/// </summary>
		public virtual void OnPostReadProcessing(IProvider provider)
		{
			if (!AddressBookInUse(provider))
			{
				// Nothing to do if address book is not being used
				return;
			}

			ResetAssignedHiddenChannel(provider);

			MapConvOrP25ChannelOrGroupToUi(provider);
			AssignFirstIds(provider);
			SetFromPointers(provider);
			// Resolves each entry's NAME_REF pointer into the alpha-label item and copies the text
			// into DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL.
			_labelUtil.CopyLabelsFromAlphaLabelItem(provider, dsdbm_items_main.DSDBM_ADDRESS_BOOK,
				"DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL", "DSDBM_ADDRESS_BOOK_ENTRY_NAME_REF");

            // Default back to the first entry
            provider.Items[(int)dsdbm_items_main.DSDBM_CONTROL].Fields["DSDBM_CURRENT_ADDRESS_BOOK_ENTRY_NR"].set_ValueLong(1, 1);
			// Record 1 always exists here, because AddressBookInUse returned true above, so the
			// virtual items load the first entry.
			CopyRawToVirtual(provider, 1);
		}

		/// <summary>
		/// Any GENERAL entry whose stored CHANNEL_REF points at a hidden channel becomes DISABLED
		/// with CHANNEL_REF 0, and the user gets one to-do line per changed entry. CHANNEL_REF is
		/// zero-based, hence the +1: a CHANNEL_REF of 4 reads channels-in-zone record 5.
		/// </summary>
		public virtual void ResetAssignedHiddenChannel(IProvider provider)
		{
			// ToList fixes the set of matches before the loop changes ENTRY_TYPE, the filter's own
			// condition, and lets Count be checked without a second scan.
			var addressBookEntriesWithHiddenChannel = GetAddressEntriesByType(provider, dsdbm_convOrP25AddressBookEntry_t.GENERAL,
				entry => provider.Torso().DSDBM_CHANNELS_IN_ZONE[entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_REF + 1].DSDBM_HIDDEN_CHANNEL.ToBool()).ToList();
			if (addressBookEntriesWithHiddenChannel.Count > 0)
			{
				var alphaLabels = provider.Torso().DSDBM_ALPHA_LABELS;
				var addressBook = provider.Torso().DSDBM_ADDRESS_BOOK;
				var message = new List<string>();

				foreach (var entryRecord in addressBookEntriesWithHiddenChannel)
				{
					entryRecord.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE = dsdbm_convOrP25AddressBookEntry_t.DISABLED;
					entryRecord.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_REF = 0;

					// The owning address book row is found through its zero-based P25_CONV_REF,
					// which is why the comparison uses RecordNumber - 1.
					var addressBookRecord = addressBook.FirstOrDefault(x => x.DSDBM_ADDRESS_BOOK_ENTRY_P25_CONV_REF == entryRecord.RecordNumber - 1);
					// NAME_REF is also zero-based, so +1 gives the 1-based alpha-label record that
					// holds the entry's name.
					var entryAlphaLabel = alphaLabels[addressBookRecord.DSDBM_ADDRESS_BOOK_ENTRY_NAME_REF + 1].DSDBM_ALPHA_LABEL_LABEL;
					message.Add(string.Format(
						Resources.AddressBookEntry_Tk0_IsResetToType_Tk1_, entryAlphaLabel,
						provider.Messenger.GetEnumValueByUiid("DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE", entryRecord.RecordNumber)));
				}

				provider.Messenger.ShowTodoList(Resources.AddressBookEntryIsAssignedToHiddenChannelResetToDefault, message, true);
			}
		}

		/// <summary>
		/// A lazy filter over the raw P25/conv rows by entry type; a null predicate matches every
		/// row of that type. It runs again each time the result is enumerated.
		/// </summary>
		public virtual IEnumerable<DSDBM_ADDRESS_BOOK_P25_AND_CONVRow> GetAddressEntriesByType(IProvider provider, dsdbm_convOrP25AddressBookEntry_t type, Func<DSDBM_ADDRESS_BOOK_P25_AND_CONVRow, bool> predicate = null)
		{
			return provider.Torso().DSDBM_ADDRESS_BOOK_P25_AND_CONV.Where(entry => entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE == type && (predicate == null || predicate(entry)));
		}

		/// <summary>
		/// Only hiding a channel is checked; un-hiding always passes. Hiding is refused when a
		/// GENERAL entry in the same zone resolves to the channel record being hidden, and the user
		/// is told which channel is in use.
		/// </summary>
		public bool ValidateHiddenChannel(IProvider provider, int zoneId, int channelRecordNumber, dsdbm_enable_t hiddenState)
		{
			if (hiddenState.ToBool())
			{
				var referencesToChannel = GetAddressEntriesByType(provider, dsdbm_convOrP25AddressBookEntry_t.GENERAL, (entry) =>
				{
					var channelGroupNumber = entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP;
					// The lookup uses the zone being edited. Entries in other zones are excluded
					// by the zone comparison on the next line.
					var channelNumber = TierSupportHelpers.SupportBase(provider).TxDmr.ConventionalChannels.GetChannelRecord(provider, zoneId, channelGroupNumber,
						dsdbm_items_main.DSDBM_CHANNEL);
					return zoneId == entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID && channelRecordNumber == channelNumber;
				}).ToList();

				if (referencesToChannel.Count > 0)
				{
					var channelsInZone = provider.Torso().DSDBM_CHANNEL_IN_ZONE;
					var hiddenChannelRecord = channelsInZone.FirstOrDefault(x => x.DSDBM_CIB_CHANNEL_REC == channelRecordNumber - 1);
					// The notice uses the first matching entry's channel/group number and label;
					// any further matches are not listed.
					var channelGroupNumber = referencesToChannel[0].DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP;
					var formattedChannelLabelForMessage = TierSupportHelpers.SupportBase(provider).TxDmr.ConventionalChannels.GetChannelLabelForMessage(provider, zoneId, channelGroupNumber);
					var message = OneOrMoreAddressBookEntriesUseChannel_YouCannotHideChannel_WhenItIsUsedByAnAddressBookEntry;

					provider.Messenger.Notify(string.Format(message, channelGroupNumber, formattedChannelLabelForMessage));
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// For every raw P25/conv row, fields that do not apply to its type are filled with the
		/// first list and member pair, so each hidden set and member field still holds a valid
		/// reference. Fields that do apply keep the values read in. The first pairs are looked up
		/// once, before the loop, so all rows get the same values.
		/// </summary>
		internal virtual void AssignFirstIds(IProvider provider)
		{
			var addressBookConvOrP25 = provider.Torso().DSDBM_ADDRESS_BOOK_P25_AND_CONV;
			var talkgroupDetails = GetFirstTalkgroupDetails(provider);
			var callListDetails = GetFirstCallIdDetails(provider);
			var phoneCallListDetails = GetFirstPhoneCallIdDetails(provider);
			var statusDetails = GetFirstStatusIdDetails(provider);
			var messageDetails = GetFirstMessageIdDetails(provider);
			// The applicability tests below use the destinations as read, before this loop resets
			// them to PATCH further down.
			foreach (var entry in addressBookConvOrP25)
			{
				var convOrP25EntryType = entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE;
				var statusDestination = entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION;
				var messageDestination = entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION;

				// Talkgroup fields apply to TALKGROUP entries and to outgoing status or message
				// entries whose destination is a talkgroup; only the rows where they don't apply
				// are overwritten.
				if (!AreTalkgroupFieldsApplicable(convOrP25EntryType, statusDestination, messageDestination))
				{
					entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID = talkgroupDetails.Key;
					entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP = talkgroupDetails.Value;
				}

				if (!AreUnitIdFieldsApplicable(convOrP25EntryType, statusDestination,
					messageDestination))
				{
					entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID = callListDetails.Key;
					entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID = callListDetails.Value;
				}

				// Phone-call fields are touched only when the schema has them and the entry is not
				// an outgoing phone call.
				if (convOrP25EntryType != dsdbm_convOrP25AddressBookEntry_t.OUTGOING_PHONE_CALL &&
					PhoneCallListOptionAvailable(addressBookConvOrP25))
				{
					entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID = phoneCallListDetails.Key;
					entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID = phoneCallListDetails.Value;
				}

				// Non-status entries get a PATCH status destination along with the first status
				// list pair, and non-message entries get the same treatment for messages below.
				if (convOrP25EntryType != dsdbm_convOrP25AddressBookEntry_t.OUTGOING_STATUS_MESSAGE)
				{
					entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION =
						dsdbm_updateDestination_t.DSDBM_UPDATE_DEST_PATCH;
					entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID = statusDetails.Key;
					entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID = statusDetails.Value;
				}

				if (convOrP25EntryType != dsdbm_convOrP25AddressBookEntry_t.OUTGOING_MESSAGE)
				{
					entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION =
						dsdbm_updateDestination_t.DSDBM_UPDATE_DEST_PATCH;
					entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID = messageDetails.Key;
					entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID = messageDetails.Value;
				}
			}
		}

		/// <summary>
		/// Converts stored zero-based message pointers into list and member IDs for
		/// OUTGOING_MESSAGE P25/conv entries and MESSAGE-signalling global presets.
		/// UpdateMessagePointers performs the reverse conversion before write.
		/// </summary>
		internal virtual void SetFromPointers(IProvider provider)
		{
			var messages = provider.Torso().DSDBM_MESSAGEID;
			foreach (var entry in provider.Torso().DSDBM_ADDRESS_BOOK_P25_AND_CONV)
			{
				if (entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE == dsdbm_convOrP25AddressBookEntry_t.OUTGOING_MESSAGE)
				{
					// Example: a MESSAGE_POINTER of 0 reads DSDBM_MESSAGEID record 1 and copies
					// that record's member set ID and message ID into the entry.
					var message = messages[entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_POINTER + 1];
					entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID = message.DSDBM_MESSAGEID_MEMBER_SET_ID;
					entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID = message.DSDBM_MESSAGE_ID;
				}
			}

			foreach (var entry in provider.Torso().DSDBM_GLOBAL_PRESETS)
			{
				if (entry.DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE == pscvgp_globalPresetsSignallingType_t.MESSAGE)
				{
					var message = messages[entry.DSDBM_GLOBAL_PRESET_MESSAGE_POINTER + 1];
					entry.DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID = message.DSDBM_MESSAGEID_MEMBER_SET_ID;
					entry.DSDBM_GLOBAL_PRESET_MESSAGE_ID = message.DSDBM_MESSAGE_ID;
				}
			}
		}

		/// <summary>
		/// Talkgroup fields apply to TALKGROUP entries, or to outgoing status or message entries
		/// sent to a talkgroup destination.
		/// </summary>
		static bool AreTalkgroupFieldsApplicable(dsdbm_convOrP25AddressBookEntry_t entryType, dsdbm_updateDestination_t statusDestination,
			dsdbm_updateDestination_t messageDestination)
		{
			return AreFieldsApplicable(entryType, statusDestination, messageDestination,
				match: dsdbm_convOrP25AddressBookEntry_t.TALKGROUP,
				destinationMatch: dsdbm_updateDestination_t.DSDBM_UPDATE_DEST_TALKGROUP);
		}

		static bool AreUnitIdFieldsApplicable(dsdbm_convOrP25AddressBookEntry_t entryType,
			dsdbm_updateDestination_t statusDestination, dsdbm_updateDestination_t messageDestination)
		{
			return AreFieldsApplicable(entryType, statusDestination, messageDestination,
				match: dsdbm_convOrP25AddressBookEntry_t.UNIT_ID,
				destinationMatch: dsdbm_updateDestination_t.DSDBM_UPDATE_DEST_UNIT_ID);
		}

		/// <summary>
		/// True when the entry type is the direct match, or it is an outgoing status message whose
		/// status destination is destinationMatch, or an outgoing message whose message destination
		/// is. Example: OUTGOING_STATUS_MESSAGE with status destination DSDBM_UPDATE_DEST_UNIT_ID
		/// makes the unit-ID fields apply but not the talkgroup fields.
		/// </summary>
		static bool AreFieldsApplicable(dsdbm_convOrP25AddressBookEntry_t entryType,
			dsdbm_updateDestination_t statusDestination, dsdbm_updateDestination_t messageDestination,
			dsdbm_convOrP25AddressBookEntry_t match, dsdbm_updateDestination_t destinationMatch)
		{
			return entryType == match ||
				(entryType == dsdbm_convOrP25AddressBookEntry_t.OUTGOING_STATUS_MESSAGE && statusDestination == destinationMatch) ||
				(entryType == dsdbm_convOrP25AddressBookEntry_t.OUTGOING_MESSAGE && messageDestination == destinationMatch);
		}

		/// <summary>
		/// Gives the range for a virtual MPT row's number field, computed for the row's network and
		/// current fleet value: the group range for MPT_1327_GROUP_CALL and the individual range
		/// for DMR_ADDRESS. Any other type hides the field.
		/// </summary>
		public FieldRange GetFleetNumberRange(IProvider provider, int recordNumber)
		{
			var addressBookMptVirtual = provider.Torso().DSDBM_VIRTUAL_ADDRESS_BOOK_MPT[recordNumber];
			var mptEntryType = addressBookMptVirtual.DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE;
			var fleet = addressBookMptVirtual.DSDBM_ADDRESS_BOOK_MPT_FLEET_VIRTUAL;
			var networkRecordNumber = GetNetworkRecordForEntry(provider, addressBookMptVirtual);
			switch (mptEntryType)
			{
				case dsdbm_mptAddressBookEntry_t.MPT_1327_GROUP_CALL:
					return _fleetIdentity.GetFleetNumRangeForFullNumber(provider, networkRecordNumber, dsdbm_fleetType_t.GROUP, fleet);
				case dsdbm_mptAddressBookEntry_t.DMR_ADDRESS:
					return _fleetIdentity.GetFleetNumRangeForFullNumber(provider, networkRecordNumber, dsdbm_fleetType_t.INDIVIDUAL, fleet);
			}
			return FieldRange.Hidden;
		}

		/// <summary>
		/// Sort keys: entries by label; MPT rows by network, then ident, then prefix; P25/conv rows
		/// by call-list set, unit ID, talkgroup set and talkgroup; analog-ID rows by data identity.
		/// </summary>
		public virtual void SortAddressBookItems(IProvider provider)
		{
			var addressBookEntryEntries = provider.Torso().DSDBM_ADDRESS_BOOK;
			var mptEntries = provider.Torso().DSDBM_ADDRESS_BOOK_MPT;
			var p25AndConvEntries = provider.Torso().DSDBM_ADDRESS_BOOK_P25_AND_CONV;
			var analogIdEntries = provider.Torso().DSDBM_ADDRESS_BOOK_ANALOG_ID;
			addressBookEntryEntries.DbItem.SortValuesByField(
				provider.Torso().DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL.UIID);
			mptEntries.DbItem.SortValuesByField(provider.Torso()
					.DSDBM_ADDRESS_BOOK_MPT.DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID.UIID,
				provider.Torso().DSDBM_ADDRESS_BOOK_MPT.DSDBM_ADDRESS_BOOK_MPT_IDENT.UIID,
				provider.Torso().DSDBM_ADDRESS_BOOK_MPT.DSDBM_ADDRESS_BOOK_MPT_PREFIX.UIID);
			var convOrP25SortFieldIds = new[]
			{
				provider.Torso().DSDBM_ADDRESS_BOOK_P25_AND_CONV.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID.UIID,
				provider.Torso().DSDBM_ADDRESS_BOOK_P25_AND_CONV.DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID.UIID,
				provider.Torso().DSDBM_ADDRESS_BOOK_P25_AND_CONV.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID.UIID,
				provider.Torso().DSDBM_ADDRESS_BOOK_P25_AND_CONV.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP.UIID
			};
			// The phone-call set and ID are appended as the last P25/conv sort keys, and only when
			// the schema has those columns.
			if (PhoneCallListOptionAvailable(p25AndConvEntries))
				convOrP25SortFieldIds = convOrP25SortFieldIds.Concat(new[]
				{
					provider.Torso().DSDBM_ADDRESS_BOOK_P25_AND_CONV.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID.UIID,
					provider.Torso().DSDBM_ADDRESS_BOOK_P25_AND_CONV.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID.UIID
				}).ToArray();
			p25AndConvEntries.DbItem.SortValuesByField(convOrP25SortFieldIds);
			analogIdEntries.DbItem.SortValuesByField(provider.Torso()
				.DSDBM_ADDRESS_BOOK_ANALOG_ID.DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY.UIID);
		}

		/// <summary>
		/// Reverse of OnPostReadProcessing before a write. Zone and channel/group values become
		/// CHANNEL_REF pointers, IDs become pointers, labels go to the alpha-label item as NAME
		/// labels, and each entry's preset and name pointers are handed to the caller's callback.
		/// </summary>
		public virtual void OnPreWriteProcessing(IProvider provider, Func<IProvider, int, int, int> getCibRecord, Action<IProvider, int, int> processGlobalPresetRef)
		{
			MapConvOrP25ChannelOrGroupFromUi(provider, getCibRecord);
			UpdatePointers(provider);
			_labelUtil.CopyLabelsToAlphaLabelItem(provider, dsdbm_items_main.DSDBM_ADDRESS_BOOK,
				"DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL", "DSDBM_ADDRESS_BOOK_ENTRY_NAME_REF", dsdbm_alphaLabelType_t.NAME);

			// Must come last: it reads ANALOG_FM_REF, which UpdatePointers sets, and NAME_REF, the
			// field the label copy just wrote.
			ProcessAlphaLabelItems(provider, processGlobalPresetRef);
		}

		/// <summary>
		/// Calls processGlobalPresetRef once per entry with the 1-based record numbers (pointer +
		/// 1) of the entry's global preset and its alpha label.
		/// </summary>
		internal virtual void ProcessAlphaLabelItems(IProvider provider, Action<IProvider, int, int> processGlobalPresetRef)
		{
			var analogItems = provider.Torso().DSDBM_ADDRESS_BOOK;
			foreach (var item in analogItems)
			{
				processGlobalPresetRef(provider, item.DSDBM_ADDRESS_BOOK_ENTRY_ANALOG_FM_REF + 1, item.DSDBM_ADDRESS_BOOK_ENTRY_NAME_REF + 1);
			}
		}

		/// <summary>
		/// Rebuilds every zero-based pointer between address book rows and their companion and list
		/// rows from the ID fields the UI edits. A duplicate entry or role ID makes ToDictionary or
		/// Add throw, and a companion row whose entry ID has no address book row makes the
		/// dictionary lookup throw KeyNotFoundException.
		/// </summary>
		internal virtual void UpdatePointers(IProvider provider)
		{
			var roles = provider.Torso().DSDBM_ADDRESS_BOOK_ROLE;
			var addressBook = provider.Torso().DSDBM_ADDRESS_BOOK;
			var mptAddressBook = provider.Torso().DSDBM_ADDRESS_BOOK_MPT;
			var convOrP25AddressBook = provider.Torso().DSDBM_ADDRESS_BOOK_P25_AND_CONV;
			var analogAddressBook = provider.Torso().DSDBM_GLOBAL_PRESETS;
			var analogIdAddressBook = provider.Torso().DSDBM_ADDRESS_BOOK_ANALOG_ID;
			var mptNetworkCount = provider.Torso().DSDBM_MPT_NETWORKS.DbItem.MaxRecords;
			// Maps role ID to role record number, so an entry's role ID can be turned into a
			// ROLE_REF.
			var roleIdToRecords = roles.ToDictionary(role => role.DSDBM_ADDRESS_BOOK_ROLE_ID,
				role => role.RecordNumber);
			var entryIdToRecords = new Dictionary<int, int>();
			foreach (var entryRecord in addressBook)
			{
				entryIdToRecords.Add(entryRecord.DSDBM_ADDRESS_BOOK_ENTRY_ID, entryRecord.RecordNumber);
				// Each entry gets a new MPT_REFS vector with one zero slot per possible network,
				// sized by the networks item's MaxRecords. Slots for networks where the entry has
				// no MPT row stay 0.
				var mptRefs = new VLong();
				mptRefs.AddRange(Enumerable.Repeat(0, mptNetworkCount));
				entryRecord.DSDBM_ADDRESS_BOOK_ENTRY_MPT_REFS = mptRefs;
				var roleId = entryRecord.DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID;
				// Role ID 0 means no role, and ROLE_REF is then left as it was; otherwise ROLE_REF
				// is the role's record number minus one.
				if (roleId != 0)
					entryRecord.DSDBM_ADDRESS_BOOK_ENTRY_ROLE_REF = roleIdToRecords[roleId] - 1;
			}

			foreach (var mptEntry in mptAddressBook)
			{
				var entryRecord = entryIdToRecords[mptEntry.DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID];
				mptEntry.DSDBM_ADDRESS_BOOK_MPT_ENTRY_REF = entryRecord - 1;
				var networkId = mptEntry.DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID;
				// The network ID is used directly as the vector index. Example: an MPT row at
				// record 5 for network 2 stores 4 at index 2 of its entry's MPT_REFS.
				addressBook[entryRecord].DSDBM_ADDRESS_BOOK_ENTRY_MPT_REFS[networkId] = mptEntry.RecordNumber - 1;
			}

			// Each call links one companion item to the address book in both directions.
			// UpdateEntryPointers documents the arithmetic.
			UpdateEntryPointers(addressBook, convOrP25AddressBook, entryIdToRecords,
				getModeEntryId: r => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID,
				setModeEntryPointer: (r, v) => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_REF = v,
				setEntryModePointer: (r, v) => r.DSDBM_ADDRESS_BOOK_ENTRY_P25_CONV_REF = v);

			UpdateEntryPointers(addressBook, analogAddressBook, entryIdToRecords,
				getModeEntryId: r => r.DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID,
				setModeEntryPointer: (r, v) => r.DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_REF = v,
				setEntryModePointer: (r, v) => r.DSDBM_ADDRESS_BOOK_ENTRY_ANALOG_FM_REF = v);

			UpdateEntryPointers(addressBook, analogIdAddressBook, entryIdToRecords,
				getModeEntryId: r => r.DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_ID,
				setModeEntryPointer: (r, v) => r.DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_REF = v,
				setEntryModePointer: (r, v) => r.DSDBM_ADDRESS_BOOK_ENTRY_ANALOG_ID_REF = v);

			// List member pointers are resolved from list and member IDs. Phone-call pointers are
			// resolved only when the schema has those columns.
			UpdateTalkgroupPointers(provider);
			if (PhoneCallListOptionAvailable(convOrP25AddressBook))
			{
				UpdatePhoneCallPointers(provider);
			}
			UpdateStatusPointers(provider);
			UpdateMessagePointers(provider);
		}

		/// <summary>
		/// For each companion row, writes its pointer to the owning entry (entry record - 1) and
		/// the entry's pointer back to it (companion record - 1). If two companion rows share an
		/// entry ID, the entry's back-pointer ends up on the last one visited. Example: entry ID 9
		/// at record 3 with a preset at record 6 gives the preset ENTRY_REF 2 and the entry
		/// ANALOG_FM_REF 5.
		/// </summary>
		static void UpdateEntryPointers<TItem>(DSDBM_ADDRESS_BOOK addressBookEntries,
			DataSchemaItem<TItem> addressBookModeEntries,
			Dictionary<int, int> entryReferences, Func<TItem, int> getModeEntryId,
			Action<TItem, int> setModeEntryPointer,
			Action<DSDBM_ADDRESS_BOOKRow, int> setEntryModePointer) where TItem : Row, new()
		{
			foreach (var modeEntry in addressBookModeEntries)
			{
				var entryId = getModeEntryId(modeEntry);
				var entryRecord = entryReferences[entryId];
				setModeEntryPointer(modeEntry, entryRecord - 1);
				setEntryModePointer(addressBookEntries[entryRecord], modeEntry.RecordNumber - 1);
			}
		}

		/// <summary>
		/// Talkgroup entries, and outgoing status or message entries sent to a talkgroup, point at
		/// their talkgroup record.
		/// </summary>
		internal virtual void UpdateTalkgroupPointers(IProvider provider)
		{
			UpdateListMemberPointers(provider, provider.Torso().DSDBM_TALKGROUP,
				entryTypes: new[] { dsdbm_convOrP25AddressBookEntry_t.TALKGROUP, dsdbm_convOrP25AddressBookEntry_t.OUTGOING_STATUS_MESSAGE,
					dsdbm_convOrP25AddressBookEntry_t.OUTGOING_MESSAGE },
				getEntryListId: r => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID,
				getEntryMemberId: r => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP,
				setEntryPointer: (r, v) => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_POINTER = v,
				getMemberListId: r => r.DSDBM_TALKGROUP_MEMBER_SET_ID,
				getMemberId: r => r.DSDBM_TALKGROUP_ID);
		}

		/// <summary>
		/// Only OUTGOING_PHONE_CALL entries get a phone-call pointer.
		/// </summary>
		internal virtual void UpdatePhoneCallPointers(IProvider provider)
		{
			UpdateListMemberPointers(provider, provider.Torso().DSDBM_PHONE_CALL,
				entryTypes: new[] { dsdbm_convOrP25AddressBookEntry_t.OUTGOING_PHONE_CALL },
				getEntryListId: r => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID,
				getEntryMemberId: r => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID,
				setEntryPointer: (r, v) => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_POINTER = v,
				getMemberListId: r => r.DSDBM_PHONE_CALL_STRING_MEMBER_SET_ID,
				getMemberId: r => r.DSDBM_PHONE_CALL_STRING_ID);
		}

		internal virtual void UpdateStatusPointers(IProvider provider)
		{
			UpdateListMemberPointers(provider, provider.Torso().DSDBM_STATUSID,
				entryTypes: new[] { dsdbm_convOrP25AddressBookEntry_t.OUTGOING_STATUS_MESSAGE },
				getEntryListId: r => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID,
				getEntryMemberId: r => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID,
				setEntryPointer: (r, v) => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_POINTER = v,
				getMemberListId: r => r.DSDBM_STATUSID_MEMBER_SET_ID,
				getMemberId: r => r.DSDBM_STATUS_ID);
		}

		internal virtual void UpdateMessagePointers(IProvider provider)
		{
			UpdateListMemberPointers(provider, provider.Torso().DSDBM_MESSAGEID,
				entryTypes: new[] { dsdbm_convOrP25AddressBookEntry_t.OUTGOING_MESSAGE },
				getEntryListId: r => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID,
				getEntryMemberId: r => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID,
				setEntryPointer: (r, v) => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_POINTER = v,
				getMemberListId: r => r.DSDBM_MESSAGEID_MEMBER_SET_ID,
				getMemberId: r => r.DSDBM_MESSAGE_ID);

			// A second pass gives MESSAGE-signalling global presets their message pointer, found
			// by the same list and member match.
			UpdateListMemberPointers(provider, provider.Torso().DSDBM_MESSAGEID, provider.Torso().DSDBM_GLOBAL_PRESETS,
				getEntryType: r => r.DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE,
				entryTypes: new[] { pscvgp_globalPresetsSignallingType_t.MESSAGE },
				getEntryListId: r => r.DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID,
				getEntryMemberId: r => r.DSDBM_GLOBAL_PRESET_MESSAGE_ID,
				setEntryPointer: (r, v) => r.DSDBM_GLOBAL_PRESET_MESSAGE_POINTER = v,
				getMemberListId: r => r.DSDBM_MESSAGEID_MEMBER_SET_ID,
				getMemberId: r => r.DSDBM_MESSAGE_ID);
		}

		/// <summary>
		/// Fixes the address book item to the raw P25/conv rows and reads their type from
		/// ENTRY_TYPE.
		/// </summary>
		internal virtual void UpdateListMemberPointers<TMemberRow>(IProvider provider, DataSchemaItem<TMemberRow> memberItem,
			dsdbm_convOrP25AddressBookEntry_t[] entryTypes, Func<DSDBM_ADDRESS_BOOK_P25_AND_CONVRow, int> getEntryListId,
			Func<DSDBM_ADDRESS_BOOK_P25_AND_CONVRow, int> getEntryMemberId,
			Action<DSDBM_ADDRESS_BOOK_P25_AND_CONVRow, int> setEntryPointer, Func<TMemberRow, int> getMemberListId,
			Func<TMemberRow, int> getMemberId) where TMemberRow : Row, new()
		{
			UpdateListMemberPointers(provider, memberItem, provider.Torso().DSDBM_ADDRESS_BOOK_P25_AND_CONV,
				getEntryType: r => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE, entryTypes, getEntryListId, getEntryMemberId, setEntryPointer,
				getMemberListId, getMemberId);
		}

		/// <summary>
		/// For each address book row whose type is in entryTypes, finds the first member row whose
		/// list ID and member ID both match, and stores its record number minus one in the row's
		/// pointer. Example: talkgroup set 3, talkgroup 12 matching DSDBM_TALKGROUP record 8 sets
		/// TALKGROUP_POINTER to 7.
		/// </summary>
		internal virtual void UpdateListMemberPointers<TMemberRow, TAddressBookRow, TEntry>(
			IProvider provider,
			DataSchemaItem<TMemberRow> memberItem, DataSchemaItem<TAddressBookRow> addressBookItem,
			Func<TAddressBookRow, TEntry> getEntryType, TEntry[] entryTypes,
			Func<TAddressBookRow, int> getEntryListId, Func<TAddressBookRow, int> getEntryMemberId,
			Action<TAddressBookRow, int> setEntryPointer, Func<TMemberRow, int> getMemberListId,
			Func<TMemberRow, int> getMemberId)
			where TMemberRow : Row, new() where TAddressBookRow : Row, new()
		{
			var convOrP25Talkgroups = addressBookItem.Where(row => entryTypes.Contains(getEntryType(row))).ToArray();
			foreach (var addressBookEntry in convOrP25Talkgroups)
			{
				var entryListId = getEntryListId(addressBookEntry);
				var entryMemberId = getEntryMemberId(addressBookEntry);
				var memberRecord = memberItem.Where(memberRow => getMemberListId(memberRow) == entryListId && getMemberId(memberRow) == entryMemberId)
						.Select(memberRow => memberRow.RecordNumber).FirstOrDefault();

				// FirstOrDefault yields 0 when no member matches, and records start at 1, so 0
				// means "not found". The pointer is then left as it was rather than cleared.
				if (memberRecord != 0)
					setEntryPointer(addressBookEntry, memberRecord - 1);
			}
		}

		/// <summary>
		/// The counterpart of AssignFirstIds, using the same applicability rules: for each raw
		/// P25/conv row, the set IDs of lists that do not apply become 0 and their member fields
		/// return to the schema default. The destination fields are left as they are.
		/// </summary>
		public virtual void ClearUnusedFields(IProvider provider)
		{
			var convOrP25AddressBook = provider.Torso().DSDBM_ADDRESS_BOOK_P25_AND_CONV;
			foreach (var entry in convOrP25AddressBook)
			{
				var convOrP25EntryType = entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE;
				var statusDestination = entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION;
				var messageDestination = entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION;

				if (!AreTalkgroupFieldsApplicable(convOrP25EntryType, statusDestination,
					messageDestination))
				{
					// Set IDs are zeroed directly, while member fields use ResetToDefault, so each
					// member field takes whatever default its schema defines.
					entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID = 0;
					convOrP25AddressBook.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP.ResetToDefault(
						entry.RecordNumber);
				}

				if (!AreUnitIdFieldsApplicable(convOrP25EntryType, statusDestination,
					messageDestination))
				{
					entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID = 0;
					convOrP25AddressBook.DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID.ResetToDefault(
						entry.RecordNumber);
				}

				if (convOrP25EntryType != dsdbm_convOrP25AddressBookEntry_t.OUTGOING_PHONE_CALL &&
					PhoneCallListOptionAvailable(convOrP25AddressBook))
				{
					entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID = 0;
					convOrP25AddressBook.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID.ResetToDefault(
						entry.RecordNumber);
				}

				if (convOrP25EntryType != dsdbm_convOrP25AddressBookEntry_t.OUTGOING_STATUS_MESSAGE)
				{
					entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID = 0;
					convOrP25AddressBook.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID.ResetToDefault(
						entry.RecordNumber);
				}

				if (convOrP25EntryType != dsdbm_convOrP25AddressBookEntry_t.OUTGOING_MESSAGE)
				{
					entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID = 0;
					convOrP25AddressBook.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID.ResetToDefault(
						entry.RecordNumber);
				}
			}
		}

		/// <summary>
		/// Validates the virtual analog data identity and every virtual MPT row. Only when both
		/// pass are the virtual items copied back to raw, so a failure leaves the raw data
		/// untouched. The callback is used for rows on a DSDBM_DIAL_SCHEME_NOKIA network.
		/// </summary>
		public virtual bool OnFormValidation(ITier tier, Func<ITier, dsdbm_items_main, int, ValidationResult> validateMptEntry)
		{
			if (!FormValidateDataIdentity(tier) || !FormValidateMptEntries(tier, validateMptEntry))
			{
				return false;
			}
			CopyVirtualToRaw(tier.CurrentProvider);
			return true;
		}

		/// <summary>
		/// The navigator has already updated the control item's current-entry field, so this
		/// reloads the virtual items for the newly selected entry.
		/// </summary>
		public virtual void OnNavigatorPositionChanged(IProvider provider)
		{
			// Copy the current address book entry raw data to virtual items
			var control = provider.Items[(int)dsdbm_items_main.DSDBM_CONTROL];
			var recordNumber = control.Fields["DSDBM_CURRENT_ADDRESS_BOOK_ENTRY_NR"].get_ValueLong(1);
			CopyRawToVirtualAndRefresh(provider, recordNumber);
		}

		/// <summary>
		/// After the copy, the MPT grid is refreshed by the UIID of its type column, and the other
		/// three virtual items are refreshed at record 1.
		/// </summary>
		void CopyRawToVirtualAndRefresh(IProvider provider, int recordNumber)
		{
			CopyRawToVirtual(provider, recordNumber);

			// Virtual items use pedestals so the record number will always be 1
			provider.Messenger.RefreshGridByUIID("DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE");
			provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL].RefreshUI(1);
			provider.Items[(int)dsdbm_items_main.DSDBM_GLOBAL_PRESETS_VIRTUAL].RefreshUI(1);
			provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUAL].RefreshUI(1);
		}

		/// <summary>
		/// Reloads all four virtual items from the raw rows that carry the entry's ID. A record
		/// number past the end returns early, so the virtual items keep their previous contents.
		/// </summary>
		internal virtual void CopyRawToVirtual(IProvider provider, int recordNumber)
		{
			var addressBook = provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK];
			// Check if we're beyong the end of the list
			if (recordNumber > addressBook.RecordCount)
				return;

			var entryId = addressBook.Fields["DSDBM_ADDRESS_BOOK_ENTRY_ID"].get_ValueLong(recordNumber);
			CopyRawToVirtual(provider, dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT,
				dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT_VIRTUAL, "DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID", entryId);
			CopyRawToVirtual(provider, dsdbm_items_main.DSDBM_ADDRESS_BOOK_P25_AND_CONV,
				dsdbm_items_main.DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL, "DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID", entryId);
			CopyRawToVirtual(provider, dsdbm_items_main.DSDBM_GLOBAL_PRESETS,
				dsdbm_items_main.DSDBM_GLOBAL_PRESETS_VIRTUAL, "DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID", entryId);
			CopyRawToVirtual(provider, dsdbm_items_main.DSDBM_ADDRESS_BOOK_ANALOG_ID,
				dsdbm_items_main.DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUAL, "DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_ID", entryId);
		}

		/// <summary>
		/// Reloads only the virtual global-presets item, and only when the address book item
		/// exists.
		/// </summary>
		public virtual void CopyCurrentAnalogEntryRawToVirtual(IProvider provider)
		{
			if (!AddressBookPresent(provider))
			{
				return;
			}
			CopyCurrentAddressBookEntryRawToVirtual(provider, dsdbm_items_main.DSDBM_GLOBAL_PRESETS,
				dsdbm_items_main.DSDBM_GLOBAL_PRESETS_VIRTUAL, "DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID");
		}

		/// <summary>
		/// Reads the current entry from the control item's single record and reloads one virtual
		/// item from the raw rows that carry that entry's ID.
		/// </summary>
		public virtual void CopyCurrentAddressBookEntryRawToVirtual(IProvider provider, dsdbm_items_main rawItemId, dsdbm_items_main virtualItemId,
			string idField)
		{
			var control = provider.Items[(int)dsdbm_items_main.DSDBM_CONTROL];
			var recordNumber = control.Fields["DSDBM_CURRENT_ADDRESS_BOOK_ENTRY_NR"].get_ValueLong(1);
			// Avoid index out of bounds during restore default
			if (recordNumber == 0)
				return;

			var entryId = provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK].Fields["DSDBM_ADDRESS_BOOK_ENTRY_ID"].get_ValueLong(recordNumber);
			CopyRawToVirtual(provider, rawItemId, virtualItemId, idField, entryId);
		}

		/// <summary>
		/// Moves one raw item's rows for a single entry ID into its virtual item, replacing
		/// whatever the virtual item held.
		/// </summary>
		void CopyRawToVirtual(IProvider provider, dsdbm_items_main rawItemId, dsdbm_items_main virtualItemId,
			string idField, int idValue)
		{
			var rawItem = provider.Items[(int)rawItemId];
			var virtualItem = provider.Items[(int)virtualItemId];
			// Emptying first ensures that rows left over from the previously shown entry are not
			// kept alongside the new ones.
			virtualItem.EmptyItem(true);
			rawItem.CopyToItemByFilterLong(virtualItem, idField, idValue);
		}

		/// <summary>
		/// Writes the form's edits back for the entry selected in the control item: each raw item
		/// loses its rows for that entry ID and receives the virtual item's rows.
		/// </summary>
		internal virtual void CopyVirtualToRaw(IProvider provider)
		{
			var control = provider.Items[(int)dsdbm_items_main.DSDBM_CONTROL];
			var recordNumber = control.Fields["DSDBM_CURRENT_ADDRESS_BOOK_ENTRY_NR"].get_ValueLong(1);
			var addressBook = provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK];

			// Check if we're beyong the end of the list, or on no entry (0, an empty address book)
			if (recordNumber < 1 || recordNumber > addressBook.RecordCount)
				return;

			var entryId = addressBook.Fields["DSDBM_ADDRESS_BOOK_ENTRY_ID"].get_ValueLong(recordNumber);

			CopyVirtualToRaw(provider, dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT, dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT_VIRTUAL,
				"DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID", entryId);
			CopyVirtualToRaw(provider, dsdbm_items_main.DSDBM_ADDRESS_BOOK_P25_AND_CONV, dsdbm_items_main.DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL,
				"DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID", entryId);
			CopyVirtualToRaw(provider, dsdbm_items_main.DSDBM_GLOBAL_PRESETS,
				dsdbm_items_main.DSDBM_GLOBAL_PRESETS_VIRTUAL,
				"DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID", entryId);
			CopyVirtualToRaw(provider, dsdbm_items_main.DSDBM_ADDRESS_BOOK_ANALOG_ID,
				dsdbm_items_main.DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUAL, "DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_ID", entryId);
		}

		/// <summary>
		/// Moves one virtual item's rows for a single entry ID into its raw item, in place of the
		/// raw rows with that ID.
		/// </summary>
		void CopyVirtualToRaw(IProvider provider, dsdbm_items_main rawItemId, dsdbm_items_main virtualItemId, string idField, int idValue)
		{
			var rawItem = provider.Items[(int)rawItemId];
			var virtualItem = provider.Items[(int)virtualItemId];
			// Delete then copy, so the raw rows are replaced: copying first would leave both the
			// old and the edited rows for the entry in the raw item.
			rawItem.EmptyItemByFilterLong(idField, idValue, true);
			virtualItem.CopyToItemByFilterLong(rawItem, idField, idValue);
		}

		/// <summary>
		/// Decides whether a column of a virtual MPT row is editable, from the row's entry type and
		/// its network's dialling scheme. UIIDs are compared in upper case, and any UIID not listed
		/// is enabled.
		/// </summary>
		public virtual bool GetMptEntryEnabledStateByUiid(IProvider provider, string uiid, int recordNumber)
		{
			var addressBookMptVirtual = provider.Torso().DSDBM_VIRTUAL_ADDRESS_BOOK_MPT[recordNumber];
			var mptEntryType = addressBookMptVirtual.DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE;
			var networkRecordNumber = GetNetworkRecordForEntry(provider, addressBookMptVirtual);
			var diallingScheme = _fleetIdentity.GetDiallingScheme(provider, networkRecordNumber);
			// Example: under DSDBM_DIAL_SCHEME_NOKIA, an individual or group row enables the ANN_*
			// fields only while both PREFIX and IDENT are 0, so entering either one disables them.
			switch (uiid.ToUpperInvariant())
			{
				case "DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID":
					return false;
				case "DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE":
					return true;
				case "DSDBM_ADDRESS_BOOK_MPT_DIAL_STRING":
					return mptEntryType == dsdbm_mptAddressBookEntry_t.MPT_1327_ENTRY;
				case "DSDBM_ADDRESS_BOOK_MPT_NUMBER_VIRTUAL":
				case "DSDBM_ADDRESS_BOOK_MPT_FLEET_PREFIX_VIRTUAL":
				case "DSDBM_ADDRESS_BOOK_MPT_FLEET_VIRTUAL":
					return diallingScheme.IsFleetScheme() && mptEntryType.IsIndividualOrGroup();
				case "DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX":
				case "DSDBM_ADDRESS_BOOK_MPT_ANN_LEAD":
				case "DSDBM_ADDRESS_BOOK_MPT_ANN_UIID":
				case "DSDBM_ADDRESS_BOOK_MPT_ANN_FLEET":
					// The ANN_* fields also require the DSDBM_DIAL_SCHEME_NOKIA scheme and an
					// individual or group entry; for any other scheme or type they stay disabled.
					if (diallingScheme != dsdbm_diallingScheme_t.DSDBM_DIAL_SCHEME_NOKIA || !mptEntryType.IsIndividualOrGroup())
					{
						return false;
					}
					var prefix = addressBookMptVirtual.DSDBM_ADDRESS_BOOK_MPT_PREFIX;
					var ident = addressBookMptVirtual.DSDBM_ADDRESS_BOOK_MPT_IDENT;
					if (prefix != 0 || ident != 0)
					{
						return false;
					}
					return true;
				case "DSDBM_ADDRESS_BOOK_MPT_PREFIX":
				case "DSDBM_ADDRESS_BOOK_MPT_IDENT":
					// PREFIX and IDENT are used under every scheme except native, while the DMR
					// raw address below is used only under native, so at most one of the two
					// inputs is enabled.
					return mptEntryType.IsIndividualOrGroup() && diallingScheme != dsdbm_diallingScheme_t.DSDBM_DIAL_SCHEME_NATIVE;
				case "DSDBM_ADDRESS_BOOK_DMR_RAW_ADDRESS":
					return mptEntryType.IsIndividualOrGroup() && diallingScheme == dsdbm_diallingScheme_t.DSDBM_DIAL_SCHEME_NATIVE;
				case "DSDBM_ADDRESS_BOOK_MPT_CALL_ATTRIBUTE":
					return mptEntryType.IsIndividualOrGroup();
				case "DSDBM_ADDRESS_BOOK_MPT_BROADCAST":
					return mptEntryType == dsdbm_mptAddressBookEntry_t.MPT_1327_GROUP_CALL;
			}
			return true;
		}

		/// <summary>
		/// Takes a virtual MPT record number and returns the record of that row's network.
		/// </summary>
		public int GetNetworkRecordForEntry(IProvider provider, int recordNumber)
		{
			var addressBookMptVirtual = provider.Torso().DSDBM_VIRTUAL_ADDRESS_BOOK_MPT[recordNumber];
			return GetNetworkRecordForEntry(provider, addressBookMptVirtual);
		}

		/// <summary>
		/// NETWORK_ID holds a network ID, not a record number; it is matched against
		/// DSDBM_MPT_NETWORK_IDTRACKER to find the network's record.
		/// </summary>
		int GetNetworkRecordForEntry(IProvider provider, DSDBM_VIRTUAL_ADDRESS_BOOK_MPTRow mptRow)
		{
			var uiid = mptRow.DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID;
			return _trunkedNetworks.GetNetworkRecord(provider, uiid, "DSDBM_MPT_NETWORK_IDTRACKER");
		}

		/// <summary>
		/// Reads the type and destinations from the virtual row at recordNumber. The Raw variant
		/// below takes a raw row and applies the same rules.
		/// </summary>
		public virtual bool GetConvOrP25EntryEnabledStateByUiid(IProvider provider, string uiid, int recordNumber)
		{
			var addressBookEntry = provider.Torso().DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL[recordNumber];
			return GetConvOrP25EntryEnabledStateByUiid(uiid, addressBookEntry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE,
				addressBookEntry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION,
				addressBookEntry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION);
		}

		public virtual bool GetConvOrP25EntryEnabledStateByUiidRaw(string uiid, DSDBM_ADDRESS_BOOK_P25_AND_CONVRow addressBookEntry)
		{
			return GetConvOrP25EntryEnabledStateByUiid(uiid, addressBookEntry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE,
				addressBookEntry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION,
				addressBookEntry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION);
		}

		/// <summary>
		/// ENTRY_TYPE is always editable, and zone and channel/group only for SCANGROUP and
		/// GENERAL. The talkgroup and unit-ID pairs follow the applicability helpers, so an
		/// outgoing status or message entry can enable them through its destination. Phone-call,
		/// status and message fields need their own outgoing type, and any other UIID is enabled.
		/// </summary>
		bool GetConvOrP25EntryEnabledStateByUiid(string uiid, dsdbm_convOrP25AddressBookEntry_t entryType,
			dsdbm_updateDestination_t statusDestination, dsdbm_updateDestination_t messageDestination)
		{
			switch (uiid.ToUpperInvariant())
			{
				case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE":
					return true;
				case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID":
				case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP":
					return entryType == dsdbm_convOrP25AddressBookEntry_t.SCANGROUP ||
						entryType == dsdbm_convOrP25AddressBookEntry_t.GENERAL;
				case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP":
				case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID":
					return AreTalkgroupFieldsApplicable(entryType, statusDestination,
						messageDestination);
				case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID":
				case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID":
					return AreUnitIdFieldsApplicable(entryType, statusDestination,
						messageDestination);
				case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID":
				case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID":
					return entryType == dsdbm_convOrP25AddressBookEntry_t.OUTGOING_PHONE_CALL;
				case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID":
				case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID":
				case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION":
					return entryType == dsdbm_convOrP25AddressBookEntry_t.OUTGOING_STATUS_MESSAGE;
				case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID":
				case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID":
				case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION":
					return entryType == dsdbm_convOrP25AddressBookEntry_t.OUTGOING_MESSAGE;
			}
			return true;
		}

		/// <summary>
		/// Reads the type and signalling values as integers from any item with global-preset fields
		/// and casts them to their enums.
		/// </summary>
		public virtual bool GetAnalogEntryEnabledStateByUiid(IDbItem analogEntryItem, string uiid, int recordNumber)
		{
			var channelType = (pscmgp_globalPresetsChannelType_t)analogEntryItem.Fields["DSDBM_GLOBAL_PRESET_CHANNEL_TYPE"].get_ValueLong(recordNumber);
			var signallingType = (pscvgp_globalPresetsSignallingType_t)analogEntryItem.Fields["DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE"].get_ValueLong(recordNumber);
			return GetAnalogEntryEnabledStateByUiid(uiid, channelType, signallingType);
		}

		public virtual bool GetAnalogEntryEnabledStateByUiidRaw(string uiid, DSDBM_GLOBAL_PRESETSRow addressBookEntry)
		{
			return GetAnalogEntryEnabledStateByUiid(uiid, addressBookEntry.DSDBM_GLOBAL_PRESET_CHANNEL_TYPE,
				addressBookEntry.DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE);	
		}

		/// <summary>
		/// NON_CHANNEL disables every field except the channel type. Status value and call sequence
		/// also need signalling other than NONE and MESSAGE; the burst fields need OTHER, the line
		/// and patch fields PATCH, the DTMF sequence DTMF, and the message fields MESSAGE. Example:
		/// an ANALOG channel with PATCH signalling enables LINE_CAPTURE but not DTMF_SEQUENCE.
		/// </summary>
		bool GetAnalogEntryEnabledStateByUiid(string uiid, pscmgp_globalPresetsChannelType_t channelType, pscvgp_globalPresetsSignallingType_t signallingType)
		{
			switch (uiid.ToUpperInvariant())
			{
				case "DSDBM_GLOBAL_PRESET_CHANNEL_TYPE":
					return true;

				case "DSDBM_GLOBAL_PRESET_ZONE":
				case "DSDBM_GLOBAL_PRESET_CHAN_GROUP":
				case "DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE":
				case "DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY":
					return channelType != pscmgp_globalPresetsChannelType_t.NON_CHANNEL;
				case "DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL":
				case "DSDBM_GLOBAL_PRESET_CALL_SEQUENCE":
					return channelType != pscmgp_globalPresetsChannelType_t.NON_CHANNEL &&
						signallingType != pscvgp_globalPresetsSignallingType_t.NONE &&
						signallingType != pscvgp_globalPresetsSignallingType_t.MESSAGE;

				case "DSDBM_GLOBAL_PRESET_STATUS_BURST":
				case "DSDBM_GLOBAL_PRESET_CALLER_ID_BURST":
				case "DSDBM_GLOBAL_PRESET_TX_CALL_BURST":
				case "DSDBM_GLOBAL_PRESET_REPEATER_BURST":
					return channelType != pscmgp_globalPresetsChannelType_t.NON_CHANNEL &&
						signallingType == pscvgp_globalPresetsSignallingType_t.OTHER;
				case "DSDBM_GLOBAL_PRESET_LINE_CAPTURE":
				case "DSDBM_GLOBAL_PRESET_LINE_RELEASE":
				case "DSDBM_GLOBAL_PRESET_PATCH_SEQUENCE":
					return channelType != pscmgp_globalPresetsChannelType_t.NON_CHANNEL &&
						signallingType == pscvgp_globalPresetsSignallingType_t.PATCH;
				case "DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE":
					return channelType != pscmgp_globalPresetsChannelType_t.NON_CHANNEL &&
						signallingType == pscvgp_globalPresetsSignallingType_t.DTMF;
				case "DSDBM_GLOBAL_PRESET_MESSAGE_ID":
				case "DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID":
					return channelType != pscmgp_globalPresetsChannelType_t.NON_CHANNEL &&
						signallingType == pscvgp_globalPresetsSignallingType_t.MESSAGE;
			}
			return true;
		}

		// NVCTPWDW-535 Clear unsupported fields on entry type change so the value isn't shown in the drop down
		public void OnEntryTypeValidated(IProvider provider, int recordNumber)
		{
			// Resets the virtual MPT row through the item's ResetToDefault, passing the network,
			// entry ID, entry ref and entry type UIIDs. The row is read again afterwards, so the
			// check below sees the values left by the reset.
			var mptAddressBook = provider.Torso().DSDBM_VIRTUAL_ADDRESS_BOOK_MPT;
			mptAddressBook.DbItem.ResetToDefault(recordNumber, mptAddressBook.DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID.UIID,
				mptAddressBook.DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID.UIID, mptAddressBook.DSDBM_ADDRESS_BOOK_MPT_ENTRY_REF.UIID,
				mptAddressBook.DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE.UIID);

			var mptEntry = mptAddressBook[recordNumber];
			// Only a DMR_ADDRESS row on a DSDBM_DIAL_SCHEME_NOKIA network has ANN_UIID set to 20
			// here; any other type or scheme keeps the reset value.
			if (mptEntry.DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE == dsdbm_mptAddressBookEntry_t.DMR_ADDRESS)
			{
				var networkRecordNumber = GetNetworkRecordForEntry(provider, mptEntry);
				if (_fleetIdentity.GetDiallingScheme(provider, networkRecordNumber) == dsdbm_diallingScheme_t.DSDBM_DIAL_SCHEME_NOKIA)
				{
					mptEntry.DSDBM_ADDRESS_BOOK_MPT_ANN_UIID = 20;
				}
			}
		}

		/// <summary>
		/// Rejects the proposed label if another entry already has the same label with this entry's
		/// current role. The entry's own record is excluded, so keeping an unchanged label passes.
		/// </summary>
		public virtual bool ValidateEntryLabel(IProvider provider, string label, int recordNumber)
		{
			var entries = provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK];
			var roleId = entries.Fields[provider.Torso().DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID.UIID].get_ValueLong(recordNumber);
			if (!IsLabelAndRoleUnique(entries, label, roleId, recordNumber))
			{
				provider.Messenger.Notify(Resources.AddressBookEntriesMustHaveUniqueLabelRoleCombination);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Same uniqueness rule as ValidateEntryLabel, but applied to a role change: the entry's
		/// current label is checked against the proposed role.
		/// </summary>
		public virtual bool ValidateChangeRole(IProvider provider, int newRoleId, int recordNumber)
		{
			var entries = provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK];
			var label = entries.Fields[provider.Torso().DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL.UIID].get_ValueString(recordNumber);
			if (!IsLabelAndRoleUnique(entries, label, newRoleId, recordNumber))
			{
				provider.Messenger.Notify(Resources.AddressBookEntriesMustHaveUniqueRoleLabelCombination);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Labels are compared with ==, which is exact and case-sensitive. Example: "Base" with
		/// role 2 at record 1 and "Base" with role 3 at record 2; changing record 2's role to 2
		/// fails, while changing it to 4 passes.
		/// </summary>
		internal virtual bool IsLabelAndRoleUnique(IDbItem addressBookEntries, string label, int roleId, int recordNumberToIgnore)
		{
			var isUnique = !addressBookEntries.RecordNumbers.Where(record =>
					record != recordNumberToIgnore &&
					addressBookEntries.Fields["DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL"].get_ValueString(record) == label &&
					addressBookEntries.Fields["DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID"].get_ValueLong(record) == roleId)
				.Any();
			return isUnique;
		}

		/// <summary>
		/// The fleet range comes from the row's FLEET_PREFIX_VIRTUAL value on the given network
		/// record, and the fleet is then validated against that range.
		/// </summary>
		public virtual ValidationResult ValidateMpt1343OrDmrFleet(IProvider provider, dsdbm_items_main itemNumber, int fleet, int recordNumber,
			int networkRecordNumber)
		{
			var mptEntriesToValidate = provider.Items[(int)itemNumber];
			var branch = mptEntriesToValidate.Fields["DSDBM_ADDRESS_BOOK_MPT_FLEET_PREFIX_VIRTUAL"];
			var fleetRange = _fleetIdentity.GetPrefixModifiedFleetNumberRange(provider, networkRecordNumber, branch.get_ValueLong(recordNumber));

			return _trunkedNetworks.ValidateMpt1343OrDmrFleet(fleet, fleetRange);
		}

		/// <summary>
		/// Adapter for UI callers: any failure message is shown through the tier's messenger and
		/// turned into false.
		/// </summary>
		public virtual bool ValidateMptNumber(ITier tier, int number, dsdbm_items_main itemNumber, int recordNumber)
		{
			var result = ValidateMptNumber(tier.CurrentProvider, number, itemNumber, recordNumber);
			if (!result.Successful)
			{
				tier.Messenger.Notify(result.ErrorMessage);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Validates in two stages: the fleet identity first checks the number together with
		/// prefix, ident, fleet prefix and fleet; only if that passes is the full number checked
		/// against the row's network. An entry type value of 2 is treated as group.
		/// </summary>
		public virtual ValidationResult ValidateMptNumber(IProvider provider, int number, dsdbm_items_main itemNumber, int recordNumber,
			bool alwaysValidateZero = true)
		{
			var mptEntriesToValidate = provider.Items[(int)itemNumber];

			var networkId = mptEntriesToValidate.Fields["DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID"].get_ValueLong(recordNumber);
			var prefix = mptEntriesToValidate.Fields["DSDBM_ADDRESS_BOOK_MPT_PREFIX"].get_ValueLong(recordNumber);
			var ident = mptEntriesToValidate.Fields["DSDBM_ADDRESS_BOOK_MPT_IDENT"].get_ValueLong(recordNumber);
			var type = mptEntriesToValidate.Fields["DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE"].get_ValueLong(recordNumber);
			var branch = mptEntriesToValidate.Fields["DSDBM_ADDRESS_BOOK_MPT_FLEET_PREFIX_VIRTUAL"].get_ValueLong(recordNumber);
			var fleet = mptEntriesToValidate.Fields["DSDBM_ADDRESS_BOOK_MPT_FLEET_VIRTUAL"].get_ValueLong(recordNumber);

			var networkRecord = _trunkedNetworks.GetNetworkRecord(provider, networkId, "DSDBM_MPT_NETWORK_IDTRACKER");

			// A failure at this stage is returned unchanged, so the network-level check below does
			// not run.
			var fleetResult = _fleetIdentity.ValidateMpt1343OrDmrNumber(prefix, ident, branch, fleet, number);
			if (!fleetResult.Successful)
			{
				return fleetResult;
			}

			// The last argument is true when alwaysValidateZero is set or IDENT is non-zero, so
			// with alwaysValidateZero false it depends only on whether IDENT is set.
			var isGroupType = type == 2;
			return _trunkedNetworks.ValidateFullMpt1343OrDmrNumber(provider, branch, fleet, number, networkRecord,
				_fleetIdentity, isGroupType, alwaysValidateZero || ident != 0);
		}

		/// <summary>
		/// Reads the row's FLEET_PREFIX_VIRTUAL, FLEET_VIRTUAL and NUMBER_VIRTUAL values and passes
		/// them, with the proposed prefix and ident, to the fleet identity check along with the
		/// tier's messenger.
		/// </summary>
		public virtual bool ValidatePrefixOrIdent(ITier tier, int prefix, int ident, int recordNumber)
		{
			var entries = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT_VIRTUAL];
			var mpt1343Fleet = entries.Fields["DSDBM_ADDRESS_BOOK_MPT_FLEET_PREFIX_VIRTUAL"].get_ValueLong(recordNumber);
			var mpt1343Branch = entries.Fields["DSDBM_ADDRESS_BOOK_MPT_FLEET_VIRTUAL"].get_ValueLong(recordNumber);
			var mpt1343Num = entries.Fields["DSDBM_ADDRESS_BOOK_MPT_NUMBER_VIRTUAL"].get_ValueLong(recordNumber);

			return _fleetIdentity.ValidateNumAndPrefixOrIdentAreNotBothSet(tier.Messenger, mpt1343Fleet, mpt1343Branch, mpt1343Num, prefix, ident);
		}

		/// <summary>
		/// Counterpart of ValidatePrefixOrIdent for edits on the fleet and number side: the
		/// proposed values are passed to the same check together with the row's stored PREFIX and
		/// IDENT fields.
		/// </summary>
		public virtual bool ValidatePrefixAndIdentNotInUse(ITier tier, int mpt1343Prefix, int mpt1343Fleet, int mpt1343Num, int recordNumber)
		{
			var entries = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT_VIRTUAL];
			var mpt1343Ident = entries.Fields["DSDBM_ADDRESS_BOOK_MPT_PREFIX"].get_ValueLong(recordNumber);
			var mpt1343Branch = entries.Fields["DSDBM_ADDRESS_BOOK_MPT_IDENT"].get_ValueLong(recordNumber);

			return _fleetIdentity.ValidateNumAndPrefixOrIdentAreNotBothSet(tier.Messenger, mpt1343Prefix, mpt1343Fleet, mpt1343Num, mpt1343Ident, mpt1343Branch);
		}

		/// <summary>
		/// Returns true with no prompt when the address book is absent or empty. recordNumber is
		/// the network record. If the scheme read for that network is a fleet scheme or
		/// DSDBM_DIAL_SCHEME_NOKIA, the user is asked yes or no and the change goes ahead only on
		/// Yes; any other scheme passes.
		/// </summary>
		public virtual bool ValidateChangeDiallingScheme(ITier tier, int recordNumber)
		{
			if (!AddressBookPresent(tier.CurrentProvider) || !AddressBookInUse(tier.CurrentProvider))
			{
				return true;
			}

			var newDiallingScheme = _fleetIdentity.GetDiallingScheme(tier.CurrentProvider, recordNumber);
			if (newDiallingScheme.IsFleetScheme())
			{
				return tier.Messenger.Notify(Resources.ChangingDiallingSchemeWillClearNumberDetailsForAddressBook, NotifyStyle.YesNo) == NotifyResult.Yes;
			}

			if (newDiallingScheme == dsdbm_diallingScheme_t.DSDBM_DIAL_SCHEME_NOKIA)
			{
				return tier.Messenger.Notify(Resources.ChangingDiallingSchemeWillClearNokiaDetailsForAddressBook,
					NotifyStyle.YesNo) == NotifyResult.Yes;
			}

			return true;
		}

		/// <summary>
		/// The network ID comes from DSDBM_SINGLE_MPT_NETWORK at recordNumber. If the old scheme
		/// was a fleet scheme, only NUMBER_VIRTUAL is reset on that network's raw and virtual MPT
		/// rows; if it was DSDBM_DIAL_SCHEME_NOKIA, the four ANN_* fields are reset. Any other old
		/// scheme changes nothing.
		/// </summary>
		public virtual void ClearValuesOnDiallingSchemeChange(IProvider provider, dsdbm_diallingScheme_t oldValue, int recordNumber)
		{
			var singleNetworkId = provider.Items[(int)dsdbm_items_main.DSDBM_SINGLE_MPT_NETWORK].Fields["DSDBM_MPT_FLEET_ID_NETWORK_ID"].get_ValueLong(recordNumber);
			if (oldValue.IsFleetScheme())
			{
				ClearNumberForNetwork(provider, dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT, singleNetworkId);
				ClearNumberForNetwork(provider, dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT_VIRTUAL, singleNetworkId);
				return;
			}

			if (oldValue == dsdbm_diallingScheme_t.DSDBM_DIAL_SCHEME_NOKIA)
			{
				ClearNokiaFieldsForNetwork(provider, dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT, singleNetworkId);
				ClearNokiaFieldsForNetwork(provider, dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT_VIRTUAL, singleNetworkId);
			}
		}

		/// <summary>
		/// Resets only rows on the given network; rows for other networks are skipped.
		/// </summary>
		void ClearNumberForNetwork(IProvider provider, dsdbm_items_main itemNumber, int networkId)
		{
			var item = provider.Items[(int)itemNumber];
			foreach (var recordNumber in item.RecordNumbers)
			{
				if (item.Fields["DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID"].get_ValueLong(recordNumber) != networkId)
					continue;

				item.Fields["DSDBM_ADDRESS_BOOK_MPT_NUMBER_VIRTUAL"].ResetToDefault(recordNumber);
			}
		}

		void ClearNokiaFieldsForNetwork(IProvider provider, dsdbm_items_main itemNumber, int networkId)
		{
			var item = provider.Items[(int)itemNumber];
			foreach (var recordNumber in item.RecordNumbers)
			{
				if (item.Fields["DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID"].get_ValueLong(recordNumber) != networkId)
					continue;

				item.Fields["DSDBM_ADDRESS_BOOK_MPT_ANN_LEAD"].ResetToDefault(recordNumber);
				item.Fields["DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX"].ResetToDefault(recordNumber);
				item.Fields["DSDBM_ADDRESS_BOOK_MPT_ANN_FLEET"].ResetToDefault(recordNumber);
				item.Fields["DSDBM_ADDRESS_BOOK_MPT_ANN_UIID"].ResetToDefault(recordNumber);
			}
		}

		/// <summary>
		/// Checks the single-entry virtual items. When the analog-ID virtual item exists and has a
		/// row, a MESSAGE-signalling preset must have a non-empty data identity; otherwise the user
		/// is told which signalling type and field are involved, and validation fails.
		/// </summary>
		internal virtual bool FormValidateDataIdentity(ITier tier)
		{
			var idAddressBook = tier.CurrentProvider.Torso().DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUAL;
			if (!idAddressBook.Exists() || !idAddressBook.Any())
			{
				return true;
			}
			var entries = tier.CurrentProvider.Torso().DSDBM_GLOBAL_PRESETS_VIRTUAL;
			// Record 1 is the only row the form's virtual items hold for the current entry.
			if (entries[1].DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE == pscvgp_globalPresetsSignallingType_t.MESSAGE &&
				string.IsNullOrEmpty(idAddressBook[1].DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY))
			{
				tier.Messenger.Notify(Resources.AddressBookEntryMissingDataId,
					NotifyStyle.Exclamation, new[]
					{
						entries.DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE.GetEnumString(
							(int) pscvgp_globalPresetsSignallingType_t.MESSAGE),
						idAddressBook.DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY.GetFieldLabel(),
					});
				return false;
			}

			return true;
		}

		/// <summary>
		/// Stops at the first virtual MPT row that fails and shows only that row's message.
		/// </summary>
		public virtual bool FormValidateMptEntries(ITier tier,
			Func<ITier, dsdbm_items_main, int, ValidationResult> validateNokiaEntry)
		{
			var itemNumber = dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT_VIRTUAL;
			foreach (var recordNumber in tier.CurrentProvider.Items[(int)itemNumber].RecordNumbers)
			{
				var result = ValidateMptEntry(tier, itemNumber, recordNumber, validateNokiaEntry);
				if (!result.Successful)
				{
					tier.Messenger.Notify(result.ErrorMessage);
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Validates every raw MPT row, across all entries and networks, and collects error
		/// messages by entry ID. The result is one failure whose text is a heading followed by
		/// indented "label - error" lines sorted by entry label. It succeeds when nothing fails or
		/// the address book item is absent.
		/// </summary>
		public virtual ValidationResult FinalValidateMptEntries(ITier tier, Func<ITier, dsdbm_items_main, int, ValidationResult> validateNokiaEntry)
		{
			if (!AddressBookPresent(tier.CurrentProvider))
			{
				return Result.Success();
			}

			var mptEntries = tier.CurrentProvider.Items[(int) dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT];
			var entriesWithInvalidData = new Dictionary<int, List<string>>();
			foreach (var recordNumber in mptEntries.RecordNumbers)
			{
				var result = ValidateMptEntry(tier, dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT, recordNumber, validateNokiaEntry);
				if (!result.Successful)
				{
					var entryId = mptEntries.Fields["DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID"]
						.get_ValueLong(recordNumber);

						// The first error for an entry creates its list; later errors from the
						// entry's other network rows are appended to it.
						if (!entriesWithInvalidData.ContainsKey(entryId))
						{
							entriesWithInvalidData.Add(entryId, new List<string>());
						}

						entriesWithInvalidData[entryId].Add(result.ErrorMessage);
                }
			}

			if (!entriesWithInvalidData.IsEmpty())
			{
				// Each entry's label is looked up once, then expanded into one line per error.
				// OrderBy is stable, so an entry's errors keep the order in which they were found.
				var invalidEntries = entriesWithInvalidData.Keys.Select(entryId => new {entryId, entryLabel = GetEntryLabelById(tier.CurrentProvider, entryId) })
					.SelectMany(a => entriesWithInvalidData[a.entryId], (a, error) => new {a, error})
					.OrderBy(a => a.a.entryLabel)
					.Select(a => $"   {string.Format(Resources.Tk0_Dash_Tk1, a.a.entryLabel, a.error)}");

				return Result.Failure(string.Join(Environment.NewLine,
					new [] {TheFollowingAddressBookEntriesHaveInvalidMptData}.Concat(invalidEntries)));
			}

			return Result.Success();
		}

		/// <summary>
		/// Chooses a validator by type. MPT_1327_ENTRY rows check their dial string, and group-call
		/// and DMR_ADDRESS rows use their network's dialling scheme: 1327 enhanced, 1343 or DMR,
		/// the caller's callback for DSDBM_DIAL_SCHEME_NOKIA, or native. Other types, and schemes
		/// not listed, succeed.
		/// </summary>
		public virtual ValidationResult ValidateMptEntry(ITier tier, dsdbm_items_main itemNumber, int recordNumber,
			Func<ITier, dsdbm_items_main, int, ValidationResult> validateNokiaEntry)
		{
			var mptEntriesToValidate = tier.CurrentProvider.Items[(int)itemNumber];
			var networkId = mptEntriesToValidate.Fields["DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID"].get_ValueLong(recordNumber);
			var networkRecord = _trunkedNetworks.GetNetworkRecord(tier.CurrentProvider, networkId, "DSDBM_MPT_NETWORK_IDTRACKER");
			var diallingScheme = _fleetIdentity.GetDiallingScheme(tier.CurrentProvider, networkRecord);
			var type = (dsdbm_mptAddressBookEntry_t)mptEntriesToValidate.Fields["DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE"].get_ValueLong(recordNumber);
			if (type == dsdbm_mptAddressBookEntry_t.MPT_1327_ENTRY)
			{
				return _dialStrings.Validate(mptEntriesToValidate.Fields["DSDBM_ADDRESS_BOOK_MPT_DIAL_STRING"].get_ValueString(recordNumber), false, false);
			}

			// The dialling scheme was read above for every row, but it only decides the result for
			// these two types.
			if (type == dsdbm_mptAddressBookEntry_t.MPT_1327_GROUP_CALL || type == dsdbm_mptAddressBookEntry_t.DMR_ADDRESS)
			{
				switch (diallingScheme)
				{
					case dsdbm_diallingScheme_t.MPT_1327_ENHANCED:
						return Validate1327Entry(tier.CurrentProvider, itemNumber, recordNumber);
					case dsdbm_diallingScheme_t.MPT_1343:
					case dsdbm_diallingScheme_t.DMR:
						return Validate1343OrDmrEntry(tier.CurrentProvider, itemNumber, recordNumber);
					case dsdbm_diallingScheme_t.DSDBM_DIAL_SCHEME_NOKIA:
						return validateNokiaEntry(tier, itemNumber, recordNumber);
					case dsdbm_diallingScheme_t.DSDBM_DIAL_SCHEME_NATIVE:
						return ValidateNativeEntry(tier.CurrentProvider, itemNumber, recordNumber);
				}
			}

			return Result.Success();
		}

		/// <summary>
		/// Single throws InvalidOperationException unless exactly one address book row has this
		/// entry ID.
		/// </summary>
		public string GetEntryLabelById(IProvider provider, int entryId)
		{
			var entries = provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK];
			return entries.RecordNumbers.Where(record => entries.Fields["DSDBM_ADDRESS_BOOK_ENTRY_ID"].get_ValueLong(record) == entryId)
				.Select(record => entries.Fields["DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL"].get_ValueString(record)).Single();
		}

		/// <summary>
		/// An entry type value of 2 is treated as group: an ident of 0 fails, and the prefix and
		/// ident must then lie in a group fleet of DSDBM_MPT_FLEET_ID for the network. Any other
		/// type must lie in an individual fleet. Each failure message carries the network ID and
		/// label.
		/// </summary>
		public virtual ValidationResult Validate1327Entry(IProvider provider, dsdbm_items_main itemNumber, int recordNumber)
		{
			var mptEntriesToValidate = provider.Items[(int)itemNumber];
			var networkId = mptEntriesToValidate.Fields["DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID"].get_ValueLong(recordNumber);
			var prefix = mptEntriesToValidate.Fields["DSDBM_ADDRESS_BOOK_MPT_PREFIX"].get_ValueLong(recordNumber);
			var ident = mptEntriesToValidate.Fields["DSDBM_ADDRESS_BOOK_MPT_IDENT"].get_ValueLong(recordNumber);
			var type = mptEntriesToValidate.Fields["DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE"].get_ValueLong(recordNumber);

			var networkRecord = _trunkedNetworks.GetNetworkRecord(provider, networkId, "DSDBM_MPT_NETWORK_IDTRACKER");
			var networkLabelForMessage = _trunkedNetworks.GetNetworkLabelForMessage(provider, networkRecord);

			if (type == 2)
			{
				if (ident == 0)
				{
					return Result.Failure(GroupIdentCannotBeZeroForNetwork, networkId, networkLabelForMessage);
				}
				if (!_fleetIdentity.IsGroupPrefixAndIdentInMPT1327Fleet(provider, dsdbm_items_main.DSDBM_MPT_FLEET_ID, networkId, prefix, ident, false))
				{
					return Result.Failure(TheMPTPrefixIdentSettingsForNetwork_AreNotValid, networkId, networkLabelForMessage);
				}
			}
			else if (!_fleetIdentity.IsIndividualPrefixAndIdentInMPT1327Fleet(provider, networkId, prefix, ident))
			{
				return Result.Failure(TheMPTPrefixIdentSettingsForNetwork_AreNotValid, networkId, networkLabelForMessage);
			}

			return Result.Success();
		}

		/// <summary>
		/// Runs three checks in order, stopping at the first failure, and wraps each failure with
		/// the network ID and label: a number or ident must be set, the fleet must be in range, and
		/// the full number must be valid, checked with alwaysValidateZero false.
		/// </summary>
		public virtual ValidationResult Validate1343OrDmrEntry(IProvider provider, dsdbm_items_main itemNumber, int recordNumber)
		{
			var mptEntriesToValidate = provider.Items[(int)itemNumber];
			var networkId = mptEntriesToValidate.Fields["DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID"].get_ValueLong(recordNumber);
			var number = mptEntriesToValidate.Fields["DSDBM_ADDRESS_BOOK_MPT_NUMBER_VIRTUAL"].get_ValueLong(recordNumber);
			var fleet = mptEntriesToValidate.Fields["DSDBM_ADDRESS_BOOK_MPT_FLEET_VIRTUAL"].get_ValueLong(recordNumber);

			var networkRecord = _trunkedNetworks.GetNetworkRecord(provider, networkId, "DSDBM_MPT_NETWORK_IDTRACKER");
			var networkLabelForMessage = _trunkedNetworks.GetNetworkLabelForMessage(provider, networkRecord);

			var numberResult = ValidateNumberOrPrefixIdentSpecified(mptEntriesToValidate, recordNumber);
			if (!numberResult.Successful)
			{
				return Result.Failure(TheMptOrDmrEntryForNetwork_IsNotValid, networkId, networkLabelForMessage, numberResult.ErrorMessage);
			}

			var fleetValidateResult = ValidateMpt1343OrDmrFleet(provider, itemNumber, fleet, recordNumber, networkRecord);
			if (!fleetValidateResult.Successful)
			{
				return Result.Failure(TheMpt1343OrDmrFleetForNetwork_IsNotValid, networkId, networkLabelForMessage, fleetValidateResult.ErrorMessage);
			}

			var mptValidateResult = ValidateMptNumber(provider, number, itemNumber, recordNumber, false);
			if (!mptValidateResult.Successful)
			{
				return Result.Failure(TheMpt1343OrDmrNumForNetwork_IsNotValid, networkId, networkLabelForMessage, mptValidateResult.ErrorMessage);
			}

			return Result.Success();
		}

		/// <summary>
		/// Fails only when NUMBER_VIRTUAL and IDENT are both 0; either one being set is enough to
		/// pass.
		/// </summary>
		public virtual ValidationResult ValidateNumberOrPrefixIdentSpecified(IDbItem mptEntries, int recordNumber)
		{
			var number = mptEntries.Fields["DSDBM_ADDRESS_BOOK_MPT_NUMBER_VIRTUAL"].get_ValueLong(recordNumber);
			var ident = mptEntries.Fields["DSDBM_ADDRESS_BOOK_MPT_IDENT"].get_ValueLong(recordNumber);
			if (number == 0 && ident == 0)
			{
				return Result.Failure(EitherMptPartialOrFullNumberOrPrefixIdentMustBeSpecified);
			}

			return Result.Success();
		}

		/// <summary>
		/// Only a raw address of exactly 0 fails here; the failure message names the field and the
		/// bound 1.
		/// </summary>
		public virtual ValidationResult ValidateNativeEntry(IProvider provider,
			dsdbm_items_main itemNumber, int recordNumber)
		{
			var mptEntriesToValidate = provider.Items[(int)itemNumber];

			var dmrRawAddress = mptEntriesToValidate
				.Fields[provider.Torso().DSDBM_ADDRESS_BOOK_MPT.DSDBM_ADDRESS_BOOK_DMR_RAW_ADDRESS.UIID].get_ValueLong(recordNumber);
			if (dmrRawAddress == 0)
			{
				return Result.Failure(Resources._Tk0_MustBeGreaterThanOrEqualTo_Tk1_, mptEntriesToValidate
					.Fields[provider.Torso().DSDBM_ADDRESS_BOOK_MPT.DSDBM_ADDRESS_BOOK_DMR_RAW_ADDRESS.UIID].GetFieldLabel(), 1);
			}

			return Result.Success();
		}

		/// <summary>
		/// Collects the IDs of entries with this role, then looks for a raw MPT row on the given
		/// network, of a type other than DISPLAY_ONLY, that belongs to one of them. Example: role 4
		/// is used by entries 10 and 11, and a DMR_ADDRESS row on network 2 for entry 11 makes the
		/// result true.
		/// </summary>
		public virtual bool IsRoleUsedByMptNetwork(IProvider provider, int networkId, int roleId)
		{
			var addressBookEntries = provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK];
			var entriesUsingRole = addressBookEntries.RecordNumbers.Where(
					record => addressBookEntries.Fields[provider.Torso().DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID.UIID].get_ValueLong(record) == roleId)
				.Select(record => addressBookEntries.Fields[provider.Torso().DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_ID.UIID].get_ValueLong(record))
				.ToArray();

			var addressBookMptEntries = provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT];
			return addressBookMptEntries.RecordNumbers
				.Where(record => addressBookMptEntries.Fields["DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID"].get_ValueLong(record) == networkId &&
					addressBookMptEntries.Fields["DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE"].get_ValueLong(record) != (int)dsdbm_mptAddressBookEntry_t.DISPLAY_ONLY)
				.Select(record => new {record, entryId = addressBookMptEntries.Fields["DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID"].get_ValueLong(record)})
				.Where(a => entriesUsingRole.Contains(a.entryId))
				.Select(a => a.record)
				.Any();
		}

		/// <summary>
		/// Same pattern as IsRoleUsedByMptNetwork, across all P25/conv rows; only DISABLED rows are
		/// ignored.
		/// </summary>
		public virtual bool IsRoleUsedByConvOrP25(IProvider provider, int roleId)
		{
			var addressBookEntries = provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK];
			var entriesUsingRole = addressBookEntries.RecordNumbers.Where(
					record => addressBookEntries.Fields[provider.Torso().DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID.UIID].get_ValueLong(record) == roleId)
				.Select(record => addressBookEntries.Fields[provider.Torso().DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_ID.UIID].get_ValueLong(record))
				.ToArray();

			var addressBookConvOrP25Entries = provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_P25_AND_CONV];
			return addressBookConvOrP25Entries.RecordNumbers
				.Where(record => addressBookConvOrP25Entries.Fields["DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE"].get_ValueLong(record) != (int)dsdbm_convOrP25AddressBookEntry_t.DISABLED)
				.Select(record => new { record, entryId = addressBookConvOrP25Entries.Fields["DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID"].get_ValueLong(record) })
				.Where(a => entriesUsingRole.Contains(a.entryId))
				.Select(a => a.record)
				.Any();
		}

		/// <summary>
		/// Same pattern for the raw global presets; only NON_CHANNEL presets are ignored.
		/// </summary>
		public virtual bool IsRoleUsedByAnalog(IProvider provider, int roleId)
		{
			var addressBookEntries = provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK];
			var entriesUsingRole = addressBookEntries.RecordNumbers.Where(
					record => addressBookEntries.Fields[provider.Torso().DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID.UIID].get_ValueLong(record) == roleId)
				.Select(record => addressBookEntries.Fields[provider.Torso().DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_ID.UIID].get_ValueLong(record))
				.ToArray();

			var addressBookAnalogEntries = provider.Items[(int)dsdbm_items_main.DSDBM_GLOBAL_PRESETS];
			return addressBookAnalogEntries.RecordNumbers
				.Where(record => addressBookAnalogEntries.Fields["DSDBM_GLOBAL_PRESET_CHANNEL_TYPE"].get_ValueLong(record) != (int)pscmgp_globalPresetsChannelType_t.NON_CHANNEL)
				.Select(record => new { record, entryId = addressBookAnalogEntries.Fields[provider.Torso().DSDBM_GLOBAL_PRESETS.DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID.UIID].get_ValueLong(record) })
				.Where(a => entriesUsingRole.Contains(a.entryId))
				.Select(a => a.record)
				.Any();
		}

		/// <summary>
		/// First throws InvalidOperationException when the entry has no P25/conv row; if there are
		/// several, only the first is checked.
		/// </summary>
		public virtual bool IsConvOrP25UnitIdEntry(IProvider provider, int recordNumber)
		{
			var addressBookEntryId = provider.Torso().DSDBM_ADDRESS_BOOK[recordNumber].DSDBM_ADDRESS_BOOK_ENTRY_ID;
			var addressBookEntry = provider.Torso().DSDBM_ADDRESS_BOOK_P25_AND_CONV.First(r => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID == addressBookEntryId);
			return addressBookEntry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE == dsdbm_convOrP25AddressBookEntry_t.UNIT_ID;
		}

		/// <summary>
		/// Builds the relationship behind the analog preset's zone and channel/group dropdowns, on
		/// the virtual preset item when it exists. It passes two channel-type predicates, one
		/// excluding TRUNKED and one excluding DTMF and ANALOG. The row filter accepts
		/// channels-in-zone rows whose HiddenChannel is not ENABLE and whose profile, found from
		/// ChannelNetworkIdUI, is analog Tx.
		/// </summary>
		public ZoneGroupOrChannelForeignKeyRelationship GetAnalogZoneChannelGroupRelationship(IProvider provider)
		{
			return new ZoneGroupOrChannelForeignKeyRelationship(
				(int) GetAnalogItemNumber(provider),
				"DSDBM_GLOBAL_PRESET_ZONE",
				"DSDBM_GLOBAL_PRESET_CHANNEL_TYPE",
				type => type != (int)pscmgp_globalPresetsChannelType_t.TRUNKED,
				type => type != (int)pscmgp_globalPresetsChannelType_t.DTMF && type != (int)pscmgp_globalPresetsChannelType_t.ANALOG,
				(p, r) => p.Items[(int)dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE].Fields["HiddenChannel"].get_ValueLong(r) != (int)dsdbm_enable_t.ENABLE &&
						  _channelProfile.IsAnalogTx(p, _channelProfile.GetProfileRecordNrByID(p, p.Items[(int)dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE].Fields["ChannelNetworkIdUI"].get_ValueLong(r)), false));
		}

		/// <summary>
		/// Builds the P25/conv equivalent on the virtual item; its two type predicates exclude
		/// SCANGROUP and GENERAL. The row filter rejects hidden channels, then accepts channels by
		/// the modulation type of their profile.
		/// </summary>
		public ZoneGroupOrChannelForeignKeyRelationship GetConvOrP25ZoneChannelGroupRelationship()
		{
			return new ZoneGroupOrChannelForeignKeyRelationship(
				(int) dsdbm_items_main.DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL,
				"DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID",
				"DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE",
				type => type != (int)dsdbm_convOrP25AddressBookEntry_t.SCANGROUP,
				type => type != (int)dsdbm_convOrP25AddressBookEntry_t.GENERAL,
				(p, r) =>
				{
					var dsdbmChannelInZoneDbItem = p.Torso().DSDBM_CHANNELS_IN_ZONE[r];

					// Hidden channels are never offered, which matches ValidateHiddenChannel
					// refusing to hide a channel an entry uses.
					if (dsdbmChannelInZoneDbItem.DSDBM_HIDDEN_CHANNEL.ToBool())
					{
						return false;
					}
					
					var channelNetworkId = dsdbmChannelInZoneDbItem.DSDBM_CHANNEL_NETWORK_ID_UI;
					var profileNr = _channelProfile.GetProfileRecordNrByID(p, channelNetworkId);

					// RVIEED3-9939 - Only show dmrconventional and analog and dual interface channels
					if (p.Items.Exists((int) dsdbm_items_main.DSDBM_NETWORKS_NC))
					{
						// Schemas with DSDBM_NETWORKS_NC accept DMR conventional, analog multimode
						// and dual-interface profiles; schemas without it accept only DMR
						// conventional profiles.
						var channelType = _channelProfile.GetModulationType(p, profileNr);

						switch (channelType)
						{
							case cpapcv_networkModulationType_t.DSDBM_NETWORK_MODULATION_DMR_CONVENTIONAL:
							case cpapcv_networkModulationType_t.DSDBM_NETWORK_MODULATION_ANALOG_MULTIMODE:
								return true;
							// No "Tx Enabled" in here as Dual expects analog OR DMR, not true any more TEDTEAM-2164 / NVCTPWDW-905
							case cpapcv_networkModulationType_t.DSDBM_NETWORK_MODULATION_DUAL_INTERFACE:
								return true;
							default:
								return false;
						}
					}
					// Older tier - Only dmr
					return _channelProfile.IsNetworkTypeDmrConventional(p, profileNr);
				});
		}

		/// <summary>
		/// After a zone change, selects the first channel or group the relationship offers for that
		/// zone; zone 0 sets channel/group 0. First throws if the zone offers nothing.
		/// </summary>
		public void OnAnalogZoneValidated(IProvider provider, int recordNumber)
		{
			var analogItem = provider.Items[(int)GetAnalogItemNumber(provider)];
			var zone = analogItem.Fields["DSDBM_GLOBAL_PRESET_ZONE"].get_ValueLong(recordNumber);
			var group = 0;
			if (zone != 0)
			{
				group = GetAnalogZoneChannelGroupRelationship(provider).GetChannelOrGroupRelationship(provider, recordNumber)
					.GetItems(provider).First().Key;
			}
			analogItem.Fields["DSDBM_GLOBAL_PRESET_CHAN_GROUP"].set_ValueLong(recordNumber, group);
		}

		/// <summary>
		/// The same rule as OnAnalogZoneValidated, applied to the virtual P25/conv row.
		/// </summary>
		public void OnConvOrP25ZoneValidated(IProvider provider, int recordNumber)
		{
			var convOrP25Entries = provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL];
			var zone = convOrP25Entries.Fields["DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID"].get_ValueLong(recordNumber);
			var group = 0;
			if (zone != 0)
			{
				group = GetConvOrP25ZoneChannelGroupRelationship().GetChannelOrGroupRelationship(provider, recordNumber).GetItems(provider).First().Key;
			}
			convOrP25Entries.Fields["DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP"].set_ValueLong(recordNumber, group);
		}

		/// <summary>
		/// Each list handler passes its set and member field names to the relationship, which
		/// updates the member field on the virtual P25/conv row.
		/// </summary>
		public void OnTalkgroupListValidated(IProvider provider, int recordNumber)
		{
			OnDropDownListValidated(provider, recordNumber, "DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID",
				"DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP", new TalkgroupForeignKeyRelationship());
		}

		public void OnCallListValidated(IProvider provider, int recordNumber)
		{
			OnDropDownListValidated(provider, recordNumber, "DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID",
				"DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID", new CallListForeignKeyRelationship());
		}

		public void OnPhoneCallListValidated(IProvider provider, int recordNumber)
		{
			OnDropDownListValidated(provider, recordNumber, "DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID",
				"DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID", new PhoneCallForeignKeyRelationship());
		}

		public void OnStatusListListValidated(IProvider provider, int recordNumber)
		{
			OnDropDownListValidated(provider, recordNumber, "DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID",
				"DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID", new StatusListForeignKeyRelationship());
		}

		public void OnMessageListListValidated(IProvider provider, int recordNumber)
		{
			OnDropDownListValidated(provider, recordNumber, "DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID",
				"DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID", new MessageListForeignKeyRelationship());
		}

		/// <summary>
		/// The only list handler that targets the virtual global-presets item instead of the
		/// default P25/conv item.
		/// </summary>
		public void OnAnalogMessageListListValidated(IProvider provider, int recordNumber)
		{
			OnDropDownListValidated(provider, recordNumber, "DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID",
				"DSDBM_GLOBAL_PRESET_MESSAGE_ID", new MessageListForeignKeyRelationship(),
				dsdbm_items_main.DSDBM_GLOBAL_PRESETS_VIRTUAL);
		}

		/// <summary>
		/// The item defaults to the virtual P25/conv item, so only the analog message handler needs
		/// to name one.
		/// </summary>
		void OnDropDownListValidated(IProvider provider, int recordNumber, string set, string field,
			ParentChildForeignKeyRelationship relationship, dsdbm_items_main item = dsdbm_items_main.DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL)
		{
			relationship.OnDropDownListValidated(provider, recordNumber, item, set, field);
		}

		/// <summary>
		/// When a channel's number changes, passes the channel's zone and its old and new numbers
		/// to ChangeFieldValues on each item that stores zone plus channel/group. The raw presets
		/// item is always updated; the virtual presets and both P25/conv items are updated only
		/// when the address book item exists.
		/// </summary>
		public virtual void OnAnalogOrConvOrP25ChannelNumberChanged(IProvider provider, int oldChannelNumber, int recordNumber)
		{
			var newChannelNumber = provider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL].Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(recordNumber);
			var zoneId = provider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL].Fields["ZoneID"].get_ValueLong(recordNumber);

			ChangeAnalogChannelOrGroupNumberInItem(provider.Items[(int)dsdbm_items_main.DSDBM_GLOBAL_PRESETS], zoneId, oldChannelNumber, newChannelNumber);
			// The hidden items are not present when address book is not added, nothing to do
			if (!AddressBookPresent(provider))
			{
				return;
			}
			ChangeAnalogChannelOrGroupNumberInItem(provider.Items[(int)dsdbm_items_main.DSDBM_GLOBAL_PRESETS_VIRTUAL], zoneId, oldChannelNumber, newChannelNumber);
			ChangeConvOrP25ChannelOrGroupNumberInItem(provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL], zoneId, oldChannelNumber,
				newChannelNumber);
			ChangeConvOrP25ChannelOrGroupNumberInItem(provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_P25_AND_CONV], zoneId, oldChannelNumber,
				newChannelNumber);
		}

		/// <summary>
		/// The same as the channel case, for group renumbering; the new number comes from
		/// DSDBM_GROUP_GROUP_NUMBER_UI.
		/// </summary>
		public virtual void OnAnalogOrConvOrP25GroupNumberChanged(IProvider provider, int oldGroupNumber, int recordNumber)
		{
			var groups = provider.Items[(int)dsdbm_items_main.DSDBM_GROUP];
			var newGroupNumber = groups.Fields[provider.Torso().DSDBM_GROUP.DSDBM_GROUP_GROUP_NUMBER_UI.UIID].get_ValueLong(recordNumber);
			var zoneId = groups.Fields["ZoneID"].get_ValueLong(recordNumber);

			ChangeAnalogChannelOrGroupNumberInItem(provider.Items[(int)dsdbm_items_main.DSDBM_GLOBAL_PRESETS], zoneId, oldGroupNumber,
				newGroupNumber);
			// The hidden items are not present when address book is not added, nothing to do
			if (!AddressBookPresent(provider))
			{
				return;
			}
			ChangeAnalogChannelOrGroupNumberInItem(provider.Items[(int)dsdbm_items_main.DSDBM_GLOBAL_PRESETS_VIRTUAL], zoneId, oldGroupNumber,
				newGroupNumber);
			ChangeConvOrP25ChannelOrGroupNumberInItem(provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL],
				zoneId, oldGroupNumber, newGroupNumber);
			ChangeConvOrP25ChannelOrGroupNumberInItem(provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_P25_AND_CONV],
				zoneId, oldGroupNumber, newGroupNumber);
		}

		/// <summary>
		/// The zone and channel/group fields of global-preset rows are passed to ChangeFieldValues
		/// together with the old and new numbers.
		/// </summary>
		void ChangeAnalogChannelOrGroupNumberInItem(IDbItem item, int zoneId, int oldNumber, int newNumber)
		{
			item.ChangeFieldValues("DSDBM_GLOBAL_PRESET_ZONE", zoneId, "DSDBM_GLOBAL_PRESET_CHAN_GROUP",
				oldNumber, newNumber);
		}

		void ChangeConvOrP25ChannelOrGroupNumberInItem(IDbItem item, int zoneId, int oldNumber, int newNumber)
		{
			item.ChangeFieldValues("DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID", zoneId,
				"DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP",
				oldNumber, newNumber);
		}

		/// <summary>
		/// After the entry type changes on a virtual row: channel types get the first zone offered
		/// for their type and other types get zone 0; OnConvOrP25ZoneValidated then sets the
		/// channel/group; finally the list fields the new type needs are seeded with the first list
		/// and member.
		/// </summary>
		public virtual void OnConvOrP25ChannelTypeValidated(IProvider provider, int recordNumber)
		{
			var convOrP25Entries = provider.Torso().DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL;
			var convOrP25Entry = convOrP25Entries[recordNumber];

			// Set Zone from channel if it's is a channel type
			var channelType = convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE;
			if (channelType == dsdbm_convOrP25AddressBookEntry_t.SCANGROUP ||
				channelType == dsdbm_convOrP25AddressBookEntry_t.GENERAL)
			{
				// First throws if no zone is offered; ValidateListsExistOnConvOrP25EntryTypeChange
				// checks that same condition before the type is accepted.
				var zone = GetConvOrP25ZoneChannelGroupRelationship().GetZoneRelationship(provider, recordNumber)
					.GetItems(provider).First().Key;
				convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID = zone;
			}
			else
			{
				convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID = 0;
			}

			// Set up or clear channel or group depending on new type
			OnConvOrP25ZoneValidated(provider, recordNumber);

			// Only the new type's own fields are seeded, and outgoing status or message types also
			// get a PATCH destination. Fields of other types keep their values until
			// ClearUnusedFields runs.
			if (channelType == dsdbm_convOrP25AddressBookEntry_t.TALKGROUP)
			{
				var talkgroupDetails = GetFirstTalkgroupDetails(provider);
				convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID = talkgroupDetails.Key;
				convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP = talkgroupDetails.Value;
			}
			else if (channelType == dsdbm_convOrP25AddressBookEntry_t.UNIT_ID)
			{
				var callListDetails = GetFirstCallIdDetails(provider);
				convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID = callListDetails.Key;
				convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID = callListDetails.Value;
			}
			else if (channelType == dsdbm_convOrP25AddressBookEntry_t.OUTGOING_PHONE_CALL)
			{
				var PhoneCallDetails = GetFirstPhoneCallIdDetails(provider);
				convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID = PhoneCallDetails.Key;
				convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID = PhoneCallDetails.Value;
			}
			else if (channelType == dsdbm_convOrP25AddressBookEntry_t.OUTGOING_STATUS_MESSAGE)
			{
				convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION =
					dsdbm_updateDestination_t.DSDBM_UPDATE_DEST_PATCH;
				var statusDetails = GetFirstStatusIdDetails(provider);
				convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID = statusDetails.Key;
				convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID = statusDetails.Value;
			}
			else if (channelType == dsdbm_convOrP25AddressBookEntry_t.OUTGOING_MESSAGE)
			{
				convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION =
					dsdbm_updateDestination_t.DSDBM_UPDATE_DEST_PATCH;
				var messageDetails = GetFirstMessageIdDetails(provider);
				convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID = messageDetails.Key;
				convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID = messageDetails.Value;
			}
		}

		public void OnStatusDestinationValidated(IProvider provider, int recordNumber)
		{
			OnDestinationValidated(provider, recordNumber, e => e.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION);
		}

		public void OnMessageDestinationValidated(IProvider provider, int recordNumber)
		{
			OnDestinationValidated(provider, recordNumber, e => e.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION);
		}

		/// <summary>
		/// When the destination becomes talkgroup or unit ID, that list's fields are seeded with
		/// the first pair; PATCH needs no list and leaves them as they are.
		/// </summary>
		void OnDestinationValidated(IProvider provider, int recordNumber, Func<DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUALRow, dsdbm_updateDestination_t> getNewType)
		{
			var convOrP25Entries = provider.Torso().DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL;
			var convOrP25Entry = convOrP25Entries[recordNumber];

			var channelType = getNewType(convOrP25Entry);
			if (channelType == dsdbm_updateDestination_t.DSDBM_UPDATE_DEST_TALKGROUP)
			{
				var talkgroupDetails = GetFirstTalkgroupDetails(provider);
				convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID = talkgroupDetails.Key;
				convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP = talkgroupDetails.Value;
			}
			else if (channelType == dsdbm_updateDestination_t.DSDBM_UPDATE_DEST_UNIT_ID)
			{
				var callListDetails = GetFirstCallIdDetails(provider);
				convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID = callListDetails.Key;
				convOrP25Entry.DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID = callListDetails.Value;
			}
		}

		/// <summary>
		/// Moving between ANALOG and DTMF keeps zone and channel unchanged. Any other move to a
		/// channel type selects the first zone and its first channel or group. Moving to
		/// NON_CHANNEL clears the virtual data identity at the same record number.
		/// </summary>
		public virtual void OnAnalogChannelTypeValidated(IProvider provider, int recordNumber, pscmgp_globalPresetsChannelType_t oldType)
		{
			var analogTable = provider.Items[(int)GetAnalogItemNumber(provider)];
			// Only set Zone where it needs to be set, regular analog or DTMF types don't change and a changed zone could reset the channel or group
			var newType = (pscmgp_globalPresetsChannelType_t)analogTable.Fields["DSDBM_GLOBAL_PRESET_CHANNEL_TYPE"].get_ValueLong(recordNumber);
			// Both the old and the new type must be ANALOG or DTMF for the early return; any other
			// combination continues below.
			if ((newType == pscmgp_globalPresetsChannelType_t.DTMF || newType == pscmgp_globalPresetsChannelType_t.ANALOG) &&
				(oldType == pscmgp_globalPresetsChannelType_t.DTMF || oldType == pscmgp_globalPresetsChannelType_t.ANALOG))
			{
				return;
			}
			if (newType != pscmgp_globalPresetsChannelType_t.NON_CHANNEL)
			{
				// Set the Zone to the first one in the list
				var zone = GetAnalogZoneChannelGroupRelationship(provider)
					.GetZoneRelationship(provider, recordNumber).GetItems(provider).First().Key;
				analogTable.Fields["DSDBM_GLOBAL_PRESET_ZONE"].set_ValueLong(recordNumber, zone);
				OnAnalogZoneValidated(provider, recordNumber);
			}
			else
			{
				// Data ID doesn't get cleared if it's not exposed so make sure it's cleared on Non-channel
				if (provider.Items.Exists((int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUAL))
				{
					provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUAL].Fields["DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY"].set_ValueString(recordNumber, "");
				}
			}
		}

		/// <summary>
		/// Only a change to ANALOG or DTMF is checked, and only when the virtual row's stored type
		/// is neither of those. In that case at least one zone must be offered for the new type, or
		/// the user is notified, with wording that depends on whether the tier is P25, and false is
		/// returned.
		/// </summary>
		public virtual bool ValidateChangeAnalogEntryType(IProvider provider, pscmgp_globalPresetsChannelType_t newType, int recordNumber)
		{
			// Hidden items may not be present if no address book added, valid
			if (!AddressBookPresent(provider))
			{
				return true;
			}
			if (newType == pscmgp_globalPresetsChannelType_t.ANALOG || newType == pscmgp_globalPresetsChannelType_t.DTMF)
			{
				var recordType = ((pscmgp_globalPresetsChannelType_t)provider.Items[(int)dsdbm_items_main.DSDBM_GLOBAL_PRESETS_VIRTUAL].Fields[provider.Torso().DSDBM_GLOBAL_PRESETS.DSDBM_GLOBAL_PRESET_CHANNEL_TYPE.UIID].get_ValueLong(recordNumber));

				// Only worried about Analog/DTMF channels as Zone cleanup happens in OnAnalogChannelTypeValidated
				// and the list item may be edited but not saved. e.g.
				// Analog or DTMF as saved, change to Non Channel, change back to Analog or DTMF then exit without save
				// The change back is the one we're validating but the virtual item may not be up to date
				if (recordType == pscmgp_globalPresetsChannelType_t.ANALOG || recordType == pscmgp_globalPresetsChannelType_t.DTMF)
				{
					return true;
				}

				// The zone relationship is built from the proposed type alone, so the check does
				// not depend on the row's current zone.
				if (!GetAnalogZoneChannelGroupRelationship(provider).GetZoneRelationship((int)newType)
					.GetItems(provider).Any())
				{
					var message = XpaCore.TierTypeProperties.IsP25(provider) ? ThereAreNoVisibleAnalogOrDualChannelsDefinedCreateOneBeforeSelectingChannelInAddressBook : ThereAreNoVisibleAnalogChannelsDefinedCreateOneBeforeSelectingChannelInAddressBook;

					provider.Messenger.Notify(message);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Only MESSAGE signalling seeds fields, the message list and member; other signalling
		/// types leave the preset's fields as they are.
		/// </summary>
		public virtual void OnAnalogSignallingTypeValidated(IProvider provider, int recordNumber)
		{
			// If the hidden items aren't present the address book hasn't been added, nothing to do
			if (!AddressBookPresent(provider))
			{
				return;
			}
			// Always use virtual items as the data may not be saved in the raw as the user is editing
			var analogEntries = provider.Torso().DSDBM_GLOBAL_PRESETS_VIRTUAL[recordNumber];
			if (analogEntries.DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE == pscvgp_globalPresetsSignallingType_t.MESSAGE)
			{
				var messageDetails = GetFirstMessageIdDetails(provider);
				analogEntries.DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID = messageDetails.Key;
				analogEntries.DSDBM_GLOBAL_PRESET_MESSAGE_ID = messageDetails.Value;
			}
		}

		/// <summary>
		/// The list check runs first, and the PTT contact check only when it passes, so no prompt
		/// appears for a change that would be refused anyway.
		/// </summary>
		public virtual bool ValidateChangeConvOrP25EntryType(IProvider provider, dsdbm_convOrP25AddressBookEntry_t newType, int recordNumber)
		{
			return ValidateListsExistOnConvOrP25EntryTypeChange(provider, newType) &&
				ValidatePttContactOnConvOrP25EntryTypeChange(provider, newType, recordNumber);
		}

		/// <summary>
		/// Any new type other than UNIT_ID runs the PTT contact check with this row's entry ID.
		/// Channels whose PTT contact is this entry are offered a reset, and declining blocks the
		/// type change.
		/// </summary>
		bool ValidatePttContactOnConvOrP25EntryTypeChange(IProvider provider, dsdbm_convOrP25AddressBookEntry_t newType, int recordNumber)
		{
			if (newType != dsdbm_convOrP25AddressBookEntry_t.UNIT_ID)
			{
				var entryId = provider.Torso().DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL[recordNumber]
					.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID;
				return ValidateAddressBookPttContact(provider, entryId);
			}
			return true;
		}

		/// <summary>
		/// Each type that draws on a list needs that list to exist. GENERAL and SCANGROUP need at
		/// least one zone offered for the type, with a scan-group notice for SCANGROUP; the other
		/// outgoing types need at least one set in their list item. DISABLED and any type not
		/// listed pass.
		/// </summary>
		bool ValidateListsExistOnConvOrP25EntryTypeChange(IProvider provider, dsdbm_convOrP25AddressBookEntry_t newType)
		{
			if (newType == dsdbm_convOrP25AddressBookEntry_t.SCANGROUP ||
				newType == dsdbm_convOrP25AddressBookEntry_t.GENERAL)
			{
				if (!GetConvOrP25ZoneChannelGroupRelationship().GetZoneRelationship((int)newType).GetItems(provider).Any())
				{
					var message = XpaCore.TierTypeProperties.IsP25(provider) ? ThereAreNoP25OrDualChannelsDefinedCreateOneBeforeSelectingChannelInAddressBook : ThereAreNoDmrChannelsDefinedCreateOneBeforeSelectingChannelInAddressBook;
					if (newType == dsdbm_convOrP25AddressBookEntry_t.SCANGROUP)
					{
						message = ThereAreNoScanGroupsDefinedCreateAScanGroupOnTheScanGroupsFormBeforeSelectingADedicatedGroupInTheAdd;
					}

					provider.Messenger.Notify(message);
					return false;
				}
			}
			else if (newType == dsdbm_convOrP25AddressBookEntry_t.TALKGROUP)
			{
				return ValidateListsExist(provider.Messenger, provider.Torso().DSDBM_TALKGROUP_SET);
			}
			else if (newType == dsdbm_convOrP25AddressBookEntry_t.UNIT_ID)
			{
				return ValidateListsExist(provider.Messenger, provider.Torso().DSDBM_CALLLIST_SET);
			}
			else if (newType == dsdbm_convOrP25AddressBookEntry_t.OUTGOING_PHONE_CALL)
			{
				return ValidateListsExist(provider.Messenger, provider.Torso().DSDBM_PHONE_CALLLIST_SET);
			}
			else if (newType == dsdbm_convOrP25AddressBookEntry_t.OUTGOING_STATUS_MESSAGE)
			{
				return ValidateListsExist(provider.Messenger, provider.Torso().DSDBM_STATUSLIST_SET);
			}
			else if (newType == dsdbm_convOrP25AddressBookEntry_t.OUTGOING_MESSAGE)
			{
				return ValidateListsExist(provider.Messenger, provider.Torso().DSDBM_MESSAGELIST_SET);
			}
			return true;
		}

		/// <summary>
		/// Destinations with the same list requirement as the matching entry types: talkgroup needs
		/// talkgroup sets and unit ID needs call-list sets.
		/// </summary>
		public virtual bool ValidateDestination(IProvider provider, dsdbm_updateDestination_t newType)
		{
			// DSDBM_UPDATE_DEST_PATCH doesn't require any other lists
			if (newType == dsdbm_updateDestination_t.DSDBM_UPDATE_DEST_TALKGROUP)
			{
				return ValidateListsExist(provider.Messenger, provider.Torso().DSDBM_TALKGROUP_SET);
			}
			if (newType == dsdbm_updateDestination_t.DSDBM_UPDATE_DEST_UNIT_ID)
			{
				return ValidateListsExist(provider.Messenger, provider.Torso().DSDBM_CALLLIST_SET);
			}
			return true;
		}

		/// <summary>
		/// A list item with no records fails, and the notice names it by the item's description.
		/// </summary>
		internal bool ValidateListsExist(IMessenger messenger, DataSchemaItem item)
		{
			if (item.DbItem.RecordCount == 0)
			{
				messenger.Notify(Resources.ThereAreNo_DefinedCreateOne, NotifyStyle.Exclamation, item.DbItem.Description);
				return false;
			}

			return true;
		}

		/// <summary>
		/// When a call-list member's ID changes, raw and virtual P25/conv rows in that list that
		/// still hold the old ID are moved to the new one.
		/// </summary>
		public virtual void OnCallIdChanged(IProvider provider, int oldId, int recordNumber)
		{
			OnMemberIdChanged(provider, oldId, recordNumber, TierSupportHelpers.SupportBase(provider).T8200.CallLists,
				"DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID", "DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID");
		}

		/// <summary>
		/// The talkgroup variant receives the list ID and both member IDs directly, instead of
		/// reading them from a list editor.
		/// </summary>
		public virtual void OnTalkgroupIdChanged(IProvider provider, int talkgroupListId, int oldTalkgroupId, int newTalkgroupId)
		{
			// The hidden items are not present when address book is not added, nothing to do
			if (!AddressBookPresent(provider))
			{
				return;
			}
			UpdateIdsInConvOrP25Items(provider, "DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID", talkgroupListId,
				"DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP", oldTalkgroupId, newTalkgroupId);
		}

		public virtual void OnPhoneCallIdChanged(IProvider provider, int oldId, int recordNumber)
		{
			OnMemberIdChanged(provider, oldId, recordNumber, TierSupportHelpers.SupportBase(provider).T8200.PhoneCallLists,
				"DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID", "DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID");
		}
		
		public virtual void OnStatusIdChanged(IProvider provider, int oldId, int recordNumber)
		{
			OnMemberIdChanged(provider, oldId, recordNumber, TierSupportHelpers.SupportBase(provider).T8200.StatusLists,
				"DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID", "DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID");
		}

		public virtual void OnMessageIdChanged(IProvider provider, int oldId, int recordNumber)
		{
			OnMemberIdChanged(provider, oldId, recordNumber, TierSupportHelpers.SupportBase(provider).T8200.MessageLists,
				"DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID", "DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID");
		}

		/// <summary>
		/// The list ID is the list currently open in that list editor, and the new ID is read from
		/// its member at recordNumber.
		/// </summary>
		void OnMemberIdChanged(IProvider provider, int oldId, int recordNumber, IListBase listBase,
			string addressBookListUiid, string addressBookMemberUiid)
		{
			// The hidden items are not present when address book is not added, nothing to do
			if (!AddressBookPresent(provider))
			{
				return;
			}
			// Read before the update, so the rows that still hold oldId can be matched within this
			// list only.
			var newListId = listBase.GetCurrentListId(provider);
			var newId = listBase.GetMemberId(provider, recordNumber);
			UpdateIdsInConvOrP25Items(provider, addressBookListUiid, newListId, addressBookMemberUiid, oldId, newId);
		}

		/// <summary>
		/// The raw item is changed first and then the virtual item, so the entry being edited is
		/// not later written back with the old ID.
		/// </summary>
		void UpdateIdsInConvOrP25Items(IProvider provider, string listIdFieldId, int listId, string idFieldId,
			int oldId, int newId)
		{
			provider.Torso().DSDBM_ADDRESS_BOOK_P25_AND_CONV.DbItem.ChangeFieldValues(listIdFieldId, listId, idFieldId, oldId,
				newId);
			provider.Torso().DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL.DbItem.ChangeFieldValues(listIdFieldId, listId, idFieldId,
				oldId, newId);
		}

		/// <summary>
		/// Reads the import data identity from the virtual preset row and writes the padded value
		/// to the raw analog-ID row at the same record number. Empty input writes nothing.
		/// </summary>
		public virtual void OnImportAnalogIdValidated(IProvider provider, int recordNumber)
		{
			var analogRow = provider.Torso().DSDBM_GLOBAL_PRESETS_VIRTUAL[recordNumber];
			var analogIdRow = provider.Torso().DSDBM_ADDRESS_BOOK_ANALOG_ID[recordNumber];
			OnAnalogIdValidated(() => analogRow.DSDBM_ADDRESS_BOOK_IMPORT_ANALOG_ID_DATA_IDENTITY, v => analogIdRow.DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY = v);
		}

		public virtual void OnAnalogIdValidated(IProvider provider, int recordNumber)
		{
			var analogIdRow = provider.Torso().DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUAL[recordNumber];
			OnAnalogIdValidated(() => analogIdRow.DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY,
				v => analogIdRow.DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY = v);
		}

		/// <summary>
		/// Left-pads a non-empty value with zeros to 8 characters, for example "123" becomes
		/// "00000123". Values of 8 or more characters are unchanged, and null or empty input is
		/// left alone.
		/// </summary>
		void OnAnalogIdValidated(Func<string> getValue, Action<string> setValue)
		{
			if (!string.IsNullOrEmpty(getValue()))
			{
				// The value is read a second time for the padding, so the getter must return the
				// same text on both calls.
				setValue(getValue().PadLeft(8, '0'));
			}
		}

		/// <summary>
		/// For each raw P25/conv row, turns the zero-based CHANNEL_REF into a zone ID and
		/// channel/group number. GENERAL rows read the channel-in-zone record, SCANGROUP rows read
		/// the group-in-zone record, and any other type gets 0 for both.
		/// </summary>
		internal virtual void MapConvOrP25ChannelOrGroupToUi(IProvider provider)
		{
			var convOrP25AddressBook = provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_P25_AND_CONV];
			var channelsInZone = provider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL_IN_ZONE];
			var groups = provider.Items[(int)dsdbm_items_main.DSDBM_GROUPS_IN_ZONE];
			foreach (var convOrP25AddressRecord in convOrP25AddressBook.RecordNumbers)
			{
				// Example: a GENERAL row with CHANNEL_REF 2 reads record 3 of
				// DSDBM_CHANNEL_IN_ZONE for its zone ID and channel number.
				var channelRecord = convOrP25AddressBook.Fields["DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_REF"].get_ValueLong(convOrP25AddressRecord) + 1;
				int zoneId;
				int channelGroupNumber;

				var entryType = (dsdbm_convOrP25AddressBookEntry_t)convOrP25AddressBook.Fields["DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE"].get_ValueLong(convOrP25AddressRecord);
				switch (entryType)
				{
					case dsdbm_convOrP25AddressBookEntry_t.GENERAL:
						zoneId = channelsInZone.Fields["DSDBM_CIB_ZONE_ID"].get_ValueLong(channelRecord);
						channelGroupNumber = channelsInZone.Fields["DSDBM_CIB_CHANNEL_NUMBER"].get_ValueLong(channelRecord);
						break;
					case dsdbm_convOrP25AddressBookEntry_t.SCANGROUP:
						zoneId = groups.Fields["ZoneID"].get_ValueLong(channelRecord);
						channelGroupNumber = groups.Fields["DSDBM_GROUP_GROUP_NUMBER"].get_ValueLong(channelRecord);
						break;
					default:
						zoneId = 0;
						channelGroupNumber = 0;
						break;
				}

				convOrP25AddressBook.Fields["DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID"].set_ValueLong(convOrP25AddressRecord, zoneId);
				convOrP25AddressBook.Fields["DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP"].set_ValueLong(convOrP25AddressRecord, channelGroupNumber);
			}
		}

		/// <summary>
		/// The reverse mapping before write: zone and channel/group become a zero-based
		/// CHANNEL_REF. GENERAL rows use the caller's getCibRecord lookup, and SCANGROUP rows use
		/// the first DSDBM_GROUP record with a matching zone and group number.
		/// </summary>
		internal virtual void MapConvOrP25ChannelOrGroupFromUi(IProvider provider, Func<IProvider, int, int, int> getCibRecord)
		{
			var convOrP25AddressBook = provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_P25_AND_CONV];
			var groups = provider.Items[(int)dsdbm_items_main.DSDBM_GROUP];
			foreach (var convOrP25AddressRecord in convOrP25AddressBook.RecordNumbers)
			{
				var channelRecord = 0;
				var zoneId = convOrP25AddressBook.Fields["DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID"].get_ValueLong(convOrP25AddressRecord);
				var channelGroupNumber = convOrP25AddressBook.Fields["DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP"].get_ValueLong(convOrP25AddressRecord);

				var entryType = (dsdbm_convOrP25AddressBookEntry_t)convOrP25AddressBook.Fields["DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE"].get_ValueLong(convOrP25AddressRecord);
				switch (entryType)
				{
					case dsdbm_convOrP25AddressBookEntry_t.GENERAL:
						channelRecord = getCibRecord(provider, zoneId, channelGroupNumber);
						break;
					case dsdbm_convOrP25AddressBookEntry_t.SCANGROUP:
						// First throws InvalidOperationException when no group record matches the
						// zone and group number.
						channelRecord = groups.RecordNumbers.Where(recordNumber =>
							groups.Fields["ZoneID"].get_ValueLong(recordNumber) == zoneId &&
							groups.Fields["DSDBM_GROUP_GROUP_NUMBER"].get_ValueLong(recordNumber) == channelGroupNumber)
							.First();
						break;
				}

				// CHANNEL_REF is written only when a record above 0 was found; other types, and a
				// lookup that returns 0, leave the old pointer in place.
				if (channelRecord > 0)
				{
					convOrP25AddressBook.Fields["DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_REF"].set_ValueLong(convOrP25AddressRecord, channelRecord - 1);
				}
			}
		}

		/// <summary>
		/// Blocks a profile type change when any channel of that profile is used by an analog or
		/// P25/conv entry. A channel belongs to the profile when its ChannelNetworkIdUI equals the
		/// profile's DSDBM_NETWORK_ID, and use is matched by zone and channel number.
		/// </summary>
		public virtual bool ValidateChangeProfileType(IProvider provider, int recordNumber)
		{
			var profiles = provider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS];
			var channels = provider.Items[(int)dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE];

			var profileId = profiles.Fields["DSDBM_NETWORK_ID"].get_ValueLong(recordNumber);
			// A lazy query: the Any below stops at the first channel that is in use, so the
			// remaining channels are never checked.
			var profileChannelList = channels.RecordNumbers
				.Where(channelRecord => channels.Fields["ChannelNetworkIdUI"].get_ValueLong(channelRecord) == profileId)
				.Select(channelRecord => new { channelRecord, zoneId = channels.Fields["ZoneID"].get_ValueLong(channelRecord) })
				.Select(a => new { a, channelNumber = channels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(a.channelRecord) });

			if (profileChannelList.Select(a => IsChannelUsedByAnyAddressBookEntry(provider, a.a.zoneId, a.channelNumber)).Any(b => b))
			{
				provider.Messenger.Notify(ThereAreChannelsInThisProfileUsedByAnAddressBookEntryRemoveReferencesBeforeChangingProfileType);
				return false;
			}

			return true;
		}

		/// <summary>
		/// The same check as ValidateChangeProfileType, for a single channel whose profile is being
		/// changed.
		/// </summary>
		public virtual bool ValidateChangeChannelProfileId(IProvider provider, int recordNumber)
		{
			// The hidden items are not present when address book is not added, nothing to do
			if (!AddressBookPresent(provider))
			{
				return true;
			}
			var channels = provider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL];
			var channelNumber = channels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(recordNumber);
			var zoneId = channels.Fields["ZoneID"].get_ValueLong(recordNumber);

			if (IsChannelUsedByAnyAddressBookEntry(provider, zoneId, channelNumber))
			{
				provider.Messenger.Notify(ThisChannelIsBeingUsedByAnAddressBookEntryYouMustRemoveReferencesToThisBeforeChangingProfile);
				return false;
			}

			return true;
		}

		/// <summary>
		/// The analog check runs first, and the P25/conv check runs only if the analog one finds
		/// nothing.
		/// </summary>
		public virtual bool IsChannelUsedByAnyAddressBookEntry(IProvider provider, int zoneId, int channelNumber)
		{
			return IsChannelUsedByAnalogAddressBookEntry(provider, zoneId, channelNumber) ||
				IsChannelOrGroupUsedByConvOrP25AddressBookEntry(provider, zoneId, channelNumber);
		}

		public virtual bool IsChannelUsedByAnalogAddressBookEntry(IProvider provider, int zoneId, int channelNumber)
		{
			return IsChannelOrGroupUsedByEntry(provider, zoneId, channelNumber,
				dsdbm_items_main.DSDBM_GLOBAL_PRESETS, "DSDBM_GLOBAL_PRESET_ZONE",
				"DSDBM_GLOBAL_PRESET_CHAN_GROUP");
		}

		public virtual bool IsChannelOrGroupUsedByConvOrP25AddressBookEntry(IProvider provider, int zoneId, int channelGroupNumber)
		{
			return IsChannelOrGroupUsedByEntry(provider, zoneId, channelGroupNumber,
				dsdbm_items_main.DSDBM_ADDRESS_BOOK_P25_AND_CONV, "DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID",
				"DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP");
		}

		/// <summary>
		/// Returns false when the item is missing from the schema. A row matches only when both its
		/// channel/group number and its zone ID equal the arguments, so the same number in another
		/// zone does not count.
		/// </summary>
		bool IsChannelOrGroupUsedByEntry(IProvider provider, int zoneId, int channelGroupNumber,
			dsdbm_items_main itemNumber, string zoneIdField, string channelGroupNumberField)
		{
			if (!provider.Items.Exists((int)itemNumber))
			{
				return false;
			}

			var itemAddressBook = provider.Items[(int)itemNumber];
			// Example: a preset with zone 2 and channel 5 matches (2, 5) but not (3, 5).
			return itemAddressBook.RecordNumbers.Where(addressBookEntryNumber =>
				itemAddressBook.Fields[channelGroupNumberField].get_ValueLong(addressBookEntryNumber) == channelGroupNumber
				&& itemAddressBook.Fields[zoneIdField].get_ValueLong(addressBookEntryNumber) == zoneId).Any();
		}

		public virtual bool IsZoneUsedByConvOrP25ConvAddressBookEntry(IProvider provider, int zoneId)
		{
			return IsZoneUsedByEntry(provider, zoneId, dsdbm_items_main.DSDBM_ADDRESS_BOOK_P25_AND_CONV, "DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID");
		}

		public virtual bool IsZoneUsedByAnalogAddressBookEntry(IProvider provider, int zoneId)
		{
			return IsZoneUsedByEntry(provider, zoneId, dsdbm_items_main.DSDBM_GLOBAL_PRESETS, "DSDBM_GLOBAL_PRESET_ZONE");
		}

		/// <summary>
		/// Returns false when the item is missing; otherwise true if any row's zone field equals
		/// zoneId.
		/// </summary>
		bool IsZoneUsedByEntry(IProvider provider, int zoneId, dsdbm_items_main itemNumber, string zoneIdField)
		{
			if (!provider.Items.Exists((int)itemNumber))
			{
				return false;
			}

			var itemAddressBook = provider.Items[(int)itemNumber];
			return itemAddressBook.RecordNumbers.Where(addressBookEntryNumber =>
				itemAddressBook.Fields[zoneIdField].get_ValueLong(addressBookEntryNumber) == zoneId).Any();
		}
	}
}
