/*
 * Trims a grid to a fixed record count, for each listed item the current provider holds. When any
 * of them has another count, it deletes the first item's records past the limit through the
 * messenger with messages suppressed, then empties every other item. It then moves the navigator,
 * if any, to the limit and reports success or failure using the suppressed messages. A limit of
 * zero, the default for the short constructor, clears the grid.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using Garteno.DataSchema;

using Garteno.Utilities;

using Types;

namespace Tiers.Common.Restrictions
{
    public class GridRestriction : Restriction
    {
        private readonly string _gridId;
        private readonly string _firstUiid;
        private readonly int _validNumRecords;
        private readonly string _navigatorUiid;
        /// <summary>
        /// Only the first of these that the provider holds has records deleted one by one; the rest
        /// are emptied whole.
        /// </summary>
        private readonly IEnumerable<dsdbm_items_main> _itemNumbers;

        public GridRestriction(string gridId, string firstUiid, params dsdbm_items_main[] itemNumbers) : this(gridId, firstUiid, 0, string.Empty, itemNumbers) { }

        public GridRestriction(string gridId, string firstUiid, int validNumRecords, string navigatorUiid, params dsdbm_items_main[] itemNumbers)
        {
            Uiid = gridId;
            _gridId = gridId;
            _firstUiid = firstUiid;
            _validNumRecords = validNumRecords;
            _navigatorUiid = navigatorUiid;
            _itemNumbers = itemNumbers;
        }

        public override Garteno.Utilities.ValidationResult ApplyRestriction(ITier tier)
        {
            var provider = tier.CurrentProvider;
            // Item numbers the provider does not hold are skipped, so an empty result counts as
            // success below.
            var items = _itemNumbers.Where(i => provider.Items.Exists((int) i)).Select(i => provider.Items[(int) i]).ToArray();
            if (items.All(i => i.RecordCount == _validNumRecords))
                return ValidationResult.Success();

            tier.Messenger.EnableMessageSuppression();

            // Items cannot be empty here, since All on an empty sequence returns true and returned
            // earlier.
            var item = items.First();
            // Record numbers past the limit are deleted from last to first, each after pointing
            // the navigator, when set, at it; for example, five records with a limit of 2 delete
            // the fifth, fourth and third. All stops at the first failed step.
            var retVal = item.RecordNumbers.Skip(_validNumRecords).Reverse().All(r =>
                    (string.IsNullOrEmpty(_navigatorUiid) || tier.Messenger.ValidateAndSetValue(_navigatorUiid, r, 1)) && tier.Messenger.DeleteRecord(_firstUiid, _gridId, r));
            foreach (var i in items.Skip(1)) { i.EmptyItem(); }

            var desc = item.Description;
            if (!string.IsNullOrEmpty(_navigatorUiid) && !tier.Messenger.ValidateAndSetValue(_navigatorUiid, _validNumRecords, 1))
            {
                return ValidationResult.Failure(string.Format(TerminalSupportSoftwareResources.Properties.Resources.EntryLevelRestrictions_CouldNotSetNavigator, desc));
            }

            // The messages gathered while suppressed fill in the failure text below.
            var messages = tier.Messenger.DisableMessageSuppression();
            if (retVal)
            {
                // A limit of zero picks the all-removed text; any other limit picks the text that
                // names the records kept.
                var condition = _validNumRecords == 0 ?
                    TerminalSupportSoftwareResources.Properties.Resources.EntryLevelRestrictions_AllRecordsRemoved :
                    TerminalSupportSoftwareResources.Properties.Resources.EntryLevelRestrictions_AllExcept_RecordsRemoved;
                return new ValidationResult(true, string.Format(condition, desc, _validNumRecords));
            }
            return ValidationResult.Failure(
             string.Format(TerminalSupportSoftwareResources.Properties.Resources.EntryLevelRestrictions_CouldNotRemoveRecords, desc, Environment.NewLine, string.Join(Environment.NewLine, messages))
            );
        }
    }
}
