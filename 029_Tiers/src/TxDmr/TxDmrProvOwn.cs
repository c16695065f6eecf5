/*
 * Serves the TxDmr tier's per-field UI questions (combo lists, foreign-key relationships, value
 * ranges) and runs its record lifecycle steps for add, insert, paste, delete, read, write and UI
 * transforms. Most methods first let a registered tier hook handle the uiid or grid id, then
 * handle a fixed set of uiids in a switch, and pass anything else to _delegateTier.ProviderOwner.
 * Read and write processing only queue handlers on the shared OrderDependentHandlers list, some
 * before and some after the delegate adds its own. Several steps run only when _primaryTier is a
 * TxDmrTier, so the hook and restriction steps are skipped when another tier type is primary.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Tiers.Common;
using Tiers.Common.AlphaLabel;
using Tiers.Common.DmrConventional;
using Tiers.Common.ForeignKeyRelationships;
using Tiers.Common.MptDmrTrunking;
using Tiers.Common.UserInterface;
using Tiers.TxDmr.MatrixAssignmentReferences;
using Tiers.TxMulti;
using Tiers.T8200;
using Types;
using Types.Handlers;
using Types.Vector;
using XpaCore;

namespace Tiers.TxDmr
{
	/// <summary>
	/// The delegate tier's provider owner answers every uiid, grid and processing step this class
	/// does not claim, so the switches below only list the TxDmr-specific cases.
	/// </summary>
	public class TxDmrProvOwn : ProviderOwner<TxDmrTier>
	{
		/// <summary>
		/// Hooks come from the support object resolved from the given provider, not from
		/// _primaryTier.
		/// </summary>
		protected override ITierHooks GetTierHooks(IProvider provider)
		{
			return TierSupportHelpers.Support(provider).TierHooks;
		}

		/// <summary>
		/// GetComboItemsByUIID uses this to choose between TxDmrComboItems and the delegate tier.
		/// </summary>
		public override bool MappingIdInRange(int dataType)
		{
			return MappingIds.TxDmr.Includes(dataType);
		}

		public override bool RunBackwardsCompatibility(ITier tier, string sourceKey, IProvider sourceProvider, string destKey, IProvider destProvider, bool lastBackwardsCompatibilityCall)
		{
			// A false result from the compatibility hook ends the call with false, and the
			// standard backwards-compatibility run is skipped entirely.
			if (!TierSupportHelpers.Support(tier.CurrentProvider).TierHooks.HandleCompatibility(tier, sourceProvider, destProvider))
				return false;

			return BackwardsCompatibility.RunBackwardsCompatibility(tier, sourceKey, sourceProvider, destKey, destProvider, lastBackwardsCompatibilityCall);
		}

		public override bool GetComboItemsByUIID(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
		{
			// The field's mapping id, not the uiid text, decides which tier builds the combo list.
			var mappingId = provider.Field(uiid).MappingId;

			if (MappingIdInRange(mappingId))
				return TxDmrComboItems.GetComboItemsByUIID(provider, uiid, recordNumber, comboItems);

			return _delegateTier.ProviderOwner.GetComboItemsByUIID(provider, uiid, recordNumber, comboItems);
		}

		public override void ModifyComboItemsByUiid(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
		{
			var s = TierSupportHelpers.Support(provider);

			var hooks = s.TierHooks;
			// A registered hook replaces the whole switch for this uiid, including the delegate
			// fallback; only the restriction step at the end still runs afterwards.
			if (hooks.HasModifyComboItemsByUiidHandler(uiid))
				hooks.HandleModifyComboItemsByUiid(provider, uiid, recordNumber, comboItems);
			else
			{
				// Upper-casing lets uiids of any letter case match the upper-case labels.
				switch (uiid.ToUpperInvariant())
				{
					// Each conditional InsertZero case follows one pattern: break out when the
					// condition holds, otherwise call InsertZero. Here that call happens only when
					// no trunked network exists.
					case "DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID":
						if (s.TrunkedNetworks.TrunkedNetworkExists(provider))
							break;

						comboItems.InsertZero();
						break;
					// These six fields call InsertZero unconditionally, for every record.
					case "DSDBM_DMR_NAT_LIST_SET_ID":
					case "DSDBM_NETWORK_CALLID_SET_ID":
					case "DSDBM_NETWORK_STATUSID_SET_ID":
					case "DSDBM_NETWORK_PHONE_CALLID_SET_ID":
					case "DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID":
					case "DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID":
						comboItems.InsertZero();
						break;
					case "DSDBM_NETWORK_TALKGROUP_SET_ID":
						// Only records whose network is not DMR conventional get the InsertZero
						// call.
						if (s.DmrConventionalProfiles.IsNetworkTypeDmrConventional(provider, recordNumber))
							break;

						comboItems.InsertZero();
						break;
					case "DSDBM_NETWORK_GPS_REPORTING_FORMAT":
						comboItems.Remove(4);
						break;
					case "DSDBM_CHANNEL_TALKGROUP_ROW_ID":
						// The channel's network type is resolved through its configuration field
						// and the conventional profiles; conventional channels skip InsertZero.
						if (s.DmrConventionalChannels.IsNetworkTypeDmrConventional(provider, recordNumber, s.DmrConventionalProfiles, dsdbm_items_main.DSDBM_CHANNEL_CONFIGURATION))
							break;

						comboItems.InsertZero();
						break;
					// Conventional PTT contact options come from DmrConventionalChannels, which
					// matches the address-book relationship returned for the same uiid in
					// GetRelationshipsByUiid.
					case "DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL":
						s.DmrConventionalChannels.AddPttContactEnumOptions(provider, comboItems);
						break;
					// Tier 1 and tier 2 key fields differ only in the tier2 flag; InsertZero is
					// called only when encryption for that tier is disabled on the record.
					case "DSDBM_DMR_CRYPTO_NETWORK_KEY_ID":
						if (s.DmrEncryption.IsEncryptionEnabled(provider, recordNumber, tier2: false))
							break;

						comboItems.InsertZero();
						break;
					case "DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID":
						if (s.DmrEncryption.IsEncryptionEnabled(provider, recordNumber, tier2: true))
							break;

						comboItems.InsertZero();
						break;
					// All serial-port fields share one helper, which receives the uiid to tell
					// them apart.
					case "DSDBM_DMR_DIAG_PAI_SERIAL_PORT":
					case "DATACCDIPORT":
					case "DSDBM_RAP_SERIAL_PORT":
					case "DSDBM_DSB_SERIAL_PORT":
					case "GPSSERIALPORT":
					case "DSDBM_RADIO_LOGGING_PORT":
						s.SerialPortSettings.ModifyPortComboItems(provider, uiid, recordNumber, comboItems);
						break;
					case "DSDBM_CALL_QUEUING":
						// Non-DMR providers keep the full call-queuing list.
						if (!provider.IsDmr())
							break;

						comboItems.Remove(2);
						break;
					case "DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION":
						// Both removals happen only on DMR providers for non-conventional
						// networks; either condition failing leaves the list untouched.
						if (!provider.IsDmr() || s.DmrConventionalProfiles.IsNetworkTypeDmrConventional(provider, recordNumber))
							break;

						comboItems.Remove(0);
						comboItems.Remove(5);
						break;
					// Uiids handled above never reach the delegate, so moving a uiid into this
					// switch takes it away from the delegate's handling.
					default:
						_delegateTier.ProviderOwner.ModifyComboItemsByUiid(provider, uiid, recordNumber, comboItems);
						break;
				}
			}

			// Runs after both the hook path and the switch path, but only when _primaryTier is a
			// TxDmrTier; with any other primary tier type no restriction adjustment happens here.
			if (_primaryTier is TxDmrTier)
				Tiers.TierSupportHelpers.SupportBase(provider).RestrictionManager.ModifyComboItemsIfRequired(provider, uiid, recordNumber, comboItems);
		}

		public override IForeignKeyRelationship GetRelationshipsByUiid(IProvider provider, string foreignKeyUiid, int foreignKeyRecordNumber)
		{
			var s = TierSupportHelpers.Support(provider);

			var hooks = s.TierHooks;
			// As with combo items, a hook takes precedence over every built-in relationship.
			if (hooks.HasGetRelationshipsByUiidHandler(foreignKeyUiid))
				return hooks.HandleGetRelationshipsByUiid(foreignKeyUiid, foreignKeyRecordNumber, provider);

			switch (foreignKeyUiid.ToUpperInvariant())
			{
				case "DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID":
					return new TrunkedNetworkForeignKeyRelationship(true);
				// Tier 1 and tier 2 key selections both point at the crypto key table, using the
				// key id field as both value and label.
				case "DSDBM_DMR_CRYPTO_NETWORK_KEY_ID":
				case "DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID":
					return new ForeignKeyRelationship((int)dsdbm_items_main.DSDBM_DMR_CRYPTO_KEY_ID,
						"DSDBM_DMR_CRYPTO_KEY_ID",
						"DSDBM_DMR_CRYPTO_KEY_ID",
						false);
				case "DSDBM_DMR_NAT_LIST_SET_ID":
					return new ForeignKeyRelationship((int)dsdbm_items_main.DSDBM_NAT_LIST_SET_ID,
						"DSDBM_NAT_LIST_SET_ID",
						"DSDBM_NAT_LIST_SET_VFIELD_LABEL",
						false);
				case "DSDBM_TALKGROUP_DECODE_LIST_MEMBER_ID":
					return s.TalkgroupDecodeLists.GetTalkgroupMemberRelationship(provider);
				case "DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID":
					return s.TalkgroupDecodeLists.GetTalkgroupListRelationship(provider, foreignKeyRecordNumber);
				// The predicate limits candidates to address-book records for which
				// IsConvOrP25UnitIdEntry returns true; it captures s, so it reads the support
				// object current at this call.
				case "DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL": // For DMR conventional PTT contacts
					return new ForeignKeyRelationship((int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_ENTRY_ID,
						"DSDBM_ADDRESS_BOOK_ENTRY_ID",
						"DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL",
						false,
						(p, r) => s.AddressBookEntry.IsConvOrP25UnitIdEntry(p, r));
				// Matrix assignment relationships are built by Matrix; the zone and
				// channel-or-group variants also receive the record number.
				case "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK":
					return s.Matrix.GetCrossNetworkNetworksRelationship(provider);
				case "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE":
					return s.Matrix.GetConventionalZoneRelationship(provider, foreignKeyRecordNumber);
				case "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP":
					return s.Matrix.GetConventionalChannelOrGroupRelationship(provider, foreignKeyRecordNumber);
				case "DSDBM_MPT_TRUNKED_CHANNEL_BLOCKS_PROFILE_ID":
					return new ForeignKeyRelationship((int)dsdbm_items_main.DSDBM_MPT_TRK_PROFILE_ID,
						"DSDBM_MPT_TRK_PROFILE_ID",
						"DSDBM_MPT_TRK_PROFILE_NAME",
						false);
				default:
					return _delegateTier.ProviderOwner.GetRelationshipsByUiid(provider, foreignKeyUiid, foreignKeyRecordNumber);
			}
		}

		/// <summary>
		/// Unlike the other lookups, ranges take no provider argument and resolve support and
		/// provider from _primaryTier.CurrentProvider.
		/// </summary>
		public override FieldRange GetRangeByUiid(string uiid, int recordNumber)
		{
			switch (uiid.ToUpperInvariant())
			{
				case "DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM1":
					return TierSupportHelpers.Support(_primaryTier).DmrIPData.GetIPAddressFirstOctetRange(_primaryTier.CurrentProvider, recordNumber);
				case "DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT":
					return TierSupportHelpers.Support(_primaryTier).DmrIPData.GetMtuRange(_primaryTier.CurrentProvider, recordNumber);
				case "DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID":
				case "DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID":
					// Both port-id fields pass the uiid so DmrIPData can tell text-message and AVL
					// ports apart.
					return TierSupportHelpers.Support(_primaryTier).DmrIPData.GetPortIdentifierRange(_primaryTier.CurrentProvider, uiid, recordNumber);
				default:
					return base.GetRangeByUiid(uiid, recordNumber);
			}
		}

		/// <summary>
		/// The hook only runs when _primaryTier is a TxDmrTier, and its outcome does not affect the
		/// return value.
		/// </summary>
		public override bool PostAddProcessing(IProvider provider, string gridId)
		{
			var s = TierSupportHelpers.Support(_primaryTier);

			var hooks = s.TierHooks;
			if (_primaryTier is TxDmrTier && hooks.HasPostAddProcessingHandler(gridId))
				hooks.HandlePostAddProcessing(gridId, _primaryTier);

			// The || short-circuits: the delegate's add processing runs only when CheckAddedRecord
			// returns false.
			return TxDmrPostAddProcessing.CheckAddedRecord(_primaryTier, _delegateTier, provider, gridId) || _delegateTier.ProviderOwner.PostAddProcessing(provider, gridId);
		}

		public override bool PostInsertProcessing(IProvider provider, string gridId, int recordNumber)
		{
			var s = TierSupportHelpers.Support(_primaryTier);

			var hooks = s.TierHooks;
			if (_primaryTier is TxDmrTier && hooks.HasPostInsertProcessingHandler(gridId))
				hooks.HandlePostInsertProcessing(gridId, _primaryTier, recordNumber);

			// Same short-circuit as add: the delegate's insert processing runs only when
			// CheckInsertedRecord returns false.
			return TxDmrPostAddProcessing.CheckInsertedRecord(_primaryTier, provider, gridId, recordNumber) || _delegateTier.ProviderOwner.PostInsertProcessing(provider, gridId, recordNumber);
		}

		public override bool PostPasteProcessing(IProvider provider, string gridId)
		{
			var s = TierSupportHelpers.Support(_primaryTier);

			var hooks = s.TierHooks;
			if (_primaryTier is TxDmrTier && hooks.HasPostPasteProcessingHandler(gridId))
				hooks.HandlePostPasteProcessing(gridId, _primaryTier);

			// The delegate's paste processing runs only when CheckPastedRecord returns false.
			return TxDmrPostAddProcessing.CheckPastedRecord(_primaryTier, provider, gridId) || _delegateTier.ProviderOwner.PostPasteProcessing(provider, gridId);
		}

		/// <summary>
		/// The delete hook receives the provider rather than the tier, and no delegate call is made
		/// here; _delegateTier is passed into RecordDeleted instead.
		/// </summary>
		public override bool PostDeleteProcessing(IProvider provider, string gridId, string uiid, int deletedRecordNumber)
		{
			var s = TierSupportHelpers.Support(_primaryTier);

			var hooks = s.TierHooks;
			if (_primaryTier is TxDmrTier && hooks.HasPostDeleteProcessingHandler(gridId))
				hooks.HandlePostDeleteProcessing(gridId, provider);

			return TxDmrPostDeleteProcessing.RecordDeleted(_primaryTier, _delegateTier, provider, gridId, uiid, deletedRecordNumber);
		}

		public override void PostReadProcessing(IProvider provider, OrderDependentHandlers extraHandlers)
		{
			var support = TierSupportHelpers.Support(provider);

			// Selector repair and PTT contact read processing are queued before the delegate adds
			// its handlers, so they sit earlier in the list than anything added after the call
			// below.
			extraHandlers.AddAfter(Method.Id<TrunkedSelectors>(support.TrunkedSelectors, selectors => selectors.FixCorruptedSelectorsInRaw(provider)));
			extraHandlers.AddAfter(Method.Id<DmrConventionalChannels>(support.DmrConventionalChannels, channels => channels.PttContactPostReadProcessing(provider)));

			_delegateTier.ProviderOwner.PostReadProcessing(provider, extraHandlers);

			// The second argument names TrunkedNetworks.OnPostRead without an instance, unlike the
			// other registrations, which pass the support object; the null there is part of that
			// method reference.
			extraHandlers.Add(Method.Id<NetworkIdentity>(support.NetworkIdentity, networkIdentity => networkIdentity.OnPostRead(provider)),
				Method.Id<TrunkedNetworks>(networks => networks.OnPostRead(null)));
			extraHandlers.AddAfter(Method.Id<Acquisition>(support.Acquisition, acquisition => acquisition.UpdateAcquisitionDataOnUi(provider)));
			extraHandlers.AddAfter(Method.Id<TrunkedChannelProfiles>(support.TrunkedChannelProfiles, profiles => profiles.OnPostRead(provider)));
			extraHandlers.AddAfter(Method.Id<DmrEncryption>(support.DmrEncryption, dmrEncryption => dmrEncryption.PostReadProcessing(provider)));
			extraHandlers.AddAfter(Method.Id<FleetIdentity>(support.FleetIdentity, fleetIdentity => fleetIdentity.PostReadProcessing(provider)));
			extraHandlers.AddAfter(Method.Id<Matrix>(support.Matrix, matrix => matrix.OnPostReadProcessing(provider)));
			extraHandlers.AddAfter(Method.Id<TrunkedSelectors>(support.TrunkedSelectors, trunkedSelectors => trunkedSelectors.PostReadProcessing(provider)));
			extraHandlers.AddAfter(Method.Id<ConventionalSelectors>(support.ConventionalSelectors, conventionalSelectors => conventionalSelectors.PostReadProcessing(provider)));
			extraHandlers.AddAfter(Method.Id<DmrWorkgroupsSubscriptions>(support.DmrWorkgroupSubscriptions, subscriptions => subscriptions.PostReadProcessing(provider)));
			extraHandlers.AddAfter(Method.Id<IBluetooth>(support.Bluetooth, bluetooth => bluetooth.OnPostRead(provider)));
			extraHandlers.AddAfter(Method.Id<MDC1200>(support.MDC1200, mdc1200 => mdc1200.OnPostRead(provider)));
			extraHandlers.AddAfter(Method.Id<DmrIPData>(support.DmrIPData, dmrIpData => dmrIpData.OnPostReadProcessing(provider)));
			extraHandlers.AddAfter(Method.Id<AssignmentReferences>(support.AssignmentReferences, assignmentReferences => assignmentReferences.OnPostReadProcessing(provider)));
			extraHandlers.AddAfter(Method.Id<CustomFiles>(support.CustomFiles, customFiles => customFiles.OnPostReadProcessing(provider)));
			extraHandlers.AddAfter(Method.Id<TalkgroupDecodeLists>(support.TalkgroupDecodeLists, talkgroupDecodeLists => talkgroupDecodeLists.PostReadProcessing(provider)));
			// Roles need AlphaLabelUtil, and the address-book prefix handler is given _primaryTier
			// rather than the provider.
			extraHandlers.AddAfter(Method.Id<Roles>(support.Roles, roles => roles.OnPostReadProcessing(provider, support.AlphaLabelUtil)));
			extraHandlers.AddAfter(Method.Id<AddressBookPrefixIdent>(support.AddressBookPrefixIdent, addressBookPrefixIdent => addressBookPrefixIdent.OnPostReadProcessing(_primaryTier)));
			extraHandlers.AddAfter(Method.Id<AddressBookEntry>(support.AddressBookEntry, addressBookEntry => addressBookEntry.OnPostReadProcessing(provider)));
			extraHandlers.AddAfter(Method.Id<AddressBook>(support.AddressBook, addressBook => addressBook.UpdatePersonalAddressBookFields(provider)));

			// Hooks run last so they can see and adjust the complete handler list, including the
			// delegate's entries.
			if (_primaryTier is TxDmrTier)
				support.TierHooks.HandlePostReadProcessing(_primaryTier, extraHandlers);
		}

		public override void PreWriteProcessing(IProvider provider, OrderDependentHandlers extraHandlers)
		{
			var support = TierSupportHelpers.Support(provider);

			// Prefix handling, clearing and sorting of address-book entries, and copying workgroup
			// subscriptions from virtual to raw are queued before the delegate's write handlers.
			extraHandlers.AddAfter(Method.Id<AddressBookPrefixIdent>(support.AddressBookPrefixIdent, addressBookPrefixIdent => addressBookPrefixIdent.OnPreWriteProcessing(_primaryTier)));

			extraHandlers.AddAfter(Method.Id<AddressBookEntry>(support.AddressBookEntry, addressBookEntry => addressBookEntry.ClearUnusedFields(provider)));
			extraHandlers.AddAfter(Method.Id<AddressBookEntry>(support.AddressBookEntry, addressBookEntry => addressBookEntry.SortAddressBookItems(provider)));
			extraHandlers.AddAfter(Method.Id<DmrWorkgroupsSubscriptions>(support.DmrWorkgroupSubscriptions, subscriptions => subscriptions.CopyVirtualToRaw(provider)));

			_delegateTier.ProviderOwner.PreWriteProcessing(provider, extraHandlers);

			// Mirrors the read path: NetworkIdentity pre-write is added with
			// TrunkedNetworks.OnPreWrite named by method only.
			extraHandlers.Add(Method.Id<NetworkIdentity>(support.NetworkIdentity, networkIdentity => networkIdentity.OnPreWrite(provider)),
				Method.Id<TrunkedNetworks>(networks => networks.OnPreWrite(null)));
			extraHandlers.AddAfter(Method.Id<Acquisition>(support.Acquisition, acquisition => acquisition.OnPreWrite(provider)));
			extraHandlers.AddAfter(Method.Id<TrunkedChannelProfiles>(support.TrunkedChannelProfiles, trunkedChannelProfiles => trunkedChannelProfiles.OnPreWrite(provider)));
			extraHandlers.AddAfter(Method.Id<DmrEncryption>(support.DmrEncryption, dmrEncryption => dmrEncryption.PreWriteProcessing(provider)));
			extraHandlers.AddAfter(Method.Id<FleetIdentity>(support.FleetIdentity, fleetIdentity => fleetIdentity.PreWriteProcessing(provider)));
			extraHandlers.AddAfter(Method.Id<Matrix>(support.Matrix, matrix => matrix.OnPreWriteProcessing(provider)));
			extraHandlers.AddAfter(Method.Id<TrunkedSelectors>(support.TrunkedSelectors, trunkedSelectors => trunkedSelectors.PreWriteProcessing(provider)));
			extraHandlers.AddAfter(Method.Id<DmrWorkgroupsSubscriptions>(support.DmrWorkgroupSubscriptions, dmrWorkgroupSubscriptions => dmrWorkgroupSubscriptions.PreWriteProcessing(provider)));
			extraHandlers.AddAfter(Method.Id<DmrWorkgroups>(support.DmrWorkgroups, dmrWorkgroups => dmrWorkgroups.UpdateNotScannableField(provider)));
			extraHandlers.AddAfter(Method.Id<DmrZones>(support.DmrZones, dmrZones => dmrZones.UpdateNotScannableField(provider)));
			// MDC1200 pre-write is not queued when the primary tier is TxMultiTier, although
			// MDC1200 post-read is always queued.
			if (!(_primaryTier is TxMultiTier))
				extraHandlers.AddAfter(Method.Id<MDC1200>(support.MDC1200, mdc1200 => mdc1200.OnPreWrite(provider)));
			extraHandlers.AddAfter(Method.Id<DmrIPData>(support.DmrIPData, dmrIpData => dmrIpData.OnPreWriteProcessing(provider)));
			extraHandlers.AddAfter(Method.Id<AssignmentReferences>(support.AssignmentReferences, tier => support.AssignmentReferences.OnPreWriteProcessing(provider)));
			extraHandlers.AddAfter(Method.Id<CustomFiles>(support.CustomFiles, customFiles => customFiles.OnPreWriteProcessing(provider)));
			extraHandlers.AddAfter(Method.Id<TalkgroupDecodeLists>(support.TalkgroupDecodeLists, talkgroupDecodeLists => talkgroupDecodeLists.PreWriteProcessing(provider)));
			extraHandlers.AddAfter(Method.Id<DmrConventionalChannels>(support.DmrConventionalChannels, dmrConventionalChannels => dmrConventionalChannels.PttContactPreWriteProcessing(provider)));
			// Call-queue flags read _primaryTier.CurrentProvider and need both KeySettings and
			// Menu.
			extraHandlers.AddAfter(Method.Id<CallQueue>(support.CallQueue, callQueue => callQueue.UpdateIdleDisplayCallQueueFlags(_primaryTier.CurrentProvider, support.KeySettings, support.Menu)));
			extraHandlers.AddAfter(Method.Id<Roles>(support.Roles, roles => roles.OnPreWriteProcessing(provider, support.AlphaLabelUtil, support.AddressBookEntry)));
			// Address-book pre-write gets two callbacks: one finds a CIB record in the T8200
			// CibTable using one-based vectors, the other creates alpha-label references through
			// GlobalPresets.
			extraHandlers.AddAfter(Method.Id<AddressBookEntry>(support.AddressBookEntry, addressBookEntry => addressBookEntry.OnPreWriteProcessing(provider, (p, z, c) => Tiers.TierSupportHelpers.SupportBase(provider).T8200.CibTable.FindCibRecord(p, z, c, VectorBase.OneBased), (p, globalPresetRecord, alphaLabelRecord) => support.GlobalPresets.CreateAlphaLabelRefs(p, globalPresetRecord, alphaLabelRecord))));
			extraHandlers.AddAfter(Method.Id<GlobalPresets>(support.GlobalPresets, gps => gps.PopulateCallerIdLookup(_primaryTier)));
			extraHandlers.AddAfter(Method.Id<IVoiceAnnunciations>(support.VoiceAnnunciation, va => va.PreWriteProcessing(_primaryTier.CurrentProvider)));

			// Write hooks, like read hooks, are applied last and only for a TxDmrTier primary.
			if (_primaryTier is TxDmrTier)
				support.TierHooks.HandlePreWriteProcessing(_primaryTier, extraHandlers);
		}

		/// <summary>
		/// UI transforms go straight to TxDmrTransformFromUI, with no hook check and no delegate
		/// fallback here.
		/// </summary>
		public override bool TransformFromUI(IProvider provider, IDbField field, int recordNumber)
		{
			return TxDmrTransformFromUI.TransformFromUI(provider, field, recordNumber);
		}

		/// <summary>
		/// Same as TransformFromUI, but in the other direction, through TxDmrTransformToUI.
		/// </summary>
		public override bool TransformToUI(IProvider provider, IDbField field, int recordNumber)
		{
			return TxDmrTransformToUI.TransformToUI(provider, field, recordNumber);
		}
	}

}
