/*
 * Answers the validation calls for the calibration tier. Tier-specific calls go to static helpers
 * in this namespace, and the rest go to the delegate tier's validator. Initialize stores the
 * primary tier, the delegate tier and the outer validator, and must run first because most members
 * read them. Form validation adds radio handling on failure, and GetInstructions serves its own
 * instruction sets before asking the delegate.
 */
namespace Tiers.CalTmbTpdTpg
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Garteno.Utilities;
    using Garteno.XpaPublicInterface;
    using IRadioInfo = Types.IRadioInfo;
    using Types;

    public class CalTmbTpdTpgTierValidator : ICalTierValidator
    {
        private IValidator _validator;
        private ICalTier _primaryTier;
        private ICalTier _delegateTier;
        private TmbTpdPermitOpenForm _permitOpenForm;

        public bool AllowedToProgram(ITier tier, Func<IProvider> providerFunc, Func<IProvider, IEnumerable<int>, Dictionary<int, IDbItem>> getRadioItemsByItemNumbers)
        {
            return true;
        }

        public bool AddRecord(IDbItem item, int recordCount)
        {
            return _delegateTier.Validator.AddRecord(item, recordCount);
        }

        public bool DeleteRecords(IDbItem item, IEnumerable<int> recordNumbers)
        {
            return _delegateTier.Validator.DeleteRecords(item, recordNumbers);
        }

        public bool EnterFocusByUIID(string uiid, object value, int recordNumber)
        {
            return CalTmbTpdTpgEnterFocus.EnterFocusByUIID(uiid, value, recordNumber, _primaryTier, _delegateTier);
        }

        public bool ExecuteByTriggerId(string triggerId, int recordNumber, params object[] arguments)
        {
            // The trigger arguments are not passed on; only the id, the tiers and the record
            // number are.
            return CalTmbTpdTpgTrigger.ExecuteByTriggerId(triggerId, _primaryTier, _delegateTier, recordNumber);
        }

        public bool FormValidationByFormName(string formName, FormValidationType validateType = FormValidationType.FormClosing)
        {
            var messenger = _primaryTier.Messenger;
            string errorMessage = String.Empty;
            // The helper turns off UI updates while the shutdown runs, and for unlisted forms it
            // returns the delegate's result.
            bool isValid = CalTmbTpdTpgFormValidation.FormValidationByFormName(formName, _primaryTier, _delegateTier);

            // A failed shutdown notifies the user and sets the radio to Disconnected only when the
            // form is closing and the radio is communicating.
            if (!isValid && validateType.IsFormClosing() && messenger.RadioState == RadioState.CommunicatingWithRadio)
            {
                errorMessage = TerminalSupportSoftwareResources.Properties.Resources.cal_UnableToPerformTestShutdownCommandsForThisRadio;
                messenger.Notify(errorMessage, NotifyStyle.Confirmation);
                messenger.ChangeRadioState(RadioState.Disconnected, false);
            }

            // Any failure, whether or not the form is closing, raises the change to the
            // specifications form, after the disconnect above if that ran.
            if (!isValid)
            {
                messenger.RaiseChangeToSpecificationsForm();
            }

            return isValid;
        }

        public bool GetEnabledStatebyUIID(string uiid, int recordNumber = 1)
        {
            return CalTmbTpdTpgFieldEnabled.GetEnabledStateByUIID(_primaryTier, _delegateTier, uiid, recordNumber);
        }

        public IEnumerable<string> GetInstructions(string instructionSetId)
        {
            switch (instructionSetId)
            {
                case "RECEIVER_INSTRUCTIONS":
                    return _primaryTier.Support().ReceiverCalibration.Instructions(_primaryTier);
                case "DSDBM_PCA_FIELD_EVVETIA_INSTRUCTIONS":
                    return _primaryTier.Support().EvvetiaCalibration.Instructions(_primaryTier);
                case "FINALBIAS1_INSTRUCTIONS":
                case "FINALBIAS2_INSTRUCTIONS":
                    return _primaryTier.Support().CalFinalBias.FinalBiasInstructions(_primaryTier);
                default:
                    // Only a delegate whose validator is an ICalTierValidator can serve other ids;
                    // otherwise the switch breaks and the ArgumentException below is thrown.
                    if (_delegateTier.Validator is ICalTierValidator)
                    {
                        return ((ICalTierValidator)_delegateTier.Validator).GetInstructions(instructionSetId);
                    }
                    break;
            }
            throw new ArgumentException("Cal tiers may only delegate to other cal tiers.");
        }

        public void Initialize(ITier tier, ITier delegateTier, IValidator validator)
        {
            _primaryTier = (ICalTier)tier;
            _delegateTier = (ICalTier)delegateTier;
            _validator = validator;
            // Each Initialize creates a new form-permission object, replacing any earlier one.
            _permitOpenForm = new TmbTpdPermitOpenForm();
        }

        public bool PermissionToOpenFormByFormName(string formName)
        {
            return _permitOpenForm.PermissionToOpenFormByFormName(formName, _primaryTier, _delegateTier);
        }

        public IEnumerable<ValidationResult> RunFinalValidation()
        {
            return _delegateTier.Validator.RunFinalValidation();
        }

        public IEnumerable<ValidationResult> RunPreProgramValidation(IProviderReader<IPartitionReader> targetProvider, IRadioInfo targetRadioInfo)
        {
            return _delegateTier.Validator.RunPreProgramValidation(targetProvider, targetRadioInfo);
        }

        public IEnumerable<IFeature> GetRequiredFeatures(IRadioInfo radioInfo)
        {
            // Callers receive null rather than an empty sequence.
            return null;
        }

        public bool ValidatingByUIID(string uiid, object value, int recordNumber)
        {
            return CalTmbTpdTpgFieldValidation.ValidatingByUIID(_primaryTier, _delegateTier, uiid, value, recordNumber);
        }

        public void FieldValidated(string uiid, object oldValue, int recordNumber)
        {
            uiid.ToUpperInvariant();
            // The delegate validator handles field-validated notices entirely, receiving the uiid
            // as the caller gave it.
            _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
        }

        public bool ExitFocusByUIID(string uiid, object value, int recordNumber)
        {
            return CalTmbTpdTpgExitFocus.ExitFocusByUIID(_primaryTier, _delegateTier, uiid, value, recordNumber);
        }

        public int HowManyRowsCanBeAddedToGrid(string gridId)
        {
            return -1;
        }

        public IValidator Validator
        {
            // Holds the outer validator set by Initialize, which AddSideEffect forwards to.
            get { return _validator; }
            set { _validator = value; }
        }

        public void AddSideEffect(Action action)
        {
            _validator.AddSideEffect(action);
        }

        public void Initialize(ITier tier, ITier delegateTier, ITier secondaryDelegateTier, IValidator validator)
        {
            // Only the three-argument Initialize is supported; this overload always throws.
            throw new NotSupportedException("A secondary delegate tier is not supported by this tier.");
        }

        public IEnumerable<string> GetHiddenColumns(string gridId)
        {
            // No columns are hidden in any grid.
            return Enumerable.Empty<string>();
        }
    }
}
