using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using IRadioInfo = Types.IRadioInfo;
using Types;

namespace Tiers.TxMulti
{
	/// <summary>
	/// Tier Validator definition for the TxMulti
	/// </summary>
	public class TxMultiTierValidator : ITierValidator
	{
        #region Fields
        /// <summary>
        /// Held only so AddSideEffect and the Validator property can forward to it; no validation
        /// check in this class reads it.
        /// </summary>
        private IValidator _validator;
        private ITier _primaryTier;
        /// <summary>
        /// Receives the calls that are not TxMulti-specific. Checks that affect the whole radio are
        /// also sent to the secondary delegate tier, and both must agree.
        /// </summary>
        private ITier _delegateTier;
        /// <summary>
        /// Set only by the four-argument Initialize. With the three-argument overload it stays
        /// null, and every method that consults both delegates would then throw.
        /// </summary>
        private ITier _secondaryDelegateTier;
        private TxMultiPreProgramValidation _txMultiPreProgramValidation;
        #endregion

        #region Properties
        /// <summary>
        /// Created on first access, so a validator that never runs pre-program checks never builds
        /// one.
        /// </summary>
        public TxMultiPreProgramValidation TxMultiPreProgramValidation
        {
            get
            {
                if(_txMultiPreProgramValidation == null)
                {
                    _txMultiPreProgramValidation = new TxMultiPreProgramValidation();
                }
                return _txMultiPreProgramValidation;
            }
        }
        #endregion

        #region Methods

        /// <summary>
		/// This is used to determine if a Windows program should be commenced. It is called in the Tier.
		/// Used For legacy (Windows only) purposes.
		/// </summary>
		public bool AllowedToProgram(ITier tier, Func<IProvider> providerFunc, Func<IProvider, IEnumerable<int>, Dictionary<int, IDbItem>> getRadioItemsByItemNumbers)
		{
            // Both families must allow programming. && short-circuits, so the secondary delegate
            // is not asked once the first refuses.
            return _delegateTier.Validator.AllowedToProgram(tier, providerFunc, getRadioItemsByItemNumbers) &&
                _secondaryDelegateTier.Validator.AllowedToProgram(tier, providerFunc, getRadioItemsByItemNumbers);
		}

		/// <summary>
		/// Occurs when we are adding a record from within the XPA
		/// </summary>
		public bool AddRecord(IDbItem item, Int32 recordCount)
        {
            // Head partitions skip the standard record limit. Any other item that is already at
            // its limit is refused before hooks or delegates run.
            if (!item.IsHeadPartition && !TierSupportHelpers.Support(_primaryTier).Specifications.ValidateStandardLimit(_primaryTier, item.ItemId, false))
            {
                return false;
            }

            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;

            if (_primaryTier is TxMultiTier)
            {
                // A value from the hook is final and the delegate is skipped. A null value means
                // no hook exists, so the call falls through to the delegate.
                var result = tierHooks.ProcessAddRecordIfPresent(item, _primaryTier.CurrentProvider, recordCount);

                if (result.HasValue)
                {
                    return result.Value;
                }
            }

            return _delegateTier.Validator.AddRecord(item, recordCount);
        }

		/// <summary>
		/// Occurs when we are deleting one or more records from outside of the XPA  
		/// </summary>
		public bool DeleteRecords(IDbItem item, IEnumerable<int> recordNumbers)
        {
            if (_primaryTier is TxMultiTier)
            {
                var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;

                // Every record is checked before any deletion reaches the delegate, and one
                // refusal cancels the whole batch. A hook result of null or true lets the record
                // pass.
                foreach (var recordNumber in recordNumbers)
                {
                    var result = tierHooks.ProcessDeleteRecordIfPresent(item, _primaryTier, recordNumber);

                    if (result.HasValue && !result.Value)
                    {
                        return false;
                    }
                }
            }

            return _delegateTier.Validator.DeleteRecords(item, recordNumbers);
        }

		/// <summary>
		/// Occurs before a field gets focus
		/// </summary>
		public bool EnterFocusByUIID(string uiid, object value, Int32 recordNumber)
        {
            return _delegateTier.Validator.EnterFocusByUIID(uiid, value, recordNumber);
        }

