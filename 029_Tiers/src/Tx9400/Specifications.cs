/*
 * Enforces per-item record caps for standard, non-enhanced terminals. A lookup built in the
 * constructor maps item numbers to StandardLimit entries. Each entry names the item whose record
 * count is checked, its cap, and an optional dependent item with its own cap. GetLimit reports the
 * cap and ValidateStandardLimit gates adding one more record. ValidateAllStandardLimits checks
 * every entry when the enhanced flag in record 1 of item 38 is cleared. Enhanced terminals bypass
 * the caps, except in that all-items check.
 */
namespace Tiers.Tx9400
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    using Common;
    using Garteno.DataSchema;
    using Types;

    using Properties = TerminalSupportSoftwareResources.Properties.Resources;

    public class Specifications
    {
        /// <summary>
        /// Sentinel cap meaning the item's MaxRecords from the database applies instead of a fixed
        /// number.
        /// </summary>
        internal const int USE_DATABASE_LIMIT = -1;

        private IDictionary<int, StandardLimit> _limitLookup;

        public Specifications()
        {
            this.BuildLimitLookup();
        }

        public bool IsEnhanced(ITier tier)
        {
            return tier.CurrentProvider.Items[38].Fields["DSDBM_ENHANCED_TERMINAL"].get_ValueLong(1) == 1;
        }

        /// <summary>
        /// Turning enhanced on shows an error-style notice yet still returns true, so the change is
        /// accepted; turning it off is accepted only if current counts fit every standard cap.
        /// </summary>
        public bool ValidateEnhancedTerminal(ITier tier, bool enabled)
        {
            if (enabled)
            {
                tier.Messenger.Notify(
                    Properties.YouNeedTheEnhancedTerminalSFEOnTheTerminalToUseThisFeature,
                    NotifyStyle.Error);
                return true;
            }

            return this.ValidateAllStandardLimits(tier);
        }

        /// <summary>
        /// Each call adds one entry, or two when a dependent key is given; Dictionary.Add throws on
        /// a repeated key, so keys must stay distinct across these calls.
        /// </summary>
        private void BuildLimitLookup()
        {
            this._limitLookup = new Dictionary<int, StandardLimit>();

            // Adds key 203 capped at 50 with item 204 as its dependent capped at 1000, plus key
            // 1201, which checks item 204 against the same cap of 1000.
            this.AddRestrictedItem(203, Properties.CallList, Properties.CallLists, 50, 1201, 204, Properties.UnitIds, 1000);
            this.AddRestrictedItem(21, Properties.ChannelProfiles, 50);
            this.AddRestrictedItem(8, Properties.Zone, Properties.Zones, 50, 5, 7, Properties.Channels, 1000);
            this.AddRestrictedItem(201, Properties.TalkgroupList, Properties.TalkgroupLists, USE_DATABASE_LIMIT, 1200, 202, Properties.Talkgroups, 1000);
            this.AddRestrictedItem(205, Properties.MessageList, Properties.MessageLists, 50, 1202, 206, Properties.MessageListMembers, 250);
            this.AddRestrictedItem(234, Properties.PhoneCallList, Properties.PhoneCallLists, 30, 1235, 235, Properties.PhoneCallListMembers, 250);
            this.AddRestrictedItem(213, Properties.SiteList, Properties.SiteLists, 50, 1313, 214, Properties.SiteListMembers, 1300);
            this.AddRestrictedItem(207, Properties.StatusList, Properties.StatusLists, 50, 1203, 208, Properties.StatusListMembers, 250);
            this.AddRestrictedItem(228, Properties.ControlChannelList, Properties.ControlChannelLists, 50, 1332, 232, Properties.ControlChannels, 2000);
            this.AddRestrictedItem(225, Properties.FormName_usrctlChannelIDListsAPCO, 50);
        }

        /// <summary>
        /// On a standard terminal a listed item returns its fixed cap. The USE_DATABASE_LIMIT
        /// sentinel falls back to the database MaxRecords here.
        /// </summary>
        public int GetLimit(ITier tier, int itemNumber)
        {
            // Enhanced terminals, unlisted items and sentinel entries all fall through to
            // MaxRecords; for example, key 203 on a standard terminal returns 50.
            if (this._limitLookup.ContainsKey(itemNumber) && !this.IsEnhanced(tier)
                && this._limitLookup[itemNumber].RecordLimit != USE_DATABASE_LIMIT)
            {
                return this._limitLookup[itemNumber].RecordLimit;
            }

            return tier.CurrentProvider.Items[itemNumber].MaxRecords;
        }

        private bool IsLimitedItem(int itenNumber)
        {
            return this._limitLookup.ContainsKey(itenNumber);
        }

        internal virtual bool ValidateAllStandardLimits(ITier tier)
        {
            // The query is lazy: Any() runs it once and FormatLimitedItems runs it again,
            // repeating the checks, which is harmless because onUntick mode emits no notices.
            var currentKeyValuePairsOverConfigLimits = this._limitLookup
                .Where(kv => !this.ValidateStandardLimit(tier, kv.Key, true));

            if (currentKeyValuePairsOverConfigLimits.Any())
            {
                tier.Messenger.Notify(
                 Properties.Info_MaximumLimitsExceededForStandardTerminal,
                   NotifyStyle.Information,
                    Environment.NewLine,
                    this.FormatLimitedItems(tier, currentKeyValuePairsOverConfigLimits));

                return false;
            }

            return true;
        }

        internal virtual bool ValidateStandardLimit(ITier tier, int itemNumber, bool onUntick = false)
        {
            // With onUntick the count may equal the cap, since the current state is being checked;
            // otherwise it must be below the cap so one more record fits. With a cap of 50 and 50
            // records, adding fails (50 < 50) but unticking passes (50 < 51).
            int advancedNotice = (onUntick)
                ? 1
                : 0;

            bool resultOk = false;

            // Unlisted items always pass; on an enhanced terminal the checks are skipped except in
            // onUntick mode.
            if (!this.IsLimitedItem(itemNumber) || (this.IsEnhanced(tier) && !onUntick))
            {
                resultOk = true;
            }
            else
            {
                // StandardLimit is a struct, so this is a copy; resolving the sentinel below
                // changes only the copy, and the lookup keeps -1.
                StandardLimit standardLimit = this._limitLookup[itemNumber];

                if (standardLimit.RecordLimit == USE_DATABASE_LIMIT)
                {
                    standardLimit.RecordLimit = tier.CurrentProvider.Items[itemNumber].MaxRecords;
                }

                if (tier.CurrentProvider.Items[standardLimit.ItemToCheck].RecordCount
                    < standardLimit.RecordLimit + advancedNotice)
                {
                    resultOk = true;
                    // Even with room for the item, a dependent at or over its cap blocks the
                    // addition; for example, item 202 already holding 1000 records stops a new
                    // record under key 201. This check is skipped in onUntick mode.
                    if (standardLimit.DependentItemToCheck != 0
                        && tier.CurrentProvider.Items[standardLimit.DependentItemToCheck].RecordCount
                        >= standardLimit.DependentItemRecordLimit + advancedNotice && !onUntick)
                    {
                        tier.Messenger.Notify(
                            string.Format(
                                Properties.Info_MaximumDependentReached_CannotAddAnother,
                                standardLimit.ItemName,
                                standardLimit.DependentItemName,
                                standardLimit.ItemNamePlural,
                                standardLimit.DependentItemRecordLimit,
                                Environment.NewLine),
                            NotifyStyle.Information);

                        resultOk = false;
                    }
                }
                else if (!onUntick)
                {
                    // Only an adding check reports being over the cap here; onUntick failures are
                    // reported together by ValidateAllStandardLimits.
                    tier.Messenger.Notify(
                        string.Format(
                            Properties.Info_MaximumNumberAllowedForStandardIs,
                            standardLimit.ItemNamePlural,
                            tier.CurrentTierInfo.Description,
                            standardLimit.RecordLimit,
                            Environment.NewLine),
                        NotifyStyle.Information);
                }
            }

            return resultOk;
        }

        /// <summary>
        /// Builds one line per failing entry, giving its plural name, the current count of the
        /// checked item and its stored cap.
        /// </summary>
        private string FormatLimitedItems(ITier tier, IEnumerable<KeyValuePair<int, StandardLimit>> invalidItems)
        {
            var builder = new StringBuilder();
            foreach (var invalidItem in invalidItems)
            {
                builder.AppendLine(
                    string.Format(
                        Properties.Info_MaximumLimitsExceededItemFormat,
                        invalidItem.Value.ItemNamePlural,
                        tier.CurrentProvider.Items[invalidItem.Value.ItemToCheck].RecordCount,
                        invalidItem.Value.RecordLimit));
            }

            return builder.ToString();
        }

        /// <summary>
        /// Overload for items without a dependent; a zero dependent key means no second entry is
        /// added.
        /// </summary>
        internal void AddRestrictedItem(int itemNumber, string itemNamePlural, int recordLimit)
        {
            this.AddRestrictedItem(
                itemNumber,
                string.Empty,
                itemNamePlural,
                recordLimit,
                0,
                0,
                string.Empty,
                0);
        }

        /// <summary>
        /// dependentItem is the lookup key for the second entry, while dependentItemToCheck is the
        /// item whose record count both entries test against dependentItemRecordLimit.
        /// </summary>
        internal void AddRestrictedItem(
            int itemNumber,
            string itemName,
            string itemNamePlural,
            int recordLimit,
            int dependentItem, 
            int dependentItemToCheck, 
            string dependentItemNamePlural,
            int dependentItemRecordLimit)
        {
            // The dependent's plural name is stored in DependentItemName and used in the
            // dependent-cap notice.
            var standardLimit = new StandardLimit
                                  {
                                      ItemToCheck = itemNumber,
                                      ItemName = itemName,
                                      ItemNamePlural = itemNamePlural,
                                      RecordLimit = recordLimit,
                                      DependentItemToCheck = dependentItemToCheck,
                                      DependentItemName = dependentItemNamePlural,
                                      DependentItemRecordLimit = dependentItemRecordLimit
                                  };

            this._limitLookup.Add(itemNumber, standardLimit);
            if (dependentItem != 0)
            {
                // The second entry has no dependent of its own, so its DependentItemToCheck stays
                // 0 and its check ends at its own cap.
                standardLimit = new StandardLimit
                {
                    ItemToCheck = dependentItemToCheck,
                    ItemNamePlural = dependentItemNamePlural,
                    RecordLimit = dependentItemRecordLimit
                };
                this._limitLookup.Add(dependentItem, standardLimit);
            }
        }

        /// <summary>
        /// Clears all limits from the lookup.
        /// </summary>
        internal void ClearLimitLookup()
        {
            // With an empty lookup every item is unlimited: GetLimit returns MaxRecords and every
            // ValidateStandardLimit call passes.
            this._limitLookup = new Dictionary<int, StandardLimit>();
        }

        /// <summary>
        /// Fields left unset keep their default values: zero for ints and null for strings.
        /// </summary>
        internal struct StandardLimit
        {
            public int ItemToCheck;

            public string ItemName;

            public string ItemNamePlural;

            public int RecordLimit;

            public int DependentItemToCheck;

            public string DependentItemName;

            public int DependentItemRecordLimit;

            public int RawItem;
        }
    }
}
