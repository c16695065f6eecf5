/*
 * Declares a mapping from a user-defined field name to an array of IFleetUiid entries, with
 * validation, string conversion and navigator setup for a tier.
 */
using System.Collections.Generic;
using Garteno.Utilities;

namespace Types
{
    public interface IFleetMapping
    {
        string UserDefinedFieldName { get; set; }
        IFleetUiid[] Uiids { get; }
        string UiidString { get; }
        ValidationResult Validate();
        string ToObfuscatedString();
        void FromObfuscatedString(string mapping);
        void SetupNavigators(IDictionary<string, IEnumerable<string>> listOfForms, ITier tier);
        ValidationResult ValidateFieldIsEnabled(ITier currentTier);
    }
}
