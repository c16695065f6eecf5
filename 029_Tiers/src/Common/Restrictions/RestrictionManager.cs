using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;

namespace Tiers.Common.Restrictions
{
    /// <summary>
    /// Applies the restrictions of the radio model the configuration is for (the radio model type
    /// in the specifications): a standard radio, an entry level radio, a unified vehicle radio and
    /// a headless unified vehicle radio each have their own restriction set, which pins values,
    /// limits combo choices and locks fields and menu entries.
    /// </summary>
    public class RestrictionManager
    {
        private const string RadioModelUiid = "DSDBM_SPECS_RADIO_MODEL_TYPE";

        private RestrictionSet _restrictionSet = new RestrictionSet();

        /// <summary>The radio model the configuration is for; a standard radio when not given.</summary>
        public virtual dsdbm_radioModel_t GetRadioType(IProvider provider)
        {
            IDbField field;
            if (provider == null || !provider.TryGetField(RadioModelUiid, out field))
            {
                return dsdbm_radioModel_t.DSDBM_STANDARD_RADIO;
            }
            return (dsdbm_radioModel_t)field.get_ValueLong(1);
        }

        public virtual bool IsConfigEntryLevel(IProvider provider)
        {
            return GetRadioType(provider) == dsdbm_radioModel_t.DSDBM_ENTRY_LEVEL_RADIO;
        }

        /// <summary>
        /// True when the configuration can be made an entry level one: the tier has the radio
        /// model setting and its values reach entry level.
        /// </summary>
        public virtual bool SupportsEntryLevel(IProvider provider)
        {
            IDbField field;
            return provider.TryGetField(RadioModelUiid, out field) &&
                   field.Max >= (int)dsdbm_radioModel_t.DSDBM_ENTRY_LEVEL_RADIO;
        }

        /// <summary>True when the radio model of the configuration has a restriction set.</summary>
        public virtual bool IsRadioModelSupported(IProvider provider)
        {
            return CreateRestrictionSet(GetRadioType(provider), false) != null;
        }

