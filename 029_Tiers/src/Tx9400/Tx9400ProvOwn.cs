/*
 * Adapts provider-level operations for the Tx9400 tier. Most calls first consult the tier hooks
 * from TierSupportHelpers.Support and fall back to the delegate tier's ProviderOwner when no hook
 * claims the UIID or grid. The post-add, insert, paste and delete paths run a matching hook only
 * when the primary tier is a Tx9400Tier, then forward to the delegate; post-add forwards only when
 * Tx9400PostAddProcessing.CheckAddedRecord returns false. Read and write processing let the
 * delegate register its handlers first, then append encryption, Bluetooth or voice-annunciation
 * handlers, and finally the hook handlers. UI transforms are handed to Tx9400TransformFromUI and
 * Tx9400TransformToUI.
 */
using Types;
using Types.Handlers;

namespace Tiers.Tx9400
{
    public class Tx9400ProvOwn : ProviderOwner<Tx9400Tier>
    {
        /// <summary>
        /// Hooks come from the support object for the provider argument, not from the primary tier.
        /// </summary>
        protected override Common.ITierHooks GetTierHooks(IProvider provider)
        {
            return TierSupportHelpers.Support(provider).TierHooks;
        }

        /// <summary>
        /// Tx9400Tier.TierByMappingId uses this check to claim a mapping id for itself before
        /// asking its delegate.
        /// </summary>
        public override bool MappingIdInRange(int dataType)
        {
            return MappingIds.TxP25Phase2.Includes(dataType);
        }

        public override bool RunBackwardsCompatibility(ITier tier, string sourceKey, IProvider sourceProvider, string destKey, IProvider destProvider, bool lastBackwardsCompatibilityCall)
        {
            // The hooks of the tier's current provider can veto the conversion; a false result
            // returns false without running the shared BackwardsCompatibility step.
            if (!TierSupportHelpers.Support(tier.CurrentProvider).TierHooks.HandleCompatibility(tier, sourceProvider, destProvider))
            {
                return false;
            }
            return BackwardsCompatibility.RunBackwardsCompatibility(tier, sourceKey, sourceProvider, destKey, destProvider, lastBackwardsCompatibilityCall);
        }

        public override bool GetComboItemsByUIID(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            // Tx9400 module will provide provider owner implementation for UIIDs with mapping id in the range, otherwise fallback to delegate provider owner implementation.

            // Look up the mapping Id of the UIID
            var mappingId = provider.Field(uiid).MappingId;
            if (MappingIdInRange(mappingId))
            {
                return false;
            }

            // Ids outside this tier's range go to the delegate provider owner, and its result is
            // returned unchanged.
            return _delegateTier.ProviderOwner.GetComboItemsByUIID(provider, uiid, recordNumber, comboItems);
        }

        public override void ModifyComboItemsByUiid(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            var tierHooks = TierSupportHelpers.Support(provider).TierHooks;
            // A registered handler replaces the delegate's combo modification for this UIID, so
            // the two never both run.
            if (tierHooks.HasModifyComboItemsByUiidHandler(uiid))
            {
                tierHooks.HandleModifyComboItemsByUiid(provider, uiid, recordNumber, comboItems);
            }
            else
            {
                _delegateTier.ProviderOwner.ModifyComboItemsByUiid(provider, uiid, recordNumber, comboItems);
            }

            // Restriction filtering runs after either path, so it sees the already modified list,
            // but only when a Tx9400Tier is primary.
            if (_primaryTier is Tx9400Tier)
            {
                Tiers.TierSupportHelpers.SupportBase(provider).RestrictionManager.ModifyComboItemsIfRequired(provider, uiid, recordNumber, comboItems);
            }
        }

        public override IForeignKeyRelationship GetRelationshipsByUiid(IProvider provider, string foreignKeyUiid, int foreignKeyRecordNumber)
        {
            var tierHooks = TierSupportHelpers.Support(provider).TierHooks;
            // A hook handler returns its relationship directly, and the delegate is not asked.
            if (tierHooks.HasGetRelationshipsByUiidHandler(foreignKeyUiid))
            {
                return tierHooks.HandleGetRelationshipsByUiid(foreignKeyUiid, foreignKeyRecordNumber, provider);
            }

            foreignKeyUiid.ToUpperInvariant();

            //fallback to the underlying tier's implementation
            return _delegateTier.ProviderOwner.GetRelationshipsByUiid(provider, foreignKeyUiid, foreignKeyRecordNumber);
        }

        public override FieldRange GetRangeByUiid(string uiid, int recordNumber)
        {
            // Required for those UIID where the Min/Max values are obtained from data model
            if (uiid.ToUpperInvariant() == "DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD")
            {
                // The range comes from the trunked-network support of the primary tier's current
                // provider. Because the UIID is upper-cased before the comparison, any letter case
                // of this name reaches here.
                return TierSupportHelpers.Support(_primaryTier).TrunkedNetwork.GetHuntSuspensionThresholdRange(_primaryTier.CurrentProvider);
            }

            // Every other UIID uses the base class range.
            return base.GetRangeByUiid(uiid, recordNumber);
        }

