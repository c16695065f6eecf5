/*
 * Rebuilds and updates the menu stored in an options database partition. OnPreWrite clears the raw
 * menu item and gives every menu entry point a raw record. It then picks a source mic for each
 * entry point by its window id, writes that entry point's list from the mic, and stores the
 * resulting start row back into the entry point. The UpdateMenu methods edit the raw menu in place
 * when moving between database versions. Each one finds the mode menu and system status entry
 * points by a reverse search on the window id field, locates a known item below each, and adds or
 * removes items beside it through helper methods the class inherits.
 */
using Types;
using Garteno.DataSchema;

namespace Tiers.T8200
{
    /// <summary>
    /// Menu processing for the T8200 tier: one write-time rebuild plus version steps. The three
    /// removal methods take out the items added by UpdateMenuForDbV25, UpdateMenuForDbV26 and
    /// UpdateMenuForDbV40 respectively.
    /// </summary>
    public class Menu : MenuBase
    {
        #region - CONSTANTS -

        /// <summary>
        /// Item ids of the source mics in the head partition. The first three are looked up without
        /// an existence check, while the two optional ones are checked with Exists first.
        /// </summary>
        private const int ModeMenuMicId      = 1001;   // list items for the mode menu
        private const int StatusMenuMicId    = 1002;   // list items for the system status menu
        private const int GeneralMenuMicId   = 1003;   // list items for all other entry points
        private const int OptionalMenuMicId1 = 1004;   // list items, only present in some databases
        private const int OptionalMenuMicId2 = 1005;   // list items, only present in some databases

        /// <summary>
        /// Window ids of two further entry points. The switch in OnPreWrite sends the first to
        /// optional mic 1 and the second to optional mic 2 instead of the general mic.
        /// </summary>
        private const int OptionalEntryPointId1 = 107;
        private const int OptionalEntryPointId2 = 337;

        #endregion

        #region - PUBLIC METHODS -

