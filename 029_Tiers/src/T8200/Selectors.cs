/*
 * Wires one selector's mode-assignment rules into a tier's hooks: field enabling, combo-list
 * contents, a reset when the 3-way setting changes, final validation and backwards-compatibility
 * checks. The constructor compiles the expression that reads a row's mode and takes that
 * property's name as the mode field's uiid. Subclasses supply the uiid lists, the enable rule, the
 * mapping from a field record to a mode row, and the position check. Initialize must run before
 * any handler can fire. Most handlers resolve a record's mode through GetMode, which reads the
 * mode-assignment item fresh from the provider each time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Tiers.Common;
using Types;
using XpaCore;
using static TerminalSupportSoftwareResources.Properties.Resources;
using static XpaCore.ReflectionHelpers;

// ReSharper disable once CheckNamespace
namespace Tiers.T8200
{
	public abstract class Selectors<TModeAssignmentRow, TAssignment> : IFeatureModule
		where TModeAssignmentRow : Row, new()
		where TAssignment : System.Enum
	{
		/// <summary>
		/// Called on every lookup rather than cached, so each handler sees the data of the provider
		/// it is given.
		/// </summary>
		private readonly Func<IProvider, DataSchemaItem<TModeAssignmentRow>> _getModeAssignmentItem;
		private readonly Func<TModeAssignmentRow, iohp_portableSelectorMode_t> _getModeAssignment;
		/// <summary>
		/// Not a constructor argument; it is derived from the property named in the
		/// getModeAssignment expression.
		/// </summary>
		private readonly string _modeAssignmentUiid;
		private readonly string _modeCategoryUiid;
		private readonly string _conventionalAssignmentUiid;
		private readonly string _trunkedAssignmentUiid;
		/// <summary>
		/// The DSDBM_SELECTOR_MODE_ASSIGNMENT_ON_3_WAY value that means this selector uses mode
		/// assignments; any other value turns them off.
		/// </summary>
		private readonly dsdbm_enable_t _modeAssignmentsInUse;

		protected abstract IEnumerable<string> ConventionalOrP25AssignmentUiids { get; }

		protected abstract IEnumerable<string> TrunkedAssignmentUiids { get; }

		internal abstract bool GetEnableState(IProvider provider, string uiid, int recordNumber);
		protected abstract int GetModeRecordNumber(string uiid, int recordNumber);
		internal abstract bool ValidatePosition(int assignmentValue);

		public Selectors(
			Func<IProvider, DataSchemaItem<TModeAssignmentRow>> getModeAssignmentItem,
			Expression<Func<TModeAssignmentRow, iohp_portableSelectorMode_t>> getModeAssignment,
			string modeCategoryUiid,
			string conventionalAssignmentUiid,
			string trunkedAssignmentUiid,
			dsdbm_enable_t modeAssignmentsInUse)
		{
			_getModeAssignmentItem = getModeAssignmentItem;
			// The one expression serves twice: compiled here for reads, and below as the source of
			// the field's uiid.
			_getModeAssignment = getModeAssignment.Compile();
			_modeAssignmentUiid = ReflectionHelpers.GetPropertyName(getModeAssignment);
			_modeCategoryUiid = modeCategoryUiid;
			_conventionalAssignmentUiid = conventionalAssignmentUiid;
			_trunkedAssignmentUiid = trunkedAssignmentUiid;
			_modeAssignmentsInUse = modeAssignmentsInUse;
		}

		public void Initialize(ITierHooks tierHooks)
		{
			// The mode-assignment field itself is enabled only while the 3-way setting equals
			// _modeAssignmentsInUse.
			tierHooks.RegisterFieldEnableHandler(_modeAssignmentUiid, IsSelectorUsingModeAssignments);

			// Each conventional/P25 field passes TRUNKED as the opposing mode, so it is disabled
			// when its row is set to trunked; trunked fields mirror this with CONVENTIONAL.
			foreach (var uiid in ConventionalOrP25AssignmentUiids)
			{
				tierHooks.RegisterFieldEnableHandler(uiid, (p, u, r) => FieldEnabledHandler(p, u, r, iohp_portableSelectorMode_t.PORTABLE_SELECTOR_MODE_TRUNKED));
			}
			foreach (var uiid in TrunkedAssignmentUiids)
			{
				tierHooks.RegisterFieldEnableHandler(uiid, (p, u, r) => FieldEnabledHandler(p, u, r, iohp_portableSelectorMode_t.PORTABLE_SELECTOR_MODE_CONVENTIONAL));
			}

			// Reacts to changes of the 3-way setting, clearing the assignments when they fall out
			// of use.
			tierHooks.RegisterFieldValidatedHandler("DSDBM_SELECTOR_MODE_ASSIGNMENT_ON_3_WAY", OnModeAssignmentTypeChanged);
			tierHooks.RegisterFinalValidationHandler(FinalValidateModeAssignments);
			foreach (var uiid in ConventionalOrP25AssignmentUiids)
			{
				tierHooks.RegisterModifyComboItemsByUiidHandler(uiid, (p, u, r, c) => UpdateComboItemsForModeSelection(p, u, r, c, iohp_portableSelectorMode_t.PORTABLE_SELECTOR_MODE_TRUNKED));
			}
			foreach (var uiid in TrunkedAssignmentUiids)
			{
				tierHooks.RegisterModifyComboItemsByUiidHandler(uiid, (p, u, r, c) => UpdateComboItemsForModeSelection(p, u, r, c, iohp_portableSelectorMode_t.PORTABLE_SELECTOR_MODE_CONVENTIONAL));
			}
			// Two tier types get the no-preference reset and three get the enum check; the numbers
			// are passed through to the compatibility mechanism unchanged.
			tierHooks.RegisterBackwardsCompatibility(TierType.T8315, 310, BackwardsCompatibilityEnsureNoPreference);
			tierHooks.RegisterBackwardsCompatibility(TierType.T8310, 312, BackwardsCompatibilityEnsureNoPreference);
			tierHooks.RegisterBackwardsCompatibility(TierType.T8311, 443, BackwardsCompatibilityEnsureEnumValueNotSet);
			tierHooks.RegisterBackwardsCompatibility(TierType.T8312, 443, BackwardsCompatibilityEnsureEnumValueNotSet);
			tierHooks.RegisterBackwardsCompatibility(TierType.T8313, 443, BackwardsCompatibilityEnsureEnumValueNotSet);
		}

		private bool IsSelectorUsingModeAssignments(IProvider provider)
		{
			// The 3-way setting is read from record 1 of DSDBM_UI.
			return provider.Torso().DSDBM_UI[1].DSDBM_SELECTOR_MODE_ASSIGNMENT_ON_3_WAY == _modeAssignmentsInUse;
		}

		private bool FieldEnabledHandler(IProvider provider, string uiid, int recordNumber, iohp_portableSelectorMode_t otherMode)
		{
			// Example: GetEnableState true and a row mode of TRUNKED with otherMode TRUNKED gives
			// false. When GetMode returns NONE, the result depends only on GetEnableState, because
			// NONE never equals either opposing mode passed in.
			return GetEnableState(provider, uiid, recordNumber) && GetMode(provider, uiid, recordNumber) != otherMode;
		}

		private iohp_portableSelectorMode_t GetMode(IProvider provider, string uiid, int recordNumber)
		{
			var modeAssignmentItem = _getModeAssignmentItem(provider);
			if (!modeAssignmentItem.Exists())
				return iohp_portableSelectorMode_t.PORTABLE_SELECTOR_MODE_NONE;

			// The subclass maps the field's uiid and record to the mode row's index, since the two
			// tables need not line up one to one.
			var modeRecordNumber = GetModeRecordNumber(uiid, recordNumber);
			var modeAssignment = modeAssignmentItem[modeRecordNumber];
			return _getModeAssignment(modeAssignment);
		}

		private void OnModeAssignmentTypeChanged(IProvider provider)
		{
			// While assignments are in use, nothing is reset; otherwise every record returns to
			// its default so no stale mode remains.
			if (IsSelectorUsingModeAssignments(provider))
				return;

			var modeAssignmentField = _getModeAssignmentItem(provider).DbItem[_modeAssignmentUiid];
			foreach (var r in modeAssignmentField.RecordNumbers)
			{
				modeAssignmentField.ResetToDefault(r);
			}
		}

		internal void UpdateComboItemsForModeSelection(IProvider provider, string uiid, int recordNumber, ComboItems comboItems, iohp_portableSelectorMode_t otherMode)
		{
			// Subclass adjustments run first, so they survive whenever the override below does not
			// apply.
			UpdateComboItems(provider, uiid, recordNumber, comboItems);

			if (GetMode(provider, uiid, recordNumber) != otherMode
				|| !OverrideComboItems(provider, uiid, recordNumber))
				return;

			// When the record is dedicated to the other mode, the list shrinks to one item that
			// keeps the current value, labelled with the DedicatedTo_ text and the other mode's
			// name.
			comboItems.Clear();
			// Reusing the stored value keeps the current selection valid within the shrunken list.
			var resetValue = provider.get_Field(uiid).ValueAsString(recordNumber);
			comboItems.Add(resetValue, string.Format(DedicatedTo_, GetModeString(provider, otherMode)));
		}

		protected virtual void UpdateComboItems(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
		{
		}

		protected virtual bool OverrideComboItems(IProvider provider, string uiid, int recordNumber)
		{
			// By default the dedicated-mode override always applies.
			return true;
		}

		private string GetModeString(IProvider provider, iohp_portableSelectorMode_t otherMode)
		{
			// The display text always comes from the 16-way selector's mode field, whichever
			// selector this instance serves.
			return provider.Torso().DSDBM_16_WAY_SELECTOR_MODE_ASSIGNMENTS.DSDBM_16_WAY_SELECTOR_MODE_ASSIGNMENT.GetEnumString((int)otherMode);
		}

		public TAssignment GetAssignment(IProvider provider)
		{
			// the backwards compatibility mechanism may not have run when this method is called during the
			// loading of a codeplug, so ignore the conventional field if it is disabled, to prevent error
			// messages about not being able to read field values that are in enumeration regions. 
			if (!provider.TryGetField(_conventionalAssignmentUiid, out var conventionalField))
				return default;
			// Only record 1 is read.
			return (TAssignment)(object)conventionalField.get_ValueLong(1);
		}

		public TAssignment GetTrunkedAssignment(IProvider provider)
		{
			// the backwards compatibility mechanism may not have run when this method is called during the
			// loading of a codeplug, so ignore the trunked field if it is disabled, to prevent error
			// messages about not being able to read field values that are in enumeration regions. 
			if (!provider.TryGetField(_trunkedAssignmentUiid, out var trunkedField))
				return default;
			return (TAssignment)(object)trunkedField.get_ValueLong(1);
		}

		private bool BackwardsCompatibilityEnsureNoPreference(IProvider provider)
		{
			// The mode-assignment field must hold its default values; the category field's label
			// names it in the result.
			return TierSupportHelpers.Support(provider).BackwardsCompatibility.EnsureValuesAreDefault(provider, _modeAssignmentUiid, provider.Messenger.GetFieldLabel(_modeCategoryUiid));
		}

		/// <summary>
		/// Asks the user a yes/no question; only on Yes is the startup reset, with -1 as the third
		/// argument, and true returned.
		/// </summary>
		internal virtual bool ResetStartupIfConfirmed(ITier tier, pscvcs_startupOnChannelOrGroup_t valueToResetTo, Startup startup)
		{
			var label = tier.CurrentProvider.Torso().DSDBM_STARTUP_CHANNEL_GROUP.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.GetEnumString((int)valueToResetTo);
			var message = string.Format(ThisWillResetTheStartupConfigurationTo_DoYouWishToCont, label);
			var notifyResult = tier.Messenger.Notify(message, NotifyStyle.YesNo);
			if (notifyResult != NotifyResult.YesButton)
				return false;
			startup.ResetStartup(tier.CurrentProvider, valueToResetTo, -1);
			return true;
		}

		/// <summary>
		/// Reports trunked assignments when there are no trunked networks, failures from the
		/// subclass operation check, and positions that the subclass rejects.
		/// </summary>
		internal IEnumerable<ValidationResult> FinalValidateModeAssignments(IProvider provider)
		{
			var validationResults = new ValidationResultSet();
			var portableItem = _getModeAssignmentItem(provider);
			if (!portableItem.Exists())
				return validationResults;

			var messenger = provider.Messenger;
			var modeAssignmentField = portableItem.DbItem[_modeAssignmentUiid];
			var trunkedNetworks = provider.Torso().DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED;
			// FirstOrDefault yields 0 when no record is trunked, so a result of 0 means none was
			// found; only the first trunked record is reported.
			var anyTrunkedNetworksExist = trunkedNetworks.Any();
			var validatedAssignment = modeAssignmentField.RecordNumbers.FirstOrDefault(r => modeAssignmentField.get_ValueLong(r) == (long)iohp_portableSelectorMode_t.PORTABLE_SELECTOR_MODE_TRUNKED);
			if (!anyTrunkedNetworksExist
				&& validatedAssignment != 0)
			{
				validationResults.Add(SelectorModeAssignmentsInvalidNoTrunkedNetworks, validatedAssignment, messenger.GetFieldLabel(_modeCategoryUiid), modeAssignmentField.GetEnumString((int)iohp_portableSelectorMode_t.PORTABLE_SELECTOR_MODE_TRUNKED), messenger.GetFieldLabel(_trunkedAssignmentUiid));
			}

			var conventionalField = provider.Torso().DSDBM_PORTABLE.DbItem[_conventionalAssignmentUiid];
			var trunkedField = trunkedNetworks.DbItem[_trunkedAssignmentUiid];
			foreach (var r in modeAssignmentField.RecordNumbers)
			{
				var mode = (iohp_portableSelectorMode_t)modeAssignmentField.get_ValueLong(r);
				if (mode == iohp_portableSelectorMode_t.PORTABLE_SELECTOR_MODE_NONE)
					continue;// Nothing to validate for this selector assignment.
				// The check runs once for each record whose mode is not NONE, so one failure can
				// be added several times.
				var radioOperationResult = ValidateOperationForModeAssignment(provider);
				if (!radioOperationResult.Successful)
				{
					validationResults.Add(radioOperationResult);
					continue;
				}

				// Any mode other than conventional, trunked included, is checked against the
				// trunked field.
				var modeAssignmentField2 = mode == iohp_portableSelectorMode_t.PORTABLE_SELECTOR_MODE_CONVENTIONAL ? conventionalField : trunkedField;
				if (modeAssignmentField2 == trunkedField && !anyTrunkedNetworksExist)
					continue;// Handled the missing trunked network case at the beginning of this method.

				// The position comes from record 1 of the chosen field, so every record with the
				// same mode checks the same position; the error names record r.
				var position = modeAssignmentField2.get_ValueLong(1);
				if (!ValidatePosition(position))
				{
					validationResults.Add(SelectorModeAssignmentsInvalid, r, messenger.GetFieldLabel(_modeCategoryUiid), modeAssignmentField.GetEnumString((int)mode), modeAssignmentField2.GetFieldLabel(), modeAssignmentField2.GetEnumString(position));
				}
			}

			return validationResults;
		}

		internal virtual ValidationResult ValidateOperationForModeAssignment(IProvider provider)
		{
			// Subclasses may override this; the base accepts every configuration.
			return Result.Success();
		}

		private bool BackwardsCompatibilityEnsureEnumValueNotSet(IProvider provider)
		{
			// Applies only to portable tiers and ensures the 16-way selector operation is not set
			// to PIPSTOUCH_MENU.
			return TierTypeProperties.IsPortable(provider)
					&& TierSupportHelpers.Support(provider).BackwardsCompatibility.EnsureEnumValueNotSet(provider, @"DSDBM_16WAY_SELECTOR_OPERATION", (int)dsdbm_16WaySelectorOperation_t.PIPSTOUCH_MENU);
		}
	}
}