        /// <summary>The restriction set of a radio model; null for a model without one.</summary>
        protected virtual RestrictionSet CreateRestrictionSet(dsdbm_radioModel_t radioModel, bool isAlpha)
        {
            switch (radioModel)
            {
                case dsdbm_radioModel_t.DSDBM_STANDARD_RADIO:
                    return new StandardRestrictionSet(isAlpha);
                case dsdbm_radioModel_t.DSDBM_ENTRY_LEVEL_RADIO:
                    return new UnifyVehicleRestrictionSet();
                case dsdbm_radioModel_t.DSDBM_UNIFIED_VEHICLE_RADIO:
                    return new UnifiedVehicleRestrictionSet(isAlpha);
                case dsdbm_radioModel_t.DSDBM_HEADLESS_UNIFIED_VEHICLE_RADIO:
                    return new HeadlessUnifiedVehicleRestrictionSet(isAlpha);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Takes the restriction set of the configuration's radio model; one without restrictions
        /// when the model has none.
        /// </summary>
        public virtual void UpdateRestrictionSet(IProvider provider, bool isAlpha)
        {
            _restrictionSet = CreateRestrictionSet(GetRadioType(provider), isAlpha) ?? new RestrictionSet();
        }

        /// <summary>
        /// Applies every restriction of the radio model chosen for the configuration. With
        /// notify, what was changed, and what could not be, is shown to the user. False when a
        /// restriction could not be applied; the model is then refused.
        /// </summary>
        public virtual bool ValidateAndApplyRestrictions(ITier tier, dsdbm_radioModel_t radioModel, bool notify)
        {
            var restrictionSet = CreateRestrictionSet(radioModel, tier.Messenger.IsAlphaBuild);
            if (restrictionSet == null)
            {
                tier.Messenger.Notify(Resources._IsNotASupportedValueFor_InTheTargetDatabaseVersion, NotifyStyle.Warning,
                                      radioModel.ToString(), tier.Messenger.GetFieldLabel(RadioModelUiid));
                return false;
            }

            bool isMobile = TierTypeProperties.IsMobile(tier.CurrentProvider);
            var results = restrictionSet.GetAllRestrictions(isMobile)
                                        .Select(restriction => restriction.ApplyRestriction(tier))
                                        .ToList();
            bool allApplied = results.All(result => result.Successful);

            var messages = results.Where(result => !string.IsNullOrEmpty(result.ErrorMessage))
                                  .Select(result => result.ErrorMessage)
                                  .ToList();
            if (notify && messages.Any())
            {
                tier.Messenger.ShowTodoList(Resources.FormName_usrctlRadioSpecifications, messages, !allApplied);
            }

            if (allApplied)
            {
                _restrictionSet = restrictionSet;
            }
            return allApplied;
        }

        /// <summary>Applies, without notifying, the restrictions of the configuration's own radio model.</summary>
        public virtual bool ValidateAndApplyCurrentRestrictions(ITier tier)
        {
            return ValidateAndApplyRestrictions(tier, GetRadioType(tier.CurrentProvider), false);
        }

        /// <summary>
        /// After a configuration has been moved to another tier or version, its restrictions are
        /// those of its radio model there; a model the destination has no restrictions for becomes
        /// a standard radio.
        /// </summary>
        public virtual void PreparePostTransferUpdateRestrictions(IProvider destProvider)
        {
            IDbField field;
            if (destProvider.TryGetField(RadioModelUiid, out field) && !IsRadioModelSupported(destProvider))
            {
                field.set_ValueLong(1, (int)dsdbm_radioModel_t.DSDBM_STANDARD_RADIO);
            }
            UpdateRestrictionSet(destProvider, destProvider.Messenger.IsAlphaBuild);
        }

        /// <summary>True when the radio model locks the field.</summary>
        public virtual bool IsRestrictedField(IProvider provider, string uiid)
        {
            return _restrictionSet.IsRestrictedField(TierTypeProperties.IsMobile(provider), uiid);
        }

        /// <summary>Leaves in a combo list only the values the radio model allows for the field.</summary>
        public virtual void ModifyComboItemsIfRequired(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            var restriction = _restrictionSet.GetComboRestriction(TierTypeProperties.IsMobile(provider), uiid) as ValueRestriction;
            IDbField field;
            if (restriction == null || !provider.TryGetField(uiid, out field))
            {
                return;
            }

            var validValues = restriction.GetValidValues(provider, field, recordNumber)
                                         .Select(value => value is Enum ? (int)value : value)
                                         .Select(value => value.ToString())
                                         .ToList();
            comboItems.RemoveAll(item => !validValues.Contains(item.Key.ToString()));
        }

        /// <summary>
        /// A menu entry the radio model locks cannot be changed: the user is told and the change
        /// refused.
        /// </summary>
        public virtual bool ValidateMenuAction(ITier tier, uichwm_menuActionId_t menuAction, object value)
        {
            if (!_restrictionSet.IsMenuRestricted(TierTypeProperties.IsMobile(tier.CurrentProvider), menuAction))
            {
                return true;
            }

            tier.Messenger.Notify(Resources.EntryLevelRestrictions_ValueCouldNotBeUpdated, NotifyStyle.Warning,
                                  menuAction.ToString(), Environment.NewLine, Convert.ToString(value));
            return false;
        }

        /// <summary>
        /// Before programming: the radio must be of the radio model the configuration is for, as
        /// the restrictions applied are those of that model. A radio that does not report a radio
        /// model is not checked.
        /// </summary>
        public virtual ValidationResult PreProgramValidation(ITier tier, IProviderReader<IPartitionReader> radioProvider, IRadioInfo targetRadioInfo)
        {
            IDbField field;
            if (radioProvider == null || !tier.CurrentProvider.TryGetField(RadioModelUiid, out field) ||
                !radioProvider.Items.DoesFieldExist(RadioModelUiid))
            {
                return Result.Success();
            }

            var radioModel = (dsdbm_radioModel_t)radioProvider.get_Field(RadioModelUiid).get_ValueLong(1);
            return radioModel == GetRadioType(tier.CurrentProvider)
                ? Result.Success()
                : Result.Failure(Resources.TheRadioConnectedDoesNotMatchTheRadioModelCurrentlySelectedInTheProgrammingApplication);
        }

        /// <summary>
        /// The MPT/DMR idle display rules depend on the radio model and trunked set-up: they are
        /// applied again when either changes.
        /// </summary>
        public virtual void UpdateMptDmrIdleDisplayIfRequired(IProvider provider)
        {
            if (provider.HeadPartition == null ||
                !provider.HeadPartition.Items.Exists((int)dsdbm_items_head.DSDBM_DMR_CONV_DISPLAY) ||
                !provider.DoesFieldExist("DSDBM_MPT_IDLE_DISPLAY"))
            {
                return;
            }
            TierSupportHelpers.SupportBase(provider).T8200.MptDmrIdleDisplay.IdleDisplayValidated(provider);
        }

        /// <summary>
        /// An entry level mobile radio does not show the call queue on its own: its auto view is
        /// switched off for conventional and MPT/DMR calls.
        /// </summary>
        public virtual void UpdateCallQueuingIfRequired(IProvider provider)
        {
            if (!(TierTypeProperties.IsMobile(provider) && IsConfigEntryLevel(provider)))
            {
                return;
            }

            var torso = provider.Torso();
            if (torso.DSDBM_CALL_OPTIONS.Exists())
            {
                foreach (var row in torso.DSDBM_CALL_OPTIONS)
                {
                    row.DSDBM_CALL_QUEUING_AUTO_VIEW = 0;
                }
            }
            if (torso.DSDBM_MPT_CALL_OPTIONS.Exists())
            {
                foreach (var row in torso.DSDBM_MPT_CALL_OPTIONS)
                {
                    row.DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW = dsdbm_enable_t.eC_Off;
                }
            }
        }
    }
}
