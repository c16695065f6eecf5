using System.Linq;
using Types;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.Common {
	/// <summary>
	/// Helper methods for validating dial strings.
	/// </summary>
	public class DialStrings{
		private const string _systemWideEmergencyDialString = "*1982";
		private const string _conferenceDialStringModifer = "*1*";
		private const string _broadcastDialStringModifer = "*11*";

		/// <summary>
		/// Validates all dial strings to ensure they are valid.
		/// </summary>
		public virtual bool Validate(IMessenger messenger, string value, bool allowEmptyString, bool emergencyDuressRestrictions){    
			var result = Validate(value, allowEmptyString, emergencyDuressRestrictions);
			if (!result.Successful)
			{
				messenger.Notify(result.ErrorMessage, NotifyStyle.Warning);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Validates all status message dial strings to ensure they are valid.
		/// </summary>
		public virtual bool ValidateStatusMessage(IMessenger messenger, string value, bool allowEmptyString, bool emergencyDuressRestrictions, int maxStatus){
			// The network format check runs first, so a malformed status string reports the status
			// message rather than a general dial-string error. An empty value passes it and is
			// then judged by allowEmptyString.
			if (!IsStatusStringValidForNetwork(value, maxStatus))
			{
				messenger.Notify(Resources.DialStringStatusMessageInvalid, NotifyStyle.Warning);
				return false;
			}
			var result = Validate(value, allowEmptyString, emergencyDuressRestrictions);
			if (!result.Successful)
			{
				messenger.Notify(result.ErrorMessage, NotifyStyle.Warning);
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Validates all dial strings to ensure they are valid.
		/// </summary>
		public virtual ValidationResult Validate(string value, bool allowEmptyString, bool emergencyDuressRestrictions){
			// Duress rules run before the empty check, so an empty value under these rules still
			// falls through to allowEmptyString. A null value throws here when restrictions are
			// on.
			if (emergencyDuressRestrictions)
			{
				if (value.Contains("#")){
					return ValidationResult.Failure(Resources.EmergencyDuressDialStringsCannotContainHash);
				}

				// A '*' is only accepted as the exact system-wide string or as a conference or
				// broadcast prefix; "*1982" with a suffix fails, "*1*55" passes.
				if (value.Contains("*") && 
						value != _systemWideEmergencyDialString &&
						!value.StartsWith(_conferenceDialStringModifer) && 
						!value.StartsWith(_broadcastDialStringModifer)){
					return ValidationResult.Failure(Resources.EmergencyDuressDialStringsCanOnlyContainSpecificModifiers);
				}
			}

			if (string.IsNullOrEmpty(value)){
				if (allowEmptyString){
					return ValidationResult.Success();
				}

				return ValidationResult.Failure(Resources.DialStringsCannotBeEmpty);
			}

			if (value == "#"){
				return ValidationResult.Failure(Resources.DialStringsCannotBeOnlyHash);
			}

			// A single-character value yields an empty remainder here, so a lone "*" or digit
			// passes; only a '#' after the first position fails, e.g. "#123" passes and "12#3"
			// fails.
			var valueWithoutFirstCharacter = value.Substring(1, value.Length-1);
			if (valueWithoutFirstCharacter.Contains("#")){
				return ValidationResult.Failure(Resources.HashOnlyAllowedAtTheStartOfString);
			}

			return ValidationResult.Success();
		}

		/// <summary>
		/// For the purposes of sending the dial strings to the radio's network, this function determines if the given dial
		/// string is valid. Only strings starting with "*0" followed by a status number no greater than the maximum,
		/// and not ending in "*", are allowed, e.g. *012, *012*34. Anything else will be rejected.
		/// </summary>
		public virtual bool IsStatusStringValidForNetwork(string value, int maxStatusNumber){
			// Empty means no status string is configured, which is acceptable to the network;
			// whether empty is allowed at all is decided by Validate.
			if (string.IsNullOrEmpty(value))
			{
				return true;
			}

			if (!value.StartsWith("*0"))
			{
				return false;
			}

			if (value.EndsWith("*"))
			{
				return false;
			}

			// Search from index 2 to skip the leading "*0"; with no later '*', the whole tail is
			// the status number, e.g. "*012*34" gives "12", "*012" gives "12".
			var separator = value.IndexOf('*', 2);
			if (separator == -1)
			{
				separator = value.Length;
			}

			var statusNumber = value.Substring(2, separator -2);
			int statusInt;
			// Fails for "*0" alone or "*0*5", where the status part is empty, and for non-digit
			// text.
			if (!int.TryParse(statusNumber, out statusInt))
			{
				return false;
			}

			// Only the upper bound is checked; a leading sign parsed by TryParse is not rejected
			// here.
			if (statusInt > maxStatusNumber)
			{
				return false;
			}
			return true;
		}
	}
}
