/*
 * Applies the radio's trunked user-interface rules for workgroup display, idle display and PTT
 * last-call settings, both as field validators and as handlers that rewrite dependent data.
 * Initialize registers a final idle-display check and two backwards-compatibility checks with the
 * tier hooks. Turning the zone and workgroup UI on or off goes through OnChangeUseWorkgroupUI,
 * which confirms with the user and then clears or rebuilds group and workgroup data. The PTT
 * last-call fields are tied to the PTT press call setup fields: the last-call flags may only be 1
 * while at least one setup field is 1. Most values are read from and written to record 1 of head
 * and torso items.
 */
using Garteno.DataSchema;
using System.Linq;
using Garteno.DataSchema.Head;
using Garteno.DataSchema.Torso;
using System;
using System.Collections.Generic;
using System.Text;
using Garteno.Utilities;
using Types;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using static Tiers.TierSupportHelpers;

namespace Tiers.TxDmr
{
  public partial class TrunkedUserInterface : IFeatureModule
  {
    /// <summary>
    /// Idle display options that show workgroups, which only the zone and workgroup UI offers.
    /// </summary>
    public static IEnumerable<uichwm_mptIdleDisplay_t> IdleOptionsDependentOnUseWorkgroupUI
    {
      get
      {
        // A new array is built on each get; callers only test membership with Contains.
        return new[]
          {
            uichwm_mptIdleDisplay_t.UICHWM_MPT_IDLE_DISPLAY_ZONE_AND_WORKGROUP,
            uichwm_mptIdleDisplay_t.UICHWM_MPT_IDLE_DISPLAY_WORKGROUP_AND_ZONE,
            uichwm_mptIdleDisplay_t.UICHWM_MPT_IDLE_DISPLAY_WORKGROUP,
          };
      }
    }

    public void Initialize(ITierHooks tierHooks)
    {
      // The numeric arguments on the next two lines are passed through to the hooks as given; each
      // handler returns whether the configuration passes.
      tierHooks.RegisterFinalValidationHandler(FinalValidateIdleDisplay);
      tierHooks.RegisterBackwardsCompatibility(TierType.TxDmr, 315, BackwardsCompatibilityCheckDisplayLastGroupCall);
      tierHooks.RegisterBackwardsCompatibility(TierType.TxDmr, 330, BackwardsCompatibilityCheckTalkerIdFields);
    }

    ValidationResult FinalValidateIdleDisplay(IProvider provider)
    {
      // The value comes from record 1 of the common idle display item.
      var idleDisplay = provider.Torso().DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR[1].DSDBM_MPT_IDLE_DISPLAY;

      switch (idleDisplay)
      {
        // For these five options, the setting fails if any external call has a PTT preset call
        // string; all other options fall through to success.
        case uichwm_mptIdleDisplay_t.Option_167_Favorite_Zones:
        case uichwm_mptIdleDisplay_t.Option_167_ZZCNEZ_Scan:
        case uichwm_mptIdleDisplay_t.Option_167_ZZCNEZ_Priority_Scan:
        case uichwm_mptIdleDisplay_t.Option_167_ZZCNEZ_Priority_Scan_and_Contact:
        case uichwm_mptIdleDisplay_t.Option_167_ZZCNEZ_WorkList:

          var externalCalls = provider.Torso().DSDBM_MPT_EXTERNAL_CALLS;

          // One external call record with a non-empty preset call string is enough to fail.
          if (externalCalls.Any(r => !string.IsNullOrEmpty(r.DSDBM_MPT_PTT_PRESET_CALL_STRING)))
          {
            IDbField displayField = provider.Torso().DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR.DSDBM_MPT_IDLE_DISPLAY;

            // The message arguments are, in order: the field label, the selected option's text,
            // the lower-cased network word, and the fleet form name joined with the call string
            // field's label.
            return Result.Failure(Resources._CannotBeSetTo_AsAtLeastOne_Has_Configured,
              displayField.GetFieldLabel(),
              displayField.GetEnumString((int)idleDisplay),
              Resources.Network.ToLower(),
              Resources.FormName_usrctlDmrFleetParameters.FormJoin(externalCalls.DSDBM_MPT_PTT_PRESET_CALL_STRING.GetFieldLabel()));
          }

          break;
      }

      return Result.Success();
    }

    bool BackwardsCompatibilityCheckDisplayLastGroupCall(IProvider provider)
    {
      // Returns whatever EnsureFieldNotSet reports for this single field.
      return TierSupportHelpers.Support(provider).BackwardsCompatibility.EnsureFieldNotSet(provider, "DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL", Resources.FormName_usrctlMPTUIPreferencesDmr);
    }

