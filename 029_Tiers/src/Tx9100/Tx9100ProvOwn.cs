/*
 * Handles provider events for the Tx9100 tier by layering three sources of behaviour: tier hooks
 * from TierSupportHelpers, Tx9100-specific code, and the inherited _delegateTier's ProviderOwner
 * as the fallback. Most lookups ask the hooks first, then handle known uiids in a switch, and pass
 * anything else to the delegate. Read and write processing do not do the work directly. They
 * register handlers in an OrderDependentHandlers list after the delegate's, followed by the
 * global-key step and any hook handlers. Several steps apply only when _primaryTier is a
 * Tx9100Tier; the is test also accepts derived types.
 */
using System;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.Common;
using Types;
using Types.Handlers;
using XpaCore;
using DataSchemaTorso = Garteno.DataSchema.Torso;

namespace Tiers.Tx9100
{
    public class Tx9100ProvOwn : ProviderOwner<Tx9100Tier>
    {
        /// <summary>
        /// Hooks are looked up from the provider's support set rather than from the tier.
        /// </summary>
        protected override Common.ITierHooks GetTierHooks(IProvider provider)
        {
            return TierSupportHelpers.Support(provider).TierHooks;
        }   

        /// <summary>
        /// Decides, by a field's mapping id, whether its combo items are built here or by the
        /// delegate.
        /// </summary>
        public override bool MappingIdInRange(int dataType)
        {
            return MappingIds.TxP25Phase1.Includes(dataType);
        }

        /// <summary>
        /// A false from the hook stops the call before the shared BackwardsCompatibility step runs,
        /// and that false is returned unchanged.
        /// </summary>
        public override bool RunBackwardsCompatibility(ITier tier,
                                                       string sourceKey, 
                                                       IProvider sourceProvider, 
                                                       string destKey,
                                                       IProvider destProvider, 
                                                       bool lastBackwardsCompatibilityCall)
        {
            // Run the tier specific hook first
            if (!TierSupportHelpers.Support(tier.CurrentProvider).TierHooks.HandleCompatibility(tier, sourceProvider, destProvider))
            {
                return false;
            }

            // Then execute any other backwards compatibility
            return BackwardsCompatibility.RunBackwardsCompatibility(tier, sourceKey, sourceProvider, destKey, destProvider, lastBackwardsCompatibilityCall);
        }

        public override bool GetComboItemsByUIID(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            // The field's mapping id, not its uiid, chooses the owner. Ids in the TxP25Phase1
            // range use Tx9100ComboItems, and all others go to the delegate.
            int mappingId = provider.get_Field(uiid).MappingId;
            if (MappingIdInRange(mappingId))
            {
                return Tx9100ComboItems.GetComboItemsByUIID(_primaryTier, provider, uiid, recordNumber, comboItems);
            }

            return _delegateTier.ProviderOwner.GetComboItemsByUIID(provider, uiid, recordNumber, comboItems);
        }

