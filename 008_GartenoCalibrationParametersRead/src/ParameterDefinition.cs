using System.Globalization;
using System.Linq;
using Garteno.CalibrationParametersReader.Properties;
using Garteno.Utilities.Standard;

namespace Garteno.CalibrationParametersReader
{
    /// <summary>
    /// A Parameter element of TableDefinitions: the parameter's name, the type its values must have
    /// and its test engineering ID.
    /// </summary>
    public class ParameterDefinition
    {
        public ParameterDefinition(string table, string name, ParameterType type, string testEngId)
        {
            Table = table;
            Name = name;
            Type = type;
            TestEngId = testEngId;
        }

        public string Table { get; }
        public string Name { get; }
        public ParameterType Type { get; }
        public string TestEngId { get; }

        /// <summary>
        /// Checks a value's text against the type: Boolean is 0, 1, true or false; Integer a whole
        /// number; IntegerArray whole numbers separated by commas; Float a number with a '.' decimal
        /// point. Only a String may be empty.
        /// </summary>
        public ValidationResult ValidateValue(string value)
        {
            value = (value ?? string.Empty).Trim();
            if (Type == ParameterType.String)
            {
                return ValidationResult.Success();
            }

            if (value.Length == 0)
            {
                return ValidationResult.Failure(Resources.ValueMustNotBeEmpty);
            }

            bool valid;
            long integer;
            switch (Type)
            {
                case ParameterType.Boolean:
                    bool flag;
                    valid = value == "0" || value == "1" || bool.TryParse(value, out flag);
                    break;
                case ParameterType.Integer:
                    valid = long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out integer);
                    break;
                case ParameterType.IntegerArray:
                    valid = value.Split(',').All(v => long.TryParse(v.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out integer));
                    break;
                case ParameterType.Float:
                    double number;
                    valid = double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
                    break;
                default:
                    valid = false;
                    break;
            }

            return valid ? ValidationResult.Success() : ValidationResult.Failure(string.Format("{0} {1}: '{2}'", Resources.ValueInvalidForType, Type, value));
        }
    }
}
