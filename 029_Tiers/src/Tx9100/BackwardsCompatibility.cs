/*
 * Converts radio database data one schema version up or down per call. RunBackwardsCompatibility
 * joins the source and destination version keys into a "source->dest" string and runs the matching
 * case. Each case checks that the source data fits the target version, notifying through
 * tier.Messenger and returning false when it does not, or rewrites fields and records in
 * destProvider, often copying them from sourceProvider. The private helpers below remap enums,
 * menus, audible indicators, selectors, contrast levels and trunking rows for particular steps.
 * Data one step cannot carry is parked on the tier support object's BackwardsCompatibility part
 * and read back by a later step. The call flagged lastBackwardsCompatibilityCall rebuilds menus
 * and string tables and clears the parked caches.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using Tiers;
using Tiers.T8200;
using Types;
using Types.Vector;
using XpaCore;

namespace Tiers.Tx9100
{
    /// <summary>
    /// Static holder for the per-step conversions. Its methods work only on the ITier and IProvider
    /// objects passed in; the class keeps no state between calls, so any value carried from one
    /// step to the next lives on the tier support objects.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules",
        "SA1401:FieldsMustBePrivate",
        Justification = "Tier backwards compatibility logic accesses these fields directly")]
    internal static class BackwardsCompatibility
    {
        private const short cTORSO_PART = 0;
        private const short cHEAD_PART = 1;

        /// <summary>
        /// To backwards compatible to an lower database version to a higher one.
        /// </summary>
        /// <param name="tier">The current tier</param>
        /// <param name="sourceKey">A reference to source partitionLayout. </param>
        /// <param name="sourceProvider">The Source provider.</param>
        /// <param name="destKey">A reference to a destination partitionLayout.</param>
        /// <param name="destProvider">The dest provider.</param>
        /// <param name="lastBackwardsCompatibilityCall">Is this the final backwards compatibility call.</param>
        /// <returns>success.</returns>
        [SuppressMessage(
            "StyleCop.CSharp.ReadabilityRules",
            "SA1122:UseStringEmptyForEmptyStrings",
            Justification = "Different syntax more readable")]
        [SuppressMessage(
            "Microsoft.Maintainability",
            "CA1502:AvoidExcessiveComplexity",
            Justification = "Wanted to keep the logic for mapping one version to another in the one item for code comprehension")]
        public static bool RunBackwardsCompatibility(
            ITier tier,
            string sourceKey,
            IProvider sourceProvider,
            string destKey,
            IProvider destProvider,
            bool lastBackwardsCompatibilityCall)
        {
            // Steps that only validate leave result at its initial true. Steps that call a
            // checking helper store its outcome here, and the default case sets false. Every early
            // return skips the closing rebuild block after the switch, while a stored false still
            // lets that block run on a final call.
            bool result = true;
            IDbPartition sourceHead = sourceProvider.HeadPartition;
            IDbPartition sourceTorso = sourceProvider.TorsoPartition;
            IDbPartition destHead = destProvider.HeadPartition;
            IDbPartition destTorso = destProvider.TorsoPartition;
            // One output buffer shared by every FindMatches call in the switch. Each search
            // overwrites it. The 0349 to 0347 step is the only one that reads it, right after its
            // own search.
            int[] matchingRecords = null;
            // Numeric target version, used only after the switch: it decides whether the menu is
            // rebuilt (always at 240, or on a final call above 240) and which string-table
            // rebuilds run, at the thresholds 257, 391 and 434.
            short destVersion = Convert.ToInt16(destProvider.Version);

            // Callout item of the destination, assigned and walked only in the 0269 to 0302 step.
            IDbItem calloutItem;

            // Every case label names one adjacent pair of versions in one direction, so a move
            // across several versions takes one call per pair, and only the call flagged as last
            // runs the closing block. The two key prefixes share each handler; the only exception
            // is the 0453 to 0454 upgrade, which has one case per prefix with the same body.
            string direction = sourceKey + "->" + destKey;
            switch (direction)
            {
                // Upgrade from 0100 to 0204. Programmable action 34 becomes 53 in both partitions,
                // XPA head contrast is set to 10, and the 3-way selector assignment is rotated one
                // place (1 to 2, 2 to 3, 3 to 1).
                case "TM9000.0100->TM9000.0204":
                case "TP9000.0100->TP9000.0204":
                    {
                        // Function key for echo removed at the same time as function keys for contrast and switch radio.
                        OnLoadDB201(destProvider); 

                        // PTT Sidetone & Tone on selector switch removed at the same time as two tone and esk.
                        OnLoadDB203(destProvider);

                        // The selector switch greyed options were opposite in 204.
                        Map3WaySelectorDB203To204(destProvider);
                    }

                    break;

                // Downgrade from 0204 to 0100, the mirror of the upgrade. The selector is rotated
                // back using the source value, XPA contrast is set to 5, and action 53 returns to
                // 34. None of these three steps can fail.
                case "TM9000.0204->TM9000.0100":
                case "TP9000.0204->TP9000.0100":
                    {
                        // The selector switch greyed options were opposite in 204.
                        Map3WaySelectorDB204To203(sourceProvider, destProvider);

                        // Function key for echo removed at the same time as function keys for contrast and switch radio.
                        OnLoadDB202(destProvider);

                        // PTT Sidetone & Tone on selector switch removed at the same time as two tone and esk.
                        OnLoadDB200(destProvider);
                    }

                    break;

                case "TM9000.0204->TM9000.0210":
                case "TP9000.0204->TP9000.0210":
                    {
                        // Upgrade 0204 to 0210. Two blank records are appended to item 4.
                        // OnLoadDB101 then moves the function-key actions and LSK access values
                        // onto their newer numbering and copies the startup mode and group from
                        // item 17 into item 145.
                        MapAudibleIndicatorDB204To210(destProvider);
                        OnLoadDB101(sourceProvider, destProvider);
                    }

                    break;

                case "TM9000.0210->TM9000.0204":
                case "TP9000.0210->TP9000.0204":
                    {
                        // Downgrade 0210 to 0204. The head menu items are first reset to
                        // minimum-size blank records, and OnSaveDB101 then maps function keys and
                        // LSK values back and copies the startup mode and group from item 145 into
                        // item 17.
                        LoadProviderDefaultRadioMenuItems(destProvider);
                        OnSaveDB101(sourceProvider, destProvider);
                    }

                    break;

                case "TM9000.0210->TM9000.0242":
                case "TP9000.0210->TP9000.0242":
                    {
                        // Upgrade 0210 to 0242. The head menu items are reset first.
                        // MapDatabaseChangesDB210ToDB242 then resets torso items 3, 4 and 60 and
                        // head item 3 the same way, each to MinRecords freshly added records.
                        LoadProviderDefaultRadioMenuItems(destProvider);
                        MapDatabaseChangesDB210ToDB242(destProvider);
                    }

                    break;

                case "TM9000.0242->TM9000.0210":
                case "TP9000.0242->TP9000.0210":
                    {
                        // Downgrade 0242 to 0210. The head menu items are reset, then member
                        // record 1 of item 18 is deleted. Every next-member and first-member
                        // pointer is lowered by one to match the shift.
                        LoadProviderDefaultRadioMenuItems(destProvider);
                        MapDatabaseChangesDB242ToDB210(destProvider);
                    }

                    break;

                case "TM9000.0242->TM9000.0243":
                case "TP9000.0242->TP9000.0243":
                    {
                        // Upgrade 0242 to 0243 only applies the APCO menu update, through the
                        // support object looked up from the destination provider.
                        MapDatabaseChangesDB242ToDB243(destProvider);
                    }

                    break;

                case "TM9000.0243->TM9000.0244":
                case "TP9000.0243->TP9000.0244":
                    {
                        // Upgrade 0243 to 0244 writes fixed records. It clears repeat flags 75 and
                        // 76, copies the security lock setting and PIN list from source head item
                        // 86 into torso item 22, and sets function keys 5 and 6 to long-or-short
                        // press.
                        MapDatabaseChangesDB243ToDB244(sourceProvider, destProvider);
                    }

                    break;

                case "TM9000.0244->TM9000.0253":
                case "TP9000.0244->TP9000.0253":
                {
                    // Upgrade 0244 to 0253 runs a chain of conversions. GPIO action numbers move
                    // first, then the scroll/LSK value and the advanced menu layout, the APCO menu
                    // and key settings, then editable scan groups, standards compliance and the
                    // trunking rows per profile.
                    GPIOEnumerationsToBlue(destProvider);
                    ScrollLskKeyMenuToBlue(destProvider);
                    MenuToBlue(sourceProvider, destProvider);

                    {
                        // The APCO menu update reads the menu as MenuToBlue just left it, so this
                        // block stays after the menu relabelling.
                        var m = TierSupportHelpers.Support(tier).Menu;
                        m.APCOUpdateMenuDb244ToDb252(destProvider);
                    }

                    {
                        // Key settings are mapped from the source into the destination by the
                        // KeySettings support object.
                        var k = TierSupportHelpers.Support(tier).KeySettings;
                        k.MapToBlue(sourceProvider, destProvider);
                    }

                    // Editable scan group flags move from the EditableScanGroup field to the
                    // DSDBM_GROUP_EDITABLE_SCAN_GROUP field, compliance moves from item 210 to
                    // item 34, and items 230, 231 and 232 gain a row for each channel profile
                    // after the first.
                    MapEditableScanGroupsToMrBlue(sourceProvider, destProvider);
                    MapStandardsComplianceToMrBlue(sourceProvider, destProvider);
                    UpdateTrunkingItems(destProvider);
                    // Band mapping is the one step in this upgrade that can refuse. A source band
                    // of 8 notifies and returns false here, which skips the XPA changes below and
                    // the closing block. A band of 9 is rewritten as 8.
                    result = MapBandsToMrBlue(tier, sourceProvider, destProvider);
                    if (!result)
                    {
                        return result;
                    }

                    // The XPA-only part runs only after the band check has passed.
                    if (tier.CurrentTierInfo.TierType == TierType.XPA)
                    {
                        // XPA tiers get the security lock setting in record 1 of item 22 reset to
                        // 0. The 16-way and 3-way selector values then move from their
                        // APCO-prefixed fields to the unprefixed ones.
                        destProvider.Items[22].Fields["DSDBM_SECURITY_LOCK_SETTING"].set_ValueLong(1, 0);
                        MapSelectorsToMrBlue(sourceProvider, destProvider);
                    }
                }

                    break;

                case "TM9000.0253->TM9000.0244":
                case "TP9000.0253->TP9000.0244":
                {
                    {
                        // Downgrade 0253 to 0244 first undoes the APCO menu update, then reverses
                        // the GPIO numbers. It rebuilds item 4's audible indicators from the
                        // source by label and maps the scroll/LSK value and menu captions and
                        // window ids back.
                        var m = TierSupportHelpers.Support(tier).Menu;
                        m.APCOUpdateMenuDbV252ToDb244(destProvider);
                    }

                    // GPIO action numbers go back in an order that keeps one replacement from
                    // catching values written by another; see GPIOEnumerationsFromBlue.
                    GPIOEnumerationsFromBlue(destProvider);
                    RebuildAudibleIndicatorsFromMrBlue(sourceProvider, destProvider);
                    ScrollLskKeyMenuFromBlue(destProvider);
                    MenuFromBlue(sourceProvider, destProvider);

                    {
                        var keysettings = TierSupportHelpers.Support(tier).KeySettings;
                        keysettings.MapFromBlue(sourceProvider, destProvider);
                    }

                    {
                        // Alpha label types 41 and 40 are set to 0 wherever they appear in item
                        // 73.
                        IDbField mappingField = destProvider.Items[73].Fields["DSDBM_ALPHA_LABEL_TYPE"];
                        mappingField.ReplaceLong(41, 0);
                        mappingField.ReplaceLong(40, 0);
                    }

                    // Mobile tiers get their 16-way zone selector item topped up, and one extra
                    // record in the 16-way selector mode item.
                    if (XpaCore.TierTypeProperties.IsMobile(tier))
                    {
                        // Item 218 is filled up to its MinRecords. Each new record's position
                        // equals its record number; its zone label reference is 0 for record 1 and
                        // 1 for every other record. Filling an empty item with a minimum of 16
                        // gives records 1 to 16 with positions 1 to 16 and references 0, 1, 1, and
                        // so on. Records already present are left as they are.
                        IDbItem zoneSelectorItem = destProvider.Items[218];
                        while (zoneSelectorItem.RecordCount < zoneSelectorItem.MinRecords)
                        {
                            int newRecord = zoneSelectorItem.AddRecord();
                            zoneSelectorItem.Fields["DSDBM_16_WAY_ZONE_LABEL_REF"].set_ValueLong(
                                newRecord,
                                newRecord != 1 ? 1 : 0);
                            zoneSelectorItem.Fields["DSDBM_16_WAY_POSITION"].set_ValueLong(newRecord, newRecord);
                        }

                        // One record is added to item 219, but the reference written is record
                        // 1's, not necessarily the new record's.
                        IDbItem selectorZoneExtras = destProvider.Items[219];
                        selectorZoneExtras.AddRecord();
                        selectorZoneExtras.Fields["DSDBM_APCO_16_WAY_SELECTOR_MODE_ZONE_LABEL_REF"].set_ValueLong(1, 1);
                    }

                    // Editable scan group flags and compliance move back to their older fields in
                    // the reverse direction of the upgrade.
                    MapEditableScanGroupsFromMrBlue(sourceProvider, destProvider);
                    MapStandardsComplianceFromMrBlue(sourceProvider, destProvider);
                    // Record 1 of the DataCCDIPort field in item 9 is set to 1 on every 0253 to
                    // 0244 conversion.
                    destProvider.Items[9].Fields["DataCCDIPort"].set_ValueLong(1, 1);

                    if (tier.CurrentTierInfo.TierType == TierType.XPA)
                    {
                        MapSelectorsFromMrBlue(sourceProvider, destProvider);
                    }
                }
                break;

                case "TM9000.0253->TM9000.0254":
                case "TP9000.0253->TP9000.0254":
                {
                    /*
                     * Busy Priority Receive Sample Time from 253 to 254
                     * Any value < 500 but not equal to 0 will be set to 500.
                     *
                     * Captured Channel Priority Sample Time from 253 to 254. same as above.
                     */
                    if (((destProvider.get_Field("BusyPrioritySampleTime_t9k").get_ValueLong(1) < 500)
                         & (destProvider.get_Field("BusyPrioritySampleTime_t9k").get_ValueLong(1) != 0)))
                    {
                        // The two tests are joined with a non-short-circuit &, so both reads run.
                        // A value of 0 is left as it is, 200 becomes 500, and 750 is untouched.
                        destProvider.get_Field("BusyPrioritySampleTime_t9k").set_ValueLong(1, 500);
                    }

                    if (((destProvider.get_Field("CapturedChanPriSampleTime_t9k").get_ValueLong(1) < 500)
                         & (destProvider.get_Field("CapturedChanPriSampleTime_t9k").get_ValueLong(1) != 0)))
                    {
                        // Same rule for the captured channel sample time: any value from 1 to 499
                        // is raised to 500.
                        destProvider.get_Field("CapturedChanPriSampleTime_t9k").set_ValueLong(1, 500);
                    }
                }

                break;

                case "TM9000.0254->TM9000.0253":
                case "TP9000.0254->TP9000.0253":
                    {
                        /*
                         * Busy Priority Receive Sample Time from 254 to 253
                         * Captured Channel Priority Sample Time from 254 to 253. Same as above.
                         */
                        destProvider.get_Field("BusyPrioritySampleTime_t9k").Min = 50;
                        // Both sample-time fields get a lower bound of 50 for the 0253 layout. The
                        // stored values themselves are not changed here.
                        destProvider.get_Field("CapturedChanPriSampleTime_t9k").Min = 50;

                        /*
                         * Backwards compatibility from 254 to 253
                         * Maximum number of zones.
                         */
                        if (!TierSupportHelpers.Support(tier).Zones.CheckMaxZonesBackwardsCompatibility(
                                destProvider,
                                26))
                        {
                            // Notification message is produced in Support method.
                            return false;
                        }

                        /*
                         * From 254 to 253
                         * Trunked System ID
                         */
                        {
                            // The trunked system ID conversion runs only after the zone count
                            // check with a limit of 26 has passed. That check writes its own
                            // message on failure.
                            var t = TierSupportHelpers.Support(tier).TrunkedNetwork;
                            t.SystemIDBackCompat254to253(destProvider);
                        }
                    }

                    break;

                case "TM9000.0254->TM9000.0255":
                case "TP9000.0254->TP9000.0255":
                {
                    /*
                     * Convert Display Frequency Range from MHz to Hz
                     */
                    var c = TierSupportHelpers.Support(tier).Channels;
                    // The upgrade converts the display frequency offset to Hz. The 0255 to 0254
                    // step converts it back to MHz after its talkgroup check.
                    c.ChangeOffsetToHz(destProvider);
                }

                break;

                case "TM9000.0255->TM9000.0254":
                case "TP9000.0255->TP9000.0254":
                {
                    /*
                     * Talk Group Max Number of Group Members
                     */
                    var t = TierSupportHelpers.Support(tier).TalkGroups;
                    // Group membership is checked before the offset is converted. A failing check
                    // returns false with the destination offsets still in Hz.
                    if (!t.CheckGroupMembersMax(destProvider))
                    {
                        string msg =
                            TerminalSupportSoftwareResources.Properties.Resources
                                .TheDatabaseVersionYouAreTryingToSaveOrProgramOnlySupportsUpTo16GroupMembersPerTalkgroupAnd416GroupMe;
                        tier.Messenger.Notify(msg);
                        return false;
                    }

                    /*
                     * Convert Display Frequency Range from Hz to Mhz
                     */
                    var c = TierSupportHelpers.Support(tier).Channels;
                    // Conversion back to MHz, reached only when the talkgroup membership limits
                    // fit.
                    c.ChangeOffsetToMhz(destProvider);
                }

                break;

                case "TM9000.0255->TM9000.0256":
                case "TP9000.0255->TP9000.0256":
                {
                    {
                        var menu = TierSupportHelpers.Support(tier).Menu;
                        // Upgrade 0255 to 0256 rebuilds the menu first. It then moves KMF profile
                        // ids and ALC flags, and finally rebuilds the item 4 audible indicators
                        // from the source by label id.
                        menu.RebuildMenu(destProvider);
                    }

                    MapDatabaseChangesDB255ToDB256(destProvider);
                    RebuildAudibleIndicatorsToMrBlue(sourceProvider, destProvider);
                }

                break;

                case "TM9000.0256->TM9000.0255":
                case "TP9000.0256->TP9000.0255":
                {
                    // Downgrade 0256 to 0255 maps the band back first. A band the older version
                    // cannot hold returns false before the menu is touched, and the closing block
                    // is skipped.
                    result = MapBandsFromMrBlue(tier, sourceProvider, destProvider);

                    if (result)
                    {
                        var menu = TierSupportHelpers.Support(tier).Menu;
                        menu.RebuildMenu(destProvider);
                    }
                    else
                    {
                        return result;
                    }
                }

                break;

                case "TM9000.0257->TM9000.0256":
                case "TP9000.0257->TP9000.0256":
                {
                    /*
                     * Channels from 257 to 256- Backwards compatibility to prevent the user downgrading to a
                     * version that does not support the user's current number of channels.
                     */
                    if (sourceProvider.Items[5].RecordCount > 512)
                    {
                        // More than 512 channel records in source item 5 stop the downgrade to
                        // 0256.
                        string msg =
                            TerminalSupportSoftwareResources.Properties.Resources
                                .TheDatabaseVersionYouAreTryingToSaveOrProgramOnlySupportsUpTo512ChannelsInTotaldeleteSomeChannelsToM;
                        tier.Messenger.Notify(msg);
                        return false;
                    }

                    //// Radio ID or Unit ID

                    if (sourceProvider.Items[200]
                            .Fields["DSDBM_NETWORK_APCO_UNIT_ID"]
                            .FindMatchesRangeLong(10000000, 0xFFFFFF, ref matchingRecords)
                        | sourceProvider.Items[204]
                            .Fields["DSDBM_APCO_CALL_ID"]
                            .FindMatchesRangeLong(10000000, 0xFFFFFF, ref matchingRecords))
                    {
                        // The bitwise | runs both searches, so unit ids in item 200 and call ids
                        // in item 204 are both checked against 10000000 to 0xFFFFFF (16777215). A
                        // hit in either one stops the step.
                        string msg =
                            TerminalSupportSoftwareResources.Properties.Resources
                                .P25RadioIdCallUnitIdOrInhibitUninhibitRxIdCannotHaveValueGreaterThan9999999ForThisDatabaseVersion;
                        tier.Messenger.Notify(msg);
                        return false;
                    }
                }

                break;

                case "TM9000.0260->TM9000.0257":
                case "TP9000.0260->TP9000.0257":
                {
                    // Downgrade 0260 to 0257 removes the speaker unmute tap-out. For each P25 row
                    // it copies the proceed-to-talk flag back to the trunked permit tone, writes
                    // no for other rows, and sets every row's max slot size to 750.
                    MapDatabaseChangesDB260ToDB257(sourceProvider, destProvider);
                }

                break;

                case "TM9000.0257->TM9000.0260":
                case "TP9000.0257->TP9000.0260":
                {
                    // Upgrade 0257 to 0260 copies each P25 row's trunked permit tone into the
                    // proceed-to-talk flag and writes no for every other row.
                    MapDatabaseChangesDB257ToDB260(sourceProvider, destProvider);
                }

                break;

                case "TM9000.0260->TM9000.0265":
                case "TP9000.0260->TP9000.0265":
                {
                    {
                        // Upgrade 0260 to 0265 rebuilds the menu and parks source item 214 in
                        // TempSiteMembers. The 0265 to 0266 step copies that item back into the
                        // destination's item 214.
                        var menu = TierSupportHelpers.Support(tier).Menu;
                        menu.RebuildMenu(destProvider);
                    }

                    // Stored on the support object rather than in a local, because the value is
                    // read by a separate later call.
                    TierSupportHelpers.Support(tier).BackwardsCompatibility.TempSiteMembers =
                        sourceProvider.Items[214];
                }

                break;

                case "TM9000.0265->TM9000.0260":
                case "TP9000.0265->TP9000.0260":
                {
                    //// Single body key function conversion
                    var keySettings = TierSupportHelpers.Support(tier).KeySettings;
                    // Five body-mode and input keys are checked against tier.CurrentProvider, not
                    // sourceProvider. Any one of them assigned stops the downgrade to 0260.
                    if (keySettings.IsFunctionAssignedToKey(tier.CurrentProvider, pcapps_functionKey_t.pcapps_functionKey_forceDualBody) || keySettings.IsFunctionAssignedToKey(tier.CurrentProvider, pcapps_functionKey_t.pcapps_functionKey_toggleSingleDualBody)
                        || keySettings.IsFunctionAssignedToKey(tier.CurrentProvider, pcapps_functionKey_t.pcapps_functionKey_forceSingleBody) || keySettings.IsFunctionAssignedToKey(tier.CurrentProvider, pcapps_functionKey_t.pcapps_functionKey_input) || keySettings.IsFunctionAssignedToKey(tier.CurrentProvider, pcapps_functionKey_t.pcapps_functionKey_switchBodyMode))
                    {
                        string msg =
                            TerminalSupportSoftwareResources.Properties.Resources
                                .TheFollowingFunctionKeySettingsOfDualBodyModeSingleBodyModeDualsingleBodyModeSwitchActiveRadioGpsDisp;
                        tier.Messenger.Notify(msg);
                        return false;
                    }

                    /*
                     * 'Repeater' is not supported as a digital i/o input action
                     */
                    if (destProvider.Items[55].Fields["DigitalIOInputActivationAction"].FindMatchesLong(
                            40,
                            ref matchingRecords)
                        || destProvider.Items[55].Fields["DigitalIOInputDeactivationAction"].FindMatchesLong(
                            40,
                            ref matchingRecords))
                    {
                        // Action value 40 in either the activation or the deactivation field of
                        // item 55 stops the step.
                        string msg =
                            TerminalSupportSoftwareResources.Properties.Resources
                                .RepeaterIsNotSupportedAsADigitalIoInputActionForThisDatabaseVersionPleaseRemoveThisDigitalI;
                        tier.Messenger.Notify(msg);
                        return false;
                    }

                    {
                        // Reached only after both checks pass. The menu is rebuilt and
                        // TrimRadioName runs with the destination first and the source second.
                        var menu = TierSupportHelpers.Support(tier).Menu;
                        menu.RebuildMenu(destProvider);
                        TierSupportHelpers.Support(tier).AlphaLabelUtil.TrimRadioName(destProvider, sourceProvider);
                    }
                }

                break;

                case "TM9000.0265->TM9000.0266":
                case "TP9000.0265->TP9000.0266":
                {
                    // Upgrade 0265 to 0266 rescales the head contrast level from the source value
                    // into the wider range; see NormaliseConrastLevel for the numbers.
                    NormaliseConrastLevel(tier, sourceProvider, destProvider);

                    // Site members are restored only when an earlier 0260 to 0265 step in the
                    // chain parked them. Item 214 is emptied before the parked records are copied
                    // in.
                    if (null != (TierSupportHelpers.Support(tier).BackwardsCompatibility.TempSiteMembers))
                    {
                        destProvider.Items[214].EmptyItem(true);
                        TierSupportHelpers.Support(tier)
                            .BackwardsCompatibility.TempSiteMembers.CopyToItem(
                                destProvider.Items[214]);
                    }

                    {
                        var menu = TierSupportHelpers.Support(tier).Menu;
                        menu.RebuildMenu(destProvider);
                    }
                }

                break;

                case "TM9000.0266->TM9000.0265":
                case "TP9000.0266->TP9000.0265":
                {
                    // Downgrade 0266 to 0265 scales the contrast level back into the narrower
                    // range; see DeNormaliseConrastLevel.
                    DeNormaliseConrastLevel(tier, sourceProvider, destProvider);
                }

                break;

                case "TM9000.0267->TM9000.0266":
                case "TP9000.0267->TP9000.0266":
                {
                    // Downgrade 0267 to 0266 moves the proceed-to-talk flag back to the permit
                    // tone for P25 rows, as the 0260 to 0257 step does.
                    MapDatabaseChangesDB267ToDB266(sourceProvider, destProvider);
                }

                break;

                case "TM9000.0266->TM9000.0267":
                case "TP9000.0266->TP9000.0267":
                {
                    // Upgrade 0266 to 0267 moves the permit tone into the proceed-to-talk flag for
                    // P25 rows.
                    MapDatabaseChangesDB266ToDB267(sourceProvider, destProvider);
                }

                break;

                case "TM9000.0268->TM9000.0267":
                case "TP9000.0268->TP9000.0267":
                {
                    /*
                     * Backwards compatibility from Radio version 268 to 267
                     */
                    {
                        // Downgrade 0268 to 0267 turns enabled conventional programmable groups
                        // back into editable scan groups and switches every programmable group
                        // off.
                        MapDatabaseChangesDB268ToDB267(sourceProvider, destProvider);
                    }
                }

                break;

                case "TM9000.0267->TM9000.0268":
                case "TP9000.0267->TP9000.0268":
                    {
                        // Upgrade 0267 to 0268 turns editable scan groups into enabled
                        // programmable groups, capped at 50 editable groups.
                        MapDatabaseChangesDB267ToDB268(sourceProvider, destProvider);
                    }

                    break;

                case "TM9000.0268->TM9000.0269":
                case "TP9000.0268->TP9000.0269":
                {
                    // A source with compliance value 2 and band 8 in record 1 of item 34 cannot
                    // move to 0269. Both tests are evaluated because of the single &.
                    if ((sourceProvider.Items[34].Fields["DSDBM_GLOBAL_STANDARDS_COMPLIANCE"].get_ValueLong(1) == 2)
                        & (sourceProvider.Items[34].Fields["Band"].get_ValueLong(1) == 8))
                    {
                        string msg =
                            TerminalSupportSoftwareResources.Properties.Resources
                                .AustralianComplianceStandardsAreNotAvailableForK5BandDataNotSupported;
                        tier.Messenger.Notify(msg);
                        return false;
                    }

                    // With the compliance check passed the menu is rebuilt. The 0269 to 0268 step
                    // below does only this rebuild.
                    var menu = TierSupportHelpers.Support(tier).Menu;
                    menu.RebuildMenu(destProvider);
                }

                break;

                case "TM9000.0269->TM9000.0268":
                case "TP9000.0269->TP9000.0268":
                {
                    var menu = TierSupportHelpers.Support(tier).Menu;
                    menu.RebuildMenu(destProvider);
                }

                break;

                case "TM9000.0269->TM9000.0302":
                case "TP9000.0269->TP9000.0302":
                {
                    /*
                     * Callouts
                     */
                    calloutItem = destProvider.Items[53];
                    // Each callout record whose type is zone and whose number is 1 gets a repeat
                    // interval of 200. Every other callout keeps its interval.
                    for (int startRecord = 1; startRecord <= calloutItem.RecordCount; startRecord++)
                    {
                        if (((calloutItem.Fields["CalloutType"].get_ValueLong(startRecord)
                              == (int)CalloutType_t.CalloutType_Zone)
                             & (calloutItem.Fields["CalloutNumber"].get_ValueLong(
                                    startRecord) == 1)))
                        {
                            calloutItem.Fields["CalloutRepeatInterval"].set_ValueLong(startRecord, 200);
                        }
                    }

                    // Menu rebuild after the callout changes.
                    var menu = TierSupportHelpers.Support(tier).Menu;
                    menu.RebuildMenu(destProvider);
                }

                break;

                case "TM9000.0302->TM9000.0269":
                case "TP9000.0302->TP9000.0269":
                {
                    /*
                    * Lock Radio for Portable
                    */
                    if (tier.CurrentTierInfo.TierType == TierType.XPA)
                    {
                        // On XPA tiers an assigned lock-radio key on the current provider stops
                        // the downgrade. Otherwise the security lock setting is reset to 0 in both
                        // the torso and head partitions.
                        var k = TierSupportHelpers.Support(tier).KeySettings;
                        if (k.IsFunctionAssignedToKey(
                                tier.CurrentProvider,
                                pcapps_functionKey_t.pcapps_functionKey_lockRadioFunctions))
                        {
                            string msg =
                                TerminalSupportSoftwareResources.Properties.Resources
                                    .LockRadioForPortablesIsNotSupportedInThisDatabaseVersionRecheckTheFunctionKeysBeforeContinuing;
                            tier.Messenger.Notify(msg);
                            return false;
                        }

                        // Both partitions are written, so neither partition is left with a lock
                        // setting the 0269 layout does not use.
                        destTorso.get_Field("DSDBM_SECURITY_LOCK_SETTING").set_ValueLong(1, 0);
                        destHead.get_Field("DSDBM_SECURITY_LOCK_SETTING").set_ValueLong(1, 0);
                    }

                    /*
                    * Group Scan
                    */
                    if (sourceProvider.Items[16].Fields["ScanType"].FindLong((int)ScanType_t.ScanType_InzoneFollow)
                        != -1)
                    {
                        // An in-zone follow scan type anywhere in source item 16 stops the step. A
                        // FindLong result other than -1 counts as found.
                        string msg =
                            TerminalSupportSoftwareResources.Properties.Resources
                                .InzoneScanGroupsAreNotSupportedInThisDatabaseVersionSelectADifferentScanTypeForAllAffectedGroupsBefo;
                        tier.Messenger.Notify(msg);
                        return false;
                    }

                    // The menu is rebuilt before the display indicator check, so a failure there
                    // returns with the destination menu already rebuilt.
                    var menu = TierSupportHelpers.Support(tier).Menu;
                    menu.RebuildMenu(destProvider);

                    /*
                    * Scan group display indicator
                    */
                    for (int groupRecord = 1; groupRecord <= destTorso.Items[16].RecordCount; groupRecord++)
                    {
                        // Display indicator value 3 in any torso scan group record stops the
                        // downgrade to 0269.
                        if (destTorso.Items[16].Fields["ScanGroupDisplayIndicator"].get_ValueLong(groupRecord) == 3)
                        {
                            string msg =
                                TerminalSupportSoftwareResources.Properties.Resources
                                    .OneOrMoreGroupsHasTheScanGroupDisplayIndicatorSetToAlwaysGroupInfoThisIsNotSupportedInThisDatabaseVe;
                            tier.Messenger.Notify(msg);
                            return false;
                        }
                    }
                }

                break;

                case "TM9000.0302->TM9000.0320":
                case "TP9000.0302->TP9000.0320":
                    {
                        /*
                         * Inhibit Src Id
                         */
                        destProvider.Items[209].EmptyItem(true);
                        // Upgrade 0302 to 0320 rebuilds item 209, emptied just above. For each
                        // record in source item 200 it adds four records, one per INHIBIT_SRC_ID_1
                        // to _4 field, each tagged with that row's NetworkPointer from source item
                        // 21. Two profiles give eight records, zero ids included.
                        for (int profileRecord = 1;
                             profileRecord <= sourceProvider.Items[200].RecordCount;
                             profileRecord++)
                        {
                            // Item 21 is read at the same record number as item 200, so each
                            // profile's pointer is taken by position.
                            int networkPointer = sourceProvider.Items[21].Fields["NetworkPointer"].get_ValueLong(profileRecord);
                            for (int inhibitSrcIdField = 1; inhibitSrcIdField <= 4; inhibitSrcIdField++)
                            {
                                int inhibitSrcIdRecordNo = destProvider.Items[209].AddRecord();
                                // Each new record gets the profile id first, then the id from the
                                // numbered field; the field name is built from the loop counter,
                                // so _1 to _4 are read in order.
                                destProvider.Items[209].Fields["DSDBM_APCO_INHIBIT_PROFILE_ID"].set_ValueLong(inhibitSrcIdRecordNo, networkPointer);
                                destProvider.Items[209].Fields["DSDBM_NETWORK_APCO_INHIBIT_SRC_ID"].set_ValueLong(inhibitSrcIdRecordNo, sourceProvider.Items[200].Fields["DSDBM_NETWORK_APCO_INHIBIT_SRC_ID_" + inhibitSrcIdField].get_ValueLong(profileRecord));
                            }
                        }

                        // The MDC support object is handed the 0302 source as its upgrade source.
                        var mdcBackwardsCompatibility = TierSupportHelpers.Support(tier).Mdc;
                        mdcBackwardsCompatibility.RegisterUpgradeSourceProvider(sourceProvider);

                        // Menu Enabled
                        var menu = TierSupportHelpers.Support(tier).Menu;
                        // Menu rebuild, then the scan-group member limit is set.
                        menu.RebuildMenu(destProvider);

                        /*
                         * Group Scan
                         */
                        for (int group = 1; group <= destProvider.Items[16].RecordCount; group++)
                        {
                            // Every scan group in the result gets a maximum of 50 members,
                            // whatever it held before.
                            destProvider.Items[16].Fields["MaxGroupMembers"].set_ValueLong(group, 50); 
                        }
                    }

                    break;

                case "TM9000.0320->TM9000.0302":
                case "TP9000.0320->TP9000.0302":
                    {
                        bool retVal;

                        //// ANTICLONING
                        var t = TierSupportHelpers.Support(tier).TrunkedNetwork;
                        // Downgrade 0320 to 0302 checks in order: anti-cloning, talkgroup follow
                        // scan groups, the backlight key and 2-tone profile checks, then the
                        // inhibit id move. Any failure returns false before the alpha labels, MDC
                        // data and menu are touched.
                        if (!t.ValidateForAntiCloning(tier))
                        {
                            string msg =
                                TerminalSupportSoftwareResources.Properties.Resources
                                    .AnticloningIsEnabledForThisDataYouCannotSaveOrProgramTheDataToAPreviousDatabaseVersion;
                            tier.Messenger.Notify(msg);
                            return false;
                        }

                        //// Group Scan
                        if (sourceProvider.Items[16].Fields["Scantype"].FindLong(
                                (int)ScanType_t.ScanType_TgFollow) != -1)
                        {
                            string msg =
                                TerminalSupportSoftwareResources.Properties.Resources
                                    .TalkgroupScanGroupsAreNotSupportedInThisDatabaseVersionSelectADifferentScanTypeForAllAffectedGroupsB;
                            tier.Messenger.Notify(msg);
                            return false;
                        }

                        // MapDatabaseChangesDB316ToDB315 runs only when
                        // MapDatabaseChangesDB315ToDB302 succeeded. Either can leave retVal false,
                        // and the second one also stops when the user picks Cancel.
                        retVal = MapDatabaseChangesDB315ToDB302(tier);
                        if (retVal)
                        {
                            retVal = MapDatabaseChangesDB316ToDB315(tier, sourceProvider, destProvider);
                        }

                        // A false here skips everything below and the closing block.
                        if (!retVal)
                        {
                            // message is produced by MapDatabaseChangesDB315ToDB302 or MapDatabaseChangesDB316ToDB315
                            return retVal;
                        }

                        // Alpha label types 44 and 45 are set to 0 wherever they appear in item
                        // 73.
                        IDbField alf = destProvider.Items[73].Fields["DSDBM_ALPHA_LABEL_TYPE"];
                        alf.ReplaceLong(44, 0);
                        alf.ReplaceLong(45, 0);

                        {
                            // MDC data in the destination is brought down to the 0302 form after
                            // the labels.
                            var m = TierSupportHelpers.Support(tier).Mdc;
                            m.DowngradeDatabaseTo302(destProvider);
                        }

                        //// Menu Enabled
                        {
                            var menu = TierSupportHelpers.Support(tier).Menu;
                            menu.RebuildMenu(destProvider);
                        }

                        //// Backlight Level
                        if (TierSupportHelpers.Support(tier).KeySettings.IsFunctionAssignedToKey(
                                tier.CurrentProvider,
                                pcapps_functionKey_t.pcapps_functionKey_toggleBacklightLevel))
                        {
                            // A backlight-level key on the current provider stops the step at this
                            // point, after the destination has already been changed above.
                            string msg =
                                TerminalSupportSoftwareResources.Properties.Resources
                                    .BacklightingLevelOnFunctionKeyIsNotSupportedInThisDatabaseVersionRecheckTheFunctionKeysBeforeContinu;
                            tier.Messenger.Notify(msg);
                            return false;
                        }
                    }

                    break;

                case "TM9000.0320->TM9000.0323":
                case "TP9000.0320->TP9000.0323":
                    {
                        {
                            // Upgrades 0320 to 0323 and 0323 to 0324 only register the source with
                            // the MDC and two-tone support objects and rebuild the menu. The MDC
                            // and two-tone data are moved by UpgradeDatabaseTo347 and
                            // UpgradeToDatabase347 in the 0337 to 0347 step.
                            TierSupportHelpers.Support(tier).Mdc.RegisterUpgradeSourceProvider(sourceProvider);

                            {
                                var m = TierSupportHelpers.Support(tier).Menu;
                                m.RebuildMenu(destProvider);
                            }

                            {
                                // The two-tone support object is given the same source as MDC.
                                var t = TierSupportHelpers.Support(tier).TwoToneSignalling;
                                t.RegisterUpgradeSource(sourceProvider);
                            }
                        }
                    }

                    break;

                case "TM9000.0323->TM9000.0320":
                case "TP9000.0323->TP9000.0320":
                    {
                        /*
                        * Speaker Unmute Status not supported in 320
                        */ 
                        result = MapDatabaseChangesDB323ToDB320(tier, destProvider);
                        {
                            // The outcome of the speaker unmute check is held in result and
                            // returned at the end. The two-tone downgrade below runs whatever that
                            // outcome was.
                            var t = TierSupportHelpers.Support(tier).TwoToneSignalling;
                            t.RegisterDowngradeSource(sourceProvider);
                            t.DowngradeToDatabase320(destProvider);
                        }
                    }

                    break;

                case "TM9000.0323->TM9000.0324":
                case "TP9000.0323->TP9000.0324":
                    {
                        // Menu rebuild, then both MDC and two-tone register the 0323 source.
                        TierSupportHelpers.Support(tier).Menu.RebuildMenu(destProvider);
                        {
                            var m = TierSupportHelpers.Support(tier).Mdc;
                            m.RegisterUpgradeSourceProvider(sourceProvider); 
                        }

                        {
                            var t = TierSupportHelpers.Support(tier).TwoToneSignalling;
                            t.RegisterUpgradeSource(sourceProvider);
                        }
                    }

                    break;

                case "TM9000.0324->TM9000.0323":
                case "TP9000.0324->TP9000.0323":
                    {
                        /*
                         * Crossband Hunt from 324 to 323 is not supported
                         */
                        {
                            // A toggle or force crossband hunt key on the current provider stops
                            // the downgrade to 0323.
                            var ks = TierSupportHelpers.Support(tier).KeySettings;
                            if (ks.IsFunctionAssignedToKey(
                                    tier.CurrentProvider,
                                    pcapps_functionKey_t.pcapps_functionKey_toggleCrossbandHunt)
                                || ks.IsFunctionAssignedToKey(
                                    tier.CurrentProvider,
                                    pcapps_functionKey_t.pcapps_functionKey_forceCrossbandHunt))
                            {
                                string msg =
                                    TerminalSupportSoftwareResources.Properties.Resources
                                        .CrossbandHuntForceToggleOnFunctionKeyIsNotSupportedInThisDatabaseVersionRecheckTheFunctionKeysBefore;
                                tier.Messenger.Notify(msg);
                                return false;
                            } 
                        }

                        /*
                         * H4 band from 324 to 323
                         */
                        if (tier.CurrentProvider.Items[34].Fields["Band"].get_ValueLong(1) == 9)
                        {
                            // Band 9 on the current provider's item 34 cannot be represented in
                            // 0323.
                            string msg =
                                TerminalSupportSoftwareResources.Properties.Resources
                                    .H4BandNotSupportedInThisDatabaseVersion;
                            tier.Messenger.Notify(msg);
                            return false;
                        }

                        // Menu rebuild once both checks have passed.
                        TierSupportHelpers.Support(tier).Menu.RebuildMenu(destProvider);

                        if (lastBackwardsCompatibilityCall)
                        {
                            // Only the final call forces MDC data into its 347-compatible form.
                            // Steps in the middle of a chain only register the downgrade source.
                            TierSupportHelpers.Support(tier).Mdc.ForceDatabase347Compliance(destProvider);
                        }

                        {
                            var ms = TierSupportHelpers.Support(tier).TwoToneSignalling;
                            ms.RegisterDowngradeSource(sourceProvider);
                            if (lastBackwardsCompatibilityCall)
                            {
                                ms.ForceDatabase347Compatibility(destProvider);
                            }
                        }
                    }

                    break;

                case "TM9000.0324->TM9000.0336":
                case "TP9000.0324->TP9000.0336":
                    {
                        // Upgrade 0324 to 0336 parks the whole source provider in TempDb and its
                        // item 232 in TempControlChannels. Nothing is written into destProvider
                        // here.
                        TierSupportHelpers.Support(tier).BackwardsCompatibility.TempDb = sourceProvider;
                        TierSupportHelpers.Support(tier).BackwardsCompatibility.TempControlChannels =
                            sourceProvider.Items[232];

                        // Both MDC and two-tone register the 0324 source.
                        TierSupportHelpers.Support(tier).Mdc.RegisterUpgradeSourceProvider(sourceProvider);
                        {
                            var f = TierSupportHelpers.Support(tier).TwoToneSignalling;
                            f.RegisterUpgradeSource(sourceProvider);
                        }

                        result = true;
                    }

                    break;

                case "TM9000.0336->TM9000.0324":
                case "TP9000.0336->TP9000.0324":
                    {
                        // Downgrade 0336 to 0324 reads from TempDb instead of the given source, so
                        // it relies on an earlier step in the chain having stored it, as the 0347
                        // to 0337 step does. For each profile the rekey timer is the stored KIND3
                        // response timer with a floor of 20: 15 becomes 20 and 30 stays 30.
                        sourceProvider = TierSupportHelpers.Support(tier).BackwardsCompatibility.TempDb;
                        for (int channelProfile = 1; channelProfile <= destProvider.Items[233].RecordCount; channelProfile++)
                        {
                            //// ResponseTimer 20 seconds minimum range
                            destProvider.Items[233].Fields["DSDBM_APCO_OTAR_REKEY_TIMER"].set_ValueLong(channelProfile, (sourceProvider.Items[233].Fields["DSDBM_APCO_OTAR_KIND3_RSP_TIMER"].get_ValueLong(channelProfile) <= 20) ? 20 : sourceProvider.Items[233].Fields["DSDBM_APCO_OTAR_KIND3_RSP_TIMER"].get_ValueLong(channelProfile));
                        }

                        // TempDb is cleared, but the local sourceProvider still refers to the
                        // stored provider. The two-tone downgrade below and the closing
                        // RegenAudibleIndicators therefore use it.
                        TierSupportHelpers.Support(tier).BackwardsCompatibility.TempDb = null;
                        TierSupportHelpers.Support(tier).Menu.RebuildMenu(destProvider);

                        // The parked control channel list is written over destination item 232 and
                        // then cleared. The 0349 to 0347 step is one step that parks it.
                        TierSupportHelpers.Support(tier)
                            .BackwardsCompatibility.TempControlChannels.CopyToItemOverwrite(
                                destProvider.Items[232]);
                        TierSupportHelpers.Support(tier).BackwardsCompatibility.TempControlChannels = null;

                        // Only the final call forces MDC and two-tone data into 347-compatible
                        // form.
                        if (lastBackwardsCompatibilityCall)
                        {
                            TierSupportHelpers.Support(tier).Mdc.ForceDatabase347Compliance(destProvider);
                        }

                        {
                            var t = TierSupportHelpers.Support(tier).TwoToneSignalling;
                            t.RegisterDowngradeSource(sourceProvider);
                            if (lastBackwardsCompatibilityCall)
                            {
                                t.ForceDatabase347Compatibility(destProvider);
                            }
                        }

                        result = true;
                    }

                    break;

                case "TM9000.0336->TM9000.0337":
                case "TP9000.0336->TP9000.0337":
                    // Upgrade 0336 to 0337 registers the source with MDC and two-tone and
                    // succeeds; the case has no braces but behaves like the others.
                    TierSupportHelpers.Support(tier).Mdc.RegisterUpgradeSourceProvider(sourceProvider);
                    {
                        var f = TierSupportHelpers.Support(tier).TwoToneSignalling;
                        f.RegisterUpgradeSource(sourceProvider);
                    }

                    result = true;
                    break;

                case "TM9000.0337->TM9000.0336":
                case "TP9000.0337->TP9000.0336":
                    {
                        //// MDC enabled dependency

                        if (lastBackwardsCompatibilityCall)
                        {
                            // Downgrade 0337 to 0336 changes data only on the final call. It then
                            // forces MDC to its 347 form and two-tone to its 320 form.
                            TierSupportHelpers.Support(tier).Mdc.ForceDatabase347Compliance(destProvider);
                        }

                        {
                            var t = TierSupportHelpers.Support(tier).TwoToneSignalling;
                            t.RegisterDowngradeSource(sourceProvider);
                            //// TwoToneSignalling enabled dependency
                            if (lastBackwardsCompatibilityCall)
                            {
                                // The two-tone target here is 320, while the MDC target above is
                                // 347.
                                t.ForceDatabase320Compatibility(destProvider);
                            }
                        }
                    }

                    result = true;
                    break;

                case "TM9000.0337->TM9000.0347":
                case "TP9000.0337->TP9000.0347":
                    {
                        // TempDb is set by the 0324 to 0336 and 0347 to 0337 steps. When neither
                        // ran earlier in the chain, the first branch builds new data; otherwise
                        // the second branch restores from the stored provider.
                        if (null == TierSupportHelpers.Support(tier).BackwardsCompatibility.TempDb)
                        {
                            /*
                             * Interleave encoding for anti-cloning data (data values not changed)
                             */
                            int serialNumber = destProvider.SerialNumber;
                            string serialNo = serialNumber.ToString();
                            // Walks every record of item 230, so each record gets its own tamper
                            // check.
                            for (int record = 1; record <= destProvider.Items[230].RecordCount; record++)
                            {
                                int antiCloningEnabled =
                                    destProvider.Items[230].Fields["DSDBM_ANTI_CLONING_ENABLED"].get_ValueLong(record);
                                string protectedData = antiCloningEnabled.ToString() + serialNo;
                                destProvider.Items[230].Fields["DSDBM_DATA_TAMPER_CHECK"].set_ValueString(record, tier.Messenger.TEAEncryptString(protectedData, string.Empty, true));
                            }

                            /*
                             * Data values for expanded trunked network roaming options
                             */
                            for (int channelProfile = 1; channelProfile <= destProvider.Items[200].RecordCount; channelProfile++)
                            {
                                // Packet data link roaming is set to 0 on every profile in both
                                // branches.
                                destProvider.Items[200].Fields["DSDBM_NETWORK_PACKET_DATA_LINK_ROAMING"].set_ValueLong(channelProfile, 0);
                            }

                            // Menu rebuild in the first branch only; another rebuild follows after
                            // both branches.
                            TierSupportHelpers.Support(tier).Menu.RebuildMenu(destProvider);

                            // Source item 230 is parked in TempTrunkingParameters for the 0349 to
                            // 0352 step to write back.
                            TierSupportHelpers.Support(tier).BackwardsCompatibility.TempTrunkingParameters =
                                sourceProvider.Items[230];
                        }
                        else
                        {
                            // a lower database was stored on the way down: restore from it
                            TierSupportHelpers.Support(tier).BackwardsCompatibility.TempControlChannels =
                                TierSupportHelpers.Support(tier).BackwardsCompatibility.TempDb.Items[232];
                            // The stored provider's item 232 has just become TempControlChannels
                            // for a later 0347 to 0349 step. The stored provider now replaces
                            // sourceProvider for the rest of this call, including the MDC and
                            // two-tone registration below and the closing block.
                            sourceProvider = TierSupportHelpers.Support(tier).BackwardsCompatibility.TempDb;
                            TierSupportHelpers.Support(tier).BackwardsCompatibility.TempDb = null;

                            // KIND3 response timers are copied back from the stored provider's
                            // rekey timers, one per profile record of item 233, with no floor,
                            // unlike the 0336 to 0324 copy.
                            for (int channelProfile = 1; channelProfile <= destProvider.Items[233].RecordCount; channelProfile++)
                            {
                                destProvider.Items[233].Fields["DSDBM_APCO_OTAR_KIND3_RSP_TIMER"].set_ValueLong(channelProfile, sourceProvider.Items[233].Fields["DSDBM_APCO_OTAR_REKEY_TIMER"].get_ValueLong(channelProfile));
                            }

                            // Roaming is cleared the same way as in the first branch.
                            for (int channelProfile = 1; channelProfile <= destProvider.Items[200].RecordCount; channelProfile++)
                            {
                                destProvider.Items[200].Fields["DSDBM_NETWORK_PACKET_DATA_LINK_ROAMING"].set_ValueLong(channelProfile, 0);
                            }
                        }

                        // Both branches finish the same way: a menu rebuild, then the MDC and
                        // two-tone upgrades to 347 from whichever source is now current.
                        TierSupportHelpers.Support(tier).Menu.RebuildMenu(destProvider);
                        TierSupportHelpers.Support(tier).Mdc.RegisterUpgradeSourceProvider(sourceProvider);
                        // UpgradeDatabaseTo347 runs after the source is registered, so it sees the
                        // source chosen above.
                        TierSupportHelpers.Support(tier).Mdc.UpgradeDatabaseTo347(destProvider);
                        {
                            var t = TierSupportHelpers.Support(tier).TwoToneSignalling;
                            t.RegisterUpgradeSource(sourceProvider);
                            t.UpgradeToDatabase347(destProvider);
                        }

                        result = true;
                    }

                    break;

                case "TM9000.0347->TM9000.0337":
                case "TP9000.0347->TP9000.0337":
                    {
                        // The check looks only for alpha label type 47. When it is present, both
                        // 48 and 47 are set to 0 in item 73.
                        if (destProvider.Items[73].FindMatchesLong(
                                "DSDBM_ALPHA_LABEL_TYPE",
                                47,
                                ref (matchingRecords)))
                        {
                            destProvider.Items[73].Fields[
                                    "DSDBM_ALPHA_LABEL_TYPE"]
                                .ReplaceLong(
                                    48,
                                    0);
                            destProvider.Items[73].Fields[
                                    "DSDBM_ALPHA_LABEL_TYPE"]
                                .ReplaceLong(
                                    47,
                                    0);
                        }

                        // The 0347 source is parked in TempDb. A later 0336 to 0324 step reads its
                        // timers, and a later 0337 to 0347 step restores from it.
                        TierSupportHelpers.Support(tier).BackwardsCompatibility.TempDb = sourceProvider;
                        // MDC registers this step as a downgrade source, the counterpart of the
                        // upgrade registrations in earlier cases.
                        TierSupportHelpers.Support(tier).Mdc.RegisterDowngradeSourceProvider(sourceProvider);

                        if (lastBackwardsCompatibilityCall)
                        {
                            TierSupportHelpers.Support(tier).Mdc.ForceDatabase347Compliance(destProvider);
                        }

                        {
                            var t = TierSupportHelpers.Support(tier).TwoToneSignalling;
                            t.RegisterDowngradeSource(sourceProvider);
                            if (lastBackwardsCompatibilityCall)
                            {
                                // On the final call two-tone is forced to its 320 form, as in the
                                // 0337 to 0336 step.
                                t.ForceDatabase320Compatibility(destProvider);
                            }
                        }

                        result = true;
                    }

                    break;

                case "TM9000.0347->TM9000.0349":
                case "TP9000.0347->TP9000.0349":
                {
                    /*
                     * The Control Channel List stored when downgrading is restored to the destination provider item.
                     */
                    if (!(null == TierSupportHelpers.Support(tier).BackwardsCompatibility.TempControlChannels))
                    {
                        // Upgrade 0347 to 0349 writes back the control channel list parked by an
                        // earlier step over item 232 and then clears it. With nothing parked the
                        // step changes nothing.
                        TierSupportHelpers.Support(tier)
                            .BackwardsCompatibility.TempControlChannels.CopyToItemOverwrite(
                                destProvider.Items[232]);
                        TierSupportHelpers.Support(tier).BackwardsCompatibility.TempControlChannels = null;
                    }

                    result = true;
                 }

                    break;

                case "TM9000.0349->TM9000.0347":
                case "TP9000.0349->TP9000.0347":
                    {
                    /*
                    * Protected trunking profiles need valid system key files to be saved to a previous version
                    */
                    if (sourceProvider.Items[200]
                            .FindMatchesLong("DSDBM_NETWORK_MODULATION_TYPE", 3, ref matchingRecords))
                    {
                        // matchingRecords holds the record numbers of profiles with modulation
                        // type 3, from the search just above. For each one, the system and WACN
                        // hex ids come from the current provider's item 230 at the same record.
                        int[] trunkedRecords = matchingRecords;
                        for (int index = 0; index < trunkedRecords.Length; index++)
                        {
                            int record = trunkedRecords[index];
                            string systemId = tier.CurrentProvider.Items[230].Fields["DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX"].get_ValueString(record);
                            string wacnId = tier.CurrentProvider.Items[230].Fields["DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX"].get_ValueString(record);
                            // An anti-cloning-enabled record with no valid trunking key connected
                            // for its ids stops the downgrade. Both sides of & are evaluated, so
                            // the key check runs even when anti-cloning is off.
                            if ((sourceProvider.Items[230].Fields["DSDBM_ANTI_CLONING_ENABLED"].get_ValueLong(record) == 1)
                                & !tier.Messenger.IsValidTrunkingKeyConnected(systemId, wacnId))
                            {
                                string msg =
                                    TerminalSupportSoftwareResources.Properties.Resources
                                        .ToSaveProtectedTrunkingProfileToPreviousDatabaseVersionsYouNeedToHaveValidSystemKeyFiles;
                                tier.Messenger.Notify(msg);
                                return false;
                            }
                        }
                    }

                    // Source item 232 is parked in TempControlChannels. The 0347 to 0349 step
                    // restores it, and the 0336 to 0324 step writes it over item 232.
                    TierSupportHelpers.Support(tier).BackwardsCompatibility.TempControlChannels =
                        sourceProvider.Items[232];
                    result = true;
                    break;
                }

                case "TM9000.0349->TM9000.0352":
                case "TP9000.0349->TP9000.0352":
                    {
                        // Upgrade 0349 to 0352 writes the trunking parameters parked by a 0337 to
                        // 0347 step over item 230, then clears them.
                        if (!(null == TierSupportHelpers.Support(tier).BackwardsCompatibility.TempTrunkingParameters))
                        {
                            TierSupportHelpers.Support(tier)
                                .BackwardsCompatibility.TempTrunkingParameters.CopyToItemOverwrite(
                                    destProvider.Items[230]);
                            TierSupportHelpers.Support(tier).BackwardsCompatibility.TempTrunkingParameters = null;
                        }

                        result = true;
                        break;
                    }

                case "TM9000.0352->TM9000.0349":
                case "TP9000.0352->TP9000.0349":
                    result = true;
                    break;

                case "TM9000.0352->TM9000.0353":
                case "TP9000.0352->TP9000.0353":
                    {
                        // Upgrade 0352 to 0353 only sets scan suppression through the channel
                        // profile support object.
                        TierSupportHelpers.Support(tier).ChannelProfile.SetScanSuppression(destProvider);
                        result = true;
                    }

                    break;

                case "TM9000.0353->TM9000.0352":
                case "TP9000.0353->TP9000.0352":
                    result = true;
                    break;

                case "TM9000.0353->TM9000.0354":
                case "TP9000.0353->TP9000.0354":
                    {
                        result = true;
                    }

                    break;

                case "TM9000.0354->TM9000.0353":
                case "TP9000.0354->TP9000.0353":
                    {
                        /* 353 does not support TRUNK or DISPATCHER on startup on channel or group item */
                        if (sourceProvider.Items[145].Fields[
                                        "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP"].get_ValueLong(1)
                                == 3)
                        {
                            // Startup mode 3 in the source becomes 0 in the destination. Every
                            // other startup value passes unchanged.
                            destProvider.Items[145].Fields[
                                    "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP"]
                                .set_ValueLong(
                                    1,
                                    0);
                        }

                        result = true;
                    }

                    break;

                case "TM9000.0354->TM9000.0356":
                case "TP9000.0354->TP9000.0356":
                    {
                        TierSupportHelpers.Support(tier).Mdc.EnsureMDCStunReceiveAckSequencesValid(destProvider.Items[147]);
                        result = true;
                    }

                    break;

                case "TM9000.0356->TM9000.0354":
                case "TP9000.0356->TP9000.0354":
                    {
                        /*
                         * Talkgroup Fallback from Apco Global Enable Infrastructure Failsoft
                         */
                        if (sourceProvider.Items[210].Fields["DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT"].get_ValueLong(1) == 1)
                        {
                            // With global infrastructure failsoft enabled in the source, every
                            // talkgroup fallback value of 1 in item 202 becomes 0.
                            destProvider.Items[202].Fields["DSDBM_TALKGROUP_FALLBACK_ENABLE"].ReplaceLong(1, 0);
                        }

                        // MDC stun receive acknowledgement sequences are removed from item 147 for
                        // 0354; the upgrade below makes sure they are valid instead.
                        TierSupportHelpers.Support(tier).Mdc.RemoveMDCStunReceiveAckSequences(destProvider.Items[147]);

                        result = true;
                    }

                    break;

                case "TM9000.0356->TM9000.0357":
                case "TP9000.0356->TP9000.0357":
                    {
                        result = true;
                    }

                    break;

                case "TM9000.0357->TM9000.0356":
                case "TP9000.0357->TP9000.0356":
                    {
                        result = true;
                    }

                    break;

                case "TM9000.0357->TM9000.0358":
                case "TP9000.0357->TP9000.0358":
                    {
                        result = true;
                    }

                    break;

                case "TM9000.0358->TM9000.0357":
                case "TP9000.0358->TP9000.0357":
                    {
                        result = true;
                    }

                    break;

                case "TM9000.0358->TM9000.0398":
                case "TP9000.0358->TP9000.0398":
                    {
                        // Upgrade 0358 to 0398 copies source head item 223 over destination torso
                        // item 215 before the key and IO action removals.
                        sourceHead.Items[223].CopyToItemOverwrite(
                                destTorso.Items[215]);

                        // The GPS on-call action is removed from the torso key settings, and the
                        // one-step zone change trigger from the programmable IO outputs.
                        TierSupportHelpers.Support(tier).KeySettings.RemoveActionFromTorsoKeySettings(destProvider, uicmpa_radioProgrammableActionType_t.radioProgrammableActionType_GPS_Oncall);

                        // The shared common-compatibility helper is used here rather than a
                        // support object.
                        Tiers.T8200.CommonBackwardsCompatiblity.RemoveActionFromProgIO(destProvider, uiprio_outputTriggerEvents_t.outputTriggerEvents_oneStepZoneChange);
                        TierSupportHelpers.Support(tier).Mdc.EnsureMDCStunReceiveAckSequencesValid(destProvider.Items[147]);
                        // The 385-to-389 menu update runs before the general menu rebuild.
                        TierSupportHelpers.Support(tier).Menu.UpdateMenuForDbV385To389(destProvider);
                        TierSupportHelpers.Support(tier).Menu.RebuildMenu(destProvider);

                        // The trunked preamble lengths and the ELSM field are parked for later
                        // steps. The 0408 to 0412 and 0413 to 0414 upgrades load them back.
                        TierSupportHelpers.Support(tier)
                            .BackwardsCompatibility.StoreTrunkedPreambleLengths(sourceProvider);
                        TierSupportHelpers.Support(tier).BackwardsCompatibility.StoreEnhancedLSMField(sourceProvider);

                        result = true;
                    }

                    break;

                case "TM9000.0398->TM9000.0358":
                case "TP9000.0398->TP9000.0358":
                {
                    /* MDC Inhibit/Uninhibit not supported */
                    if ((destProvider.Items[146].FindMatchesLong(
                             "DSDBM_MDC1200_INHIBIT_ENABLE",
                             1,
                             ref matchingRecords)
                         ||
                         destProvider.Items[146].FindMatchesLong(
                             "DSDBM_MDC1200_UNINHIBIT_ENABLE",
                             1,
                             ref matchingRecords)))
                    {
                        // MDC inhibit or uninhibit enabled on any item 146 record stops the
                        // downgrade to 0358.
                        string msg = TerminalSupportSoftwareResources.Properties.Resources.MDCInhibitUnInhibitNotSupported;
                        tier.Messenger.Notify(msg);
                        return false;
                    }

                    // Downgrade 0398 to 0358 copies source torso item 215 back over destination
                    // head item 223, the reverse of the upgrade, before the key and menu checks.
                    sourceTorso.Items[215]
                        .CopyToItemOverwrite(
                            destHead.Items[223]);
                    // The 389-to-385 menu update runs before the rebuild, mirroring the upgrade.
                    TierSupportHelpers.Support(tier).Menu.UpdateMenuForDbV389To385(destProvider);
                    TierSupportHelpers.Support(tier).Menu.RebuildMenu(destProvider);

                    // PA speaker support
                    if (TierSupportHelpers.Support(tier).KeySettings.IsFunctionAssignedToKey(
                            tier.CurrentProvider,
                            pcapps_functionKey_t.pcapps_functionKey_Pa
                        ))
                    {
                        // A PA speaker key on the current provider stops the step, after the copy
                        // and menu changes above.
                        string msg =
                            TerminalSupportSoftwareResources.Properties.Resources
                                .PaSpeakerToggleIsntASupportedFunctionKeyActionInThisDatabaseVersionChangeTheFunctionKeyAssignedThisA;
                        tier.Messenger.Notify(msg);
                        return false;
                    }

                    // Uplevel/downlevel portables scroll / LSK channel menu
                    if (sourceHead.Items[83].Fields["DSDBM_CONV_QUICK_ACCESS_MENU"].get_ValueLong(1) == 0)
                    {
                        // Record 1 of source head item 83 is checked twice. A quick access value
                        // of 0 and an LSK value of 18 each stop the step with their own message.
                        string msg =
                            TerminalSupportSoftwareResources.Properties.Resources
                                .ChannelsMenuActionIsntSupportedOnTheScrollKeysInThisDatabaseVersionChangeTheScrollKeysActionToAnothe;
                        tier.Messenger.Notify(msg);
                        return false;
                    }

                    if (sourceHead.Items[83].Fields["DSDBM_CONV_LSK_ACCESS_MENU"].get_ValueLong(1) == 18)
                    {
                        string msg =
                            TerminalSupportSoftwareResources.Properties.Resources
                                .LockunlockKeypadIsntSupportedOnTheLeftSelectionKeyInThisDatabaseVersionChangeTheLeftSelectionKeyActi;
                        tier.Messenger.Notify(msg);
                        return false;
                    }

                    // The preamble lengths parked by a 0412 to 0408 step and the ELSM field parked
                    // by a 0414 to 0413 step are written back here.
                    TierSupportHelpers.Support(tier).BackwardsCompatibility.LoadTrunkedPreambleLengths(destProvider);
                    TierSupportHelpers.Support(tier).BackwardsCompatibility.LoadEnhancedLSMField(destProvider);

                    // A terminal menu item still assigned on the current provider stops the step,
                    // after the loads above.
                    if ((!(TierSupportHelpers.Support(tier).Menu.ValidateMenuItemNotAssigned(
                        tier.CurrentProvider,
                        uichwm_menuActionId_t.uichwm_menuActionId_Terminal))))
                    {
                        // message is produced by ValidateMenuItemNotAssigned
                        return false;
                    }

                    result = true;
                }

                    break;

                case "TM9000.0398->TM9000.0399":
                case "TP9000.0398->TP9000.0399":
                    {
                        /*
                         * NMEA Location Services and internal GPS settings are no
                         * longer mutually exclusive.
                         */
                        TierSupportHelpers.Support(tier).Gps.SwitchMeaningOfLocationServices(destProvider);
                        // Upgrade 0398 to 0399 also validates the emergency callout GPS settings
                        // and sets keypad lock on the RSK, all on the destination.
                        TierSupportHelpers.Support(tier).Gps.BackwardsCompatibilityValidateEmergencyCallout(destProvider);
                        // Keypad lock on the RSK is set by the KeySettings support object.
                        TierSupportHelpers.Support(tier).KeySettings.SetKeypadLockOnRskBackardCompatibility(destProvider);
                        result = true;
                    }

                    break;

                case "TM9000.0399->TM9000.0398":
                case "TP9000.0399->TP9000.0398":
                    {
                        /*
                        * NMEA Location Services and internal GPS settings are no
                        * longer mutually exclusive.
                        */
                        result = TierSupportHelpers.Support(tier).Gps.ValidateGpsSerialPort399To398(tier);
                        if (result)
                        {
                            // Location services meaning is flipped back only when the serial port
                            // check passed. The check's result is what this call returns.
                            TierSupportHelpers.Support(tier).Gps.SwitchMeaningOfLocationServices(destProvider);
                        }

                        break;
                    }
                case "TM9000.0399->TM9000.0400":
                case "TP9000.0399->TP9000.0400":
                    {
                        result = true;
                    }

                    break;

                case "TM9000.0400->TM9000.0399":
                case "TP9000.0400->TP9000.0399":
                    {
                        result = true;
                    }

                    break;

                case "TM9000.0400->TM9000.0401":
                case "TP9000.0400->TP9000.0401":
                    {
                        result = true;
                    }

                    break;

                case "TM9000.0401->TM9000.0400":
                case "TP9000.0401->TP9000.0400":
                    {
                        result = true;
                    }

                    break;

                case "TM9000.0401->TM9000.0403":
                case "TP9000.0401->TP9000.0403":
                    {
                        // Both directions between 0401 and 0403 clear task log entries in the
                        // destination with the same arguments.
                        TierSupportHelpers.Support(tier).DatabaseLog.ClearTaskLogEntries(destProvider, false);
                        result = true;
                    }

                    break;

                case "TM9000.0403->TM9000.0401":
                case "TP9000.0403->TP9000.0401":
                    {
                        // Same call as the upgrade, so going either way leaves no task log entries
                        // from the old layout.
                        TierSupportHelpers.Support(tier).DatabaseLog.ClearTaskLogEntries(destProvider, false);
                        result = true;
                        break;
                    }

                case "TM9000.0403->TM9000.0407":
                case "TP9000.0403->TP9000.0407":
                {
                    /*
                    * One record per channel profile beyond the first
                    */
                    for (int profileRecord = 2; profileRecord <= sourceProvider.Items[200].RecordCount; profileRecord++)
                    {
                        // Item 237 gets one record per channel profile beyond the first: four
                        // source profiles add three records.
                        destProvider.Items[237].AddRecord();
                    }

                    // Menu rebuild after the records are added.
                    TierSupportHelpers.Support(tier).Menu.RebuildMenu(destProvider);
                    result = true;

                    break;
                }

                case "TM9000.0407->TM9000.0403":
                case "TP9000.0407->TP9000.0403":
                {
                    // Downgrade 0407 to 0403 runs the control channel and site list limit checks
                    // first. Each returns false on its own and writes its own message.
                    result = TierSupportHelpers.Support(tier).ChannelProfile.CheckControlChannelLimitsForDb403(
                        tier,
                        sourceProvider);
                    if (!result)
                    {
                        return result;
                    }

                    // The site list check takes only the tier, not the providers.
                    result = TierSupportHelpers.Support(tier).SiteLists.CheckSiteListLimitsForDb403(tier);
                    if (!result)
                    {
                        return result;
                    }

                    if (TierSupportHelpers.Support(tier).Menu.IsMenuItemEnabled(
                        tier.CurrentProvider,
                        dsdbm_items_head.DSDBM_ITEM_MENU_ITEM_ID,
                        uichwm_menuActionId_t.uichwm_menuActionId_ManageFlags))
                    {
                        // An enabled manage-flags menu item only produces a notification. Unlike
                        // the other checks it does not stop the step.
                        string msg =
                            TerminalSupportSoftwareResources.Properties.Resources
                                .TheDatabaseVersionYouAreTryingToSaveOrProgramDoesNotSupportTheMenuEntryRepeaterItWillBeRemovedFromTh;
                        tier.Messenger.Notify(msg);
                    }

                    // An adjust-threshold function key on the current provider stops the step.
                    if (!TierSupportHelpers.Support(tier).KeySettings.ValidateFunctionKeyNotAssigned(
                        tier.CurrentProvider,
                        pcapps_functionKey_t.pcapps_functionKey_adjThreshold))
                    {
                        // message is produced by ValidateFunctionKeyNotAssigned
                        return false;
                    }

                    // A backlight illumination control input action on the current provider stops
                    // the step.
                    if (!TierSupportHelpers.Support(tier).BackwardsCompatibility.
                        ValidateProgIOActionNotSet(
                            tier.CurrentProvider,
                            uiprio_inputTriggeredActions_t.inputTriggeredAction_backlightIlluminationControl))
                    {
                        // message is produced by ValidateProgIOActionNotSet
                        return false;
                    }

                    TierSupportHelpers.Support(tier).Menu.RebuildMenu(destProvider);
                    result = true;
                }
                    break;

                case "TM9000.0407->TM9000.0408":
                case "TP9000.0407->TP9000.0408":
                    {
                        result = true;
                        break;
                    }

                case "TM9000.0408->TM9000.0407":
                case "TP9000.0408->TP9000.0407":
                    {
                        result = true;
                        break;
                    }

                case "TM9000.0408->TM9000.0412":
                case "TP9000.0408->TP9000.0412":
                    {
                        // Upgrade 0408 to 0412 writes back the preamble lengths parked by a 0358
                        // to 0398 step, rebuilds the menu, and then appends the key type to the
                        // anti-tamper field, stopping if that fails.
                        TierSupportHelpers.Support(tier).BackwardsCompatibility.LoadTrunkedPreambleLengths(destProvider);
                        TierSupportHelpers.Support(tier).Menu.RebuildMenu(destProvider);

                        // A failure here returns after the preamble load and menu rebuild have
                        // already changed the destination.
                        if (!TierSupportHelpers.Support(tier).TrunkedNetwork.AppendKeyTypeToAntiTamperField(destProvider))
                        {
                            // message is produced by AppendKeyTypeToAntiTamperField
                            return false;
                        }
                        // The ANI data moves from MDP to MDT only after the anti-tamper step
                        // succeeded.
                        TierSupportHelpers.Support(tier).NetworkAddressTranslation.CopyMDPToMDT(sourceProvider, destProvider);
                        result = true;
                        break;
                    }

                case "TM9000.0412->TM9000.0408":
                case "TP9000.0412->TP9000.0408":
                {
                    // Downgrade 0412 to 0408 parks the preamble lengths for a 0398 to 0358 step
                    // and rebuilds the menu before the LSK check, so a failing check leaves those
                    // changes in place.
                    TierSupportHelpers.Support(tier).BackwardsCompatibility.StoreTrunkedPreambleLengths(sourceProvider);
                    TierSupportHelpers.Support(tier).Menu.RebuildMenu(destProvider); // Menu Enabled

                        //// Terminal / Repeater not supported as an LSK

                        if (sourceHead.Items[83].Fields[
                            "DSDBM_CONV_LSK_ACCESS_MENU"].get_ValueLong(1) == 19)
                        {
                            // LSK value 19 in source head item 83 stops the step.
                            string msg =
                                TerminalSupportSoftwareResources.Properties.Resources
                                    .TerminalRepeaterIsNotSupportedOnLSKInThisDatabaseVersion;
                            tier.Messenger.Notify(msg);
                            return false;
                        }

                        /*
                        * Backwards compatibility Trunking Anti Cloning from 412 to 408
                        */
                        TierSupportHelpers.Support(tier).TrunkedNetwork.RemoveKeyTypeFromAntiTamperField(destProvider);

                        /*
                        * ANI
                        */
                        TierSupportHelpers.Support(tier).NetworkAddressTranslation.CopyMDTToMDP(sourceProvider, destProvider);

                        result = true;
                        break;
                    }

                case "TM9000.0412->TM9000.0413":
                case "TP9000.0412->TP9000.0413":
                {
                    /*
                    * Emergency Mode: part of non-trunked operation
                    */
                    TierSupportHelpers.Support(tier).Emergency.ConvertCyclingToPostEmergency(sourceProvider, destProvider);
                    // Upgrade 0412 to 0413 converts cycling emergency settings into post-emergency
                    // ones; the downgrade below does the reverse.
                    result = true;
                    break;
                }

                case "TM9000.0413->TM9000.0412":
                case "TP9000.0413->TP9000.0412":
                    {
                        /*
                        * Emergency Mode: part of non-trunked operation
                        */
                        TierSupportHelpers.Support(tier)
                            .Emergency.ConvertPostEmergencyToCycling(sourceProvider, destProvider);
                        // Downgrade counterpart of the emergency conversion.
                        result = true;
                    }
                    break;

                // Upgrade 0413 to 0414 writes back the ELSM field parked by a 0358 to 0398 step
                // and corrects the 3-way selector option defaults.
                case "TM9000.0413->TM9000.0414":
                case "TP9000.0413->TP9000.0414":
                    {
                        /*
                        * Enhanced Local Speaker Microphone (ELSM) Adjacent Channel Filter Bypass
                        */
                        TierSupportHelpers.Support(tier).BackwardsCompatibility.LoadEnhancedLSMField(destProvider);

                        /*
                        * Faulty 3 way selector option defaults can cause errors in the Radio Information screen
                        */
                        TierSupportHelpers.Support(tier).KeySettings.CorrectFaultySelectorOptions413(destProvider);

                        result = true;
                        break;
                    }

                // Downgrade 0414 to 0413 parks the ELSM field for a 0398 to 0358 step, then
                // refuses a 3-way selector assigned to scan enable.
                case "TM9000.0414->TM9000.0413":
                case "TP9000.0414->TP9000.0413":
                    {
                        /*
                        * Enhanced Local Speaker Microphone (ELSM) Adjacent Channel Filter Bypass
                        */
                        TierSupportHelpers.Support(tier).BackwardsCompatibility.StoreEnhancedLSMField(sourceProvider);

                        /*
                        * 3 way selector
                        */
                        if (sourceProvider.Items.Exists(220))
                        {
                            // Item 220 is read only when the source has it, so providers without
                            // the selector item pass.
                            if (sourceProvider.Items[220].Fields[
                                    "DSDBM_3WAY_SELECTOR_ASSIGNMENT"].get_ValueLong(1) == (int)(iohp_portable3WayAssignment_t.iohp_portable3WayAssignment_ScanEnable))
                            {
                                string msg =
                                    TerminalSupportSoftwareResources.Properties.Resources
                                        .ScanningNotSupportedOn3WaySelectorInThisDatabaseVersion;
                                tier.Messenger.Notify(msg);
                                return false;
                            }
                        }

                        result = true;
                        break;
                    }

                case "TM9000.0414->TM9000.0415":
                case "TP9000.0414->TP9000.0415":
                    {
                        result = true;
                        break;
                    }

                case "TM9000.0415->TM9000.0414":
                case "TP9000.0415->TP9000.0414":
                    {
                        // A source FFSK baud rate of 2400 in item 9 stops the downgrade to 0414.
                        if (sourceProvider.Items[9].Fields["DSDBM_DATA_FFSK_BAUD_RATE"].get_ValueLong(1)
                            == (int)FFSKBaudRate_t.FFSKBaudRate_2400)
                        {
                            string msg =
                                TerminalSupportSoftwareResources.Properties.Resources
                                    .Ffsk2400BaudNotSupportedInThisDatabaseVersion;
                            tier.Messenger.Notify(msg);
                            return false;
                        }

                        result = true;
                        break;
                    }

                case "TM9000.0415->TM9000.0416":
                case "TP9000.0415->TP9000.0416":
                    {
                        result = true;
                        break;
                    }

                case "TM9000.0416->TM9000.0415":
                case "TP9000.0416->TP9000.0415":
                    {
                        result = true;
                        break;
                    }

                case "TM9000.0416->TM9000.0418":
                case "TP9000.0416->TP9000.0418":
                    {
                        /* PTT Priority = PTT Priority 2 => Mute Priority = Mute Priority 2*/
                        if (sourceProvider.Items[25].Fields["PTTPriority"].get_ValueLong(1) == sourceProvider.Items[25].Fields["PTTPriority"].get_ValueLong(2))
                        {
                            // When both PTT priority records hold the same value they are set to 2
                            // and 1. For example, 1 and 1 become 2 and 1, while 1 and 2 are left
                            // alone.
                            destProvider.Items[25].Fields["PTTPriority"].set_ValueLong(1, 2);
                            destProvider.Items[25].Fields["PTTPriority"].set_ValueLong(2, 1);
                        }

                        {
                            // Menu rebuild, then the global list pointer count is synchronised.
                            var m = TierSupportHelpers.Support(tier).Menu;
                            m.RebuildMenu(destProvider);
                        }

                        {
                            // The AlphaLabelUtil support object synchronises the global list
                            // pointer count on the destination.
                            var a = TierSupportHelpers.Support(tier).AlphaLabelUtil;
                            a.SyncroniseGlobalListPointerCount(destProvider);
                        }

                        // This flag is kept until the final call of the chain, where the closing
                        // block generates crossband control channel labels and resets it.
                        TierSupportHelpers.Support(tier).BackwardsCompatibility.GenerateCrossbandControlChannelLabels = true;
                        result = true;
                    }

                    break;

                case "TM9000.0418->TM9000.0416":
                case "TP9000.0418->TP9000.0416":
                    {
                        // Downgrade 0418 to 0416 rebuilds the menu first, then refuses a 3-way
                        // selector set to locked repeater when item 220 exists.
                        TierSupportHelpers.Support(tier).Menu.RebuildMenu(destProvider);

                        if (sourceProvider.Items.Exists(220))
                        {
                            // Only record 1 of the selector assignment is tested.
                            if (sourceProvider.Items[220].Fields[
                                    "DSDBM_3WAY_SELECTOR_ASSIGNMENT"].get_ValueLong(1) == (int)(iohp_portable3WayAssignment_t.iohp_portable3WayAssignment_LockedRepeater))
                            {
                                string msg =
                                    TerminalSupportSoftwareResources.Properties.Resources
                                        .NetworkRepeaterModeLockNotSupportedByThisDatabaseVersion;
                                tier.Messenger.Notify(msg);
                                return false;
                            }
                        }

                        result = true;
                        break;
                    }

                case "TM9000.0418->TM9000.0419":
                case "TP9000.0418->TP9000.0419":
                    {
                        result = true;
                        break;
                    }

                case "TM9000.0419->TM9000.0418":
                case "TP9000.0419->TP9000.0418":
                    {
                        result = true;
                        break;
                    }

                // Upgrade 0419 to 0422 adjusts location port assignments from source to
                // destination, clears the enabled-on-position key checkboxes and adjusts dynamic
                // regrouping channels for trunking networks.
                case "TM9000.0419->TM9000.0422":
                case "TP9000.0419->TP9000.0422":
                    {
                        /*
                        * Forward compatibility fix for ACC port issues
                        */
                        TierSupportHelpers.Support(tier).SerialPortSettings.ForwardsCompatibilityFixInvalidLocationPortAssignment(sourceProvider, destProvider);

                        // The checkboxes are cleared here and made valid again in the reverse step
                        // below.
                        TierSupportHelpers.Support(tier).KeySettings.ClearEnabledOnPositionCheckboxes(destProvider);

                        // Dynamic regrouping channels are adjusted using both providers.
                        TierSupportHelpers.Support(tier).TrunkedNetwork.FixDynamicRegroupingChannelsForTrunkingNetwork(sourceProvider, destProvider);
                        result = true;
                        break;
                    }

                case "TM9000.0422->TM9000.0419":
                case "TP9000.0422->TP9000.0419":
                    {
                        // The source's zone count is checked against 30 here, while the 0254 to
                        // 0253 step checks the destination against 26.
                        if (!TierSupportHelpers.Support(tier).Zones.CheckMaxZonesBackwardsCompatibility(
                                sourceProvider,
                                30))
                        {
                            /* Notification message is produced in Support method */
                            return false;
                        }

                        // The enabled-on-position checkboxes are made valid for 0419 after the
                        // zone check passes.
                        TierSupportHelpers.Support(tier).KeySettings.EnsureEnabledOnPositionCheckboxesValid(destProvider);

                        result = true;
                        break;
                    }

                case "TM9000.0422->TM9000.0423":
                case "TP9000.0422->TP9000.0423":
                {
                    /*
                    * "Receive external audio" tx mixer parameter configuration
                    */
                    TierSupportHelpers.Support(tier).Audio.EnableInternalOptionsAudioOnBackwardsCompatibility(destProvider);
                    result = true;
                    break;
                }

                case "TM9000.0423->TM9000.0422":
                case "TP9000.0423->TP9000.0422":
                    {
                        // An enabled switch-radio menu item gets a notification and a menu
                        // rebuild, but the step still succeeds.
                        if (TierSupportHelpers.Support(tier).Menu.IsMenuItemEnabled(
                            tier.CurrentProvider,
                            dsdbm_items_head.DSDBM_ITEM_MENU_ITEM_ID,
                            uichwm_menuActionId_t.uichwm_menuActionId_SwitchRadio))
                        {
                            string msg =
                                TerminalSupportSoftwareResources.Properties.Resources
                                    .SwitchRadioMenuItemNotSupported;
                            tier.Messenger.Notify(msg);
                            TierSupportHelpers.Support(tier).Menu.RebuildMenu(destProvider);
                        }

                        result = true;
                        break;
                    }

                case "TM9000.0423->TM9000.0427":
                case "TP9000.0423->TP9000.0427":
                    {
                        // Upgrade 0423 to 0427 copies the 16-way selector fields from their old
                        // names to their new ones.
                        Tiers.T8200.CommonBackwardsCompatiblity.Copy16WaySelectorFieldsOldToNew(
                            sourceProvider,
                            destProvider);
                        result = true;
                        break;
                    }

                case "TM9000.0427->TM9000.0423":
                case "TP9000.0427->TP9000.0423":
                    {
                        // Downgrade counterpart: the 16-way selector fields go from their new
                        // names back to the old ones.
                        Tiers.T8200.CommonBackwardsCompatiblity.Copy16WaySelectorFieldsNewToOld(
                            sourceProvider,
                            destProvider);
                        result = true;
                        break;
                    }

                case "TM9000.0433->TM9000.0427":
                case "TP9000.0433->TP9000.0427":
                    {
                        // Downgrade 0433 to 0427 warns about unsupported ICMP fields without
                        // failing. It then refuses a send-call-alert key and conventional members
                        // in talkgroup scan groups, before touching the destination.
                        TierSupportHelpers.Support(tier).Data.WarnAboutUnsupportedIcmpFields(sourceProvider);

                        /*
                        * Function key action 'call' added in 0433
                        */
                        if (!TierSupportHelpers.Support(tier).KeySettings.ValidateFunctionKeyNotAssigned(
                            tier.CurrentProvider,
                            pcapps_functionKey_t.pcapps_functionKey_sendCallAlert))
                        {
                            // message is produced in Support method
                            return false;
                        }

                        /*
                        * Talkgroups in Scan groups added in 0433
                        */
                        if (TierSupportHelpers.Support(tier).ScanGroups.ConventionalMembersInTalkgroupScanGroups(
                            tier.CurrentProvider))
                        {
                            string msg =
                                TerminalSupportSoftwareResources.Properties.Resources
                                    .TalkgroupScanGroupsCannotContainConventionalMembersInThisDatabaseVersion;
                            tier.Messenger.Notify(msg);
                            return false;
                        }

                        // The SrcTap config 4 change is made before the CCDI PPP check, so a
                        // failing check leaves it in the destination.
                        TierSupportHelpers.Support(tier).Ptt.BackwardsCompatibilityAddSrcTapConfig4(destProvider);

                        // The CCDI/PPP serial port check takes the tier and the destination and
                        // writes its own message.
                        if (!TierSupportHelpers.Support(tier).SerialPortSettings.BackwardsCompatibilityValidateCcdiPpp(
                            tier,
                            destProvider))
                        {
                            // message is produced by BackwardsCompatibilityValidateCcdiPpp
                            return false;
                        }

                        /* Rename BirdieKiller fields to reflect they are used with remote comparators now */
                        Tiers.T8200.CommonBackwardsCompatiblity.ReverseBirdieKillerFieldRenaming(
                            sourceProvider,
                            destProvider);

                        result = true;
                        break;
                    }

                case "TM9000.0427->TM9000.0433":
                case "TP9000.0427->TP9000.0433":
                    {
                        /* Accommodate new battery saving field */
                        if (destProvider.Items.Exists(211))
                        {
                            // Economy mode is set to 0 only when item 211 exists in the
                            // destination.
                            destProvider.Items[211].Fields[
                                "DSDBM_ECONOMY_MODE_ENABLED"].set_ValueLong(1, 0);
                        }

                        /* Rename BirdieKiller fields to reflect they are used with remote comparators now */
                        Tiers.T8200.CommonBackwardsCompatiblity.AccommodateBirdieKillerFieldRenaming(
                            sourceProvider,
                            destProvider);
                        // SrcTap config 4 is removed for 0433, the reverse of the downgrade.
                        TierSupportHelpers.Support(tier).Ptt.BackwardsCompatibilityRemoveSrcTapConfig4(destProvider);

                        {
                            var p = TierSupportHelpers.Support(tier).PatchKeys;
                            // Patch key settings are reassessed through the tier, not through the
                            // providers.
                            p.ReassessPatchKeySettings(tier);
                        }

                        {
                            var s = TierSupportHelpers.Support(tier).SiteLists;
                            // Site list assignments in the destination are repaired after the
                            // patch keys.
                            s.RepairSiteListAssignment(destProvider);
                        }

                        result = true;
                        break;
                    }

                case "TM9000.0439->TM9000.0433":
                case "TP9000.0439->TP9000.0433":
                {
                    // Vote groups found in scan groups on the current provider stop the step.
                    // Otherwise the in-zone scanning helper's return value becomes the result.
                    if (TierSupportHelpers.Support(tier).ScanGroups.VoteGroupsInScanGroups(tier.CurrentProvider, false))
                    {
                        string msg =
                            TerminalSupportSoftwareResources.Properties.Resources
                                .VoteGroupsInScanGroupsInThisDatabaseVersion;
                        tier.Messenger.Notify(msg);
                        return false;
                    }

                    // Whatever NotifyTrunkedInZoneScanning returns is what this call returns.
                    result = TierSupportHelpers.Support(tier).ScanGroups.NotifyTrunkedInZoneScanning(sourceProvider);
                    break;
                }

                case "TM9000.0433->TM9000.0439":
                case "TP9000.0433->TP9000.0439":
                    {
                        // repair empty labels for channel profiles
                        {
                            // Upgrade 0433 to 0439 fills in empty channel profile labels in the
                            // destination.
                            var c = TierSupportHelpers.Support(tier).ChannelProfile;
                            c.BackwardsCompatibilityPopulateEmptyChannelProfileLabels(destProvider);
                        }

                        result = true;
                        break;
                    }

                case "TM9000.0451->TM9000.0439":
                case "TP9000.0451->TP9000.0439":
                    {
                        {
                            var b = TierSupportHelpers.Support(tier).BackwardsCompatibility;
                            // The allow-vote-in-scan value of the main radio settings item is
                            // copied into the allow-scan-while-voting field. The upgrade below
                            // copies the other way.
                            b.CopyIntegerField(
                                sourceProvider,
                                destProvider,
                                dsdbm_items_main.DSDBM_ITEM_RADIO_SETTINGS_MAIN_ITEM_ID,
                                "DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN",
                                "DSDBM_GLOBAL_ALLOW_SCAN_WHILE_VOTING");
                        }

                        result = true;
                        break;
                    }

                case "TM9000.0439->TM9000.0451":
                case "TP9000.0439->TP9000.0451":
                    {
                        {
                            var b = TierSupportHelpers.Support(tier).BackwardsCompatibility;
                            // Reverse of the downgrade copy: allow-scan-while-voting into
                            // allow-vote-in-scan.
                            b.CopyIntegerField(
                                sourceProvider,
                                destProvider,
                                dsdbm_items_main.DSDBM_ITEM_RADIO_SETTINGS_MAIN_ITEM_ID,
                                "DSDBM_GLOBAL_ALLOW_SCAN_WHILE_VOTING",
                                "DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN");
                        }

                        result = true;
                        break;
                    }

                case "TM9000.0452->TM9000.0451":
                case "TP9000.0452->TP9000.0451":
                    {
                        result = true;
                        break;
                    }

                case "TM9000.0451->TM9000.0452":
                case "TP9000.0451->TP9000.0452":
                    {
                        result = true;
                        break;
                    }

                case "TM9000.0453->TM9000.0452":
                case "TP9000.0453->TP9000.0452":
                    {
                        // Hunt threshold values in the source must fit the 0452 range, or the step
                        // stops.
                        if (!TierSupportHelpers.Support(tier).TrunkedNetwork.CheckHuntThresholdRangeForDb452(sourceProvider))
                        {
                            // message is produced by CheckHuntThresholdRangeForDb452
                            return false;
                        }

                        result = true;
                        break;
                    }

                case "TM9000.0452->TM9000.0453":
                case "TP9000.0452->TP9000.0453":
                    {
                        result = true;
                        break;
                    }

                case "TM9000.0454->TM9000.0453":
                case "TP9000.0454->TP9000.0453":
                    {
                        {
                            var e = TierSupportHelpers.Support(tier).EsnBackwardsCompatibility;
                            // Downgrade 0454 to 0453 restores ESN data that an earlier 0453 to
                            // 0454 or 0457 to 0456 step stored. The closing block on the final
                            // call clears it.
                            e.RestoreEsnInformation(destProvider);
                        }
                        result = true;
                        break;
                    }

                // The 0453 to 0454 upgrade has one case per key prefix, here and below, with the
                // same body.
                case "TM9000.0453->TM9000.0454":
                    {
                        {
                            var e = TierSupportHelpers.Support(tier).EsnBackwardsCompatibility;
                            e.StoreEsnInformation(sourceProvider);
                        }

                        result = true;
                        break;
                    }

                // Second-prefix copy of the upgrade above.
                case "TP9000.0453->TP9000.0454":
                    {
                        {
                            var e = TierSupportHelpers.Support(tier).EsnBackwardsCompatibility;
                            e.StoreEsnInformation(sourceProvider);
                        }

                        result = true;
                        break;
                    }

                // Steps between 0454 and 0456 make no data changes.
                case "TM9000.0456->TM9000.0454":
                case "TP9000.0456->TP9000.0454":
                    {
                        result = true;
                        break;
                    }

                case "TM9000.0454->TM9000.0456":
                case "TP9000.0454->TP9000.0456":
                    {
                        result = true;
                        break;
                    }

                case "TM9000.0457->TM9000.0456":
                case "TP9000.0457->TP9000.0456":
                    {
                        {
                            // Downgrade 0457 to 0456 stores ESN information from the source; 0456
                            // to 0457 restores it into the destination.
                            var e = TierSupportHelpers.Support(tier).EsnBackwardsCompatibility;
                            e.StoreEsnInformation(sourceProvider);
                        }
                        result = true;
                        break;
                    }

                case "TM9000.0456->TM9000.0457":
                case "TP9000.0456->TP9000.0457":
                    {
                        {
                            var e = TierSupportHelpers.Support(tier).EsnBackwardsCompatibility;
                            // Restores ESN data stored by an earlier step of the chain.
                            e.RestoreEsnInformation(destProvider);
                        }
                        result = true;
                        break;
                    }

                case "TM9000.0459->TM9000.0457":
                case "TP9000.0459->TP9000.0457":
                    {
                        // TxDurationTimer in the APCO call alerts item must fit the previous
                        // database's range, or the step stops.
                        if (!TierSupportHelpers.Support(tier).BackwardsCompatibility.CheckFieldWithinPreviousDbRange(
                                sourceProvider,
                                destProvider,
                                dsdbm_items_main.DSDBM_ITEM_APCO_CALL_ALERTS_ITEM_ID,
                                "TxDurationTimer"))
                        {
                            return false;
                        }
                        result = true;
                        break;
                    }

                case "TM9000.0457->TM9000.0459":
                case "TP9000.0457->TP9000.0459":
                    {
                        result = true;
                        break;
                    }

                case "TM9000.0460->TM9000.0459":
                case "TP9000.0460->TP9000.0459":
                    {
                        result = true;
                        break;
                    }

                case "TM9000.0459->TM9000.0460":
                case "TP9000.0459->TP9000.0460":
                    {
                        result = true;
                        break;
                    }

                case "TM9000.0462->TM9000.0460":
                case "TP9000.0462->TP9000.0460":
                    {
                        result = true;
                        break;
                    }

                case "TM9000.0460->TM9000.0462":
                case "TP9000.0460->TP9000.0462":
                    {
                        result = true;
                        break;
                    }

                case "TM9000.0463->TM9000.0462":
                case "TP9000.0463->TP9000.0462":
                    {
                        result = true;
                        break;
                    }

                case "TM9000.0462->TM9000.0463":
                case "TP9000.0462->TP9000.0463":
                    {
                        result = true;
                        break;
                    }

                case "TM9000.0464->TM9000.0463":
                case "TP9000.0464->TP9000.0463":
                    {
                        {
                            var r = TierSupportHelpers.Support(tier).RepeaterNetwork;
                            // Downgrade 0464 to 0463 turns the DCA dropdown into checkboxes; the
                            // upgrade below turns checkboxes back into the dropdown.
                            r.ConvertDCADropdownToCheckboxes(sourceProvider, destProvider);
                        }

                        result = true;
                        break;
                    }

                case "TM9000.0463->TM9000.0464":
                case "TP9000.0463->TP9000.0464":
                    {
                        {
                            var r = TierSupportHelpers.Support(tier).RepeaterNetwork;
                            // Upgrade counterpart of the DCA conversion.
                            r.ConvertDCACheckboxesToDropdown(sourceProvider, destProvider);
                        }

                        result = true;
                        break;
                    }

                case "TM9000.0466->TM9000.0464":
                case "TP9000.0466->TP9000.0464":
                    {
                        // The show-channel-group-number check's result is returned directly, and
                        // it is given the BackwardsCompatibility support part as its second
                        // argument.
                        result = TierSupportHelpers.Support(tier).Channels.ValidateShowChannelGroupNumberNotEnabled(tier, TierSupportHelpers.Support(tier).BackwardsCompatibility);
                        break;
                    }

                case "TM9000.0464->TM9000.0466":
                case "TP9000.0464->TP9000.0466":
                    {
                        result = true;
                        break;
                    }

                case "TM9000.0468->TM9000.0466":
                case "TP9000.0468->TP9000.0466":
                    {
                        // GpsConnectionTimeout in the GPS settings item must fit the previous
                        // database's range, or the step stops.
                        if (!TierSupportHelpers.Support(tier).BackwardsCompatibility.CheckFieldWithinPreviousDbRange(
                                sourceProvider,
                                destProvider,
                                dsdbm_items_main.DSDBM_ITEM_RADIO_SETTINGS_GPS_ITEM_ID,
                                "GpsConnectionTimeout"))
                        {
                            return false;
                        }

                        result = true;
                        break;
                    }

                case "TM9000.0466->TM9000.0468":
                case "TP9000.0466->TP9000.0468":
                {
                    result = true;
                    break;
                }

                case "TM9000.0472->TM9000.0468":
                case "TP9000.0472->TP9000.0468":
                {
                    result = true;
                    break;
                }

                case "TM9000.0468->TM9000.0472":
                case "TP9000.0468->TP9000.0472":
                    {
                        result = true;
                        break;
                    }

                case "TM9000.0473->TM9000.0472":
                case "TP9000.0473->TP9000.0472":
                    {
                        // The confidence tone level check on the source becomes the result.
                        result = TierSupportHelpers.Support(tier).Tones.CheckForUnsupportedConfidenceToneLevel(
                            sourceProvider);
                        break;
                    }

                case "TM9000.0472->TM9000.0473":
                case "TP9000.0472->TP9000.0473":
                    {
                        result = true;
                        break;
                    }

                case "TM9000.0474->TM9000.0473":
                case "TP9000.0474->TP9000.0473":
                    {
                        result = true;
                        break;
                    }

                case "TM9000.0473->TM9000.0474":
                case "TP9000.0473->TP9000.0474":
                    {
                        result = true;
                        break;
                    }

                case "TM9000.0476->TM9000.0474":
                case "TP9000.0476->TP9000.0474":
                {
                    // Quick access menu values must all exist in the older enum. The helper's
                    // verdict becomes the result.
                    result =
                        TierSupportHelpers.Support(tier).BackwardsCompatibility.EnsureEnumValuesSupported(
                            sourceProvider,
                            destProvider,
                            "DSDBM_CONV_QUICK_ACCESS_MENU");
                    break;
                }

                case "TM9000.0474->TM9000.0476":
                case "TP9000.0474->TP9000.0476":
                {
                    // Upgrade 0474 to 0476 sets GPS payload field values in the destination.
                    TierSupportHelpers.Support(tier).Gps.BackwardsCompatibilitySetPayloadFieldValues(destProvider);
                    result = true;
                    break;
                }

                case "TM9000.0477->TM9000.0476":
                case "TP9000.0477->TP9000.0476":
                    {
                        // Downgrade 0477 to 0476 moves renamed lists back to their APCO names.
                        TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityHandleListRenamesToApco(
                            sourceProvider,
                            destProvider);
                        result = true;
                        break;
                    }

                case "TM9000.0476->TM9000.0477":
                case "TP9000.0476->TP9000.0477":
                    {
                        // Upgrade counterpart: renamed lists move away from their APCO names.
                        TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityHandleListRenamesFromApco(
                            sourceProvider,
                            destProvider);
                        result = true;
                        break;
                    }

                case "TM9000.0478->TM9000.0477":
                case "TP9000.0478->TP9000.0477":
                {
                    // Downgrade 0478 to 0477 first runs two GPS checks against the current
                    // provider. Either failing stops the step before any data moves.
                    if (!(TierSupportHelpers.Support(tier).Gps.BackwardsCompatibilityCheckForMultipleReportingFormats(tier.CurrentProvider, TierSupportHelpers.Support(tier).ChannelProfile)))
                    {
                        return false;
                    }

                    if (!(TierSupportHelpers.Support(tier).Gps.BackwardsCompatibilityCheckForP25NmeaOnTrunkedProfile(tier.CurrentProvider, TierSupportHelpers.Support(tier).ChannelProfile)))
                    {
                        return false;
                    }

                    // AVL settings are set from the current, source and destination providers.
                    TierSupportHelpers.Support(tier).Gps.BackwardsCompatibilitySetGartenoSdmAvl(tier.CurrentProvider, sourceProvider, destProvider, TierSupportHelpers.Support(tier).ChannelProfile);
                    // Whether manual response is enabled in the destination's raw menu decides how
                    // location reporting is downgraded.
                    bool manualResponseEnabled = TierSupportHelpers.Support(tier).Menu.IsMenuItemEnabledInRaw(destProvider, uichwm_menuActionId_t.uichwm_menuActionId_ManualResponse);
                    TierSupportHelpers.Support(tier).Gps.BackwardsCompatibilityDowngradeLocationReportingForManualResponse(destProvider, manualResponseEnabled);
                    result = true;
                }

                    break;

                case "TM9000.0477->TM9000.0478":
                case "TP9000.0477->TP9000.0478":
                    {
                    /* LRRP and MLP concurrent enablement support */
                    bool manualResponseEnabled = TierSupportHelpers.Support(tier).Menu.IsMenuItemEnabledInRaw(destProvider, uichwm_menuActionId_t.uichwm_menuActionId_ManualResponse);
                    // Upgrade 0477 to 0478 reads the manual-response flag from the destination
                    // before converting location reporting.
                    TierSupportHelpers.Support(tier).Gps.BackwardsCompatibilityUpgradeLocationReportingForManualResponse(destProvider, manualResponseEnabled);
                    TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilitySetGpsReportingFormat(destProvider);
                    // After the GPS reporting format is set, item 74 is emptied.
                    destProvider.Items[74].EmptyItem(true);
                    result = true;
                }
                    break;

                case "TM9000.0479->TM9000.0478":
                case "TP9000.0479->TP9000.0478":
                    {
                        // Downgrade 0479 to 0478 renames status update fields to APCO and converts
                        // scan group thresholds backwards.
                        TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityRenameStatusUpdateToApco(
                            sourceProvider,
                            destProvider);
                        TierSupportHelpers.Support(tier).ScanGroups.ConvertScanGroupThresholdsBackwards(
                            sourceProvider,
                            destProvider);
                        result = true;
                        break;
                    }

                case "TM9000.0478->TM9000.0479":
                case "TP9000.0478->TP9000.0479":
                    {
                        // Upgrade 0478 to 0479 repairs missing DTMF sequences first, then renames
                        // status update fields and converts scan group thresholds forwards.
                        TierSupportHelpers.Support(tier).Dtmf.BackwardsCompatibilityRepairMissingDtmfSequences(
                            sourceProvider,
                            destProvider);
                        TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityRenameStatusUpdateFromApco(
                            sourceProvider,
                            destProvider);
                        TierSupportHelpers.Support(tier).ScanGroups.ConvertScanGroupThresholdsForwards(
                            sourceProvider,
                            destProvider);
                        result = true;
                        break;
                    }

                case "TM9000.0480->TM9000.0479":
                case "TP9000.0480->TP9000.0479":
                    {
                        // Keypad lock and low signal beep audible indicators on the current
                        // provider must be convertible, or the step stops.
                        if (!TierSupportHelpers.Support(tier).Tones.CanAudibleIndicatorsBeConvertedBackwards(
                            tier.CurrentProvider,
                            new[]
                            {
                                uicmau_audibleIndicatorIdList_t.audibleIndicatorIdList_keypadLock,
                                uicmau_audibleIndicatorIdList_t.audibleIndicatorIdList_lowSignalBeep
                            }))
                        {
                            // message is provided in CanAudibleIndicatorsBeConvertedBackwards
                            return false;
                        }

                        result = true;
                        break;
                    }

                case "TM9000.0479->TM9000.0480":
                case "TP9000.0479->TP9000.0480":
                    {
                        result = true;
                        break;
                    }

                case "TM9000.0484->TM9000.0480":
                case "TP9000.0484->TP9000.0480":
                    {
                        // The || short-circuits, so the status and message list label check runs
                        // only when the MBE status record count check passes.
                        if (
                            !TierSupportHelpers.Support(tier)
                                .BackwardsCompatibility.CheckRecordCount(
                                    sourceProvider,
                                    destProvider,
                                    dsdbm_items_main.DSDBM_ITEM_MBE_STATUS_ITEM_ID)
                            ||
                            !TierSupportHelpers.Support(tier)
                                .AlphaLabelUtil
                                .BackwardsCompatibilityCheckForInvalidStatusAndMessageListMemberLabels(
                                    destProvider,
                                    tier.CurrentProvider))
                        {
                            // message is produced by the failing check
                            return false;
                        }

                        result = true;
                        break;
                    }

                case "TM9000.0480->TM9000.0484":
                case "TP9000.0480->TP9000.0484":
                    {
                        // Upgrade 0480 to 0484 upgrades the squelch detect type in the
                        // destination.
                        TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityUpgradeSquelchDetectType(
                            destProvider);
                        result = true;
                        break;
                    }

                case "TM9000.0488->TM9000.0484":
                case "TP9000.0488->TP9000.0484":
                    {
                        // Downgrade 0488 to 0484 converts control channel lists first. A failed
                        // conversion or report trigger profile check stops the step before the GPS
                        // and APCO field changes.
                        if (!TierSupportHelpers.Support(tier).ControlChannelLists.ConvertControlChannelListsToProfileLists(sourceProvider, destProvider))
                        {
                            return false;
                        }

                        /* GPS profile selection */
                        if (!TierSupportHelpers.Support(tier).Gps.BackwardsCompatibilityCheckReportTriggerProfiles(
                                sourceProvider))
                        {
                            return false;
                        }

                        // Reached only after both checks pass; report trigger profiles are
                        // downgraded from the source.
                        TierSupportHelpers.Support(tier).Gps.BackwardsCompatibilityDowngradeFromReportTriggerProfiles(
                            destProvider,
                            sourceProvider);

                        /* apco silo fields migration */
                        TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityRenameNetworkFieldsToApco(
                            sourceProvider,
                            destProvider);

                        result = true;
                        break;
                    }

                case "TM9000.0484->TM9000.0488":
                case "TP9000.0484->TP9000.0488":
                    {
                        // Upgrade 0484 to 0488 moves to report trigger profiles, renames the
                        // network fields from APCO and converts profile lists into control channel
                        // lists, in that order.
                        TierSupportHelpers.Support(tier).Gps.BackwardsCompatibilityUpgradeToReportTriggerProfiles(
                            sourceProvider,
                            destProvider);

                        /* apco silo fields migration */
                        TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityRenameNetworkFieldsFromApco(
                            sourceProvider,
                            destProvider);

                        // Profile lists are converted into control channel lists last.
                        TierSupportHelpers.Support(tier).ControlChannelLists.ConvertProfileListsToControlChannelLists(sourceProvider, destProvider);
                        result = true;
                        break;
                    }

                case "TM9000.0489->TM9000.0488":
                case "TP9000.0489->TP9000.0488":
                    {
                        // Late-entry fast unmute settings are moved backwards; the upgrade below
                        // moves them forwards.
                        TierSupportHelpers.Support(tier).Encryption.LateEntryFastUnmuteBackwards(sourceProvider, destProvider);
                        result = true;
                        break;
                    }

                case "TM9000.0488->TM9000.0489":
                case "TP9000.0488->TP9000.0489":
                    {
                        // Forward counterpart of the late-entry conversion.
                        TierSupportHelpers.Support(tier).Encryption.LateEntryFastUnmuteForwards(sourceProvider, destProvider);
                        result = true;
                        break;
                    }

                case "TM9000.0493->TM9000.0489":
                case "TP9000.0493->TP9000.0489":
                    {
                        // An attach-fail audible indicator on the current provider must be
                        // convertible, or the step stops.
                        if (!TierSupportHelpers.Support(tier).Tones.CanAudibleIndicatorsBeConvertedBackwards(
                            tier.CurrentProvider,
                            new[]
                            {
                                uicmau_audibleIndicatorIdList_t.audibleIndicatorIdList_attachFail
                            }))
                        {
                            // message is provided in CanAudibleIndicatorsBeConvertedBackwards
                            return false;
                        }

                        result = true;
                        break;
                    }

                case "TM9000.0489->TM9000.0493":
                case "TP9000.0489->TP9000.0493":
                    {
                        // Upgrade 0489 to 0493 checks the emergency repeat interval in the
                        // destination.
                        TierSupportHelpers.Support(tier).Emergency.BackwardsCompatibilityCheckRepeatInterval(destProvider);
                        result = true;
                        break;
                    }

                case "TM9000.0498->TM9000.0493":
                case "TP9000.0498->TP9000.0493":
                    {
                        // The audible indicator check runs first. The location reporting key check
                        // runs only when it passes.
                        if (
                            !TierSupportHelpers.Support(tier).Tones.CanAudibleIndicatorsBeConvertedBackwards(
                                tier.CurrentProvider,
                                new[]
                                {
                                    uicmau_audibleIndicatorIdList_t.audibleIndicatorIdList_p25UnsolicitedAck
                                })
                            ||
                            !TierSupportHelpers.Support(tier).KeySettings.ValidateFunctionKeyNotAssigned(
                                tier.CurrentProvider,
                                pcapps_functionKey_t.pcapps_functionKey_toggleLocationReporting))
                        {
                            return false;
                        }

                        // After both checks the reporting format is copied to its APCO field.
                        TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityCopyReportingFormatToApco(
                            sourceProvider,
                            destProvider);

                        result = true;
                        break;
                    }

                case "TM9000.0493->TM9000.0498":
                case "TP9000.0493->TP9000.0498":
                    {
                        // Upgrade 0493 to 0498 enables P25 data repeat, sets the user data encrypt
                        // mode, and copies the reporting format from its APCO field.
                        TierSupportHelpers.Support(tier).RepeaterNetwork.BackwardsCompatibilityEnableRepeatP25Data(
                            destProvider);
                        TierSupportHelpers.Support(tier).Encryption.BackwardsCompatibilitySetUserDataEncryptMode(
                            destProvider);
                        TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityCopyReportingFormatFromApco(
                            sourceProvider,
                            destProvider);
                        result = true;
                        break;
                    }

                case "TM9000.0502->TM9000.0498":
                case "TP9000.0502->TP9000.0498":
                    {
                        // The APCO site preferences enum values must exist in 0498, and the TCP/IP
                        // port settings must fit. The || skips the port check once the enum check
                        // fails.
                        if (
                            !TierSupportHelpers.Support(tier).BackwardsCompatibility.EnsureEnumValuesSupported(
                                sourceProvider,
                                destProvider,
                                dsdbm_items_main.DSDBM_ITEM_APCO_EXTRAS_ITEM_ID,
                                "DSDBM_APCO_SITE_PREFERENCES")
                            ||
                            !(TierSupportHelpers.Support(tier)
                                .SerialPortSettings.ValidateBackwardsCompatibilityForTcpIpPorts(sourceProvider)))
                        {
                            return false;
                        }

                        result = true;
                        break;
                    }

                // Upgrade 0498 to 0502 moves serial port settings to TCP/IP ports, then runs the
                // PA speaker label adjustment on the destination.
                case "TM9000.0498->TM9000.0502":
                case "TP9000.0498->TP9000.0502":
                    {
                        /*
                         * Ports are CLI uneditable from 0502
                         */
                        TierSupportHelpers.Support(tier)
                            .SerialPortSettings.MigrateToTcpIpPorts(sourceProvider, destProvider);
                        TierSupportHelpers.Support(tier).PASpeaker.FixSpeakerLabelOnBackwardsCompatibility(destProvider);
                        result = true;
                        break;
                    }

                case "TM9000.0503->TM9000.0502":
                case "TP9000.0503->TP9000.0502":
                    {
                        // Cases 0503 to 0502, 0505 to 0503, 0509 to 0505 and 0511 to 0509 never
                        // assign result. On success they return the true it was initialised with.
                        if (!TierSupportHelpers.Support(tier).KeySettings.BackwardsCompatibilityValidateKeyConfiguration(tier))
                        {
                            return false;
                        }

                        break;
                    }

                case "TM9000.0505->TM9000.0503":
                case "TP9000.0505->TP9000.0503":
                    {
                        // Global standards compliance values must exist in 0503.
                        if (!TierSupportHelpers.Support(tier).BackwardsCompatibility.EnsureEnumValuesSupported(
                                sourceProvider,
                                destProvider,
                                "DSDBM_GLOBAL_STANDARDS_COMPLIANCE"))
                        {
                            return false;
                        }

                        break;
                    }

                case "TM9000.0509->TM9000.0505":
                case "TP9000.0509->TP9000.0505":
                    {
                        // Group selection timeout values must exist in 0505.
                        if (!TierSupportHelpers.Support(tier).BackwardsCompatibility.EnsureEnumValuesSupported(
                                sourceProvider,
                                destProvider,
                                "DSDBM_GROUP_SELECTION_TIMEOUT"))
                        {
                            return false;
                        }

                        break;
                    }

                case "TM9000.0505->TM9000.0509":
                case "TP9000.0505->TP9000.0509":
                    {
                        // Upgrade 0505 to 0509 sets GPS custom label flags.
                        TierSupportHelpers.Support(tier).Gps.BackwardsCompatibilitySetCustomLabelFlags(destProvider);
                        result = true;
                        break;
                    }

                case "TM9000.0511->TM9000.0509":
                case "TP9000.0511->TP9000.0509":
                    {
                        // Mirrored programmable outputs in the source stop the downgrade to 0509.
                        if (!TierSupportHelpers.Support(tier).ProgrammableIO.BackwardCompatabilityForMirroredOutput(
                                sourceProvider))
                        {
                            return false;
                        }

                        break;
                    }

                case "TM9000.0509->TM9000.0511":
                case "TP9000.0509->TP9000.0511":
                    {
                        // Upgrade 0509 to 0511 removes repeater network records beyond what the
                        // destination takes.
                        TierSupportHelpers.Support(tier).RepeaterNetwork.RemoveExtraRecords(destProvider);
                        result = true;
                        break;
                    }

                case "TM9000.0511->TM9000.0514":
                case "TP9000.0511->TP9000.0514":
                    {
                        // Upgrade 0511 to 0514 resets modulation where the channel profile helper
                        // finds it needed.
                        TierSupportHelpers.Support(tier).ChannelProfile.ResetModulationIfRequired(
                            sourceProvider,
                            destProvider);
                        result = true;
                        break;
                    }

                case "TM9000.0521->TM9000.0514":
                case "TP9000.0521->TP9000.0514":
                    {
                        // Downgrade 0521 to 0514 updates encryption key mappings, renames message
                        // lists, moves zones back out of the zones item and updates zone mappings.
                        // The two mapping helpers take true here and false in the 0514 to 0521
                        // upgrade.
                        TierSupportHelpers.Support(tier).Encryption.
                            BackwardsCompatibilityUpdateEncryptionKeyFleetProMappings(tier.Messenger, true);
                        TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityHandleMessageListRenamesToApco(
                            sourceProvider,
                            destProvider);

                        /* backwards compatibility Zones from 521 to 514 */
                        TierSupportHelpers.Support(tier).Zones.BackwardsCompatibilityMigrateFromZonesItem(
                            sourceProvider,
                            destProvider);

                        /* ELSM trigger pin zone selection zone names update */
                        TierSupportHelpers.Support(tier).Zones.BackwardsCompatibilityUpdateZoneFleetProMappings(tier.Messenger, true);
                        result = true;
                        break;
                    }

                case "TM9000.0514->TM9000.0521":
                case "TP9000.0514->TP9000.0521":
                    {
                        // Upgrade 0514 to 0521 renames message lists, moves zones into the zones
                        // item, and then updates zone and encryption key mappings with false.
                        TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityHandleMessageListRenamesFromApco(
                                sourceProvider,
                                destProvider);

                        /* backwards compatibility Zones from 514 to 521 */
                        TierSupportHelpers.Support(tier).Zones.BackwardsCompatibilityMigrateToZonesItem(sourceProvider, destProvider);

                        /* ELSM trigger pin zone selection zone names update */
                        TierSupportHelpers.Support(tier).Zones.BackwardsCompatibilityUpdateZoneFleetProMappings(tier.Messenger, false);
                        // CKR zero is removed from the destination before the encryption key
                        // mappings are updated.
                        TierSupportHelpers.Support(tier).Encryption.BackwardsCompatibilityRemoveCkrZero(destProvider);

                        /* encryption key fleetpro mapping */
                        TierSupportHelpers.Support(tier).Encryption.BackwardsCompatibilityUpdateEncryptionKeyFleetProMappings(tier.Messenger, false);
                        result = true;
                        break;
                    }

                case "TM9000.0522->TM9000.0521":
                case "TP9000.0522->TP9000.0521":
                    {
                        // Downgrade 0522 to 0521 moves talkgroup data to the talkgroup id form.
                        TierSupportHelpers.Support(tier).TalkGroups.BackwardsCompatibilityMigrateToTalkgroupId(
                            sourceProvider,
                            destProvider);
                        result = true;
                        break;
                    }

                case "TM9000.0521->TM9000.0522":
                case "TP9000.0521->TP9000.0522":
                    {
                        // Upgrade 0521 to 0522 moves talkgroup ids. Only when the destination is
                        // portable does it also remove the self-call action from the torso key
                        // settings.
                        TierSupportHelpers.Support(tier).TalkGroups.BackwardsCompatibilityMigrateFromTalkgroupId(
                            sourceProvider,
                            destProvider);
                        result = true;

                        /* self call is not allowed on portables from db 522 */
                        if (XpaCore.TierTypeProperties.IsPortable(destProvider))
                        {
                            // Portable check on the destination provider; other tier types keep
                            // their self-call keys.
                            TierSupportHelpers.Support(tier).KeySettings.RemoveActionFromTorsoKeySettings(
                                destProvider,
                                uicmpa_radioProgrammableActionType_t.radioProgrammableActionType_selfCall);
                        }

                        break;
                    }

                case "TM9000.0523->TM9000.0522":
                case "TP9000.0523->TP9000.0522":
                    {
                        // Downgrade 0523 to 0522 renames phone call lists to APCO and updates
                        // startup mappings with true. It renames the call alerts field
                        // DSDBM_NETWORK_ID back to NetworkPointer and turns minimum tone volume
                        // levels into enum values.
                        TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityHandlePhoneCallListRenamesToApco(
                            sourceProvider,
                            destProvider);
                        TierSupportHelpers.Support(tier).Startup.BackwardsCompatibilityUpdateStartupFleetProMappings(tier.Messenger, true);
                        TierSupportHelpers.Support(tier).BackwardsCompatibility.RenameField(
                                sourceProvider,
                                destProvider,
                                dsdbm_items_main.DSDBM_ITEM_APCO_CALL_ALERTS_ITEM_ID,
                                "DSDBM_NETWORK_ID",
                                "NetworkPointer");

                        // Tones helper: minimum volume enum to level here, level to enum in the
                        // upgrade.
                        TierSupportHelpers.Support(tier).Tones.ConvertMinimumTonesVolumeEnumToLevel(
                            sourceProvider,
                            destProvider);
                        result = true;
                        break;
                    }

                case "TM9000.0522->TM9000.0523":
                case "TP9000.0522->TP9000.0523":
                    {
                        // Upgrade 0522 to 0523 does the reverse of the downgrade, with false for
                        // the startup mappings and NetworkPointer renamed to DSDBM_NETWORK_ID.
                        TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityHandlePhoneCallListRenamesFromApco(
                                sourceProvider,
                                destProvider);
                        TierSupportHelpers.Support(tier).Startup.BackwardsCompatibilityUpdateStartupFleetProMappings(tier.Messenger, false);
                        TierSupportHelpers.Support(tier).BackwardsCompatibility.RenameField(
                                sourceProvider,
                                destProvider,
                                dsdbm_items_main.DSDBM_ITEM_APCO_CALL_ALERTS_ITEM_ID,
                                "NetworkPointer",
                                "DSDBM_NETWORK_ID");

                        TierSupportHelpers.Support(tier).Tones.ConvertMinimumTonesVolumeLevelToEnum(
                            sourceProvider,
                            destProvider);
                        result = true;
                        break;
                    }

                // The steps listed here need no data changes and succeed with result still true.
                case "TM9000.0243->TM9000.0242":
                case "TP9000.0243->TP9000.0242":
                case "TM9000.0244->TM9000.0243":
                case "TP9000.0244->TP9000.0243":
                case "TM9000.0256->TM9000.0257":
                case "TP9000.0256->TP9000.0257":
                case "TM9000.0502->TM9000.0503":
                case "TP9000.0502->TP9000.0503":
                case "TM9000.0503->TM9000.0505":
                case "TP9000.0503->TP9000.0505":
                case "TM9000.0514->TM9000.0511":
                case "TP9000.0514->TP9000.0511":
                    {
                        // backwards compatibility ensured with no material changes
                        break;
                    }

                // An unlisted pair notifies with both keys and a newline and sets false. The
                // closing block below still runs on a final call before false is returned.
                default:
                    string unimplementedMessage =
                        TerminalSupportSoftwareResources.Properties.Resources
                            .BackwardsCompatibilityNotImplementedBetween_Tk0_And_Tk1_;
                    tier.Messenger.Notify(
                        unimplementedMessage,
                        NotifyStyle.Ok,
                        sourceKey,
                        destKey,
                        System.Environment.NewLine);
                    result = false;
                    break;
            }

            // Dest version 240 always rebuilds the menu; a higher version only on the final call.
            // A final call into 0204 skips the rebuild, and a final call into 0253 performs it.
            if ((lastBackwardsCompatibilityCall && (destVersion > 240)) || (destVersion == 240))
            {
                TierSupportHelpers.Support(tier).Menu.RebuildMenu(destProvider);
            }

            if (lastBackwardsCompatibilityCall)
            {
                // From 434 up the menu title strings item is rebuilt. Below that, string table 81
                // is regenerated instead.
                if (destVersion >= 434)
                {
                    TierSupportHelpers.Support(tier).CustomStringUtil.RebuildMenuTitleStringsItem(destProvider);
                }
                else
                {
                    CommonBackwardsCompatiblity.RegenStringTables(destProvider, new[] { 81 });
                }

                // From 391 up the info and LSK string items are rebuilt and custom menu titles
                // copied; below that, tables 82 and 90 are regenerated. A final step into 0400
                // rebuilds the info and LSK strings but regenerates table 81.
                if (destVersion >= 391)
                {
                    TierSupportHelpers.Support(tier).CustomStringUtil.RebuildInfoStringItem(destProvider);
                    TierSupportHelpers.Support(tier).CustomStringUtil.RebuildLSKStringItem(destProvider);
                    TierSupportHelpers.Support(tier).Menu.CopyAllCustomMenuTitles(destProvider);
                }
                else
                {
                    CommonBackwardsCompatiblity.RegenStringTables(destProvider, new[] { 82, 90 });
                }

                // Audible indicators are regenerated for 0257 and later. sourceProvider may by now
                // be a stored provider swapped in by the 0336 to 0324 or 0337 to 0347 step.
                if (destVersion >= 257)
                {
                    CommonBackwardsCompatiblity.RegenAudibleIndicators(sourceProvider, destProvider);
                }

                // Set only by the 0416 to 0418 step and reset here once the labels are generated.
                if (TierSupportHelpers.Support(tier).BackwardsCompatibility.GenerateCrossbandControlChannelLabels)
                {
                    TierSupportHelpers.Support(tier).ControlChannelLists.GenerateCrossbandControlChannelLabels(destProvider);
                    TierSupportHelpers.Support(tier).BackwardsCompatibility.GenerateCrossbandControlChannelLabels = false;
                }

                // Clear any caches here that have been modified for backwards compatibility
                TierSupportHelpers.Support(tier).BackwardsCompatibility.TrunkedPreambleLengths.Clear();
                // Only the final call clears the preamble lengths, ELSM field and ESN data. Calls
                // in the middle of a chain keep them for the step that loads them back.
                TierSupportHelpers.Support(tier).BackwardsCompatibility.DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER = null;
                TierSupportHelpers.Support(tier).EsnBackwardsCompatibility.ClearEsnInformation();
            }

            // Failed checks have already returned. What reaches here is true for accepted steps,
            // or false from the default case or from a helper whose result was stored, such as the
            // 0323 to 0320 and 0399 to 0398 steps.
            return result;
        }

        /// <summary>
        /// Resets head items 4, 5, 81, 82 and 90 of the destination to blank records, skipping any
        /// item the head partition lacks.
        /// </summary>
        private static void LoadProviderDefaultRadioMenuItems(IProvider destProvider)
        {
            IDbPartition destHead = destProvider.HeadPartition;

            foreach (int itemId in new[]
                                   {
                                       4,
                                       5,
                                       81,
                                       82,
                                       90
                                   })
            {
                if (!destHead.Items.Exists(itemId))
                {
                    continue;
                }

                // Each present item is emptied first, then refilled with exactly MinRecords new
                // records, so an item with a minimum of 3 ends with records 1 to 3.
                destHead.Items[itemId].EmptyItem(true);

                IDbItem menuItem = destHead.Items[itemId];

                // add a record to the item: cannot use .Count, or .MaxRecords as MinRecords can exceed those limits
                for (int record = 1; record <= menuItem.MinRecords; record++)
                {
                    /// <summary>
                    /// Added records are left with whatever values AddRecord gives them.
                    /// </summary>
                    menuItem.AddRecord();
                }
            }
        }

        /// <summary>
        /// Backwards compatibility from 210 to 242
        /// </summary>
        /// <param name="destProvider">database</param>
        private static void MapDatabaseChangesDB210ToDB242(IProvider destProvider)
        {
            // Unlike LoadProviderDefaultRadioMenuItems, these items are used without an Exists
            // check. Torso items 3, 4 and 60 and head item 3 are each emptied and refilled to
            // MinRecords.
            IDbPartition destTorso = destProvider.TorsoPartition;
            IDbPartition destHead = destProvider.HeadPartition;

            foreach (int itemNo in new[]
                                   {
                                       3,
                                       4, 
                                       60
                                   })
            {
                // Each torso item gets the same empty-and-refill treatment as head item 3 below.
                IDbItem item = destTorso.Items[itemNo];
                item.EmptyItem(true);
                for (int record = 1; record <= item.MinRecords; record++)
                {
                    item.AddRecord();
                }
            }

            // Head item 3 is reset last, in the same way.
            destHead.Items[3].EmptyItem(true);
            for (int record = 1;
                 record <= destHead.Items[3].MinRecords;
                 record++)
            {
                destHead.Items[3].AddRecord();
            }
        }

        /// <summary>
        /// The 0242 to 0210 downgrade needs only the scan group member rollback.
        /// </summary>
        private static void MapDatabaseChangesDB242ToDB210(IProvider destProvider)
        {
            RollbackScanGroupMembers(destProvider);
            return;
        }

        /// <summary>
        /// Backwards compatibility from 243 to 244
        /// </summary>
        /// <param name="sourceProvider">Database</param>
        /// <param name="destProvider">Database</param>
        private static void MapDatabaseChangesDB243ToDB244(IProvider sourceProvider, IProvider destProvider)
        {
            IDbPartition destTorso = destProvider.TorsoPartition;
            IDbPartition sourceHead = sourceProvider.HeadPartition;
            // Records 75 and 76 of RepeatFlag in torso item 4 are cleared, the only repeat flags
            // this step touches.
            destTorso.Items[4].Fields["RepeatFlag"].set_ValueLong(75, 0);
            destTorso.Items[4].Fields["RepeatFlag"].set_ValueLong(76, 0);
            destTorso.Items[22].Fields["DSDBM_SECURITY_LOCK_SETTING"].set_ValueLong(
                1,
                sourceHead.Items[86].Fields["DSDBM_SECURITY_LOCK_SETTING"].get_ValueLong(1));
            // The PIN list is read from source head item 86 and written whole into torso item 22
            // record 1.
            VLong lockPin = sourceHead.Items[86].Fields["DSDBM_SECURITY_LOCK_PIN_CODE"].get_ValueNumList(1);
            destTorso.Items[22].Fields["DSDBM_SECURITY_LOCK_PIN_CODE"].set_ValueNumList(1, lockPin);
            // Function key records 5 and 6 get long-or-short press mode; other keys keep their
            // mode.
            destTorso.Items[15].Fields["DSDBM_FN_KEY_OP_MODE"].set_ValueLong(5, (int)(FunctionKeyOpMode_t.FunctionKeyOpMode_LongOrShortPress));
            destTorso.Items[15].Fields["DSDBM_FN_KEY_OP_MODE"].set_ValueLong(6, (int)(FunctionKeyOpMode_t.FunctionKeyOpMode_LongOrShortPress));
        }

        /// <summary>
        /// Upgrade 0255 to 0256 data moves on torso item 200 and item 5 of the destination.
        /// </summary>
        private static void MapDatabaseChangesDB255ToDB256(IProvider destProvider)
        {
            IDbPartition destTorso = destProvider.TorsoPartition;
            IDbItem networksItem = destTorso.Items[200];
            // For each network record with a KMF profile id above 0, OTAR is turned on. The id is
            // replaced by the number of the item 233 record holding that id, minus one, so an id
            // found in record 3 of item 233 is stored as 2.
            for (int networksItemRecord = 1; networksItemRecord <= networksItem.RecordCount; networksItemRecord++)
            {
                // Records with id 0 or less are left untouched.
                int kmfProfileId = networksItem.Fields["DSDBM_NETWORK_APCO_KMF_PROFILE_ID"].get_ValueLong(networksItemRecord);
                if (kmfProfileId > 0)
                {
                    /* Any otar profile will trigger OTAR enable to true */
                    networksItem.Fields["DSDBM_NETWORK_APCO_OTAR_ENABLE"].set_ValueLong(
                        networksItemRecord,
                        ((int)(Ota_t.Ota_OtarEnabled)));

                    /* to accommodate otars being moved to the 0256 code object */
                    int movedOtarRecord = destProvider
                                  .Items[233]
                                  .Fields["DSDBM_APCO_KMF_PROFILE_ID"].FindLong(
                                      kmfProfileId);
                    // The stored value is the found record number less one, not the profile id
                    // itself.
                    networksItem.Fields["DSDBM_NETWORK_APCO_KMF_PROFILE_ID"].set_ValueLong(
                        networksItemRecord,
                        movedOtarRecord - 1);
                }
            }

            // Every channel record's extended ALC flag is set from its own ChannelANR value.
            IDbItem soundItem = destTorso.Items[5];
            for (int soundItemRecord = 1; soundItemRecord <= soundItem.RecordCount; soundItemRecord++)
            {
                soundItem.Fields["DSDBM_CHANNEL_EXTENDED_ALC_ENABLED"].set_ValueLong(
                    soundItemRecord,
                    soundItem.Fields["ChannelANR"].get_ValueLong(soundItemRecord));
            }
        }

        /// <summary>
        /// Upgrade 0242 to 0243 delegates to the menu support object found from the destination
        /// provider rather than from a tier.
        /// </summary>
        private static void MapDatabaseChangesDB242ToDB243(IProvider destProvider)
        {
            // The support object is looked up from the provider because this helper takes no tier.
            TierSupportHelpers.Support(destProvider).Menu.APCOUpdateMenuDB242ToDB243(destProvider);
        }

        /// <summary>
        /// Backwards compatibility sets up torso representation of DB0210 from head representation DB0101
        /// </summary>
        /// <param name="sourceProvider">DB0210 destination version</param>
        /// <param name="destProvider">DB0210 head representation</param>
        private static void OnLoadDB101(IProvider sourceProvider, IProvider destProvider)
        {
            // Head 5 Horizontal menu (DieMenus)

            RemapFunctionKeyActions(destProvider,
                new[]
                    {
                        37, 38, 39, 40, 41, 42, 43, 44, 45, 46,
                        47, 48, 49, 50, 51, 52, 53, 54
                    },
                new[]
                    {
                        0, 37, 38, 39, 40, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53, 54, 55, 56
                    });

            // Head lsk access menu (DieRadio.LocalSpkLSKs)

            RemapFieldEnums(
                destProvider,
                83,
                "DSDBM_CONV_LSK_ACCESS_MENU",
                new[]
                    {
                        2,
                        3,
                        4,
                        5,
                        6,
                        7,
                        8
                    },
                new[]
                    {
                        7,
                        8,
                        9,
                        10,
                        12,
                        3,
                        11
                    });

            // Head startup settings  (DieRadio.XpaXtraExtras.CvrPoundKeyAsGroupPointer)

            destProvider.Items[145].Fields["DSDBM_STARTUP_ON_CHANNEL_OR_GROUP"].set_ValueLong(1, sourceProvider.Items[17].Fields["GroupActivityOnPowerUp"].get_ValueLong(
                        1));
            // The startup value copied from source item 17 is remapped in place: 1 becomes 2 and
            // any other value stays.
            RemapFieldEnums(
                destProvider,
                145,
                "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP",
                new[] { 1 },
                new[] { 2 });
            // The startup group pointer is copied unchanged from source item 17 record 1.
            destProvider.Items[145].Fields["DSDBM_STARTUP_GROUP"].set_ValueLong(1, sourceProvider.Items[17].Fields["DSDBM_GROUP_POWER_UP_GROUP_POINTER"].get_ValueLong(
                        1));
        }

        /// <summary>
        /// Backwards compatibility Save/Program updates the 0101 database from a torso and head model
        /// </summary>
        /// <param name="sourceProvider">DB 101 torso/head partitionLayout</param>
        /// <param name="destProvider">DB101 head only partitionLayout</param>
        private static void OnSaveDB101(IProvider sourceProvider, IProvider destProvider)
        {
            // Head 5 Horizontal menu (DieMenus)
            RemapFunctionKeyActions(
                destProvider,
                new[]
                    {
                        37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53, 54, 55, 56
                    },
                new[]
                    {
                        38, 39, 40, 41, 0, 0, 0, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53, 54
                    });

            // Head lsk access menu (DieRadio.LocalSpkLSKs)
            RemapFieldEnums(
                destProvider,
                83,
                "DSDBM_CONV_LSK_ACCESS_MENU",
                new[]
                    {
                        2,
                        4,
                        5,
                        6,
                        7,
                        8,
                        9,
                        10,
                        12,
                        3,
                        11
                    },
                new[] { 0, 0, 0, 0, 2, 3, 4, 5, 6, 7, 8 });

            // Head startup settings (DieRadio.XpaXtraExtras.CvrPoundKeyAsGroupPointer)
            destProvider.Items[17].Fields["GroupActivityOnPowerUp"].set_ValueLong(1, sourceProvider.Items[145].Fields[
                        "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP"].get_ValueLong(1));
            // GroupActivityOnPowerUp was just copied from item 145 and is now shifted down: 1
            // becomes 0 and 2 becomes 1, so a 1 that the upgrade turned into 2 returns as 1.
            RemapFieldEnums(
                destProvider,
                17,
                "GroupActivityOnPowerUp",
                new[] { 1, 2 },
                new[] { 0, 1 });

            // The group pointer is copied back unchanged. Earlier in this method LSK values 2, 4,
            // 5 and 6 became 0, 7 went back to 2 and 3 back to 7, undoing the upgrade's 2 to 7 and
            // 7 to 3.
            destProvider.Items[17].Fields[
                        "DSDBM_GROUP_POWER_UP_GROUP_POINTER"].set_ValueLong(
                    1,
                    sourceProvider.Items[145].Fields[
                                "DSDBM_STARTUP_GROUP"].get_ValueLong(1));
        }

        /// <summary>
        /// Remaps function key actions on disparate database versions
        /// </summary>
        /// <param name="provider">Database</param>
        /// <param name="mapFrom">Current mapping</param>
        /// <param name="mapTo">Destination mapping</param>
        public static void RemapFunctionKeyActions(IProvider provider, int[] mapFrom, int[] mapTo)
        {
            // Tables of different lengths make the call a silent no-op.
            if (mapFrom.Length != mapTo.Length)
            {
                return;
            }

            // Torso and head are both processed; a null partition is skipped.
            IDbPartition[] parts = { provider.TorsoPartition, provider.HeadPartition };

            // indexer deliberately worked 1-based as imported types possess a vlevel -1 option;
            var origToDest = new Dictionary<int, int>();
            // Pairs are taken from index 1 onward, so the first pair in each table is not entered.
            // A repeated value in mapFrom would make Dictionary.Add throw ArgumentException.
            for (int index = 1; index <= mapTo.Length - 1; index++)
            {
                origToDest.Add(mapFrom[index], mapTo[index]);
            }

            foreach (IDbPartition part in parts)
            {
                if (!(null == part))
                {
                    IDbItem keyItem = (part.Items[15]);
                    IDbItem actionItem = part.Items[24];
                    // Each key row of item 15 points at an action record in item 24: the
                    // short-press id when above 0, otherwise the long-press id. Rows with neither
                    // are skipped.
                    for (int keyRow = 1; keyRow <= keyItem.RecordCount; keyRow++)
                    {
                        int activityItemKey =
                            keyItem.Fields["FnKeyShortPressActionID"].get_ValueLong(keyRow);
                        // Long press is consulted only when short press holds no action.
                        if (activityItemKey <= 0)
                        {
                            activityItemKey = keyItem.Fields["FnKeyLongPressActionID"].get_ValueLong(keyRow);
                        }

                        if (activityItemKey > 0)
                        {
                            // The stored action is looked up as its value plus one and written
                            // back as the mapped value minus one, with a mapped 0 stored as 0.
                            // With OnLoadDB101's tables, a stored 37 is looked up as 38, maps to
                            // 37 and is stored as 36; a stored 41 becomes key 42, maps to 44 and
                            // is stored as 43.
                            int currentEnum =
                                ((int)
                                 (actionItem.Fields["ProgrammableActionType"].get_ValueLong(activityItemKey)))
                                + 1;
                            if (origToDest.ContainsKey(currentEnum))
                            {
                                int destEnum = origToDest[currentEnum];
                                if (0 == destEnum) // i.e. db toplevel option, noaction
                                {
                                    actionItem.Fields["ProgrammableActionType"].set_ValueLong(activityItemKey, 0);
                                }
                                else
                                {
                                    actionItem.Fields["ProgrammableActionType"].set_ValueLong(
                                        activityItemKey,
                                        destEnum - 1);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///  Remaps GPIO commands/names on disparite database versions
        /// </summary>
        /// <param name="destProvider">database</param>
        /// <param name="itemId">Database item id</param>
        /// <param name="fieldName">Field to translate</param>
        /// <param name="mapFrom">Current mappings</param>
        /// <param name="mapTo">Destination Mappings</param>
        public static void RemapFieldEnums(
            IProvider destProvider,
            int itemId,
            string fieldName,
            int[] mapFrom,
            int[] mapTo)
        {
            // Tables of different lengths return without changes.
            if (mapFrom.Length != mapTo.Length)
            {
                return;
            }

            // Both partitions are processed so a field present in either one is remapped.
            IDbPartition[] parts = { destProvider.TorsoPartition, destProvider.HeadPartition };

            var origToDest = new Dictionary<int, int>();

            // Unlike RemapFunctionKeyActions, every pair from index 0 is entered. A repeated
            // mapFrom value throws from Dictionary.Add.
            for (int index = 0; index <= mapFrom.Length - 1; index++)
            {
                origToDest.Add(mapFrom[index], mapTo[index]);
            }

            foreach (IDbPartition part in parts)
            {
                // Partitions lacking the item or field are skipped, so one call serves both
                // head-only and torso/head layouts.
                if (null != part && part.Items.Exists(itemId) && part.Items[itemId].Fields.Exists(fieldName))
                {
                    IDbField fld = part.Items[itemId].Fields[fieldName];
                    // Each record is looked up once against the original values, so mappings do
                    // not cascade. In OnLoadDB101's LSK table 2 maps to 7 and 7 to 3, and a record
                    // holding 2 ends at 7, not 3. Values not in the table are left as they are.
                    for (int record = 1; record <= fld.RecordCount; record++)
                    {
                        int currentEnum = fld.get_ValueLong(record);
                        if (origToDest.ContainsKey(currentEnum))
                        {
                            fld.set_ValueLong(record, origToDest[currentEnum]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Backwards compatibility sets up torso representation of DB0210 Functions from head representation DB0201
        /// </summary>
        /// <param name="destProvider">Encapsulation of the object repository holding the PartitionLayout format definition,
        /// values and methods for interrogation</param>
        private static void OnLoadDB201(IProvider destProvider)
        {
            IDbPartition destTorso = destProvider.TorsoPartition;
            IDbPartition destHead = destProvider.HeadPartition;
            // Matches are read from the provider-level item 24, but writes go to item 24 in both
            // torso and head at the same record number.
            IDbItem prioryActions = destProvider.Items[24];

            for (int priorityActionloop = 1;
                 priorityActionloop <= prioryActions.RecordCount;
                 priorityActionloop++)
            {
                // echo mode action replaced
                if (((prioryActions.Fields["ProgrammableActionType"].get_ValueLong(priorityActionloop))
                     == 34))
                {
                    destTorso.Items[24].Fields["ProgrammableActionType"].set_ValueLong(
                        priorityActionloop,
                        53);
                    destHead.Items[24].Fields["ProgrammableActionType"].set_ValueLong(
                        priorityActionloop,
                        53);
                }
            }
        }

        /// <summary>
        ///  Backwards Compatibility sets up torso representation of DB0210 Functions from head representation DB0200
        /// </summary>
        /// <param name="destProvider">Encapsulation of the object repository holding the PartitionLayout format definition,
        ///  values and methods for interrogation</param>
        private static void OnLoadDB200(IProvider destProvider)
        {
            IDbPartition destTorso = destProvider.TorsoPartition;
            IDbPartition destHead = destProvider.HeadPartition;
            // Mirror of OnLoadDB201: action 53 goes back to 34 in both partitions at each matching
            // record.
            IDbItem prioryActions = destProvider.Items[24];

            for (int priorityActionloop = 1;
                 priorityActionloop <= prioryActions.RecordCount;
                 priorityActionloop++)
            {
                // echo mode action restored
                if (((prioryActions.Fields["ProgrammableActionType"].get_ValueLong(priorityActionloop))
                     == 53))
                {
                    destTorso.Items[24].Fields["ProgrammableActionType"].set_ValueLong(
                        priorityActionloop,
                        34);
                    destHead.Items[24].Fields["ProgrammableActionType"].set_ValueLong(
                        priorityActionloop,
                        34);
                }
            }
        }

        /// <summary>
        ///  Backwards Compatibility sets up torso representation of DB0210 Functions from head representation DB0203
        /// </summary>
        /// <param name="destProvider">Encapsulation of the object repository holding the PartitionLayout format definition,
        /// values and methods for interrogation</param>
        private static void OnLoadDB203(IProvider destProvider)
        {
            // Only XPA providers get head contrast level set to 10; other tier types keep their
            // value.
            if (destProvider.TierType == TierType.XPA)
            {
                destProvider.HeadPartition.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].set_ValueLong(1, 10);
            }
        }

        /// <summary>
        /// Backwards Compatibility sets up torso representation of DB0210 Functions from head representation DB0202
        /// </summary>
        /// <param name="destProvider">Encapsulation of the object repository holding the PartitionLayout format definition,
        /// values and methods for interrogation</param>
        private static void OnLoadDB202(IProvider destProvider)
        {
            // Only XPA providers get head contrast level set to 5.
            if (destProvider.TierType == TierType.XPA)
            {
                destProvider.HeadPartition.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].set_ValueLong(1, 5);
            }
        }

        /// <summary>
        /// Backwards compatibility setting of portable 3way selector to MRBlue
        /// </summary>
        /// <param name="destProvider">0204 partitionLayout representation</param>
        private static void Map3WaySelectorDB203To204(IProvider destProvider)
        {
            IDbItem torsoAppsExtra = destProvider.Items[220];
            // Rotates record 1 of the selector assignment: 1 to 2, 2 to 3, 3 to 1; any other value
            // stays. The value is read once, so a new value is not examined again.
            switch (torsoAppsExtra.Fields["DSDBM_APCO_3WAY_SELECTOR_ASSIGNMENT"].get_ValueLong(1))
            {
                case 1:
                    torsoAppsExtra.Fields["DSDBM_APCO_3WAY_SELECTOR_ASSIGNMENT"].set_ValueLong(1, 2);
                    break;
                case 2:
                    torsoAppsExtra.Fields["DSDBM_APCO_3WAY_SELECTOR_ASSIGNMENT"].set_ValueLong(1, 3);
                    break;
                case 3:
                    torsoAppsExtra.Fields["DSDBM_APCO_3WAY_SELECTOR_ASSIGNMENT"].set_ValueLong(1, 1);
                    break;
            }
        }

        /// <summary>
        /// Backwards compatibility setting of portable 3way selector from MRBlue
        /// </summary>
        /// <param name="sourceProvider">DB0204 partitionLayout representation</param>
        /// <param name="destProvider">pre-DB0203 partitionLayout representation</param>
        private static void Map3WaySelectorDB204To203(IProvider sourceProvider, IProvider destProvider)
        {
            IDbItem destTorsoAppsExtra = destProvider.Items[220];
            IDbItem torsoAppsExtra = sourceProvider.Items[220];
            // Reads the source record and writes the inverse rotation into the destination: 1 to
            // 3, 2 to 1, 3 to 2. A 2 that became 3 on the upgrade comes back as 2. Other values
            // leave the destination unchanged.
            switch (torsoAppsExtra.Fields["DSDBM_APCO_3WAY_SELECTOR_ASSIGNMENT"].get_ValueLong(1))
            {
                case 1:
                    destTorsoAppsExtra.Fields["DSDBM_APCO_3WAY_SELECTOR_ASSIGNMENT"].set_ValueLong(1, 3);
                    break;
                case 2:
                    destTorsoAppsExtra.Fields["DSDBM_APCO_3WAY_SELECTOR_ASSIGNMENT"].set_ValueLong(1, 1);
                    break;
                case 3:
                    destTorsoAppsExtra.Fields["DSDBM_APCO_3WAY_SELECTOR_ASSIGNMENT"].set_ValueLong(1, 2);
                    break;
            }
        }

        /// <summary>
        ///  backwards audible indicatos to handle new power off (not supported in 204) and emergency siren indicators
        /// </summary>
        /// <param name="destProvider">partitionLayout representation</param>
        private static void MapAudibleIndicatorDB204To210(IProvider destProvider)
        {
            // Two blank records are appended to item 4; nothing else in the item changes.
            destProvider.Items[4].AddRecord();
            destProvider.Items[4].AddRecord();
        }

        /// <summary>
        /// removes changes to scan group members appropriate to Db242
        /// </summary>
        /// <param name="destProvider">database</param>
        private static void RollbackScanGroupMembers(IProvider destProvider)
        {
            // Backwards compatibility from 243 to 242

            int record = 0;
            IDbItem scanMembers = destProvider.Items[18];
            // Deleting member record 1 moves every later record down by one. Every next-member
            // pointer and every group's first-member pointer is lowered to match, so a pointer to
            // record 5 becomes 4 and a pointer of 1 becomes 0.
            scanMembers.DeleteRecord(1);
            IDbField scanMembersGroupNextMemberRecordNum = scanMembers.Fields["GroupNextMemberRecordNum"];

            // -1 for all record values; deleted the first record;
            for (record = 1; record <= scanMembers.RecordCount; record++)
            {
                /// <summary>
                /// Runs over the records left after the delete.
                /// </summary>
                scanMembersGroupNextMemberRecordNum.set_ValueLong(
                    record,
                    (scanMembersGroupNextMemberRecordNum.get_ValueLong(record) - 1));
            }

            IDbItem scanGroups = destProvider.Items[16];
            IDbField scanGroupsFirstGroupMember = scanGroups.Fields["FirstGroupMember"];
            // Group first-member pointers get the same minus one.
            for (record = 1; record <= scanGroups.RecordCount; record++)
            {
                scanGroupsFirstGroupMember.set_ValueLong(record, (scanGroupsFirstGroupMember.get_ValueLong(record) - 1));
            }
        }

        private static void GPIOEnumerationsToBlue(IProvider destProvider)
        {
            IDbItem gpio = destProvider.Items[55];
            IDbField inputActivation = gpio.Fields["DigitalIOInputActivationAction"];
            IDbField inputDeactivation = gpio.Fields["DigitalIOInputDeactivationAction"];
            // Input values are moved 40 to 46, 42 to 44, 43 to 45 and 41 to 47. No target is a
            // later source, so their order does not matter.
            IDbField output = destProvider.Items[56]
                    .Fields["DigitalIOOutputAction"];

            // Input Action
            // input powerSave->BluePowerSave
            inputActivation.ReplaceLong(40, 46);
            // Deactivation uses the same numbering as activation and is moved identically.
            inputDeactivation.ReplaceLong(
                40,
                46);

            // input WrReqPb->NxrespReqPb
            inputActivation.ReplaceLong(42, 44);
            inputDeactivation.ReplaceLong(42, 44);

            // input otarStart->otarStartMrblue
            inputActivation.ReplaceLong(43, 45);
            inputDeactivation.ReplaceLong(43, 45);

            // input sos->HiddenSOS
            inputActivation.ReplaceLong(41, 47);
            inputDeactivation.ReplaceLong(41, 47);

            // Output Action
            output.ReplaceLong(46, 48);
            // Output values move in an order that keeps replacements apart: 46 and 47 go up to 48
            // and 49 first, then 42 and 43 take 46 and 47, then 44 and 45 move to the freed 42 and
            // 43. The other way round, a 42 moved to 46 would then be moved on to 48.
            output.ReplaceLong(47, 49);
            output.ReplaceLong(42, 46);
            output.ReplaceLong(43, 47);
            output.ReplaceLong(44, 42);
            output.ReplaceLong(45, 43);
        }

        private static void GPIOEnumerationsFromBlue(IProvider destProvider)
        {
            IDbItem gpio = destProvider.Items[55];
            IDbField inputActivation = gpio.Fields["DigitalIOInputActivationAction"];
            IDbField inputDeactivation = gpio.Fields["DigitalIOInputDeactivationAction"];
            // Reverse of GPIOEnumerationsToBlue. Inputs 46, 44, 45 and 47 return to 40, 42, 43 and
            // 41.
            IDbField output = destProvider.Items[56]
                    .Fields["DigitalIOOutputAction"];

            // Input Action
            // input BluePowerSave ->powerSave
            inputActivation.ReplaceLong(46, 40);
            inputDeactivation.ReplaceLong(
                46,
                40);

            // input NxrespBusyPb ->WrBusyPb
            inputActivation.ReplaceLong(44, 42);
            inputDeactivation.ReplaceLong(44, 42);

            // input otarStartMrblue ->otarStart
            inputActivation.ReplaceLong(45, 43);
            inputDeactivation.ReplaceLong(
                45,
                43);

            // input HiddenSOS ->sos
            inputActivation.ReplaceLong(47, 41);
            inputDeactivation.ReplaceLong(47, 41);

            // Output Action
            output.ReplaceLong(42, 44);
            // Outputs run in the reverse order: 42 and 43 move up to 44 and 45 first, then 46 and
            // 47 fall to 42 and 43, then 48 and 49 fall to 46 and 47.
            output.ReplaceLong(43, 45);
            output.ReplaceLong(46, 42);
            output.ReplaceLong(47, 43);
            output.ReplaceLong(48, 46);
            output.ReplaceLong(49, 47);
        }

        /// <summary>
        /// Converts audible indicator allocation to bring audible indicators back to radio usage
        /// </summary>
        /// <param name="sourceProvider">reader over the 255 audible indicator provisioning</param>
        /// <param name="destProvider">reader over the 256 partition layout </param>
        private static void RebuildAudibleIndicatorsToMrBlue(IProvider sourceProvider, IProvider destProvider)
        {
            // Backwards compatibility from 255 to 256: numbers disrupted by new indicators

            int record = 0;
            int label = 0;

            IDbField sourceEnabled = sourceProvider.Items[4].Fields["EnabledFlag"];
            IDbField sourceIndex = sourceProvider.Items[4].Fields["ProgIndex"];
            IDbItem destIndicators = destProvider.Items[4];
            IDbField indicatorsEnabled = destIndicators.Fields["EnabledFlag"];
            IDbField indicatorsIndex = destIndicators.Fields["ProgIndex"];
            IDbField indicatorsLabel = destIndicators.Fields["DSDBM_AUDIBLE_INDICATORS_ID"];

            // The destination table is emptied and refilled to MinRecords, then each entry is
            // filled by its label id rather than its position.
            destIndicators.EmptyItem(true);
            for (record = 1; record <= destIndicators.MinRecords; record++)
            {
                destIndicators.AddRecord();
            }

            // preservation of 0-75 plus 2 added at the end - use labels
            for (record = 0; record <= 75; record++)
            {
                /// <summary>
                /// For label ids 0 to 75, the destination record carrying that label takes the
                /// enabled flag of source record label + 1, so the record labelled 10 gets source
                /// record 11's flag. A FindLong result of 0 is skipped.
                /// </summary>
                label = indicatorsLabel.FindLong(record);
                if (label != 0)
                {
                    indicatorsEnabled.set_ValueLong(label, sourceEnabled.get_ValueLong(record + 1));
                }
            }

            // Source records 76 and 77 go to the records labelled 77 and 78.
            label = indicatorsLabel.FindLong(77);
            if (!(label == 0))
            {
                indicatorsEnabled.set_ValueLong(label, sourceEnabled.get_ValueLong(76));
            }

            label = indicatorsLabel.FindLong(78);
            if (!(label == 0))
            {
                indicatorsEnabled.set_ValueLong(label, sourceEnabled.get_ValueLong(77));
            }

            // ProgIndex is copied record by record up to the destination's record count.
            for (record = 1; record <= indicatorsIndex.RecordCount; record++)
            {
                indicatorsIndex.set_ValueLong(record, sourceIndex.get_ValueLong(record));
            }
        }

        /// <summary>
        /// Backwards compatibility -converts audible indicator allocation to bring audible indicators back to radio usage
        /// </summary>
        /// <param name="sourceProvider">A reader over the newer audible indicator provisioning</param>
        /// <param name="destProvider">A reader over the older provisioning </param>
        private static void RebuildAudibleIndicatorsFromMrBlue(IProvider sourceProvider, IProvider destProvider)
        {
            int record = 0;
            int label = 0;
            IDbField fromEnabled = sourceProvider.Items[4]
                    .Fields["EnabledFlag"];
            IDbField fromLabel = sourceProvider.Items[4]
                    .Fields["DSDBM_AUDIBLE_INDICATORS_ID"];
            IDbField fromIndex = sourceProvider.Items[4]
                    .Fields["ProgIndex"];

            // recreate layout for about screen and allocation
            IDbItem destIndicators = destProvider.Items[4];
            // Same reset as the upgrade: empty, then refill to MinRecords.
            destIndicators.EmptyItem(true);
            for (record = 1; record <= destIndicators.MinRecords; record++)
            {
                destIndicators.AddRecord();
            }

            IDbField indicatorsEnabled = destIndicators.Fields["EnabledFlag"];
            IDbField indicatorsIndex = destIndicators.Fields["ProgIndex"];

            // Here the direction is reversed: for labels 0 to 45, the source record carrying the
            // label supplies destination record label + 1, so label 10's flag lands in destination
            // record 11.
            for (record = 0; record <= 45; record++)
            {
                label = fromLabel.FindLong(record);
                if (!(label == 0))
                {
                    indicatorsEnabled.set_ValueLong(record + 1, fromEnabled.get_ValueLong(label));
                }
            }

            // Destination records 47 to 74 are switched off.
            for (record = 47; record <= 74; record++)
            {
                indicatorsEnabled.set_ValueLong(record, 0);
            }

            // Labels 76 and 77 cross over: label 76's flag goes to record 77 and label 77's to
            // record 76.
            label = fromLabel.FindLong(76);
            if (!(label == 0))
            {
                indicatorsEnabled.set_ValueLong(77, fromEnabled.get_ValueLong(label));
            }

            label = fromLabel.FindLong(77);
            if (!(label == 0))
            {
                indicatorsEnabled.set_ValueLong(76, fromEnabled.get_ValueLong(label));
            }

            // ProgIndex is copied position by position, as in the upgrade.
            for (record = 1; record <= indicatorsIndex.RecordCount; record++)
            {
                indicatorsIndex.set_ValueLong(record, fromIndex.get_ValueLong(record));
            }
        }

        /// <summary>
        /// Backwards compatibility updates the LSK and quick access key menu to handle the new menu items
        /// </summary>
        /// <param name="destProvider">A reader over the newer database version</param>
        private static void ScrollLskKeyMenuToBlue(IProvider destProvider)
        {
            // Table indexed by the old quick access value, giving the new value: 1 becomes 6, 3
            // becomes 8, and both 6 and 14 become 5. The stored value must be between 0 and 14 to
            // index it.
            int[] mapThisDev = { 0, 6, 1, 8, 2, 3, 5, 4, 9, 10, 11, 12, 13, 14, 5 };
            IDbItem backwardsCompatInfoDisplayItem = destProvider.HeadPartition.Items[83];
            IDbField scrollMenuField = backwardsCompatInfoDisplayItem.Fields["DSDBM_CONV_QUICK_ACCESS_MENU"];
            scrollMenuField.set_ValueLong(1, mapThisDev[scrollMenuField.get_ValueLong(1)]);

            // LSK value 12 becomes 5; every other LSK value stays.
            if (backwardsCompatInfoDisplayItem.Fields["DSDBM_CONV_LSK_ACCESS_MENU"].get_ValueLong(1) == 12)
            {
                backwardsCompatInfoDisplayItem.Fields["DSDBM_CONV_LSK_ACCESS_MENU"].set_ValueLong(
                    1,
                    5);
            }
        }

        /// <summary>
        /// Backwards compatibility updates the LSK and quick access key menu back to the older version.
        /// </summary>
        /// <param name="destProvider">A reader representing the older provisioning </param>
        private static void ScrollLskKeyMenuFromBlue(IProvider destProvider)
        {
            // Inverse table: 6 goes back to 1 and 8 back to 3, so 3 round-trips through 8. The
            // stored value must be between 0 and 14.
            int[] mapThisDev = { 0, 2, 4, 5, 7, 14, 1, 1, 3, 8, 9, 10, 11, 12, 13 };
            IDbItem backwardsCompatInfoDisplayItem = destProvider.HeadPartition.Items[83];
            IDbField scrollMenuField = backwardsCompatInfoDisplayItem.Fields["DSDBM_CONV_QUICK_ACCESS_MENU"];

            scrollMenuField.set_ValueLong(1, mapThisDev[scrollMenuField.get_ValueLong(1)]);
            // LSK 5 returns to 12, the inverse of the upgrade.
            if (backwardsCompatInfoDisplayItem.Fields["DSDBM_CONV_LSK_ACCESS_MENU"].get_ValueLong(1) == 5)
            {
                backwardsCompatInfoDisplayItem.Fields["DSDBM_CONV_LSK_ACCESS_MENU"].set_ValueLong(
                    1,
                    12);
            }
        }

        /// <summary>
        /// Backwards compatibility - makes the reorganized advanced menu fit the newer layout.
        /// </summary>
        /// <param name="sourceProvider">Reader over user provisioning</param>
        /// <param name="destProvider">read/write version of backwards/forwards compatibility</param>
        private static void MenuToBlue(IProvider sourceProvider, IProvider destProvider)
        {
            IDbPartition blueHead = destProvider.HeadPartition;
            IDbPartition yellowHead = sourceProvider.HeadPartition;
            IDbFieldCollection tableFields = blueHead.Items[5].Fields;
            IDbField blueName = tableFields["DSDBM_MENU_STRING"];
            IDbField blueWind = tableFields["DSDBM_MENU_WINDOW_ID"];
            IDbField blueNameId = tableFields["DSDBM_MENU_LABEL_ID"];
            IDbField mergeChildren = tableFields["DSDBM_MENU_CHILD"];

            // Window ids 75 to 120 are shifted up by 3. Walking from the top down keeps values
            // from being shifted twice: 120 becomes 123 before 117 becomes 120, whereas an upward
            // walk would turn 75 into 78 and then 78 into 81.
            for (int record = 120; record >= 75; record += -1)
            {
                blueWind.ReplaceLong(record, (record + 3));
            }

            // Entry point 104 moves to 107, in line with the window shift.
            blueHead.Items[4].Fields["DSDBM_MENU_ENTRY_POINT_ID"].ReplaceLong(104, 107);

            // The path-to-label table is built once per call and used for every record.
            IDictionary<string, uichwm_menuLabelId_t> indexByState = PopulateTranslationCollectionNodeIdx();
            Menu menu = TierSupportHelpers.Support(destProvider).Menu;
            for (int record = 1; record <= mergeChildren.RecordCount; record++)
            {
                /// <summary>
                /// Older captions are rewritten to their newer spellings; MenuMassage returns the
                /// input unchanged when it has no replacement.
                /// </summary>
                string replacement = MenuMassage(blueName.get_ValueString(record));
                if (!string.IsNullOrEmpty(replacement))
                {
                    blueName.set_ValueString(record, replacement);
                }

                /// <summary>
                /// The lookup key is the record's path from BacktrackPath over the source head, an
                /// underscore, and the shifted window id, giving keys shaped like "MAIN
                /// MENU_ZONES_73". The label id is cleared first and set only on a hit.
                /// </summary>
                string key = menu.BacktrackPath(yellowHead, record, 1) + "_" + blueWind.get_ValueLong(record).ToString();
                blueNameId.set_ValueLong(record, 0);
                uichwm_menuLabelId_t val;
                if (indexByState.TryGetValue(key, out val))
                {
                    blueNameId.set_ValueLong(record, (int)val);
                }

                /// <summary>
                /// Records whose key has no entry end with label 0 and are removed from head item
                /// 5.
                /// </summary>
                if (blueNameId.get_ValueLong(record) == 0)
                {
                    menu.RemoveMenuItem(blueHead.Items[5], record);
                }
            }

            return;
        }

        /// <summary>
        /// Backwards compatibility - splits the advanced menu back into the older layout.
        /// </summary>
        /// <param name="sourceProvider">XPA representation of the newer radio model data</param>
        /// <param name="destProvider">XPA representation of the older radio model data</param>
        private static void MenuFromBlue(IProvider sourceProvider, IProvider destProvider)
        {
            IDbPartition sourceHead = sourceProvider.HeadPartition;
            IDbPartition destHead = destProvider.HeadPartition;
            IDbField BlueWind = destHead.Items[5].Fields["DSDBM_MENU_WINDOW_ID"];
            IDbField YellowNameId = sourceHead.Items[5].Fields["DSDBM_MENU_LABEL_ID"];
            var idLookup = new Dictionary<uichwm_menuLabelId_t, string>();
            PopulateTranslationCollectionIDIdx(idLookup);
            IDbItem destMenu = destHead.Items[5];
            int index;
            // Each destination menu record's caption is set from the label id of the same record
            // in the source. Ids missing from the lookup leave the caption as it was.
            for (int menuRecord = 1; menuRecord <= destMenu.RecordCount; menuRecord++)
            {
                var menuThisLevel = (uichwm_menuLabelId_t)YellowNameId.get_ValueLong(menuRecord);
                string name;
                if (idLookup.TryGetValue(menuThisLevel, out name))
                {
                    destMenu.Fields["DSDBM_MENU_STRING"].set_ValueString(menuRecord, name);
                }
            }

            // Entry point 107 goes back to 104 before the window ids are shifted down.
            destHead.Items[4].Fields["DSDBM_MENU_ENTRY_POINT_ID"].ReplaceLong(
                107,
                104);
            // Window ids 78 to 123 each drop by 3, walking upwards, so 78 becomes 75 before 81
            // becomes 78 and no value is moved twice.
            for (int record = 78; record <= 123; record++)
            {
                BlueWind.ReplaceLong(record, (record - 3));
            }

            // Entry point record 2 is then set to 104 whatever it held.
            destHead.Items[4].Fields["DSDBM_MENU_ENTRY_POINT_ID"].set_ValueLong(2
                , 104);

            // tail the top level replicas of new tables
            index = 0;
            // Top-level entries are pinned to fixed window ids by the record FindLong finds from
            // the front for each label in the source: services 106, security 107, advanced 108,
            // extra features 111, alert settings 118, display settings 112, radio info 113, key
            // settings 114, version info 115, diagnostics 117. A result of 0 or less skips that
            // label.
            index = YellowNameId.FindLong((int)uichwm_menuLabelId_t.uichwm_menuLabelId_Services, SearchDirection.front);
            if (index > 0)
            {
                BlueWind.set_ValueLong(index, 106);
            }

            index = YellowNameId.FindLong((int)uichwm_menuLabelId_t.uichwm_menuLabelId_Security, SearchDirection.front);
            if (index > 0)
            {
                BlueWind.set_ValueLong(index, 107);
            }

            index = YellowNameId.FindLong((int)uichwm_menuLabelId_t.uichwm_menuLabelId_Advanced, SearchDirection.front);
            if (index > 0)
            {
                BlueWind.set_ValueLong(index, 108);
            }

            index = YellowNameId.FindLong((int)uichwm_menuLabelId_t.uichwm_menuLabelId_ExtraFeatures, SearchDirection.front);
            if (index > 0)
            {
                BlueWind.set_ValueLong(index, 111);
            }

            index = YellowNameId.FindLong((int)uichwm_menuLabelId_t.uichwm_menuLabelId_AlertSettings, SearchDirection.front);
            if (index > 0)
            {
                BlueWind.set_ValueLong(index, 118);
            }

            index = YellowNameId.FindLong((int)uichwm_menuLabelId_t.uichwm_menuLabelId_DisplaySettings, SearchDirection.front);
            if (index > 0)
            {
                BlueWind.set_ValueLong(index, 112);
            }

            index = YellowNameId.FindLong(
                (int)uichwm_menuLabelId_t.uichwm_menuLabelId_RadioInfo,
                SearchDirection.front);
            if (index > 0)
            {
                BlueWind.set_ValueLong(index, 113);
            }

            index = YellowNameId.FindLong((int)uichwm_menuLabelId_t.uichwm_menuLabelId_KeySettings, SearchDirection.front);
            if (index > 0)
            {
                BlueWind.set_ValueLong(index, 114);
            }

            index = YellowNameId.FindLong(
                (int)uichwm_menuLabelId_t.uichwm_menuLabelId_VersionInfo,
                SearchDirection.front);
            if (index > 0)
            {
                BlueWind.set_ValueLong(index, 115);
            }

            index = YellowNameId.FindLong((int)uichwm_menuLabelId_t.uichwm_menuLabelId_Diagnostics, SearchDirection.front);
            if (index > 0)
            {
                BlueWind.set_ValueLong(index, 117);
            }

            return;
        }

        /// <summary>
        /// Translation of menu tree paths to menu label ids
        /// </summary>
        /// <returns>Dictionary of names to constants</returns>
        [SuppressMessage(
            "StyleCop.CSharp.LayoutRules",
            "SA1501:StatementMustNotBeOnSingleLine",
            Justification = "Readability. Ugly spread needless")]
        [SuppressMessage(
            "StyleCop.CSharp.ReadabilityRules",
            "SA1122:UseStringEmptyForEmptyStrings",
            Justification = "Readability. empty string more idiomatic for implementors to read")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Type initialiser")]
        private static IDictionary<string, uichwm_menuLabelId_t> PopulateTranslationCollectionNodeIdx()
        {
            // Keys are a menu path with parts joined by underscores, then an underscore and the
            // window id; the root's key is just "_0". MenuToBlue builds keys of the same shape to
            // find each record's label id.
            return new Dictionary<string, uichwm_menuLabelId_t>
                       {
                           { "_0", uichwm_menuLabelId_t.uichwm_menuLabelId_Root },
                           { "MAIN MENU_107", uichwm_menuLabelId_t.uichwm_menuLabelId_MainMenu },
                           { "GROUP SELECT_33", uichwm_menuLabelId_t.uichwm_menuLabelId_GroupSelect },
                           { "MAIN MENU_CHANNELS_12", uichwm_menuLabelId_t.uichwm_menuLabelId_Channels },
                           { "MAIN MENU_ZONES_73", uichwm_menuLabelId_t.uichwm_menuLabelId_Zones },
                           { "MAIN MENU_TALKGROUPS_80", uichwm_menuLabelId_t.uichwm_menuLabelId_Talkgroups },
                           { "MAIN MENU_SERVICES_109", uichwm_menuLabelId_t.uichwm_menuLabelId_Services },
                           { "MAIN MENU_SERVICES_MESSAGES_81", uichwm_menuLabelId_t.uichwm_menuLabelId_Messages },
                           { "MAIN MENU_SERVICES_STATUS UPDATE_82", uichwm_menuLabelId_t.uichwm_menuLabelId_StatusUpdate },
                           { "MAIN MENU_SERVICES_STATUS REQUEST_83", uichwm_menuLabelId_t.uichwm_menuLabelId_StatusRequest },
                           { "MAIN MENU_SERVICES_SEND CALL ALERT_84", uichwm_menuLabelId_t.uichwm_menuLabelId_SendCallAlert },
                           { "MAIN MENU_SERVICES_RADIO CHECK_85", uichwm_menuLabelId_t.uichwm_menuLabelId_RadioCheck },
                           { "MAIN MENU_SERVICES_RADIO MONITOR_86", uichwm_menuLabelId_t.uichwm_menuLabelId_RadioMonitor },
                           { "MAIN MENU_SERVICES_RADIO INHIBIT_87", uichwm_menuLabelId_t.uichwm_menuLabelId_RadioInhibit },
                           { "MAIN MENU_SERVICES_RADIO UNINHIBIT_88", uichwm_menuLabelId_t.uichwm_menuLabelId_RadioUninhibit },
                           { "MAIN MENU_INDIVIDUAL CALL_89", uichwm_menuLabelId_t.uichwm_menuLabelId_IndividualCall },
                           { "MAIN MENU_PRIORITY CALL_90", uichwm_menuLabelId_t.uichwm_menuLabelId_PriorityCall },
                           { "MAIN MENU_RECENT CALLS_91", uichwm_menuLabelId_t.uichwm_menuLabelId_RecentCalls },
                           { "MAIN MENU_SECURITY_110", uichwm_menuLabelId_t.uichwm_menuLabelId_Security },
                           { "MAIN MENU_SECURITY_ENCRYPTION_93", uichwm_menuLabelId_t.uichwm_menuLabelId_Encryption },
                           { "MAIN MENU_SECURITY_CHANGE ALL_94", uichwm_menuLabelId_t.uichwm_menuLabelId_ChangeAll },
                           { "MAIN MENU_SECURITY_PRESET KEYS_95", uichwm_menuLabelId_t.uichwm_menuLabelId_PresetKeys },
                           { "MAIN MENU_SECURITY_ADVANCED_111", uichwm_menuLabelId_t.uichwm_menuLabelId_Advanced },
                           { "MAIN MENU_SECURITY_ADVANCED_ZEROIZE KEY_96", uichwm_menuLabelId_t.uichwm_menuLabelId_ZeroizeKey },
                           { "MAIN MENU_SECURITY_ADVANCED_ZEROIZE ALL_97", uichwm_menuLabelId_t.uichwm_menuLabelId_ZeroizeAll },
                           { "MAIN MENU_RADIO SETTINGS_112", uichwm_menuLabelId_t.uichwm_menuLabelId_RadioSettings },
                           { "MAIN MENU_RADIO SETTINGS_FUNCTIONS_113", uichwm_menuLabelId_t.uichwm_menuLabelId_Functions },
                           { "MAIN MENU_RADIO SETTINGS_FUNCTIONS_LOW POWER TX_32", uichwm_menuLabelId_t.uichwm_menuLabelId_LowPowerTx },
                           { "MAIN MENU_RADIO SETTINGS_FUNCTIONS_MONITOR_34", uichwm_menuLabelId_t.uichwm_menuLabelId_Monitor },
                           { "MAIN MENU_RADIO SETTINGS_FUNCTIONS_LOCK RADIO_31", uichwm_menuLabelId_t.uichwm_menuLabelId_LockRadio },
                           { "MAIN MENU_RADIO SETTINGS_FUNCTIONS_SQUELCH_66", uichwm_menuLabelId_t.uichwm_menuLabelId_Squelch },
                           { "MAIN MENU_RADIO SETTINGS_EXTRA FEATURES_114", uichwm_menuLabelId_t.uichwm_menuLabelId_ExtraFeatures },
                           { "MAIN MENU_RADIO SETTINGS_EXTRA FEATURES_LONEWORKER_98", uichwm_menuLabelId_t.uichwm_menuLabelId_Loneworker },
                           { "MAIN MENU_RADIO SETTINGS_ALERT SETTINGS_121", uichwm_menuLabelId_t.uichwm_menuLabelId_AlertSettings },
                           { "MAIN MENU_RADIO SETTINGS_ALERT SETTINGS_INDICATOR LEVEL_3", uichwm_menuLabelId_t.uichwm_menuLabelId_IndicatorLevel },
                           { "MAIN MENU_RADIO SETTINGS_ALERT SETTINGS_KEYPRESS TONES_29", uichwm_menuLabelId_t.uichwm_menuLabelId_KeypressTones },
                           { "MAIN MENU_RADIO SETTINGS_ALERT SETTINGS_QUIET OPERATION_61", uichwm_menuLabelId_t.uichwm_menuLabelId_QuietOperation },
                           { "MAIN MENU_RADIO SETTINGS_ALERT SETTINGS_SILENT OPERATION_65", uichwm_menuLabelId_t.uichwm_menuLabelId_SilentOperation },
                           { "MAIN MENU_RADIO SETTINGS_DISPLAY SETTINGS_115", uichwm_menuLabelId_t.uichwm_menuLabelId_DisplaySettings },
                           { "MAIN MENU_RADIO SETTINGS_DISPLAY SETTINGS_BACKLIGHTING_5", uichwm_menuLabelId_t.uichwm_menuLabelId_Backlighting },
                           { "MAIN MENU_RADIO SETTINGS_DISPLAY SETTINGS_BACKLIGHT LEVEL_4", uichwm_menuLabelId_t.uichwm_menuLabelId_BacklightLevel },
                           { "MAIN MENU_RADIO SETTINGS_DISPLAY SETTINGS_CONTRAST ADJUST_13", uichwm_menuLabelId_t.uichwm_menuLabelId_ContrastAdjust },
                           { "MAIN MENU_RADIO SETTINGS_DISPLAY SETTINGS_TALK PARTY ID_99", uichwm_menuLabelId_t.uichwm_menuLabelId_TalkPartyId },
                           { "MAIN MENU_RADIO SETTINGS_DISPLAY SETTINGS_RSSI_108", uichwm_menuLabelId_t.uichwm_menuLabelId_Rssi },
                           { "MAIN MENU_RADIO SETTINGS_RADIO INFO_116", uichwm_menuLabelId_t.uichwm_menuLabelId_RadioInfo },
                           { "MAIN MENU_RADIO SETTINGS_RADIO INFO_KEY SETTINGS_117", uichwm_menuLabelId_t.uichwm_menuLabelId_KeySettings },
                           { "MAIN MENU_RADIO SETTINGS_RADIO INFO_KEY SETTINGS_FUNCTION KEY 1_18", uichwm_menuLabelId_t.uichwm_menuLabelId_FunctionKey1 },
                           { "MAIN MENU_RADIO SETTINGS_RADIO INFO_KEY SETTINGS_FUNCTION KEY 2_19", uichwm_menuLabelId_t.uichwm_menuLabelId_FunctionKey2 },
                           { "MAIN MENU_RADIO SETTINGS_RADIO INFO_KEY SETTINGS_FUNCTION KEY 3_20", uichwm_menuLabelId_t.uichwm_menuLabelId_FunctionKey3 },
                           { "MAIN MENU_RADIO SETTINGS_RADIO INFO_KEY SETTINGS_FUNCTION KEY 4_21", uichwm_menuLabelId_t.uichwm_menuLabelId_FunctionKey4 },
                           { "MAIN MENU_RADIO SETTINGS_RADIO INFO_KEY SETTINGS_FUNCTION KEY 5_100", uichwm_menuLabelId_t.uichwm_menuLabelId_FunctionKey5 },
                           { "MAIN MENU_RADIO SETTINGS_RADIO INFO_KEY SETTINGS_FUNCTION KEY 6_101", uichwm_menuLabelId_t.uichwm_menuLabelId_FunctionKey6 },
                           { "MAIN MENU_RADIO SETTINGS_RADIO INFO_VERSION INFO_118", uichwm_menuLabelId_t.uichwm_menuLabelId_VersionInfo },
                           { "MAIN MENU_RADIO SETTINGS_RADIO INFO_VERSION INFO_RADIO FW_69", uichwm_menuLabelId_t.uichwm_menuLabelId_RadioFw },
                           { "MAIN MENU_RADIO SETTINGS_RADIO INFO_VERSION INFO_RADIO HW_70", uichwm_menuLabelId_t.uichwm_menuLabelId_RadioHw },
                           { "MAIN MENU_RADIO SETTINGS_RADIO INFO_VERSION INFO_HEAD FW_26", uichwm_menuLabelId_t.uichwm_menuLabelId_HeadFw },
                           { "MAIN MENU_RADIO SETTINGS_RADIO INFO_VERSION INFO_HEAD HW_27", uichwm_menuLabelId_t.uichwm_menuLabelId_HeadHw },
                           { "MAIN MENU_RADIO SETTINGS_RADIO INFO_BATTERY INFO_78", uichwm_menuLabelId_t.uichwm_menuLabelId_BatteryInfo },
                           { "MAIN MENU_RADIO SETTINGS_RADIO INFO_RADIO ID_79", uichwm_menuLabelId_t.uichwm_menuLabelId_RadioId },
                           { "MAIN MENU_RADIO SETTINGS_FUNCTIONS_SET SCAN KEY_62", uichwm_menuLabelId_t.uichwm_menuLabelId_SetScanKey },
                           { "MAIN MENU_DIAGNOSTICS_120", uichwm_menuLabelId_t.uichwm_menuLabelId_Diagnostics },
                           { "MAIN MENU_DIAGNOSTICS_TX 1011_122", uichwm_menuLabelId_t.uichwm_menuLabelId_Tx1011 },
                           { "MAIN MENU_DIAGNOSTICS_RX 1011_103", uichwm_menuLabelId_t.uichwm_menuLabelId_Rx1011 },
                           { "MAIN MENU_DIAGNOSTICS_DISPLAY FREQ_104", uichwm_menuLabelId_t.uichwm_menuLabelId_DisplayFreq },
                           { "MAIN MENU_DIAGNOSTICS_QOS_105", uichwm_menuLabelId_t.uichwm_menuLabelId_Qos },
                           { "MAIN MENU_DIAGNOSTICS_RSSI_106", uichwm_menuLabelId_t.uichwm_menuLabelId_DiagnosticsRssi },
                           { "GROUP SELECT_GROUP MEMBERSHIP_63", uichwm_menuLabelId_t.uichwm_menuLabelId_GroupMembership },
                           { "GROUP SELECT_ADD CHANNEL_2", uichwm_menuLabelId_t.uichwm_menuLabelId_AddChannel },
                           { "GROUP SELECT_DELETE CHANNEL_15", uichwm_menuLabelId_t.uichwm_menuLabelId_DeleteChannel },
                           { "GROUP SELECT_CHANGE TRANSMIT CHAN_11", uichwm_menuLabelId_t.uichwm_menuLabelId_ChangeTransmitChan },
                           { "GROUP SELECT_CHANGE PRIORITY 1_8", uichwm_menuLabelId_t.uichwm_menuLabelId_ChangePriority1 },
                           { "GROUP SELECT_CHANGE PRIORITY 2_9", uichwm_menuLabelId_t.uichwm_menuLabelId_ChangePriority2 },
                           { "MAIN MENU_DIAGNOSTICS_TX CAL_102", uichwm_menuLabelId_t.uichwm_menuLabelId_TxCal },
                           { "MAIN MENU_SECURITY_CHANGE KEYSET_125", uichwm_menuLabelId_t.uichwm_menuLabelId_ChangeKeyset },
                           { "MAIN MENU_SECURITY_OTAR_126", uichwm_menuLabelId_t.uichwm_menuLabelId_Otar },
                           { "MAIN MENU_SECURITY_OTAR_REKEY REQUEST_127", uichwm_menuLabelId_t.uichwm_menuLabelId_RekeyRequest }
                       };
        }

        /// <summary>
        /// Positional version of name translations
        /// </summary>
        /// <param name="menuString">the value is being translated</param>
        /// <returns>command id</returns>
        [SuppressMessage(
            "StyleCop.CSharp.ReadabilityRules",
            "SA1122:UseStringEmptyForEmptyStrings",
            Justification = "Empty string more idiomatic on return"),
        SuppressMessage(
            "StyleCop.CSharp.LayoutRules",
            "SA1503:CurlyBracketsMustNotBeOmitted",
            Justification = "Readability over spread and duplication")]
        [SuppressMessage(
            "Microsoft.Maintainability",
            "CA1502:AvoidExcessiveComplexity",
            Justification = "String storage equates to enum id")]
        private static string MenuMassage(string menuString)
        {
            // Matching is case-insensitive through ToUpperInvariant, and the replacement is
            // returned in mixed case.
            switch (menuString.ToUpperInvariant())
            {
                case "TRANSMIT 1011 TEST TO":
                    return "Tx 1011";
                case "RECEIVE BER":
                    return "Rx 1011";
                case "DISPLAT FREQUENCY":
                    return "Display Freq";
                case "FUNCTION SETTINGS":
                    return "Functions";
                case "LOW POWER TRANSMIT":
                    return "Low power Tx";
                case "SQUELCH OVERRIDE":
                    return "Squelch";
                case "SPECIAL FEATURES":
                    return "Extra features";
                case "INDICATOR VOLUME":
                    return "Indicator level";
                case "BACKLIGHTING LEVEL":
                    return "Backlight level";
                case "TALKING PARTY ID":
                    return "Talk Party ID";
                case "RADIO INFORMATION":
                    return "Radio info";
                case "VERSION INFORMATION":
                    return "Version info";
                case "BATTERY INFORMATION":
                    return "Battery info";
                case "EXTERNAL KEY 1":
                    return "Function key 5";
                case "EXTERNAL KEY 2":
                    return "Function key 6";
                case "SCAN KEY SCANS":
                    return "Set scan key";
            }

            // A caption not listed comes back unchanged, so "Monitor" stays "Monitor".
            return menuString;
        }

        /// <summary>
        /// Translation of menu label ids to menu strings
        /// </summary>
        /// <param name="col">collection to fill</param>
        [SuppressMessage("StyleCop.CSharp.LayoutRules", "SA1501:StatementMustNotBeOnSingleLine", Justification = "Readability")]
        [SuppressMessage(
            "StyleCop.CSharp.ReadabilityRules",
            "SA1122:UseStringEmptyForEmptyStrings",
            Justification = "Empty string more idiomatic on return")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "type initialiser")]
        private static void PopulateTranslationCollectionIDIdx(
            IDictionary<uichwm_menuLabelId_t, string> col)
        {
            // Label id to caption, the opposite direction of the path table. Add throws on a
            // duplicate id, so each id appears once; the root maps to a one-character string
            // holding a double quote.
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_Root, "\"");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_MainMenu, "Main menu");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_GroupSelect, "Group select");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_Channels, "Channels");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_Zones, "Zones");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_Talkgroups, "Talkgroups");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_Services, "Services");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_Messages, "Messages");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_StatusUpdate, "Status update");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_StatusRequest, "Status request");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_SendCallAlert, "Send call alert");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_RadioCheck, "Radio check");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_RadioMonitor, "Radio monitor");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_RadioInhibit, "Radio inhibit");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_RadioUninhibit, "Radio uninhibit");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_IndividualCall, "Individual call");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_PriorityCall, "Priority call");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_RecentCalls, "Recent calls");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_Security, "Security");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_Encryption, "Encryption");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_ChangeAll, "Change all");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_PresetKeys, "Preset keys");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_Advanced, "Advanced");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_ZeroizeKey, "Zeroize key");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_ZeroizeAll, "Zeroize all");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_RadioSettings, "Radio settings");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_Functions, "Functions");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_LowPowerTx, "Low power Tx");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_Monitor, "Monitor");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_LockRadio, "Lock radio");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_Squelch, "Squelch");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_ExtraFeatures, "Extra features");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_Loneworker, "Loneworker");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_AlertSettings, "Alert settings");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_IndicatorLevel, "Indicator level");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_KeypressTones, "Keypress tones");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_QuietOperation, "Quiet operation");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_SilentOperation, "Silent operation");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_DisplaySettings, "Display settings");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_Backlighting, "Backlighting");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_BacklightLevel, "Backlight level");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_ContrastAdjust, "Contrast adjust");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_TalkPartyId, "Talk Party ID");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_Rssi, "RSSI");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_RadioInfo, "Radio info");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_KeySettings, "Key settings");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_FunctionKey1, "Function key 1");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_FunctionKey2, "Function key 2");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_FunctionKey3, "Function key 3");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_FunctionKey4, "Function key 4");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_FunctionKey5, "Function key 5");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_FunctionKey6, "Function key 6");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_VersionInfo, "Version info");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_RadioFw, "Radio FW");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_RadioHw, "Radio HW");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_HeadFw, "Head FW");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_HeadHw, "Head HW");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_BatteryInfo, "Battery info");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_RadioId, "Radio ID");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_SetScanKey, "Set scan key");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_Diagnostics, "Diagnostics");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_Tx1011, "Tx 1011");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_Rx1011, "Rx 1011");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_DisplayFreq, "Display freq");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_Qos, "QoS");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_DiagnosticsRssi, "RSSI");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_GroupMembership, "Group membership");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_AddChannel, "Add channel");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_DeleteChannel, "Delete channel");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_ChangeTransmitChan, "Change transmit chan");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_ChangePriority1, "Change priority 1");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_ChangePriority2, "Change priority 2");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_TxCal, "Tx Cal");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_ChangeKeyset, "Change Keyset");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_Otar, "OTAR");
            col.Add(uichwm_menuLabelId_t.uichwm_menuLabelId_RekeyRequest, "Rekey Request");
        }

        /// <summary>
        /// Backwards compatibility - converts editable scan groups flag to MrBlue+
        /// </summary>
        /// <param name="sourceProvider">XPA representation of the older radio model data</param>
        /// <param name="destProvider">XPA write/read representation of radio model data</param>
        private static void MapEditableScanGroupsToMrBlue(
            IProvider sourceProvider,
            IProvider destProvider)
        {
            // Copies record by record up to the source group count; the destination item 16 is
            // indexed at the same record numbers.
            int eescCount = sourceProvider.Items[16].RecordCount;
            IDbField eescYellow = sourceProvider.Items[16].Fields["EditableScanGroup"];
            IDbField eescBlue = destProvider.Items[16].Fields[
                "DSDBM_GROUP_EDITABLE_SCAN_GROUP"];
            for (int record = 1; record <= eescCount; record++)
            {
                eescBlue.set_ValueLong(record, eescYellow.get_ValueLong(record));
            }
        }

        /// <summary>
        /// Backwards compatibility - converts editable scan groups flag from MrBlue+
        /// </summary>
        /// <param name="sourceProvider">XPA write representation of radio model data</param>
        /// <param name="destProvider">XPA representation of the older radio model data</param>
        private static void MapEditableScanGroupsFromMrBlue(
            IProvider sourceProvider,
            IProvider destProvider)
        {
            // Same copy in the other direction, from the newer field name back to
            // EditableScanGroup.
            int eescCount = sourceProvider.Items[16].RecordCount;
            IDbField eescYellow = sourceProvider.Items[16].Fields[
                "DSDBM_GROUP_EDITABLE_SCAN_GROUP"];
            IDbField eescBlue = destProvider.Items[16].Fields["EditableScanGroup"];
            for (int record = 1; record <= eescCount; record++)
            {
                eescBlue.set_ValueLong(record, eescYellow.get_ValueLong(record));
            }
        }

        /// <summary>
        /// Backwards compatibility - sets MrBlue+'s standards compliance from the APCO only value
        /// </summary>
        /// <param name="sourceProvider">XPA representation of the older radio model data</param>
        /// <param name="destProvider">XPA representation of the newer radio model data</param>
        private static void MapStandardsComplianceToMrBlue(
            IProvider sourceProvider,
            IProvider destProvider)
        {
            // Record 1 only: the APCO compliance value in item 210 becomes the global compliance
            // value in item 34.
            destProvider.Items[34].Fields[
                        "DSDBM_GLOBAL_STANDARDS_COMPLIANCE"].set_ValueLong(
                    1,
                    sourceProvider.Items[210].Fields[
                            "DSDBM_APCO_GLOBAL_STANDARDS_COMPLIANCE"].get_ValueLong(1));
        }

        /// <summary>
        /// Backwards compatibility: adds the missing trunking rows, one per channel profile beyond the first.
        /// </summary>
        /// <param name="destProvider">Database representation of radio model data </param>
        private static void UpdateTrunkingItems(IProvider destProvider)
        {
            // With no channel profiles there is nothing to add.
            if (!(destProvider.Items[200].RecordCount > 0))
            {
                return;
            }

            // start at record 2, there is no 0 entry
            for (int recordNum = 2;
                 recordNum <= destProvider.Items[200].RecordCount;
                 recordNum++)
            {
                // Records are added for profiles 2 onward only. Each one gets a new record in
                // items 230, 231 and 232, the last two tagged with the profile's record number;
                // three profiles add records tagged 2 and 3.
                destProvider.Items[230].AddRecord();

                int channelRecordNum =
                    destProvider.Items[231].AddRecord();
                destProvider.Items[231].Fields[
                        "DSDBM_CHANNEL_PROFILE_ID"].set_ValueLong(
                    channelRecordNum,
                    recordNum);

                channelRecordNum = destProvider.Items[232].AddRecord();
                destProvider.Items[232].Fields[
                        "DSDBM_CC_CHANNEL_PROFILE_ID"].set_ValueLong(
                    channelRecordNum,
                    recordNum);
            }
        }

        /// <summary>
        /// Converts the global standards compliance back to the APCO standards compliance
        /// </summary>
        /// <param name="sourceProvider">reader on the newer version</param>
        /// <param name="destProvider">reader on the older version</param>
        private static void MapStandardsComplianceFromMrBlue(
            IProvider sourceProvider,
            IProvider destProvider)
        {
            // Record 1 only: global compliance in item 34 goes back to the APCO field in item 210.
            destProvider.Items[210].Fields["DSDBM_APCO_GLOBAL_STANDARDS_COMPLIANCE"].set_ValueLong(1, sourceProvider.Items[34].Fields["DSDBM_GLOBAL_STANDARDS_COMPLIANCE"].get_ValueLong(1));
        }

        /// <summary>
        /// Converts the older frequency band enums to MrBlue+ frequency band enums.
        /// </summary>
        /// <param name="tier">This tier</param>
        /// <param name="sourceProvider">reader on the older version</param>
        /// <param name="destProvider">reader on the newer version</param>
        /// <returns>false when unsupported band</returns>
        public static bool MapBandsToMrBlue(ITier tier, IProvider sourceProvider, IProvider destProvider)
        {
            // band
            switch (sourceProvider.get_Field("34.Band").get_ValueLong(1))
            {
                // Source band 8 stops the step with a message; band 9 is stored as 8; every other
                // band is left as it was copied.
                case 8:
                    {
                        string msg =
                            TerminalSupportSoftwareResources.Properties.Resources
                                .ThisRadioDatabaseVersionDoesNotSupportTheJ4Band;
                        tier.Messenger.Notify(msg);
                        return false;
                    }
                
                // Band 9 in the older numbering is band 8 in the newer one.
                case 9:
                    destProvider.get_Field("34.Band").set_ValueLong(
                        1,
                        8);
                    break;
            }

            return true;
        }

        /// <summary>
        /// Backwards compatibility - Converts the frequency band flag from MrBlue+
        /// </summary>
        /// <param name="tier">This tier</param>
        /// <param name="sourceProvider">XPA write representation of radio model data</param>
        /// <param name="destProvider">XPA representation of the older radio model data</param>
        /// <returns>success flag</returns>
        public static bool MapBandsFromMrBlue(ITier tier, IProvider sourceProvider, IProvider destProvider)
        {
            // Band 8 in the newer numbering is written back as 9. Band 9 cannot be represented and
            // is refused, with the K5 band code from the source filling the message.
            switch (sourceProvider.get_Field("34.Band").get_ValueLong(1))
            {
                case 8:
                    destProvider.get_Field("34.Band").set_ValueLong(
                        1,
                        9);
                    break;
                // Returning false here stops the 0256 to 0255 step before its menu rebuild.
                case 9:
                    {
                        string msg =
                            TerminalSupportSoftwareResources.Properties.Resources
                                .ThisRadioDatabaseVersionDoesNotSupportThe_Tk0_Band;
                        tier.Messenger.Notify(msg, NotifyStyle.Ok, pcapps_radiobands_t.pcapps_radioBand_07MHz_K5.GetBandCode(sourceProvider));
                        return false;
                    }
            }

            return true;
        }

        /// <summary>
        /// Backwards compatibility - ensures 16way and 3way selector data is migrated to MrBlue+'s seperate data table
        /// </summary>
        /// <param name="sourceProvider">XPA representation of the older radio model data</param>
        /// <param name="destProvider">XPA representation of the newer radio model data</param>
        private static void MapSelectorsToMrBlue(
            IProvider sourceProvider,
            IProvider destProvider)
        {
            // Zone label references are copied record by record over the source count of item 219.
            for (int record = 1; record <= sourceProvider.Items[219].RecordCount;
                 record++)
            {
                destProvider.Items[219].Fields[
                            "DSDBM_16_WAY_SELECTOR_MODE_ZONE_LABEL_REF"].set_ValueLong(
                        record,
                        sourceProvider.Items[219].Fields[
                                "DSDBM_APCO_16_WAY_SELECTOR_MODE_ZONE_LABEL_REF"].get_ValueLong(record));
            }

            // Record 1 of item 220 then has its operation, zone assignment, assignment and switch
            // value list fields copied from their APCO-prefixed names.
            IDbItem destAppsExtra = destProvider.Items[220];
            IDbItem sourceAppsExtra = sourceProvider.Items[220];
            destAppsExtra.Fields["DSDBM_16WAY_SELECTOR_OPERATION"].set_ValueLong(
                1,
                sourceAppsExtra.Fields["DSDBM_APCO_16WAY_SELECTOR_OPERATION"].get_ValueLong(1));
            destAppsExtra.Fields["DSDBM_3WAY_SELECTOR_OPERATION"].set_ValueLong(
                1,
                sourceAppsExtra.Fields["DSDBM_APCO_3WAY_SELECTOR_OPERATION"].get_ValueLong(1));
            destAppsExtra.Fields["DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT"].set_ValueLong(
                1,
                sourceAppsExtra.Fields["DSDBM_APCO_3WAY_SELECTOR_ZONE_ASSIGNMENT"].get_ValueLong(1));
            destAppsExtra.Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT"].set_ValueLong(
                1,
                sourceAppsExtra.Fields["DSDBM_APCO_3WAY_SELECTOR_ASSIGNMENT"].get_ValueLong(1));
            destAppsExtra.Fields["DSDBM_16WAY_SELECTOR_ASSIGNMENT"].set_ValueLong(
                1,
                sourceAppsExtra.Fields["DSDBM_APCO_16WAY_SELECTOR_ASSIGNMENT"].get_ValueLong(1));
            destAppsExtra.Fields["DSDBM_3WAY_SWITCH_VALUES"].set_ValueNumList(
                1,
                sourceAppsExtra.Fields["DSDBM_APCO_3WAY_SWITCH_VALUES"].get_ValueNumList(1));
        }

        /// <summary>
        /// Backwards compatibility - ensures 16way and 3way selector data is migrated from MrBlue+'s seperate data table
        /// </summary>
        /// <param name="sourceProvider">XPA write representation of radio model data</param>
        /// <param name="destProvider">XPA representation of the older radio model data</param>
        private static void MapSelectorsFromMrBlue(
            IProvider sourceProvider,
            IProvider destProvider)
        {
            // Record 16 of the head annunciator number field is set to 7 before the selector
            // fields are copied back to their APCO-prefixed names.
            destProvider.HeadPartition.Items[3].Fields["AnnunciatorNumber"].set_ValueLong(16, 7);
            for (int record = 1; record <= sourceProvider.Items[219].RecordCount; record++)
            {
                destProvider.Items[219].Fields[
                            "DSDBM_APCO_16_WAY_SELECTOR_MODE_ZONE_LABEL_REF"].set_ValueLong(
                        record,
                        sourceProvider.Items[219].Fields[
                                "DSDBM_16_WAY_SELECTOR_MODE_ZONE_LABEL_REF"].get_ValueLong(record));
            }

            IDbItem destAppsExtra = destProvider.Items[220];
            IDbItem sourceAppsExtra = sourceProvider.Items[220];
            destAppsExtra.Fields["DSDBM_APCO_16WAY_SELECTOR_OPERATION"].set_ValueLong(
                1,
                sourceAppsExtra.Fields["DSDBM_16WAY_SELECTOR_OPERATION"].get_ValueLong(1));
            destAppsExtra.Fields["DSDBM_APCO_3WAY_SELECTOR_OPERATION"].set_ValueLong(
                1,
                sourceAppsExtra.Fields["DSDBM_3WAY_SELECTOR_OPERATION"].get_ValueLong(1));
            destAppsExtra.Fields["DSDBM_APCO_3WAY_SELECTOR_ZONE_ASSIGNMENT"].set_ValueLong(
                1,
                sourceAppsExtra.Fields["DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT"].get_ValueLong(1));
            destAppsExtra.Fields["DSDBM_APCO_3WAY_SELECTOR_ASSIGNMENT"].set_ValueLong(
                1,
                sourceAppsExtra.Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT"].get_ValueLong(1));
            destAppsExtra.Fields["DSDBM_APCO_16WAY_SELECTOR_ASSIGNMENT"].set_ValueLong(
                1,
                sourceAppsExtra.Fields["DSDBM_16WAY_SELECTOR_ASSIGNMENT"].get_ValueLong(1));
            destProvider.Items[220].Fields[
                        "DSDBM_APCO_3WAY_SWITCH_VALUES"].set_ValueNumList(
                    1,
                    sourceAppsExtra.Fields["DSDBM_3WAY_SWITCH_VALUES"].get_ValueNumList(1));
        }

        /// <summary>
        /// Backwards compatibility - ensures contrast levels are normalised to the newer range.
        /// </summary>
        /// <param name="tier">This tier</param>
        /// <param name="sourceProvider">Reader over the older representation of model data</param>
        /// <param name="destProvider">Writer over the newer representation of model data</param>
        private static void NormaliseConrastLevel(
            ITier tier,
            IProvider sourceProvider,
            IProvider destProvider)
        {
            IDbPartition sourceHead = sourceProvider.HeadPartition;
            IDbPartition destHead = destProvider.HeadPartition;
            // XPA: levels 0 to 10 scale by 5, so 8 becomes 40. Above 10 the excess is scaled by
            // 50/13, rounded and added to 50, so 23 becomes 100 and 11 becomes 54.
            if (tier.CurrentTierInfo.TierType == TierType.XPA)
            {
                if (sourceHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].get_ValueLong(1) <= 10)
                {
                    destHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].set_ValueLong(
                        1,
                        (5 * (sourceHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].get_ValueLong(1))));
                }
                else
                {
                    destHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].set_ValueLong(
                        1,
                        Convert.ToInt32(XpaCore.CommonGlobals.Round(((sourceHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].get_ValueLong(1))
                                              - 10) * (50.0 / 13.0), 0)) + 50);
                }
            }
            else
            {
                // Other tiers: 0 to 2 scale by 25 (2 becomes 50); 3 to 5 take the excess over 2
                // times 50/13 plus 50 (4 becomes 58); 6 to 10 scale by 5 (7 becomes 35); above 10
                // the XPA formula applies (12 becomes 58).
                if (sourceHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].get_ValueLong(1) <= 2)
                {
                    destHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].set_ValueLong(
                        1,
                        25 * (sourceHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].get_ValueLong(1)));
                }
                else if ((sourceHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].get_ValueLong(1) > 2)
                         & (sourceHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].get_ValueLong(1) <= 5))
                {
                    destHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].set_ValueLong(
                        1,
                        Convert.ToInt32(XpaCore.CommonGlobals.Round(((sourceHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].get_ValueLong(1))
                                              - 2) * (50.0 / 13.0), 0)) + 50);
                }
                else if ((sourceHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].get_ValueLong(1) > 5)
                         & (sourceHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].get_ValueLong(1) <= 10))
                {
                    destHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].set_ValueLong(
                        1,
                        5 * (sourceHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].get_ValueLong(1)));
                }
                else
                {
                    destHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].set_ValueLong(
                        1,
                        Convert.ToInt32(XpaCore.CommonGlobals.Round(((sourceHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].get_ValueLong(1))
                                              - 10) * (50.0 / 13.0), 0)) + 50);
                }
            }
        }

        /// <summary>
        /// Backwards compatibility - converts contrast levels back to the older range.
        /// </summary>
        /// <param name="tier">This tier</param>
        /// <param name="sourceProvider">Database 266 representation of radio model data</param>
        /// <param name="destProvider">Database 265 representation of radio model data</param>
        private static void DeNormaliseConrastLevel(
            ITier tier,
            IProvider sourceProvider,
            IProvider destProvider)
        {
            IDbPartition sourceHead = sourceProvider.HeadPartition;
            IDbPartition destHead = destProvider.HeadPartition;
            // XPA: up to 50 divides by 5 with integer division, so 43 becomes 8. Above 50 the
            // excess is divided by 50/13, rounded and added to 10, so 100 becomes 23.
            if (tier.CurrentTierInfo.TierType == TierType.XPA)
            {
                if (sourceHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].get_ValueLong(1) <= 50)
                {
                    destHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].set_ValueLong(
                        1,
                        ((sourceHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].get_ValueLong(1)) / 5));
                }
                else
                {
                    destHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].set_ValueLong(
                        1,
                        Convert.ToInt32(XpaCore.CommonGlobals.Round(((sourceHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].get_ValueLong(1))
                                              - 50) / (50.0 / 13.0), 0)) + 10);
                }
            }
            else
            {
                // Other tiers: up to 50 divides by 25, so 50 becomes 2 and 40 becomes 1. Above 50
                // the excess is divided by 50/13, rounded and added to 2, so 58 becomes 4.
                if (sourceHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].get_ValueLong(1) <= 50)
                {
                    destHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].set_ValueLong(
                        1,
                        ((sourceHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].get_ValueLong(1)) / 25));
                }
                else
                {
                    destHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].set_ValueLong(
                        1,
                        Convert.ToInt32(XpaCore.CommonGlobals.Round(((sourceHead.Items[38].Fields["DSDBM_CONTRAST_LEVEL"].get_ValueLong(1))
                                              - 50) / (50.0 / 13.0), 0)) + 2);
                }
            }
        }

        /// <summary>
        /// Backwards compatibility - copies the trunked permit tone to the proceed to talk tone setting
        /// </summary>
        /// <param name="sourceProvider">Database 266 representation of radio model data</param>
        /// <param name="destProvider">Database 267 representation of radio model data</param>
        private static void MapDatabaseChangesDB266ToDB267(IProvider sourceProvider, IProvider destProvider)
        {
            // Rows are walked over the destination item 21 count, and the same row number indexes
            // items 200 and 230 in the source. A P25 row takes its trunked permit tone as the
            // proceed-to-talk flag; any other row gets no.
            for (int destRow = 1; destRow <= destProvider.Items[21].RecordCount; destRow++)
            {
                if (sourceProvider.Items[200].Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(destRow)
                    == (int)(signallingFormat_t.signallingFormat_APCO_P25))
                {
                    destProvider.Items[200].Fields["DSDBM_PROCEED_TO_TALK_TONE_ENABLED"].set_ValueLong(
                        destRow,
                        sourceProvider.Items[230].Fields["DSDBM_APCO_TRUNKED_PERMIT_TONE"].get_ValueLong(destRow));
                }
                else
                {
                    destProvider.Items[200].Fields["DSDBM_PROCEED_TO_TALK_TONE_ENABLED"].set_ValueLong(
                        destRow,
                        ((int)(yesNoType_t.yesNoType_no)));
                }
            }
        }

        /// <summary>
        /// Backwards compatibility - copies the proceed to talk tone setting back to the trunked permit tone
        /// </summary>
        /// <param name="sourceProvider">Database 267 representation of radio model data</param>
        /// <param name="destProvider">Database 266 representation of radio model data</param>
        private static void MapDatabaseChangesDB267ToDB266(IProvider sourceProvider, IProvider destProvider)
        {
            // The speaker unmute tap-out is removed first. Then each P25 row copies
            // proceed-to-talk back to the permit tone, other rows get no, and every row's max slot
            // size becomes 750.
            TierSupportHelpers.Support(destProvider).ProgrammableIO.RemoveSpeakerUnmuteTapOut(destProvider);
            // Rows are counted over item 21 and used to index items 200 and 230.
            for (int destRow = 1; destRow <= destProvider.Items[21].RecordCount; destRow++)
            {
                if (sourceProvider.Items[200].Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(destRow)
                    == (int)signallingFormat_t.signallingFormat_APCO_P25)
                {
                    destProvider.Items[230]
                        .Fields["DSDBM_APCO_TRUNKED_PERMIT_TONE"].set_ValueLong(
                            destRow,
                            sourceProvider.Items[200]
                                .Fields["DSDBM_PROCEED_TO_TALK_TONE_ENABLED"].get_ValueLong(destRow));
                }
                else
                {
                    destProvider.Items[230]
                        .Fields["DSDBM_APCO_TRUNKED_PERMIT_TONE"].set_ValueLong(
                            destRow,
                            (int)(yesNoType_t.yesNoType_no));
                }

                destProvider.Items[230].Fields[
                            "DSDBM_APCO_TRUNKED_MAX_SLOT_SIZE"].set_ValueLong(
                        destRow,
                        750);
            }
        }

        /// <summary>
        /// Backwards compatibility - enables programmable groups from editable scan groups, up to 50.
        /// </summary>
        /// <param name="sourceProvider">Database 267 representation of radio model data</param>
        /// <param name="destProvider">Database 268 representation of radio model data</param>
        private static void MapDatabaseChangesDB267ToDB268(IProvider sourceProvider, IProvider destProvider)
        {
            // Programmable groups follow the editable flag until more than 50 editable groups have
            // been counted. From then on every record, editable or not, is disabled, so with 52
            // editable groups the 51st editable one and every record after it get 0.
            int conventionalScanGroupCount = 0;
            IDbItem source = sourceProvider.Items[16];
            if (source.RecordCount > 0)
            {
                for (int record = 1; record <= source.RecordCount; record++)
                {
                    if (source.Fields["DSDBM_GROUP_EDITABLE_SCAN_GROUP"].get_ValueLong(record) == 1)
                    {
                        conventionalScanGroupCount++;
                    }

                    /// <summary>
                    /// The count is tested after it is raised, so the record that takes it past 50
                    /// is itself disabled.
                    /// </summary>
                    if (conventionalScanGroupCount > 50)
                    {
                        destProvider.Items[16].Fields["DSDBM_PROG_GROUP_ENABLED"].set_ValueLong(record, 0);
                    }
                    else
                    {
                        destProvider.Items[16].Fields["DSDBM_PROG_GROUP_ENABLED"].set_ValueLong(
                                record,
                                sourceProvider.Items[16].Fields[
                                        "DSDBM_GROUP_EDITABLE_SCAN_GROUP"].get_ValueLong(record));
                    }
                }
            }

            // The menu is rebuilt through the provider's support object once all groups are set.
            TierSupportHelpers.Support(destProvider).Menu.RebuildMenu(destProvider);
            return;
        }

        /// <summary>
        /// Backwards compatibility - converts programmable groups back to editable conventional scan groups.
        /// </summary>
        /// <param name="sourceProvider">Reader over database 268 representation of radio model</param>
        /// <param name="destProvider">Reader/writer over database 267 representation of radio model</param>
        private static void MapDatabaseChangesDB268ToDB267(IProvider sourceProvider, IProvider destProvider)
        {
            IDbItem source = sourceProvider.Items[16];
            for (int record = 1; record <= source.RecordCount; record++)
            {
                /// <summary>
                /// A group stays editable only when it was an enabled programmable group with
                /// conventional scan type. ScanType_t9k is read through the provider-level field at
                /// the same record.
                /// </summary>
                if (source.Fields["DSDBM_PROG_GROUP_ENABLED"].get_ValueLong(record) == 1
                    && sourceProvider.get_Field("ScanType_t9k").get_ValueLong(record)
                    == (int)(pcapps_scanType_t.pcapps_scanType_conventional))
                {
                    destProvider.Items[16].Fields["DSDBM_GROUP_EDITABLE_SCAN_GROUP"].set_ValueLong(
                            record,
                            source.Fields["DSDBM_PROG_GROUP_ENABLED"].get_ValueLong(record));
                }
                else
                {
                    destProvider.Items[16].Fields["DSDBM_GROUP_EDITABLE_SCAN_GROUP"].set_ValueLong(record, 0);
                }

                /// <summary>
                /// Every enabled programmable group is then switched off in the destination.
                /// </summary>
                if (source.Fields["DSDBM_PROG_GROUP_ENABLED"].get_ValueLong(record) == 1)
                {
                    destProvider.Items[16].Fields["DSDBM_PROG_GROUP_ENABLED"].set_ValueLong(record, 0);
                }
            }

            TierSupportHelpers.Support(destProvider).Menu.RebuildMenu(destProvider);
            return;
        }
           
        /// <summary>
        /// Backwards compatibility - copies the trunked permit tone to the proceed to talk tone setting
        /// </summary>
        /// <param name="sourceProvider">Database 257 representation of radio model data</param>
        /// <param name="destProvider">Database 260 representation of radio model data</param>
        private static void MapDatabaseChangesDB257ToDB260(IProvider sourceProvider, IProvider destProvider)
        {
            // Same row rule as MapDatabaseChangesDB266ToDB267: P25 rows take the permit tone as
            // proceed-to-talk, others get no.
            for (int destRow = 1; destRow <= destProvider.Items[21].RecordCount; destRow++)
            {
                if (sourceProvider.Items[200].Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(destRow)
                    == (int)signallingFormat_t.signallingFormat_APCO_P25)
                {
                    destProvider.Items[200].Fields["DSDBM_PROCEED_TO_TALK_TONE_ENABLED"].set_ValueLong(
                        destRow,
                        sourceProvider.Items[230].Fields["DSDBM_APCO_TRUNKED_PERMIT_TONE"].get_ValueLong(destRow));
                }
                else
                {
                    destProvider.Items[200].Fields["DSDBM_PROCEED_TO_TALK_TONE_ENABLED"].set_ValueLong(
                        destRow,
                        ((int)(yesNoType_t.yesNoType_no)));
                }
            }
        }

        /// <summary>
        /// Backwards compatibility - copies the proceed to talk tone setting back to the trunked permit tone
        /// </summary>
        /// <param name="sourceProvider">Database 260 representation of radio model data</param>
        /// <param name="destProvider">Database 257 representation of radio model data</param>
        private static void MapDatabaseChangesDB260ToDB257(IProvider sourceProvider, IProvider destProvider)
        {
            // Same as MapDatabaseChangesDB267ToDB266: tap-out removed, permit tone restored for
            // P25 rows, max slot size 750 on every row.
            TierSupportHelpers.Support(destProvider).ProgrammableIO.RemoveSpeakerUnmuteTapOut(destProvider);
            for (int destRow = 1; destRow <= destProvider.Items[21].RecordCount; destRow++)
            {
                if (sourceProvider.Items[200].Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(destRow)
                    == (int)signallingFormat_t.signallingFormat_APCO_P25)
                {
                    destProvider.Items[230].Fields["DSDBM_APCO_TRUNKED_PERMIT_TONE"].set_ValueLong(
                        destRow,
                        sourceProvider.Items[200].Fields["DSDBM_PROCEED_TO_TALK_TONE_ENABLED"].get_ValueLong(destRow));
                }
                else
                {
                    destProvider.Items[230].Fields["DSDBM_APCO_TRUNKED_PERMIT_TONE"].set_ValueLong(
                        destRow,
                        ((int)(yesNoType_t.yesNoType_no)));
                }

                destProvider.Items[230].Fields["DSDBM_APCO_TRUNKED_MAX_SLOT_SIZE"].set_ValueLong(
                    destRow,
                    750);
            }
        }

        /// <summary>
        /// Backwards compatibility - checks settings not supported by database 302
        /// </summary>
        /// <param name="tier">This tier</param>
        /// <returns>success flag</returns>
        private static bool MapDatabaseChangesDB315ToDB302(ITier tier)
        {
            // Two checks on the current provider: a backlight-level function key, then the first
            // apco-station signalling record in item 21 whose item 200 modulation type is 1. That
            // record's profile id is formatted into the message.
            string p1Str;

            // Current backlighting level key not supported.
            if (TierSupportHelpers.Support(tier).KeySettings.IsFunctionAssignedToKey(
                    tier.CurrentProvider,
                    pcapps_functionKey_t.pcapps_functionKey_toggleBacklightLevel))
            {
                string msg =
                    TerminalSupportSoftwareResources.Properties.Resources
                        .BacklightingLevelOnFunctionKeyIsNotSupportedInThisDatabaseVersionRecheckTheFunctionKeysBeforeContinu;
                tier.Messenger.Notify(msg);
                return false;
            }

            // FindLong gives the record number of the apco-station signalling type in item 21.
            int networkPointer = tier.CurrentProvider.Items[21]
                    .Fields["SignallingType"].FindLong(
                        (int)signallingType_t.signallingType_apcoStation);
            p1Str = System.Convert.ToString(
                    tier.CurrentProvider.Items[200].Fields["DSDBM_NETWORK_APCO_PROFILE_ID"].get_ValueLong(networkPointer));
            // networkPointer must be above 0 for the modulation test to count; both sides of & are
            // evaluated.
            if ((networkPointer > 0)
                & (tier.CurrentProvider.Items[200].Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(networkPointer) == 1))
            {
                string msg =
                    TerminalSupportSoftwareResources.Properties.Resources
                        .Profile_Tk0_IsUsing2ToneSignallingtype992ToneSignallingtype99IsNotSupportedInThisDatabaseVersion;
                tier.Messenger.Notify(msg, NotifyStyle.Ok, p1Str);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Backwards compatibility - moves the inhibit source id list back into the four network fields
        /// </summary>
        /// <param name="tier">This tier</param>
        /// <param name="sourceProvider">A reader over the newer database version</param>
        /// <param name="destProvider">A reader over the older database version</param>
        /// <returns>success flag</returns>
        private static bool MapDatabaseChangesDB316ToDB315(
            ITier tier,
            IProvider sourceProvider,
            IProvider destProvider)
        {
            int[] matchingRecords = null;
            // For each profile record, item 21's NetworkPointer at the same record number selects
            // the inhibit records in item 209 with that profile id.
            for (int sourceRecord = 1;
                 sourceRecord <= sourceProvider.Items[200].RecordCount;
                 sourceRecord++)
            {
                int networkPointer =
                    sourceProvider.Items[21]
                        .Fields[
                            "NetworkPointer"].get_ValueLong(sourceRecord);
                // matchingRecords is local here and refilled for each profile.
                if (sourceProvider.Items[209].FindMatchesLong("DSDBM_APCO_INHIBIT_PROFILE_ID", networkPointer, ref matchingRecords))
                {
                    // More than four matches ask OkCancel. OK continues and drops the extras;
                    // Cancel stops the step.
                    if (matchingRecords.Length > 4)
                    {
                        string msgStr = TerminalSupportSoftwareResources.Properties.Resources.OnlyTheFirst4IdsInTheInhibitUninhibitRxIdListCanBeSavedForThisVersionDoYouWishToContinue;
                        if (
                            tier.Messenger.Notify(msgStr, NotifyStyle.OkCancel) == NotifyResult.Cancel)
                        {
                            return false;
                        }
                    }

                    // The matched records are copied in order into the fixed ID fields, up to four.
                    destProvider.Items[200]
                        .Fields["DSDBM_NETWORK_APCO_INHIBIT_SRC_ID_1"].set_ValueLong(
                            sourceRecord,
                            sourceProvider.Items[209]
                                        .Fields[
                                            "DSDBM_NETWORK_APCO_INHIBIT_SRC_ID"].get_ValueLong(
                                    matchingRecords[0]));
                    // With three matches the first three fields are set and field 4 keeps its
                    // existing value.
                    if (matchingRecords.Length > 1)
                    {
                        destProvider.Items[200]
                            .Fields["DSDBM_NETWORK_APCO_INHIBIT_SRC_ID_2"].set_ValueLong(
                                sourceRecord,
                                sourceProvider.Items[209]
                                            .Fields[
                                                "DSDBM_NETWORK_APCO_INHIBIT_SRC_ID"].get_ValueLong(
                                        matchingRecords[1]));
                    }
                    if (matchingRecords.Length > 2)
                    {
                        destProvider.Items[200]
                            .Fields["DSDBM_NETWORK_APCO_INHIBIT_SRC_ID_3"].set_ValueLong(
                                sourceRecord,
                                sourceProvider.Items[209]
                                            .Fields[
                                                "DSDBM_NETWORK_APCO_INHIBIT_SRC_ID"].get_ValueLong(
                                        matchingRecords[2]));
                    }
                    if (matchingRecords.Length > 3)
                    {
                        destProvider.Items[200]
                            .Fields["DSDBM_NETWORK_APCO_INHIBIT_SRC_ID_4"].set_ValueLong(
                                sourceRecord,
                                sourceProvider.Items[209]
                                            .Fields[
                                                "DSDBM_NETWORK_APCO_INHIBIT_SRC_ID"].get_ValueLong(
                                        matchingRecords[3]));
                    }
                }
            }

            // Reached when every profile was handled or had no inhibit records.
            return true;
        }

        /// <summary>
        /// Backwards compatibility - speaker unmute status is not supported as a digital output in 320
        /// </summary>
        /// <param name="tier">This tier</param>
        /// <param name="destProvider">Database 320 representation of radio model data</param>
        /// <returns>success flag</returns>
        private static bool MapDatabaseChangesDB323ToDB320(ITier tier, IProvider destProvider)
        {
            // Output action 50 anywhere in item 56 stops the step; FindLong returning -1 means
            // absent.
            if (destProvider.Items[56].Fields["DigitalIOOutputAction"].FindLong(50)
                    != -1)
            {
                string msg_str =
                    TerminalSupportSoftwareResources.Properties.Resources
                        .ThisRadioDatabaseVersionDoesNotSupportSpeakerUnmuteStatusAsADigitalProgrammableIoOutput;
                tier.Messenger.Notify(msg_str);
                return false;
            }

            // The menu is rebuilt only when no output uses action 50.
            TierSupportHelpers.Support(tier).Menu.RebuildMenu(destProvider);

            return true;
        }
    }
}
