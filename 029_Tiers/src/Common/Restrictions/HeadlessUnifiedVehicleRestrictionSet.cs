/*
 * Builds a fixed collection of restrictions in one constructor and registers each through the
 * RestrictionSet methods: AddCommonRestriction, AddMobileRestriction, their Combo variants, and
 * the Form variants that take only a form name. The set keeps no fields of its own; everything it
 * holds goes into the base class, which decides how and when those entries are applied. The
 * isAlpha argument is the only input, and it only decides the LockField flag on five restrictions,
 * so the same settings are pinned either way and only the lock differs. Several entries name their
 * setting with a string literal instead of nameof, so the compiler does not check those names
 * against dsdbm_items_main.
 */
using TerminalSupportSoftwareResources.Properties;
using Garteno.DataSchema;

namespace Tiers.Common.Restrictions
{
    /// <summary>
    /// Restriction set with no members beyond its constructor, so all of its behaviour comes from
    /// RestrictionSet and the restriction objects registered here.
    /// </summary>
    public class HeadlessUnifiedVehicleRestrictionSet
        : RestrictionSet
    {
        /// <summary>
        /// Each instance creates fresh restriction objects. When isAlpha is false, LockField
        /// becomes true on the PPP port, baud rate, connection timeout and LCP echo rate
        /// restrictions and on the DMR trunked TRU profile default. When isAlpha is true, those
        /// five are registered unlocked.
        /// </summary>
        public HeadlessUnifiedVehicleRestrictionSet(bool isAlpha)
        {
            AddMobileRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES)));

            // The PPP entries that pass Resources.Ppp use the three-argument ValueRestriction
            // constructor, which puts a resource string before the value; this one and the LCP
            // echo rate use the two-argument form with no resource.
            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_PPP_SERIAL_PORT_ENABLED), dsdbm_enable_t.RowEnabled));
            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_PPP_SERIAL_PORT), Resources.Ppp, dsdbm_portId_t.dsdbm_portIdStol) { LockField = !isAlpha });
            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_PPP_SERIAL_PORT_BAUD_RATE), Resources.Ppp, hwscom_baudRate_t.hwscom_115200) { LockField = !isAlpha });
            // Flow control has no initializer, so it keeps the LockField its constructor chain
            // leaves, which the Restriction base sets to true, whatever isAlpha is.
            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL), Resources.Ppp, hwscom_flowControl_t.hwscom_flowNone));
            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_PPP_CONNECTION_TIMEOUT), Resources.Ppp, 5) { LockField = !isAlpha });
            // LockField = false is set explicitly because the Restriction base constructor
            // defaults it to true. This entry, the global ICMP echo entry and the TRU enable entry
            // stay unlocked for both values of isAlpha.
            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT), Resources.Ppp, dsdbm_enable_t.RowDisabled) { LockField = false });
            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_PPP_LCP_ECHO_RATE), 5) { LockField = !isAlpha });

            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_NETWORK_ALLOW_GLOBAL_ICMP_ECHO), dsdbm_enable_t.RowEnabled) { LockField = false });

            // UnifiedVehicleOtapProfileRestriction takes no arguments, so the setting it handles
            // is decided inside that class; it is registered through the combo path rather than
            // AddCommonRestriction.
            AddCommonComboRestriction(new UnifiedVehicleOtapProfileRestriction());

            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_TRU_ENABLED), dsdbm_enable_t.RowEnabled) { LockField = false });
            
            // The DMR trunked profile default follows isAlpha for its lock. The network profile
            // default on the next line passes a form name resource instead and keeps the base
            // default lock.
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_DMR_TRUNKED_TRU_PROFILE_ID)) { LockField = !isAlpha });
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_NETWORK_TRU_PROFILE_ID), Resources.FormName_usrctlAPCOP25Trunked9400));


            // The setting is named by the literal MicSelect2_t9k rather than by nameof, so
            // renaming the schema member would not break the build here.
            AddCommonRestriction(new ValueRestriction("MicSelect2_t9k", Resources.Eptt1, cpcmac_micIdentity_t.cpcmac_micIdentity_eptt2));

            // Registered with RowEnabled, so MenuActionRestriction gives it a Uiid with the
            // ":RowEnabled" suffix rather than the bare action name.
            AddCommonRestriction(new MenuActionRestriction(uichwm_menuActionId_t.uichwm_menuActionMusicShuffle, dsdbm_enable_t.RowEnabled));

            // The four technician PIN digits use the DefaultValueRestriction overload with a
            // trailing true, unlike the lock setting after them, which uses the single-argument
            // form. The security PINs and max attempts further down repeat this pattern.
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_TECHNICIAN_ACCESS_PIN1), true));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_TECHNICIAN_ACCESS_PIN2), true));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_TECHNICIAN_ACCESS_PIN3), true));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_TECHNICIAN_ACCESS_PIN4), true));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING)));

            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_SPECS_TORSO_NAME)));

            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_GPS_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_GPS_FIX_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT)));

            // AddCommonFormRestriction receives only a form name; the UTM enable setting gets its
            // own default restriction on the next line.
            AddCommonFormRestriction("usrctlGPSUTM");
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_UTM_ENABLED)));

            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_BACK_TO_IDLE_TIMEOUT), dsdbm_backToIdleTimeout_t.dsdbm_backToIdle_disabled));
            // AccessRestriction is built from a setting name alone. Measurement units, time
            // format, date format and call queuing PTT action all use it.
            AddCommonRestriction(new AccessRestriction(nameof(dsdbm_items_main.DSDBM_UI_MEASUREMENT_UNITS)));


            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_CLOCK_ENABLED)));
            AddCommonRestriction(new AccessRestriction(nameof(dsdbm_items_main.DSDBM_TIME_FORMAT)));
            AddCommonRestriction(new AccessRestriction(nameof(dsdbm_items_main.DSDBM_DATE_FORMAT)));
            // This GridRestriction overload takes a grid name, a column name and the schema item,
            // with no record count. The Zones grid below passes 1 in the count position, where
            // LocationDisplayOptionsRestriction passes 4.
            AddCommonRestriction(new GridRestriction("TimeZoneDisplay","DSDBM_TIME_ZONE_LABEL",dsdbm_items_main.DSDBM_TIME_ZONE_LABEL));

            // A GridRestriction subclass that, once the base grid check succeeds, forces four GPS
            // display option records to their head defaults.
            AddCommonRestriction(new LocationDisplayOptionsRestriction());

            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_LOCATION_DISPLAY_FIX_ICON)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_LOCATION_DISPLAY_NO_FIX_ICON)));

            AddMobileRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_ANNUNCIATE_ZONE_ON_STARTUP)));
            AddMobileRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_ANNUNCIATE_ZONE_CHANGES)));

            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_FUNCTIONKEY5_KEYTYPE), dsdbm_enable_t.RowDisabled));
            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_FUNCTIONKEY6_KEYTYPE), dsdbm_enable_t.RowDisabled));
            
            // ResetOnError is a bare string, not a nameof, so it is not tied to any member of
            // dsdbm_items_main.
            AddCommonRestriction(new DefaultValueRestriction("ResetOnError"));
            
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_SECURITY_PIN1), true));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_SECURITY_PIN2), true));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_SECURITY_PIN3), true));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_SECURITY_PIN4), true));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_SECURITY_LOCK_SETTING)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_SECURITY_LOCK_MAX_ATTEMPTS), true));

            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_POWERUP_MESSAGE_LINE1), string.Empty));
            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_POWERUP_MESSAGE_LINE2), string.Empty));
            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_POWERUP_MESSAGE_LINE3), string.Empty));

            // Both geo-fencing action settings use the excludable default with showNone and the
            // geo-fencing form name, and both are registered through the mobile combo path.
            AddMobileComboRestriction(new ExcludableDefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_GEO_FENCING_ACTION), Resources.FormName_usrctlGeoFencing, dsdbm_geoFencingAction_t.dsdbm_geoFencingAction_showNone));
            AddMobileComboRestriction(new ExcludableDefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_GEO_FENCING_DEFAULT_ACTION), Resources.FormName_usrctlGeoFencing, dsdbm_geoFencingAction_t.dsdbm_geoFencingAction_showNone));

            // Combo registration with a literal setting name. The excludable default supplies the
            // ptt4 mic identity along with a programmable PTT resource string.
            AddCommonComboRestriction(new ExcludableDefaultValueRestriction("MicSelect3_t9k", Resources.ProgrammablePtt, cpcmac_micIdentity_t.cpcmac_micIdentity_ptt4));

            // EntryLevelProgIOActionRestriction takes no arguments, so the settings it touches are
            // defined in that class.
            AddMobileComboRestriction(new EntryLevelProgIOActionRestriction());

            AddCommonFormRestriction("usrctlAddressBookPersonal");

            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_PERSONAL_ADDRESS_BOOK_ENABLED)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED)));

            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING), dsdbm_enable_t.RowDisabled));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_NETWORK_CALL_ALERT_TX_ENABLE)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_NETWORK_DISPLAY_INCOMING_ANI)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_NETWORK_DISPLAY_CALLER_ID)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED)));

            AddMobileFormRestriction("usrctlZones");
            // Passes 1 as the record count and DSDBM_CURRENT_ZONE_NR as the extra column name,
            // where LocationDisplayOptionsRestriction passes 4 and an empty string in the same
            // positions.
            AddMobileComboRestriction(new GridRestriction("Zones","DSDBM_ZONE_ID", 1, "DSDBM_CURRENT_ZONE_NR", dsdbm_items_main.DSDBM_ZONE_ID));

            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_PROG_GROUP_ENABLED)));

            // This ValueRestriction overload receives two enum values, none and p2, for each of
            // the two priority scan settings. DSDBM_MPT_CALL_QUEUING further down uses the same
            // two-value shape with disabled and enabled.
            AddCommonComboRestriction(new ValueRestriction("PriorityScan_t9k", cpcvgr_priorityChannelOption_t.cpcvgr_priomode_none, cpcvgr_priorityChannelOption_t.cpcvgr_priomode_p2));
            AddCommonComboRestriction(new ValueRestriction("DualPriorityScan_t9k", cpcvgr_priorityChannelOption_t.cpcvgr_priomode_none, cpcvgr_priorityChannelOption_t.cpcvgr_priomode_p2));

            AddCommonRestriction(new DefaultValueRestriction("PermanentDeleteP2Channel"));
            // The GroupVote excludable default gets only a literal name and a value, without the
            // resource argument that the geo-fencing entries pass.
            AddCommonComboRestriction(new ExcludableDefaultValueRestriction("GroupVote", uifmch_groupDisplayOptions_t.uifmch_grpLabelRSK));
            // ScanGroupRestriction is built without arguments, so its target settings come from
            // that class.
            AddMobileRestriction(new ScanGroupRestriction());
            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_CONV_ZONE_LABEL_DISPLAY_IN_IDLE), dsdbm_enable_t.RowDisabled));
            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_CONV_ZONE_ICON_DISPLAY_IN_IDLE), dsdbm_enable_t.RowDisabled));
            AddMobileRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE), dsdbm_enable_t.RowEnabled));
            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_CONV_RSSI_DISPLAY_IN_IDLE), dsdbm_enable_t.RowDisabled));

            AddMobileRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_CONV_DEFAULT_DIALLING), uichwm_convDefaultDialling_t.uichwm_defaultConvContactPointDialling));
            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_GROUP_SELECTION_TIMEOUT), dsdbm_groupSelectionTimeout_t.dsdbm_noTimeout1)); 
            AddCommonComboRestriction(new ExcludableDefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_CALL_QUEUING), dsdbm_callQueue_t.dsdbm_queue_display_only));
            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_CALL_QUEUING_AUTO_VIEW), dsdbm_enable_t.RowDisabled));
            AddCommonRestriction(new AccessRestriction(nameof(dsdbm_items_main.DSDBM_CALL_QUEUING_PTT_ACTION)));

            // The same EntryLevelFunctionKeyActionRestriction type is registered twice, once for
            // the primary action and once for the long-press action, because its only argument is
            // the setting name.
            AddCommonComboRestriction(new EntryLevelFunctionKeyActionRestriction(nameof(dsdbm_items_main.DSDBM_PRIMARY_ACTION)));
            AddCommonComboRestriction(new EntryLevelFunctionKeyActionRestriction(nameof(dsdbm_items_main.DSDBM_LONGPRESS_ACTION)));

            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_CONV_LSK_ACCESS_MENU)));
            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_KEYPAD_LOCK_RSK), dsdbm_enable_t.RowDisabled));

            AddMobileRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_CONV_QUICK_ACCESS_MENU), uichwm_convQuickAccessMenu_t.uichwm_convQuickAccessNone));

            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_LONEWORKER_ENABLE_DISPLAY)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_LONEWORKER_IGNORE_HOOKSWITCH)));

            AddMobileRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_SITE_SELECT), dsdbm_enable_t.RowDisabled));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_USER_GROUP_SELECT)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_USER_GROUP_EDIT)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_USER_GROUP_OVERRIDE)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_HOMEZONE_TYPE_USER_SELECTABLE)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_SUBSCRIBE_NEW_ENTRIES)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_USE_SPECIFIC_ZONE_FOR_NEW_ENTRIES)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID)));
            AddCommonComboRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_CALL_QUEUING), dsdbm_callQueue_t.dsdbm_queue_disabled, dsdbm_callQueue_t.dsdbm_queue_enabled));
            AddMobileRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW), dsdbm_enable_t.RowDisabled));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_DMR_CALL_QUEUING_PTT_ACTION)));


            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_DTMF_DIALLING_ENABLED), dsdbm_enable_t.RowDisabled));

            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_COMMON_SHORT_DIALLING_TYPE)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_COMMON_ADDITIONAL_VOICE_SERVICES)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_COMMON_DIVERSITY_RECEIVE)));
            AddMobileRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_USE_ZONE_WORKGROUP_UI), dsdbm_enable_t.RowDisabled));
            AddMobileRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_IDLE_DISPLAY), uichwm_mptIdleDisplay_t.uichwm_mptIdleDisplayWorkgroup));
            AddMobileRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_CHANNEL_DISPLAY)));

            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL), dsdbm_enable_t.RowDisabled));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME)));
            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL), dsdbm_enable_t.RowDisabled));
            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL), dsdbm_enable_t.RowDisabled));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME)));

            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_PTT_LAST_DIALLED_CALL)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_PTT_LAST_INCOMING_CALL)));

            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_DMR_LIMIT_TALKER_ID_DISPLAY_TO_ALIAS)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_DMR_TALKER_ID_DISPLAY_EXTENSION_ENABLED)));

            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP)));
            AddCommonRestriction(new DefaultValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_SCANNING_ICON_DISPLAY)));
            AddMobileRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_LSK_ACCESS_MENU), uichwm_mptLskAccessMenu_t.uichwm_mptLskAccessWorkgroups));
            AddMobileRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_MPT_QUICK_ACCESS_MENU), uichwm_mptQuickAccessMenu_t.uichwm_mptQuickAccessWorkgroups));

            AddCommonFormRestriction("usrctlWifi");
            // The Wi-Fi profiles grid uses the three-argument GridRestriction keyed on the SSID
            // column, next to the Wi-Fi and Bluetooth form restrictions.
            AddCommonRestriction(new GridRestriction("WifiProfiles", "DSDBM_WIFI_SSID", dsdbm_items_main.DSDBM_WIFI_SSID));
            AddCommonFormRestriction("usrctlBluetooth");

            #region RSE-9932 Conventional Call Menu Feature Support
            AddCommonFormRestriction("usrctlConvMenu");
            // The conventional and trunked menu enable settings use the ValueRestriction overload
            // whose second argument is a bool, here true, placed ahead of the RowDisabled value.
            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_CONV_MENU_ENABLED),true,dsdbm_enable_t.RowDisabled));
            AddCommonRestriction(new ValueRestriction(nameof(dsdbm_items_main.DSDBM_TRUNKED_MENU_ENABLED), true, dsdbm_enable_t.RowDisabled));
            #endregion
        }


    }
}
