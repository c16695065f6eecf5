/*
 * Defines the Tx9400 tier, which sits above a TxP25Phase2 delegate tier and passes most work down
 * the chain. Initialize creates its own provider owner and validator before the base
 * initialisation. Activate or InitializeAsDelegate then wire both to the primary tier and the
 * delegate, and recurse into the delegate with the same primary tier. Record-count fixes, transfer
 * processing and mapping-id lookups handle Tx9400 cases first and hand the rest to the delegate,
 * and disposal disposes the delegate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.Utilities;
using Types;

namespace Tiers.Tx9400
{
    public class Tx9400Tier : Tier
    {
        /// <summary>
        /// This is set after the first Dispose call, so the delegate is disposed at most once.
        /// </summary>
        private bool _disposed;

        protected override TierType DelegateTierType
        {
            get { return TierType.TxP25Phase2; }
        }

        protected override TierType SecondaryDelegateTierType
        {
            get { return TierType.Unknown; }
        }

        /// <summary>
        /// Lets code in this assembly replace the delegate directly, without going through
        /// Initialize.
        /// </summary>
        internal void SetDelegateTier(ITier delegateTier)
        {
            DelegateTier = delegateTier;
        }

        /// <summary>
        /// Activates the tier hierarchy.
        /// </summary>
        /// <returns>true if activated, otherwise false.</returns>
        public override bool Activate()
        {
            // The provider owner and validator are wired to this tier and its delegate before the
            // delegate itself is initialised. This tier is passed down as the primary tier, so
            // every tier below acts on its behalf.
            ProviderOwner.Initialize(this, DelegateTier);
            Validator.Initialize(this, DelegateTier, ValidatorUtil);
            DelegateTier.InitializeAsDelegate(this, ValidatorUtil);

            ActiveTier = this;
            return true;
        }

        public override bool Initialize(IValidator validator, IMessenger messenger, ITierRepository tierRepository, bool isDelegate, TierType primaryTier)
        {
            // Both are created here, before base.Initialize runs; Activate or InitializeAsDelegate
            // later wires them to the tier chain.
            ProviderOwner = new Tx9400ProvOwn();
            Validator = new Tx9400TierValidator();

            return base.Initialize(validator, messenger, tierRepository, isDelegate, primaryTier);
        }

        public override string[] UserInterfaceDatFiles
        {
            get
            {
                // A new array is built on each read, so a caller that changes it does not alter
                // the tier's list.
                return new[] { "TM9400_UI_U.dat", "TP9400_UI_U.dat", "TP9600_UI_U.dat" };
            }
        }

        /// <summary>
        /// Activates the tier hierarchy while initializing as a delegate.
        /// </summary>
        /// <param name="tier">The tier that is initializing this tier as a delegate.</param>
        /// <param name="validator">The validator.</param>
        public override void InitializeAsDelegate(ITier tier, IValidator validator)
        {
            // Unlike Activate, this makes the calling tier, not this one, the primary tier for the
            // owner, the validator and the rest of the chain. As a result, the Tx9400-only hooks
            // that require a Tx9400Tier primary stay inactive.
            ProviderOwner.Initialize(tier, DelegateTier);
            Validator.Initialize(tier, DelegateTier, ValidatorUtil);
            DelegateTier.InitializeAsDelegate(tier, ValidatorUtil);

            ActiveTier = tier;
        }

        public override void ProcessInvalidRecordCount( IProvider sourceProvider, IProvider destProvider, IDbItem destinationItem)
        {
            // Encryption-key items regenerate audible indicators from both providers, and raw PTT
            // tables are fixed by the destination's PTT support; any other item goes to the
            // delegate.
            switch ((Item)destinationItem.ItemId)
            {
                case Item.ENCRYPTION_KEYS:
                    T8200.CommonBackwardsCompatiblity.RegenAudibleIndicators(sourceProvider, destProvider);
                    break;
                case Item.RAW_PTT_TABLE:
                    TierSupportHelpers.Support(destProvider).Ptt.ProcessInvalidRawPttRecordCount(destinationItem);
                    break;
                default:
                    DelegateTier.ProcessInvalidRecordCount(sourceProvider, destProvider, destinationItem);
                    break;
            }

        }

        public override IEnumerable<ValidationResult> PreparePostTransferProcessing(ITierInfo sourceTierInfo, ITierInfo destTierInfo)
        {
            // The delegate's results come first in the sequence, followed by this tier's own
            // checks against the active tier.
            return DelegateTier.PreparePostTransferProcessing(sourceTierInfo, destTierInfo)
                .Concat(Tx9400PostTransferProcessing.PreparePostTransferProcessing(sourceTierInfo, destTierInfo, ActiveTier));
        }

        public override void PostTransferProcessing(ITierInfo sourceTierInfo, ITierInfo destTierInfo)
        {
            // The delegate's transfer processing finishes before the Tx9400 step runs.
            DelegateTier.PostTransferProcessing(sourceTierInfo, destTierInfo);
            Tx9400PostTransferProcessing.PostProcessTransferredTier(sourceTierInfo, destTierInfo, ActiveTier);
        }

        public override ITier TierByMappingId(int dataType)
        {
            // Ids this tier owns resolve to this tier; any other id walks down the delegate chain
            // until a tier claims it.
            if (ProviderOwner.MappingIdInRange(dataType))
            {
                return this;
            }
            return DelegateTier.TierByMappingId(dataType);
        }

        #region IDisposable Methods
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                // Only a managed dispose touches the delegate. The reference is then cleared, so
                // the delegate cannot be reached or disposed again through this tier.
                if (disposing && DelegateTier != null)
                {
                    DelegateTier.Dispose();
                    DelegateTier = null;
                }
            }
            _disposed = true;
        }

        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion //IDisposable
    }

}