        //************************************************************************
        /// <summary>
        /// Processes and writes the menu into the target raw options (mics).
        /// </summary>
        //
        /// <remarks>
        /// The raw menu is emptied and rebuilt from the menu entry points.
        /// Every entry point gets a record in the raw menu, then the list of
        /// menu items sharing its virtual id is written from the mic that
        /// belongs to that entry point. The entry point is set to the start
        /// of that list, or to 0 when none of its items are enabled.
        /// </remarks>
        public bool OnPreWrite(ITier tier) {

            IDbPartition p;
            IDbItem modeMenuMic, statusMenuMic, generalMenuMic, optionalMenuMic1, optionalMenuMic2, rawMenu, menu;

            // The tier's current provider is cast to a partition reader to reach the head
            // partition, which holds every item this method reads and writes.
            p = ((IProviderReader<IDbPartition>)tier.CurrentProvider).HeadPartition;

            // get our mic references from the raw items
            modeMenuMic      = p.Items[ModeMenuMicId];
            statusMenuMic    = p.Items[StatusMenuMicId];
            generalMenuMic   = p.Items[GeneralMenuMicId];
            rawMenu          = p.Items[OptionsdbId.optionsdbm_mode_menu];
            menu             = p.Items[OptionsdbId.optionsdbm_menu1];
            // The optional mics start as null and stay null when the database lacks them. An entry
            // point routed to them then passes null on to the helpers below.
            optionalMenuMic1 = null;
            optionalMenuMic2 = null;

            // these mics are not present in every database version
            if (p.Items.Exists(OptionalMenuMicId1)) {
                optionalMenuMic1 = p.Items[OptionalMenuMicId1];
            }

            if (p.Items.Exists(OptionalMenuMicId2)) {
                optionalMenuMic2 = p.Items[OptionalMenuMicId2];
            }
        
            // With no entry points the raw menu is left untouched, because this return comes
            // before the raw menu is emptied.
            if (menu.RecordCount <= 0)  return true;

            // One row per entry point, indexed by record number minus one, because menu records
            // are read starting from 1.
            int[,] virtualMenuInfo = new int[menu.RecordCount,3];

            // The raw menu is emptied and given one leading record before any entry point record
            // is added after it.
            rawMenu.EmptyItem(true);
            rawMenu.AddRecord();


            //**********************************************************
            //  Copy entry points into raw menu
            //**********************************************************
            //
            //            0                1              2
            //  virtualMenuInfo[record#] = (virtual id)(raw row)(window ID)
            //
            for (int i = 1; i <= menu.RecordCount; i++) {
                uichwm_menuActionId_t rawMenuId;    // menu Id item
                int         virtualMenuId;          // virtual 'id' (group id)

                // The entry point id becomes the raw record's window id, and the second loop later
                // switches on it to choose a mic.
                rawMenuId     = (uichwm_menuActionId_t)menu.Fields["DSDBM_MENU_ENTRY_POINT_ID"].get_ValueLong(i);
                virtualMenuId = menu.Fields["DSDBM_MENU_ENTRY_POINT_VIRTUAL"].get_ValueLong(i);
                
                // rowNum is the raw record created for this entry point. It is remembered so that
                // the list written later can be attached to it.
                int rowNum = rawMenu.AddRecordWithoutDefaults();

                rawMenu.Fields["DSDBM_MENU_WINDOW_ID"].set_ValueLong(rowNum, (int)rawMenuId);
                // Parent, next and previous are set to 0 explicitly because the record was added
                // without defaults.
                rawMenu.Fields["DSDBM_MENU_PARENT"].set_ValueLong  (rowNum, 0);
                rawMenu.Fields["DSDBM_MENU_NEXT"].set_ValueLong    (rowNum, 0);
                rawMenu.Fields["DSDBM_MENU_PREVIOUS"].set_ValueLong(rowNum, 0);
                rawMenu.Fields["DSDBM_MENU_STRING"].set_ValueString(rowNum, menu.Fields["DSDBM_MENU_STRING"].get_ValueString(i));

                // The label id is copied only when the raw menu has that field.
                if (rawMenu.Fields.Exists("DSDBM_MENU_LABEL_ID")) {
                    rawMenu.Fields["DSDBM_MENU_LABEL_ID"].set_ValueLong(rowNum, menu.Fields["DSDBM_MENU_LABEL_ID"].get_ValueLong(i));
                }

                // The custom label flag is copied only when both items carry the field. The single
                // & evaluates both Exists calls but gives the same result as && would.
                if (rawMenu.Fields.Exists("DSDBM_CUSTOM_MENU_LABEL_DEFINED") & menu.Fields.Exists("DSDBM_CUSTOM_MENU_LABEL_DEFINED")) {
                    rawMenu.Fields["DSDBM_CUSTOM_MENU_LABEL_DEFINED"].set_ValueLong(rowNum, menu.Fields["DSDBM_CUSTOM_MENU_LABEL_DEFINED"].get_ValueLong(i));
                }

                // Column 0 holds the group id used to select list items, column 1 the raw row, and
                // column 2 the window id that picks the source mic.
                virtualMenuInfo[i - 1, 0] = virtualMenuId;
                virtualMenuInfo[i - 1, 1] = rowNum;
                virtualMenuInfo[i - 1, 2] = (int)rawMenuId;
            }

            // Write the list of each entry point from its mic
            // The virtual menu items are used to link these together
            for (int i = 1; i <= (virtualMenuInfo.GetUpperBound(0) + 1); i++) {

                int refCount;
                IDbItem micToMerge;

                // Mode menu and system status entry points use their own mics,
                // OptionalEntryPointId1 and OptionalEntryPointId2 use the optional mics, and every
                // other window id falls to the general mic.
                switch (virtualMenuInfo[i - 1, 2]) {
                    case (int)tMenuEntryPointId.UIDCHWM_MODE_MENU:            // mode menu items
                        micToMerge = modeMenuMic;
                        break;

                    case (int)tMenuEntryPointId.UIDCHWM_SYSTEM_STATUS_MENU:   // system status menu items
                        micToMerge = statusMenuMic;
                        break;

                    case OptionalEntryPointId1:
                        micToMerge = optionalMenuMic1;
                        break;

                    case OptionalEntryPointId2:
                        micToMerge = optionalMenuMic2;
                        break;

                    default:
                        micToMerge = generalMenuMic;
                        break;
                }
        
                // work out how long this child tree is
                refCount = EnabledCount(micToMerge, virtualMenuInfo[i - 1, 0]);
                
                // When at least one item of the group is enabled, the list is written and the
                // entry point gets the raw row minus one: a raw record at row 4 stores 3. The
                // loop's i equals the menu record number, so the value lands on the same entry
                // point that produced the row.
                if (refCount > 0) {
                    WriteListToRaw(micToMerge, rawMenu, virtualMenuInfo[i - 1, 0], virtualMenuInfo[i - 1, 1]);
                    menu.Fields["DSDBM_MENU_ENTRY_POINT"].set_ValueLong(i, virtualMenuInfo[i - 1, 1] - 1);
                    
                } else if (refCount == 0) {
                    // With no enabled items the group still goes to WriteDeadTree and the entry
                    // point is set to 0. A negative count matches neither branch and leaves the
                    // entry point as it was.
                    WriteDeadTree(micToMerge, rawMenu, virtualMenuInfo[i - 1, 0], virtualMenuInfo[i - 1, 1]);
                    menu.Fields["DSDBM_MENU_ENTRY_POINT"].set_ValueLong(i, 0);
                }
            }


            // The method returns true on every path, including the early return for an empty menu.
            return true;
        }
        #endregion

