using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;

namespace Transformer
{
    /// <summary>
    /// The validation shared by the tiers: it hands each question to the current tier's validator,
    /// holds the checks that compare two fields, and queues the side effects of a change to run
    /// once the change has gone through.
    /// </summary>
    public class Validator : IValidator
    {
        private readonly IMessenger _messenger;
        private readonly List<Action> _sideEffects = new List<Action>();

        public Validator(IMessenger messenger)
        {
            _messenger = messenger;
        }

        public ITier Tier { get; set; }

        public bool PermissionToOpenFormByFormName(string userControlName, string formName)
        {
            return Tier.Validator.PermissionToOpenFormByFormName(userControlName);
        }

        public bool FormValidationByFormName(string userControlName, FormValidationType type)
        {
            return Tier.Validator.FormValidationByFormName(userControlName, type);
        }

        /// <summary>
        /// With hexOnUI the value is the text of a hex number, validated as that number.
        /// </summary>
        public bool ValidatingByUIID(string uiid, object value, int recordNumber, bool hexOnUI = false)
        {
            if (hexOnUI)
            {
                value = CommonGlobals.HexToInteger(Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            return Tier.Validator.ValidatingByUIID(uiid, value, recordNumber);
        }

        /// <summary>
        /// The hex text is the value of rawField, validated as that field's number. Text that is
        /// not hex throws FormatException.
        /// </summary>
        public bool ValidatingByUiidHex(string uiid, string value, int recordNumber, string rawField)
        {
            var number = string.IsNullOrEmpty(value) ? 0 : int.Parse(value, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return Tier.Validator.ValidatingByUIID(rawField, number, recordNumber);
        }

        public bool ExitFocusByUIID(string uiid, object value, int recordNumber)
        {
            return Tier.Validator.ExitFocusByUIID(uiid, value, recordNumber);
        }

        public IEnumerable<ValidationResult> FinalValidation()
        {
            return Tier.Validator.RunFinalValidation().ToList();
        }

        /// <summary>
        /// A record can be added while the item is below its maximum and the tier allows it.
        /// </summary>
        public bool RequestAddRecord(IDbItem item)
        {
            if (item.RecordCount >= item.MaxRecords)
            {
                _messenger.Notify(string.Format(Resources.PasteFailed__, Environment.NewLine, item.Description), NotifyStyle.Warning);
                return false;
            }
            return Tier.Validator.AddRecord(item, item.RecordCount);
        }

        /// <summary>
        /// Records can be deleted while at least the item's minimum stays and the tier allows it.
        /// </summary>
        public bool RequestDeleteRecords(IDbItem item, IEnumerable<int> recordNumbers)
        {
            var numbers = recordNumbers.Distinct().ToArray();
            if (item.RecordCount - numbers.Length < item.MinRecords)
            {
                return false;
            }
            return Tier.Validator.DeleteRecords(item, numbers);
        }

        /// <summary>
        /// The field may be set only while the field it excludes is not: a non-zero value fails
        /// when the dependent field is non-zero too.
        /// </summary>
        public bool ValidateMutualExclusiveFields(string currentUiid, string dependentUiid, int value, int recordNumber)
        {
            if (value == 0)
            {
                return true;
            }
            var dependent = Tier.CurrentProvider.get_Field(dependentUiid);
            if (dependent == null || dependent.get_ValueLong(recordNumber) == 0)
            {
                return true;
            }
            _messenger.Notify(string.Format(Resources.AValueOf_Tk0_IsNotAllowed, value), NotifyStyle.Warning);
            return false;
        }

        /// <summary>
        /// The two fields may not both hold a value other than invalidValue.
        /// </summary>
        public bool ValidateFieldsBothNotSet(string uiid, string otherUiid, int record, int value, int invalidValue, bool reverseInMessage)
        {
            if (value == invalidValue)
            {
                return true;
            }
            var other = Tier.CurrentProvider.get_Field(otherUiid);
            if (other == null || other.get_ValueLong(record) == invalidValue)
            {
                return true;
            }
            var first = reverseInMessage ? otherUiid : uiid;
            var second = reverseInMessage ? uiid : otherUiid;
            _messenger.Notify(string.Format(CultureInfo.InvariantCulture, "{0} / {1}: {2}", _messenger.GetFieldLabel(first), _messenger.GetFieldLabel(second),
                string.Format(Resources.AValueOf_Tk0_IsNotAllowed, value)), NotifyStyle.Warning);
            return false;
        }

        public void AddSideEffect(Action sideEffect)
        {
            _sideEffects.Add(sideEffect);
        }

        public void ClearSideEffects()
        {
            _sideEffects.Clear();
        }

        /// <summary>
        /// Runs the queued side effects once, in the order they were queued.
        /// </summary>
        public void RunSideEffects()
        {
            var toRun = _sideEffects.ToArray();
            _sideEffects.Clear();
            foreach (var sideEffect in toRun)
            {
                sideEffect();
            }
        }
    }
}
