/*
 * Builds display text for a quick reference card: soft key labels, function key labels, and
 * three-way and sixteen-way selector position names, all read from the provider the tier held when
 * the object was built. Most resolvers call IsTrunked, which re-reads the provider on every call,
 * and then read either the trunked MPT/DMR fields or the conventional ones. Labels come from field
 * enum strings, custom labels in the head partition, or records found by id or name in related
 * items. Generate is abstract and left to subclasses.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using Types;
using XpaCore;
using static System.Linq.Enumerable;
using static Garteno.DataSchema.ProviderExtensions;
using static Garteno.DataSchema.iohp_portable3WayAssignment_t;
using static Garteno.DataSchema.uichwm_mptLskAccessMenu_t;
using static Garteno.DataSchema.uichwm_mptQuickAccessMenu_t;
using static XpaCore.TierTypeProperties;
using static Tiers.T8200.QuickReferenceCardSchema;

#pragma warning disable 1591
namespace Tiers.T8200
{
    public abstract class QuickReferenceCard
    {
        private protected readonly ITier _tier;
        private protected readonly IProvider _provider;

        /// <summary>
        /// Selector positions map to field suffixes by offset from this letter: 1 is 'A', 2 is 'B',
        /// 3 is 'C'.
        /// </summary>
        protected const char cFIRST_ZONE_LETTER = 'A';

        public QuickReferenceCard(ITier tier)
        {
            _tier = tier;
            // The provider is captured once, so later changes to the tier's current provider are
            // not seen by this instance.
            _provider = _tier.CurrentProvider;
        }

        public abstract bool Generate(string path, DeviceId tierDeviceId);

        /// <summary>
        /// Returns the MPT/DMR network id for the preferred trunked if one exists
        /// </summary>
        /// <returns>the network id</returns>
        protected int GetTrunkedNetworkRecordId()
        {
            IDbItem networksItem = _provider.Items[MptAndDmrTrunkingFields];
            // For example, a stored value of 0 gives network record 1.
            return networksItem.Fields[DsdbmMptNetworksId].get_ValueLong() + 1; // +1 as column id is 0-based
        }

        /// <summary>
        /// Queries provider to determine whether the radio in trunked mode or not
        /// </summary>
        /// <returns>whether the radio is in trunked mode or not</returns>
        protected bool IsTrunked()
        {
            // Returns false before reading the trunking-specifics item when the MPT/DMR trunking
            // item is absent.
            if (!_provider.Items.Exists(MptAndDmrTrunkingFields))
                return false;

            IDbField specsStartupModeField = _provider.Items[TrunkingSpecifics].Fields["DSDBM_SPECS_STARTUP_MODE"];
            // Trunked only when a trunked network exists and the startup mode is MPT_1329; any
            // other startup mode counts as conventional.
            if (TierSupportHelpers.Support(_tier).Mpt.TrunkedNetworkExists(_provider) && specsStartupModeField.get_ValueLong() == (int)dsdbm_startupMode_t.MPT_1329)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Resolves the current display name of any dynamic soft key
        /// </summary>
        /// <param name="key">the soft key to find the display name of</param>
        /// <returns>the display name of the soft key</returns>
        protected string ResolveSoftKeyDisplayName(qrc_softKey_t key)
        {
            // Read once, this decides for both menu keys whether the MPT or the conventional menu
            // field is consulted.
            bool isTrunked = IsTrunked();
            switch (key)
            {
                case qrc_softKey_t.LeftSelectionKey:
                    const string kConvLskMenuList = DsdbmConvLskAccessMenu;
                    const string kMptLskMenuList = DsdbmMptLskAccessMenu;
                    string uiidToCheck = isTrunked ? kMptLskMenuList : kConvLskMenuList;
                    int uiidValue = _provider.Field(uiidToCheck).get_ValueLong();
                    // Two trunked choices carry user-defined labels from the head partition's UI
                    // settings; every other value falls through to the field's enum label.
                    if (isTrunked)
                    {
                        switch ((uichwm_mptLskAccessMenu_t)uiidValue)
                        {
                            case CUSTOM_TRUNKED_ZONES:
                                return _provider.HeadPartition.Items[UiSettings].Fields[nameof(Garteno.DataSchema.Head.DSDBM_UI.DSDBM_CUSTOM_TRUNKED_ZONES_SOFT_KEY_LABEL)].get_ValueString();
                            case CUSTOM_MPT_WORKGROUP:
                                return _provider.HeadPartition.Items[UiSettings].Fields[nameof(Garteno.DataSchema.Head.DSDBM_UI.DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL)].get_ValueString();
                        }
                    }
                    return LookupEnumLabel(uiidToCheck, uiidValue);
                case qrc_softKey_t.RightSelectionKey:
                    // With the keypad-lock flag set, the label is a CHANNELS_NET enum entry;
                    // otherwise it is the MENU entry of the head partition's soft key strings.
                    if (_provider.Field(DsdbmKeypadLockRsk).get_ValueLong() == (int)pcbool_t.PCBOOL_TRUE)
                    {
                        if (isTrunked)
                            return LookupEnumLabel(DsdbmConvLskAccessMenu, (int)uichwm_convLskAccessMenu_t.CHANNELS_NET);
                        return LookupEnumLabel(DsdbmMptLskAccessMenu, (int)uichwm_mptLskAccessMenu_t.CHANNELS_NET);
                    }
                    return _provider.HeadPartition.Items[UiStrings].Fields[nameof(Garteno.DataSchema.Head.DSDBM_SOFTKEY_STRINGS.DSDBM_SOFTKEY_STRINGS_STRING)].ValueString((int)uistr_softkeyStrings_t.MENU);
                case qrc_softKey_t.UpDownKey:
                    const string kConvQuickAccessMenuList = DsdbmConvQuickAccessMenu;
                    const string kMptQuickAccessMenuList = DsdbmMptQuickAccessMenu;
                    // uiidToCheck and uiidValue were declared in the LeftSelectionKey section;
                    // switch sections share one scope, so here they are only reassigned.
                    uiidToCheck = isTrunked ? kMptQuickAccessMenuList : kConvQuickAccessMenuList;
                    uiidValue = _provider.Field(uiidToCheck).get_ValueLong();
                    // Four trunked scrolling choices use custom labels from UI settings; other
                    // values get the enum label.
                    if (isTrunked)
                    {
                        switch ((uichwm_mptQuickAccessMenu_t)uiidValue)
                        {
                            case CUSTOM_MPT_WORKGROUP_SCROLLING:
                                return _provider.HeadPartition.Items[UiSettings].Fields[nameof(Garteno.DataSchema.Head.DSDBM_UI.DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL)].get_ValueString();
                            case CUSTOM_ZONE_MENU_SCROLLING:
                                return _provider.HeadPartition.Items[UiSettings].Fields[nameof(Garteno.DataSchema.Head.DSDBM_UI.DSDBM_CUSTOM_SCROLL_ZONE_MENU_LABEL)].get_ValueString();
                            case CUSTOM_MPT_WORKGROUP_LOOP:
                                return _provider.HeadPartition.Items[UiSettings].Fields[nameof(Garteno.DataSchema.Head.DSDBM_UI.DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL)].get_ValueString();
                            case CUSTOM_ZONE_SCROLLING:
                                return _provider.HeadPartition.Items[UiSettings].Fields[nameof(Garteno.DataSchema.Head.DSDBM_UI.DSDBM_CUSTOM_SCROLL_ZONE_LABEL)].get_ValueString();
                        }
                    }
                    return LookupEnumLabel(uiidToCheck, uiidValue);
                default:
                    // A value outside the three defined keys yields an empty string.
                    return string.Empty;
            }
        }

        /// <summary>
        /// Resolves the image path to the correct directory.
        /// This method takes into account executing from IDE or from a compiled instance
        /// </summary>
        /// <param name="image">the image file name to resolve the path of</param>
        /// <returns>the path to requested image</returns>
        protected string ResolveImagePath(string image)
        {
            // Path.GetFullPath resolves the relative path against the current working directory,
            // so the images folder must sit beside the directory three levels up. Otherwise images
            // are expected next to the executable.
            if (CommonGlobals.IsExecutingFromIDE())
                return Path.GetFullPath($@"..\..\..\images\{image}");
            else
                return Path.Combine(Application.StartupPath, image);
        }

        /// <summary>
        /// Resolves the UI id display name
        /// </summary>
        /// <param name="uiid">the uiid to resolve the display name of</param>
        /// <param name="recordNumber">the record number of the uiid in question</param>
        /// <returns>the display name of the requested uiid</returns>
        protected string ResolveUiidDisplayName(string uiid, int recordNumber)
        {
            // Converts the field's value at the given record, not its default record, into enum
            // text.
            int uiidVal = _provider.Field(uiid).ValueLong(recordNumber);
            return LookupEnumLabel(uiid, uiidVal);
        }

        /// <summary>
        /// The lookup uses the field's own enum, so any value of that enum can be passed, not just
        /// the stored one.
        /// </summary>
        private string LookupEnumLabel(string uiid, int value)
        {
            return _provider.Field(uiid).GetEnumString(value);
        }

        /// <summary>
        /// Resolved the custom display name of the function key action
        /// </summary>
        /// <param name="functionKeyIndex">the function key to find the action for</param>
        /// <returns>the display name of the custom action, none if action not present</returns>
        protected string ResolveFunctionKeyDisplayName(int functionKeyIndex)
        {
            //Take action against relative function key index
            if (IsTrunked()) 
                functionKeyIndex += Tiers.Common.FunctionKeys.GetFunctionKeyRecordDifference(_provider.TierType);
            // Get action
            DSDBM_FUNCTION_KEYS_UIRow fncKeyRow = _provider.Torso().DSDBM_FUNCTION_KEYS_UI[functionKeyIndex];
            // In trunked mode the index was shifted by the tier's record difference, so trunked
            // and conventional keys read different rows.
            pcapps_functionKey_t primaryAction = fncKeyRow.DSDBM_PRIMARY_ACTION;
            pcapps_functionKey_t longPressAction = fncKeyRow.DSDBM_LONGPRESS_ACTION;
            
            // Find custom-name
            KeySettings keySettings = TierSupportHelpers.Support(_tier).KeySettings;
            IDbItem uiItem = _provider.Head().DSDBM_UI.DbItem;
            // For each action other than NONE, the first paired custom label is used if it is
            // non-empty; otherwise KeySettings supplies the standard label. For example, a primary
            // action with custom label "Scan" and a long-press action of NONE give "Scan". With
            // both actions set, the result is "Scan / " followed by the second label.
            var customLabels = ((IEnumerable<pcapps_functionKey_t>) new[] { primaryAction, longPressAction })
                .Where(action => action != pcapps_functionKey_t.NONE) // None would map to multiple custom labels
                .Select(action => new
                {
                    action,
                    customLabels = Common.FunctionKeys.CustomLabelPairs.Where(c => c.Key == action).Select(c => uiItem[c.Value].get_ValueString())
                })
                .Select(a => new { a, customLabel = a.customLabels.FirstOrDefault() })
                .Select(a => !string.IsNullOrEmpty(a.customLabel) ? a.customLabel : keySettings.GetFunctionKeyLabel(_provider, a.a.action));
            // Both actions NONE leave the sequence empty. The query is deferred, so Any and Join
            // each enumerate it and read the labels again.
            if (!customLabels.Any())
                return Resources.None;

            return string.Join(" / ", customLabels);
        }

        /// <summary>
        /// Resolves the current assignment of the specified 3WS position
        /// </summary>
        /// <param name="positionIndex">the position to resolved the display name of. 1 corresponds to position A, 2 B, etc</param>
        /// <returns>the assignment display name</returns>
        protected string Resolve3wsPositionDisplayName(int positionIndex)
        {
            // Stays Resources.None for assignment types the switch does not handle, and when the
            // zone lookup gives -1.
            string displayName = Resources.None;
            string fieldName = null;

            bool isTrunked = IsTrunked();
            IDbItem item = null;
            if (isTrunked)
            {
                item = _provider.Items[TrunkedSelector];
                // Position 2 yields a field name ending in _B. Trunked and conventional modes use
                // different items and base names.
                fieldName = $"{DsdbmTrunkedThreeWaySelectorValue}_{(char)(cFIRST_ZONE_LETTER + positionIndex - 1)}";
            }
            else
            {
                item = _provider.Items[SelectorItemId];
                fieldName = $"{DsdbmSelectorValue}_{(char)(cFIRST_ZONE_LETTER + positionIndex - 1)}";
            }

            switch (GetThreeWaySelectorAssignmentType())
            {
                // Trunked mode returns the stored string. Conventional mode stores a zone id,
                // which is turned into a zone record number and then into that zone's label.
                case SOURCE_SELECT_ELEMENT:
                    if (isTrunked)
                        return item.Fields[fieldName].get_ValueString();

                    int zoneId = item.Fields[fieldName].get_ValueLong();
                    int zoneNr = 0;
                    // Zone ids of -1 or below skip the search, so zoneNr keeps its initial 0.
                    if (zoneId > -1)
                    {
                        zoneNr = _provider.Items[ZonesFields].Fields[DsdbmZoneId].FindLong(zoneId);
                    }

                    if (zoneNr != -1)
                    {
                        displayName = _provider.Items[ZonesFields].Fields[DsdbmZoneLabel].ValueString(zoneNr);
                    }
                    break;

                case USER_DEFINED_SETTING:
                    displayName = item.Fields[fieldName].get_ValueString();
                    break;

                case NETWORK_SELECT:
                    // Records are narrowed to MPT/DMR trunked settings for the current network,
                    // and each position field is parsed as a tracker id. int.Parse throws
                    // FormatException on non-numeric text.
                    int networkId = GetTrunkedNetworkRecordId();
                    var networkNumbersQuery = from recordNr in item.RecordNumbers
                                              where item.Fields[DsdbmSelectorSettingsTypeTrunked].ValueLong(recordNr) == (int)iohp_portableSelectorSettings_t.DSDBM_SELECTOR_SETTINGS_MPT_OR_DMR_TRUNKED /* 1 == PORTABLE_3WAY_MPT*/
                                              where item.Fields[DsdbmMptDmrNetworkIdTrunked].ValueLong(recordNr) == networkId
                                              select int.Parse(item.Fields[fieldName].ValueString(recordNr));


                    var matrixFieldsRecord = _provider.Items[MptAndDmrTrunkingFields];
                    // The trunking record whose tracker id equals the first parsed id supplies the
                    // label. First throws InvalidOperationException when either query is empty,
                    // and the inner query re-runs for every trunking record checked.
                    displayName = (from recordNr in matrixFieldsRecord.RecordNumbers
                                   where matrixFieldsRecord.Fields[DsdbmMptNetworkIdtracker].ValueLong(recordNr) == networkNumbersQuery.First()
                                   select new { recordNr, label = matrixFieldsRecord.Fields[DsdbmMptNetworkLabel].ValueString(recordNr) })
                                  .Select(a => a.label).First();
                    break;
            }

            return displayName;
        }

        protected string GetThreeWaySelectorAssignmentUiid()
        {
            // Only DMR tiers split the assignment into trunked and virtual fields; other tiers use
            // one field in either mode.
            if (XpaCore.TierTypeProperties.IsDmr(_tier))
            {
                if (IsTrunked())
                    return "DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED";
                return "DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL";
            }
            return "DSDBM_3WAY_SELECTOR_ASSIGNMENT";
        }

        protected Garteno.DataSchema.iohp_portable3WayAssignment_t GetThreeWaySelectorAssignmentType()
        {
            string uiidToCheck = GetThreeWaySelectorAssignmentUiid();
            return (Garteno.DataSchema.iohp_portable3WayAssignment_t)_provider.Field(uiidToCheck).get_ValueLong();
        }

        protected bool IsThreeWaySelectorUsingZonesOrWorkgroups()
        {
            Garteno.DataSchema.iohp_portable3WayAssignment_t threeWsAssignmentType = GetThreeWaySelectorAssignmentType();
            // True for source-select-element or user-defined-setting assignments; network select
            // and other types give false.
            return threeWsAssignmentType == SOURCE_SELECT_ELEMENT || threeWsAssignmentType == USER_DEFINED_SETTING;
        }

        protected bool Is16WsUsingZonesOrWorkgroups()
        {
            IDbField assignment;
            if (IsTrunked())
            {
                assignment = _provider.Items[TrunkedSelector].Fields["DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED"];
            }
            else
            {
                assignment = _provider.Items[SelectorItemId].Fields["DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL"];
            }
            // The same test against the sixteen-way enum, using the field that IsTrunked selects.
            return assignment.get_ValueLong() == (int)iohp_portable16WayAssignment_t.SOURCE_SELECT_ELEMENT || assignment.get_ValueLong() == (int)iohp_portable16WayAssignment_t.USER_DEFINED_SETTING;
        }

        private string Get16WayTrunkedDisplayName(int position)
        {
            // The first record in item 218 that matches both position and network id gives the
            // name. First throws InvalidOperationException when no record matches.
            IDbItem sixteenWaySelector = _provider.Items[218];
            int networkId = GetTrunkedNetworkRecordId();
            return (from record in sixteenWaySelector.RecordNumbers
                    where sixteenWaySelector.Fields["DSDBM_16_WAY_POSITION"].ValueLong(record) == position &&
                        sixteenWaySelector.Fields["DSDBM_MPT_DMR_16_WAY_NETWORK_ID"].ValueLong(record) == networkId
                    select new { record, name = sixteenWaySelector.Fields["DSDBM_16_WAY_OPTION_TRUNKED"].ValueString(record) })
                   .Select(a => a.name).First();
        }

        protected string Resolve16WsPositionDisplayName(int position, int threeWsIndex)
        {
            string displayName = string.Empty;
            bool isTrunked = IsTrunked();

            if (isTrunked)
            {
                // Zone/workgroup naming applies only when the MPT zone-workgroup UI flag is on and
                // both selectors use zones or workgroups. Otherwise the name comes straight from
                // item 218.
                if (_provider.Items[MptSettings].Fields[nameof(DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR.DSDBM_MPT_USE_ZONE_WORKGROUP_UI)].get_ValueLong() == (int)pcbool_t.PCBOOL_TRUE &&
                    IsThreeWaySelectorUsingZonesOrWorkgroups() && Is16WsUsingZonesOrWorkgroups())
                {
                    IDbItem matrixElementReplacementFields = _provider.Items[MatrixElementReplacementFields];
                    string zoneName = null, workgroupName = null;
                    var threeWsPositionAssignmentType = _provider.Items[TrunkedSelector].Fields["DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED"];
                    // The sixteen-way assignment type decides which selector supplies which name.
                    // Source-select-element takes the workgroup from the sixteen-way selector and
                    // the zone from the three-way selector; user-defined-setting swaps them.
                    if (threeWsPositionAssignmentType.get_ValueLong() == (int)iohp_portable16WayAssignment_t.SOURCE_SELECT_ELEMENT)
                    {
                        workgroupName = Get16WayTrunkedDisplayName(position);
                        zoneName = Resolve3wsPositionDisplayName(threeWsIndex);
                    }
                    else if (threeWsPositionAssignmentType.get_ValueLong() == (int)iohp_portable16WayAssignment_t.USER_DEFINED_SETTING)
                    {
                        workgroupName = Resolve3wsPositionDisplayName(threeWsIndex);
                        zoneName = Get16WayTrunkedDisplayName(position);
                    }

                    int networkId = GetTrunkedNetworkRecordId();
                    var networkIdField = matrixElementReplacementFields.Fields[DsdbmMatrixNetworkId];
                    var assignmentZoneNameField = matrixElementReplacementFields.Fields[DsdbmVirtualMatrixAssignmentZoneName];
                    var assignmentWorkgroupNameField = matrixElementReplacementFields.Fields[DsdbmVirtualMatrixAssignmentWorkgroupName];
                    var assignmentNameField = matrixElementReplacementFields.Fields[DsdbmVirtualMatrixAssignmentName];
                    var replaceWorkgroupNameField = matrixElementReplacementFields.Fields[DsdbmMatrixElementReplaceWorkgroupName];

                    // A replacement record matches on network id, zone name and workgroup name. A
                    // replace flag of 1 returns its assignment name; any other flag keeps the
                    // workgroup name.
                    var matchingAssignment = from assignmentRecord in matrixElementReplacementFields.RecordNumbers
                                             where networkIdField.ValueLong(assignmentRecord) == networkId
                                             where assignmentZoneNameField.ValueString(assignmentRecord) == zoneName &&
                                                   assignmentWorkgroupNameField.ValueString(assignmentRecord) == workgroupName
                                             select new
                                             {
                                                 assignmentRecord,
                                                 assignmentName = assignmentNameField.ValueString(assignmentRecord)
                                             }
                                             into a
                                             select replaceWorkgroupNameField.ValueLong(a.assignmentRecord) == 1 ?
                                                 a.assignmentName : workgroupName;

                    // Count and First each run the deferred query. With no match, execution falls
                    // through to the final empty-string return.
                    if (matchingAssignment.Count() > 0)
                    {
                        return matchingAssignment.First();
                    }
                }
                else
                {
                    return Get16WayTrunkedDisplayName(position);
                }
            }
            else
            {
                //Virtual conventional
                string fieldName = $"{DsdbmSelectorValue}_{(char)(cFIRST_ZONE_LETTER + threeWsIndex - 1)}";
                // The zone id is read from record 1 of the three-way field named by threeWsIndex;
                // for example, index 1 reads the field ending in _A.
                int zoneId = _provider.Items[SelectorItemId].Fields[fieldName].ValueLong(1);

                // Sixteen Way Selector consists of 16 Position fields that each contain a list of Channels or Groups from a certain Zone
                // This generates the matrix of Channels and Groups that make up the 3WS value of the currently selected zone
                IDbItem sixteenWaySelectorItem = _provider.Items[Season5ItemNumbers.THE_16_WAY_SELECTOR_ITEM];
                // Searches for Row of SixteenWaySelector containing the correct Zone ID and Position Choice and gets the channel/group details
                for (int selectorMatrixRow = 1; selectorMatrixRow <= sixteenWaySelectorItem.RecordCount; selectorMatrixRow++)
                {
                    // The first row matching both zone id and position decides the result. A
                    // channel type other than 0 or 1 returns the empty string.
                    if ((zoneId == sixteenWaySelectorItem.Fields[DsdbmSixteenWayZoneId].ValueLong(selectorMatrixRow))
                        && sixteenWaySelectorItem.Fields[DsdbmSixteenWayPosition].ValueLong(selectorMatrixRow) == position)
                    {
                        int channelGroupId = sixteenWaySelectorItem.Fields[DsdbmSixteenWayPointer1].ValueLong(selectorMatrixRow);
                        int channelGroupIndex = 0;

                        switch (sixteenWaySelectorItem.Fields[DsdbmSixteenWayChannelType].ValueLong(selectorMatrixRow))
                        {
                            // Type 0 is a channel: its CIB record is found from the zone id and
                            // channel id, and that record's label is used.
                            case 0:
                                //Get the label of the cib row based on the zone id and channel id from above.
                                channelGroupIndex = TierSupportHelpers.Support(_tier).CibTable.FindCibRec(_tier, zoneId, channelGroupId /*Channel ID*/, Types.Vector.VectorBase.One);
                                displayName = _provider.Items[CibItemId].Fields[ChannelLabel].ValueString(channelGroupIndex);
                                break;
                            // Type 1 is a group: the group record with the same zone id and group
                            // number supplies the label. If none matches, displayName stays empty.
                            case 1:
                                IDbItem groupItem = _provider.Items[GroupItemId];
                                //Get the matching group label, need to iterate through groups as they might not be at same index as channels
                                for (int groupRecord = 1; groupRecord <= groupItem.RecordCount; groupRecord++)
                                {
                                    if (groupItem.Fields[GroupZoneId].ValueLong(groupRecord) == zoneId
                                        //Traverse the GID. Not using the index, GID. 
                                        && groupItem.Fields[DsdbmGroupGroupNumberUi].ValueLong(groupRecord) == channelGroupId /*GroupID*/)
                                    {
                                        displayName = groupItem.Fields[GroupLabel].ValueString(groupRecord);
                                        break;
                                    }
                                }
                                break;
                        }

                        return displayName;
                    }
                }
            }
            // Reached when no sixteen-way row matches in conventional mode, or when no replacement
            // record matches in trunked zone/workgroup mode.
            return string.Empty;
        }

        /// <summary>
        /// Keys that ResolveSoftKeyDisplayName resolves, each through its own case.
        /// </summary>
        protected enum qrc_softKey_t
        {
            LeftSelectionKey = 0,
            UpDownKey = 1,
            RightSelectionKey = 2,
        }
    }
}