        /// <summary>
        /// A registered hook handler for the uiid replaces the whole switch below, including the
        /// fallback to the delegate. The restriction manager step at the end runs in both cases.
        /// Uiids are compared upper-cased, so "dsdbm_talkgroup_encrypt_key_reference" matches its
        /// case label.
        /// </summary>
        public override void ModifyComboItemsByUiid(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            ITierHooks hooks = TierSupportHelpers.Support(provider).TierHooks;
            if(hooks.HasModifyComboItemsByUiidHandler(uiid))
            {
                hooks.HandleModifyComboItemsByUiid(provider, uiid, recordNumber, comboItems);
            }
            else
            {
                switch (uiid.ToUpperInvariant())
                {
                    // List and key reference fields always get a zero item added. The eight key
                    // reference uiids here are the same ones GetRelationshipsByUiid links to item
                    // 222.
                    case "DSDBM_NETWORK_APCO_NAT_LIST_SET_ID":
                    case "DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID":
                    case "DSDBM_NETWORK_APCO_ENCRYPT_KEY_REFERENCE":
                    case "DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE":
                    case "DSDBM_NETWORK_APCO_GPS_ENCRYPT_KEY_REFERENCE":
                    case "DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE":
                    case "DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE":
                    case "DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE":
                    case "DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE":
                    case "DSDBM_ENCRYPTION_GLOBAL_CKR":
                        comboItems.InsertZero();
                        break;

                    // Zone pickers always get an empty item. The matching channel pickers get one
                    // only when no channels were listed, so the list is never left empty.
                    case "DSDBM_VIRTUAL_TG_FAILSOFT_ZONE":
                    case "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE":
                        comboItems.InsertEmpty();
                        break;

                    case "DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL":
                    case "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL":
                        if (comboItems.Count == 0)
                        {
                            comboItems.InsertEmpty();
                        }
                        break;

                    case "DSDBM_3WAY_SCANNING_ZONEID":
                        // Reads the selector assignment for the same record in item 220. Every
                        // value except 5 adds a zero item; 5 leaves the list as built.
                        if (provider.Items[220].Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT"].get_ValueLong(recordNumber) != 5)
                        {
                            comboItems.InsertZero();
                        }
                        break;

                    case "DSDBM_3WAY_SCANNING_GROUP_NUMBER":
                        // Adds a zero item only when no groups were listed.
                        if (comboItems.Count == 0)
                        {
                            comboItems.InsertZero();
                        }
                        break;

                    case "DSDBM_CHANNEL_TALKGROUP_ROW_ID":
                        TierSupportHelpers.Support(provider).TalkGroups.ModifyChannelTalkgroupComboItems(provider, recordNumber, comboItems);
                        break;

                    case "DATACCDIPORT":
                    case "GPSSERIALPORT":
                    case "DSDBM_RADIO_LOGGING_PORT":
                    case "DSDBM_DSB_SERIAL_PORT":
                        // Four different port uiids share one routine, which receives the uiid to
                        // tell them apart.
                        TierSupportHelpers.Support(provider).SerialPortSettings.ModifyPortComboItems(provider, uiid, recordNumber, comboItems);
                        break;

                    default:
                        _delegateTier.ProviderOwner.ModifyComboItemsByUiid(provider, uiid, recordNumber, comboItems);
                        break;
                }
            }

            // Runs after the hook or the switch, so restrictions apply on top of whatever items
            // those produced.
            if (_primaryTier is Tx9100Tier)
            {
                Tiers.TierSupportHelpers.SupportBase(provider).RestrictionManager.ModifyComboItemsIfRequired(provider, uiid, recordNumber, comboItems);
            }
        }

        /// <summary>
        /// Follows the same order as ModifyComboItemsByUiid: hook handler first, then known uiids,
        /// then the delegate. Each case returns a relationship naming the item and fields that a
        /// foreign key points to.
        /// </summary>
        public override IForeignKeyRelationship GetRelationshipsByUiid(IProvider provider, string foreignKeyUiid, int foreignKeyRecordNumber)
        {
            ITierHooks hooks = TierSupportHelpers.Support(provider).TierHooks;
            if(hooks.HasGetRelationshipsByUiidHandler(foreignKeyUiid))
            {
                return hooks.HandleGetRelationshipsByUiid(foreignKeyUiid, foreignKeyRecordNumber, provider);
            }

            switch (foreignKeyUiid.ToUpperInvariant())
            {
                case "DSDBM_APCO_TRUNKED_SITE_LIST_ID":
                    return TierSupportHelpers.Support(provider).SiteLists.GetListRelationship();


                case "DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID":
                    return TierSupportHelpers.Support(provider).ControlChannelLists.GetListRelationship();

                case "DSDBM_NETWORK_APCO_NAT_LIST_SET_ID":
                    // NAT list set ids point at item 91, matched on DSDBM_NAT_LIST_SET_ID and
                    // shown by its label field.
                    return new ForeignKeyRelationship(91, 
                                                      "DSDBM_NAT_LIST_SET_ID",
                                                      "DSDBM_NAT_LIST_SET_VFIELD_LABEL", 
                                                      false);

                case "DSDBM_NETWORK_APCO_LONEWORKER_STATUS":
                    return TierSupportHelpers.Support(provider).StatusSendOptions.GetChildStatusRelationship(provider, foreignKeyRecordNumber);

                case "DSDBM_NETWORK_APCO_ENCRYPT_KEY_REFERENCE":
                case "DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE":
                case "DSDBM_NETWORK_APCO_GPS_ENCRYPT_KEY_REFERENCE":
                case "DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE":
                case "DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE":
                case "DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE":
                case "DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE":
                case "DSDBM_ENCRYPTION_GLOBAL_CKR":
                    // Every key reference field points at the same item, 222. It is matched on
                    // DSDBM_APCO_ENCRYPT_KEY_REFERENCE and shown by
                    // DSDBM_APCO_ENCRYPT_VFIELD_LABEL.
                    return new ForeignKeyRelationship(222, 
                                                      "DSDBM_APCO_ENCRYPT_KEY_REFERENCE", 
                                                      "DSDBM_APCO_ENCRYPT_VFIELD_LABEL",
                                                      false);

                case "DSDBM_VIRTUAL_TG_FAILSOFT_ZONE":
                    return TierSupportHelpers.Support(provider).TalkGroups.GetFailsoftZonesRelationship();


                // The failsoft channel and the dynamic regroup relationships take the record
                // number, while GetFailsoftZonesRelationship takes no arguments.
                case "DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL":
                    return TierSupportHelpers.Support(provider).TalkGroups.GetFailsoftChannelsRelationship(provider, foreignKeyRecordNumber);

                case "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE":
                    return TierSupportHelpers.Support(provider).TrunkedNetwork.GetDynamicZonesRelationship(provider, foreignKeyRecordNumber);

                case "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL":
                    return TierSupportHelpers.Support(provider).TrunkedNetwork.GetDynamicChannelsRelationship(provider, foreignKeyRecordNumber);

                case "DSDBM_3WAY_SCANNING_ZONEID":
                    return TierSupportHelpers.Support(provider).ThreeWaySelectors.GetThreeWayScanningZoneRelationship();
                case "DSDBM_3WAY_SCANNING_GROUP_NUMBER":
                    return TierSupportHelpers.Support(provider).ThreeWaySelectors.GetThreeWayScanningGroupRelationship(provider);

                case "DSDBM_GROUP_CHANNEL_ZONE_ID":
                    return TierSupportHelpers.Support(provider).ScanGroups.GetMemberZoneRelationship(provider, foreignKeyRecordNumber);

                case "DSDBM_GROUP_CHANNEL_NR":
                    // We need to combine relationships here since the one we want to use depends on what the scan group
                    // member channel is configured to be.
                    CombinedForeignKeyRelationship relationship = new CombinedForeignKeyRelationship();
                    // The three sources are a channel in the zone held by
                    // DSDBM_GROUP_CHANNEL_ZONE_ID of the same record, a voting group, and a
                    // wide-area voting group.
                    relationship.AddRelationship(TierSupportHelpers.Support(provider).ScanGroups.GetMemberChannelRelationship(provider, "DSDBM_GROUP_CHANNEL_ZONE_ID", foreignKeyRecordNumber));
                    relationship.AddRelationship(TierSupportHelpers.Support(provider).ScanGroups.GetMemberVoteGroupRelationship(provider, dsdbm_items_main.Voting_Cfg, foreignKeyRecordNumber));
                    relationship.AddRelationship(TierSupportHelpers.Support(provider).ScanGroups.GetMemberVoteGroupRelationship(provider, dsdbm_items_main.Wide_Area_Voting_Cfg, foreignKeyRecordNumber));
                    return relationship;

                default:
                    return _delegateTier.ProviderOwner.GetRelationshipsByUiid(provider, foreignKeyUiid, foreignKeyRecordNumber);
            }
        }

        /// <summary>
        /// The hook runs only for a Tx9100Tier. The delegate is consulted only when
        /// CheckAddedRecord returns false, because || stops at the first true.
        /// </summary>
        public override bool PostAddProcessing(IProvider provider, string gridId)
        {
            ITierHooks hooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            if ((_primaryTier is Tx9100Tier) && (hooks.HasPostAddProcessingHandler(gridId)))
            {
                hooks.HandlePostAddProcessing(gridId, _primaryTier);
            }
            return Tx9100PostAddProcessing.CheckAddedRecord(_primaryTier, _delegateTier, provider, gridId)
                || _delegateTier.ProviderOwner.PostAddProcessing(provider, gridId);
        }

        /// <summary>
        /// Unlike PostAddProcessing, the result comes from CheckInsertedRecord alone. The delegate
        /// tier is passed to it, but its ProviderOwner is not called here.
        /// </summary>
        public override bool PostInsertProcessing(IProvider provider, string gridId, int recordNumber)
        {
            ITierHooks hooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            if ((_primaryTier is Tx9100Tier) && (hooks.HasPostInsertProcessingHandler(gridId)))
            {
                hooks.HandlePostInsertProcessing(gridId, _primaryTier, recordNumber);
            }
            return Tx9100PostAddProcessing.CheckInsertedRecord(_primaryTier, _delegateTier, provider, gridId, recordNumber);
        }

        /// <summary>
        /// Same shape as PostInsertProcessing: an optional hook, then the Tx9100 paste check
        /// decides the result.
        /// </summary>
        public override bool PostPasteProcessing(IProvider provider, string gridId)
        {
            ITierHooks hooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            if ((_primaryTier is Tx9100Tier) && (hooks.HasPostPasteProcessingHandler(gridId)))
            {
                hooks.HandlePostPasteProcessing(gridId, _primaryTier);
            }
            return Tx9100PostAddProcessing.CheckPastedRecord(_primaryTier, _delegateTier, provider, gridId);
        }

        /// <summary>
        /// The delete hook receives the provider, while the add, insert and paste hooks receive
        /// _primaryTier.
        /// </summary>
        public override bool PostDeleteProcessing(IProvider provider, string gridId, string uiid, int deletedRecordNumber)
        {
            ITierHooks hooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            if ((_primaryTier is Tx9100Tier) && (hooks.HasPostDeleteProcessingHandler(gridId)))
            {
                hooks.HandlePostDeleteProcessing(gridId, provider);
            }
            return Tx9100PostDeleteProcessing.RecordDeleted(_primaryTier, _delegateTier, provider, gridId, uiid, deletedRecordNumber);
        }

        /// <summary>
        /// Only registers handlers; the work runs when the list is executed later. Calling the
        /// delegate first puts its handlers ahead of this class's PostReadProcessing(provider), the
        /// global-key step and the hook handlers, which AddAfter places in that order.
        /// </summary>
        public override void PostReadProcessing(IProvider provider, OrderDependentHandlers extraHandlers)
        {
            _delegateTier.ProviderOwner.PostReadProcessing(provider, extraHandlers);
            extraHandlers.AddAfter(Method.Id(this, x => x.PostReadProcessing(provider)));

            if (_primaryTier is Tx9100Tier)
            {
                // The channel ID lists run after the global key post-read, so it must be among
                // the handlers; a Tx9400 tier adds its own.
                extraHandlers.AddAfter(Method.Id<IEncryption>(TierSupportHelpers.Support(provider).Encryption, e => e.PostReadProcessingGlobalKey(provider)));
                // Hooks add their handlers last, after the global-key step.
                TierSupportHelpers.Support(provider).TierHooks.HandlePostReadProcessing(_primaryTier, extraHandlers);
            }
        }

        /// <summary>
        /// Post-read work, run as a registered handler. Control-head values are mapped in first,
        /// before the other steps. The GPS poll response channel type at record 1 is reset to 0 on
        /// every read. The alternate NAC and the GPS NMEA-over-UDP destination address are
        /// converted from their raw form.
        /// </summary>
        void PostReadProcessing(IProvider provider)
        {
            TierSupport supportClasses = TierSupportHelpers.Support(provider);

            MapFromControlHead(provider);
            supportClasses.SiteLists.OnPostReadProcessing(_primaryTier);
            supportClasses.ChannelProfile.OnPostReadProcessing(_primaryTier);
            supportClasses.TrunkedNetwork.OnPostReadProcessing(_primaryTier);
            supportClasses.TwoToneSignalling.CorrectTwoToneConfiguration(_primaryTier);
            _primaryTier.CurrentProvider.get_Field("69.GPSPollResponseChannelType").set_ValueLong(1, 0);
            supportClasses.Dtmf.OnPostReadProcessing(_primaryTier);
            supportClasses.DatabaseLog.PopulateVirtualLogItem(_primaryTier);
            supportClasses.TrunkedNetwork.ReadAlternateNacFromRaw(_primaryTier.CurrentProvider);
            supportClasses.IPAddressUtil.MapFromRaw(_primaryTier.CurrentProvider.Items[69], "DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS");
        }

        /// <summary>
        /// Mirrors PostReadProcessing: delegate handlers first, then this class's pre-write step,
        /// then the global-key step, then hook handlers.
        /// </summary>
        public override void PreWriteProcessing(IProvider provider, OrderDependentHandlers extraHandlers)
        {
            _delegateTier.ProviderOwner.PreWriteProcessing(provider, extraHandlers);
            extraHandlers.AddAfter(Method.Id(this, x => x.PreWriteProcessing(provider)));

            if (_primaryTier is Tx9100Tier)
            {
                extraHandlers.AddAfter(Method.Id<IEncryption>(TierSupportHelpers.Support(provider).Encryption, e => e.PreWriteProcessingGlobalKey(provider)));
                TierSupportHelpers.Support(provider).TierHooks.HandlePreWriteProcessing(_primaryTier, extraHandlers);
            }
        }

        /// <summary>
        /// Pre-write work, run as a registered handler. The raw conversions of the alternate NAC
        /// and the GPS address reverse the post-read steps. MapToControlHead runs last, so the
        /// control-head copies include any changes the earlier steps made to the user interface and
        /// emergency items.
        /// </summary>
        void PreWriteProcessing(IProvider provider)
        {
            TierSupport supportClasses = TierSupportHelpers.Support(provider);

            supportClasses.TalkGroups.OnPrewriteProcessing(_primaryTier);
            supportClasses.SiteLists.OnPrewriteProcessing(_primaryTier);
            supportClasses.Channels.OnPrewriteProcessing(_primaryTier);
            supportClasses.ChannelProfile.OnPrewriteProcessing(_primaryTier);
            supportClasses.TrunkedNetwork.OnPrewriteProcessing(_primaryTier);
            SetApcoAnnunciators();
            supportClasses.ScanGroups.OnPrewriteProcessing(_primaryTier);
            supportClasses.Encryption.OnPrewriteProcessing(_primaryTier);
            supportClasses.Menu.CopyAllCustomMenuTitles(_primaryTier.CurrentProvider);
            supportClasses.TrunkedNetwork.WriteAlternateNacToRaw(_primaryTier.CurrentProvider);
            supportClasses.IPAddressUtil.MapToRaw(_primaryTier.CurrentProvider.Items[69], "DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS");
            supportClasses.Gps.UpdateLocationLogsMenuOptions(_primaryTier.CurrentProvider, supportClasses.Menu);
            MapToControlHead(provider);
        }

        public override bool TransformFromUI(IProvider provider, IDbField field, int recordNumber)
        {
            // Both transforms go to Tx9100 helpers with _primaryTier; the delegate is not
            // consulted.
            return Tx9100TransformFromUI.TransformFromUI(_primaryTier, provider, field, recordNumber);
        }

        public override bool TransformToUI(IProvider provider, IDbField field, int recordNumber)
        {
            return Tx9100TransformToUI.TransformToUI(_primaryTier, provider, field, recordNumber);
        }

        private void MapFromControlHead(IProvider provider)
        {
            // Only do this in a multi-head configuration
            if (provider.Partitions.Count > 1)
            {
                // Maps the UI preferences and the head's Preferences and Emergency items from the
                // control head. With a single partition, nothing is mapped.
                TierSupportHelpers.Support(provider).ControlHead.MapUIPrefsFromControlHead(provider);
                TierSupportHelpers.Support(provider).ControlHead.MapItemFromControlHead(provider, dsdbm_items_head.Preferences, default(dsdbm_items_main), false);
                TierSupportHelpers.Support(provider).ControlHead.MapItemFromControlHead(provider, dsdbm_items_head.Emergency, default(dsdbm_items_main), false);
            }
        }

        private void MapToControlHead(IProvider provider)
        {
            // Only do this in a multi-head configuration
            if (provider.Partitions.Count > 1)
            {
                // The reverse direction: UI preferences and the main UserInterface and Emergency
                // items are mapped to the control head.
                TierSupportHelpers.Support(provider).ControlHead.MapUIPrefsToControlHead(provider);
                TierSupportHelpers.Support(provider).ControlHead.MapItemToControlHead(provider, dsdbm_items_main.UserInterface, default(dsdbm_items_head), false);
                TierSupportHelpers.Support(provider).ControlHead.MapItemToControlHead(provider, dsdbm_items_main.Emergency, default(dsdbm_items_head), false);
            }
        }

        /// <summary>
        /// Walks every record of item 3 but acts only on a portable tier at index 15, which is
        /// record 16 because records are numbered from 1. That record's AnnunciatorNumber is set to
        /// 7. With 20 records, record 16 is set; with 15 or fewer, nothing changes. Always returns
        /// true.
        /// </summary>
        private bool SetApcoAnnunciators()
        {
            for(int i = 0; i <= _primaryTier.CurrentProvider.Items[3].RecordCount-1; i++)
            {
                if(i == 15 && (_primaryTier.IsPortable()))
                {
                    _primaryTier.CurrentProvider.Items[3].Fields["AnnunciatorNumber"].set_ValueLong(i+1, 7);
                }
            }
            return true;
        }
    }
}
