/*
 * Writes a value into transformer fields named by uiid, once for each field mapping of each mapped
 * value, and reports the outcome as result objects rather than exceptions. SetMappedValues first
 * migrates the mappings' uiids and looks up the forms for those uiids at the current tier. It then
 * applies the mappings in ascending priority through SetMappedValue. Plain mappings are written to
 * one record or to every record. Navigator mappings first write an outer record number, and
 * optionally an inner one, into storage fields, then re-enter SetMappedValue with that navigator
 * value and validate the form afterwards. While a write runs, prompts raised by the transformer's
 * NotifyUser event are gathered in a shared list that feeds the failure results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.FleetData.FormFinder;
using Garteno.XpaPublicInterface.Mappings;
using Transformer.Events;
using Transformer.Mappings.SetMappedValuesResults;
using Types;

namespace Transformer.Mappings
{
    public class MappedValueWriter
    {
        private readonly ITransformer _transformer;
        private readonly ITier _tier;
        private readonly IMappingMigrator _migrator;
        private readonly IFormFinder _formfinder;
        private readonly string _manifestDatFile;
        /// <summary>
        /// Prompts raised through NotifyUser during a write. The list is cleared before each
        /// SetValueByUIID and before each form validation, so a result built right after receives
        /// only that step's prompts. InvalidValueResult and InvalidFormResult join the list into a
        /// string when they are constructed, so later clears do not alter earlier results.
        /// </summary>
        private readonly List<string> _messages;

        public MappedValueWriter(ITransformer transformer, ITier tier, IMappingMigrator migrator, IFormFinder formfinder,
            string manifestDatFile)
        {
            _transformer = transformer;
            _tier = tier;
            _migrator = migrator;
            _formfinder = formfinder;
            _manifestDatFile = manifestDatFile;
            _messages = new List<string>();
        }

        public IEnumerable<ISetMappedValueResult> SetMappedValues(IEnumerable<MappedValue> mappedValues,
            bool setDisabledFields = false)
        {
            // Migration runs before the uiids are gathered, so the form lookup below works on
            // migrated uiids.
            var allMappings = mappedValues.SelectMany(v => v.FieldMappings);
            _migrator.MigrateMappings(allMappings);
            var uiids = allMappings.Select(m => m.Uiid).Distinct().ToArray();
            // forms maps a uiid to a sequence of form names for the current tier's name. Only the
            // first name is used, and a uiid with no entry gets an empty form name.
            var forms = _formfinder.FindForms(_manifestDatFile, _tier.CurrentTierInfo.TierType.ToTierName(), uiids);

            // Each (value, mapping) pair is flattened and sorted by Priority, so lower numbers are
            // written first; OrderBy is stable, so equal priorities keep their input order.
            // ToArray makes every write happen now rather than when the caller enumerates the
            // results.
            return mappedValues.SelectMany(mappedValue => mappedValue.FieldMappings,
                    (mappedValue, mapping) => new
                    {
                        mappedValue.Value,
                        mapping.Priority,
                        Mapping = mapping
                    }).OrderBy(m => m.Priority)
                .SelectMany(m => SetMappedValue(_tier, m.Value,
                    m.Mapping, uiid =>
                    {
                        IEnumerable<string> fieldForms;
                        return forms.TryGetValue(uiid, out fieldForms) ? fieldForms.First() : string.Empty;
                    }, setDisabledFields))
                .ToArray();
        }

        /// <summary>
        /// An early failure (a missing uiid, or a record beyond the count) returns a single result
        /// and stops. The recursive call from SetMappedValuesForNavigator passes
        /// registerNotifyEvent false, so the handler is subscribed once per top-level call and
        /// removed in the finally block.
        /// </summary>
        internal virtual IEnumerable<ISetMappedValueResult> SetMappedValue(ITier tier, string value,
            FieldMapping fieldMapping,
            Func<string, string> getFormByUiid, bool setDisabledFields, int? parentNavigatorValue = null,
            bool registerNotifyEvent = true)
        {
            try
            {
                if (registerNotifyEvent)
                {
                    _transformer.NotifyUser += Transformer_NotifyUser;
                }
                if (!_transformer.DoesFieldExist(fieldMapping.Uiid))
                {
                    return new SetMappedValueResult[] {new UiidDoesNotExist(fieldMapping.Uiid)};
                }
                // The direct path is taken when there is no navigator guide, or when a parent
                // navigator value is supplied, which is how the recursive call from
                // SetMappedValuesForNavigator arrives here.
                if (string.IsNullOrEmpty(fieldMapping.NavigatorGuideUiid) || parentNavigatorValue != null)
                {
                    var count = _transformer.GetRecordCountByUIID(fieldMapping.Uiid);
                    var recordnumber = fieldMapping.RecordNumber;
                    // A RecordNumber of 0 falls back to the parent navigator value; if that is
                    // also null, every record from 1 to count is written. Example: RecordNumber 0,
                    // parent 3 and count 5 writes record 3 only, while RecordNumber 7 with count 5
                    // returns RecordDoesNotExist.
                    if (recordnumber == 0)
                    {
                        recordnumber = parentNavigatorValue;
                    }
                    if (recordnumber != null && count < recordnumber)
                    {
                        return new SetMappedValueResult[]
                        {new RecordDoesNotExist(fieldMapping.Uiid, recordnumber.Value)};
                    }
                    var recordnumbers = GetRecordNumbersForMapping(fieldMapping.Uiid, recordnumber);
                    var results = new List<ISetMappedValueResult>();
                    foreach (var recordnumberOther in recordnumbers)
                    {
                        // Disabled fields get a FieldDisabled result unless setDisabledFields is
                        // set. When it is set, throwErrorWhenFailed is false, so a failed write
                        // comes back as a false return instead of an exception.
                        if (!setDisabledFields && !_transformer.GetEnabledDisabledByUIID(fieldMapping.Uiid, recordnumberOther))
                        {
                            results.Add(new FieldDisabled(fieldMapping.Uiid, recordnumberOther, value));
                            continue;
                        }
                        _messages.Clear();
                        if (_transformer.SetValueByUIID(fieldMapping.Uiid, value, recordnumberOther, needCommit: false,
                            doEvents: false, throwErrorWhenFailed: !setDisabledFields,
                            doStandardParenting: false, preventLocalCopy: true))
                        {
                            results.Add(new Success(fieldMapping.Uiid, recordnumberOther, value));
                            continue;
                        }
                        // A false return yields an InvalidValueResult carrying the prompts
                        // collected during this write.
                        results.Add(new InvalidValueResult(fieldMapping.Uiid, recordnumberOther, value,
                            _messages));
                    }
                    return results;
                }
                // Guide and storage uiids may each hold two '|'-separated entries: index 0 is the
                // outer navigator and index 1 the inner one, and guides and storages are paired by
                // index. Every entry is checked for existence before anything is written.
                var innerGuides = fieldMapping.NavigatorGuideUiid.Split(new[] {"|"}, StringSplitOptions.None);
                var innerStorages = fieldMapping.NavigatorStorageUiid.Split(new[] {"|"}, StringSplitOptions.None);
                foreach (var innerNavigatorUiid in innerGuides)
                {
                    if (!_transformer.DoesFieldExist(innerNavigatorUiid))
                    {
                        return new SetMappedValueResult[] {new UiidDoesNotExist(innerNavigatorUiid)};
                    }
                }

                foreach (var innerStorageUiid in innerStorages)
                {
                    if (!_transformer.DoesFieldExist(innerStorageUiid))
                    {
                        return new SetMappedValueResult[] {new UiidDoesNotExist(innerStorageUiid)};
                    }
                }

                // With two levels, NavigatorValue packs both record numbers; for example, 20003
                // means outer 2 and inner 3, and a 0 part means all records at that level.
                var multiple = innerGuides.Length > 1;
                var outerNavigatorUiid = innerGuides[0];
                var outercount = _transformer.GetRecordCountByUIID(outerNavigatorUiid);
                var outerRecordValue = GetNavigatorRecordValue(fieldMapping.NavigatorValue, multiple, true);
                if (outerRecordValue != null && outercount < outerRecordValue)
                {
                    return new SetMappedValueResult[]
                    {
                        new RecordDoesNotExist(outerNavigatorUiid, outerRecordValue.Value)
                    };
                }

                // The form is resolved from the target field's uiid, not the navigator's, and is
                // validated after each navigator selection is written.
                var outerForm = getFormByUiid(fieldMapping.Uiid);

                var outerRecordnumbers = GetRecordNumbersForMapping(outerNavigatorUiid, outerRecordValue);

                var results2 = new List<ISetMappedValueResult>();
                foreach (var outerRecordnumber in outerRecordnumbers)
                {
                    // Writes the outer record number into the first storage field at record 1.
                    // This write comes before the inner count is read and before the recursive
                    // field write.
                    _transformer.SetValueByUIID(innerStorages[0], outerRecordnumber, 1, needCommit: false,
                        doEvents: false, throwErrorWhenFailed: true, doStandardParenting: false,
                        preventLocalCopy: false);
                    if (multiple)
                    {
                        var innerNavigatorUiid = innerGuides[1];

                        var innercount = _transformer.GetRecordCountByUIID(innerNavigatorUiid);
                        var innerRecordValue = GetNavigatorRecordValue(fieldMapping.NavigatorValue, multiple, false);
                        if (innerRecordValue != null && innercount < innerRecordValue)
                        {
                            return new SetMappedValueResult[]
                            {
                                new RecordDoesNotExist(innerNavigatorUiid, innerRecordValue.Value)
                            };
                        }

                        var innerRecordnumbers = GetRecordNumbersForMapping(innerNavigatorUiid, innerRecordValue);
                        // Re-packs the outer and inner numbers in the 10000-based form that
                        // GetNavigatorRecordValue reads; for example, outer 2 and inner 3 give
                        // 20003, which becomes the NavigatorValue on the results.
                        var navVal = outerRecordnumber*10000;
                        foreach (var innerRecordnumber in innerRecordnumbers)
                        {
                            _transformer.SetValueByUIID(innerStorages[1], innerRecordnumber, 1, needCommit: false,
                                doEvents: false, throwErrorWhenFailed: true, doStandardParenting: false,
                                preventLocalCopy: false);
                            SetMappedValuesForNavigator(tier, value, fieldMapping, getFormByUiid, setDisabledFields,
                                outerForm, results2, navVal + innerRecordnumber);
                        }
                        continue;
                    }
                    SetMappedValuesForNavigator(tier, value, fieldMapping, getFormByUiid, setDisabledFields,
                        outerForm, results2, outerRecordnumber);
                }
                return results2;
            }
            finally
            {
                // Runs on early returns and exceptions too, so the handler never stays attached
                // after the call.
                if (registerNotifyEvent)
                {
                    _transformer.NotifyUser -= Transformer_NotifyUser;
                }
            }
        }

        /// <summary>
        /// Re-enters SetMappedValue with navigatorValue as the parent record, then validates the
        /// whole form once at level 1. Each record-specific result is stamped with the navigator
        /// context and, if validation failed, wrapped in InvalidFormResult, so even a Success is
        /// reported as a form failure. Other results are added unchanged.
        /// </summary>
        private void SetMappedValuesForNavigator(ITier tier, string value, FieldMapping fieldMapping,
            Func<string, string> getFormByUiid, bool setDisabledFields, string form, List<ISetMappedValueResult> results,
            int navigatorValue)
        {
            var innerResults = SetMappedValue(tier, value, fieldMapping, getFormByUiid, setDisabledFields, navigatorValue,
                false);
            // Cleared after the write, so only prompts from the validation reach
            // InvalidFormResult.
            _messages.Clear();
            var invalid = !tier.Validator.FormValidationByFormName(form, FormValidationType.FormValidation_Level1);
            foreach (var innerResult in innerResults)
            {
                var recordResult = innerResult as RecordSpecificResult;
                if (recordResult != null)
                {
                    recordResult.NavigatorGuideUiid = fieldMapping.NavigatorGuideUiid;
                    recordResult.NavigatorStorageUiid = fieldMapping.NavigatorStorageUiid;
                    recordResult.NavigatorValue = navigatorValue;
                    if (invalid)
                    {
                        results.Add(new InvalidFormResult(recordResult, _messages));
                        continue;
                    }
                    results.Add(recordResult);
                    continue;
                }
                results.Add(innerResult);
            }
        }

        //Slight hack.. if it is a multiple navigator, we are using the integer to store both navigator fields as 2 4 digit numbers
        internal static int? GetNavigatorRecordValue(int? navigatorValue, bool multiple, bool outer)
        {
            // Null values and single-level values pass through unchanged. For two levels, outer
            // takes value/10000 and inner takes value%10000, and a 0 becomes null, meaning all
            // records. Example: 20003 gives outer 2 and inner 3; 20000 gives outer 2 and inner
            // null.
            if (navigatorValue != null && multiple)
            {

                var innervalue = navigatorValue.Value;
                if (outer)
                {
                    return ConvertToNullIfRequired(innervalue / 10000);
                }
                else
                {
                    return ConvertToNullIfRequired(innervalue % 10000);
                }
            }
            return navigatorValue;
        }

        private static int? ConvertToNullIfRequired(int value)
        {
            return value != 0 ? value : (int?) null;
        }

        /// <summary>
        /// A fixed record yields just that number, and null yields 1 to count. A count of 0 yields
        /// nothing, so no results are produced for that field.
        /// </summary>
        private IEnumerable<int> GetRecordNumbersForMapping(string uiid, int? recordnumber)
        {
            return recordnumber != null
                ? new[] {recordnumber.Value}
                : Enumerable.Range(1, _transformer.GetRecordCountByUIID(uiid));
        }

        void Transformer_NotifyUser(object sender, UserNotificationEventArgs e)
        {
            _messages.Add(e.Prompt);
        }
    }
}
