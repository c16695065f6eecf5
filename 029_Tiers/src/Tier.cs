/*
 * Base tier. It builds its UI field data, creates and initializes its delegate tiers, and answers
 * range and validation lookups by placing tier-specific answers from ProviderOwner over the
 * provider's schema defaults. Initialize is the entry point. A primary tier loads its tier info
 * and UI files and then needs Activate to succeed, while delegate tiers created through the
 * messenger skip those steps. CurrentProvider is reached through CurrentTierInfo.CurrentVersion,
 * so lookups need a tier that was initialized as primary or was given CurrentTierInfo.
 */
using System;
using System.Collections.Generic;
using Garteno.DataSchema;
using Garteno.Utilities;
using Tiers.Common;
using Types;

namespace Tiers
{
    public abstract class Tier : ITier, IDisposable
    {
        protected virtual TierType DelegateTierType { get; set; }

        protected virtual TierType SecondaryDelegateTierType { get; }

        public virtual IProviderOwner ProviderOwner { get; protected set; }

        public virtual ITierValidator Validator { get; set; }

        public ITierUserInterface UserInterface { get; protected set; }

        public IMessenger Messenger { get; internal set; } // The ide is the only one who sets this

        public ITierInfo CurrentTierInfo { get; set; }

        protected ITier DelegateTier { get; set; }

        protected ITier SecondaryDelegateTier { get; set; }

        public ITier ActiveTier { get; protected set; }

        protected IValidator ValidatorUtil { get; private set; }

        /// <summary>
        /// The base version throws. Any tier initialized as primary must override it, because
        /// Initialize calls it last.
        /// </summary>
        public virtual bool Activate()
        {
            throw new NotSupportedException();
        }

        public IProvider CurrentProvider
        {
            get
            {
                // Throws with a message naming what is missing, so a lookup made before Initialize
                // fails at this point.
                ITierInfo tierInfo = CurrentTierInfo ?? throw new NullReferenceException("CurrentTierInfo has not been populated");
                var version = tierInfo.CurrentVersion ?? throw new NullReferenceException("CurrentVersion has not been populated");
                return version.Provider;
            }
        }

        /// <summary>
        /// Record 0 is always hidden. Otherwise a non-null range other than Hidden from the
        /// provider owner wins. A null or Hidden answer falls back to the provider's schema range.
        /// Example: the owner returns Hidden for record 2, so the schema range comes back with
        /// HideBounds true even when the UI file says false.
        /// </summary>
        public FieldRange GetRangeByUiid(string uiid, int recordNumber)
        {
            // recordNumber is 0-based
            if (recordNumber == 0)
            {
                return FieldRange.Hidden;
            }

            FieldRange tierRange = ProviderOwner.GetRangeByUiid(uiid, recordNumber);

            bool hideBounds = tierRange == FieldRange.Hidden;
            if (tierRange != null && !hideBounds)
            {
                return tierRange;
            }

            FieldRange toReturn = CurrentProvider.GetRangeByUiid(uiid);

            // The UI file's flag can add hidden bounds, but it never shows bounds that the tier
            // hid.
            toReturn.HideBounds = hideBounds || UserInterface.GetHideBoundsByUIID(uiid);

            return toReturn;
        }

        public string GetUIValidationByUiid(string uiid, IDbField field = null)
        {
            var tierValidation = ProviderOwner.GetUIValidationByUiid(uiid);
            if (tierValidation != null)
            {
                return tierValidation;
            }

            // Precedence is tier hooks first, then the field's own validation, then the
            // provider's.
            return field?.Validation ?? CurrentProvider.GetUIValidationByUIID(uiid);
        }

        public virtual string[] UserInterfaceDatFiles
        {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Returns false as soon as a delegate fails to initialize. ValidatorUtil is set only after
        /// both delegates succeed.
        /// </summary>
        public virtual bool Initialize(IValidator validator, IMessenger messenger, ITierRepository tierRepository, bool isDelegate, TierType primaryTier)
        {
            Messenger = messenger;

            if (!isDelegate)
            {
                // Only the primary tier fetches tier info. Delegates receive primaryTier but do
                // not look it up.
                CurrentTierInfo = tierRepository.GetTierInfo(primaryTier);
            }

            UserInterface = new TierUI(tierRepository.SourceDatPath);

            if (SecondaryDelegateTierType != TierType.Unknown)
            {
                // The secondary delegate is built and initialized before the main delegate. On
                // failure its property is reset to null.
                SecondaryDelegateTier = messenger.CreateTier(SecondaryDelegateTierType);

                if (!SecondaryDelegateTier.Initialize(validator, messenger, tierRepository, true, primaryTier))
                {
                    SecondaryDelegateTier = null;
                    return false;
                }
            }

            if (DelegateTierType != TierType.Unknown)
            {
                DelegateTier = messenger.CreateTier(DelegateTierType);

                if (!DelegateTier.Initialize(validator, messenger, tierRepository, true, primaryTier))
                {
                    DelegateTier = null;
                    return false;
                }
            }

            ValidatorUtil = validator;

            // Short-circuit: delegates return true here without UI loading or Activate. A primary
            // tier needs the UI files to load before Activate is called.
            return (isDelegate || UserInterface.InitialiseUserInterface(this)) && (isDelegate || Activate());
        }

        public virtual void ProcessInvalidRecordCount(IProvider sourceProvider, IProvider destProvider, IDbItem destinationItem)
        {
        }

        public virtual IEnumerable<ValidationResult> PreparePostTransferProcessing(ITierInfo sourceTierInfo, ITierInfo destTierInfo)
        {
            // By default no post transfer items exist
            return new ValidationResult[] { };
        }

        public virtual void PostTransferProcessing(ITierInfo sourceTierInfo, ITierInfo destTierInfo)
        {
            // By default no post transfer processing is done
        }

        public virtual bool GenerateQuickRefCard(string path, int tierDeviceId = 0)
        {
            // tierDeviceId is cast to DeviceId. Unless a subclass overrides this, every tier uses
            // the T8200 quick reference card generator.
            return new T8200.PDFQuickReferenceCard(this).Generate(path, (DeviceId)tierDeviceId);
        }

        public abstract void InitializeAsDelegate(ITier tier, IValidator validator);

        public abstract ITier TierByMappingId(int dataType);

        public abstract void Dispose();
    }
}
