using System;
using System.Collections.Generic;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;

namespace Types
{
    /// <summary>
    /// Per-tier validation entry point that forwards to an IValidator supplied through Initialize.
    /// </summary>
    public interface ITierValidator
    {
        /// <summary>
        /// recordCount is the number of records the item holds at the time of the request.
        /// </summary>
        bool AddRecord(IDbItem item, int recordCount);

        bool DeleteRecords(IDbItem item, IEnumerable<int> recordNumbers);

        /// <summary>
        /// Extra arguments are passed through to the handler as they are, so their number and types
        /// must match what that trigger expects.
        /// </summary>
        bool ExecuteByTriggerId(string triggerId, int recordNumber, params object[] arguments);

        bool FormValidationByFormName(string formName, FormValidationType validateType = FormValidationType.FormClosing);

        /// <summary>
        /// Get the enabled state of a field or column using the UIID
        ///
        /// At least one UIID must be assigned to a ValidateFields function for each schema item
        /// The best method to use is to combine ValidatingByUIID as below so as to how a field's enabled state
        /// reacts to validation, and just return validationResult.IsInvalid.
        /// </summary>
        bool GetEnabledStatebyUIID(string uiid, int recordNumber = 1);

        /// <summary>
        /// Returns a list of columns that need to be hidden.
        /// Call this after validating the relevant UIIDs.
        /// </summary>
        IEnumerable<string> GetHiddenColumns(string gridId);

        bool PermissionToOpenFormByFormName(string formName);

        IEnumerable<ValidationResult> RunPreProgramValidation(IProviderReader<IPartitionReader> targetProvider, IRadioInfo targetRadioInfo);
        IEnumerable<ValidationResult> RunFinalValidation();

        /// <summary>
        /// Validates a field using UIID. This function is called as contents are entered - which is why this returns boolean.
        /// At least one UIID must be assigned to this function for each schema item.
        /// </summary>
        bool ValidatingByUIID(string uiid, object value, int recordNumber);

        /// <summary>
        /// oldValue is the value held before the edit, so follow-up handlers can compare it with
        /// the new one.
        /// </summary>
        void FieldValidated(string uiid, object oldValue, int recordNumber);

        bool ExitFocusByUIID(string uiid, object value, int recordNumber);

        bool EnterFocusByUIID(string uiid, object value, int recordNumber);

        /// <summary>
        /// The grid identifier is the one used by GetHiddenColumns.
        /// </summary>
        int HowManyRowsCanBeAddedToGrid(string gridId);

        IValidator Validator { get; set; }

        /// <summary>
        /// delegateTier, and secondaryDelegateTier in the overload, are tiers that validation can
        /// pass work on to besides the main tier.
        /// </summary>
        void Initialize(ITier tier, ITier delegateTier, IValidator validator);

        void Initialize(ITier tier, ITier delegateTier, ITier secondaryDelegateTier, IValidator validator);

        /// <summary>
        /// Given a target radio, verifies that radio can be supported by the given code plug (tier).
        /// </summary>
        bool AllowedToProgram(
            ITier tier,
            Func<IProvider> providerFunc,
            Func<IProvider, IEnumerable<int>, Dictionary<int, IDbItem>> getRadioItemsByItemNumbers);

        IEnumerable<IFeature> GetRequiredFeatures(IRadioInfo radioInfo);

        /// <summary>
        /// The action is queued, not run at once; see IValidator.RunSideEffects.
        /// </summary>
        void AddSideEffect(Action action);
    }
}
