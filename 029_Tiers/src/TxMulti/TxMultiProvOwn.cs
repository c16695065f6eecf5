/*
 * Provider owner for the TxMulti tier, sitting between the framework and the tiers it delegates
 * to. Most calls are forwarded to the default delegate tier's provider owner, and a few geofencing
 * and crypto-key UIIDs go to the secondary delegate. Handlers registered in TierSupport's
 * TierHooks are tried first, or run as an extra step around the delegate call. Hook steps run only
 * when the primary tier is a TxMultiTier, so the same class acting as someone else's delegate adds
 * no TxMulti handling.
 */
using System;
using Tiers.Common;
using Tiers.Tx9400;
using Types;
using Types.Handlers;

namespace Tiers.TxMulti
{
    public class TxMultiProvOwn : ProviderOwner<TxMultiTier>
    {
        protected override ITierHooks GetTierHooks(IProvider provider)
        {
            return TierSupportHelpers.Support(provider).TierHooks;
        }

        public override bool MappingIdInRange(int dataType)
        {
            // TxMulti claims the mapping id range of TxP25Phase2; TxMultiTier.TierByMappingId
            // relies on this to decide whether an id belongs to itself.
            return MappingIds.TxP25Phase2.Includes(dataType);
        }

        public override bool RunBackwardsCompatibility(ITier tier, string sourceKey, IProvider sourceProvider,
            string destKey, IProvider destProvider, bool lastBackwardsCompatibilityCall)
        {
            // If the hooks report that compatibility was not handled, this returns false without
            // running the shared BackwardsCompatibility step.
            if (!TierSupportHelpers.Support(tier.CurrentProvider).TierHooks.HandleCompatibility(tier, sourceProvider, destProvider))
            {
                return false;
            }

            return BackwardsCompatibility.RunBackwardsCompatibility(tier, sourceKey, sourceProvider, destKey,
                destProvider, lastBackwardsCompatibilityCall);
        }

        public override bool GetComboItemsByUIID(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            var mappingId = provider.get_Field(uiid).MappingId;
            // A field whose mapping id falls in this tier's range gets false and no combo items;
            // any other field is answered by the default delegate.
            if (MappingIdInRange(mappingId))
            {
                return false;
            }

            return _delegateTier.ProviderOwner.GetComboItemsByUIID(provider, uiid, recordNumber, comboItems);
        }

        public override void ModifyComboItemsByUiid(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            // A UIID with a registered hook handler goes only to that handler; otherwise the
            // switch below picks which delegate fills the combo.
            var tierHooks = TierSupportHelpers.Support(provider).TierHooks;
            if (tierHooks.HasModifyComboItemsByUiidHandler(uiid))
            {
                tierHooks.HandleModifyComboItemsByUiid(provider, uiid, recordNumber, comboItems);
            }
            else
            {
                // Upper-casing makes the match case-insensitive, so a lower-case geofencing UIID
                // still reaches the secondary delegate.
                switch (uiid.ToUpperInvariant())
                {
                    // These geofencing MPT/DMR trunked fields and the DMR crypto key field are
                    // filled by the secondary delegate tier.
                    case "DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_NETWORK_ID":
                    case "DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_NETWORK_ID":
                    case "DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_ZONE_NAME":
                    case "DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_ZONE_NAME":
                    case "DSDBM_DMR_CRYPTO_NETWORK_KEY_ID":
                        _secondaryDelegateTier.ProviderOwner.ModifyComboItemsByUiid(provider, uiid, recordNumber,
                            comboItems);
                        break;

                    default:
                        _delegateTier.ProviderOwner.ModifyComboItemsByUiid(provider, uiid, recordNumber, comboItems);
                        break;
                }
            }

            // Runs after whichever branch filled the items, and only when TxMulti is the primary
            // tier.
            if (_primaryTier is TxMultiTier)
            {
                provider.SupportBase().RestrictionManager.ModifyComboItemsIfRequired(provider, uiid, recordNumber, comboItems);
            }
        }