        #region - UpdateMenu -
        /// <summary>
        /// Adds the version 25 items: Crossband Repeater under the parent of the repeater mode item
        /// in the mode menu, and Change network beside the network select item in the system status
        /// menu. Each step runs only when the reverse search result is not -1 and the anchor item
        /// index is not 0.
        /// </summary>
        public void UpdateMenuForDbV25(IProvider provider)
        {
            int childWindowId;
            int strindex;

            strindex = 0;
            IDbPartition p = provider.HeadPartition;
            IDbItemCollection items = p.Items;
            IDbItem optionsdbm_menu1 = items[OptionsdbId.optionsdbm_menu1];
            IDbItem optionsdbm_mode_menu = items[OptionsdbId.optionsdbm_mode_menu];

            // Reverse search of the window id column for the mode menu entry point. Its result
            // bounds the descendant search that follows.
            childWindowId = optionsdbm_mode_menu.Fields["DSDBM_MENU_WINDOW_ID"].FindLong((int)tMenuEntryPointId.UIDCHWM_MODE_MENU, Types.Vector.SearchDirection.Reverse);
            if (childWindowId != -1)
            {
                strindex = FindDescendantMenuId(optionsdbm_mode_menu, uichwm_menuActionId_t.ID_MMI_REPEATER_MODE, childWindowId);

                if (strindex != 0)
                {
                    // The found item's parent value plus one is the row passed to the helper. A
                    // parent of 6 gives 7, while a parent of -1 gives 0, which the next check
                    // treats as not found.
                    strindex = optionsdbm_mode_menu.Fields["DSDBM_MENU_PARENT"].get_ValueLong(strindex) + 1;
                }

                if (strindex != 0)
                {
                    AppendChildEntry(optionsdbm_mode_menu, optionsdbm_menu1, strindex,
                        "Crossband Repeater", uichwm_menuActionId_t.ID_MMI_CROSSBAND_REPEATER,
                        false, uichwm_menuLabelId_t.ID_MMI_NONE, false);
                }
            }

            // The same steps repeat for the system status entry point. strindex is reused but is
            // reassigned before it is read.
            childWindowId = optionsdbm_mode_menu.Fields["DSDBM_MENU_WINDOW_ID"].FindLong((int)tMenuEntryPointId.UIDCHWM_SYSTEM_STATUS_MENU, Types.Vector.SearchDirection.Reverse);
            if (childWindowId != -1)
            {
                strindex = FindDescendantMenuId(optionsdbm_mode_menu, uichwm_menuActionId_t.ID_MMI_NETWORK_SELECT, childWindowId);

                if (strindex != 0)
                {
                    strindex = optionsdbm_mode_menu.Fields["DSDBM_MENU_PARENT"].get_ValueLong(strindex) + 1;
                }

                if (strindex != 0)
                {
                    // Unlike the mode menu step, the new item here is inserted as a sibling rather
                    // than appended as a child.
                    InsertSiblingEntry(optionsdbm_mode_menu, optionsdbm_menu1, strindex,
                        "Change network", uichwm_menuActionId_t.ID_MMI_CHANGE_NETWORK,
                        true, uichwm_menuLabelId_t.ID_MMI_NONE, false);
                }
            }
        }


