/*
 * Builds the calibration tier around a delegate tier created through the messenger, and shares
 * calibration parameters and band limits with that delegate. Initialize sets up the provider
 * owner, UI, validator and tier info, initialises the delegate and reads the parameter file. For a
 * non-delegate tier it then initialises the UI and calls Activate. Activate wires the provider
 * owner and validator to the delegate, builds band limits and pushes them and the parameters to
 * the delegate. Mapping ids outside this tier's range, transfer handling and disposal go through
 * the delegate.
 */
namespace Tiers.CalTmbTpdTpg
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Garteno.Utilities;
    using Tiers.CalTmaPrinefen;
    using Types;

    public class CalTmbTpdTpgTier : Tier, ICalTier, ICalParamOwner
    {
        private ICalTier _delegateTier;
        private IValidator _validator;
        private ICalParameters _calibrationParameters;
        private ICalBandLimits _bandLimits;
        private bool _disposed = false;

        public ICalParameters CalParameters
        {
            get { return _calibrationParameters; }
            set
            {
                _calibrationParameters = value;
                // Also pushes the value to the delegate so both tiers read the same object. This
                // needs a delegate, so it depends on Initialize having succeeded.
                _delegateTier.CalParameters = _calibrationParameters;
            }
        }

        public ICalBandLimits BandLimits
        {
            get { return _bandLimits; }
            set
            {
                _bandLimits = value;
                _delegateTier.BandLimits = _bandLimits;
            }
        }

        public string GetParameterForConnectedRadio(string tableName, string parameterName)
        {
            var version = _calibrationParameters.GetTableForConnectedRadio(this, tableName, "");
            return version[parameterName];
        }

        public override bool Activate()
        {
            // Uses _calibrationParameters and _validator, which Initialize sets, so Activate must
            // run after Initialize.
            ProviderOwner.Initialize(this, _delegateTier);
            Validator.Initialize(this, _delegateTier, _validator);
            _bandLimits = new CalBandLimits("TMBB12", _calibrationParameters.SupportedBands(CurrentTierInfo));
            _delegateTier.BandLimits = _bandLimits;
            _delegateTier.CalParameters = _calibrationParameters;
            _delegateTier.InitializeAsDelegate(this, _validator);

            // Band limits are initialised only after the delegate has received them, and with the
            // same parameters object.
            _bandLimits.InitBandLimits(_calibrationParameters);

            return true;
        }

        public override bool Initialize(IValidator validator, IMessenger messenger, ITierRepository tierRepository, bool isDelegate, TierType primaryTier)
        {
            Messenger = messenger;
            ProviderOwner = new CalTmbTpdTpgProvOwn();
            UserInterface = new TierUI(tierRepository.SourceDatPath);
            Validator = new CalTmbTpdTpgTierValidator();
            CurrentTierInfo = tierRepository.GetTierInfo(primaryTier);

#pragma warning disable IDE0008 // Use explicit type
            // The cast to ICalTier throws if the created tier does not implement it.
            _delegateTier = (ICalTier)(Messenger.CreateTier(TierType.TMA_CalibrationTmbTpdTpgLite));
#pragma warning restore IDE0008 // Use explicit type
            if (_delegateTier.Initialize(validator, messenger, tierRepository, true, primaryTier))
            {
                // Single throws unless the tier info lists exactly one parameter file. ".dat" is
                // appended to its name, so a file CAL becomes CAL.dat.
                _calibrationParameters = new CalibrationParametersReader(tierRepository.SourceDatPath,
                   CurrentTierInfo.ParameterFiles.Single() + ".dat", messenger.IsAlphaBuild);

                _validator = validator;
                // A tier created as a delegate stops here; it is wired later through
                // InitializeAsDelegate instead of Activate.
                if (!isDelegate)
                {
                    UserInterface.InitialiseUserInterface(this);
                    return Activate();
                }
                return true;
            }

            // On failure the delegate is dropped, so Dispose skips it.
            _delegateTier = null;
            return false;
        }

        public override String[] UserInterfaceDatFiles
        {
            get
            {
                return new[] { "TMB_UI_U.dat", "TMB_HP_UI_U.dat", "TPD_UI_U.dat" };
            }
        }

        public override void InitializeAsDelegate(ITier tier, IValidator validator)
        {
            Validator.Initialize(tier, _delegateTier, validator);
            ProviderOwner.Initialize(tier, _delegateTier);
            _delegateTier.InitializeAsDelegate(tier, validator);
        }

        public override void ProcessInvalidRecordCount(IProvider sourceProvider, IProvider destProvider, IDbItem destinationItem)
        {
            _delegateTier.ProcessInvalidRecordCount(sourceProvider, destProvider, destinationItem);
        }

        public override IEnumerable<ValidationResult> PreparePostTransferProcessing(ITierInfo sourceTierInfo, ITierInfo destTierInfo)
        {
            return _delegateTier.PreparePostTransferProcessing(sourceTierInfo, destTierInfo);
        }

        public override ITier TierByMappingId(int dataType)
        {
            // Checks this tier's range first and then asks the delegate, so a chain of delegates
            // is searched in order.
            return ProviderOwner.MappingIdInRange(dataType) ? this : _delegateTier.TierByMappingId(dataType);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The delegate is disposed at most once, and only on an explicit Dispose. _disposed is
            // set even when there was nothing to dispose.
            if (!_disposed && disposing && _delegateTier != null)
            {
                _delegateTier.Dispose();
                _delegateTier = null;
            }
            _disposed = true;
        }

        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