        public override bool PostAddProcessing(IProvider provider, string gridId)
        {
            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            // The hook runs only for its side effects; its outcome does not feed the return value.
            if ((_primaryTier is Tx9400Tier) && tierHooks.HasPostAddProcessingHandler(gridId))
            {
                tierHooks.HandlePostAddProcessing(gridId, _primaryTier);
            }

            // The || short-circuits. When CheckAddedRecord returns true, true is returned and the
            // delegate's PostAddProcessing is never called; only a false result lets the delegate
            // decide.
            return Tx9400PostAddProcessing.CheckAddedRecord(_primaryTier, _delegateTier, provider, gridId) ||
                _delegateTier.ProviderOwner.PostAddProcessing(provider, gridId);

        }

        public override bool PostInsertProcessing(IProvider provider, string gridId, int recordNumber)
        {
            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            // As with add, the hook is skipped when another tier type is primary, and the
            // delegate's result is returned whatever the hook did.
            if ((_primaryTier is Tx9400Tier) && tierHooks.HasPostInsertProcessingHandler(gridId))
            {
                tierHooks.HandlePostInsertProcessing(gridId, _primaryTier, recordNumber);
            }

            return _delegateTier.ProviderOwner.PostInsertProcessing(provider, gridId, recordNumber);
        }

        public override bool PostPasteProcessing(IProvider provider, string gridId)
        {
            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            if ((_primaryTier is Tx9400Tier) && tierHooks.HasPostPasteProcessingHandler(gridId))
            {
                tierHooks.HandlePostPasteProcessing(gridId, _primaryTier);
            }

            return _delegateTier.ProviderOwner.PostPasteProcessing(provider, gridId);
        }


        public override bool PostDeleteProcessing(IProvider provider, string gridId, string uiid, int deletedRecordNumber)
        {
            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            if ((_primaryTier is Tx9400Tier) && tierHooks.HasPostDeleteProcessingHandler(gridId))
            {
                // Unlike the other post-processing hooks, the delete hook receives the provider
                // argument rather than the primary tier.
                tierHooks.HandlePostDeleteProcessing(gridId, provider);
            }

            return _delegateTier.ProviderOwner.PostDeleteProcessing(provider, gridId, uiid, deletedRecordNumber);
        }

        public override void PostReadProcessing(IProvider provider, Types.Handlers.OrderDependentHandlers extraHandlers)
        {
            TierSupport tierSupport = TierSupportHelpers.Support(provider);

            // The delegate adds its post-read handlers first, so every AddAfter call below is made
            // after its handlers are registered.
            _delegateTier.ProviderOwner.PostReadProcessing(provider, extraHandlers);

            // Bluetooth post-read handling is registered only when IsMulti reports that the
            // primary tier is not multi.
            if (!XpaCore.TierTypeProperties.IsMulti(_primaryTier))
            {
                // No bluetooth in Phase 2 currently
                extraHandlers.AddAfter(Types.Handlers.Method.Id<Common.IBluetooth>(tierSupport.Bluetooth, b => b.OnPostRead(provider)));
            }

            // The global encryption key step is registered whatever the primary tier is.
            extraHandlers.AddAfter(Types.Handlers.Method.Id<Tx9100.IEncryption>(tierSupport.Encryption, e => e.PostReadProcessingGlobalKey(provider)));

            if (_primaryTier is Tx9400Tier)
            {
                // Hook handlers get the list last, and only when this tier is primary.
                tierSupport.TierHooks.HandlePostReadProcessing(_primaryTier, extraHandlers);
            }
        }

        public override void PreWriteProcessing(IProvider provider, Types.Handlers.OrderDependentHandlers extraHandlers)
        {
            TierSupport tierSupport = TierSupportHelpers.Support(provider);

            // As in post-read, the delegate registers its pre-write handlers before any of this
            // tier's handlers are added.
            _delegateTier.ProviderOwner.PreWriteProcessing(provider, extraHandlers);

            // Here the encryption handler comes before the conditional one. The voice-annunciation
            // handler uses the primary tier's current provider rather than the provider argument.
            extraHandlers.AddAfter(Types.Handlers.Method.Id<Tx9100.IEncryption>(tierSupport.Encryption, e => e.PreWriteProcessingGlobalKey(provider)));

            if (!XpaCore.TierTypeProperties.IsMulti(_primaryTier))
            {
                extraHandlers.AddAfter(Types.Handlers.Method.Id<Common.IVoiceAnnunciations>(tierSupport.VoiceAnnunciation, va => va.PreWriteProcessing(_primaryTier.CurrentProvider)));
            }

            if (_primaryTier is Tx9400Tier)
            {
                tierSupport.TierHooks.HandlePreWriteProcessing(_primaryTier, extraHandlers);
            }
        }

        public override bool TransformFromUI(IProvider provider, IDbField field, int recordNumber)
        {
            // The result is true only for fields that Tx9400TransformFromUI handles itself.
            return Tx9400TransformFromUI.TransformFromUI(provider, field, recordNumber);
        }

        public override bool TransformToUI(IProvider provider, IDbField field, int recordNumber)
        {
            // Only the primary tier and the field are passed on; the provider and the record
            // number are not used.
            return Tx9400TransformToUI.TransformToUI(_primaryTier, field);
        }
    }
}
