/*
 * Answers the tier validator queries for the radio assembly tier. It asks the tier hooks, reached
 * through the primary tier, whether a handler exists for the item, trigger, form or UI id, and if
 * so runs it. Most calls run handlers only when the primary tier is a RadioAssemblyTier, and a
 * missing handler means the action is allowed. Initialize must be called first to store the tier
 * and the outer validator, which AddSideEffect forwards to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Types;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using IRadioInfo = Types.IRadioInfo;
using Garteno.DataSchema;

namespace Tiers.RadioAssembly
{
    public class RadioAssemblyTierValidator : ITierValidator
    {
        /// <summary>
        /// Set by Initialize. Every hook lookup goes through it, so using the validator before
        /// Initialize throws from Support().
        /// </summary>
        private ITier _primaryTier;   
        #region ITierValidator Members

        public bool AddRecord(IDbItem item, int recordCount)
        {
            var hooks = _primaryTier.Support().TierHooks;
            // Short-circuits in order: a tier that is not a RadioAssemblyTier, or an item id with
            // no add handler, allows the add. Only then does the handler decide, given the current
            // provider and the record count.
            return (!(_primaryTier is RadioAssemblyTier) || 
                !hooks.HasAddRecordHandler((dsdbm_items_main)item.ItemId) ||
                hooks.HandleAddRecord((dsdbm_items_main)item.ItemId, _primaryTier.CurrentProvider, recordCount));
        }

        public bool AllowedToProgram(
            ITier tier,
            Func<IProvider> providerFunc,
            Func<IProvider, IEnumerable<int>, Dictionary<int, IDbItem>> getRadioItemsByItemNumbers)
        {
            return true;
        }

        public bool DeleteRecords(IDbItem item, IEnumerable<int> recordNumbers)
        {
            var hooks = _primaryTier.Support().TierHooks;
            if (_primaryTier is RadioAssemblyTier &&
                hooks.HasDeleteRecordHandler((dsdbm_items_main) item.ItemId))
            {
                // Handles the record numbers in the given order and stops at the first one the
                // handler refuses. Records before it have already been handled; later ones are not
                // tried.
                foreach (int recordNumber in recordNumbers)
                {
                    if (!hooks.HandleDeleteRecord((dsdbm_items_main) item.ItemId, _primaryTier, recordNumber))
                    {
                        return false;
                    }
                }
            }
            
            return true;
        }

        public bool EnterFocusByUIID(string uiid, object value, int recordNumber)
        {
            return true;
        }

        public bool ExecuteByTriggerId(string triggerId, int recordNumber, params object[] arguments)
        {
            var hooks = _primaryTier.Support().TierHooks;
            if (_primaryTier is RadioAssemblyTier && 
                hooks.HasTriggerHandler(triggerId))
            {
                // The method returns true whether or not a handler exists or what it did.
                hooks.HandleTrigger(triggerId, _primaryTier, recordNumber, arguments);
                return true;
            }
            return true;
        }

        public bool ExitFocusByUIID(string uiid, object value, int recordNumber)
        {
            return true;
        }

        public bool FormValidationByFormName(string formName, FormValidationType validateType = FormValidationType.RuntimeSave)
        {
            var hooks = _primaryTier.Support().TierHooks;
            if (_primaryTier is RadioAssemblyTier &&
                (hooks.HasFormValidationHandler(formName)) && 
                (!hooks.HandleFormValidation(formName, _primaryTier, validateType)))
            {
                return false;
            }

            return true;
        }

        public bool GetEnabledStatebyUIID(string uiid, int recordNumber = 1)
        {
            // Record 0 is always reported as disabled, before any hooks are consulted.
            if (recordNumber == 0)
            {
                return false;
            }

            var hooks = _primaryTier.Support().TierHooks;
            
                // Unlike the other handlers, there is no RadioAssemblyTier test here. With no
                // enable handler the field is enabled; otherwise the handler decides, as with the
                // portable-only fields the feature module registers.
                return !hooks.HasFieldEnableHandler(uiid) ||
                       hooks.HandleFieldEnable(uiid, _primaryTier, recordNumber);
           
        }


        #region ITierValidator Members


        public void Initialize(ITier tier, ITier delegateTier, IValidator validator)
        {
            _primaryTier = tier;
            Validator = validator;
        }

        public bool PermissionToOpenFormByFormName(string formName)
        {
            return true;
        }

        public IEnumerable<ValidationResult> RunFinalValidation()
        {
            return new ValidationResult[] {};
        }

        public IEnumerable<ValidationResult> RunPreProgramValidation(IProviderReader<IPartitionReader> targetProvider, IRadioInfo targetRadioInfo)
        {
            // Forwarded unconditionally; the results come entirely from the hooks' pre-program
            // validation.
            return _primaryTier.Support().TierHooks.HandlePreProgramValidation(_primaryTier, targetProvider, targetRadioInfo);
        }
        public IEnumerable<Garteno.XpaPublicInterface.IFeature> GetRequiredFeatures(IRadioInfo radioInfo)
        {
            return new Garteno.XpaPublicInterface.IFeature[] {};
        }

        public bool ValidatingByUIID(string uiid, object value, int recordNumber)
        {
            var hooks = _primaryTier.Support().TierHooks;
            // A value is rejected only when the tier is a RadioAssemblyTier, a validating handler
            // exists, and that handler refuses the value.
            if (_primaryTier is RadioAssemblyTier && hooks.HasFieldValidatingHandler(uiid) &&
                !hooks.HandleFieldValidating(uiid, _primaryTier, value, recordNumber))
            {
                return false;
            }
            return true;
        }


        public IValidator Validator { get; set; }

        public void FieldValidated(string uiid, object oldValue, int recordNumber)
        {
            var hooks = _primaryTier.Support().TierHooks;
            if (_primaryTier is RadioAssemblyTier && hooks.HasFieldValidatedHandler(uiid))
            {
                hooks.HandleFieldValidated(uiid, _primaryTier, oldValue, recordNumber);
            }
        }

        public int HowManyRowsCanBeAddedToGrid(string gridId)
        {
            return -1;
        }

        public void AddSideEffect(Action action)
        {
            // Relies on Initialize having set Validator.
            Validator.AddSideEffect(action);
        }

        #endregion

        #region ITierValidator Members


        public void Initialize(ITier tier, ITier delegateTier, ITier secondaryDelegateTier, IValidator validator)
        {
            Initialize(tier, delegateTier, validator);
        }

        #endregion

        #region ITierValidator Members


        public IEnumerable<string> GetHiddenColumns(string gridId)
        {
            return Enumerable.Empty<string>();
        }

        #endregion

        #endregion

    }
}
