/*
 * Builds a value restriction whose valid values are the field's default value first, then, only
 * when excluded values were passed, every combo index value that is neither excluded nor the
 * default. The four constructors differ only in which of category and silent-set flag they fill
 * in, all ending in the last one.
 */
using System.Collections.Generic;
using System.Linq;

using Types;

namespace Tiers.Common.Restrictions
{
    public class ExcludableDefaultValueRestriction : ValueRestriction
    {
        public ExcludableDefaultValueRestriction(string uiid, params object[] excludedValues) : this(uiid, false, excludedValues) { }

        public ExcludableDefaultValueRestriction(string uiid, string categrory, params object[] excludedValues) : this(uiid, categrory, false, excludedValues) { }

        public ExcludableDefaultValueRestriction(string uiid, bool silentSet, params object[] excludedValues) : this(uiid, string.Empty, silentSet, excludedValues) { }

        public ExcludableDefaultValueRestriction(string uiid, string categrory, bool silentSet, params object[] excludedValues) : base(uiid, categrory, silentSet)
        {
            // The list is rebuilt on each call from the field passed in, so it follows that
            // field's current default and combo values.
            GetValidValuesFunc = (provider, field, recordNumber) =>
            {
                IEnumerable<object> validValues = new[] { field.DefaultValue };
                // With no excluded values the default is the only valid value; for example,
                // default 0, combo values 0 to 3 and excluded 2 give 0, 1, 3.
                if (excludedValues.Any())
                {
                    validValues = validValues.Concat(
                        field.ComboIndexValues
                             .Except(excludedValues
                                     .Concat(new object[] { field.DefaultValue })
                                     .Cast<int>())
                             .Cast<object>());
                }
                return validValues;
            };
        }
    }
}
