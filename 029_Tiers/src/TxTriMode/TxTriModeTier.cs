using System;
using System.Collections.Generic;
using Garteno.Utilities;
using Types;
using XpaCore;

namespace Tiers.TxTriMode
{
    public class TxTriModeTier : Tier
    {
        #region override methods

        public override bool Activate()
        {
            BandLimits.UpdateBandLimits(Messenger, CurrentTierInfo);
            ProviderOwner.Initialize(this, _delegateTier);
            Validator.Initialize(this, _delegateTier, _validator);
            // The delegate is wired last, after this tier's providers and validator are bound. It
            // gets this tier as its owner.
            _delegateTier.InitializeAsDelegate(this, _validator);
            ActiveTier = this;
            return true;
        }

        internal void SetDelegateTier(ITier delegateTier)
        {
            _delegateTier = delegateTier;
        }

        #endregion

        #region Overrides of Tier
        public override bool GenerateQuickRefCard(string path, int tierDeviceId = 0)
        {
            // The device ID defaults to 0, and the portable type is always Type5.
            return new TriModeQuickReferenceCard(this).Generate(path, (DeviceId)tierDeviceId);
        }

        /// <summary>
        /// Initializes the tier before it is used
        /// The tier must have a range of data type mapping IDs that are handled by that tier.  These are returned
        /// via MappingIdInRange.
        /// The list if possible data rows is checked against the index contained in the dat file at the time
        /// </summary>
        /// <returns>bool</returns>
        public override bool Initialize(IValidator validator, IMessenger messenger, ITierRepository tierRepository, bool isDelegate, TierType primaryTier)
        {
            Messenger = messenger;

            ProviderOwner = new TxTriModeProviderOwner();

            if (!isDelegate)
            {
                // Fill fields if current tier is not delegate.
                CurrentTierInfo = tierRepository.GetTierInfo(primaryTier);
            }

            UserInterface = new TierUI(tierRepository.SourceDatPath);
            Validator = new TxTriModeTierValidator();

            // The TM9400 tier is built as a delegate (isDelegate true). It handles data types and
            // record counts that this tier does not own. If it fails to initialize, it is dropped
            // and the whole initialization fails.
            _delegateTier = Messenger.CreateTier(TierType.TM9400);

            if (!_delegateTier.Initialize(validator, messenger, tierRepository, true, primaryTier))
            {
                _delegateTier = null;
                return false;
            }
            // This is set only after the delegate is ready. It is the validator passed on later by
            // Activate and InitializeAsDelegate.
            _validator = validator;

            if (!isDelegate)
            {
                // Read user interface information
                if (!UserInterface.InitialiseUserInterface(this))
                {
                    return false;
                }
            }

            // A delegate instance stops here without Activate. Its CurrentTierInfo was never read,
            // and the owning tier wires it up later through InitializeAsDelegate.
            return isDelegate || Activate();
        }

        public override void InitializeAsDelegate(ITier tier, IValidator validator)
        {
            // When this tier is itself a delegate, the owning tier is passed down so that
            // providers and validation bind to it. The stored _validator is used, not the
            // parameter.
            ProviderOwner.Initialize(tier, _delegateTier);
            Validator.Initialize(tier, _delegateTier, _validator);
            _delegateTier.InitializeAsDelegate(tier, _validator);
            ActiveTier = tier;
        }

        /// <summary>
        /// Process a provider that has an invalid record count
        /// </summary>
        /// <param name="sourceProvider"></param>
        /// <param name="destProvider"></param>
        /// <param name="destinationItem"></param>
        public override void ProcessInvalidRecordCount(IProvider sourceProvider, IProvider destProvider, IDbItem destinationItem)
        {
            int itemId = destinationItem.ItemId;

            // Only item 25 gets the raw PTT record-count handling. All other items go to the
            // delegate.
            if (itemId == 25)
            {
                destProvider.Support().Ptt.ProcessInvalidRawPttRecordCount(destinationItem);
                return;
            }

            _delegateTier.ProcessInvalidRecordCount(sourceProvider, destProvider, destinationItem);
        }

        /// <summary>
        /// Prepare for post transfer processing
        /// </summary>
        /// <param name="sourceTierInfo">Source offline tier info</param>
        /// <param name="destTierInfo">Destination offline tier info</param>
        /// <remarks>
        /// This function is a tier plugin hook and should not be called directly by external code.
        /// <para>Call order: 1st</para>
        /// </remarks>
        public override IEnumerable<ValidationResult> PreparePostTransferProcessing(ITierInfo sourceTierInfo, ITierInfo destTierInfo)
        {
            return _delegateTier.PreparePostTransferProcessing(sourceTierInfo, destTierInfo);
        }

        /// <summary>
        /// Post transfer processing if any
        /// </summary>
        /// <param name="sourceTierInfo">Source offline tier info</param>
        /// <param name="destTierInfo">Destination offline tier info</param>
        /// <remarks>
        /// This function is a tier plugin hook and should not be called directly by external code.
        /// <para>Call order: 2nd</para>
        /// </remarks>
        public override void PostTransferProcessing(ITierInfo sourceTierInfo, ITierInfo destTierInfo)
        {
            // The delegate's processing runs first.
            _delegateTier.PostTransferProcessing(sourceTierInfo, destTierInfo);

            var destProvider = destTierInfo.CurrentVersion.Provider;

            var sourceConfig = sourceTierInfo.IsMobile();
            var destConfig = destTierInfo.IsMobile();

            // Only a mobile source copied to a non-mobile destination resets the data acquisition
            // fields. The reverse direction needs nothing.
            if (sourceConfig && !destConfig)
            {
                //
                //  Upload mobile ---> feature leaf or base station
                //
                destProvider.Support().TransmissionTagging.ResetDataAcquisitionFields(destProvider);
            }
            else if (!sourceConfig && destConfig)
            {
                //  
                //  Upload feature leaf of base station ---> mobile 
                //
            }
            else if (sourceConfig || destConfig)
            {
                if (!(sourceConfig && destConfig))
                {
                    throw new ArgumentException();
                }
            }

            // This runs whatever the mobile direction is. Any Apco9400 source has Phase 2 disabled
            // in every destination profile.
            if (sourceTierInfo.IsP25Phase2())
            {
                destProvider.Support().ChannelProfile.DisablePhase2OperationInAllProfiles(destProvider);
            }
        }
        public override ITier TierByMappingId(int dataType)
        {
            // Mapping IDs outside this tier's range are resolved by the delegate chain.
            return ProviderOwner.MappingIdInRange(dataType) ? this : _delegateTier.TierByMappingId(dataType);
        }
        #endregion

        #region override properties

        public override string[] UserInterfaceDatFiles
        {
            get { return new[] { "TM9480_UI_U.dat", "TP9480_UI_U.dat" }; }
        }

        #endregion

        #region IDispose members

        protected virtual void Dispose(bool disposing)
        {
            // Repeated Dispose calls do nothing.
            if (_disposed) return;

            if (disposing)
            {
                if (_delegateTier != null)
                {
                    _delegateTier.Dispose();
                    _delegateTier = null;
                }
                // The band limits table is held by the messenger, so there is nothing else to free.
            }
            _disposed = true;
        }

        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Private Members
        private ITier _delegateTier;
        private IValidator _validator;
        private bool _disposed;
        #endregion
    }
}
