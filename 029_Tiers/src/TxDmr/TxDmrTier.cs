using System.Collections.Generic;
using System.Linq;
using Garteno.Utilities;
using Tiers.T8200;
using Types;

namespace Tiers.TxDmr
{
    public class TxDmrTier : Tier
    {
        #region Fields
        private bool _disposed = false;
        #endregion

        #region Properties
        protected override TierType DelegateTierType => TierType.TxDmr;
        protected override TierType SecondaryDelegateTierType => TierType.Unknown;
        #endregion

        #region Methods
        public override bool Activate()
        {
            // Providers and the validator must be initialized before the delegate, because the
            // delegate receives this layer as its owning tier.
            ProviderOwner.Initialize(this, DelegateTier);
            Validator.Initialize(this, DelegateTier, ValidatorUtil);
            DelegateTier.InitializeAsDelegate(this, ValidatorUtil);
            ActiveTier = this;
            return true;
        }

        public override bool Initialize(IValidator validator, IMessenger messenger, ITierRepository tierRepository, bool isDelegate, TierType primaryTier)
        {
            ProviderOwner = new TxDmrProvOwn();
            Validator = new TxDmrTierValidator();

            return base.Initialize(validator, messenger, tierRepository, isDelegate, primaryTier);
        }

        public override string[] UserInterfaceDatFiles => new[] { "TM9300_UI_U.dat", "TP9300_UI_U.dat", "TP9500_UI_U.dat" };

        public override void InitializeAsDelegate(ITier tier, IValidator validator)
        {
            ProviderOwner.Initialize(tier, DelegateTier);
            Validator.Initialize(tier, DelegateTier, ValidatorUtil);
            DelegateTier.InitializeAsDelegate(tier, ValidatorUtil);
            ActiveTier = tier;
        }

        /// <summary>
        /// Handle invalid record counts for mapped users 
        /// </summary>
        public override void ProcessInvalidRecordCount(IProvider sourceProvider, IProvider destProvider, IDbItem destinationItem)
        {
            switch (destinationItem.ItemId)
            {
                case ItemId.SubscriberRawPttList:
                    TierSupportHelpers.Support(destProvider).Ptt.ProcessInvalidRawPttRecordCount(destinationItem);
                    break;
                case ItemId.SubscriberId:
                    // A subscriber ID count mismatch is not resized in place; the audible
                    // indicators are regenerated from the source and destination providers
                    // instead.
                    CommonBackwardsCompatiblity.RegenAudibleIndicators(sourceProvider, destProvider);
                    break;
                case ItemId.TokenStringDeferredEvent:
                    // Only the record count is mended; the item is resized without applying the
                    // step.
                    destinationItem.ResizeItem(false);
                    break;
                default:
                    // Any item this layer does not handle itself falls through to the base layer,
                    // so the base layer sees only the record-count mismatches that were not
                    // resolved here.
                    DelegateTier.ProcessInvalidRecordCount(sourceProvider, destProvider, destinationItem);
                    break;
            }
        }

        public override IEnumerable<ValidationResult> PreparePostTransferProcessing(ITierInfo sourceTierInfo, ITierInfo destTierInfo)
        {
            // This layer's results come first, followed by the base layer's. Both sequences come
            // from a lazy Concat, so they are only built when the caller enumerates the result.
            return TxDmrPostTransferProcessing.PreparePostTransferProcessing(sourceTierInfo, destTierInfo, ActiveTier)
                .Concat(DelegateTier.PreparePostTransferProcessing(sourceTierInfo, destTierInfo));
        }

        /// <summary>
        /// A chance to do any post transfer processing after all the records been transferred from source to destination
        /// This is useful when there is inter Tier message exchanging to be done
        /// </summary>
        public override void PostTransferProcessing(ITierInfo sourceTierInfo, ITierInfo destTierInfo)
        {
            // Only this layer's post-transfer step runs here. Unlike the preparation step, the
            // call is not passed on to the base layer.
            TxDmrPostTransferProcessing.PostProcessTransferredTier(sourceTierInfo, destTierInfo, ActiveTier);
        }

        /// <summary>
        /// Get the Tier that supports the particular data type the data type is always a Mapping Id
        /// </summary>
        /// <param name="dataType">The mapping id of the data type</param>
        /// <returns>The Tier that supports this data type, can be none if an unsupported data type is passed</returns>
        /// <summary>The quick reference card with this range's portable, mobile and hand-held control head cards.</summary>
        public override bool GenerateQuickRefCard(string path, int tierDeviceId = 0)
        {
            return new TxDmrQuickReferenceCard(this).Generate(path, (DeviceId)tierDeviceId);
        }

        public override ITier TierByMappingId(int dataType)
        {
            // Mapping IDs in this layer's range stop here, and all others go down the delegate
            // chain, which may return none when no layer supports the ID.
            if (ProviderOwner.MappingIdInRange(dataType))
            {
                return this;
            }

            return DelegateTier.TierByMappingId(dataType);
        }

        #region Dispose Methods

        //Implement IDisposable.
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing && DelegateTier != null)
                {
                    DelegateTier.Dispose();
                    DelegateTier = null;
                }
            }
            // The flag is set even when disposing is false, so a later Dispose(true) call skips
            // releasing the delegate.
            _disposed = true;
        }

        public override void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        #endregion
        #endregion
    }
}
