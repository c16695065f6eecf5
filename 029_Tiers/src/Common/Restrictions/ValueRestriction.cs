/*
 * Forces a field to one of a list of allowed values in every record of the current tier's
 * provider. ApplyRestriction leaves matching records alone. For any other record it tries each
 * allowed value in order through the tier's messenger until one is accepted, with messages
 * suppressed and gathered as issues. The allowed values come from a callback that the constructor
 * chain builds from a fixed array or a provider function.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;
using Garteno.Utilities;
using Types;

namespace Tiers.Common.Restrictions
{
  public class ValueRestriction : Restriction
  {
    /// <summary>
    /// Takes provider, field and record number, though the constructor's wrapper passes on only the
    /// provider.
    /// </summary>
    protected Func<IProvider, IDbField, int, IEnumerable<object>> GetValidValuesFunc { get; set; }
    internal bool CacheValidValues { get; set; }

    private bool _silentSet;
    private string _category;
    /// <summary>
    /// Once filled it is reused for every record and every later call, unless CacheValidValues is
    /// false.
    /// </summary>
    private IEnumerable<object> _validValueCache;

    public ValueRestriction(string uiid, params object[] validValues)
      : this(uiid, false, validValues) { }

    public ValueRestriction(string uiid, string category, params object[] validValues)
      : this(uiid, category, false, validValues) { }

    public ValueRestriction(string uiid, bool silentSet, params object[] validValues)
      : this(uiid, string.Empty, silentSet, validValues) { }

    /// <summary>
    /// Wraps the fixed array in a callback that ignores the provider.
    /// </summary>
    public ValueRestriction(string uiid, string category, bool silentSet, params object[] validValues) : this(uiid, category, silentSet, (_) => validValues) { }

    public ValueRestriction(string uiid, string category, bool silentSet, Func<IProvider, object[]> getValidValues)
    {
      Uiid = uiid;
      _category = category;
      GetValidValuesFunc = (provider, field, recordNumber) => getValidValues(provider);
      _silentSet = silentSet;
      CacheValidValues = true;
    }

    public virtual IEnumerable<object> GetValidValues(IProvider provider, IDbField field, int recordNumber)
    {
      if (_validValueCache == null || !CacheValidValues)
      {
        _validValueCache = GetValidValuesFunc(provider, field, recordNumber);
      }

      return _validValueCache;
    }

    public override ValidationResult ApplyRestriction(ITier tier)
    {
      // A field the provider does not have makes the restriction a no-op success.
      if (!tier.CurrentProvider.TryGetField(this.Uiid, out var field))
      {
        return ValidationResult.Success();
      }

      var recordNumbers = field.RecordNumbers;

      tier.Messenger.EnableMessageSuppression();
      object valueSet = null;
      int valuesSet = 0;
      // All stops at the first record where no value could be set, so later records are not tried.
      var allSucceed = recordNumbers.All(
        r =>
        {
          var currentValue = field.ValueAsString(r);
          var validValues = GetValidValues(tier.CurrentProvider, field, r);
          // The (int) cast turns enum values into numbers, so the check compares the field's
          // string against, for example, the number of e_115200 and not its name.
          if (validValues.Any(v => v is Enum))
          {
            validValues = validValues.Select(v => (int)v).Cast<object>();
          }

          if (validValues.Any(v => currentValue == v.ToString()))
          {
            return true;
          }

          // Counts records that needed a change, whether or not setting then succeeds.
          valuesSet++;

          foreach (var value in validValues)
          {
            if (tier.Messenger.ValidateAndSetValue(this.Uiid, value, r))
            {
              // Only the last value set is kept for the message, even when several records
              // changed.
              valueSet = value;
              return true;
            }
          }

          return false;
        });
      // Returns the messages collected while suppression was on; they are used only if something
      // fails.
      var issues = tier.Messenger.DisableMessageSuppression();

      // Nothing changed, or the caller asked for silent setting, so no message is produced.
      if (valuesSet == 0 || _silentSet)
      {
        return ValidationResult.Success();
      }

      var label = tier.Messenger.GetFieldLabel(this.Uiid);
      if (!string.IsNullOrEmpty(_category))
      {
        label = _category + " " + label;
      }

      if (allSucceed)
      {
        // For combo fields the stored value is an index, so for example a valueSet of 3 is shown
        // as field.GetEnumString(3).
        var valueString = string.IsNullOrEmpty(field.ComboIndex) ? valueSet : field.GetEnumString((int.Parse(valueSet.ToString())));
        return new ValidationResult(true, string.Format(SuccessMessage, label, valueString));
      }

      var issueString = string.Join(Environment.NewLine, issues);
      // The failure text gets the label, a line break and every issue on its own line.
      return new ValidationResult(false, string.Format(FailureMessage, label, Environment.NewLine, issueString));
    }

    protected virtual string SuccessMessage => Resources.EntryLevelRestrictions_ValueUpdated;

    protected virtual string FailureMessage => Resources.EntryLevelRestrictions_ValueCouldNotBeUpdated;
  }
}