    bool BackwardsCompatibilityCheckTalkerIdFields(IProvider provider)
    {
      // The && means the second field is only checked when the first one passes.
      return
        TierSupportHelpers.Support(provider).BackwardsCompatibility.EnsureFieldNotSet(provider, "DSDBM_DMR_LIMIT_TALKER_ID_DISPLAY_TO_ALIAS", Resources.FormName_usrctlMPTUIPreferencesDmr) &&
        TierSupportHelpers.Support(provider).BackwardsCompatibility.EnsureFieldNotSet(provider, "DSDBM_DMR_TALKER_ID_DISPLAY_EXTENSION_ENABLED", Resources.FormName_usrctlMPTUIPreferencesDmr);
    }

    public virtual void ModifyDependentMptDisplayFieldsIncoming(IProvider provider, string uiid, string otherUiid)
    {
      // Both values come from record 1. The dependent fields count as disabled only when both are
      // 0. For example, new 0 and other 1 gives false, so the incoming PTT last-call flag can stay
      // on.
      var newValue = provider.Field(uiid).ValueLong(1);
      var otherValue = provider.Field(otherUiid).ValueLong(1);

      bool bothValuesAreZero = (newValue == 0 && otherValue == 0);

      ModifyDependentMptDisplayFields(provider, "DSDBM_MPT_PTT_LAST_INCOMING_CALL", "DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME", bothValuesAreZero);
    }

    public virtual void ModifyDependentMptDisplayFieldsDialled(IProvider provider)
    {
      // Any value other than 0, including 2, counts as enabled here.
      bool newValueIsDisabled = (provider.Field("DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL").ValueLong(1) == 0);

      ModifyDependentMptDisplayFields(provider, "DSDBM_MPT_PTT_LAST_DIALLED_CALL", "DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME", newValueIsDisabled);
    }

    public virtual void ModifyDependentMptDisplayFields(IProvider provider, string pttLastCallFieldId, string displayTimeFieldId, bool newValueIsDisabled)
    {
      // Head item 100 holds both the PTT last-call flag and the display time field named by the
      // caller.
      var headUser = provider.HeadPartition.Items[100];

      // With press call setup on, the PTT flag follows the display setting: disabled gives 0 and
      // enabled gives 1. With press call setup off, the flag is forced to 0 whatever the display
      // setting is.
      if (IsPTTPressCallSetupEnabled(provider))
        headUser.Fields[pttLastCallFieldId].ValueLong(1, newValueIsDisabled ? 0 : 1);
      else
        headUser.Fields[pttLastCallFieldId].ValueLong(1, 0);

      // The display time is reset to its default only when the display is turned off. When the
      // display is on, the time the user set is kept.
      if (newValueIsDisabled)
      {
        var displayTimeField = headUser.Fields[displayTimeFieldId];
        displayTimeField.ValueLong(1, displayTimeField.DefaultValueLong);
      }
    }

    public void EnablePttCallFieldsOnBackwardsCompatibility(IProvider destProvider)
    {
      // Both PTT last-call flags in record 1 of head item 100 are set to 1 with no check of the
      // press call setup fields.
      var headUser = destProvider.HeadPartition.Items[100];

      headUser.Fields["DSDBM_MPT_PTT_LAST_DIALLED_CALL"].ValueLong(1, 1);
      headUser.Fields["DSDBM_MPT_PTT_LAST_INCOMING_CALL"].ValueLong(1, 1);
    }

    public virtual bool ValidateIdleDisplayAgainstUseWorkgroupUiSetting(ITier tier, uichwm_mptIdleDisplay_t idleDisplay)
    {
      // The workgroup UI flag is read from record 1 of the head idle display item, not from the
      // torso value that UseWorkgroupUI reads.
      var headUserIdleDisplay = tier.CurrentProvider.Items[(int)dsdbm_items_head.HEAD_USER_IDLE_DISPLAY];

      // With the workgroup UI on, only Favorite Zones and Zones are refused, each with its own
      // message. With it off, the three workgroup-based options are refused. Every refusal
      // notifies the user and returns false.
      if (headUserIdleDisplay.Fields["DSDBM_MPT_USE_ZONE_WORKGROUP_UI"].ValueLong(1) == 1)
      {
        if (idleDisplay == uichwm_mptIdleDisplay_t.Option_167_Favorite_Zones)
        {
          tier.Messenger.Notify(Resources.UseWorkgroupUiRequiredUnsetForIdleDisplayOption);
          return false;
        }

        if (idleDisplay == uichwm_mptIdleDisplay_t.Option_167_Zones)
        {
          tier.Messenger.Notify(Resources.YouMustDisableUseWorkGroupUIBeforeSelectingIdleDisplayOption);
          return false;
        }
      }
      else
      {
        if (IdleOptionsDependentOnUseWorkgroupUI.Contains(idleDisplay))
        {
          tier.Messenger.Notify(Resources.UseWorkgroupUiRequiredForIdleDisplayOption);
          return false;
        }
      }

      return true;
    }

