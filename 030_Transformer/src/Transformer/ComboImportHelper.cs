using System;
using System.Globalization;
using System.Linq;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace Transformer
{
    /// <summary>
    /// Turns pasted or imported text into a field's value: a combo field takes the text of one of
    /// its choices (or the choice's key), any other field its own text.
    /// </summary>
    public class ComboImportHelper : IComboImportHelper
    {
        private readonly string _uiid;
        private readonly ITransformer _transformer;
        private readonly IProvider _provider;
        private readonly int? _recordNumber;
        private readonly bool _checkFixedComboKey;

        public ComboImportHelper(string uiid, ITransformer transformer, IProvider provider)
            : this(uiid, transformer, provider, null, false)
        {
        }

        public ComboImportHelper(string uiid, ITransformer transformer, IProvider provider, int? recordNumber, bool checkFixedComboKey)
        {
            _uiid = uiid;
            _transformer = transformer;
            _provider = provider;
            _recordNumber = recordNumber;
            _checkFixedComboKey = checkFixedComboKey;
        }

        private ComboItems Choices(int recordNumber)
        {
            return _transformer.GetComboItemsByUiid(_uiid, _recordNumber ?? recordNumber);
        }

        /// <summary>
        /// Success with the value to write, or failure when the text is none of the choices.
        /// </summary>
        public ValidationResult<string> ValidateComboValue(int recordNumber, string value)
        {
            var choices = Choices(recordNumber);
            if (!choices.Any())
            {
                return ValidationResult<string>.Success(value);
            }
            var byText = choices.FirstOrDefault(c => string.Equals(c.Value, value.Trim(), StringComparison.OrdinalIgnoreCase));
            if (byText.Key != null)
            {
                return ValidationResult<string>.Success(byText.Key);
            }
            if ((_checkFixedComboKey || choices.Editable || !_recordNumber.HasValue) && choices.ContainsKey(value.Trim()))
            {
                return ValidationResult<string>.Success(value.Trim());
            }
            if (choices.Editable)
            {
                return ValidationResult<string>.Success(value);
            }
            return ValidationResult<string>.Failure(string.Format(Resources.AValueOf_Tk0_IsNotAllowed, value));
        }

        public string ConvertValueIfRequired(int recordNumber, string value)
        {
            var result = ValidateComboValue(recordNumber, value);
            return result.Successful ? result.Result : value;
        }

        /// <summary>
        /// The text shown for a stored value: the choice's text, or the value itself.
        /// </summary>
        public string ToDisplayText(int recordNumber, string value)
        {
            var choices = Choices(recordNumber);
            var text = choices.GetValue(value);
            return text ?? value;
        }
    }

    /// <summary>
    /// A pre-program result for a partition of the configuration that the radio does not support.
    /// </summary>
    public class UnsupportedAssemblyPartitionValidationResult : ValidationResult
    {
        public UnsupportedAssemblyPartitionValidationResult(string partitionName, string errorMessage)
            : base(false, errorMessage)
        {
            PartitionName = partitionName;
        }

        public string PartitionName { get; private set; }
    }
}
