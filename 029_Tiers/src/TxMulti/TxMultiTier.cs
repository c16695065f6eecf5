/*
 * A tier that does little itself and routes work to two other tiers: TxP25Phase2 as the default
 * delegate and TM8200 as the secondary one. Initialize installs the TxMulti provider owner and
 * validator, and Activate then links both to the delegates. Transfer steps and mapping-id lookups
 * add TxMulti hook handling or a range check, then defer to the default delegate. Initialize must
 * run before Activate, because Activate uses the ProviderOwner and Validator that Initialize
 * creates.
 */
using Tiers.T8200;
using Tiers.Tx9400;
using Types;

namespace Tiers.TxMulti
{
    /// <summary>
    /// Can act as the active tier via Activate or as another tier's delegate via
    /// InitializeAsDelegate.
    /// </summary>
    public class TxMultiTier : Tier
    {
        /// <summary>
        /// Set by Dispose(bool) so that a second call does nothing.
        /// </summary>
        private bool _disposed;

        /// <summary>
        ///     The default delegate tier that we need to activate to get to the right data
        /// </summary>
        protected override TierType DelegateTierType => TierType.TxP25Phase2;

        /// <summary>
        /// Additional tier that we sometimes need to activate to get to required data
        /// </summary>
        protected override TierType SecondaryDelegateTierType => TierType.TM8200;

        /// <summary>
        ///     Activates the tier - Initialize the provider
        /// </summary>
        /// <returns>true</returns>
        public override bool Activate()
        {
            // Both delegates are given to the provider owner and validator, which is what lets
            // TxMultiProvOwn route some UIIDs to the secondary delegate.
            ProviderOwner.Initialize(this, DelegateTier, SecondaryDelegateTier);
            Validator.Initialize(this, DelegateTier, SecondaryDelegateTier, ValidatorUtil);
            // Each delegate is initialized as a delegate of this tier.
            DelegateTier.InitializeAsDelegate(this, ValidatorUtil);
            SecondaryDelegateTier.InitializeAsDelegate(this, ValidatorUtil);
            // Setting ActiveTier to this tier makes the "ActiveTier is TxMultiTier" checks in the
            // transfer methods pass.
            ActiveTier = this;
            return true;
        }

        /// <summary>
        ///     Finishes the initialization of the tier by performing any tier specific tasks
        /// </summary>
        public override bool Initialize(IValidator validator, IMessenger messenger, ITierRepository tierRepository, bool isDelegate, TierType primaryTier)
        {
            // The TxMulti-specific owner and validator are created before base.Initialize runs.
            ProviderOwner = new TxMultiProvOwn();
            Validator = new TxMultiTierValidator();

            return base.Initialize(validator, messenger, tierRepository, isDelegate, primaryTier);
        }

        /// <summary>
        ///     Call this method when this tier is being initialized as a delegate
        /// </summary>
        public override void InitializeAsDelegate(ITier tier, IValidator validator)
        {
            // As a delegate, only the default delegate is wired in; the secondary delegate is not
            // initialized here.
            ProviderOwner.Initialize(tier, DelegateTier);
            Validator.Initialize(tier, DelegateTier, ValidatorUtil);
            DelegateTier.InitializeAsDelegate(tier, ValidatorUtil);
            // ActiveTier becomes the outer tier, so hook steps that test for TxMultiTier are
            // skipped when another tier type is active.
            ActiveTier = tier;
        }

        public override void ProcessInvalidRecordCount(IProvider sourceProvider, IProvider destProvider, IDbItem destinationItem)
        {
            var destinationItemID = destinationItem.ItemId;
            // Invalid record counts are handled entirely by the default delegate.
            DelegateTier.ProcessInvalidRecordCount(sourceProvider, destProvider, destinationItem);
        }

        public override System.Collections.Generic.IEnumerable<Garteno.Utilities.ValidationResult> PreparePostTransferProcessing(ITierInfo sourceTierInfo, ITierInfo destTierInfo)
        {
            var sourceProvider = (IProvider)sourceTierInfo.CurrentVersion.Provider;
            var destProvider = (IProvider)destTierInfo.CurrentVersion.Provider;
            // Built from the two tier type names; for example TM8200 to TxMulti gives
            // "TM8200->TxMulti", and a hook handler is run only if one is registered for exactly
            // that key.
            var key = sourceTierInfo.TierType + "->" + destTierInfo.TierType;

            var tierHooks = TierSupportHelpers.Support(ActiveTier).TierHooks;
            // The TxMulti hook runs before the delegate prepares, and the delegate's validation
            // results are what is returned.
            if (ActiveTier is TxMultiTier && tierHooks.HasPreparePostTransferProcessingHandler(key))
            {
                tierHooks.HandlePreparePostTransferProcessing(key, sourceProvider, destProvider);
            }
            return DelegateTier.PreparePostTransferProcessing(sourceTierInfo, destTierInfo);
        }

        public override void PostTransferProcessing(ITierInfo sourceTierInfo, ITierInfo destTierInfo)
        {
            // The order is reversed from the prepare step: the delegate finishes its post-transfer
            // work before the TxMulti hook for the same key runs.
            DelegateTier.PostTransferProcessing(sourceTierInfo, destTierInfo);
            var sourceProvider = (IProvider)sourceTierInfo.CurrentVersion.Provider;
            var destProvider = (IProvider)destTierInfo.CurrentVersion.Provider;
            var key = sourceTierInfo.TierType + "->" + destTierInfo.TierType;

            var tierHooks = TierSupportHelpers.Support(ActiveTier).TierHooks;
            if (ActiveTier is TxMultiTier && tierHooks.HasPostTransferProcessingHandler(key))
            {
                tierHooks.HandlePostTransferProcessing(key, sourceProvider, destProvider);
            }
        }

        public override ITier TierByMappingId(int dataType)
        {
            // A data type in the TxP25Phase2 range resolves to this tier; any other id is looked
            // up by the default delegate.
            if (ProviderOwner.MappingIdInRange(dataType))
            {
                return this;
            }

            return DelegateTier.TierByMappingId(dataType);
        }

        /// <summary>
        /// Returns a new one-element array on every read.
        /// </summary>
        public override string[] UserInterfaceDatFiles => new string[] { "TP9900_UI_U.dat" };

        /// <summary>
        /// Disposes only the default delegate and then sets it to null. The flag is set after the
        /// check, so later calls skip the body.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (!_disposed)
            {
                if (disposing)
                {
                    if (DelegateTier != null)
                    {
                        DelegateTier.Dispose();
                        DelegateTier = null;
                    }
                }
            }

            _disposed = true;
        }

        public override void Dispose()
        {
            // Finalization is suppressed after the managed cleanup has run.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