        /// <summary>
        /// Removes Crossband Repeater and Change network, the items UpdateMenuForDbV25 adds, each
        /// searched for below its own entry point.
        /// </summary>
        public void UpdateMenuDbV25ToDbV20(IProvider provider)
        {
            int strindex = 0;
            int childWindowId;

            IDbPartition p = provider.HeadPartition;
            IDbItem optionsdbm_mode_menu = p.Items[OptionsdbId.optionsdbm_mode_menu];
            childWindowId = optionsdbm_mode_menu.Fields["DSDBM_MENU_WINDOW_ID"].FindLong((int)tMenuEntryPointId.UIDCHWM_MODE_MENU, Types.Vector.SearchDirection.Reverse);
            if (childWindowId != 0)
            {
                strindex = FindDescendantMenuId(optionsdbm_mode_menu, uichwm_menuActionId_t.ID_MMI_CROSSBAND_REPEATER, childWindowId);
                // An index of 0 means the item was not found, so a menu without it passes through
                // unchanged.
                if (strindex != 0)
                {
                    RemoveMenuItem(optionsdbm_mode_menu, strindex);
                }
            }

            childWindowId = optionsdbm_mode_menu.Fields["DSDBM_MENU_WINDOW_ID"].FindLong((int)tMenuEntryPointId.UIDCHWM_SYSTEM_STATUS_MENU, Types.Vector.SearchDirection.Reverse);
            if (childWindowId != 0)
            {
                strindex = FindDescendantMenuId(optionsdbm_mode_menu, uichwm_menuActionId_t.ID_MMI_CHANGE_NETWORK, childWindowId);
                if (strindex != 0)
                {
                    RemoveMenuItem(optionsdbm_mode_menu, strindex);
                }
            }
        }


        /// <summary>
        /// Removes Repeater Talkaround from the mode menu and GPS Info from the system status menu,
        /// the items UpdateMenuForDbV26 adds.
        /// </summary>
        public void UpdateMenuDbV26ToDbV25(IProvider provider)
        {
            int strindex = 0;
            int childWindowId;

            IDbPartition p = provider.HeadPartition;
            IDbItem optionsdbm_mode_menu = p.Items[OptionsdbId.optionsdbm_mode_menu];
            childWindowId = optionsdbm_mode_menu.Fields["DSDBM_MENU_WINDOW_ID"].FindLong((int)tMenuEntryPointId.UIDCHWM_MODE_MENU, Types.Vector.SearchDirection.Reverse);
            if (childWindowId != 0)
            {
                strindex = FindDescendantMenuId(optionsdbm_mode_menu, uichwm_menuActionId_t.ID_MMI_REPEATER_TALKAROUND, childWindowId);
                if (strindex != 0)
                {
                    RemoveMenuItem(optionsdbm_mode_menu, strindex);
                }
            }

            childWindowId = optionsdbm_mode_menu.Fields["DSDBM_MENU_WINDOW_ID"].FindLong((int)tMenuEntryPointId.UIDCHWM_SYSTEM_STATUS_MENU, Types.Vector.SearchDirection.Reverse);
            if (childWindowId != 0)
            {
                strindex = FindDescendantMenuId(optionsdbm_mode_menu, uichwm_menuActionId_t.ID_MMI_GPS_INFO, childWindowId);
                if (strindex != 0)
                {
                    RemoveMenuItem(optionsdbm_mode_menu, strindex);
                }
            }
        }