		/// <summary>
		/// Occurs when a triggerId is executed
		/// </summary>
		public bool ExecuteByTriggerId(string triggerId, Int32 recordNumber, params object[] arguments)
        {
            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;

            // A trigger handled here never reaches the delegate, and it is reported as successful
            // whatever the hook did.
            if (_primaryTier is TxMultiTier && tierHooks.HasTriggerHandler(triggerId))
            {
                tierHooks.HandleTrigger(triggerId, _primaryTier, recordNumber, arguments);

                return true;
            }

            return _delegateTier.Validator.ExecuteByTriggerId(triggerId, recordNumber, arguments);
        }

		/// <summary>
		/// Occurs after leaving a field
		/// </summary>
		public bool ExitFocusByUIID(string uiid, object value, Int32 recordNumber)
        {
            return _delegateTier.Validator.ExitFocusByUIID(uiid, value, recordNumber);
        }

		/// <summary>
		/// Occurs when a form is validated  
		/// </summary>
		public bool FormValidationByFormName(string formName, FormValidationType validateType = FormValidationType.Enter)
        {
            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;

            // A hook can only veto. When it passes, the delegate still validates the same form.
            if (_primaryTier is TxMultiTier && tierHooks.HasFormValidationHandler(formName)
                 && !tierHooks.HandleFormValidation(formName, _primaryTier, validateType))
            {
                return false;
            }

            return _delegateTier.Validator.FormValidationByFormName(formName, validateType);
        }

		/// <summary>
		/// Occurs when a field needs to determine its enabled status  
		/// </summary>
		public bool GetEnabledStatebyUIID(string uiid, Int32 recordNumber = 1)
        {
            // Record 0 is always disabled, before restrictions or hooks are consulted.
            if (recordNumber == 0)
            {
                return false;
            }

            // A restricted field stays disabled even when a hook or the delegate would enable it,
            // so this check must stay ahead of both.
            if (_primaryTier is TxMultiTier &&
                Tiers.TierSupportHelpers.SupportBase(_primaryTier).RestrictionManager.IsRestrictedField(
                    _primaryTier.CurrentProvider, uiid))
            {
                return false;
            }

            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;

            // Unlike the other hooks, this one is not limited to TxMulti tiers, and its answer
            // replaces the delegate's instead of being combined with it.
            if (tierHooks.HasFieldEnableHandler(uiid))
            {
                return tierHooks.HandleFieldEnable(uiid, _primaryTier, recordNumber);
            }

            return _delegateTier.Validator.GetEnabledStatebyUIID(uiid, recordNumber);
        }

		/// <summary>
		/// Initialize the validator
		/// </summary>
		public void Initialize(ITier tier, ITier delegateTier, IValidator validator)
		{
			_primaryTier = tier;
			_delegateTier = delegateTier;
			_validator = validator;
		}

        /// <summary>
		/// Initialize the validator
		/// </summary>
		public void Initialize(ITier tier, ITier delegateTier, ITier secondaryDelegateTier, IValidator validator)
        {
            _primaryTier = tier;
            _delegateTier = delegateTier;
            _secondaryDelegateTier = secondaryDelegateTier;
            _validator = validator;
        }

        /// <summary>
        /// Occurs when a form is about to open , during the menu processing. Allows the user to deny access to the form
        /// contained in the menu   
        /// So Far only used for legacy Windows applications
        /// </summary>
        public bool PermissionToOpenFormByFormName(string formName)
		{
			// The form opens only if both delegates allow it.
			return _delegateTier.Validator.PermissionToOpenFormByFormName(formName) &&
			    _secondaryDelegateTier.Validator.PermissionToOpenFormByFormName(formName); 
		}

		/// <summary>
		/// Occurs when the programming process is complete, but before the data is actually written.
		/// This could occur on the main thread or the programming thread depending on the writer
		/// mechanism being used.
		/// </summary>
		public IEnumerable<ValidationResult> RunFinalValidation()
		{
            var finalValidationResult = new List<ValidationResult>();

            if (_primaryTier is TxMultiTier)
            {
                var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;

                finalValidationResult.AddRange(tierHooks.HandleFinalValidation(_primaryTier));

                // Once a TxMulti hook cancels, neither delegate runs, so the caller receives only
                // the hook results.
                if(finalValidationResult.Any(r => r.Cancelled))
                {
                    return finalValidationResult;
                }
            }

            finalValidationResult.AddRange(_delegateTier.Validator.RunFinalValidation());

            finalValidationResult.AddRange(_secondaryDelegateTier.Validator.RunFinalValidation());

            return finalValidationResult;
        }

