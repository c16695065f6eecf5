/*
 * Manages P25 trunked roamable systems and their assignment to channel profiles (network records),
 * with a stored assignment table shared by all profiles and a virtual table showing only the
 * current profile's rows. Initialize wires every handler into the tier: field enabling,
 * validation, add and delete hooks, read and write processing, and compatibility conversions. On
 * read, each assignment's 0-based system pointer is turned into a system id. Before write, the
 * pointers are rebuilt from the systems' current record positions. Edits to the current profile go
 * through the virtual rows and are stored back by FormValidation. Deleting a system or a
 * referenced list asks the user first, and the dependent cleanup is queued as a validator side
 * effect.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Tiers.Common;
using Tiers.Common.AlphaLabel;
using Tiers.T8200;
using Types;
using Types.Handlers;
using TerminalSupportSoftwareResources.Properties;
using static Types.NotifyResult;

namespace Tiers.Tx9400
{
    /// <summary>
    /// Parent entity is the network (profile) table; children are the stored roamable system
    /// assignments, edited through their virtual per-profile copy.
    /// </summary>
    public class P25TrunkedRoamableSystems : EntityWithChildItemBase<DSDBM_NETWORKS, DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS, DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS_VIRTUAL>, IFeatureModule
    {
        /// <summary>
        /// Field id of the assignments grid, shared by the enable handler and the post-add handler
        /// so both attach to the same control.
        /// </summary>
        private const string SystemAssignmentsGridId = "TrunkedRoamableSystemAssignments";
        private ICommonBackwardsCompatibility _backwardsCompatibility;
        private P25Trunked _p25Trunked;

        protected override string CannotDeleteMessage => throw new NotSupportedException();

        /// <summary>
        /// Zero means a profile may have no roamable system assignments at all.
        /// </summary>
        protected override int GetMinimumChildRows(DSDBM_NETWORKS entities)
        {
            return 0;
        }

        /// <summary>
        /// The suppression covers the base-class property assignments made in this constructor.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public P25TrunkedRoamableSystems(LabelUtil labelUtil, ICommonBackwardsCompatibility backwardsCompatibility, P25Trunked p25Trunked) : base(labelUtil)
        {
            _backwardsCompatibility = backwardsCompatibility;
            _p25Trunked = p25Trunked;
            // These selectors tell the base class how to find the current profile, its id and its
            // label, and how child rows link to a profile (ChildIdField) and which column the grid
            // edits (ChildGridField).
            NavigatorField = item => item.DSDBM_CURRENT_NETWORK_NR;
            Item = provider => provider.Torso().DSDBM_NETWORKS;
            IdField = item => item.DSDBM_NETWORK_ID;
            LabelField = item => item.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT;
            ChildItem = provider => provider.Torso().DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS;
            ChildItemVirtual = provider => provider.Torso().DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS_VIRTUAL;
            ChildIdField = item => item.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID;
            ChildGridField = item => item.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_ID;
        }

        public override void Initialize(ITierHooks tierHooks)
        {
            //Register all event handlers for this feature
            tierHooks.RegisterGetItemConfigurationHandler(dsdbm_items_main.DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS, GetItemConfiguration);
            // The assignments grid is editable only while roaming is enabled on the current
            // profile and the trunking key check passes.
            tierHooks.RegisterFieldEnableHandler(SystemAssignmentsGridId, GetRoamableSystemAssignmentGridEnabled);
            // The roaming enable field reuses the trunking key check, so it is greyed out without
            // that key.
            tierHooks.RegisterFieldEnableHandler("DSDBM_APCO_TRUNKED_ROAMING_ENABLED", _p25Trunked.ValidateForTrunkingKey);

            // The system column of an assignment is a foreign key shown by system name.
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS.Columns.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_ID, (provider, recordNumber) => GetRoamableSystemRelationship());
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS.Columns.DSDBM_APCO_TRUNKED_ROAM_SITE_LIST_ID, (provider, recordNumber) => provider.Support().SiteLists.GetListRelationship());
            // Each list reference on a system gets an extra zero entry added to its combo choices,
            // on top of the list names.
            tierHooks.RegisterModifyComboItemsByUiidHandler(DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS.Columns.DSDBM_APCO_TRUNKED_ROAM_SITE_LIST_ID, comboItems => comboItems.InsertZero());
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS.Columns.DSDBM_APCO_TRUNKED_ROAM_CONTROL_CHANNEL_LIST_ID, (provider, recordNumber) => provider.Support().ControlChannelLists.GetListRelationship());
            tierHooks.RegisterModifyComboItemsByUiidHandler(DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS.Columns.DSDBM_APCO_TRUNKED_ROAM_CONTROL_CHANNEL_LIST_ID, comboItems => comboItems.InsertZero());
            tierHooks.RegisterGetRelationshipsByUiidHandler(DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS.Columns.DSDBM_APCO_TRUNKED_ROAM_CHANNELID_LIST_ID, (provider, recordNumber) => provider.Support().ChannelIdLists.GetListRelationship());
            tierHooks.RegisterModifyComboItemsByUiidHandler(DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS.Columns.DSDBM_APCO_TRUNKED_ROAM_CHANNELID_LIST_ID, comboItems => comboItems.InsertZero());

            tierHooks.RegisterFieldValidatingHandler<string>(DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS.Columns.DSDBM_APCO_TRUNKED_ROAM_NAME, ValidateSystemLabelUnique);
            tierHooks.RegisterFieldValidatingHandler<dsdbm_enable_t>("DSDBM_APCO_TRUNKED_ROAMING_ENABLED", ValidateRoamingEnabled);
            // Changing a network's modulation type may clear that profile's roaming assignments;
            // see ClearRoamingSystemAssignmentsIfRequired.
            tierHooks.RegisterFieldValidatingHandler<cpapcv_networkModulationType_t>(DSDBM_NETWORKS.Columns.DSDBM_NETWORK_MODULATION_TYPE, ClearRoamingSystemAssignmentsIfRequired);
            tierHooks.RegisterFieldValidatingHandler<cpapcv_apcoTrunkingRoaming_t>(DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS.Columns.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_TYPE, ValidateRoamingType);

            // A change of current network reloads the virtual assignments for the newly selected
            // profile.
            tierHooks.RegisterFieldValidatedHandler("CurrentNetworkNr", OnCurrentProfileChanged);
            tierHooks.RegisterFormValidationHandler("usrctlAPCOP25Trunked9400", FormValidation);

            // Adding a system is always allowed; only assignment rows have preconditions.
            tierHooks.RegisterAddRecordHandler(dsdbm_items_main.DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS, provider => true);
            tierHooks.RegisterAddRecordHandler(dsdbm_items_main.DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS_VIRTUAL, ValidateAddSystemAssignment);
            tierHooks.RegisterPostAddProcessingHandler(SystemAssignmentsGridId, PostAddProcessingSystemAssignment, false);
            // A new network is loaded with profile id -1.
            tierHooks.RegisterPostAddProcessingHandler("Network", provider => OnProfileChanged(provider, -1), false);

            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS, ValidateDeleteSystem);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS_VIRTUAL, OnDeleteSystemAssignment);
            // Deleting a profile, or any of the three list types a system can reference, first
            // checks or cleans up roaming data.
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_NETWORKS, OnDeleteProfile);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_SITE_LIST, (tier, recordNumber) => ValidateDeleteList(tier, tier.Support().SiteLists, item => item.DSDBM_APCO_TRUNKED_ROAM_SITE_LIST_ID));
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_NETWORK_CONTROL_CHANNEL_LIST, (tier, recordNumber) => ValidateDeleteList(tier, tier.Support().ControlChannelLists, item => item.DSDBM_APCO_TRUNKED_ROAM_CONTROL_CHANNEL_LIST_ID));
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_CHANNEL_ID_LIST, (tier, recordNumber) => ValidateDeleteList(tier, tier.Support().ChannelIdLists, item => item.DSDBM_APCO_TRUNKED_ROAM_CHANNELID_LIST_ID));
            // After a network is deleted, the view is rebuilt for whichever profile is current
            // afterwards.
            tierHooks.RegisterPostDeleteProcessingHandler("Network", OnCurrentProfileChanged);

            tierHooks.RegisterPostReadProcessing(Method.Id(this, (P25TrunkedRoamableSystems rs, IProvider provider) => rs.PostReadProcessing(provider)));
            tierHooks.RegisterPreWriteProcessing(Method.Id(this, (P25TrunkedRoamableSystems rs, IProvider provider) => rs.PreWriteProcessing(provider)));

            // Checks registered at 124 and 189 run when data is moved back; they block the
            // conversion or rewrite the data. The two handlers registered forward at 194 turn the
            // old roaming type into the enable flag and turn per-system profile ids into
            // assignment rows.
            tierHooks.RegisterBackwardsCompatibility(TierType.TX_9400_APCO_P25, 124, BackwardsCompatibilityCheckForRoamingEnabled);
            tierHooks.RegisterBackwardsCompatibility(TierType.TX_9400_APCO_P25, 124, BackwardsCompatibilityCheckForTrunkedSystemsInList);
            tierHooks.RegisterForwardsCompatibility(TierType.TX_9400_APCO_P25, 194, BackwardsCompatibilityMigrateFromRoamingType);
            tierHooks.RegisterForwardsCompatibility(TierType.TX_9400_APCO_P25, 194, BackwardsCompatibilityMigrateToAssignments);
            tierHooks.RegisterBackwardsCompatibility(TierType.TX_9400_APCO_P25, 189, BackwardsCompatibilityCheckForUnconstrainedSystems);
            tierHooks.RegisterBackwardsCompatibility(TierType.TX_9400_APCO_P25, 189, BackwardsCompatibilityMigrateToRoamingType);
            tierHooks.RegisterBackwardsCompatibility(TierType.TX_9400_APCO_P25, 189, BackwardsCompatibilityMigrateFromAssignments);
        }

        private TierItemConfiguration GetItemConfiguration()
        {
            // New systems get the next free system id and a default name formatted from the
            // System_ resource.
            TierItemConfiguration configuration = new TierItemConfiguration(false);
            configuration.Add(DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS.Columns.DSDBM_APCO_TRUNKED_ROAM_SYSTEM_ID, TierFieldConfiguration.SetNextAvailable());
            configuration.Add(DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS.Columns.DSDBM_APCO_TRUNKED_ROAM_NAME, TierFieldConfiguration.SetFormat(() => Resources.System_));
            return configuration;
        }

        private bool GetRoamableSystemAssignmentGridEnabled(IProvider provider)
        {
            // Roaming is checked first; the trunking key check runs only when roaming is on.
            return IsRoamingEnabledOnCurrentProfile(provider) && _p25Trunked.ValidateForTrunkingKey(provider);
        }

        private IForeignKeyRelationship GetRoamableSystemRelationship()
        {
            // Points at the systems table: the system id is stored and the name is displayed.
            return new ForeignKeyRelationship((int)dsdbm_items_main.DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS, DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS.Columns.DSDBM_APCO_TRUNKED_ROAM_SYSTEM_ID, DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS.Columns.DSDBM_APCO_TRUNKED_ROAM_NAME, false);
        }

        private bool ValidateSystemLabelUnique(IProvider provider, string value, int recordNumber)
        {
            var item = provider.Torso().DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS;
            // Names must be unique across all systems; recordNumber lets the check skip the row
            // being edited.
            return LabelUtil.ValidateLabelUnique(provider.Messenger, item.DbItem, item.DSDBM_APCO_TRUNKED_ROAM_NAME.FieldName, value, recordNumber);
        }

        /// <summary>
        /// Blocks adding an assignment when no system exists to assign, or when the stored table is
        /// full. The limit counts rows of every profile, not just the current one.
        /// </summary>
        public bool ValidateAddSystemAssignment(IProvider provider)
        {
            DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS systems = provider.Torso().DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS;
            if (!systems.Any())
            {
                provider.Messenger.Notify(Resources.ThereAreNo_DefinedCreateOne, NotifyStyle.Ok, systems.DbItem.Description);
                return false;
            }
            var childItem = ChildItem(provider).DbItem;
            // RecordCount is compared to MaxRecords of the stored table, so, for example, with a
            // maximum of 16 and 16 rows spread over several profiles, no profile can add another.
            if (childItem.RecordCount >= childItem.MaxRecords)
            {
                provider.Messenger.Notify(Resources.CannotExceed_Tk0_RoamableSystemsAcrossAllProfiles, NotifyStyle.Ok, childItem.MaxRecords);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Removes the stored row linked to the deleted virtual row. The profile id is read from
        /// the virtual row before the lookup.
        /// </summary>
        public void OnDeleteSystemAssignment(IProvider provider, int recordNumber)
        {
            var virtualAssignments = ChildItemVirtual(provider);
            var assignments = ChildItem(provider);
            int profileId = virtualAssignments[recordNumber].DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID;
            // The lookup matches on profile id only, so it takes the first stored row of that
            // profile.
            var childRow = assignments.FirstOrDefault(r => r.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID == profileId);
            assignments.RemoveRow(childRow);
        }

        /// <summary>
        /// Completes a new assignment. The base class adds the virtual row, the row is given the
        /// first system as its default, and a matching stored row is created from it.
        /// </summary>
        public void PostAddProcessingSystemAssignment(IProvider provider)
        {
            PostAddChildEntity(provider);
            var virtualAssignments = ChildItemVirtual(provider);
            // Record numbers are 1-based, so the index equal to Count() is the last row, the one
            // just added.
            var virtualAssignment = virtualAssignments[virtualAssignments.Count()];
            var systems = provider.Torso().DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS;
            // ValidateAddSystemAssignment has already ensured at least one system exists, so
            // First() has a row to return.
            virtualAssignment.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_ID = systems.First().DSDBM_APCO_TRUNKED_ROAM_SYSTEM_ID;

            var assignments = ChildItem(provider);
            var assignment = assignments.Add();
            // The stored copy is made after the system id is set, so both rows carry the same
            // system.
            virtualAssignments.DbItem.CopyRecordToItem(virtualAssignment.RecordNumber, assignments.DbItem, assignment.RecordNumber); 
        }

        /// <summary>
        /// Asks before deleting a system that assignments in any profile use, listing those
        /// profiles by label. No cancels the delete. Yes removes the assignments at once and
        /// reloads the current profile's view so the grid stops showing them.
        /// </summary>
        internal bool ValidateDeleteSystem(IProvider provider, int recordNumber)
        {
            var systems = provider.Torso().DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS;
            var assignments = provider.Torso().DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS;

            //If assignment exists, show message and if Yes, delete assignments
            int systemIdBeingDeleted = systems[recordNumber].DSDBM_APCO_TRUNKED_ROAM_SYSTEM_ID;
            var assignemntsToDelete = assignments.Where(a => a.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_ID == systemIdBeingDeleted).ToArray();
            if (assignemntsToDelete.Any())
            {
                var profileLabels = assignemntsToDelete.Select(a => _p25Trunked.GetProfileLabelById(provider, a.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID));
                if (provider.Messenger.Notify(Resources.ThisIsInUseByTheFollowing_, NotifyStyle.YesNoWarning, Resources.ChannelProfiles, string.Join(Environment.NewLine, profileLabels)) != Yes)
                {
                    return false;
                }
                assignments.RemoveRows(assignemntsToDelete);
                OnCurrentProfileChanged(provider);
            }

            return true;
        }

        public virtual void OnCurrentProfileChanged(IProvider provider)
        {
            // Resolves the current network id and reloads the virtual rows for it.
            OnProfileChanged(provider, GetCurrentEntityId(provider));
        }

        public void OnProfileChanged(IProvider provider, int profileId)
        {
            OnCurrentEntityChanged(provider, profileId);
        }

        public bool ClearRoamingSystemAssignmentsIfRequired(ITier tier, cpapcv_networkModulationType_t newValue, int recordNumber)
        {
            // Only VOCODER_ONLY keeps existing assignments; any other modulation asks to clear
            // them, and declining rejects the new value.
            if (newValue == cpapcv_networkModulationType_t.VOCODER_ONLY) return true;
            return ClearRoamingSystemAssignments(tier, recordNumber);
        }

        public bool ValidateRoamingType(IProvider provider, cpapcv_apcoTrunkingRoaming_t newValue, int recordNumber)
        {
            // Picking BASIC_UNCONSTRAINED needs a Yes; No rejects the value, and other roaming
            // types pass unasked.
            if (newValue == cpapcv_apcoTrunkingRoaming_t.BASIC_UNCONSTRAINED)
            {
                var roamingType = provider.Torso().DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_TYPE.GetEnumString((int)cpapcv_apcoTrunkingRoaming_t.BASIC_UNCONSTRAINED);
                return provider.Messenger.Notify(Resources.RoamingType, NotifyStyle.YesNo, roamingType) == Yes;
            }
            return true;
        }

        /// <summary>
        /// Clears the roaming assignments of the profile at recordNumber, after confirmation. It
        /// returns true without asking when the current virtual view is empty. Returning false
        /// vetoes the field change that triggered it.
        /// </summary>
        public bool ClearRoamingSystemAssignments(ITier tier, int recordNumber)
        {
            var virtualAssignments = ChildItemVirtual(tier.CurrentProvider);
            if (!virtualAssignments.Any()) return true;
            if (tier.Messenger.Notify(Resources.ThisWillClearAllRoamableSystems_Confirm, NotifyStyle.YesNo) != Yes)
            {
                return false;
            }

            // The profile id and the stored table are captured now, because the deletion runs
            // later as a validator side effect.
            int currentProfileId = _p25Trunked.GetId(tier.CurrentProvider, recordNumber);
            var assignments = ChildItem(tier.CurrentProvider);
            tier.Validator.AddSideEffect(() =>
            {
                // Stored rows are deleted by profile id filter, then the virtual copy is emptied
                // and the grid redrawn to match.
                assignments.DbItem.EmptyItemByFilterLong(assignments.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID.FieldName, currentProfileId, true);
                virtualAssignments.EmptyItem();
                RefreshChildGrid(tier.Messenger);
            });

            return true;
        }
        public override void PostReadProcessing(IProvider provider)
        {
            // Pointers must be resolved into system ids before the current profile's rows are
            // handled, or those rows would carry unresolved system ids.
            ReadSystemPointers(provider);
            OnCurrentProfileChanged(provider);
        }

        /// <summary>
        /// Turns each stored 0-based pointer into the id of the system at that position. For
        /// example, pointer 0 gives record 1, and that system's id is copied into the assignment.
        /// </summary>
        internal virtual void ReadSystemPointers(IProvider provider)
        {
            var systems = provider.Torso().DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS;
            foreach (var assignment in provider.Torso().DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS)
            {
                var recordNumber = assignment.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_POINTER + 1; //cpipc_iniTablePos is 0-based
                assignment.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_ID = systems[recordNumber].DSDBM_APCO_TRUNKED_ROAM_SYSTEM_ID;
            }
        }

        public override void PreWriteProcessing(IProvider provider)
        {
            //This call will move any empty assignments to the bottom so they are removed
            var assignments = ChildItem(provider);
            // Sorting happens before the pointers are rebuilt, so the pointers are written onto
            // the rows in their final order.
            assignments.DbItem.SortValuesByField(new[] { assignments.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID });
            SetSystemPointers(provider);
        }

        /// <summary>
        /// Rebuilds each assignment's pointer from the system's current record position. For
        /// example, a system with id 7 at record 3 gives pointer 2. System ids must be unique for
        /// ToDictionary, and every assignment's system id must exist, or the lookup throws
        /// KeyNotFoundException.
        /// </summary>
        internal virtual void SetSystemPointers(IProvider provider)
        {
            var systems = provider.Torso().DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS;
            var assignments = provider.Torso().DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS;

            var systemIdsToPointers = systems.ToDictionary(r => r.DSDBM_APCO_TRUNKED_ROAM_SYSTEM_ID, r => r.RecordNumber - 1); //cpipc_iniTablePos is 0-based
            foreach (var assignment in assignments)
            {
                int recordNumber = systemIdsToPointers[assignment.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_ID];
                assignment.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_POINTER = recordNumber;
            }
        }

        /// <summary>
        /// The profile id is read now, while the record still exists; that profile's child rows are
        /// emptied later as a side effect once the delete goes ahead.
        /// </summary>
        public void OnDeleteProfile(ITier tier, int recordNumber)
        {
            var provider = tier.CurrentProvider;
            int entityId = IdField(Item(provider)).get_ValueLong(recordNumber);
            tier.Validator.AddSideEffect(() => {
                EmptyChildItem(provider, entityId);
            });
        }

        /// <summary>
        /// Shared by the three list delete handlers; getReferenceField picks which system column
        /// refers to that list kind. Systems that reference the deleted list are named in a Yes/No
        /// prompt. No cancels the delete, and Yes queues a reset of those references to their
        /// default value.
        /// </summary>
        public bool ValidateDeleteList(ITier tier, IListBase list, Func<DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS, IDbField> getReferenceField)
        {
            int listBeingDeleted = list.GetCurrentListId(tier.CurrentProvider);

            var roamableSystems = tier.CurrentProvider.Torso().DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS;
            var referenceField = getReferenceField(roamableSystems);

            // Matching records are captured into an array so the side effect resets exactly these
            // rows, even if the data changes before it runs.
            var assignedRecords = referenceField.RecordNumbers.Where(r => referenceField.get_ValueLong(r) == listBeingDeleted).ToArray();
            if (!assignedRecords.Any()) return true;

            string itemDescription = roamableSystems.DbItem.Description;
            string assignedSystems = String.Join(Environment.NewLine, assignedRecords.Select(r => roamableSystems[r].DSDBM_APCO_TRUNKED_ROAM_NAME));

            if (tier.Messenger.Notify(Resources.ThisIsInUseByTheFollowing_, NotifyStyle.YesNo, itemDescription, assignedSystems) != Yes) return false;
            tier.Validator.AddSideEffect(() => {
                foreach (var r in assignedRecords)
                {
                    referenceField.ResetToDefault(r);
                }
            });
            return true;
        }

        /// <summary>
        /// Rejects the form when a system appears twice in the current profile. For example, system
        /// ids [2, 5, 2] give 3 entries but 2 distinct ones, so the form fails with a message.
        /// </summary>
        public bool FormValidation(IProvider provider)
        {
            var assignments = ChildItemVirtual(provider);
            int[] assignmentsSystemIds = assignments.Select(a => a.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_ID).ToArray();

            int countWithDuplicates = assignmentsSystemIds.Count();
            int countOfDistinctValues = assignmentsSystemIds.Distinct().Count();
            if (countWithDuplicates != countOfDistinctValues)
            {
                string fieldName = assignments.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_ID.GetFieldLabel();
                provider.Messenger.Notify(Resources.TheSame_HasBeenAssignedMoreThanOnce, NotifyStyle.Ok, fieldName, Resources.FormName_usrctlRoamableSystems);
                return false;
            }

            // Virtual rows are stored back only after passing the duplicate check, so a rejected
            // form leaves the stored table as it was.
            StoreVirtualEntities(provider);
            return true;
        }

        public virtual bool ValidateRoamingEnabled(ITier tier, dsdbm_enable_t newValue, int recordNumber)
        {
            // Turning roaming off clears the profile's assignments and is vetoed if the user
            // declines. Turning it on always succeeds but warns when restrict NAC is set on that
            // profile.
            if (newValue == dsdbm_enable_t.DISABLED)
            {
                if (!ClearRoamingSystemAssignments(tier, recordNumber)) return false;
            }
            else
            {
                DSDBM_APCO_TRUNKED_SETUP items = tier.CurrentProvider.Torso().DSDBM_APCO_TRUNKED_SETUP;
                if (items[recordNumber].DSDBM_APCO_TRUNKED_RESTRICT_NAC.ToBool())
                {
                    tier.Messenger.Notify(Resources.RestrictNacWarning, NotifyStyle.Warning, items.DSDBM_APCO_TRUNKED_RESTRICT_NAC.GetFieldLabel());
                }
            }
            return true;
        }

        public virtual bool IsRoamingEnabledOnCurrentProfile(IProvider provider)
        {
            int profileRecordNumber = _p25Trunked.GetCurrentProfileRecord(provider);
            // Uses the current profile's record in the trunked setup table, not the network table.
            return provider.Torso().DSDBM_APCO_TRUNKED_SETUP[profileRecordNumber].DSDBM_APCO_TRUNKED_ROAMING_ENABLED.ToBool();
        }

        /// <summary>
        /// Lists the WACN id and system id field pairs in talkgroups, call ids and site ids that
        /// can name a fully qualified trunked system.
        /// </summary>
        private IEnumerable<RoamingSystemReference> GetRoamingSystemReferences(IProvider provider)
        {
            var talkgroup = provider.Torso().DSDBM_TALKGROUP;
            var callId = provider.Torso().DSDBM_CALLID;
            var siteId = provider.Torso().DSDBM_APCO_SITEID;

            return new[] {
                new RoamingSystemReference(talkgroup.DSDBM_TALKGROUP_APCO_TRUNKED_WACN_ID, talkgroup.DSDBM_TALKGROUP_APCO_TRUNKED_SYS_ID),
                new RoamingSystemReference(callId.DSDBM_CALLID_APCO_TRUNKED_WACN_ID, callId.DSDBM_CALLID_APCO_TRUNKED_SYS_ID),
                new RoamingSystemReference(siteId.DSDBM_SITEID_APCO_TRUNKED_WACN_ID, siteId.DSDBM_SITEID_APCO_TRUNKED_SYS_ID)
            };
        }

        private bool BackwardsCompatibilityCheckForRoamingEnabled(ITier tier)
        {
            return _backwardsCompatibility.EnsureFieldNotSet(tier, "DSDBM_APCO_TRUNKED_ROAMING_ENABLED", Resources.FormName_usrctlAPCOP25Trunked9400);
        }

        public virtual bool BackwardsCompatibilityCheckForTrunkedSystemsInList(IProvider sourceProvider)
        {
            foreach (var referenceGroup in GetRoamingSystemReferences(sourceProvider))
            {
                // Fails on the first nonzero value in any record of any of these fields; all of
                // them must be zero to pass.
                if (referenceGroup.Fields.Any(f => f.RecordNumbers.Any(r => f.get_ValueLong(r) != 0)))
                {
                    sourceProvider.Messenger.Notify(Resources.FullyQualifiedTrunkedIdsNotSupported, NotifyStyle.Ok);
                    return false;
                }
            }
            return true;
        }

        private bool BackwardsCompatibilityCheckForUnconstrainedSystems(IProvider sourceProvider)
        {
            // Going back at level 189 needs every assignment's roaming type to be at its default.
            return _backwardsCompatibility.EnsureValuesAreDefault(sourceProvider, dsdbm_items_main.DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS, DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS.Columns.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_TYPE);
        }

        internal void BackwardsCompatibilityMigrateFromRoamingType(IProvider sourceProvider, IProvider destProvider)
        {
            // Any nonzero roaming type becomes enabled, and zero becomes disabled; for example, 2
            // maps to enabled.
            _backwardsCompatibility.CopyIntegerField(sourceProvider, destProvider, dsdbm_items_main.DSDBM_APCO_TRUNKED_SETUP, "DSDBM_APCO_TRUNKED_ROAMING_TYPE", "DSDBM_APCO_TRUNKED_ROAMING_ENABLED", v => ((int)(v != 0).ToEnable()));
        }

        internal void BackwardsCompatibilityMigrateToRoamingType(IProvider sourceProvider, IProvider destProvider)
        {
            // The enable value is copied unchanged into the roaming type field.
            _backwardsCompatibility.CopyIntegerField(sourceProvider, destProvider, dsdbm_items_main.DSDBM_APCO_TRUNKED_SETUP, "DSDBM_APCO_TRUNKED_ROAMING_ENABLED", "DSDBM_APCO_TRUNKED_ROAMING_TYPE");
        }

        /// <summary>
        /// Builds one assignment per source system. The source system's profile id becomes the
        /// assignment's profile, and the pointer is set to the system's record number minus one.
        /// Each system's id is set to its own record number, so record 3 gets id 3.
        /// </summary>
        internal void BackwardsCompatibilityMigrateToAssignments(IProvider sourceProvider, IProvider destProvider)
        {
            var sourceSystems = sourceProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS];
            var destSystems = destProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS];
            var destAssignments = destProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS];
            foreach(int recordNumber in sourceSystems.RecordNumbers)
            {
                //DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS
                destSystems[DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS.Columns.DSDBM_APCO_TRUNKED_ROAM_SYSTEM_ID].set_ValueLong(recordNumber, recordNumber);

                //DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS
                int profileId = sourceSystems[DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS.Columns.DSDBM_APCO_TRUNKED_ROAM_PROFILE_ID].get_ValueLong(recordNumber);
                int assignmentRecord = destAssignments.AddRecord();
                destAssignments[DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS.Columns.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID].set_ValueLong(assignmentRecord, profileId);
                destAssignments[DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS.Columns.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_POINTER].set_ValueLong(assignmentRecord, recordNumber - 1);

                //Source TSW assumed uniqueness, Target must be enforced which is a superset the source it would seem, So if duplicate name, then set DSDBM_APCO_TRUNKED_ROAM_NAME to name + ID
                string originalSystemName = destSystems[DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS.Columns.DSDBM_APCO_TRUNKED_ROAM_NAME].get_ValueString(recordNumber);

                // Only earlier records (1 to recordNumber-1) are compared, so the first holder of
                // a name keeps it. For example, if records 1 and 3 are both named North and record
                // 3 has profile 5, record 3 becomes "North 5". Record 1 compares against an empty
                // range.
                foreach (int r in Enumerable.Range(1, recordNumber-1))
                {
                    if(originalSystemName == destSystems[DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS.Columns.DSDBM_APCO_TRUNKED_ROAM_NAME].get_ValueString(r))
                    {
                        destSystems[DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS.Columns.DSDBM_APCO_TRUNKED_ROAM_NAME].set_ValueString(recordNumber, string.Format("{0} {1}", originalSystemName, profileId));
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Reverses the assignment model by emptying the destination systems and adding one system
        /// per source assignment. Each added system is a copy of the system the assignment points
        /// to, with its profile id set to that of the assignment.
        /// </summary>
        internal void BackwardsCompatibilityMigrateFromAssignments(IProvider sourceProvider, IProvider destProvider)
        {
            var destSystems = destProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS];
            var sourceSystems = sourceProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS];
            var sourceAssignments = sourceProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS];
            destSystems.EmptyItem(true);
            foreach(int recordNumber in sourceAssignments.RecordNumbers)
            {
                //Copy Target we know the size
                int destRecordNumber = destSystems.AddRecord();
                int profileId = sourceAssignments[DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS.Columns.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID].get_ValueLong(recordNumber);
                // Adding 1 turns the 0-based pointer into a record number; pointer 0 copies system
                // record 1.
                int systemRecordNumber = sourceAssignments[DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS.Columns.DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_SYSTEM_POINTER].get_ValueLong(recordNumber)+1;//0-based
                sourceSystems.CopyRecordToItem(systemRecordNumber, destSystems, destRecordNumber);
                //profile id is name the source name its not enforced to be the system, so just take the profile id instead.
                destSystems[DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS.Columns.DSDBM_APCO_TRUNKED_ROAM_PROFILE_ID].set_ValueLong(destRecordNumber, profileId);
            }
        }
    }
}
