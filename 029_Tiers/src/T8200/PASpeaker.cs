/*
 * Keeps the PA speaker toggle, its menu items, its function key and the adjustable PA setting
 * consistent within the configuration reached through an IProvider. The PA speaker counts as
 * enabled when the toggle is reachable either through an assigned function key or through any of
 * three menu groups. Menu and key change handlers call OnPASpeakerEnabled or OnPASpeakerDisabled
 * only when the change turns on the first route or turns off the last one. Those calls write the
 * adjustable PA field and, when it ends up off, disable the PA volume menu items before passing on
 * to ProgIO. The Validate methods run before a change, may show a message, and return false to
 * refuse it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;
using TerminalSupportSoftwareResources;
using TerminalSupportSoftwareResources.Properties;
using XpaCore;

namespace Tiers.T8200
{
	public class PASpeaker
	{
		/// <summary>
		/// Unlike the conventional and trunked checks, the menu item here is not fixed; it is
		/// whichever item GetMultiConvOrP25Item returns for this provider.
		/// </summary>
		public virtual bool IsPASpeakerApcoMenuEnabled(IProvider provider)
		{
			Menu menu = TierSupportHelpers.Support(provider).Menu;
			return menu.IsMenuItemEnabled(provider, menu.GetMultiConvOrP25Item(provider), uichwm_menuActionId_t.UICHWM_TOGGLE_PA_SPEAKER_STATUS);
		}

		public virtual bool IsPASpeakerConvMenuEnabled(IProvider provider)
		{
			return TierSupportHelpers.Support(provider).Menu.IsMenuItemEnabled(provider, dsdbm_items_head.DSDBM_CONV_MENU_ENABLED, uichwm_menuActionId_t.UICHWM_TOGGLE_PA_SPEAKER_STATUS);
		}

		public virtual bool IsPASpeakerMptMenuEnabled(IProvider provider)
		{
			return TierSupportHelpers.Support(provider).Menu.IsMenuItemEnabled(provider, dsdbm_items_head.DSDBM_TRUNKED_MENU_ENABLED, uichwm_menuActionId_t.UICHWM_TOGGLE_PA_SPEAKER_STATUS);
		}

		public virtual bool IsPASpeakerMenuEnabled(IProvider provider)
		{
			return IsPASpeakerApcoMenuEnabled(provider) || IsPASpeakerConvMenuEnabled(provider) || IsPASpeakerMptMenuEnabled(provider);
		}

		public virtual bool IsPASpeakerFunctionKeyAssigned(IProvider provider)
		{
			return TierSupportHelpers.Support(provider).KeySettings.IsFunctionAssignedToKey(provider, pcapps_functionKey_t.PCAPPS_TOGGLE_PA_SPEAKER_ACTION);
		}

		public virtual bool IsPASpeakerEnabled(IProvider provider)
		{
			return IsPASpeakerFunctionKeyAssigned(provider) || IsPASpeakerMenuEnabled(provider);
		}

		/// <summary>
		/// Acts only when no function key holds the toggle and no other menu group still enables
		/// it. For an APCO or conventional uiid only the trunked menu is consulted. For a trunked
		/// uiid the APCO and conventional menus are consulted. For example, turning the trunked
		/// item off while the conventional menu still has it does nothing. Passing true suppresses
		/// cascading when the PA volume items are disabled.
		/// </summary>
		public void OnPASpeakerMenuValidated(IProvider provider, string uiid, dsdbm_enable_t newState)
		{
			if (!IsPASpeakerFunctionKeyAssigned(provider)
				&& !((uiid == "DSDBM_APCO_MENU_ENABLED" || uiid == "DSDBM_CONV_MENU_ENABLED")
					&& IsPASpeakerMptMenuEnabled(provider)
					|| (uiid == "DSDBM_TRUNKED_MENU_ENABLED")
					&& (IsPASpeakerApcoMenuEnabled(provider) || IsPASpeakerConvMenuEnabled(provider))))
			{
				if (newState == dsdbm_enable_t.DSDBM_ENABLE)
				{
					OnPASpeakerEnabled(provider, true);
				}
				else
				{
					OnPASpeakerDisabled(provider, true);
				}
			}
		}

		/// <summary>
		/// Returns true without asking ProgIO when another route already keeps the PA speaker on,
		/// or when the item is being turned off. Only enabling the first route reaches
		/// ValidateEnablePASpeaker.
		/// </summary>
		public bool ValidateChangePASpeakerMenuState(ITier tier, bool newState)
		{
			return IsPASpeakerFunctionKeyAssigned(tier.CurrentProvider) ||
				   IsPASpeakerMenuEnabled(tier.CurrentProvider) || !newState ||
				   ValidateEnablePASpeaker(tier);
		}

		public virtual void OnPASpeakerFunctionKeyEnabled(IProvider provider, int recordNumber)
		{
			DSDBM_FUNCTION_KEYS_UI keysUi = provider.Torso().DSDBM_FUNCTION_KEYS_UI;
			DSDBM_FUNCTION_KEYS_UIRow destinationKey = keysUi[recordNumber];
			// On DMR, the matching key in the other mode (conventional/P25 versus MPT/DMR) is
			// forced to the same action with no long press. This is the effect the user confirmed
			// in ValidateEnablePASpeakerFunctionKey.
			if (XpaCore.TierTypeProperties.IsDmr(provider))
			{
				int recordNumberDestination;
				if (destinationKey.IsConventionalOrP25)
				{
					recordNumberDestination = TierSupportHelpers.Support(provider).KeySettings.MapConvOrP25ToMptOrDmrFunctionKeyRecord(provider, destinationKey.RecordNumber);
				}
				else
				{
					recordNumberDestination = TierSupportHelpers.Support(provider).KeySettings.MapMptOrDmrToConvOrP25FunctionKeyRecord(provider, destinationKey.RecordNumber);
				}
				keysUi[recordNumberDestination].DSDBM_PRIMARY_ACTION = pcapps_functionKey_t.PCAPPS_TOGGLE_PA_SPEAKER_ACTION;
				keysUi[recordNumberDestination].DSDBM_LONGPRESS_ACTION = pcapps_functionKey_t.PCAPPS_NONE;
			}

			// If a menu already enabled the PA speaker, the feature is on and only the key action
			// needs configuring.
			if (!IsPASpeakerMenuEnabled(provider))
			{
				OnPASpeakerEnabled(provider, fromPaSpeakerMenu: false);
			}
			// Uses the key ID of the changed row, not the mirrored row.
			TierSupportHelpers.Support(provider).ProgIO.ConfigurePASpeakerAction(provider, destinationKey.DSDBM_KEY_ID);
		}

		public virtual void OnPASpeakerFunctionKeyDisabled(IProvider provider, int recordNumber, string uiid)
		{
			DSDBM_FUNCTION_KEYS_UI keysUi = provider.Torso().DSDBM_FUNCTION_KEYS_UI;
			DSDBM_FUNCTION_KEYS_UIRow destinationKey = keysUi[recordNumber];
			if (XpaCore.TierTypeProperties.IsDmr(provider))
			{
				int recordNumberDestination;
				if (destinationKey.IsConventionalOrP25)
				{
					recordNumberDestination = TierSupportHelpers.Support(provider).KeySettings.MapConvOrP25ToMptOrDmrFunctionKeyRecord(provider, destinationKey.RecordNumber);
				}
				else
				{
					recordNumberDestination = TierSupportHelpers.Support(provider).KeySettings.MapMptOrDmrToConvOrP25FunctionKeyRecord(provider, destinationKey.RecordNumber);
				}
				// Clears the mirrored key's actions to zero, undoing the mirroring done on enable.
				keysUi[recordNumberDestination].DSDBM_PRIMARY_ACTION = 0;
				keysUi[recordNumberDestination].DSDBM_LONGPRESS_ACTION = 0;
			}

			// If a menu still offers the toggle, the feature stays on and only the key's
			// programmable IO action is removed. Otherwise the whole feature is turned off.
			if (IsPASpeakerMenuEnabled(provider))
			{
				TierSupportHelpers.Support(provider).ProgIO.ClearPASpeakerAction(provider);
			}
			else
			{
				OnPASpeakerDisabled(provider, fromPaSpeakerMenu: false);
			}
		}

		public virtual bool ValidateEnablePASpeakerFunctionKey(ITier tier, int recordNumber)
		{
			// Only one key may carry the toggle, so any existing assignment blocks a second one.
			if (IsPASpeakerFunctionKeyAssigned(tier.CurrentProvider))
			{
				tier.Messenger.Notify(Resources.YouCanNotAssignPaSpeakerStatusToggleToMoreThanOneFunctionKey, NotifyStyle.MbBtnOkIcnStop);
				return false;
			}

			if (XpaCore.TierTypeProperties.IsDmr(tier))
			{
				DSDBM_FUNCTION_KEYS_UI keysUi = tier.CurrentProvider.Torso().DSDBM_FUNCTION_KEYS_UI;
				rdclcm_uiRequestSource_t destKey = keysUi[recordNumber].DSDBM_KEY_ID;
				string destKeyString = keysUi.DSDBM_KEY_ID.GetEnumString((int)destKey);

				string paSpeakerStatusToggle = TierSupportHelpers.Support(tier).KeySettings.GetFunctionKeyLabel(tier.CurrentProvider, pcapps_functionKey_t.PCAPPS_TOGGLE_PA_SPEAKER_ACTION);

				string str = Resources.AssigningAction_ToKey_WillForceTheKeyInOtherModeToSameAction;

				// Any answer other than Yes cancels the assignment.
				if (tier.Messenger.Notify(str, NotifyStyle.YesNoIcnWarn, paSpeakerStatusToggle, destKeyString) != NotifyResult.Yes)
				{
					return false;
				}
			}

			// An enabled menu means the feature already passed ProgIO validation, so it is not
			// asked again.
			if (IsPASpeakerMenuEnabled(tier.CurrentProvider))
			{
				return true;
			}

			return ValidateEnablePASpeaker(tier);
		}

		public virtual bool ValidateEnablePASpeaker(ITier tier)
		{
			return TierSupportHelpers.Support(tier).ProgIO.ValidateEnablePASpeaker(tier);
		}

		public virtual void OnPASpeakerEnabled(IProvider provider, bool fromPaSpeakerMenu)
		{
			// Adjustable PA is switched on only for DMR, while OnPASpeakerDisabled clears it for
			// every tier type.
			if (XpaCore.TierTypeProperties.IsDmr(provider))
			{
				SetAdjustablePA(provider, dsdbm_enable_t.DSDBM_ENABLE, fromPaSpeakerMenu);
			}

			TierSupportHelpers.Support(provider).ProgIO.OnPASpeakerEnabled(provider);
		}

		/// <summary>
		/// Decides from IsAdjustablePAEnabled rather than from the requested state. A configuration
		/// lacking the field is therefore treated as disabled, and its volume menus are turned off.
		/// </summary>
		public virtual void OnAdjustablePAValidated(IProvider provider, bool fromPaSpeakerMenu)
		{
			if (IsAdjustablePAEnabled(provider))
			{
				TierSupportHelpers.Support(provider).ProgIO.OnAdjustablePAEnabled(provider);
			}
			else
			{
				// The PA volume item is disabled in each of the four menu groups in which it can
				// appear.
				DisablePAVolumeMenu(provider, dsdbm_items_head.DSDBM_TRUNKED_MENU_ENABLED, fromPaSpeakerMenu);
				DisablePAVolumeMenu(provider, dsdbm_items_head.DSDBM_OPTIONS_SETTINGS_MENU_ENABLED, fromPaSpeakerMenu);
				DisablePAVolumeMenu(provider, dsdbm_items_head.DSDBM_CONV_MENU_ENABLED, fromPaSpeakerMenu);
				DisablePAVolumeMenu(provider, dsdbm_items_head.DSDBM_OEM_HIDDEN_MENU_ITEMS_HEAD, fromPaSpeakerMenu);

				TierSupportHelpers.Support(provider).ProgIO.OnAdjustablePADisabled(provider);
			}
		}

		private void DisablePAVolumeMenu(IProvider provider, dsdbm_items_head item, bool fromPASpeakerMenu)
		{
			// Cascading is suppressed when the change came from a PA speaker menu item.
			TierSupportHelpers.Support(provider).Menu.SetMenuItemState(provider, uichwm_menuActionId_t.UICHWM_ADJUST_PA_VOLUME, dsdbm_enable_t.DSDBM_DISABLE, item, cascade: !fromPASpeakerMenu);
		}

		public virtual void SetAdjustablePA(IProvider provider, dsdbm_enable_t newState, bool fromPaSpeakerMenu)
		{
			// Only record 1 is written.
			provider.Torso().DSDBM_AUDIO_INFO[1].DSDBM_INTERNAL_OPTIONS_CONTROLS_ADJUSTABLE_PA = newState;

			OnAdjustablePAValidated(provider, fromPaSpeakerMenu);
		}

		public virtual bool IsAdjustablePAEnabled(IProvider provider)
		{
			IDbItem internalRPS = provider.Items[(int)dsdbm_items_head.DSDBM_INTERNAL_OPTIONS_CONTROLS];
			// Configurations without this field report adjustable PA as off.
			if (!internalRPS.Fields.Exists("DSDBM_INTERNAL_OPTIONS_CONTROLS_ADJUSTABLE_PA"))
			{
				return false;
			}
			// Only a stored value of exactly 1 in record 1 counts as enabled.
			return internalRPS.Fields["DSDBM_INTERNAL_OPTIONS_CONTROLS_ADJUSTABLE_PA"].get_ValueLong(1) == 1L;
		}

		public virtual void OnPASpeakerDisabled(IProvider provider, bool fromPaSpeakerMenu)
		{
			SetAdjustablePA(provider, dsdbm_enable_t.DSDBM_DISABLE, fromPaSpeakerMenu);

			TierSupportHelpers.Support(provider).ProgIO.OnPASpeakerDisabled(provider);
		}

		public bool ValidateChangePAVolumeMenuState(ITier tier, bool newStateEnabled)
		{
			// Only enabling is checked; disabling is always allowed.
			if (newStateEnabled && !IsAdjustablePAEnabled(tier.CurrentProvider))
			{
				string str = Resources.EnablePASpeakerToUseThisMenuItem;
				tier.Messenger.Notify(str, NotifyStyle.MbBtnOkIcnStop);

				return false;
			}
			return true;
		}

		/// <summary>
		/// Checks the raw configuration and sets the label of the affected digital output lines to
		/// the speaker label.
		/// </summary>
		public void FixSpeakerLabelOnBackwardsCompatibility(IProvider destProvider)
		{
			var pinsToCheck = new List<iogpio_sysLineId_t>();

			// The speaker lines are checked when the toggle is set in the raw data, either on a
			// key or in a menu.
			if (TierSupportHelpers.Support(destProvider).KeySettings.IsFunctionSetInRaw(destProvider, (uicmpa_radioProgrammableActionType_t)(object)pcapps_functionKey_t.PCAPPS_TOGGLE_PA_SPEAKER_ACTION) || TierSupportHelpers.Support(destProvider).Menu.IsMenuItemEnabledInRaw(destProvider, uichwm_menuActionId_t.UICHWM_TOGGLE_PA_SPEAKER_STATUS))
			{
				pinsToCheck.Add(iogpio_sysLineId_t.IOGPIO_SYSLINE_INTERNAL_SPEAKER);
				pinsToCheck.Add(iogpio_sysLineId_t.IOGPIO_SYSLINE_PA_SPEAKER);
			}

			var internalOptionsControls = destProvider.Items[(int)dsdbm_items_head.DSDBM_INTERNAL_OPTIONS_CONTROLS];
			// The three mic bias lines are checked only when adjustable PA is stored as 1.
			if (internalOptionsControls.Fields.Exists(DSDBM_INTERNAL_OPTIONS_CONTROLS.ADJUSTABLE_PA.UIID) && internalOptionsControls.Fields[DSDBM_INTERNAL_OPTIONS_CONTROLS.ADJUSTABLE_PA.UIID].get_ValueLong(1) == 1L)
			{
				pinsToCheck.Add(iogpio_sysLineId_t.IOGPIO_SYSLINE_MIC_5_VOLT_BIAS);
				pinsToCheck.Add(iogpio_sysLineId_t.IOGPIO_SYSLINE_MIC_7_VOLT_BIAS);
				pinsToCheck.Add(iogpio_sysLineId_t.IOGPIO_SYSLINE_MIC_10_VOLT_BIAS);
			}

			var dioOutput = destProvider.Items[(int)dsdbm_items_head.DSDBM_DIO_OUTPUT_DIGITAL_LINES];
			var lineIdField = dioOutput[DSDBM_DIO_OUTPUT_DIGITAL_LINES.DIGITAL_OUTPUT_PIN_ID.UIID];
			var labelField = dioOutput[DSDBM_DIO_OUTPUT_DIGITAL_LINES.DIGITAL_OUTPUT_LABEL.UIID];
			// Rewrites only records whose pin is in the list and whose label differs. With an
			// empty list nothing changes.
			foreach (var lineRecordNumber in dioOutput.RecordNumbers.Select(recordNumber => new { recordNumber, lineId = (iogpio_sysLineId_t)lineIdField.get_ValueLong(recordNumber) }).Where(a => pinsToCheck.Contains(a.lineId) && labelField.get_ValueString(a.recordNumber) != NotTranslated.Speaker).Select(a => a.recordNumber))
			{
				labelField.set_ValueString(lineRecordNumber, NotTranslated.Speaker);
			}
		}
	}
}