    public virtual bool UseWorkgroupUI(IProvider provider)
    {
      // Reads record 1 of the torso's common idle display item; only Option_1_Enabled counts as
      // on.
      return provider.Torso().DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR[1].DSDBM_MPT_USE_ZONE_WORKGROUP_UI == dsdbm_enable_t.Option_1_Enabled;
    }

    /// <summary>
    /// Each of the three fields below is reset in record 1 only when its current value needs the
    /// workgroup UI. Other values are left as they are.
    /// </summary>
    public void ResetRawItemsToDefaultsIfRequiresWorkgroupUI(IProvider provider)
    {
      var quickAccessMenu = provider.HeadPartition.Items[(int)dsdbm_items_head.HEAD_USER].Fields["DSDBM_MPT_QUICK_ACCESS_MENU"];
      var quickAccessMenuValue = (uichwm_mptQuickAccessMenu_t)quickAccessMenu.ValueLong(1);
      // The quick access and left selector sets come from the key settings helper; the idle
      // display set is IdleOptionsDependentOnUseWorkgroupUI.
      if (TierSupportHelpers.Support(provider).KeySettings.QuickAccessMenuItemsRequiringUseWorkgroupUI.Contains(quickAccessMenuValue))
        quickAccessMenu.ResetToDefault(1);

      var lskAccessMenu = provider.HeadPartition.Items[(int)dsdbm_items_head.HEAD_USER].Fields["DSDBM_MPT_LSK_ACCESS_MENU"];
      var lskAccessMenuValue = (uichwm_mptLskAccessMenu_t)lskAccessMenu.ValueLong(1);
      if (TierSupportHelpers.Support(provider).KeySettings.LeftSelectorItemsRequiringUseWorkgroupUI.Contains(lskAccessMenuValue))
        lskAccessMenu.ResetToDefault(1);

      var idleDisplay = provider.Items[(int)dsdbm_items_head.HEAD_USER_IDLE_DISPLAY].Fields["DSDBM_MPT_IDLE_DISPLAY"];
      var idleDisplayValue = (uichwm_mptIdleDisplay_t)idleDisplay.ValueLong(1);
      if (IdleOptionsDependentOnUseWorkgroupUI.Contains(idleDisplayValue))
        idleDisplay.ResetToDefault(1);
    }

    internal bool OnEnableUseWorkgroupUi(ITier tier)
    {
      // The question is asked only when item 171 has records. It comes before any change, so
      // answering No returns false and leaves the data untouched.
      if (tier.CurrentProvider.Items[171].RecordCount != 0)
      {
        var question = Resources.EnablingUseWorkgroupUiWillClearAllGroupAssignmentData;
        if (tier.Messenger.Notify(question, NotifyStyle.YesNo) == NotifyResult.No)
          return false;
      }

      var lskAccessMenu = tier.CurrentProvider.HeadPartition.Items[(int)dsdbm_items_head.HEAD_USER].Fields["DSDBM_MPT_LSK_ACCESS_MENU"];

      // My Workgroups on the left selector key is reset to its default.
      if (lskAccessMenu.ValueLong(1) == (long)uichwm_mptLskAccessMenu_t.Option_68_My_Workgroups)
        lskAccessMenu.ResetToDefault(1);

      var headUserIdleDisplay = tier.CurrentProvider.Items[(int)dsdbm_items_head.HEAD_USER_IDLE_DISPLAY];

      var idleDisplayItem = (uichwm_mptIdleDisplay_t)headUserIdleDisplay.Fields["DSDBM_MPT_IDLE_DISPLAY"].ValueLong(1);
      // Zones and Favorite Zones are refused while the workgroup UI is on, so they are switched to
      // ZZCNEZ_Scan. FinalValidateIdleDisplay can still fail that option later if an external call
      // has a preset call string.
      if (idleDisplayItem == uichwm_mptIdleDisplay_t.Option_167_Zones || idleDisplayItem == uichwm_mptIdleDisplay_t.Option_167_Favorite_Zones)
        headUserIdleDisplay.Fields["DSDBM_MPT_IDLE_DISPLAY"].ValueLong(1, (int)uichwm_mptIdleDisplay_t.Option_167_ZZCNEZ_Scan);

      // The group number grid is refreshed right after item 1221 is emptied, so it redraws from
      // the emptied data before the other items are cleared.
      tier.CurrentProvider.Items[1221].EmptyItem(true);
      tier.Messenger.RefreshGridByUIID("DSDBM_MPT_GROUP_NUMBER");
      tier.CurrentProvider.Items[171].EmptyItem(false);
      tier.CurrentProvider.Items[2005].EmptyItem(false);
      tier.CurrentProvider.Items[121].EmptyItem(true);

      // The selector assignments are only adjusted when item 220 exists.
      if (tier.CurrentProvider.Items.Exists(220))
        TierSupportHelpers.Support(tier).TrunkedSelectors.DisableAssignmentsNotAllowedWithUseWorkgroupUI(tier);

      tier.Messenger.RefreshGridByUIID("DSDBM_GROUP_MEMBERSHIP_ZONE_NAME");

      // The user group select field is set to 0 on every record of item 120.
      // OnDisableUseWorkgroupUi sets it back to 1.
      foreach (var recordNumber in tier.CurrentProvider.Items[120].RecordNumbers)
        tier.CurrentProvider.Items[120].Fields["DSDBM_MPT_USER_GROUP_SELECT"].ValueLong(recordNumber, 0);

      return true;
    }

