/*
 * Decides whether a field of the DMR tier, identified by its UI ID, is editable by matching the
 * upper-cased ID against fixed groups of field IDs. The support helpers, the current provider
 * (passed around as the partition reader) and the current trunked network type are fetched once
 * before the switch. Each case answers from that network type, asks a helper from the tier support
 * object, or combines such checks with the delegate tier's validator. Any ID not matched goes to
 * the delegate tier's validator, so only listed IDs are overridden. One case also writes to the
 * configuration while answering.
 */
namespace Tiers.TxDmr
{
	using Garteno.DataSchema;
	using Types;
	using XpaCore;

	/// <summary>
	/// Class containing logic for determining whether certain fields in the
	/// DMR service tier are editable in Tuner.
	/// </summary>
	internal static class TxDmrFieldEnabled
	{
		/// <summary>
		/// Gets whether or not the field with the given UI ID should be greyed out.
		/// </summary>
		/// <returns>True if editable, false if greyed out.</returns>
		/// <param name="tier">Tier information for the current tier.</param>
		/// <param name="delegateTier">The tier to pass field state requests to.</param>
		/// <param name="uiid">The UI ID.</param>
		/// <param name="recordNumber">The record number.</param>
		public static bool GetEnabledStateByUIID(ITier tier, ITier delegateTier, string uiid, int recordNumber = 1)
		{
			// This object bundles the helpers used below; several cases call
			// TierSupportHelpers.Support(tier) again instead of using this local, and both get it
			// from the same tier.
			TierSupport tierSupport = TierSupportHelpers.Support(tier);
			// Almost every helper takes this reader together with recordNumber, which chooses
			// which record of a multi-record field is checked; the default is 1.
			var partitionReader = tier.CurrentProvider;

			// Read once for every call, even when the case reached does not use it; a Dual network
			// passes both the MPT-or-Dual checks and the DMR-or-Dual checks below.
			var networkType = tierSupport.TrunkedNetworks.GetCurrentNetworkType(partitionReader);

			// Only the switch uses the upper-invariant form, so the ID matches regardless of case;
			// helpers and the validator still receive the uiid exactly as passed in.
			switch (uiid.ToUpperInvariant())
			{
				// DMR PAI Serial Port line settings should be disabled during Cyclic Message Sending.
				case "DSDBM_DMR_DIAG_PAI_SERIAL_PORT":
				case "DSDBM_DMR_DIAG_PAI_SERIAL_PORT_BAUD_RATE":
					// The helper gets the caller's ID and whether a DMR network exists, so it can
					// decide for the port and the baud rate field separately.
					return tierSupport.SerialPortSettings.IsPaiSerialPortConfigurationAvailable(partitionReader, uiid, tierSupport.TrunkedNetworks.DmrNetworkExists(partitionReader));

				// MPT DMR Noise Blanker and HomeZone
				case "DSDBM_MPT_NOISE_BLANKER":
				case "DSDBM_MPT_HOME_ZONE":
					// Both the delegate's rule and the network type must allow the field; the
					// delegate is asked first, so it is consulted even when the network type is
					// DMR and the result will be false.
					return delegateTier.Validator.GetEnabledStatebyUIID(uiid, recordNumber) && (networkType == Garteno.DataSchema.dsdbm_dmrNetworkType_t.MPT || networkType == Garteno.DataSchema.dsdbm_dmrNetworkType_t.Dual);

				// DMR Trunking Tab - MPT
				// In Single mode, only show MPT.
				case "DSDBM_MPT_PRE_EMPHASIS_ENABLED":
				case "DSDBM_MPT_VALUE_OF_INFO_IN_RQR":
				case "DSDBM_MPT_TRK_RX_SIGNALLING_UI":
				case "DSDBM_MPT_TRK_TX_SIGNALLING_UI":
				case "DSDBM_MPT_TRK_BANDWIDTH":
				case "DSDBM_MPT_COMPANDING":
				case "GRDNETWORKTYPE":
				case "DSDBM_MPT_LSIL":
				case "DSDBM_MPT_NPON":
				case "ACQUISITIONAUTHORISATION":
				case "NDDPREFERENCEDATA":
				case "DSDBM_MPT_NETWORK_TYPE":
				case "DSDBM_MPT_NETWORK_SYNC_SEQUENCE_HEX":
				case "DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY":
				case "DSDBM_MPT_LA":
				case "DSDBM_MPT_LZ":
				case "DSDBM_MPT_TB":
				case "DSDBM_MPT_NPOFF":
				case "DSDBM_MPT_MULTIPLE_REGISTRATION":
					// For example, a DMR-only network greys out all of these, while MPT or Dual
					// enables them all without asking the delegate.
					return networkType == Garteno.DataSchema.dsdbm_dmrNetworkType_t.MPT || networkType == Garteno.DataSchema.dsdbm_dmrNetworkType_t.Dual;

				case "DSDBM_DMR_DISPLAY_UNICODE_TEXT":
				case "DSDBM_DMR_STORE_ADJACENT_SITES":
				case "GRDDMRSITEPREF":
				case "DSDBM_WORKGROUP_ACCEPT_TX_INTERRUPT":
				case "DSDBM_DMR_GROUP_ACCEPT_TX_INTERRUPT":
				case "DSDBM_WORKGROUP_INITIATE_TX_INTERRUPT":
				case "DSDBM_DMR_GROUP_INITIATE_TX_INTERRUPT":
				case "GRDDMRNETWORKID":
				case "GRDDMRACQAUTH":
				case "DSDBM_MPT_DEREGISTER_ON_POWEROFF":
				case "DSDBM_DMR_EMERGENCY_CALL_OVERRIDE":
				case "DSDBM_DMR_LOGICAL_CHANNEL_TO_HUNT":
					// Only display if DMR Only or Dual
					return networkType == Garteno.DataSchema.dsdbm_dmrNetworkType_t.DMR || networkType == Garteno.DataSchema.dsdbm_dmrNetworkType_t.Dual;

				case "DSDBM_OUTGOING_TEXT_FORMAT":
					// The SDM-call flag is read from the MPT data parameters at index
					// recordNumber, and only when the network type is DMR or Dual, because the &&
					// stops at the first false.
					return (networkType == Garteno.DataSchema.dsdbm_dmrNetworkType_t.DMR || networkType == Garteno.DataSchema.dsdbm_dmrNetworkType_t.Dual) && tier.CurrentProvider.Torso().DSDBM_MPT_DATA_PARAMETERS[recordNumber].DSDBM_MPT_CAN_MAKE_SDM_CALLS == Garteno.DataSchema.dsdbm_enable_t.enable;

				case "DSDBM_MPT_BASIC_REGROUP":
					// Unlike the MPT-or-Dual checks, this is true for every type except DMR,
					// including any value not named in this file.
					return networkType != Garteno.DataSchema.dsdbm_dmrNetworkType_t.DMR;

				case "DSDBM_MPT_TRK_RX_CHAN_SPACE_UI":
				case "DSDBM_MPT_TRK_TX_CHAN_SPACE_UI":
					// This helper takes the tier itself rather than the partition reader, plus the
					// record number and two -1 arguments passed through unchanged.
					return TierSupportHelpers.Support(tier).TrunkedChannels.SpacingFieldEnableState(tier, recordNumber, -1, -1);

				case "DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR":
				case "DSDBM_MPT_ABBREVIATED_DIALLING":
				case "DSDBM_MPT_NOKIA_TIMESHARED_SUPPORT":
				case "DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS":
				case "DSDBM_MPT_ACCEPT_BROADCAST_VOTE_LEVEL_MESSAGES":
				case "DSDBM_MPT_JOIN_BUSY_GROUP":
				case "DSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT":
					return networkType == Garteno.DataSchema.dsdbm_dmrNetworkType_t.MPT || networkType == Garteno.DataSchema.dsdbm_dmrNetworkType_t.Dual;

				case "DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT":
					// The same two conditions as the noise blanker case but in the opposite order,
					// so here the delegate validator is only asked when the network is MPT or
					// Dual.
					return (networkType == Garteno.DataSchema.dsdbm_dmrNetworkType_t.MPT || networkType == Garteno.DataSchema.dsdbm_dmrNetworkType_t.Dual) && delegateTier.Validator.GetEnabledStatebyUIID(uiid, recordNumber);

				case "DSDBM_EMERG_CYCLING_CANCEL_ON_PTT":
					// Both emergency cycling options depend only on whether cycling is enabled for
					// this record.
					return TierSupportHelpers.Support(tier).Emergency.IsCyclingEnabled(partitionReader, recordNumber);

				case "DSDBM_EMERGENCY_CYCLING_PLAY_SEARCH_ALERT":
					return TierSupportHelpers.Support(tier).Emergency.IsCyclingEnabled(partitionReader, recordNumber);

				case "DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER":
				case "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME":
				case "DSDBM_MATRIX_ELEMENT_RCGA":
				case "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME":
				case "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX":
				case "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT":
				case "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_RAW_ADDRESS":
				case "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING":
				case "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE":
				case "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP":
				case "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK":
				case "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP":
				case "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE":
					// The ID is forwarded so the matrix helper can decide each assignment popup
					// field on its own.
					return TierSupportHelpers.Support(tier).Matrix.ShouldAssignmentPopupFieldBeEnabled(partitionReader, recordNumber, uiid);

				// Trunked Selector Assignment
				case "DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED":
					// The 3-way trunked selector operation is editable only when the helper says a
					// value can be assigned to the position for this record.
					return TierSupportHelpers.Support(tier).TrunkedSelectors.CanAssignValueToPosition(partitionReader, recordNumber);

				case "DSDBM_16_WAY_POSITION_TRUNKED":
					// Always greyed out, whatever the configuration holds.
					return false;

				case "DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED":
					// Editable for any 16-way assignment type except the disable value.
					return TierSupportHelpers.Support(tier).TrunkedSelectors.Get16WayAssignmentType(partitionReader) != Garteno.DataSchema.iohp_portable16WayAssignment_t.DataSchema_disable;

				case "DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED":
					// The selector type can only be edited while the 16-way selector is not
					// continuous.
					return !TierSupportHelpers.Support(tier).TrunkedSelectors.Is16WaySelectorContinuous(partitionReader);

				case "DSDBM_3WAY_KEYTYPE":
				{
					if (TierTypeProperties.IsPortable(tier))
					{
						// Always reads record 1 of the soft key 3 assignment, not recordNumber, so
						// every record of the key type field follows the same soft key setting.
						var soft3Assignment = partitionReader.Items[2009].Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED"].get_ValueLong(1);
						if (soft3Assignment == (int)Garteno.DataSchema.iohp_softKey3Assignment_t.dsdbm_ADHOC_TRUNKED)
						{
							// Tuner's Tx DMR displays a "Key Type" combobox next to BANK as a UI workaround as per spec
							// The field is disabled based on selected BANK, so we are replacing the DSDBM_ADHOC_TRUNKED row in the file
							// with the DSDBM_HOOK_SWITCH_TRUNKED row.
							// Note that this is different from Tx DMR's DSDBM_HOOK_SWITCH_TRUNKED; that one is hidden in .dfn.
							//
							// Soft Key 3: 1st row in the DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED table
							// "Key Type": the 5th and 6th rows for Portable, and the 4th and 5th rows for Mobile in the iohp_hook_switch_type_t@dmrTrunked table
							return false; // never show BANK setting for trunking the user input is auto-assigned based on soft key 3 assignment.
						}
					}

					// Mobiles, and portables whose soft key 3 is assigned to anything else, leave
					// the decision to the delegate.
					return delegateTier.Validator.GetEnabledStatebyUIID(uiid, recordNumber);
				}

				case "DSDBM_MPT_SCANNING_ICON_DISPLAY":
				case "DSDBM_TRUNKED_DEFAULT_SCANNING_STATE":
					// Scanning options make sense only if the user has some way to turn scanning
					// on, either through the menu or through a function key.
					var canBeEnabled = tierSupport.Menu.IsScanningEnableableViaMenu(partitionReader) || tierSupport.KeySettings.IsScanningEnableableViaFunctionKey(partitionReader);

					if (!canBeEnabled)
					{
						// When neither path exists, this query resets the scan group settings in
						// the configuration to their defaults, so asking for the enabled state can
						// change stored data.
						tierSupport.ScanGroups.SetScanningSettingsToDefault(partitionReader);
					}

					return canBeEnabled;

				// On portables these are disabled when the 16-way selector is assigned to discrete
				// zones; on any other tier type they are always enabled.
				case "DSDBM_MPT_IDLE_DISPLAY":
				case "PTTPRESSCALLSETUP1_T9K":
				case "PTTPRESSCALLSETUP2_T9K":
					// 16-way keypad portables should not be able to select zones
					return TierTypeProperties.IsPortable(tier) ? TierSupportHelpers.Support(tier).TrunkedSelectors.Get16WayAssignmentType(partitionReader) != Garteno.DataSchema.iohp_portable16WayAssignment_t.DataSchema_zoneDiscrete : true;

				case "DSDBM_MPT_USE_SPECIFIC_ZONE_FOR_NEW_ENTRIES":
					// Editable only when the radio uses the workgroup style of trunked user
					// interface.
					return TierSupportHelpers.Support(tier).TrunkedUserInterface.UseWorkgroupUI(partitionReader);

				case "DSDBM_DMR_HOME_ZONE_NAME":
				case "GROUPMEMBERSHIPWORKGROUPASSIGNMENTS":
				case "DSDBM_DMR_HOME_GROUP_SUBSCRIBED":
				case "DSDBM_DMR_STARTUP_GROUP_SUBSCRIBED":
				case "DSDBM_MPT_USER_GROUP_EDIT":
				case "DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS":
				case "DSDBM_MPT_HOMEGROUP_TOGGLE_LEAVES_CURRENT_GROUP_SUBSCRIBED":
				case "DSDBM_MPT_USER_GROUP_OVERRIDE":
				case "DSDBM_DMR_HOME_WORKGROUP_NAME":
				case "DSDBM_MPT_HOMEZONE_TYPE_USER_SELECTABLE":
				case "DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP":
					// The whole group of home, startup and user workgroup settings follows the
					// same workgroup-UI test as the case above.
					return TierSupportHelpers.Support(tier).TrunkedUserInterface.UseWorkgroupUI(partitionReader);

				case "DSDBM_MPT_ALLOW_INDIVIDUAL_CALL_OVERRIDE":
					// Needs both the workgroup UI and a DMR or Dual network; the network test here
					// goes through a helper with the record number instead of the local network
					// type.
					return tierSupport.TrunkedUserInterface.UseWorkgroupUI(partitionReader) && tierSupport.TrunkedNetworks.IsNetworkDmrOrDualMode(partitionReader, recordNumber);

				case "DSDBM_DMR_STARTUP_ZONE_NAME":
					// A startup zone can be chosen only in the workgroup UI and only while the
					// selectors are not already used for zones.
					return tierSupport.TrunkedUserInterface.UseWorkgroupUI(partitionReader) && !tierSupport.TrunkedSelectors.UsingZones(partitionReader);

				case "DSDBM_DMR_STARTUP_WORKGROUP_NAME":
				case "DSDBM_TRUNKED_STARTUP_GROUP_USE_CASE":
					// Same pattern as the startup zone, but blocked when the selectors are used
					// for workgroups.
					return TierSupportHelpers.Support(tier).TrunkedUserInterface.UseWorkgroupUI(partitionReader) && !TierSupportHelpers.Support(tier).TrunkedSelectors.UsingWorkgroups(partitionReader);

				case "DSDBM_MPT_SUBSCRIBE_NEW_ENTRIES":
					// Whether new entries can be subscribed is left entirely to the radio unit ID
					// helper for this record.
					return tierSupport.RadioUnitId.GetSubscribeNewEntriesEnabledState(partitionReader, recordNumber);

				case "GROUPADDRESSTRUNKING":
					// The exact inverse of the workgroup-UI test: plain group addressing is
					// editable only when the workgroup UI is off.
					return !tierSupport.TrunkedUserInterface.UseWorkgroupUI(partitionReader);

				case "DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME":
					// The display time matters for any last-dialled setting except never.
					return tierSupport.MptDmrIdleDisplay.DisplayLastDialledCallSetting(partitionReader) != Garteno.DataSchema.dsdbm_displayLastDialledCall_t.never;

				case "DSDBM_MPT_PTT_LAST_DIALLED_CALL":
					// Narrower than the display time: the PTT option applies only when the setting
					// is whenInDialMode.
					return tierSupport.MptDmrIdleDisplay.DisplayLastDialledCallSetting(partitionReader) == Garteno.DataSchema.dsdbm_displayLastDialledCall_t.whenInDialMode;

				case "DSDBM_MPT_PTT_LAST_INCOMING_CALL":
				case "DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME":
					// Enabled if either incoming-call display flag for the record is set to
					// enable; for example, group calls shown and individual calls hidden still
					// enables both fields.
					return partitionReader.Field("DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL").ValueLong(recordNumber) == (long)Garteno.DataSchema.dsdbm_enable_t.enable ||
						partitionReader.Field("DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL").ValueLong(recordNumber) == (long)Garteno.DataSchema.dsdbm_enable_t.enable;

				case "DSDBM_CUSTOM_SCROLL_ZONE_LABEL":
				case "DSDBM_EMERGENCY_WORKGROUP_NAME":
				case "DSDBM_CUSTOM_IN_CURRENT_ZONE_INFO_STRING":
				case "DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL":
				case "DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL":
				case "DSDBM_CUSTOM_SCROLL_ZONE_MENU_LABEL":
				case "DSDBM_CUSTOM_INCREMENT_ZONE_KEY_LABEL":
				case "DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL":
				case "DSDBM_CUSTOM_DECREMENT_ZONE_KEY_LABEL":
				case "DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL":
				case "DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT":
				case "DSDBM_CUSTOM_SET_ZONE_MENU_LABEL":
				case "DSDBM_CUSTOM_ZONE_TYPE_MENU_TITLE":
				case "DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE":
				case "DSDBM_EMERGENCY_ZONE_NAME":
				case "DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL":
				case "DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL":
				case "DSDBM_CUSTOM_TRUNKED_ZONES_SOFT_KEY_LABEL":
				case "DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING":
				case "DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_WORKGROUP_SETUP":
				case "DSDBM_CUSTOM_ZONES_MENU_TITLE":
				case "DSDBM_CUSTOM_ZONES_MENU_LABEL":
				case "DSDBM_CUSTOM_HOME_ZONE_TYPE_MENU_TITLE":
				case "DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING":
				case "DSDBM_MPT_USER_GROUP_SELECT":
				case "DSDBM_CUSTOM_NEW_ZONE_WORKGROUP_SELECTED_INFO_STRING":
				case "DSDBM_CUSTOM_NOT_IN_CURRENT_ZONE_INFO_STRING":
				case "DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_MY_WORKGROUPS":
				case "DSDBM_MPT_DMR_SET_WORKGROUP_USES_CURRENT_ZONE":
					// All custom zone and workgroup labels, menu titles and info strings exist
					// only in the workgroup UI.
					return tierSupport.TrunkedUserInterface.UseWorkgroupUI(partitionReader);

				case "DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP":
					// Sending emergencies to the current workgroup is editable only while no
					// emergency workgroup is set for this record.
					return tierSupport.TrunkedUserInterface.UseWorkgroupUI(partitionReader) && !tierSupport.DmrWorkgroups.IsEmergencyWorkgroupSet(partitionReader, recordNumber);

				case "DSDBM_MDC_TONE_BLANKING_ENABLED_UI":
					// Tone blanking depends only on the MDC decode flag of the same record being
					// enable.
					return partitionReader.Field("DSDBM_NETWORK_MDC_DECODE_ENABLED_UI").ValueLong(recordNumber) == (long)Garteno.DataSchema.dsdbm_enable_t.enable;

				case "DSDBM_GROUP_MEMBERSHIP_GROUP_SCAN_GROUP":
					// Two similarly named checks on different helpers decide the membership scan
					// group and the DMR group scan group name.
					return tierSupport.DmrWorkgroupSubscriptions.ShouldGroupSelectBeEnabled(partitionReader, recordNumber);

				case "DSDBM_DMR_GROUP_SCAN_GROUP_NAME":
					return tierSupport.RadioUnitId.ShouldGroupSelectBeEnabled(partitionReader, recordNumber);

				// DMR Network Settings
				case "DSDBM_DMR_AMBIENT_LISTENING_RX_ENABLE":
				case "DSDBM_DMR_AMBIENT_LISTENING_TX_ENABLE":
				case "DSDBM_DMR_INITIATE_TX_INTERRUPT":
				// Ambient listening and transmit interrupt fields share the DMR-or-Dual rule used
				// earlier for the other DMR-only fields.
				case "DSDBM_DMR_ACCEPT_TX_INTERRUPT":
					// Only display if DMR Only or Dual
					return networkType == Garteno.DataSchema.dsdbm_dmrNetworkType_t.DMR || networkType == Garteno.DataSchema.dsdbm_dmrNetworkType_t.Dual;

				case "DSDBM_DMR_JOIN_LOCATION_BASED_CALLS":
					// Needs location via a serial port or location simulation, as well as a DMR or
					// Dual network.
					return tierSupport.Gps.LocationSerialPortOrLocationSimulationEnabled(partitionReader) && (networkType == Garteno.DataSchema.dsdbm_dmrNetworkType_t.DMR || networkType == Garteno.DataSchema.dsdbm_dmrNetworkType_t.Dual);

				// DMR Emergency
				case "DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT":
					// This emergency helper takes the tier itself instead of the partition reader.
					return tierSupport.Emergency.IsMptDmrSosEmergencyEnabled(tier, recordNumber);

				// Channel Settings - User Defined
				case "CHANNELBANDWIDTH_T9K":
				case "DSDBM_CHANNEL_PROG_SIGNALLING_ENABLED":
				case "RXSIGNALLING_T9K":
				case "TXSIGNALLING_T9K":
					// If it's using DMR, don't show these settings.
					if (tierSupport.ConventionalChannels.IsNetworkTypeDmrConventional(partitionReader, recordNumber, tierSupport.Networks, Garteno.DataSchema.dsdbm_items_main.DSDBM_CHANNEL_SETTINGS))
					{
						// Channels whose network is DMR conventional grey these analogue settings
						// out without consulting the delegate; any other channel leaves the
						// decision to the delegate.
						return false;
					}

					return delegateTier.Validator.GetEnabledStatebyUIID(uiid, recordNumber);

				case "DSDBM_CHANNEL_TALKGROUP_ROW_ID":
				case "DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL":
				case "DSDBM_CHANNEL_DMR_COLOUR_CODE":
					// Uses the same check as the group above with the opposite result, so a
					// channel shows either the DMR fields or the analogue signalling fields, never
					// both from this rule.
					return tierSupport.ConventionalChannels.IsNetworkTypeDmrConventional(partitionReader, recordNumber, tierSupport.Networks, Garteno.DataSchema.dsdbm_items_main.DSDBM_CHANNEL_SETTINGS);

				// Transmit - DMR Conventional
				case "DSDBM_NETWORK_TALKGROUP_SET_ID":
				case "DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS":
				case "DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE":
				case "DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE":
				case "DSDBM_NETWORK_INHIBIT_RX_ENABLE":
				case "DSDBM_NETWORK_PHONE_CALLID_SET_ID":
				case "DSDBM_NETWORK_UNINHIBIT_RX_ENABLE":
				case "DSDBM_NETWORK_CALL_ALERT_RX_ENABLE":
				case "DSDBM_NETWORK_CALL_ALERT_TX_ENABLE":
				case "DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS":
				case "DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE":
				case "DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE":
				case "DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE":
				case "DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE":
				case "DSDBM_NETWORK_STATUSID_SET_ID":
				case "DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE":
				case "DSDBM_NETWORK_CALLID_SET_ID":
					// These transmit settings are editable only when the record's network is DMR
					// conventional, as judged by the conventional profiles helper.
					return tierSupport.DmrConventionalProfiles.IsNetworkTypeDmrConventional(partitionReader, recordNumber);

				case "DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME":
					// The monitor transmit time also needs radio unit monitor receive enabled for
					// the same record.
					return tierSupport.DmrConventionalProfiles.IsNetworkTypeDmrConventional(partitionReader, recordNumber) && tierSupport.DmrConventionalProfiles.IsRadioUnitMonitorRxEnabled(partitionReader, recordNumber);

				// Channel Settings - User Defined
				case "DCSSTOPTONEDURATION":
				case "MONITOROVERRIDES_T9K":
				case "CTCSSLEADOUTDELAY":
				case "AUTOQUIETTIME_T9K":
				case "AUTOQUIETCOUNTDOWN_T9K":
				case "DCSLEADOUTDELAY":
				case "SIBTENABLED_T9K":
				case "RTBPHASESHIFT":
				case "DCSTXPOLARITY":
				case "DCSRXPOLARITY":
				case "SUBAUDINVALIDCONFDELAY_T9K":
				case "EMCYCLINGALERTTONE":
				case "DSDBM_NETWORK_PROG_SIGNALLING_TEMPORARY_ENABLED":
				case "RXBUSYDETECTTYPE":
				case "SUBAUDFILTER_T9K":
				case "REVERSETONEBURSTDURATION_T9K":
				case "HOOKSWITCHMONITOR_T9K":
					// Certain events were greyed out under specific networks.
					if (tierSupport.Networks.IsNetworkTypeDmrConventional(partitionReader, recordNumber))
					{
						// This group asks the Networks helper, not the conventional channel or
						// profile helpers, whether the record is DMR conventional.
						return false;
					}

					return delegateTier.Validator.GetEnabledStatebyUIID(uiid, recordNumber);

				case "EMERGENCYCALLALERTTYPE":
				case "ALERTDURATIONEMERGENCY":
				case "ALERTRINGPATTERNEMERGENCY":
				case "DSDBM_EXTERNAL_ALERT_1_PRIORITY_EMERGENCY":
				case "DSDBM_EXTERNAL_ALERT_2_PRIORITY_EMERGENCY":
					// The current profile record is looked up so the alerts helper can tell
					// whether that profile uses the default emergency alerts.
					var profile = tierSupport.Networks.GetCurrentProfileRecord(tier.CurrentProvider);
					// Custom emergency alert fields are editable only when the delegate allows
					// them and the profile does not use the default emergency alerts.
					return delegateTier.Validator.GetEnabledStatebyUIID(uiid, recordNumber) && !tierSupport.Alerts.UsingDefaultEmergencyAlerts(tier.CurrentProvider, profile);

				// Add encrtyption UIIDs to the control so that the popup can be opened
				case "DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING":
				case "DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING":
				case "DSDBM_DMR_CRYPTO_NETWORK_KEY_ID":
				case "DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN":
				case "DSDBM_DMR_CRYPTO_GROUP_CALLS_DEFAULT":
				case "DSDBM_DMR_CRYPTO_INDIVIDUAL_CALLS_DEFAULT":
				case "DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE":
					// The two flags passed here are swapped for the T2 encryption fields below;
					// the same helper answers for both groups.
					return tierSupport.DmrEncryption.IsEncryptionEnabled(partitionReader, recordNumber, false, true);

				case "DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING":
				case "DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING":
				case "DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID":
				case "DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE":
				case "DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN":
				case "DSDBM_DMR_T2_CRYPTO_GROUP_CALLS_DEFAULT":
				case "DSDBM_DMR_T2_CRYPTO_INDIVIDUAL_CALLS_DEFAULT":
					return tierSupport.DmrEncryption.IsEncryptionEnabled(partitionReader, recordNumber, true, false);

				case "GENERATEDMRENCRYPTIONKEYBUTTON":
				case "DSDBM_DMR_CRYPTO_KEY_ID":
				case "DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL":
				case "DSDBM_DMR_CRYPTO_KEY_TYPE":
					// Key generation and key detail fields depend only on whether a key exists,
					// not on the record number.
					return tierSupport.DmrEncryption.KeyExists(partitionReader);

				case "DSDBM_NETWORK_GPS_REPORTING_FORMAT":
					// The reporting format can be changed only while the location reporting
					// checkbox is checked.
					return tierSupport.Gps.IsLocationReportingCheckboxChecked(partitionReader);

				case "DSDBM_NETWORK_DMR_T2_GPS_INDIVIDUAL_DESTINATION_ADDRESS":
					// Enabled only when the use-individual-destination value for this record is
					// exactly 1; any other value disables the address.
					return partitionReader.Items[85].Fields["DSDBM_NETWORK_DMR_T2_GPS_USE_INDIVIDUAL_DESTINATION"].ValueLong(recordNumber) == 1;

				// Conventional DMR IP Data Settings
				case "DSDBM_NETWORK_DMR_T2_IP_GROUP_NETWORK_ID":
				case "DSDBM_NETWORK_DMR_T2_IP_AVL_PORT":
				case "DSDBM_NETWORK_DMR_T2_IP_HEADER_COMPRESSION":
				case "DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT":
				case "DSDBM_NETWORK_DMR_T2_IP_MAXIMUM_TRANSMISSION_UNIT":
				case "DSDBM_NETWORK_DMR_T2_IP_INDIVIDUAL_NETWORK_ID":
					// Conventional IP data fields follow whether conventional IP packet data
					// services are enabled for the record.
					return tierSupport.DmrIPData.IsConventionalIPPacketDataServicesEnabled(partitionReader, recordNumber);
				case "DSDBM_NETWORK_DMR_T2_IP_AVL_PORT_ID":
				case "DSDBM_NETWORK_DMR_T2_IP_TEXT_MESSAGE_PORT_ID":
					// The port ID fields pass their own ID so the helper can judge the AVL and
					// text message ports separately.
					return tierSupport.DmrIPData.IsConventionalPortIdAvailable(partitionReader, uiid, recordNumber);

				case "GPSNETWORKSENDPOSONEPTT1":
				case "GPSNETWORKSENDPOSONEPTT2":
				case "GPSNETWORKSENDPOSONPTT":
					// The inverse of the DMR conventional test, so these send-position options are
					// only editable on non-DMR-conventional networks.
					return !tierSupport.DmrConventionalProfiles.IsNetworkTypeDmrConventional(partitionReader, recordNumber);

				// Trunked DMR IP Data Services
				case "DSDBM_DMR_IP_PACKET_DATA_SERVICES":
					// The master IP packet data setting is judged without a record number.
					return tierSupport.DmrIPData.ShouldIPPacketDataServicesBeEnabled(partitionReader);
				case "DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT":
				case "DSDBM_DMR_IP_REQUEST_DUAL_SLOT_DATA":
				case "DSDBM_DMR_PAYLOAD_CHANNEL_ENCODING":
				case "DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM1":
				case "DSDBM_DMR_IP_ADDRESSING_TYPE":
					// These trunked IP settings are enabled only when trunked IP packet data
					// services are on for the record.
					return tierSupport.DmrIPData.IsTrunkedIPPacketDataServicesEnabled(partitionReader, recordNumber);
				case "DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_STRING":
				case "DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM2":
				case "DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM3":
				case "DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM4":
					// The address string and the last three octets have their own rule; the first
					// octet field is in the group above.
					return tierSupport.DmrIPData.ShouldAirInterfaceIPOctetsBeEnabled(partitionReader, recordNumber);
				case "DSDBM_DMR_TRUNKED_TRU_PROFILE_ID":
					// The trunked profile ID and NAT list each have a dedicated check for this
					// record.
					return tierSupport.DmrIPData.ShouldDmrTrunkedTruProfileIdBeEnabled(partitionReader, recordNumber);
				case "DSDBM_DMR_NAT_LIST_SET_ID":
					return tierSupport.DmrIPData.ShouldNatListBeEnabled(partitionReader, recordNumber);

				case "DSDBM_PPP_ALARM_DIAL_STRING":
					// The alarm dial string applies only when a PPP serial port is enabled.
					return tierSupport.Ppp.IsPppSerialPortEnabled(partitionReader);

				case "DSDBM_GPS_MANUAL_SEND_ZONE_NAME":
				case "DSDBM_GPS_MANUAL_SEND_WORKGROUP_NAME":
					// Manual send zone and workgroup names share one GPS check.
					return tierSupport.Gps.ShouldManualSendBeEnabled(partitionReader);

				// Channel Settings
				case "DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID":
					// Whether a decode list can be picked depends on the channel record; the
					// members list needs only an existing decode list.
					return tierSupport.TalkgroupDecodeLists.CanSelectTalkgroupDecodeList(partitionReader, recordNumber);
				case "TALKGROUPDECODEMEMBERS":
					return tierSupport.TalkgroupDecodeLists.EntityExists(partitionReader);

				// DMR Status Messages
				case "DSDBM_DMR_DESP_ENTER_QUEUE_STATUS":
				case "DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS":
					// Both queue status values share one enabled state for the record.
					return tierSupport.MptStatusMessages.AreQueueStatusValuesEnabled(partitionReader, recordNumber);
			}

			// Every ID not listed above is decided by the delegate tier's validator, for the same
			// record number.
			return delegateTier.Validator.GetEnabledStatebyUIID(uiid, recordNumber);
		}
	}
}