        /// <summary>
        /// Adds Repeater Talkaround under the parent of the repeater mode item, and a GPS Info
        /// entry beside Change network in the system status menu.
        /// </summary>
        public void UpdateMenuForDbV26(IProvider provider)
        {
            int childWindowId;
            int strIndex;

            strIndex = 0;
            IDbPartition p = provider.HeadPartition;
            IDbItemCollection items = p.Items;
            IDbItem optionsdbm_menu1 = items[OptionsdbId.optionsdbm_menu1];
            IDbItem optionsdbm_mode_menu = items[OptionsdbId.optionsdbm_mode_menu];

            childWindowId = optionsdbm_mode_menu.Fields["DSDBM_MENU_WINDOW_ID"].FindLong((int)tMenuEntryPointId.UIDCHWM_MODE_MENU, Types.Vector.SearchDirection.Reverse);
            if (childWindowId != 0)
            {
                strIndex = FindDescendantMenuId(optionsdbm_mode_menu, uichwm_menuActionId_t.ID_MMI_REPEATER_MODE, childWindowId);

                if (strIndex != 0)
                {
                    strIndex = optionsdbm_mode_menu.Fields["DSDBM_MENU_PARENT"].get_ValueLong(strIndex) + 1;
                }

                if (strIndex != 0)
                {
                    AppendChildEntry(optionsdbm_mode_menu, optionsdbm_menu1, strIndex,
                        "Repeater Talkaround", uichwm_menuActionId_t.ID_MMI_REPEATER_TALKAROUND,
                        true, uichwm_menuLabelId_t.ID_MMI_NONE, false);
                }

                // The GPS Info enabled state is read from the mode menu subtree before
                // childWindowId is overwritten by the status menu search below. This call has to
                // stay ahead of that assignment.
                int functionMenuItemIsEnabledFlag = FindEnabledMenuIdInRaw(optionsdbm_mode_menu, uichwm_menuActionId_t.ID_MMI_GPS_INFO, childWindowId);

                // The status menu part is nested in the mode menu block, so it runs only when that
                // block does.
                childWindowId = optionsdbm_mode_menu.Fields["DSDBM_MENU_WINDOW_ID"].FindLong((int)tMenuEntryPointId.UIDCHWM_SYSTEM_STATUS_MENU, Types.Vector.SearchDirection.Reverse);

                strIndex = FindDescendantMenuId(optionsdbm_mode_menu, uichwm_menuActionId_t.ID_MMI_CHANGE_NETWORK, childWindowId);

                if (strIndex != 0)
                {
                    // Both branches insert the same entry and differ only in the boolean argument:
                    // true when the flag is non-zero, false when it is 0.
                    if (functionMenuItemIsEnabledFlag != 0)
                    {
                        InsertSiblingEntry(optionsdbm_mode_menu, optionsdbm_menu1, strIndex,
                            "GPS Info", uichwm_menuActionId_t.ID_MMI_GPS_INFO,
                            true, uichwm_menuLabelId_t.ID_MMI_NONE, false);
                    }
                    else
                    {
                        InsertSiblingEntry(optionsdbm_mode_menu, optionsdbm_menu1, strIndex,
                            "GPS Info", uichwm_menuActionId_t.ID_MMI_GPS_INFO,
                            false, uichwm_menuLabelId_t.ID_MMI_NONE, false);
                    }
                }
            }
        }


