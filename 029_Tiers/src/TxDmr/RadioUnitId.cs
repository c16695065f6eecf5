/*
 * Applies the TxDmr tier's rules for radio unit aliases, MPT1327 call and group ranges, and DMR
 * group subscriptions. Initialize registers the range, width, enable, reset, validation and
 * backwards-compatibility handlers that the tier calls later. The remaining public methods are
 * validators and change handlers that work on the provider's items and torso rows. Many of them
 * share helpers: MaxLengthForTextType, the fleet range lookups, GetSubscribedGroupLimit and
 * GetSubscriptionsWithAllowAffiliation. Failures are reported through the messenger with a false
 * return, or as ValidationResult values. Some change handlers rewrite related fields so that
 * dependent settings stay consistent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Types;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;
using Garteno.Utilities;
using Tiers.Common;
using XpaCore;
using static Garteno.DataSchema.iohp_portable16WayAssignment_t;
using static Garteno.DataSchema.dsdbm_items_main;
using Garteno.DataSchema.Torso;

namespace Tiers.TxDmr
{
    public partial class RadioUnitId : T8200.RadioUnitId, IFeatureModule
    {
        /// <summary>
        /// Registers every handler for this module with the tier. The reset rules are registered
        /// after the enable handlers because ResetIfDisabled acts on the fields those handlers
        /// decide.
        /// </summary>
        public void Initialize (ITierHooks tierHooks)
        {

            // Getters
            tierHooks.RegisterGetFieldRangeHandler("DSDBM_MPT_ALIAS", GetAliasRange);
            // The alias width depends on the row's alias format. GetAliasRange reuses this same
            // width as its upper bound, so the range and the width always agree.
            tierHooks.RegisterGetUIWidthHandler("DSDBM_MPT_ALIAS", GetAliasUIWidth);

            // What fields are enabled/disabled
            string[] affectedFields =
            {
                "DSDBM_MPT_ALIAS",
                "DSDBM_DMR_ALIAS_FORMAT",
                "DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE",
            };
            // The alias, its format and the user-configurable flag are enabled only when the row's
            // network is DMR or dual mode.
            foreach (var f in affectedFields)
            {
                // The same handler is registered once for each field in the array.
                tierHooks.RegisterFieldEnableHandler(f, IsDmrOrDualMode);
            }
            // The notify-node field has a stricter rule: it also requires the alias to be user
            // configurable, so it is registered separately.
            tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE",IsNotifyNodeOnAliasChangeAvailable);


            // Reset if disabled

            foreach (var f in affectedFields)
                tierHooks.ResetIfDisabled(f, "DSDBM_TRUNKED_NETWORK_TYPE");
            // The notify-node field is reset when either the network type or the user-configurable
            // flag turns it off. The other fields depend only on the network type.
            tierHooks.ResetIfDisabled("DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE",
                   "DSDBM_TRUNKED_NETWORK_TYPE",
                    "DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE");


            // Validating handlers
            tierHooks.RegisterFieldValidatingHandler<dsdbm_dmrTextType_t>("DSDBM_DMR_ALIAS_FORMAT",
                ValidateAliasFormat);


            //Backwards compatibility
            tierHooks.RegisterBackwardsCompatibility (TierType.TxDmr, 325,
                BackwardsCompatibilityCheckAliasFormat);
            // All three checks are registered for the same tier type and number. Any one of them
            // can block the save by returning false.
            tierHooks.RegisterBackwardsCompatibility(TierType.TxDmr, 325,
                BackwardsCompatibilityCheckNotifyNode);
            tierHooks.RegisterBackwardsCompatibility(TierType.TxDmr, 325,
                     BackwardsCompatibilityCheckMinMaxLimits);
        }

        /// <summary>
        /// The minimum is 0, so an empty alias is always in range. For example, a UTF16 row gives
        /// the range 0 to 27.
        /// </summary>
        private FieldRange GetAliasRange (IProvider provider, int recordNumber)
        {
            return new FieldRange(0, GetAliasUIWidth(provider, recordNumber));
        }

        /// <summary>
        /// Reads the format stored on the radio unit row. A format other than UTF8 or UTF16 makes
        /// MaxLengthForTextType throw.
        /// </summary>
        private int GetAliasUIWidth(IProvider provider, int recordNumber)
        {
            var row = provider.Torso().DSDBM_MPT_D_RU_RADIO_UNIT[recordNumber];
            var textType = row.DSDBM_DMR_ALIAS_FORMAT;
            return MaxLengthForTextType(textType);
        }

        /// <summary>
        /// Decides per record through the trunked network support, not from the current network.
        /// </summary>
        private bool IsDmrOrDualMode(IProvider provider, int recordNumber)
        {
            var ss = TierSupportHelpers.Support(provider);
            return ss.TrunkedNetworks.IsNetworkDmrOrDualMode(provider, recordNumber);
        }

        private bool IsNotifyNodeOnAliasChangeAvailable(IProvider provider, int recordNumber)
        {
            // Both conditions must hold. If the user-configurable flag is not Enabled, the
            // notify-node field is disabled even on a DMR network.
            return IsDmrOrDualMode(provider, recordNumber) && CanUserConfigRadioAlias(provider, recordNumber);
        }

        /// <summary>
        /// Runs before the new format is stored, so the row still holds the old alias. Example: a
        /// 10-character alias with UTF8 selected gives max 7, so the user is told and the change is
        /// refused.
        /// </summary>
        internal bool ValidateAliasFormat(IProvider provider, dsdbm_dmrTextType_t value, int recordNumber)
        {
            var torso = provider.Torso().DSDBM_MPT_D_RU_RADIO_UNIT;
            var max = MaxLengthForTextType(value);
            var length = torso[recordNumber].DSDBM_MPT_ALIAS.Length;
            if (length > max)
            {
                // The message arguments are the format's display name, the alias field's label and
                // the limit.
                provider.Messenger.Notify(Resources.When_IsSelectedLengthOf_MustBeAtMost_Characters,
                    NotifyStyle.ok,
                    torso.DSDBM_DMR_ALIAS_FORMAT.GetEnumString((int)value),
                    torso.DSDBM_MPT_ALIAS.GetFieldLabel(),
                    max);
                return false;
            }
            return true;
        }

        /// <summary>
        /// UTF8 allows 7 characters and UTF16 allows 27. Any other enum value throws
        /// ArgumentOutOfRangeException, so callers must pass one of these two.
        /// </summary>
        private int MaxLengthForTextType(dsdbm_dmrTextType_t textType)
        {
            switch (textType)
            {
                case dsdbm_dmrTextType_t.UTF8:
                    return 7;
                case dsdbm_dmrTextType_t.UTF16:
                    return 27;
            }
            throw new ArgumentOutOfRangeException(nameof(textType));
        }

        /// <summary>
        /// Stops the save to the older database when a BasicGarteno network has any non-zero
        /// individual or group call limit, since that version cannot hold them.
        /// </summary>
        private bool BackwardsCompatibilityCheckMinMaxLimits(ITier tier)
        {
            // Uses the radio unit table and the fleet identity table, both indexed by the same
            // record number.
            var torsoSw = tier.CurrentProvider.Torso().DSDBM_MPT_D_RU_RADIO_UNIT;
            var torsoNet = tier.CurrentProvider.Torso().DSDBM_MPT_FLEET_IDENTITY;
            foreach (var row in torsoSw)
            {
                // The row's record number selects the fleet identity row whose dialling scheme is
                // checked.
                var networkItem = torsoNet[row.RecordNumber];
                var values = new IDbField[] { torsoSw.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI , 
                    torsoSw.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI , torsoSw.DSDBM_MPT_GROUP_CALL_MIN_UI ,
                    torsoSw.DSDBM_MPT_GROUP_CALL_MAX_UI};
                
                // Only BasicGarteno rows are checked; limits under any other dialling scheme are
                // allowed through.
                if (networkItem.DSDBM_MPT_DIALLING_SCHEME != dsdbm_diallingScheme_t.BasicGarteno)
                    continue;
                // A single non-zero limit among the four fields is enough to fail.
                if (values.Any(f => f.get_ValueLong(row.RecordNumber) != 0))
                {
                    // The message lists the labels of all four limit fields, not only the ones
                    // that are non-zero.
                    var lineItems = values.Select(f=> f.GetFieldLabel());
                    tier.Messenger.Notify(Resources.For_SetTo_TheFollowingSetTo_InTheTargetDatabaseVersion, NotifyStyle.ok,
                        Resources.FormName_usrctlTrunkedNetworks, torsoNet.DSDBM_MPT_DIALLING_SCHEME.GetEnumString((int)dsdbm_diallingScheme_t.BasicGarteno),
                        0, string.Join(Environment.NewLine, lineItems));
                    // Stops at the first offending row, so at most one message is shown.
                    return false;
                }
            }
        
            return true;
        }
        /// <summary>
        /// Succeeds only when the alias format is left at its default values. The form name is
        /// passed so a failure can point to the radio unit ID form.
        /// </summary>
        private bool BackwardsCompatibilityCheckAliasFormat(IProvider provider)
        {
            return
                TierSupportHelpers.Support(provider)
                    .BackwardsCompatibility.EnsureValuesAreDefault(
                        provider, "DSDBM_DMR_ALIAS_FORMAT", Resources.FormName_usrctlDMRRadioUnitID);
        }

        /// <summary>
        /// Succeeds only when the notify-node field is not set.
        /// </summary>
        private bool BackwardsCompatibilityCheckNotifyNode(IProvider provider)
        {
            return
                TierSupportHelpers.Support(provider)
                    .BackwardsCompatibility.EnsureFieldNotSet(
                        provider, "DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE", Resources.FormName_usrctlDMRRadioUnitID);
        }

        /// <summary>
        /// Finds the first MPT1327 range record whose prefix start and stop enclose the fleet
        /// prefix, and returns its individual low and high values. Records are read from 1 to
        /// RecordCount inclusive. Example: a prefix of 250 and a range record of 200 to 299 returns
        /// that record's IND_LOW and IND_HIGH. If no record matches, it returns null.
        /// </summary>
        public Range<int> GetIndividualRangeForNetwork (IProvider provider, int recordNumber)
        {
            var prefix = provider.Items[(int)dsdbm_fleetIdentity].Fields["DSDBM_MPT_FLEET_NUMBER_PREFIX"].get_ValueLong(recordNumber);
            var range = provider.Items[(int)dsdbm_mpt1327Ranges];
            // Record numbers here are 1-based, so the loop runs to RecordCount inclusive.
            for (int i = 1; i <= range.RecordCount; i++)
            {
                if (range.Fields["DSDBM_MPT1327_PREFIX_START"].get_ValueLong(i) <= prefix && range.Fields["DSDBM_MPT1327_PREFIX_STOP"].get_ValueLong(i) >= prefix)
                {
                    var low = range.Fields["DSDBM_MPT1327_IND_LOW"].get_ValueLong(i);
                    var high = range.Fields["DSDBM_MPT1327_IND_HIGH"].get_ValueLong(i);
                    return new Range<int>(low, high);
                }
            }
            return null;
        }

        /// <summary>
        /// The range lookup is passed as a lambda, so it runs only when ValidationCallLimit reaches
        /// the MPT1327 branch.
        /// </summary>
        public bool ValidateIndividualCallLimit(ITier tier, ITier delegateTier, string uiid, int value, int recordNumber)
        {
            return ValidationCallLimit(tier,  delegateTier,  uiid,  value, recordNumber,  ()=>
                GetIndividualRangeForNetwork(tier.CurrentProvider, recordNumber));
        }
        /// <summary>
        /// Same as the individual version, but uses the group range lookup.
        /// </summary>
        public bool ValidateGroupCallLimit(ITier tier, ITier delegateTier, string uiid, int value, int recordNumber)
        {
            return ValidationCallLimit(tier, delegateTier, uiid, value, recordNumber, () =>
                 GetGroupRangeForNetwork(tier.CurrentProvider, recordNumber));
        }

        /// <summary>
        /// Checks against the fleet range first and then always defers to the delegate tier's
        /// validator. A value can pass the range check and still be refused by the delegate.
        /// </summary>
        private bool ValidationCallLimit(ITier tier, ITier delegateTier, string uiid, int value, int recordNumber,
            Func<Range<int>> getRange)
        {
            var diallingScheme = TierSupportHelpers.Support(tier).FleetIdentity.GetDiallingScheme(tier.CurrentProvider, recordNumber);
            if (diallingScheme == dsdbm_diallingScheme_t.MPT1327)
            {
                // Under MPT1327, getRange returns null when no range matches the prefix, and
                // then there is no range to check against.
                var range = getRange();
                // A value of 0 means no limit and is never range checked. Example: with range 100
                // to 200, a value of 250 fails and 150 passes.
                if (value != 0 && range != null && !range.Includes(value))
                {
                    // The prefix is read only to fill the error message.
                    var prefix = tier.CurrentProvider.Items[(int)dsdbm_fleetIdentity].Fields["DSDBM_MPT_FLEET_NUMBER_PREFIX"].get_ValueLong(recordNumber);

                    tier.Messenger.Notify(string.Format(Resources.The_Tk0_MustLieWithinTheApplicableFleetRangeForTheSpecifiedPrefix,
                        tier.Messenger.GetFieldLabel(uiid), range.Min, range.Max, prefix), NotifyStyle.ok);
                    return false;
                }
            }
            // Also reached for dialling schemes other than MPT1327, where the delegate check is
            // the only check.
            if (!delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Pulls out-of-range individual limits back inside the fleet range, leaving 0 (unset)
        /// values untouched. Example: with range 100 to 200, a min of 50 or 250 becomes 100, and a
        /// max of 300 becomes 200. Returns false without changes when no range matches.
        /// </summary>
        private bool UpdateRestrictCallIndividualRange(IProvider provider, int networkRecordNumber)
        {
            var range = GetIndividualRangeForNetwork(provider, networkRecordNumber);
            if (range == null) return false;
            var fleet = provider.Items[(int)dsdbm_radioFleetParameters];
            var modified = false;

            var min = fleet.Fields["DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI"].get_ValueLong(networkRecordNumber);
            if (min != 0 && !range.Includes(min))
            {
                fleet.Fields["DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI"].set_ValueLong(networkRecordNumber, range.Min);
                modified = true;
            }
            var max = fleet.Fields["DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI"].get_ValueLong(networkRecordNumber);
            if (max != 0 && !range.Includes(max))
            {
                fleet.Fields["DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI"].set_ValueLong(networkRecordNumber, range.Max);
                modified = true;
            }
            return modified;
        }

        /// <summary>
        /// Works like the individual version, with two differences. If either group limit is 0,
        /// nothing is touched. If the matched range is 0 to 0, both limits are cleared to 0.
        /// </summary>
        private bool UpdateRestrictCallGroupRange(IProvider provider, int networkRecordNumber)
        {
            var range = GetGroupRangeForNetwork(provider, networkRecordNumber);
            if (range == null) return false;
            var fleet = provider.Items[(int)dsdbm_radioFleetParameters];

            var min = fleet.Fields["DSDBM_MPT_GROUP_CALL_MIN_UI"].get_ValueLong(networkRecordNumber);
            var max = fleet.Fields["DSDBM_MPT_GROUP_CALL_MAX_UI"].get_ValueLong(networkRecordNumber);
            // The check covers both values: a set min with an unset max is also left alone.
            if (min == 0 || max == 0)
                return false;
            var modified = false;
            // A 0 to 0 range clears both limits and reports a change, even if they were already 0.
            // This cannot happen here, because zeros returned earlier.
            if (range.Min == 0 && range.Max == 0)
            {
                fleet.Fields["DSDBM_MPT_GROUP_CALL_MIN_UI"].set_ValueLong(networkRecordNumber, 0);
                fleet.Fields["DSDBM_MPT_GROUP_CALL_MAX_UI"].set_ValueLong(networkRecordNumber, 0);
                return true;
            }

            if (!range.Includes(min))
            {
                fleet.Fields["DSDBM_MPT_GROUP_CALL_MIN_UI"].set_ValueLong(networkRecordNumber, range.Min);
                modified = true;
            }
            if (!range.Includes(max))
            {
                fleet.Fields["DSDBM_MPT_GROUP_CALL_MAX_UI"].set_ValueLong(networkRecordNumber, range.Max);
                modified = true;
            }
            return modified;
        }

        /// <summary>
        /// The current network comes from record 1 of the current-network item. Nothing happens
        /// unless that network uses MPT1327.
        /// </summary>
        public void UpdateRestrictCallRanges(ITier tier)
        {
            var networkRecordNumber = tier.CurrentProvider.Items[(int)dsdbm_mptCurrentNetwork].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong(1);
            if (TierSupportHelpers.Support(tier).FleetIdentity.GetDiallingScheme(tier.CurrentProvider, networkRecordNumber)
                    != dsdbm_diallingScheme_t.MPT1327)
                return;
            // Both updates are stored in variables before being tested. Combining the calls
            // directly with || would skip the group update whenever the individual one made a
            // change.
            var iModifiedIndividual = UpdateRestrictCallIndividualRange(tier.CurrentProvider, networkRecordNumber);
            var iModifiedGroup = UpdateRestrictCallGroupRange(tier.CurrentProvider, networkRecordNumber);
            // One info message covers changes to either or both groups of limits.
            if (iModifiedGroup || iModifiedIndividual)
                tier.Messenger.Notify(Resources.RestrictCallRangesModified, NotifyStyle.info);
        }

        /// <summary>
        /// Checks every MPT1327 fleet record and every group membership on its network. Unlike the
        /// form version, it collects one result per bad group instead of stopping at the first.
        /// </summary>
        public IEnumerable<ValidationResult> FinalValidateMpt1327GroupNumbers(IProvider provider)
        {
            var resultSet = new ValidationResultSet();
            var fleetItem = provider.Items[(int)dsdbm_fleetIdentity];
            // FindMatchesLong returns the fleet identity records whose dialling scheme is MPT1327.
            foreach (var row in fleetItem.Fields["DSDBM_MPT_DIALLING_SCHEME"].FindMatchesLong((int)dsdbm_diallingScheme_t.MPT1327))
            {
                var networkId = fleetItem.Fields["DSDBM_MPT_FLEET_ID_NETWORK_ID"].get_ValueLong(row);
                foreach (var membership in provider.Items[(int)dsdbm_mptUserGroupMemberships].Fields["DSDBM_MPT_GROUPS_NETWORK_ID"].FindMatchesLong(networkId))
                {
                    var groups = provider.Items[(int)dsdbm_mptUserGroupMemberships];
                    var prefix = groups.Fields["DSDBM_MPT_GROUP_PREFIX_UI"].get_ValueLong(membership);
                    var ident = groups.Fields["DSDBM_MPT_GROUP_IDENT_UI"].get_ValueLong(membership);
                    // A prefix and ident of 0 and 0 mark an unset group call and are not checked.
                    if (IsAnUndefinedMpt1327GroupCall (prefix, ident))
                        continue;
                    // This check uses the dsdbm_mpt1327FleetRanges item. The form check and the
                    // prefix check use dsdbm_mpt1327Ranges.
                    var result = TierSupportHelpers.Support(provider)
                           .FleetIdentity.IsGroupPrefixAndIdentInMPT1327Fleet(provider, dsdbm_mpt1327FleetRanges, networkId, prefix, ident, false);

                    if (!result)
                    {
                        resultSet.Add(Resources.TrunkedNetwork_Tk0_InvalidDiallingSchemeConfigurationNoFleetRangeExistsForGroup,
                            networkId, Environment.NewLine, prefix, ident);
                    }
                }
            }
            return resultSet;
        }

        /// <summary>
        /// True only when both values are 0. A prefix of 0 with a non-zero ident is still checked.
        /// </summary>
        private bool IsAnUndefinedMpt1327GroupCall(int prefix, int ident)
        {
            return prefix == 0 && ident == 0;
        }
        /// <summary>
        /// Checks only the current network, and only when it uses MPT1327. It stops at the first
        /// membership with no enclosing fleet range, tells the user and returns false.
        /// </summary>
        public bool FormValidateMpt1327GroupNumbers(IProvider provider)
        {
            var currentNetwork = provider.Items[(int)dsdbm_mptCurrentNetwork].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong(1);
            // The current network record number is also used to read the fleet identity network
            // ID, which is then passed to the fleet range check.
            var curFleetId = provider.Items[(int)dsdbm_fleetIdentity].Fields["DSDBM_MPT_FLEET_ID_NETWORK_ID"].get_ValueLong(currentNetwork);
            if (provider.get_Field("DSDBM_MPT_DIALLING_SCHEME").get_ValueLong(currentNetwork) != (long)dsdbm_diallingScheme_t.MPT1327)
                return true;
            var memberships = provider.Items[(int)dsdbm_mptUserGroupMembership];
            // Membership record numbers run from 1 to RecordCount inclusive.
            for (int membership = 1; membership <= memberships.RecordCount; membership++)
                {
                    var prefix = memberships.Fields["DSDBM_MPT_GROUP_PREFIX_UI"].get_ValueLong(membership);
                    var ident = memberships.Fields["DSDBM_MPT_GROUP_IDENT_UI"].get_ValueLong(membership);
                    if (IsAnUndefinedMpt1327GroupCall(prefix, ident))
                        continue;
                    var result = TierSupportHelpers.Support(provider)
                            .FleetIdentity.IsGroupPrefixAndIdentInMPT1327Fleet(provider, dsdbm_mpt1327Ranges, curFleetId, prefix, ident, false);
                    if (!result)
                    {
                        provider.Messenger.Notify(string.Format(Resources.TrunkedNetwork_Tk0_InvalidDiallingSchemeConfigurationNoFleetRangeExistsForGroup,
                            currentNetwork, Environment.NewLine, prefix, ident), NotifyStyle.ok);
                        return false;
                    }
                }
            return true;
        }
        /// <summary>
        /// True if any radio unit row has a non-empty alias or a user-configurable alias. An empty
        /// radio unit table gives false.
        /// </summary>
        public virtual bool IsAliasSfeRequired (IProvider provider)
        {
            return provider.Torso().DSDBM_MPT_D_RU_RADIO_UNIT.Any(r => !string.IsNullOrEmpty(r.DSDBM_MPT_ALIAS) || r.DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE.ToBool());
        }

        /// <summary>
        /// The delegate validation runs first. When it fails, this returns false without its own
        /// message. When it passes, the prefix is checked only under the current MPT1327 scheme and
        /// only when the row's prefix and ident are not both 0.
        /// </summary>
        public bool ValidateMpt1327GroupPrefix(ITier tier, ITier delegateTier, string uiid, int prefix, int recordNumber)
        {
            if (delegateTier.Validator.ValidatingByUIID(uiid, prefix, recordNumber))
            {
                {
                    if (TierSupportHelpers.Support(tier).FleetIdentity.GetCurrentDiallingScheme(tier.CurrentProvider) != dsdbm_diallingScheme_t.MPT1327)
                        return true;
                    var ident = tier.CurrentProvider.get_Field("DSDBM_MPT_GROUP_IDENT_UI").get_ValueLong(recordNumber);
                    if (IsAnUndefinedMpt1327GroupCall(prefix, ident))
                        return true;
                    // Unlike the other two fleet checks, this passes -1 for the network and ident
                    // arguments and true as the last argument.
                    if (TierSupportHelpers.Support(tier)
                    .FleetIdentity.IsGroupPrefixAndIdentInMPT1327Fleet(tier.CurrentProvider,
                    dsdbm_mpt1327Ranges, -1, prefix, -1, true))
                        return true;
                    // Reached only when the fleet check fails, and then the method falls through
                    // to false.
                    tier.Messenger.Notify(Resources.PrefixMustLieWithinAFleetRange, NotifyStyle.ok);
                }
            }
            return false;
        }
        /// <summary>
        /// The group-select attribute check runs first. If it fails, the workgroup assignment
        /// lookup is skipped.
        /// </summary>
        public bool ValidateSubscribedState(ITier tier, int recordNumber, int newValue)
        {
            if (!ValidateSubscribedStateAgainstGroupSelectAttrubute(tier, recordNumber, newValue))
                return false;

            return ValidateSubscribedAgainstWorkgroups(tier, recordNumber, newValue);
        }
        /// <summary>
        /// Rejects two combinations. Unsubscribing is refused when the select attribute is
        /// NotSubscribed. AskOnRadio is refused when the attribute is PreAffiliated. Everything
        /// else passes.
        /// </summary>
        public bool ValidateSubscribedStateAgainstGroupSelectAttrubute(ITier tier, int recordNumber, int newValue)
        {
            var selectionMode = tier.CurrentProvider.Items[(int)dsdbm_dmr_zones_subscriptions].Fields["DSDBM_GROUP_MEMBERSHIP_GROUP_SELECT_ATTRIBUTES"];


            if (selectionMode.get_ValueLong(recordNumber) == (long)dsdbm_groupSelect_t.NotSubscribed
                && newValue == (long)dsdbm_mptGroupIsSubscribed_t.NotSubscribed)
            {
                tier.Messenger.Notify(Resources.SubscribedCannotBeUnsubscribedIfPermanent, NotifyStyle.ok);
                return false;
            }
            // OnWorkgroupGroupSelectAttributesChanged undoes this same combination when the
            // attribute changes instead of the subscription.
            if (newValue == (long)dsdbm_mptGroupIsSubscribed_t.AskOnRadio
                && selectionMode.get_ValueLong(recordNumber) == (long)dsdbm_groupSelect_t.PreAffiliated)
            {
                tier.Messenger.Notify(Resources.SubscribedWithPriorityNotAllowedForScanGroups, NotifyStyle.ok);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Any subscribed state other than NotSubscribed needs at least one matching assignment in
        /// the DMR assignments virtual item. A match must agree on zone, on workgroup and on an
        /// element type allowed for that subscription type. Setting NotSubscribed always passes.
        /// </summary>
        public virtual bool ValidateSubscribedAgainstWorkgroups(ITier tier, int recordNumber, int newValue)
        {
            var subscriptionsItem = tier.CurrentProvider.Items[(int)dsdbm_dmr_zones_subscriptions];
            if (newValue != (int)dsdbm_mptGroupIsSubscribed_t.NotSubscribed)
            {
                var assignmentsItem = tier.CurrentProvider.Items[(int)TierSupportHelpers.Support(tier).DmrAssignments.VirtualItemNumber];
                var assignmentZoneNameField = assignmentsItem.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME"];
                var elementTypeField = assignmentsItem.Fields["DSDBM_MATRIX_ELEMENT_TYPE"];
                var replaceWorkgroupNameField = assignmentsItem.Fields["DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME"];
                var assignmentNameField = assignmentsItem.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME"];
                var assignmentWorkgroupNameField = assignmentsItem.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME"];
                var specialZoneNames = TierSupportHelpers.Support(tier).DmrZones.GetSpecialDimensionNames(tier.CurrentProvider);
                var subscriptionType = (dsdbm_mptGroupIsSubscribed_t)newValue;
                var zoneName = subscriptionsItem.Fields["DSDBM_GROUP_MEMBERSHIP_ZONE_NAME"].get_ValueString(recordNumber);
                var subscriptionWorkgroupName = subscriptionsItem.Fields["DSDBM_GROUP_MEMBERSHIP_WORKGROUP_NAME"].get_ValueString(recordNumber);

                // A subscription in one of the special zones matches assignments in any zone.
                bool IsZoneMatch(string subscriptionZoneName, string assignmentZoneName)
                {
                    return specialZoneNames.Contains(subscriptionZoneName) || subscriptionZoneName == assignmentZoneName;
                }

                // When the assignment's replace-workgroup flag is 1 and the zone is not special,
                // the assignment's own name is compared. Otherwise its workgroup name is compared.
                bool IsWorkgroupMatch(string workgroupName, int assignmentRecord, string zone)
                {
                    return workgroupName.Equals(replaceWorkgroupNameField.get_ValueLong(assignmentRecord) == 1 && !specialZoneNames.Contains(zone)
                        ? assignmentNameField.get_ValueString(assignmentRecord)
                        : assignmentWorkgroupNameField.get_ValueString(assignmentRecord));
                }

                // The query is lazy. The Count below runs it over every assignment record.
                var matchingAssignments = assignmentsItem.RecordNumbers.Where(assignmentRecord =>
                    IsZoneMatch(zoneName, assignmentZoneNameField.get_ValueString(assignmentRecord))
                    && IsWorkgroupMatch(subscriptionWorkgroupName, assignmentRecord, zoneName)
                    && TierSupportHelpers.Support(tier).DmrWorkgroups.AssignmentTypesAllowedForZoneSubscriptions(subscriptionType)
                        .Contains((uimpdm_matrixElementType_t)elementTypeField.get_ValueLong(assignmentRecord)));
                if (matchingAssignments.Count() == 0)
                {
                    tier.Messenger.Notify(Resources.YouCanNotSelectSubscribedBecauseWorkgroup_Tk0_HasNoGroupAssignments, NotifyStyle.ok, subscriptionWorkgroupName);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Enabled only when the user group edit flag for the record is 1 and the workgroup UI flag
        /// in record 1 of the trunked user interface is 1.
        /// </summary>
        public bool GetSubscribeNewEntriesEnabledState(IProvider provider, int recordNr)
        {
            var currentEdit = provider.Items[(int)dsdbm_radioFleetParameters].Fields["DSDBM_MPT_USER_GROUP_EDIT"].get_ValueLong(recordNr);
            var workgroup = provider.Items[(int)dsdbm_items_main.dsdbm_trunkedUserInterface].Fields["DSDBM_MPT_USE_ZONE_WORKGROUP_UI"].get_ValueLong(1);
            return workgroup == 1 && currentEdit == 1;
        }

        /// <summary>
        /// Treats the last record as the one just added and sets its scan group name to the first
        /// scan group combo item. First throws when there are no combo items. Always returns false.
        /// </summary>
        public bool PostAddProcessingGroupMembership(IProvider provider)
        {
            var torso = provider.Items[(int)dsdbm_items_main.dsdbm_mptUserGroupMembership];
            var rowToAdd = torso.RecordCount;
            var supportModule = TierSupportHelpers.Support(provider);
            torso.Fields["DSDBM_DMR_GROUP_SCAN_GROUP_NAME"].set_ValueString(rowToAdd,
                supportModule.DmrWorkgroupSubscriptions.GetScanGroupComboItems(provider).First());
            return false;
        }

        public virtual bool ValidateChangeGroupSubscriptionState(ITier tier, int newValue)
        {
            return ValidateChangeSubscriptionState(tier, newValue);
        }

        /// <summary>
        /// Only one group may hold the priority state. NotSubscribed and AlwaysSubscribed are
        /// always allowed. Any other value checks for an AskOnRadio zone subscription, startup
        /// group or home group on the current network. If one exists, the user must confirm, and
        /// each such setting is then downgraded to AlwaysSubscribed.
        /// </summary>
        public bool ValidateChangeSubscriptionState(ITier tier, int newValue)
        {
            if (newValue == (long)dsdbm_mptGroupIsSubscribed_t.NotSubscribed ||
                newValue == (long)dsdbm_mptGroupIsSubscribed_t.AlwaysSubscribed)
                return true;
            var currentNetwork = TierSupportHelpers.Support(tier).TrunkedNetworks.GetCurrentNetworkRecordNumber(tier.CurrentProvider);
            var zoneSubscriptions = tier.CurrentProvider.Items[(int)dsdbm_dmr_zones_subscriptions];
            // The query is lazy, so it is evaluated again at each use below.
            var allSubscriptions = zoneSubscriptions.RecordNumbers.Where(subscriptionRecord =>
                zoneSubscriptions.Fields["DSDBM_MPT_GROUP_IS_SUBSCRIBED"].get_ValueLong(subscriptionRecord) == (long)dsdbm_mptGroupIsSubscribed_t.AskOnRadio);
            var user = tier.CurrentProvider.Items[(int)dsdbm_radioFleetParameters];
            var isStartUpGroup = user.Fields["DSDBM_DMR_STARTUP_GROUP_SUBSCRIBED"].get_ValueLong(currentNetwork) == (long)dsdbm_mptGroupIsSubscribed_t.AskOnRadio;
            var isHomeGroup = user.Fields["DSDBM_DMR_HOME_GROUP_SUBSCRIBED"].get_ValueLong(currentNetwork) == (long)dsdbm_mptGroupIsSubscribed_t.AskOnRadio;

            // The yes/no prompt appears only when another priority group exists. With none, the
            // change is accepted without asking.
            if ((allSubscriptions.Any() || isStartUpGroup || isHomeGroup) &&
                tier.Messenger.Notify(Resources.OnlyOnePriorityGroupOrUserGroupPriorityAllowed, NotifyStyle.yesNo) == NotifyResult.No)
                 return false;
            // Runs only after the user answered yes or there was nothing to ask.
            if (allSubscriptions.Any())
            {
                foreach (var s in allSubscriptions)
                {
                    zoneSubscriptions.Fields["DSDBM_MPT_GROUP_IS_SUBSCRIBED"].set_ValueLong(s, (int)dsdbm_mptGroupIsSubscribed_t.AlwaysSubscribed);
                }
            }
            // The startup and home group flags are stored per network record, so only the current
            // network's values change.
            if (isStartUpGroup)
                user.Fields["DSDBM_DMR_STARTUP_GROUP_SUBSCRIBED"].set_ValueLong(currentNetwork, (int)dsdbm_mptGroupIsSubscribed_t.AlwaysSubscribed);
            if (isHomeGroup)
                user.Fields["DSDBM_DMR_HOME_GROUP_SUBSCRIBED"].set_ValueLong(currentNetwork, (int)dsdbm_mptGroupIsSubscribed_t.AlwaysSubscribed);
            return true;
        }

        /// <summary>
        /// Enabled only for PreAffiliated and PreAffiliatedGroupSelect. Every other select value
        /// disables it.
        /// </summary>
        public virtual bool ShouldGroupSelectBeEnabled(IProvider provider, int recordNumber)
        {
            var groupSelect = (dsdbm_groupSelect_t)provider.Items[(int)dsdbm_mptUserGroupMembership].Fields["DSDBM_MPT_GROUP_SELECT"].get_ValueLong(recordNumber);
            return groupSelect == dsdbm_groupSelect_t.PreAffiliated ||
                groupSelect == dsdbm_groupSelect_t.PreAffiliatedGroupSelect;
        }

        /// <summary>
        /// Applies the same rule as the subscribed-state validator from the other side. If the row
        /// becomes PreAffiliated while AskOnRadio, its subscription drops to NotSubscribed.
        /// Allow-affiliation is then updated from the old and new select values.
        /// </summary>
        public void OnWorkgroupGroupSelectAttributesChanged(IProvider provider, dsdbm_groupSelect_t oldValue, int recordNumber)
        {
            var torsoSubscriptionRow = provider.Torso().DSDBM_DMR_ZONES_SUBSCRIPTIONS[recordNumber];
            if (torsoSubscriptionRow.DSDBM_GROUP_MEMBERSHIP_GROUP_SELECT_ATTRIBUTES == dsdbm_groupSelect_t.PreAffiliated
                && torsoSubscriptionRow.DSDBM_MPT_GROUP_IS_SUBSCRIBED == dsdbm_mptGroupIsSubscribed_t.AskOnRadio)
            {
                torsoSubscriptionRow.DSDBM_MPT_GROUP_IS_SUBSCRIBED = dsdbm_mptGroupIsSubscribed_t.NotSubscribed;
            }
            UpdateAllowAffiliationOnGroupSelectAttributeChanged(provider, oldValue, torsoSubscriptionRow,
                r => r.DSDBM_GROUP_MEMBERSHIP_GROUP_SELECT_ATTRIBUTES, (r, v) => r.DSDBM_GROUP_MEMBERSHIP_ALLOW_AFFILIATION = v);
        }

        /// <summary>
        /// Same affiliation update for a group address row, which has its own field names, supplied
        /// through the lambdas.
        /// </summary>
        public void OnSubscriptionGroupSelectAttributesChanged(IProvider provider, dsdbm_groupSelect_t oldValue, int recordNumber)
        {
            var row = provider.Torso().DSDBM_MPT_D_RU_GROUP_ADDRESSES_VIRTUAL[recordNumber];
            UpdateAllowAffiliationOnGroupSelectAttributeChanged(provider, oldValue, row,
                r => r.DSDBM_MPT_GROUP_SELECT, (r, v) => r.DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION = v);
        }

        /// <summary>
        /// Takes getter and setter delegates so the workgroup and group address rows can share this
        /// rule. The rule applies only on a DMR or dual-mode current network.
        /// </summary>
        private void UpdateAllowAffiliationOnGroupSelectAttributeChanged<TRow>(
            IProvider provider, dsdbm_groupSelect_t oldValue, TRow row,
            Func<TRow, dsdbm_groupSelect_t> getGroupSelect, Action<TRow, dsdbm_yesNo_t> setAllowAffiliation)
                where TRow : Row, new()
        {
            if (TierSupportHelpers.Support(provider).TrunkedNetworks.IsCurrentNetworkDmrOrDualMode(provider))
            {
                // Leaving NotSubscribed turns affiliation on.
                if (oldValue == dsdbm_groupSelect_t.NotSubscribed)
                {
                    // Group Select Attributes changed to an affiliation type
                    setAllowAffiliation(row, dsdbm_yesNo_t.Yes);
                }
                // Checked after the old value, so when both the old and new values are
                // NotSubscribed the result is No.
                if (getGroupSelect(row) == dsdbm_groupSelect_t.NotSubscribed)
                {
                    // Group Select Attributes changed to non-affiliation type
                    setAllowAffiliation(row, dsdbm_yesNo_t.No);
                }
            }
        }

        /// <summary>
        /// Acts only when the workgroup becomes hidden. It clears any startup or home reference to
        /// that workgroup on the current network.
        /// </summary>
        public void OnWorkgroupHiddenChanged(IProvider provider, int recordNumber)
        {
            var zones = provider.Items[(int)dsdbm_dmr_zones_workgroups];
            if (zones.Fields["DSDBM_WORKGROUP_HIDDEN"].get_ValueLong(recordNumber) == 0)
                return;
            var workgroupName = zones.Fields["DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME"].get_ValueString(recordNumber);
            var networkRecordNumber = TierSupportHelpers.Support(provider).TrunkedNetworks.GetCurrentNetworkRecordNumber(provider);
            var user = provider.Items[(int)dsdbm_radioFleetParameters];
            var startupWorkgroup = user.Fields["DSDBM_DMR_STARTUP_WORKGROUP_NAME"];
            var startupZone = user.Fields["DSDBM_DMR_STARTUP_ZONE_NAME"];
            if (startupWorkgroup.get_ValueString(networkRecordNumber) == workgroupName)
            {
                // The startup workgroup and zone are set to empty strings.
                startupWorkgroup.set_ValueString(networkRecordNumber, string.Empty);
                startupZone.set_ValueString(networkRecordNumber, string.Empty);
            }
            var secondWorkgroup = user.Fields["DSDBM_DMR_HOME_WORKGROUP_NAME"];
            var secondZone = user.Fields["DSDBM_DMR_HOME_ZONE_NAME"];
            if (secondWorkgroup.get_ValueString(networkRecordNumber) == workgroupName)
            {
                // The home workgroup and zone go back to their field defaults instead.
                secondWorkgroup.set_ValueString(networkRecordNumber, secondWorkgroup.DefaultValueString);
                secondZone.set_ValueString(networkRecordNumber, secondZone.DefaultValueString);
            }
        }

        /// <summary>
        /// Lazy query of group memberships on the given network ID whose allow-affiliation is Yes.
        /// </summary>
        private IEnumerable<int> GetSubscriptionsWithAllowAffiliation(IProvider provider, int networkId)
        {
            var subscriptionsItem = provider.Items[(int)dsdbm_mptUserGroupMemberships];
            return subscriptionsItem.RecordNumbers.Where( record =>
                  subscriptionsItem.Fields["DSDBM_MPT_GROUPS_NETWORK_ID"].get_ValueLong(record) == networkId
                  && subscriptionsItem.Fields["DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION"].get_ValueLong(record) == (long)dsdbm_yesNo_t.Yes);
        }

        /// <summary>
        /// Checks every network against its subscribed group limit. It notifies and returns false
        /// for the first network that has more allow-affiliation subscriptions than the limit.
        /// </summary>
        public virtual bool ValidateSubscribeAllMenuItemChecked(ITier tier)
        {
            var torso = tier.CurrentProvider.Items[(int)dsdbm_mptNetworks];

            foreach (var row in torso.RecordNumbers)
            {
                var networkId = torso.Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(row);
                var groupLimit = GetSubscribedGroupLimit(tier.CurrentProvider, row);
                if (GetSubscriptionsWithAllowAffiliation(tier.CurrentProvider, networkId).Count() > groupLimit)
                {
                    tier.Messenger.Notify(Resources.CannotCheckSubscribeAllSinceThereAreTooManySubscriptions, NotifyStyle.ok, groupLimit, networkId);
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Looks up the network's Garteno group affiliation flag, then uses the flag overload.
        /// </summary>
        internal virtual int GetSubscribedGroupLimit(IProvider provider, int networkRecord)
        {
            return GetSubscribedGroupLimit(provider, TierSupportHelpers.Support(provider).FleetParameters.IsGartenoGroupAffiliation(provider, networkRecord));
        }


        /// <summary>
        /// Base limit of 15 for Garteno group affiliation, otherwise 7. It is reduced by 2 with
        /// the workgroup UI and by 1 more for a portable using 16-way dynamic regroup. Example: 15
        /// - 2 - 1 = 12.
        /// </summary>
        internal virtual int GetSubscribedGroupLimit(IProvider provider, bool isGartenoGroupAffiliation)
        {
            // A non-Garteno portable with dynamic 16-way assignment and no workgroup UI gets 7 - 1
            // = 6.
            var maxCount = isGartenoGroupAffiliation ? 15 : 7;
            if (TierSupportHelpers.Support(provider).TrunkedUserInterface.UseWorkgroupUI(provider))
                maxCount = maxCount - 2;
            // Portables that are limited to 16 way assignment needs to save room for the Dynamic group.
            if (TierTypeProperties.IsPortable(provider) &&
                TierSupportHelpers.Support(provider).TrunkedSelectors.Get16WayAssignmentType(provider) == iohp_portable16WayAssignment_t.Dynamic)
                maxCount -= 1;
            return maxCount;
        }

        /// <summary>
        /// Adds one result per network, so every network is validated even after a failure.
        /// </summary>
        public virtual IEnumerable<ValidationResult> ValidateSubscriptionCountForAllNetworks(IProvider provider)
        {
            var setResult = new ValidationResultSet();
            foreach (var record in provider.Items[(int)dsdbm_mptNetworks].RecordNumbers)
            {
                setResult.Add(ValidateSubscriptionCountForNetwork(provider, record));
            }
            return setResult;
        }

        /// <summary>
        /// Validates the current network's record and reports through the tier messenger.
        /// </summary>
        public bool ValidateSubscriptionCountForCurrentNetwork(ITier tier)
        {
            var recordNumber = TierSupportHelpers.Support(tier).TrunkedNetworks.GetCurrentNetworkRecordNumber(tier.CurrentProvider);
            return ValidateSubscriptionCountForNetwork(tier, recordNumber);
        }

        /// <summary>
        /// Works from the current network ID rather than a record number, with the caller supplying
        /// the affiliation flag.
        /// </summary>
        public virtual ValidationResult ValidateSubscriptionCountForCurrentNetwork(IProvider provider, bool isGartenoGroupAffiliation)
        {
            var networkId = TierSupportHelpers.Support(provider).TrunkedNetworks.GetCurrentNetworkId(provider);
            return ValidateSubscriptionCountForNetwork(provider, networkId, isGartenoGroupAffiliation);
        }

        public virtual bool ValidateSubscriptionCountForNetwork(ITier tier, int networkRecord)
        {
            // Converts the result into a bool, notifying the tier on failure.
            return CommonGlobals.NotifyAndReturn(ValidateSubscriptionCountForNetwork(tier.CurrentProvider, networkRecord), tier);
        }

        /// <summary>
        /// Converts a network record into its network ID and affiliation flag for the main
        /// overload.
        /// </summary>
        public virtual ValidationResult ValidateSubscriptionCountForNetwork(IProvider provider, int networkRecord)
        {
            var networkId = TierSupportHelpers.Support(provider).TrunkedNetworks.GetNetworkId(provider, networkRecord);
            var isGartenoGroupAffiliation = TierSupportHelpers.Support(provider).FleetParameters.IsGartenoGroupAffiliation(provider, networkRecord);
            return ValidateSubscriptionCountForNetwork(provider, networkId, isGartenoGroupAffiliation);
        }

        /// <summary>
        /// Three limits are checked in order, and the first failure is returned. The first is the
        /// allow-affiliation count when Subscribe All is enabled. The second is the subscribed
        /// count under the workgroup UI. The third is the per scan group count. Example: a limit of
        /// 12 with 13 affiliating subscriptions fails at the first check.
        /// </summary>
        public virtual ValidationResult ValidateSubscriptionCountForNetwork(IProvider provider, int networkId, bool isGartenoGroupAffiliation)
        {
            var groupLimit = GetSubscribedGroupLimit(provider, isGartenoGroupAffiliation);
            var subsWhereAllowAffiliation = GetSubscriptionsWithAllowAffiliation(provider, networkId);
            if (TierSupportHelpers.Support(provider).Menu.IsMenuItemEnabled(provider, dsdbm_items_head.dsdbm_menuCommands, uichwm_menuActionId_t.DMR_OPTIONS_SUBSCRIBE_ALL)
                && subsWhereAllowAffiliation.Count() > groupLimit)
                return Result.Failure(Resources.MaximumOf_SubscriptionsWhenSubscribeAllMenuIsChecked, groupLimit);

            var subscriptionsItem = provider.Items[(int)dsdbm_mptUserGroupMemberships];
            // Only allow-affiliation rows that are AskOnRadio or AlwaysSubscribed count toward
            // this limit.
            if (TierSupportHelpers.Support(provider).TrunkedUserInterface.UseWorkgroupUI(provider) &&
                subsWhereAllowAffiliation.Where(record => subscriptionsItem.Fields["DSDBM_MPT_GROUP_IS_SUBSCRIBED"].get_ValueLong(record) == (long)dsdbm_mptGroupIsSubscribed_t.AskOnRadio
                || subscriptionsItem.Fields["DSDBM_MPT_GROUP_IS_SUBSCRIBED"].get_ValueLong(record) == (long)dsdbm_mptGroupIsSubscribed_t.AlwaysSubscribed).Count() > groupLimit)
                return Result.Failure(Resources.AMaximumOf_SubscribedSubscriptionsAllowedForNetwork_, groupLimit, networkId);

            return ValidateScanningSubcriptionsCount(provider, networkId, groupLimit);
        }

        /// <summary>
        /// Counts, for each scan group value, the network's memberships whose group select is 2 or
        /// 3 and that belong to that scan group. The first count above maxRecords fails.
        /// </summary>
        private ValidationResult ValidateScanningSubcriptionsCount(IProvider provider, int networkId, int maxRecords)
        {
            var subscriptionsItem = provider.Items[(int)dsdbm_mptUserGroupMemberships];
            var scanItem = provider.Items[(int)dsdbm_mptGroupScan];
            var networkSubscriptions = subscriptionsItem.RecordNumbers.Where(record => subscriptionsItem.Fields["DSDBM_MPT_GROUPS_NETWORK_ID"].get_ValueLong(record) == networkId);
            var networkAssignments = networkSubscriptions.Where(record => subscriptionsItem.Fields["DSDBM_MPT_GROUP_SELECT"].get_ValueLong(record) == 2
               || subscriptionsItem.Fields["DSDBM_MPT_GROUP_SELECT"].get_ValueLong(record) == 3);
            
            foreach (var scanRecord in scanItem.RecordNumbers)
            {
                // The scan group is matched by its stored value, not by its record number.
                int scanGroupNumber = scanItem.Fields["DSDBM_MPT_GROUP_SCAN_VALUE"].get_ValueLong(scanRecord);
                var scanGroupSubscriptions = networkAssignments.Where(record => subscriptionsItem.Fields["DSDBM_MPT_GROUP_SCAN_GROUP"].get_ValueLong(record) == scanGroupNumber);
                if (scanGroupSubscriptions.Count() > maxRecords)
                    return Result.Failure(Resources.TooManySubscriptionsInScanGroup, maxRecords, networkId);
            }
            return Result.Success();
        }

        /// <summary>
        /// Only the Enabled value counts. Any other value of the flag means not configurable.
        /// </summary>
        private bool CanUserConfigRadioAlias(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_MPT_D_RU_RADIO_UNIT[recordNumber].DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE == dsdbm_enable_t.Enabled;
        }
    }
}