        public override IForeignKeyRelationship GetRelationshipsByUiid(IProvider provider, string foreignKeyUiid, int foreignKeyRecordNumber)
        {
            var tierHooks = TierSupportHelpers.Support(provider).TierHooks;
            // A registered hook handler answers first; with no handler, the switch routes by UIID.
            if (tierHooks.HasGetRelationshipsByUiidHandler(foreignKeyUiid))
            {
                return tierHooks.HandleGetRelationshipsByUiid(foreignKeyUiid, foreignKeyRecordNumber, provider);
            }
            else
            {
                switch (foreignKeyUiid.ToUpperInvariant())
                {
                    // Only these three UIIDs go to the secondary delegate. The non-default
                    // zone-name and crypto key UIIDs fall to the default branch for relationships.
                    case "DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_NETWORK_ID":
                    case "DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_ZONE_NAME":
                    case "DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_NETWORK_ID":
                        return _secondaryDelegateTier.ProviderOwner.GetRelationshipsByUiid(provider, foreignKeyUiid, foreignKeyRecordNumber);

                    default:
                        return _delegateTier.ProviderOwner.GetRelationshipsByUiid(provider, foreignKeyUiid, foreignKeyRecordNumber);
                }
            }
        }

        public override FieldRange GetRangeByUiid(string uiid, int recordNumber)
        {
            // Range lookup for every UIID is left to the base ProviderOwner.
            switch (uiid.ToUpperInvariant())
            {
            }
            return base.GetRangeByUiid(uiid, recordNumber);
        }

        public override bool PostAddProcessing(IProvider provider, string gridId)
        {
            // Hooks are looked up through the primary tier, not the provider argument. The hook
            // step is extra work: its outcome does not change the return value, which comes from
            // the delegate.
            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            if (_primaryTier is TxMultiTier && tierHooks.HasPostAddProcessingHandler(gridId))
            {
                tierHooks.HandlePostAddProcessing(gridId, _primaryTier);
            }

            return _delegateTier.ProviderOwner.PostAddProcessing(provider, gridId);
        }

        public override bool PostInsertProcessing(IProvider provider, string gridId, int recordNumber)
        {
            // Same pattern as PostAddProcessing, with the inserted record number passed to the
            // hook.
            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            if (_primaryTier is TxMultiTier && tierHooks.HasPostInsertProcessingHandler(gridId))
            {
                tierHooks.HandlePostInsertProcessing(gridId, _primaryTier, recordNumber);
            }
            return _delegateTier.ProviderOwner.PostInsertProcessing(provider, gridId, recordNumber);
        }

        public override bool PostPasteProcessing(IProvider provider, string gridId)
        {
            // Same pattern as PostAddProcessing, for paste.
            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            if (_primaryTier is TxMultiTier && tierHooks.HasPostPasteProcessingHandler(gridId))
            {
                tierHooks.HandlePostPasteProcessing(gridId, _primaryTier);
            }

            return _delegateTier.ProviderOwner.PostPasteProcessing(provider, gridId);
        }

        public override bool PostDeleteProcessing(IProvider provider, string gridId, string uiid,
            int deletedRecordNumber)
        {
            // The hook handler gets the provider rather than the tier, and it is not given the
            // deleted record number or UIID; only the delegate receives those.
            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            if (_primaryTier is TxMultiTier && tierHooks.HasPostDeleteProcessingHandler(gridId))
            {
                tierHooks.HandlePostDeleteProcessing(gridId, provider);
            }

            return _delegateTier.ProviderOwner.PostDeleteProcessing(provider, gridId, uiid, deletedRecordNumber);
        }

        public override void PostReadProcessing(IProvider provider, OrderDependentHandlers extraHandlers)
        {
            // The delegate reads first, so TxMulti hooks see the data after the delegate's
            // post-read work.
            _delegateTier.ProviderOwner.PostReadProcessing(provider, extraHandlers);

            if (_primaryTier is TxMultiTier)
            {
                TierSupportHelpers.Support(provider).TierHooks.HandlePostReadProcessing(_primaryTier, extraHandlers);
            }
        }

        public override void PreWriteProcessing(IProvider provider,
            OrderDependentHandlers extraHandlers)
        {
            // Support data is resolved from the provider before the delegate's pre-write runs; the
            // hooks then run after the delegate.
            var tierSupport = TierSupportHelpers.Support(provider);

            _delegateTier.ProviderOwner.PreWriteProcessing(provider, extraHandlers);

            if (_primaryTier is TxMultiTier)
            {
                tierSupport.TierHooks.HandlePreWriteProcessing(_primaryTier, extraHandlers);
            }
        }

        public override bool TransformFromUI(IProvider provider, IDbField field, int recordNumber)
        {
            // A pure pass-through: this tier adds no UI transform of its own.
            return _delegateTier.ProviderOwner.TransformFromUI(provider, field, recordNumber);
        }

        public override bool TransformToUI(IProvider provider, IDbField field, int recordNumber)
        {
            return _delegateTier.ProviderOwner.TransformToUI(provider, field, recordNumber);
        }
    }
}
