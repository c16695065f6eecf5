/*
 * Builds this calibration tier and wires its parts: messenger, provider owner, user interface and
 * validator. As a primary tier it also loads tier info, calibration parameters and band limits,
 * then activates, which initialises the provider owner and validator with this tier. As a delegate
 * it stops before that step and is wired later through InitializeAsDelegate with the tier it
 * serves.
 */
using System;
using Types;
using Garteno.Utilities;

namespace Tiers.CalTmaPrinefen
{
    public class CalTmaPrinefenTier : Tier, ICalTier
    {
        #region Backing Fields

        private ICalParameters _calibrationParameters;
        private ICalBandLimits _bandLimits;
        private IValidator _validator;

        #endregion

        #region ICalTier Interface

        public ICalParameters CalParameters
        {
            get { return _calibrationParameters; }
            set { _calibrationParameters = value; }
        }

        public ICalBandLimits BandLimits
        {
            get
            {
                return _bandLimits;
            }
            set
            {
                _bandLimits = value;
            }
        }

        public string GetParameterForConnectedRadio(string tableName, string parameterName)
        {
            // Needs calibration parameters, which only the primary path or the setter supplies;
            // with none this throws. The table is fetched for the connected radio with an empty
            // third argument and then indexed by parameter name.
            return (_calibrationParameters.GetTableForConnectedRadio(this, tableName, ""))[parameterName];
        }

        #endregion

        #region Tier Interface
        public override bool Activate()
        {
            ProviderOwner.Initialize(this, null);
            Validator.Initialize(this, null, _validator);
            return true;
        }

        public override bool Initialize(IValidator validator, IMessenger messenger, ITierRepository tierRepository, bool isDelegate, TierType primaryTier)
        {
            Messenger = messenger;
            ProviderOwner = new CalTmaPrinefenProvOwn();
            UserInterface = new TierUI(tierRepository.SourceDatPath);
            Validator = new CalTmaPrinefenTierValidator();
            // The outer validator is stored here so that Activate can hand it to the tier
            // validator.
            _validator = validator;

            if (!isDelegate)
            {
                CurrentTierInfo = tierRepository.GetTierInfo(primaryTier);
                UserInterface.InitialiseUserInterface(this);

                _calibrationParameters = new CalibrationParameters(tierRepository.SourceDatPath, CurrentTierInfo.ParameterFiles);
                // Band limits take the supported bands from the tier info and are filled from the
                // parameters loaded just above, so the parameters must be created first.
                _bandLimits = new CalBandLimits("TMAB32", _calibrationParameters.SupportedBands(CurrentTierInfo));
                _bandLimits.InitBandLimits(_calibrationParameters);

                return Activate();
            }
            return true;
        }

        public override string[] UserInterfaceDatFiles
        {
            // A new array of the three UI data file names is built on each read.
            get { return new[] { "TMA_STD_UI_U.dat", "TMA_HP_UI_U.dat", "PRINEFEN_UI_U.dat" }; }
        }

        public override void InitializeAsDelegate(ITier tier, IValidator validator)
        {
            Validator.Initialize(tier, null, validator);
            ProviderOwner.Initialize(tier, null);
        }

        public override ITier TierByMappingId(int dataType)
        {
            // Returns this tier for any mapping ID the provider owner claims, otherwise null.
            if (ProviderOwner.MappingIdInRange(dataType))
            {
                return this;
            }

            return null;
        }

        protected virtual void Dispose(bool disposing)
        {

        }

        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