        /// <summary>
        /// Adds Multi head info beside the radio info item and RSSI under the parent of an anchor
        /// item, once for the mode menu and once for the system status menu. The label ids differ
        /// between the two menus.
        /// </summary>
        public void UpdateMenuForDbV40(IProvider provider)
        {
            int strindex = 0;
            int childWindowId;

            IDbPartition p = provider.HeadPartition;
            IDbItem optionsdbm_mode_menu = p.Items[OptionsdbId.optionsdbm_mode_menu];
            IDbItem optionsdbm_menu1 = p.Items[OptionsdbId.optionsdbm_menu1];

            childWindowId = optionsdbm_mode_menu.Fields["DSDBM_MENU_WINDOW_ID"].FindLong((int)tMenuEntryPointId.UIDCHWM_MODE_MENU, Types.Vector.SearchDirection.Reverse);
            if (childWindowId != 0)
            {
                strindex = FindDescendantMenuId(optionsdbm_mode_menu, uichwm_menuActionId_t.ID_MMI_RADIO_INFO, childWindowId);
                if (strindex != 0)
                {
                    // Here the parent value is kept as read and the +1 is applied in the call, so
                    // a parent of 0 still yields row 1.
                    strindex = optionsdbm_mode_menu.Fields["DSDBM_MENU_PARENT"].get_ValueLong(strindex);

                    InsertSiblingEntry(optionsdbm_mode_menu, optionsdbm_menu1, strindex + 1,
                        "Multi head info", uichwm_menuActionId_t.ID_MMI_MULTIHEAD_INFO,
                        false, uichwm_menuLabelId_t.ID_MULTIHEAD_INFO, false);
                }
            }

            childWindowId = optionsdbm_mode_menu.Fields["DSDBM_MENU_WINDOW_ID"].FindLong((int)tMenuEntryPointId.UIDCHWM_SYSTEM_STATUS_MENU, Types.Vector.SearchDirection.Reverse);
            if (childWindowId != 0)
            {
                strindex = FindDescendantMenuId(optionsdbm_mode_menu, uichwm_menuActionId_t.ID_MMI_RADIO_INFO, childWindowId);
                if (strindex != 0)
                {
                    strindex = optionsdbm_mode_menu.Fields["DSDBM_MENU_PARENT"].get_ValueLong(strindex);

                    InsertSiblingEntry(optionsdbm_mode_menu, optionsdbm_menu1, strindex + 1,
                        "Multi head info", uichwm_menuActionId_t.ID_MMI_MULTIHEAD_INFO,
                        false, uichwm_menuLabelId_t.ID_STATUS_MULTIHEAD_INFO, false);
                }
            }

            // The mode menu entry point is searched again rather than reusing the earlier result,
            // because childWindowId now holds the status menu result.
            childWindowId = optionsdbm_mode_menu.Fields["DSDBM_MENU_WINDOW_ID"].FindLong((int)tMenuEntryPointId.UIDCHWM_MODE_MENU, Types.Vector.SearchDirection.Reverse);
            if (childWindowId != 0)
            {
                strindex = FindDescendantMenuId(optionsdbm_mode_menu, uichwm_menuActionId_t.ID_MMI_VARIABLE_TRANSMIT_POWER, childWindowId);
                if (strindex != 0)
                {
                    strindex = optionsdbm_mode_menu.Fields["DSDBM_MENU_PARENT"].get_ValueLong(strindex);

                    AppendChildEntry(optionsdbm_mode_menu, optionsdbm_menu1, strindex + 1,
                        "RSSI", uichwm_menuActionId_t.ID_MMI_RSSI,
                        true, uichwm_menuLabelId_t.ID_RSSI, false);
                }
            }

            childWindowId = optionsdbm_mode_menu.Fields["DSDBM_MENU_WINDOW_ID"].FindLong((int)tMenuEntryPointId.UIDCHWM_SYSTEM_STATUS_MENU, Types.Vector.SearchDirection.Reverse);
            if (childWindowId != 0)
            {
                // In the status menu the RSSI anchor is the fade detected item instead of variable
                // transmit power.
                strindex = FindDescendantMenuId(optionsdbm_mode_menu, uichwm_menuActionId_t.ID_MMI_FADE_DETECTED, childWindowId);
                if (strindex != 0)
                {
                    strindex = optionsdbm_mode_menu.Fields["DSDBM_MENU_PARENT"].get_ValueLong(strindex);

                    AppendChildEntry(optionsdbm_mode_menu, optionsdbm_menu1, strindex + 1,
                        "RSSI", uichwm_menuActionId_t.ID_MMI_RSSI, true, uichwm_menuLabelId_t.ID_STATUS_RSSI, false);
                }
            }


        }