        public IEnumerable<ValidationResult> RunPreProgramValidation(IProviderReader<IPartitionReader> targetProvider, IRadioInfo targetRadioInfo)
        {
            // Now we need to group up the remaining pre-program validation results together, to make sure we don't have the same
            // validation message twice (for multi-family).
            var preProgramResultTemp = TxMultiPreProgramValidation.RunPreProgramValidation(_primaryTier, targetProvider, targetRadioInfo)
                .Concat(_delegateTier.Validator.RunPreProgramValidation(targetProvider, targetRadioInfo))
                .Concat(_secondaryDelegateTier.Validator.RunPreProgramValidation(targetProvider, targetRadioInfo));

            // First, grab any successful/blank return results.
            var successResults = preProgramResultTemp.Where(r => r.Successful);

            // Next, grab any failures that don't have blank messages.
            var failedNotBlankResults = preProgramResultTemp.Where(r => (!r.Successful && !string.IsNullOrEmpty(r.ErrorMessage)));

            // Duplicate failures are merged by exact message text, and the first one in
            // concatenation order is kept, so TxMulti results come first. Successful results and
            // blank-message failures are not merged. Blank failures are dropped entirely.
            var uniqueFailedResults = failedNotBlankResults.GroupBy(r => r.ErrorMessage).Select(g => g.FirstOrDefault());

            // The sequence is lazy. Each enumeration runs all three validations again, and merging
            // happens only over one enumeration.
            return successResults.Concat(uniqueFailedResults);
        }

        public IEnumerable<IFeature> GetRequiredFeatures(IRadioInfo radioInfo)
        {
            // Features are concatenated without removing duplicates, so a feature needed by two
            // sources appears twice.
            return TxMultiPreProgramValidation.GetRequiredFeatures(_primaryTier, radioInfo)
                .Concat(_delegateTier.Validator.GetRequiredFeatures(radioInfo))
                .Concat(_secondaryDelegateTier.Validator.GetRequiredFeatures(radioInfo));
        }
        
        /// <summary>
        /// Occurs when a field is validated (legacy)
        /// </summary>
        public bool ValidatingByUIID(string uiid, object value, Int32 recordNumber)
		{
            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;

            if (_primaryTier is TxMultiTier
                && tierHooks.HasFieldValidatingHandler(uiid)
                && !tierHooks.HandleFieldValidating(uiid, _primaryTier, value, recordNumber))
            {
                return false;
            }

            return _delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
        }

        public void FieldValidated(string uiid, object oldValue, Int32 recordNumber)
        {
            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;

            // The hook runs first, and the delegate is always notified afterwards, whether or not
            // a hook exists.
            if (_primaryTier is TxMultiTier && tierHooks.HasFieldValidatedHandler(uiid))
            {
                tierHooks.HandleFieldValidated(uiid, _primaryTier, oldValue, recordNumber);
            }

            _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
        }

        public int HowManyRowsCanBeAddedToGrid(string gridId)
        {
            // The answer comes only from the primary delegate. The secondary family's grid limits
            // are not considered.
            return _delegateTier.Validator.HowManyRowsCanBeAddedToGrid(gridId);
        }

        public IValidator Validator
        {
            get { return _validator; }
            set { _validator = value; }
        }

        public void AddSideEffect(Action action)
        {
            _validator.AddSideEffect(action);
        }


        public IEnumerable<string> GetHiddenColumns(string gridId)
        {
            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;

            var tierType = _primaryTier.CurrentTierInfo.TierType;

            // Columns are hidden only by a TxMulti hook. The delegates are never asked, and the
            // default is no hidden columns.
            if (_primaryTier is TxMultiTier && tierHooks.HasHiddenColumnsWhenDisabledProcessingHandler(tierType, gridId))
            {
                return tierHooks.HandleHiddenColumnsWhenDisabledProcessing(tierType, gridId);
            }

            return Enumerable.Empty<string>();
        }

        #endregion
    }
}