    internal virtual void UpdateGroupSubscriptionsOnDisableWorkgroupUi(ITier tier)
    {
      // A new scan group select record is added for the current network. It is named after the
      // first scan group combo item, so GetScanGroupComboItems must yield at least one item, since
      // First throws on an empty sequence.
      var subscriptionsGroup = tier.CurrentProvider.Items[(int)dsdbm_items_head.HEAD_SCAN_GROUP_SELECT];
      var newRowNumber = subscriptionsGroup.AddRecord();
      var networkId = TierSupportHelpers.Support(tier).TrunkedNetworks.GetCurrentNetworkId(tier.CurrentProvider);
      subscriptionsGroup.Fields["DSDBM_MPT_GROUPS_NETWORK_ID"].ValueLong(newRowNumber, networkId);
      subscriptionsGroup.Fields["DSDBM_DMR_GROUP_SCAN_GROUP_NAME"].ValueString(newRowNumber, TierSupportHelpers.Support(tier).DmrWorkgroupSubscriptions.GetScanGroupComboItems(tier.CurrentProvider).First());

      tier.Messenger.RefreshGridByUIID("DSDBM_MPT_GROUP_NUMBER");

      // The workgroup subscriptions are emptied and rebuilt with one record for each network ID
      // tracker record, in tracker order.
      var workgroupSubscriptionsGroup = tier.CurrentProvider.Items[(int)dsdbm_items_head.HEAD_WORKGROUP_SUBSCRIPTIONS];
      workgroupSubscriptionsGroup.EmptyItem(true);

      var networkIdTracker = tier.CurrentProvider.Items[(int)dsdbm_items_head.HEAD_NETWORK_IDTRACKER];
      foreach (var networkIdTrackerRecordIndex in networkIdTracker.RecordNumbers)
      {
        var workgroupSubscriptionsNetworkId = networkIdTracker.Fields["DSDBM_MPT_NETWORK_IDTRACKER"].ValueLong(networkIdTrackerRecordIndex);
        newRowNumber = workgroupSubscriptionsGroup.AddRecord();
        workgroupSubscriptionsGroup.Fields["DSDBM_MPT_GROUPS_NETWORK_ID"].ValueLong(newRowNumber, workgroupSubscriptionsNetworkId);
        // Only rows for networks other than the current one get that network's first scan group
        // label. The current network's row keeps the value AddRecord gave it.
        if (workgroupSubscriptionsNetworkId != networkId)
        {
          var scanGroupLabel = TierSupportHelpers.Support(tier).DmrWorkgroupSubscriptions.GetFirstScanGroupLabel(tier.CurrentProvider, workgroupSubscriptionsNetworkId);
          workgroupSubscriptionsGroup.Fields["DSDBM_DMR_GROUP_SCAN_GROUP_NAME"].ValueString(newRowNumber, scanGroupLabel);
        }
      }
    }

    internal virtual void DisableMenuItemsWhichRequireUseWorkgroupUI(ITier tier)
    {
      // All four workgroup transfer and My Workgroups menu actions are disabled in the virtual
      // head item.
      TierSupportHelpers.Support(tier).Menu.SetMenuItemState(tier.CurrentProvider, uichwm_menuActionId_t.Option_189_UWXFER_SETUPAction, dsdbm_enable_t.Option_0_Disabled, dsdbm_items_head.INTERNAL__HEAD_VIRTUAL);
      TierSupportHelpers.Support(tier).Menu.SetMenuItemState(tier.CurrentProvider, uichwm_menuActionId_t.Option_190_XFER_WKGRPS_createAction, dsdbm_enable_t.Option_0_Disabled, dsdbm_items_head.INTERNAL__HEAD_VIRTUAL);
      TierSupportHelpers.Support(tier).Menu.SetMenuItemState(tier.CurrentProvider, uichwm_menuActionId_t.Option_191_XFER_WKGRPS_modifyAction, dsdbm_enable_t.Option_0_Disabled, dsdbm_items_head.INTERNAL__HEAD_VIRTUAL);
      TierSupportHelpers.Support(tier).Menu.SetMenuItemState(tier.CurrentProvider, uichwm_menuActionId_t.Option_200_MY_WORKGROUPSAction, dsdbm_enable_t.Option_0_Disabled, dsdbm_items_head.INTERNAL__HEAD_VIRTUAL);
    }

