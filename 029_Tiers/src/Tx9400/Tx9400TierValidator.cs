/*
 * Validates edits for the Tx9400 tier by layering tier hooks, Tx9400-specific helpers and the
 * delegate tier's validator. Initialize must run first, because the members read the primary tier,
 * delegate and validator it stores. Most calls consult a hook for the UIID, grid, trigger or form
 * only when the primary tier is a Tx9400Tier, and that hook can veto or fully handle the call.
 * Otherwise the work goes to a Tx9400 helper class or straight to the delegate's validator. Final
 * and pre-program validation run as staged lists that stop at the first cancelled result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using IRadioInfo = Types.IRadioInfo;
using Types;

namespace Tiers.Tx9400
{
    public class Tx9400TierValidator : ITierValidator
    {
        private IValidator _validator;
        /// <summary>
        /// The tier whose data is validated. It is a Tx9400Tier only when this tier was activated
        /// itself rather than initialised as another tier's delegate.
        /// </summary>
        private ITier _primaryTier;
        private ITier _delegateTier;
        /// <summary>
        /// Only the four-argument Initialize sets this field.
        /// </summary>
        private ITier _secondaryDelegateTier;

        private Tx9400PreProgramValidation _tx9400PreProgramValidator;

        /// <summary>
        /// Created on first use by pre-program validation or GetRequiredFeatures, then reused.
        /// </summary>
        private Tx9400PreProgramValidation Tx9400PreProgramValidation
        {
            get
            {
                if (_tx9400PreProgramValidator == null)
                {
                    _tx9400PreProgramValidator = new Tx9400PreProgramValidation();
                }

                return _tx9400PreProgramValidator;
            }
        }

        public bool AllowedToProgram(ITier tier, Func<IProvider> providerFunc, Func<IProvider, IEnumerable<int>, Dictionary<int, IDbItem>> getRadioItemsByItemNumbers)
        {
            return _delegateTier.Validator.AllowedToProgram(tier, providerFunc, getRadioItemsByItemNumbers);
        }

        public bool AddRecord(IDbItem item, int recordCount)
        {
            // Head partitions skip the standard-limit check. Any other item is rejected when
            // ValidateStandardLimit fails for its item id, before the hooks or the delegate are
            // asked.
            if (!(item.IsHeadPartition || TierSupportHelpers.Support(_primaryTier).Specifications.ValidateStandardLimit(_primaryTier, item.ItemId)))
            {
                return false;
            }

            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            if (_primaryTier is Tx9400Tier)
            {
                // A null result means no add-record handler claimed the item, so the delegate
                // decides; a non-null result is final.
                var processAddRecordResult = tierHooks.ProcessAddRecordIfPresent(item, _primaryTier.CurrentProvider, recordCount);

                if (processAddRecordResult != null)
                {
                    return (bool)processAddRecordResult;
                }
            }

            return _delegateTier.Validator.AddRecord(item, recordCount);
        }

        public bool DeleteRecords(IDbItem item, IEnumerable<int> recordNumbers)
        {
            if (_primaryTier is Tx9400Tier)
            {
                var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;

                // Each record is offered to the delete hook in turn, and the first false result
                // stops the whole delete; null or true lets the loop continue. For example,
                // results null, true and false for records 3, 4 and 5 return false at record 5
                // without calling the delegate.
                foreach (var recordNumber in recordNumbers)
                {
                    bool? processDeleteRecordResult = tierHooks.ProcessDeleteRecordIfPresent(item, _primaryTier, recordNumber);

                    if (processDeleteRecordResult != null && !(bool)processDeleteRecordResult)
                    {
                        return false;
                    }
                }
            }

            // After every record has passed, the delegate still decides for the whole set.
            return _delegateTier.Validator.DeleteRecords(item, recordNumbers);
        }

        public bool EnterFocusByUIID(string uiid, object value, int recordNumber)
        {
            return _delegateTier.Validator.EnterFocusByUIID(uiid, value, recordNumber);
        }

        public bool ExecuteByTriggerId(string triggerId, int recordNumber, params object[] arguments)
        {
            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            if (_primaryTier is Tx9400Tier)
            {
                // A handled trigger returns true, and the delegate never sees it.
                if (tierHooks.HasTriggerHandler(triggerId))
                {
                    tierHooks.HandleTrigger(triggerId, _primaryTier, recordNumber, arguments);
                    return true;
                }
            }

            return _delegateTier.Validator.ExecuteByTriggerId(triggerId, recordNumber, arguments);
        }

        public bool ExitFocusByUIID(string uiid, object value, int recordNumber)
        {
            return _delegateTier.Validator.ExitFocusByUIID(uiid, value, recordNumber);
        }

        public bool FormValidationByFormName(string formName, FormValidationType validateType = FormValidationType.MandatoryOnly)
        {
            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            if (_primaryTier is Tx9400Tier)
            {
                if (tierHooks.HasFormValidationHandler(formName))
                {
                    // A failing hook stops validation. A passing hook still goes on to
                    // Tx9400FormValidation, which also receives the delegate tier.
                    if (!tierHooks.HandleFormValidation(formName, _primaryTier, validateType))
                    {
                        return false;
                    }
                }
            }

            return Tx9400FormValidation.FormValidationByFormName(formName, _primaryTier, _delegateTier, validateType);
        }

        public bool GetEnabledStatebyUIID(string uiid, int recordNumber = 1)
        {
            // Record 0 is reported as disabled before any restriction or hook check runs.
            if (recordNumber == 0)
            {
                return false;
            }

            // Restricted fields are disabled only when a Tx9400Tier is primary.
            if (_primaryTier is Tx9400Tier && Tiers.TierSupportHelpers.SupportBase(_primaryTier).RestrictionManager.IsRestrictedField(_primaryTier.CurrentProvider, uiid))
            {
                return false;
            }

            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            // Unlike most hook checks in this class, the field-enable handler is consulted
            // whatever the primary tier's type.
            if (tierHooks.HasFieldEnableHandler(uiid))
            {
                return tierHooks.HandleFieldEnable(uiid, _primaryTier, recordNumber);
            }

            return Tx9400FieldEnabled.GetEnabledStateByUIID(_primaryTier, _delegateTier, uiid, recordNumber);
        }

        /// <summary>
        /// Tx9400Tier.Activate and InitializeAsDelegate use this three-argument form, which leaves
        /// _secondaryDelegateTier unchanged.
        /// </summary>
        public void Initialize(ITier tier, ITier delegateTier, IValidator validator)
        {
            _primaryTier = tier;
            _delegateTier = delegateTier;
            _validator = validator;
        }

        public void Initialize(ITier tier, ITier delegateTier, ITier secondaryDelegateTier, IValidator validator)
        {
            _primaryTier = tier;
            _delegateTier = delegateTier;
            _secondaryDelegateTier = secondaryDelegateTier;
            _validator = validator;
        }

        public bool PermissionToOpenFormByFormName(string formName)
        {
            return _delegateTier.Validator.PermissionToOpenFormByFormName(formName);
        }

        public IEnumerable<ValidationResult> RunFinalValidation()
        {
            // Results accumulate across three stages: the hooks, the delegate validator, then
            // Tx9400FinalValidation. A cancelled result in any stage ends the run and returns
            // everything gathered so far. For example, two uncancelled hook results plus one
            // cancelled delegate result returns those three and skips the Tx9400 stage.
            var ret = new List<ValidationResult>();

            if (_primaryTier is Tx9400Tier)
            {
                var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
                ret.AddRange(tierHooks.HandleFinalValidation(_primaryTier));
                if (ret.Any(r => r.Cancelled))
                {
                    return ret;
                }
            }

            ret.AddRange(_delegateTier.Validator.RunFinalValidation());
            if (ret.Any(r => r.Cancelled))
            {
                return ret;
            }

            ret.AddRange(Tx9400FinalValidation.RunFinalValidation(_primaryTier));
            return ret;
        }

        public IEnumerable<ValidationResult> RunPreProgramValidation(IProviderReader<IPartitionReader> targetProvider, IRadioInfo targetRadioInfo)
        {
            // This follows the same three-stage order as final validation, with the lazily created
            // Tx9400PreProgramValidation as the last stage.
            var ret = new List<ValidationResult>();

            if (_primaryTier is Tx9400Tier)
            {
                var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
                ret.AddRange(tierHooks.HandlePreProgramValidation(_primaryTier, targetProvider, targetRadioInfo));
                if (ret.Any(r => r.Cancelled))
                {
                    return ret;
                }
            }

            ret.AddRange(_delegateTier.Validator.RunPreProgramValidation(targetProvider, targetRadioInfo));
            if (ret.Any(r => r.Cancelled))
            {
                return ret;
            }

            ret.AddRange(Tx9400PreProgramValidation.RunPreProgramValidation(_primaryTier, targetProvider, targetRadioInfo));
            return ret;
        }

        public IEnumerable<IFeature> GetRequiredFeatures(IRadioInfo radioInfo)
        {
            // The delegate's features come first, followed by those Tx9400PreProgramValidation
            // adds for the primary tier; Concat keeps any duplicates.
            return _delegateTier.Validator.GetRequiredFeatures(radioInfo).Concat(Tx9400PreProgramValidation.GetRequiredFeatures(_primaryTier, radioInfo));
        }

        public bool ValidatingByUIID(string uiid, object value, int recordNumber)
        {
            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            if (_primaryTier is Tx9400Tier)
            {
                // A failing hook returns false at once. Otherwise Tx9400FieldValidation makes the
                // final decision and is given the delegate tier.
                if (tierHooks.HasFieldValidatingHandler(uiid))
                {
                    if (!tierHooks.HandleFieldValidating(uiid, _primaryTier, value, recordNumber))
                    {
                        return false;
                    }
                }
            }

            return Tx9400FieldValidation.ValidatingByUIID(uiid, value, recordNumber, _primaryTier, _delegateTier);
        }

        public void FieldValidated(string uiid, object oldValue, int recordNumber)
        {
            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            if (_primaryTier is Tx9400Tier)
            {
                // The hook runs first for its side effects, and the switch below runs whether or
                // not a hook ran.
                if (tierHooks.HasFieldValidatedHandler(uiid))
                {
                    tierHooks.HandleFieldValidated(uiid, _primaryTier, oldValue, recordNumber);
                }
            }

            // The upper-cased UIID selects a follow-up step. Only the GPS, emergency and network
            // cases and the default case forward to the delegate's FieldValidated; the other named
            // UIIDs are handled here alone.
            switch (uiid.ToUpperInvariant())
            {
                case "DSDBM_STORE_RECALL_ON_NUMERIC_KEYPAD":
                    TierSupportHelpers.Support(_primaryTier).ControlKeySettings.StoreRecallOnNumericKeysValidated(_primaryTier.CurrentProvider);
                    break;

                case "DSDBM_APCO_GLOBAL_RADIO_AUTHENTICATION":
                    // oldValue is cast to dsdbm_enable_t, so the previous value of this field must
                    // arrive in that type.
                    TierSupportHelpers.Support(_primaryTier).TrunkedNetwork.RadioAuthenticationValidated(_primaryTier.CurrentProvider, (dsdbm_enable_t)oldValue);
                    break;

                case "GPSENABLED":
                case "EMERGENCYENABLED":
                case "DSDBM_NETWORK_MODULATION_TYPE":
                case "DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID":
                    // Any of these four settings may reset send-location-before-emergency through
                    // the emergency support, and the delegate still handles the event afterwards.
                    TierSupportHelpers.Support(_primaryTier).Emergency.ResetSendLocationBeforeEmergencyIfDisabled(_primaryTier.CurrentProvider);
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    break;

                case "DSDBM_ENCRYPTION_GLOBAL_CKR":
                    TierSupportHelpers.Support(_primaryTier).Encryption.OnGlobalKeyNameChanged(_primaryTier);
                    break;

                case "DSDBM_ENCRYPTION_GLOBAL_KEY_TYPE":
                    TierSupportHelpers.Support(_primaryTier).Encryption.OnKeyTypeChanged(_primaryTier.CurrentProvider, recordNumber);
                    break;

                case "DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL":
                    TierSupportHelpers.Support(_primaryTier).Encryption.OnEncryptionKeyDataChanged(_primaryTier.CurrentProvider, recordNumber);
                    break;

                default:
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    break;
            }
        }

        public int HowManyRowsCanBeAddedToGrid(string gridId)
        {
            return _delegateTier.Validator.HowManyRowsCanBeAddedToGrid(gridId);
        }

        /// <summary>
        /// Exposes the validator given to Initialize. Setting it also changes where AddSideEffect
        /// forwards.
        /// </summary>
        public IValidator Validator
        {
            get
            {
                return _validator;
            }
            set
            {
                _validator = value;
            }
        }

        public void AddSideEffect(Action action)
        {
            // Side effects pass straight to the stored validator; this class keeps none of its
            // own.
            _validator.AddSideEffect(action);
        }

        public IEnumerable<string> GetHiddenColumns(string gridId)
        {
            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            // The tier type is read from the primary tier's current tier info, so the same grid
            // can hide different columns for each tier type.
            var tierType = _primaryTier.CurrentTierInfo.TierType;
            if (_primaryTier is Tx9400Tier)
            {
                if (tierHooks.HasHiddenColumnsWhenDisabledProcessingHandler(tierType, gridId))
                {
                    return tierHooks.HandleHiddenColumnsWhenDisabledProcessing(tierType, gridId);
                }
            }

            // Without a Tx9400Tier primary and a matching handler, no columns are hidden, and the
            // delegate is not asked.
            return Enumerable.Empty<string>();
        }
    }
}
