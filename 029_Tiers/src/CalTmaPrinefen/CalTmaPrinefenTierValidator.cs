/*
 * Validates and drives the calibration forms of this tier for the host validator. Initialize
 * stores the primary tier and the outer validator and creates the open-form checker, so it must
 * run before any member that uses them. Most checks, focus events and triggers go to helper
 * classes together with the primary tier. Form validation also moves the UI back to the
 * specifications form on failure. Pre-program validation asks the user before calibration data is
 * overwritten.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace Tiers.CalTmaPrinefen
{
    public class CalTmaPrinefenTierValidator : ICalTierValidator
    {

        /// <summary>
        /// The host validator, set in Initialize or through the Validator property; side effects
        /// are forwarded to it.
        /// </summary>
        private IValidator _validator;
        private ICalTier _primaryTier;
        private CalTmaPrinefenPermitOpenForm _permitOpenForm;

        #region ICalTierValidator Interface
        public bool AllowedToProgram(ITier tier, Func<IProvider> providerFunc, Func<IProvider, IEnumerable<int>, Dictionary<int, IDbItem>> getRadioItemsByItemNumbers)
        {
            // Programming is never blocked by this tier, and the provider functions are not
            // called.
            return true;
        }

        public bool AddRecord(IDbItem item, int recordCount)
        {
            // Items 0, 1 and 2 can never take new records; all others always can, whatever the
            // record count.
            switch (item.ItemId)
            {
                case 0:
                    return false;
                case 1:
                case 2:
                    return false;
            }
            return true;
        }

        public bool DeleteRecords(IDbItem item, IEnumerable<int> recordNumbers)
        {
            return true;
        }

        public bool EnterFocusByUIID(string uiid, object value, int recordNumber)
        {
            // The record number is not passed on; the same holds for triggers, field validation
            // and exit focus.
            return CalTmaPrinefenEnterFocus.EnterFocusByUIID(uiid, value, _primaryTier);
        }

        public bool ExecuteByTriggerId(string triggerId, int recordNumber, params object[] arguments)
        {
            return CalTmaPrinefenTrigger.ExecuteByTriggerId(triggerId, _primaryTier);
        }

        public bool FormValidationByFormName(string formName, FormValidationType validateType = FormValidationType.FormValidation)
        {
            var messenger = _primaryTier.Messenger;
            var result = CalTmaPrinefenFormValidation.FormValidationByFormName(formName, _primaryTier);

            // If the check fails while the form is closing in calibration mode, the user is told
            // the shutdown commands could not run and the radio is marked disconnected.
            if (!result && validateType.IsFormClosing() && messenger.RadioState == RadioState.CalibrationMode)
            {
                messenger.Notify(Resources.cal_UnableToPerformTestShutdownCommandsForThisRadio);
                messenger.ChangeRadioState(RadioState.Disconnected);
            }

            // Any failure, whether on close or not, switches the UI back to the specifications
            // form.
            if (!result)
            {
                messenger.RaiseChangeToSpecificationsForm();
            }

            return result;
        }

        public bool GetEnabledStatebyUIID(string uiid, int recordNumber = 1)
        {
            return CalTmaPrinefenFieldEnabled.GetEnabledStatebyUIID(_primaryTier, uiid, recordNumber);
        }

        public IEnumerable<string> GetInstructions(string instructionSetId)
        {
            // IDs match without regard to case. Both final bias sets share one list, and an
            // unknown ID returns null.
            switch (instructionSetId.ToUpperInvariant())
            {
                case "TCXO_INSTRUCTIONS":
                    return CalInstructions.TCXOInstructions();
                case "AD6521_INSTRUCTIONS":
                    return CalInstructions.AD6521Instructions(_primaryTier);
                case "RECEIVER_INSTRUCTIONS":
                    return CalInstructions.ReceiverInstructions();
                case "MUTE_INSTRUCTIONS":
                    return CalInstructions.MuteInstructions(_primaryTier);
                case "FINALBIAS1_INSTRUCTIONS":
                case "FINALBIAS2_INSTRUCTIONS":
                    return CalInstructions.FinalBiasInstructions(_primaryTier);
                case "TXDRIVERLIMIT_INSTRUCTIONS":
                    return CalInstructions.TxDriverLimitInstructions(_primaryTier);
                case "TXPWRCNTRL_INSTRUCTIONS":
                    return CalInstructions.TxPowerControlInstructions(_primaryTier);
                case "HPMCLAMPPOWER_INSTRUCTIONS":
                    return CalInstructions.HPMClampPowerInstructions(_primaryTier);
                case "MOVESENSE_INSTRUCTIONS":
                    return CalInstructions.MoveSenseInstructions();
                default:
                    return null;
            }
        }

        public void Initialize(ITier tier, ITier delegateTier, IValidator validator)
        {
            _primaryTier = (ICalTier)tier;
            _validator = validator;
            // A new open-form checker is built on each Initialize.
            _permitOpenForm = new CalTmaPrinefenPermitOpenForm();
        }

        public void Initialize(ITier tier, ITier delegateTier, ITier secondaryDelegateTier, IValidator validator)
        {
            throw new NotSupportedException("A secondary delegate tier is not supported by this tier.");
        }

        public bool PermissionToOpenFormByFormName(string formName)
        {
            // Uses the checker made in Initialize together with the primary tier.
            return _permitOpenForm.PermissionToOpenFormByFormName(formName, _primaryTier);
        }

        public IEnumerable<ValidationResult> RunFinalValidation()
        {
            return CalTmaPrinefenFinalValidation.RunFinalValidation(_primaryTier);
        }

        public IEnumerable<ValidationResult> RunPreProgramValidation(IProviderReader<IPartitionReader> targetProvider, IRadioInfo targetRadioInfo)
        {
            // The cast throws unless the radio info object also implements that discovery
            // interface. With a partition set above zero the check passes with no prompt.
            if (((Garteno.XpaDiscovery2Interface.IRadioInfo)targetRadioInfo).PartitionSet > 0)
            {
                return new[] { ValidationResult.Success() };
            }

            // Otherwise the user is asked Yes or No, with a new line as the message's first format
            // argument; only Yes gives a passing result.
            var result = _primaryTier.Messenger.Notify(
                    string.Format(Resources.cal_YouWillOverwriteTheCalibrationDataInTheRadioWithThisProgramRadioAction_Tk0_AreYouSureYouWishToCo, Environment.NewLine),
                    NotifyStyle.YesNo);

            return new[] {new ValidationResult(result == NotifyResult.Yes)};
        }

        public IEnumerable<Garteno.XpaPublicInterface.IFeature> GetRequiredFeatures(IRadioInfo radioInfo)
        {
            return null;
        }

        public bool ValidatingByUIID(string uiid, object value, int recordNumber)
        {
            return CalTmaPrinefenFieldValidation.ValidatingByUIID(_primaryTier, uiid, value);
        }

        public void FieldValidated(string uiid, object oldValue, int recordNumber)
        {
        }

        public bool ExitFocusByUIID(string uiid, object value, int recordNumber)
        {
            return CalTmaPrinefenExitFocus.ExitFocusByUIID(_primaryTier, uiid);
        }
        #endregion

        #region ITierValidator Interface
        public int HowManyRowsCanBeAddedToGrid(string gridId)
        {
            return -1;
        }

        public IValidator Validator
        {
            get { return _validator; }
            set { _validator = value; }
        }

        public void AddSideEffect(Action action)
        {
            // Throws if no host validator has been set yet.
            _validator.AddSideEffect(action);
        }

        public IEnumerable<string> GetHiddenColumns(string gridId)
        {
            return Enumerable.Empty<string>();
        }
        #endregion
    }
}