    internal bool OnDisableUseWorkgroupUi(ITier tier)
    {
      // The two emergency checks refuse outright, with no option to go on, and they run before any
      // data is changed.
      if (TierSupportHelpers.Support(tier).Emergency.EmergencySendToCurrentWorkgroupIsUsedOnAtLeastOneNetwork(tier.CurrentProvider))
      {
        tier.Messenger.Notify(Resources.UseWorkgroupUiCannotBeDisabledBecauseEmergencySendToCurrentWorkgroupIsEnabled);
        return false;
      }

      if (TierSupportHelpers.Support(tier).DmrWorkgroups.IsEmergencyWorkgroupSetOnAtLeastOneNetwork(tier.CurrentProvider))
      {
        tier.Messenger.Notify(Resources.UseWorkgroupUiCannotBeDisabledBecauseAnEmergencyWorkgroupIsSet);
        return false;
      }

      // Confirmation comes after the emergency checks and before the first change; answering No
      // returns false with nothing modified.
      if (tier.CurrentProvider.Items[171].RecordCount != 0)
      {
        var question = Resources.DisablingUseWorkgoupUiWillClearAllWorkgroupAssigmentData;
        if (tier.Messenger.Notify(question, NotifyStyle.YesNo) == NotifyResult.No)
          return false;
      }

      // The subscriptions are rebuilt before items 2010, 171 and 2005 are emptied.
      UpdateGroupSubscriptionsOnDisableWorkgroupUi(tier);

      tier.CurrentProvider.Items[2010].EmptyItem(true);
      tier.Messenger.RefreshGridByUIID("DSDBM_GROUP_MEMBERSHIP_ZONE_NAME");
      tier.CurrentProvider.Items[171].EmptyItem(true);
      tier.CurrentProvider.Items[2005].EmptyItem(true);

      var selectionAssignments = tier.CurrentProvider.Items[(int)dsdbm_items_head.HEAD_USER_GROUP_FREE_SELECTIONS];
      // Each record's user group select is reset to its default here, while item 120 below is set
      // to 1 explicitly.
      foreach (var recordNumber in selectionAssignments.RecordNumbers)
        selectionAssignments.Fields["DSDBM_MPT_USER_GROUP_SELECT"].ResetToDefault(recordNumber);

      var functionKeys = new pcapps_functionKey_t[] {
        pcapps_functionKey_t.LEFT_SELECTOR,
        pcapps_functionKey_t.RIGHT_SELECTOR,
        pcapps_functionKey_t.OPTION,
        pcapps_functionKey_t.FAVOURITES
      };
      // These four function keys are reset to none.
      TierSupportHelpers.Support(tier).KeySettings.ResetFunctionKeysToNone(tier.CurrentProvider, functionKeys);

      // Resets the quick access menu, the left selector menu and the idle display if they still
      // hold values that need the workgroup UI.
      ResetRawItemsToDefaultsIfRequiresWorkgroupUI(tier.CurrentProvider);

      if (tier.CurrentProvider.Items.Exists(220))
        TierSupportHelpers.Support(tier).TrunkedSelectors.DisableAssignmentsRequiringUseWorkgroupUI(tier);

      foreach (var recordNumber in tier.CurrentProvider.Items[120].RecordNumbers)
        tier.CurrentProvider.Items[120].Fields["DSDBM_MPT_USER_GROUP_SELECT"].ValueLong(recordNumber, 1);

      return true;
    }

    public bool OnChangeUseWorkgroupUI(ITier tier, int useWorkgroupUI)
    {
      // Only 1 enables; any other value, 0 included, runs the disable path. Both paths return
      // false when the user cancels or the change is blocked.
      if (useWorkgroupUI == 1)
        return OnEnableUseWorkgroupUi(tier);

      return OnDisableUseWorkgroupUi(tier);
    }

    public virtual bool ValidateMptIdleDisplay(ITier tier, uichwm_mptIdleDisplay_t value)
    {
      // The && means the last-dialled-call check runs, and can show its own message, only when the
      // workgroup UI check passes, so at most one message appears.
      return ValidateIdleDisplayAgainstUseWorkgroupUiSetting(tier, value) && ValidateIdleDisplayAgainstDisplayLastDialledCall(tier, value);
    }

