/*
 * Sets up the radio assembly tier. Initialize creates its provider owner and validator; for a
 * primary tier it also loads the tier info and user interface, then calls Activate, which binds
 * owner and validator to this tier. A delegate tier stops after creation and is bound later,
 * through InitializeAsDelegate, to the tier it serves.
 */
using System;
using Types;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;
using Garteno.Utilities;
using Types.Vector;
using XpaCore;

namespace Tiers.RadioAssembly
{
    public  class RadioAssemblyTier : Tier
    {
        private IValidator _validator; 
        #region ITier Members

        public override bool Activate()
        {
            ProviderOwner.Initialize(this, null);
            Validator.Initialize(this, null, _validator);
            return true;
        }

        public override bool Initialize(IValidator validator, IMessenger messenger, ITierRepository tierRepository, bool isDelegate, TierType primaryTier)
        {
            Messenger = messenger;
            ProviderOwner = new RadioAssemblyProviderOwner();

            if (!isDelegate)
            {
                CurrentTierInfo = tierRepository.GetTierInfo(primaryTier);
            }

            UserInterface = new TierUI(tierRepository.SourceDatPath);
            Validator = new RadioAssemblyTierValidator();
            // Stored before Activate runs, because Activate passes this outer validator on to the
            // tier validator.
            _validator = validator; 

            if (!isDelegate)
            {
                if (!UserInterface.InitialiseUserInterface(this))
                {
                    return false;
                }
            }

            // Delegates return true without activating; a primary tier returns whatever Activate
            // returns.
            return isDelegate || Activate();
        }

        /// <summary>
        /// Binds owner and validator to the given tier, so their hook lookups and post-processing
        /// work against that tier rather than this one.
        /// </summary>
        public override void InitializeAsDelegate(ITier tier, IValidator validator)
        {
            ProviderOwner.Initialize(tier, null);
            Validator.Initialize(tier, null, _validator);
        }

        public override ITier TierByMappingId(int dataType)
        {
            return null;
        }


        public override string[] UserInterfaceDatFiles
        {
            get
            {
                // A new array is built on each read.
                return new[]
                {
                    "TMB_Assembly_UI_U.dat",
                    "TPD_Assembly_UI_U.dat",
                }; 
            }
        }

        #endregion



        protected virtual void Dispose(bool disposing)
        {
        }

        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