        /// <summary>
        /// Removes Multi head info and RSSI from both the mode menu and the system status menu, the
        /// items UpdateMenuForDbV40 adds.
        /// </summary>
        public void UpdateMenuDbV40ToDb38(IProvider provider)
        {
            int strindex;
            int childWindowId;

            strindex = 0;
            IDbPartition p = provider.HeadPartition;
            IDbItem optionsdbm_mode_menu = p.Items[OptionsdbId.optionsdbm_mode_menu];
            childWindowId = optionsdbm_mode_menu.Fields["DSDBM_MENU_WINDOW_ID"].FindLong((int)tMenuEntryPointId.UIDCHWM_MODE_MENU, Types.Vector.SearchDirection.Reverse);
            if (childWindowId != 0)
            {
                strindex = FindDescendantMenuId(optionsdbm_mode_menu, uichwm_menuActionId_t.ID_MMI_MULTIHEAD_INFO, childWindowId);

                if (strindex != 0)
                {
                    RemoveMenuItem(optionsdbm_mode_menu, strindex);
                }

                // Each item is searched for afresh after a removal, so no index found before a
                // RemoveMenuItem call is reused after it.
                strindex = FindDescendantMenuId(optionsdbm_mode_menu, uichwm_menuActionId_t.ID_MMI_RSSI, childWindowId);

                if (strindex != 0)
                {
                    RemoveMenuItem(optionsdbm_mode_menu, strindex);
                }
            }

            childWindowId = optionsdbm_mode_menu.Fields["DSDBM_MENU_WINDOW_ID"].FindLong((int)tMenuEntryPointId.UIDCHWM_SYSTEM_STATUS_MENU, Types.Vector.SearchDirection.Reverse);
            if (childWindowId != 0)
            {
                strindex = FindDescendantMenuId(optionsdbm_mode_menu, uichwm_menuActionId_t.ID_MMI_MULTIHEAD_INFO, childWindowId);

                if (strindex != 0)
                {
                    RemoveMenuItem(optionsdbm_mode_menu, strindex);
                }

                strindex = FindDescendantMenuId(optionsdbm_mode_menu, uichwm_menuActionId_t.ID_MMI_RSSI, childWindowId);

                if (strindex != 0)
                {
                    RemoveMenuItem(optionsdbm_mode_menu, strindex);
                }
            }
        }

        /// <summary>
        /// Appends Function Key 5 and Function Key 6 under the parent of Function Key 4 in both the
        /// mode menu and the system status menu, with status-specific label ids in the latter.
        /// </summary>
        public void UpdateMenuDbV42ToDbV50(IProvider provider)
        {
            int childWindowId;
            int strindex;
            IDbItemCollection items = ((IProviderReader<IDbPartition>)provider).HeadPartition.Items;

            IDbItem optionsdbm_menu1 = items[OptionsdbId.optionsdbm_menu1];
            IDbItem optionsdbm_mode_menu = items[OptionsdbId.optionsdbm_mode_menu];

            //Need to append the FunctionKey5 and FunctionKey6 after the FunctionKey4.
            childWindowId = optionsdbm_mode_menu.Fields["DSDBM_MENU_WINDOW_ID"].FindLong((int)tMenuEntryPointId.UIDCHWM_MODE_MENU, Types.Vector.SearchDirection.Reverse);
            if (childWindowId != -1)
            {
                strindex = FindDescendantMenuId(optionsdbm_mode_menu, uichwm_menuActionId_t.ID_MMI_FUNCTION_KEY_4, childWindowId);
                if (strindex != 0)
                {
                    strindex = optionsdbm_mode_menu.Fields["DSDBM_MENU_PARENT"].get_ValueLong(strindex) + 1;
                }

                if (strindex != 0)
                {
                    AppendChildEntry(optionsdbm_mode_menu, optionsdbm_menu1, strindex,
                        "Function Key 5", uichwm_menuActionId_t.ID_MMI_FUNCTION_KEY_5,
                        true, uichwm_menuLabelId_t.ID_FUNCTION_KEY_5, false);

                    // Both calls receive the same row, computed once from Function Key 4's parent.
                    // Function Key 5 is passed first.
                    AppendChildEntry(optionsdbm_mode_menu, optionsdbm_menu1, strindex,
                        "Function Key 6", uichwm_menuActionId_t.ID_MMI_FUNCTION_KEY_6,
                        true, uichwm_menuLabelId_t.ID_FUNCTION_KEY_6, false);
                }
            }

            //Need to append the FunctionKey5 and FunctionKey6 after the FunctionKey4.
            childWindowId = optionsdbm_mode_menu.Fields["DSDBM_MENU_WINDOW_ID"].FindLong((int)tMenuEntryPointId.UIDCHWM_SYSTEM_STATUS_MENU, Types.Vector.SearchDirection.Reverse);
            if (childWindowId != -1)
            {
                strindex = FindDescendantMenuId(optionsdbm_mode_menu, uichwm_menuActionId_t.ID_MMI_FUNCTION_KEY_4, childWindowId);
                if (strindex != 0)
                {
                    strindex = optionsdbm_mode_menu.Fields["DSDBM_MENU_PARENT"].get_ValueLong(strindex) + 1;
                }

                if (strindex != 0)
                {
                    AppendChildEntry(optionsdbm_mode_menu, optionsdbm_menu1, strindex,
                        "Function Key 5", uichwm_menuActionId_t.ID_MMI_FUNCTION_KEY_5,
                        true, uichwm_menuLabelId_t.ID_STATUS_FUNCTION_KEY_5, false);
                    AppendChildEntry(optionsdbm_mode_menu, optionsdbm_menu1, strindex,
                        "Function Key 6", uichwm_menuActionId_t.ID_MMI_FUNCTION_KEY_6,
                        true, uichwm_menuLabelId_t.ID_STATUS_FUNCTION_KEY_6, false);
                }
            }
        }