    public virtual bool ValidateIdleDisplayAgainstDisplayLastDialledCall(ITier tier, uichwm_mptIdleDisplay_t value)
    {
      var allowedIdleDisplayValues = LastDialledCallOnPTT_AllowedIdleDisplayValues;
      var headUser = tier.CurrentProvider.HeadPartition.Items[(int)dsdbm_items_head.HEAD_USER];
      var idleDisplayHead = tier.CurrentProvider.Items[(int)dsdbm_items_head.HEAD_USER_IDLE_DISPLAY];
      var displayLastDialledCallField = headUser.Fields["DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL"];

      // The check applies only when the last dialled call display is 2; otherwise any idle display
      // is accepted.
      if (displayLastDialledCallField.ValueLong(1) != 2) // not 'Yes - Last Call Made On PTT'
        return true;

      if (!allowedIdleDisplayValues.Contains(value))
      {
        var idleDisplayField = idleDisplayHead.Fields["DSDBM_MPT_IDLE_DISPLAY"];
        var idleDisplayFieldLabel = idleDisplayField.GetFieldLabel();
        var idleDisplaySelectedValueLabel = idleDisplayField.GetEnumString((int)value);
        var displayLastDialledCallFieldLabel = displayLastDialledCallField.GetFieldLabel();
        var message = new StringBuilder();
        // The message puts a format line first, followed by the texts of options 0 and 1 of the
        // last dialled call display field.
        message.AppendLine(string.Format(Resources.ToSet_To__MustBeSetToOneOf, idleDisplayFieldLabel, idleDisplaySelectedValueLabel, displayLastDialledCallFieldLabel));
        message.AppendLine(displayLastDialledCallField.GetEnumString((int)dsdbm_displayLastDialledCall_t.Option_0_No_Call_Made));
        message.AppendLine(displayLastDialledCallField.GetEnumString((int)dsdbm_displayLastDialledCall_t.Option_1_Last_Call_Made));
        tier.Messenger.Notify(message.ToString());
        return false;
      }
      return true;
    }

    /// <summary>
    /// Both ValidateIdleDisplayAgainstDisplayLastDialledCall and ValidateDisplayLastDialledCall use
    /// this list, so the rule is the same from either side. A new array is built on each get.
    /// </summary>
    private IEnumerable<uichwm_mptIdleDisplay_t> LastDialledCallOnPTT_AllowedIdleDisplayValues
    {
      get
      {
        return new uichwm_mptIdleDisplay_t[]
        {
          uichwm_mptIdleDisplay_t.Option_166_Last_Call_Cleared,
          uichwm_mptIdleDisplay_t.Option_167_Tx_and_Rx_Groups,
          uichwm_mptIdleDisplay_t.Option_166_Zone_Group_and_Last_Call_Made
        };
      }
    }

    public virtual bool ValidateDisplayLastDialledCall(ITier tier, dsdbm_displayLastDialledCall_t value)
    {
      var idleDisplayBehavior = tier.CurrentProvider.Head().DSDBM_MPT_IDLE_DISPLAY_BEHAVIOUR;
      var idleDisplayCommon = tier.CurrentProvider.Torso().DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR;

      // Only Option_2 is restricted; choosing 0 or 1 always passes.
      if (value != dsdbm_displayLastDialledCall_t.Option_2_Last_Call_Made_On_PTT)
        return true;

      var displayLastDialledCallField = idleDisplayBehavior.DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL;
      var displayLastDialledCallFieldLabel = displayLastDialledCallField.GetFieldLabel();
      var optionLastDialledCallOnPttLabel = displayLastDialledCallField.GetEnumString((int)dsdbm_displayLastDialledCall_t.Option_2_Last_Call_Made_On_PTT);
      // Press call setup must be on before idle display is checked. When it is off, only the press
      // call setup message is shown.
      if (!IsPTTPressCallSetupEnabled(tier.CurrentProvider))
      {
        tier.Messenger.Notify(Resources.YouMustEnablePTTPressCallSetupToSet_To_, NotifyStyle.Information, displayLastDialledCallFieldLabel, optionLastDialledCallOnPttLabel);
        return false;
      }

      var idleDisplayField = idleDisplayCommon.DSDBM_MPT_IDLE_DISPLAY;
      // The current idle display comes from record 1 of the torso's common item. Unlike the
      // reverse check, this message lists the allowed options from the list.
      var idleDisplayValue = idleDisplayCommon[1].DSDBM_MPT_IDLE_DISPLAY;
      var allowedIdleDisplayValues = LastDialledCallOnPTT_AllowedIdleDisplayValues;
      if (!allowedIdleDisplayValues.Contains(idleDisplayValue))
      {
        var idleDisplayFieldLabel = idleDisplayField.GetFieldLabel();
        var message = new StringBuilder();
        message.AppendLine(string.Format(Resources.ToSet_To__MustBeSetToOneOf, displayLastDialledCallFieldLabel, optionLastDialledCallOnPttLabel, idleDisplayFieldLabel));
        foreach (var enumValue in allowedIdleDisplayValues)
          message.AppendLine(idleDisplayField.GetEnumString((int)enumValue));
        tier.Messenger.Notify(message.ToString());
        return false;
      }

      return true;
    }

    public bool ValidatePttLastCallField(ITier tier, dsdbm_enable_t value)
    {
      // Disabling always passes; enabling needs at least one press call setup field set to 1.
      if (value == dsdbm_enable_t.Option_1_Enabled && !IsPTTPressCallSetupEnabled(tier.CurrentProvider))
      {
        tier.Messenger.Notify(Resources.YouMustEnablePttPressCallSetupForMicPttOrExternalPtt);
        return false;
      }

      return true;
    }

