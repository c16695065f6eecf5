using System;
using System.Collections.Generic;
using Garteno.Utilities;

namespace Types
{
    /// <summary>
    /// Shared validation engine working on Tier; side effects are collected during validation and
    /// run later.
    /// </summary>
    public interface IValidator
    {
        ITier Tier { get; set; }

        /// <summary>
        /// Checks if the user has permission to open the given form
        /// </summary>
        /// <param name="formName">Name of the form you want to open</param>
        /// <returns>True to allow the form to be opened. False if not permitted.</returns>
        bool PermissionToOpenFormByFormName(string userControlName, string formName);

        /// <summary>
        /// userControlName names the control that hosts the form.
        /// </summary>
        bool FormValidationByFormName(string userControlName, FormValidationType type);

        /// <summary>
        /// Validates a field updated using the UIID. This one is likely to be the generically used one.
        /// This function is called as contents are entered - which is why this returns boolean.
        /// At least one UIID must be assigned to a ValidatingByUIID function for each schema item.
        /// If 'hexOnUI' is passed as true, the value is a hexified string that should be un-hexed from string to long.
        /// </summary>
        /// <param name="hexOnUI">Whether or not the value should be un-hexed (using XPC.FromHexString)</param>
        /// <returns>True where valid.</returns>
        bool ValidatingByUIID(string uiid, object value, int recordNumber, bool hexOnUI = false);

        /// <summary>
        /// Validates a field updated using the UIID with the provided hex value preseneted as a string.
        /// At least one UIID must be assigned to a ValidatingByUIID function for each schema item.
        /// Note this function can throw an exception.
        /// You likely don't want this method. Most of the simple fields use ValidatingByUIID, with hexOnUI = true.
        /// The purpose of this one is to have a field to validate that contains multiple hexified fields in one string.
        /// The use case for this is the PTT Id, which is a field from manual cctm, that was duplicated automatically to several fields in PDB.
        /// This method will validate all those fields, breaking up and parsing the string as it does.
        /// Note: To make this work state changes need to do manual write hookups when using this field. Consider if this
        /// what you really want before using this.
        /// </summary>
        /// <param name="uiid">UIID of the field to set to write to</param>
        /// <param name="value">The value to set them to</param>
        bool ValidatingByUiidHex(string uiid, string value, int recordNumber, string rawField);

        /// <summary>
        /// Called when focus leaves a field, separately from the validation done while typing.
        /// </summary>
        bool ExitFocusByUIID(string uiid, object value, int recordNumber);

        /// <summary>
        /// Validate an entire tier at once. Call this as the last line in
        /// FinalValidation function!
        /// </summary>
        IEnumerable<ValidationResult> FinalValidation();

        /// <summary>
        /// Call this before adding anything to a grid, it will verify that another item can be added.
        /// </summary>
        bool RequestAddRecord(IDbItem item);

        /// <summary>
        /// Call this before deleting anything from a grid, it will verify that it can be deleted. Eg. its not the only item left.
        /// </summary>
        bool RequestDeleteRecords(IDbItem item, IEnumerable<int> recordNumbers);

        /// <summary>
        /// Validates Mutually exclusive fields
        /// </summary>
        /// <param name="currentUiid">the uiid of the relevant field</param>
        /// <param name="dependentUiid">the uiid of the field that needs this fields value checked</param>
        /// <param name="value">the value to be checked</param>
        /// <param name="recordNumber">the recordNumber</param>
        bool ValidateMutualExclusiveFields(string currentUiid, string dependentUiid, int value, int recordNumber);

        /// <summary>
        /// Validates that two fields cannot have the given value at the same time.
        /// </summary>
        bool ValidateFieldsBothNotSet(string uiid, string otherUiid, int record, int value, int invalidValue, bool reverseInMessage);

        /// <summary>
        /// Queued actions run only when RunSideEffects is called.
        /// </summary>
        void AddSideEffect(Action sideEffect);

        /// <summary>
        /// Drops queued actions without running them.
        /// </summary>
        void ClearSideEffects();

        void RunSideEffects();
    }
}
