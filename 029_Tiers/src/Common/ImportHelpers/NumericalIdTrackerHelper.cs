/*
 * Checks combo-box import values against a fixed list of numeric ids and passes accepted values
 * through unchanged.
 */
using Garteno.Utilities;
using Types;
using Types.Vector;

namespace Tiers.Common.ImportHelpers
{
	public class NumericalIdTrackerHelper : IComboImportHelper
	{
		private VLong _items;

		public NumericalIdTrackerHelper(VLong items)
		{
			_items = items;
		}

		public ValidationResult<string> ValidateComboValue(int recordNumber, string value)
		{
			// Fails when the list is empty, the text is not an integer, or the id is absent from
			// the list; each failure carries an empty message.
			if (_items.Count > 0 && int.TryParse(value, out var temp))
			{
				if (_items.IndexOf(temp) == -1)
				{
					return ValidationResult<string>.Failure(string.Empty);
				}
			}
			else
			{
				return ValidationResult<string>.Failure(string.Empty);
			}
			return ValidationResult<string>.Success(value);
		}

		public string ConvertValueIfRequired(int recordNumber, string value)
		{
			return value;
		}
	}
}