    public virtual bool OnChangePttPressCallSetup(ITier tier, string uiid, dsdbm_enable_t newPttPressCallSetupValue)
    {
      // If at least one setup field is still on after the change, the change is accepted at once.
      // Only when all would be off does the disable check run, and it may prompt.
      return
        IsPTTPressCallSetupEnabled(tier.CurrentProvider, uiid, newPttPressCallSetupValue) ||
        ValidateDisablePttPressCallSetup(tier);
    }
    internal virtual bool ValidateDisablePttPressCallSetup(ITier tier)
    {
      var headUser = tier.CurrentProvider.HeadPartition.Items[(int)dsdbm_items_head.HEAD_USER];

      // The value 2 blocks the change outright, with no prompt.
      if (headUser.Fields["DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL"].ValueLong(1) == 2) //Yes - Last call Made On PTT 
      {
        tier.Messenger.Notify(Resources.CannotDisablePttPressCallSetupWhenDisplayLastDialedCallIsOnPtt);
        return false;
      }

      var pttLastDialledCallFieldValue = headUser.Fields["DSDBM_MPT_PTT_LAST_DIALLED_CALL"].ValueLong(1);
      var pttLastIncomingCallFieldValue = headUser.Fields["DSDBM_MPT_PTT_LAST_INCOMING_CALL"].ValueLong(1);

      // The question is asked only if a PTT last-call flag is on. Yes clears both flags in record
      // 1. No returns false, so the press call setup change is refused.
      if (pttLastDialledCallFieldValue == 1 || pttLastIncomingCallFieldValue == 1)
      {
        var question = Resources.DisablingAllPTTPressCallSetupFieldsWillAlsoClearTheSettingsForPTTLastDialedCallAndPTTLastIncomingCall;
        // Two new lines are passed as the format argument of the question text.
        if (tier.Messenger.Notify(question, NotifyStyle.YesNo, Environment.NewLine + Environment.NewLine) == NotifyResult.No)
          return false;

        headUser.Fields["DSDBM_MPT_PTT_LAST_DIALLED_CALL"].ValueLong(1, 0);
        headUser.Fields["DSDBM_MPT_PTT_LAST_INCOMING_CALL"].ValueLong(1, 0);
      }

      return true;
    }

    internal virtual bool IsPTTPressCallSetupEnabled(IProvider provider)
    {
      var mptNetworkIdTrackerValue = dsdbm_enable_t.Option_0_Disabled;
      // No setup field is named "", so the Disabled value is never used and every field is read as
      // stored.
      return IsPTTPressCallSetupEnabled(provider, string.Empty, mptNetworkIdTrackerValue);
    }

    internal virtual string[] GetPTTPressCallSetupFields(IProvider provider)
    {
      // When item 220 exists, only two setup fields are considered; otherwise there are three.
      // EnforcePTTLastCallRestrictions uses the same count.
      if (provider.Items.Exists(220))
        return new string[] { "PTTPressCallSetup1_t9k", "PTTPressCallSetup2_t9k" };

      return new string[] { "PTTPressCallSetup1_t9k", "PTTPressCallSetup2_t9k", "PTTPressCallSetup3_t9k" };
    }

    private bool IsPTTPressCallSetupEnabled(IProvider provider, string uiid, dsdbm_enable_t value)
    {
      // The field named by uiid is judged by the new value instead of its stored one, so the
      // result reflects the state after the change. For example, with stored values 0, 1 and 0 and
      // the second field switched to Disabled, nothing counts as on, so the result is false.
      foreach (string fieldUiid in GetPTTPressCallSetupFields(provider))
      {
        if (fieldUiid == uiid)
        {
          if (value == dsdbm_enable_t.Option_1_Enabled)
            return true;
        }
        else if (provider.Field(fieldUiid).ValueLong(1) == 1)
          return true;
      }

      return false;
    }

    public void EnforcePTTLastCallRestrictions(IProvider targetProvider)
    {
      // Item 25's PTTPressCallSetup field holds one record per setup, and its records 1 to 2 or 1
      // to 3 are read here.
      var flags = targetProvider.Items[25].Fields["PTTPressCallSetup"];

      // The count follows the item 220 rule in GetPTTPressCallSetupFields.
      int totalPressCalls = 0;
      if (targetProvider.Items.Exists(220))
        totalPressCalls = 2;
      else
        totalPressCalls = 3;

      // if no call setups are enabled, force the PTT last call fields to be Disabled
      bool callSetupsTurnedOn = false;
      for (int i = 1; i <= totalPressCalls; i++)
      {
        // The loop stops at the first record equal to 1.
        if (flags.ValueLong(i) == 1)
        {
          callSetupsTurnedOn = true;
          break;
        }
      }

      if (!callSetupsTurnedOn)
      {
        var headUser = targetProvider.HeadPartition.Items[(int)dsdbm_items_head.HEAD_USER];

        // Both flags are forced to 0 in record 1 with no prompt, unlike
        // ValidateDisablePttPressCallSetup.
        headUser.Fields["DSDBM_MPT_PTT_LAST_DIALLED_CALL"].ValueLong(1, 0);
        headUser.Fields["DSDBM_MPT_PTT_LAST_INCOMING_CALL"].ValueLong(1, 0);
      }
    }

