/*
 * Manages the roamable systems of each P25 trunked network profile. A virtual table holds the
 * current profile's systems for the grid, and a full table holds the systems of every profile.
 * Initialize registers the handlers. An add is capped by the full table's record limit. Post-add
 * names the new row and copies it into the full table. A delete removes a matching full-table row.
 * Profile changes, form validation and profile deletion are passed to the base class, and
 * pre-write sorts the full table. Turning roaming off asks the user, then queues the profile's
 * systems to be cleared as a validator side effect. Several handlers return early when the full
 * table does not exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Types.Handlers;
using Tiers.Common;
using P25TrunkedNetwork = Tiers.Common.EntityWithChildItemBase<
    Garteno.DataSchema.Torso.DSDBM_NETWORKS,
    Garteno.DataSchema.Torso.DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS,
    Garteno.DataSchema.Torso.DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS_VIRTUAL>;
using LabelUtil = Tiers.Common.AlphaLabel.LabelUtil;

namespace Tiers.Tx9100
{
    /// <summary>
    /// Network profiles are the parent entities. Each child system row is linked to its profile
    /// through DSDBM_APCO_TRUNKED_ROAM_PROFILE_ID, which also serves as the child id.
    /// </summary>
    public class P25TrunkedRoamableSystems : P25TrunkedNetwork
    {
        protected override string CannotDeleteMessage
        {
            get { throw new NotSupportedException(); }
        }

        public P25TrunkedRoamableSystems(LabelUtil labelUtil)
            : base(labelUtil)
        {
            // These lambdas tell the base class where the current network number is kept among the
            // navigator positions, which table holds the profiles, and which fields give a
            // profile's id and label.
            NavigatorField = (DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS item) => { return item.DSDBM_CURRENT_NETWORK_NR; };
            Item = (IProvider provider) => { return provider.Torso().DSDBM_NETWORKS; };
            IdField = (DSDBM_NETWORKS item) => { return item.DSDBM_NETWORK_ID; };
            LabelField = (DSDBM_NETWORKS item) => { return item.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT; };

            // The full table holds the systems of all profiles, and the virtual table holds the
            // current profile's systems. The profile id links rows between the two, and the roam
            // name is the column shown in the grid.
            ChildItem = (IProvider provider) => { return provider.Torso().DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS; };
            ChildItemVirtual = (IProvider provider) => { return provider.Torso().DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS_VIRTUAL; };
            ChildIdField = item => item.DSDBM_APCO_TRUNKED_ROAM_PROFILE_ID;
            ChildGridField = item => item.DSDBM_APCO_TRUNKED_ROAM_NAME;
        }

        /// <summary>
        /// The current profile's systems are edited in the virtual table, schema item 1337.
        /// </summary>
        private const dsdbm_items_main RoamableSystemsVirtualItem = (dsdbm_items_main)1337;
        /// <summary>
        /// The same id keys both the grid's enable handler and its post-add handler, so both refer
        /// to the one systems grid.
        /// </summary>
        private const string RoamableSystemsGridId = "TrunkedRoamableSystems";

        public override void Initialize(ITierHooks tierHooks)
        {
            //Register all event handlers for this feature
            tierHooks.RegisterFieldValidatingHandler<cpapcv_apcoTrunkingRoaming_t>("DSDBM_APCO_TRUNKED_ROAMING_TYPE", (tier, value, recordNumber) => ValidateRoamingType(tier, recordNumber, value));
            // The combo list is trimmed by UpdateRoamingTypeCombo, which gets the messenger's
            // alpha-build flag.
            tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_APCO_TRUNKED_ROAMING_TYPE", (provider, recordNumber, comboItems) => UpdateRoamingTypeCombo(provider, provider.Messenger.IsAlphaBuild, recordNumber, comboItems));
            // The systems grid is usable only when roaming is on for the current profile and the trunking
            // key check also passes.
            tierHooks.RegisterFieldEnableHandler(RoamableSystemsGridId, (IProvider provider) => IsRoamingEnabledOnCurrentProfile(provider) && TierSupportHelpers.Support(provider).TrunkedNetwork.ValidateForTrunkingKey(provider));

            // When the current network number is validated, the id of the newly current profile
            // goes to OnProfileChanged.
            tierHooks.RegisterFieldValidatedHandler("CurrentNetworkNr", (ITier tier) => OnProfileChanged(tier, GetCurrentEntityId(tier.CurrentProvider)));
            // When the P25 trunked form validates, edits in the virtual table are stored back
            // through StoreVirtualEntities.
            tierHooks.RegisterFormValidationHandler("usrctlAPCOP25Trunked", StoreRoamableSystems);

            // Add and delete hooks are registered on the virtual item because the grid edits that
            // item. Each handler then mirrors the change into the full table.
            tierHooks.RegisterAddRecordHandler(RoamableSystemsVirtualItem, ValidateAddSystem);
            tierHooks.RegisterPostAddProcessingHandler(RoamableSystemsGridId, provider => PostAddProcessing(provider), false);
            tierHooks.RegisterDeleteRecordHandler(RoamableSystemsVirtualItem, OnDeleteSystem);
            // Deleting a network profile is checked through the base class's ValidateDeleteEntity,
            // and only when the full table exists.
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_NETWORKS, (ITier tier, int recordNumber) => OnDeleteProfile(tier.CurrentProvider, tier.Messenger, recordNumber));

            // Pre-write sorting is registered through Method.Id, bound to this instance.
            tierHooks.RegisterPreWriteProcessing(Method.Id(this, (P25TrunkedRoamableSystems rs, IProvider provider) => rs.PreWriteProcessing(provider)));
        }

        public bool ValidateAddSystem(IProvider provider)
        {
            IDbItem systems = ChildItem(provider).DbItem;
            // The count and the limit both come from the full table, so the cap covers all
            // profiles together. For example, with MaxRecords 64 and 64 rows spread across
            // profiles, any add is refused, even on a profile that has no systems.
            if (systems.RecordCount >= systems.MaxRecords)
            {
                provider.Messenger.Notify(Resources.CannotExceed_Tk0_RoamableSystemsAcrossAllProfiles, NotifyStyle.Ok, systems.MaxRecords.ToString());
                return false;
            }

            return true;
        }

        public void OnDeleteSystem(IProvider provider, int recordNumber)
        {
            var virtualEntities = ChildItemVirtual(provider);
            var entities = ChildItem(provider);

            // The profile id of the deleted virtual row selects the first full-table row with that
            // id, and that one row is removed from the full table.
            int profileId = virtualEntities[recordNumber].DSDBM_APCO_TRUNKED_ROAM_PROFILE_ID;
            var entity = entities.FirstOrDefault(r => r.DSDBM_APCO_TRUNKED_ROAM_PROFILE_ID == profileId);

            entities.RemoveRow(entity);
        }

        /// <summary>
        /// Performs additional post add processing, including automatic populating of the system name by default.
        /// </summary>
        /// <param name="provider"> The provider to operate on. </param>
        public bool PostAddProcessing(IProvider provider)
        {
            // The base post-add runs first, and then the new row is named and mirrored.
            this.PostAddChildEntity(provider);

            var virtualEntities = ChildItemVirtual(provider);
            // Record numbers start at 1, so Count() indexes the last virtual row. For example,
            // with 3 rows, record 3 is treated as the new entry.
            DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS_VIRTUALRow virtualEntity = virtualEntities[virtualEntities.Count()];

            String defaultValue = Resources.System_;
            IDbField field = virtualEntities.DSDBM_APCO_TRUNKED_ROAM_NAME;
            // The default name is the System_ resource formatted with the new row's record number.
            // GetNewLabel receives that text together with the name field, the resource and the
            // record number.
            String defaultLabel = LabelUtil.GetNewLabel(virtualEntity.RecordNumber,
                virtualEntities.DbItem,
                String.Format(defaultValue, virtualEntity.RecordNumber),
                field.FieldName,
                defaultValue,
                defaultValue,
                virtualEntity.RecordNumber);
            virtualEntity.DSDBM_APCO_TRUNKED_ROAM_NAME = defaultLabel;

            var entities = ChildItem(provider);
            // A row is appended to the full table and the named virtual row is copied into it, so
            // both tables hold the new system.
            var entity = entities.Add();
            virtualEntities.DbItem.CopyRecordToItem(virtualEntity.RecordNumber,
                                                    entities.DbItem,
                                                    entity.RecordNumber);

            return true;
        }

        public void OnProfileChanged(ITier tier, int profileId)
        {
            if (!RoamableSystemsSupported(tier.CurrentProvider))
            {
                return;
            }

            // The base class handles the switch to the new profile id, and only when the full
            // table exists.
            OnCurrentEntityChanged(tier.CurrentProvider, profileId);
        }

        public Boolean ClearRoamingSystems(ITier tier, int recordNumber)
        {
            if (!RoamableSystemsSupported(tier.CurrentProvider))
            {
                return true;
            }

            // If the virtual table is empty, there is nothing to clear and the user is not asked.
            DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS_VIRTUAL virtualRoamableSystems = tier.CurrentProvider.Torso().DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS_VIRTUAL;

            // no roaming systems to clear, just escape
            if (!virtualRoamableSystems.Any())
            {
                return true;
            }

            // Any answer other than Yes returns false. ValidateRoamingType then rejects the change
            // to Disabled.
            if (tier.Messenger.Notify(Resources.ThisWillClearAllRoamableSystems_Confirm, NotifyStyle.YesNo) != NotifyResult.Yes)
            {
                return false;
            }

            // The profile id is resolved now from recordNumber and captured by the side effect
            // below.
            int currentProfileId = TierSupportHelpers.Support(tier).TrunkedNetwork.GetId(tier.CurrentProvider, recordNumber);

            DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS roamableSystems = tier.CurrentProvider.Torso().DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS;
            // The clearing is queued with the validator instead of run here. It empties the
            // profile's full-table rows by profile id, then the virtual table, then refreshes the
            // grid.
            tier.Validator.AddSideEffect(() =>
            {
                roamableSystems.DbItem.EmptyItemByFilterLong(roamableSystems.DSDBM_APCO_TRUNKED_ROAM_PROFILE_ID.FieldName, currentProfileId, true);
                virtualRoamableSystems.EmptyItem();
                RefreshChildGrid(tier.Messenger);
            });

            return true;
        }

        public override void PreWriteProcessing(IProvider provider)
        {
            if (!RoamableSystemsSupported(provider))
            {
                return;
            }

            var entities = ChildItem(provider);

            // The rows are ordered by profile, then WACN id, then system id, so each profile's
            // systems are written together in a fixed order.
            entities.DbItem.SortValuesByField(entities.DSDBM_APCO_TRUNKED_ROAM_PROFILE_ID,
                entities.DSDBM_APCO_TRUNKED_ROAM_WACN_ID,
                entities.DSDBM_APCO_TRUNKED_ROAM_SYS_ID);
        }

        public void OnDeleteProfile(IProvider provider, IMessenger messenger, int recordNumber)
        {
            if (!RoamableSystemsSupported(provider))
            {
                return;
            }

            ValidateDeleteEntity(provider, recordNumber);
        }

        public void StoreRoamableSystems(IProvider provider)
        {
            if (!RoamableSystemsSupported(provider))
            {
                return;
            }
            StoreVirtualEntities(provider);
        }

        private bool RoamableSystemsSupported(IProvider provider)
        {
            // Every handler that starts with this check is skipped when the schema has no full
            // roamable systems table.
            return provider.Torso().DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS.Exists();
        }

        public virtual bool ValidateRoamingType(ITier tier, int recordNumber, cpapcv_apcoTrunkingRoaming_t newValue)
        {
            // Disabling roaming needs the user to confirm that systems are cleared. Any other
            // value only warns when NAC is restricted, and it is still accepted.
            if (newValue == cpapcv_apcoTrunkingRoaming_t.Disabled)
            {
                if (!ClearRoamingSystems(tier, recordNumber))
                {
                    return false;
                }
            }
            else
            {
                Garteno.DataSchema.Torso.DSDBM_APCO_TRUNKED_SETUP setup = tier.CurrentProvider.Torso().DSDBM_APCO_TRUNKED_SETUP;

                Boolean restrictNac = setup[recordNumber].DSDBM_APCO_TRUNKED_RESTRICT_NAC.ToBool();
                if (restrictNac)
                {
                    tier.Messenger.Notify(Resources.RestrictNacWarning, NotifyStyle.Warning, tier.Messenger.GetFieldLabel(setup.DSDBM_APCO_TRUNKED_RESTRICT_NAC.UIID));
                }
            }

            return true;
        }

        public virtual bool IsRoamingEnabledOnCurrentProfile(IProvider provider)
        {
            // GetCurrentProfileRecord gives a setup-table record number, and GetRoamingType uses
            // it directly as the record to read.
            int currentProfileId = TierSupportHelpers.Support(provider).TrunkedNetwork.GetCurrentProfileRecord(provider);
            return GetRoamingType(provider, currentProfileId) != cpapcv_apcoTrunkingRoaming_t.Disabled;
        }

        public virtual cpapcv_apcoTrunkingRoaming_t GetRoamingType(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_APCO_TRUNKED_SETUP[recordNumber].DSDBM_APCO_TRUNKED_ROAMING_TYPE;
        }

        public void UpdateRoamingTypeCombo(IProvider provider, Boolean isAlphaBuild, Int32 recordNumber, ComboItems comboItems)
        {
            // In builds that are not alpha, Minimal is removed from the choices unless the record
            // already holds Minimal, so an existing Minimal value stays selectable.
            if (!isAlphaBuild && GetRoamingType(provider, recordNumber) != cpapcv_apcoTrunkingRoaming_t.Minimal)
            {
                comboItems.Remove((int)cpapcv_apcoTrunkingRoaming_t.Minimal);
            }
        }

        private IEnumerable<RoamingSystemReference> GetRoamingSystemReferences(IProvider provider)
        {
            DSDBM_TALKGROUP talkgroup = provider.Torso().DSDBM_TALKGROUP;
            DSDBM_CALLID callId = provider.Torso().DSDBM_CALLID;
            DSDBM_APCO_SITEID siteId = provider.Torso().DSDBM_APCO_SITEID;

            // Three WACN/system id field pairs are checked: from the talkgroup, call id and site
            // id tables.
            return new[]
            {
                new RoamingSystemReference(talkgroup.DSDBM_TALKGROUP_APCO_TRUNKED_WACN_ID, talkgroup.DSDBM_TALKGROUP_APCO_TRUNKED_SYS_ID),
                new RoamingSystemReference(callId.DSDBM_CALLID_APCO_TRUNKED_WACN_ID, callId.DSDBM_CALLID_APCO_TRUNKED_SYS_ID),
                new RoamingSystemReference(siteId.DSDBM_SITEID_APCO_TRUNKED_WACN_ID, siteId.DSDBM_SITEID_APCO_TRUNKED_SYS_ID),
            };
        }

        public virtual bool BackwardsCompatibilityCheckForTrunkedSystemsInList(IProvider sourceProvider, IMessenger messenger)
        {
            foreach (var reference in GetRoamingSystemReferences(sourceProvider))
            {
                // A single nonzero value in any record of any of these fields shows the notice and
                // returns false. The check passes only when every value is zero.
                if (reference.Fields.Any(f=>f.RecordNumbers.Any(r=>f.ValueLong(r) != 0)))
                {
                    messenger.Notify(Resources.FullyQualifiedTrunkedIdsNotSupported, NotifyStyle.Ok);
                    return false;
                }
            }

            return true;
        }
    }

    /// <summary>
    /// Pairs the WACN id field with the system id field. Fields yields them in that order so
    /// callers can scan both together.
    /// </summary>
    public class RoamingSystemReference
    {
        public RoamingSystemReference(IDbField wacnId, IDbField systemId)
        {
            WacnId = wacnId;
            SystemId = systemId;
        }

        public IDbField WacnId { get; private set; }
        public IDbField SystemId { get; private set; }

        public IEnumerable<IDbField> Fields
        {
            get { return new[] { WacnId, SystemId }; }
        }
    }
}