        /// <summary>
        /// Adds a DTMF network call entry beside the modes table item in the mode menu, but only
        /// when a DTMF item exists there and is enabled.
        /// </summary>
        public void UpdateMenuDbV54ToDbV42(IProvider provider)
        {
            int childWindowId;
            int dtmfMenuItem;
            int dtmfMenuWindowId;
            IDbItemCollection items = ((IProviderReader<IDbPartition>)provider).HeadPartition.Items;

            IDbItem optionsdbm_menu1 = items[OptionsdbId.optionsdbm_menu1];
            IDbItem optionsdbm_mode_menu = items[OptionsdbId.optionsdbm_mode_menu];

            //Find the window id for DTMF switch in the menu
            childWindowId = optionsdbm_mode_menu.Fields["DSDBM_MENU_WINDOW_ID"].FindLong((int)tMenuEntryPointId.UIDCHWM_MODE_MENU, Types.Vector.SearchDirection.Reverse);
            if (childWindowId != -1)
            {
                dtmfMenuItem = FindDescendantMenuId(optionsdbm_mode_menu, uichwm_menuActionId_t.ID_MMI_DTMF, childWindowId);                
                if (dtmfMenuItem > 0)
                {
                    // The modes table item's own index is used as the insert position, without the
                    // parent lookup the other methods make.
                    dtmfMenuWindowId = FindDescendantMenuId(optionsdbm_mode_menu, uichwm_menuActionId_t.ID_MMI_CCIO_MODE_MODES_TABLE, childWindowId);

                    //Check if the menu window Id is greater then 0
                    //If it doesn't exist then leave it.
                    if (dtmfMenuWindowId > 0)
                    {
                        // The entry is added only when the helper returns exactly 1 for the DTMF
                        // item. Any other value leaves the menu unchanged.
                        if ((IsRawMenuItemEnabled(optionsdbm_mode_menu, dtmfMenuItem)) == 1)
                        {
                            InsertSiblingEntry(optionsdbm_mode_menu, optionsdbm_menu1, dtmfMenuWindowId, "DTMF network call", uichwm_menuActionId_t.ID_MMI_DTMF_NETWORK_CALL,
                               true, uichwm_menuLabelId_t.ID_DTMF_NETWORK_CALL, false);
                        }
                    }
                }
            }
        }
        #endregion

        
    }
}