    public virtual void OnUseWorkgroupUiValidated(IProvider provider)
    {
      const int MENU_LABEL_ID_FIELD_UICHWM_MENU_LABEL_ID_T_81 = 81;
      const int MENU_LABEL_ID_FIELD_UICHWM_MENU_LABEL_ID_T_82 = 82;

      // Menu records in head item 1002 whose label ID is 81 or 82 get their label strings
      // rewritten to match the workgroup UI state.
      var menuItemStrings = provider.HeadPartition.Items[1002];
      var menuItemLabelId = menuItemStrings.Fields["DSDBM_TRUNKED_MENU_LABEL_ID"];
      var menuItemLabelString = menuItemStrings.Fields["DSDBM_TRUNKED_MENU_STRING"];

      var labelMenuItemWorkgroupSetupIndex = menuItemLabelId.FindLong(MENU_LABEL_ID_FIELD_UICHWM_MENU_LABEL_ID_T_81);
      var labelMenuItemMyWorkgroupsIndex = menuItemLabelId.FindLong(MENU_LABEL_ID_FIELD_UICHWM_MENU_LABEL_ID_T_82);

      var customWorkgroupsMenuLabels = provider.HeadPartition.Items[(int)dsdbm_items_head.HEAD_CUSTOM_WORKGROUPS_MENU_LABELS];

      bool isUseWorkgroupUIEnabled = UseWorkgroupUI(provider);

      // A label is written only when FindLong gave a positive record number.
      if (labelMenuItemWorkgroupSetupIndex > 0)
      {
        // With the workgroup UI on, the custom label from record 1 is used; with it off, the
        // radio's default string for that label ID is used.
        if (isUseWorkgroupUIEnabled)
          menuItemLabelString.ValueString(labelMenuItemWorkgroupSetupIndex, customWorkgroupsMenuLabels.Fields["DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_WORKGROUP_SETUP"].ValueString(1));
        else
          menuItemLabelString.ValueString(labelMenuItemWorkgroupSetupIndex, TierSupportHelpers.Support(provider).Menu.GetDefaultRadioStringForLabelId(provider, uichwm_menuLabelId_t.Option_81_WORKGROUP_SETUP));
      }

      if (labelMenuItemMyWorkgroupsIndex > 0)
      {
        if (isUseWorkgroupUIEnabled)
          menuItemLabelString.ValueString(labelMenuItemMyWorkgroupsIndex, customWorkgroupsMenuLabels.Fields["DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_MY_WORKGROUPS"].ValueString(1));
        else
          menuItemLabelString.ValueString(labelMenuItemMyWorkgroupsIndex, TierSupportHelpers.Support(provider).Menu.GetDefaultRadioStringForLabelId(provider, uichwm_menuLabelId_t.Option_82_MY_WORKGROUPS));
      }

      // This action is disabled and the workgroup mode keys are reset whether the workgroup UI is
      // on or off.
      TierSupportHelpers.Support(provider).Menu.SetMenuItemState(provider, uichwm_menuActionId_t.Option_192_XFER_SET_MY_WORKGROUPSAction, dsdbm_enable_t.Option_0_Disabled, dsdbm_items_head.INTERNAL__HEAD_VIRTUAL);
      TierSupportHelpers.Support(provider).KeySettings.ResetTrunkedFunctionKeysToNone(provider, new pcapps_functionKey_t[] { pcapps_functionKey_t.WORKGROUP_MODE });

      // The following resets run only when the workgroup UI is off.
      if (!isUseWorkgroupUIEnabled)
      {
        var dmrWorkgroupTextSelectedTypeField = provider.Torso().DSDBM_MPT_CALL_OPTIONS.DSDBM_COMMON_SHORT_DIALLING_TYPE;
        // The short dialling type field can be null, and every record is reset only when it is
        // present.
        if (dmrWorkgroupTextSelectedTypeField != null)
        {
          foreach (var recordIndex in dmrWorkgroupTextSelectedTypeField.RecordNumbers)
            dmrWorkgroupTextSelectedTypeField.ResetToDefault(recordIndex);
        }

        provider.Head().DSDBM_MPT_IDLE_DISPLAY_BEHAVIOUR.DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT.ResetToDefault(1);
        TierSupportHelpers.Support(provider).AssignmentReferences.OnWorkgroupUIDisabled(provider);
      }

      // The idle display restrictions are updated last, after every workgroup-dependent field has
      // been adjusted.
      provider.SupportBase().RestrictionManager.UpdateMptDmrIdleDisplayIfRequired(provider);
    }
  }
}
