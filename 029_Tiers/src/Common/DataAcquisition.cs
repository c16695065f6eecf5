/*
 * Manages data acquisition profiles, each owning a set of input configuration records, together
 * with the pool of input state codes that those inputs reference. The constructor points the
 * generic entity base at the profile item, its id and label fields and the child input item. It
 * also registers the APCO network and MPT data parameter records, which store a profile id and
 * record, as referring to profiles. Adding a profile creates one input record per input kind, and
 * changing or deleting a state code first checks the active and inactive references in the input
 * records. Read and write run the base step, then the UDP/IP destination mapping.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;
using Tiers.Common.AlphaLabel;

namespace Tiers.Common
{
	public class DataAcquisition : EntityWithChildItemBase<DSDBM_DATA_ACQUISITION_PROFILES, DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION, DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION_VIRTUAL>
	{
		#region Fields

		public const string ProfileGridId = "DataAcquisitionProfiles";
		public const string InputStateCodesGridId = "DataAcquisitionStateCodes";
		protected override string CannotDeleteMessage
		{
			get
			{
				return Resources.CannotDeleteDataAcquisitionProfileAsInUse;
			}
		}
		/// <summary>
		/// Maps the UDP/IP destination fields of the APCO network item during read and write; it is
		/// set only by the constructor.
		/// </summary>
		public virtual DataAcquisitionDestination Destination { get; private set; }

		#endregion

		#region Constructors

		public DataAcquisition(LabelUtil labelUtil, DataAcquisitionDestination dataAcquisitionDestination)
			: base(labelUtil)
		{
			// Each lambda tells the base class which item or field to use, so its generic logic
			// acts on the profile item and its input configuration child.
			NavigatorField = item => item.DSDBM_CURRENT_DATA_ACQUISITION_PROFILE_RECORD;
			Item = provider => provider.Torso().DSDBM_DATA_ACQUISITION_PROFILES;
			IdField = item => item.DSDBM_DATA_ACQUISITION_PROFILE_ID;
			LabelField = item => item.DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL;
			LabelPointerField = item => item.DSDBM_DATA_ACQUISITION_PROFILE_LABEL_POINTER;
			LabelType = dsdbm_alphaLabelType_t.DSDBM_ALPHA_LABEL_TYPE_DATA_ACQUISITION;
			ChildItem = provider => provider.Torso().DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION;
			ChildItemVirtual = provider => provider.Torso().DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION_VIRTUAL;
			ChildIdField = item => item.DSDBM_DATA_ACQUISITION_INPUT_PROFILE_ID;
			ChildGridField = item => item.DSDBM_DATA_ACQUISITION_INPUT;
			Destination = dataAcquisitionDestination;

			AddForeignKey<DSDBM_APCO_NETWORK>(provider => provider.Torso().DSDBM_APCO_NETWORK, 
				item => item.DSDBM_NETWORK_DATA_ACQUISITION_PROFILE_ID, 
				item => item.DSDBM_NETWORK_DATA_ACQUISITION_PROFILE_RECORD);

			AddForeignKey<DSDBM_MPT_DATA_PARAMETERS>(provider => provider.Torso().DSDBM_MPT_DATA_PARAMETERS,
				item => item.DSDBM_MPT_DATA_ACQUISITION_PROFILE_ID,
				item => item.DSDBM_MPT_DATA_ACQUISITION_PROFILE_RECORD);
		}

		#endregion

		#region Methods

		/// <summary>
		/// Registers the profile and state code grids' add steps and the read and write steps
		/// with a tier that takes this class as a feature module.
		/// </summary>
		public override void Initialize(ITierHooks tierHooks)
		{
			tierHooks.RegisterPostAddProcessingHandler(ProfileGridId, provider => PostAddEntity(provider));
			tierHooks.RegisterPostAddProcessingHandler(InputStateCodesGridId, PostAddInputStateCode);
			tierHooks.RegisterPostReadProcessing(Types.Handlers.Method.Id<DataAcquisition>(this, (x, provider) => x.PostReadProcessing(provider)));
			tierHooks.RegisterPreWriteProcessing(Types.Handlers.Method.Id<DataAcquisition>(this, (x, provider) => x.PreWriteProcessing(provider)));
		}

		/// <summary>
		/// Only the network id field is checked, so a profile used only by MPT data parameters
		/// reports false here; IsAnyMptDmrProfileAssigned checks that field.
		/// </summary>
		public virtual bool IsAnyProfileAssigned(IProvider provider, int recordNumber)
		{
			bool networkDataProfileAssigned = IsAnyEntityAssigned(provider, "DSDBM_NETWORK_DATA_ACQUISITION_PROFILE_ID", 
			                                                      recordNumber);

			return networkDataProfileAssigned;
		}

		public virtual bool IsAnyMptDmrProfileAssigned(IProvider provider, int recordNumber)
		{
			return IsAnyEntityAssigned(provider, "DSDBM_MPT_DATA_ACQUISITION_PROFILE_ID", recordNumber);
		}

		/// <summary>
		/// After the base adds the profile and returns its id, one input configuration record is
		/// appended for each value of the input enum, tagged with the profile id and that input;
		/// with three enum values a new profile gets three input records.
		/// </summary>
		public override int PostAddEntity(IProvider provider)
		{
			// Create the child items for this profile
			int profileId = base.PostAddEntity(provider);
			dsdbm_dataAcquisitionInput_t[] dataAcquisitionInputs = Enum<dsdbm_dataAcquisitionInput_t>.GetValues();
			IDbItem inputProfileItem = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_DATA_ACQUISITION_INPUT_CONFIGURATION];
			foreach (dsdbm_dataAcquisitionInput_t input in dataAcquisitionInputs)
			{
				int recordNumber = inputProfileItem.AddRecord();
				inputProfileItem["DSDBM_DATA_ACQUISITION_INPUT_PROFILE_ID"].ValueLong(recordNumber, profileId);
				inputProfileItem["DSDBM_DATA_ACQUISITION_INPUT"].ValueLong(recordNumber, (int) input);
			}

			return profileId;
		}

		/// <summary>
		/// Returns early when the profile item is absent, which also skips the destination mapping
		/// on the network item; otherwise the base step runs before the destination step, and
		/// pre-write keeps the same order.
		/// </summary>
		public override void PostReadProcessing(IProvider provider)
		{
			if( !provider.Items.Exists( (int)dsdbm_items_main.DSDBM_ITEM_DATA_ACQUISITION_PROFILES ) )
				return;
			
			base.PostReadProcessing(provider);
			Destination.PostReadProcessing(provider);
		}

		public override void PreWriteProcessing(IProvider provider)
		{
			if( !provider.Items.Exists( (int)dsdbm_items_main.DSDBM_ITEM_DATA_ACQUISITION_PROFILES ) )
				return;
			
			base.PreWriteProcessing(provider);
			Destination.PreWriteProcessing(provider);
		}

		/// <summary>
		/// The new state code is the last record, numbered by the record count; it takes the next
		/// free id for that record and a default description built from that id through LabelUtil.
		/// </summary>
		public virtual void PostAddInputStateCode(IProvider provider)
		{
			IDbItem stateCodes = provider.Items[(int) dsdbm_items_main.DSDBM_ITEM_DATA_ACQUISITION_INPUT_CONFIGURATION_STATE_CODE];
			int newRecord = stateCodes.RecordCount;
			int newId = stateCodes.Fields["DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_ID"].GetNextAvailableId(newRecord);
			stateCodes.Fields["DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_ID"].ValueLong(newRecord, newId);

			string description = string.Format(Resources.Code_Tk0_, newId);
			string label = LabelUtil.GetNewLabel(newRecord, stateCodes, description, "DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_DESCRIPTION", Resources.Code_Tk0_, Resources.Code_Tk0_, newRecord - 1);
			stateCodes.Fields["DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_DESCRIPTION"].ValueString(newRecord, label);
		}

		/// <summary>
		/// Offers every id in the field's Min to Max range that no record holds yet, including the
		/// current one; for Min 1, Max 5 and used ids 1 and 3 it offers 2, 4 and 5.
		/// </summary>
		public void PopulateInputStateCodeIdCombo(IProvider provider, ComboItems comboItems)
		{
			comboItems.Clear();
			var field = provider.Items[(int) dsdbm_items_main.DSDBM_ITEM_DATA_ACQUISITION_INPUT_CONFIGURATION_STATE_CODE]
			                    	["DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_ID"];
			var allSp2StateCodeIds = Enumerable.Range((int) field.Min, (int) field.Max - (int) field.Min + 1);
			var usedStateIds = field.RecordNumbers.Select(r => field.ValueLong(r)).ToArray();
			foreach (int stateCodeId in allSp2StateCodeIds.Except(usedStateIds))
			{
				comboItems.Add(stateCodeId.ToString(), stateCodeId.ToString());
			}
		}

		/// <summary>
		/// Returns true without asking when no input record references the record's old id;
		/// otherwise only a Yes answer allows the change, and every active or inactive reference to
		/// the old id is rewritten to the new value before OnCurrentEntityChanged runs.
		/// </summary>
		public virtual bool ValidateChangeInputStateCodeId(IProvider provider, IMessenger messenger, int newValue, int recordNumber)
		{
			StoreVirtualEntities(provider);
			int oldValue = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_DATA_ACQUISITION_INPUT_CONFIGURATION_STATE_CODE]
				               ["DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_ID"].ValueLong(recordNumber);
			var activeAssignments = GetAssignmentsForInputStateCode(provider,"DSDBM_DATA_ACQUISITION_INPUT_ACTIVE_STATE_CODE", oldValue);
			var inactiveAssignments = GetAssignmentsForInputStateCode(provider, "DSDBM_DATA_ACQUISITION_INPUT_INACTIVE_STATE_CODE", oldValue);
			if (!activeAssignments.Any() && !inactiveAssignments.Any())
				return true;
			if (messenger.Notify(
				Resources.ThisWillUpdateMatchingDataAcquisitionConfigurationRecords,
				NotifyStyle.YesNoCancel)
				!= NotifyResult.Yes)
			{
				return false;
			}
			var inputConfiguration = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_DATA_ACQUISITION_INPUT_CONFIGURATION];
			foreach (int r in activeAssignments)
			{
				inputConfiguration["DSDBM_DATA_ACQUISITION_INPUT_ACTIVE_STATE_CODE"].ValueLong(r, newValue);
			}
			foreach (int r in inactiveAssignments)
			{
				inputConfiguration["DSDBM_DATA_ACQUISITION_INPUT_INACTIVE_STATE_CODE"].ValueLong(r, newValue);
			}
			OnCurrentEntityChanged(provider);
			return true;
		}

		/// <summary>
		/// Blocks deleting a state code that any input record uses as its active or inactive code
		/// and shows the in-use message; an unreferenced code may be deleted.
		/// </summary>
		public virtual bool ValidateDeleteInputStateCodeId(IProvider provider, IMessenger messenger, int recordNumber)
		{
			StoreVirtualEntities(provider);
			int oldValue = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_DATA_ACQUISITION_INPUT_CONFIGURATION_STATE_CODE]
							   ["DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_ID"].ValueLong(recordNumber);
			var activeAssignments = GetAssignmentsForInputStateCode(provider, "DSDBM_DATA_ACQUISITION_INPUT_ACTIVE_STATE_CODE", oldValue);
			var inactiveAssignments = GetAssignmentsForInputStateCode(provider, "DSDBM_DATA_ACQUISITION_INPUT_INACTIVE_STATE_CODE", oldValue);
			if (activeAssignments.Any() || inactiveAssignments.Any())
			{
				messenger.Notify(
					Resources.CannotDeleteDataAcquisitionInputStateCodeAsInUse
					, NotifyStyle.Ok);
				return false;
			}
			return true;
		}

		/// <summary>
		/// The result is a deferred LINQ query, evaluated again on each enumeration, so it reflects
		/// the field values at that moment rather than when it was returned.
		/// </summary>
		internal virtual IEnumerable<int> GetAssignmentsForInputStateCode(IProvider provider, string uiid, int codeId)
		{
			var inputConfiguration = provider.Items[(int) dsdbm_items_main.DSDBM_ITEM_DATA_ACQUISITION_INPUT_CONFIGURATION];
			return inputConfiguration.RecordNumbers.Where(r => inputConfiguration[uiid].ValueLong(r) == codeId);
		}

		public virtual void BackwardsCompatibilityUpdateInputStateCodes(IProvider provider)
		{
			// In 9.4 release the state codes were updated to allow record 0 as a valid record.
			// This would have broken the selections in the data acquisition configuration tier, 
			// so this function may be called on read in if a source entry at record 0 is detected
			// in the state codes item that does not have a matching entry in tyhe sequences item.
			IDbField newStateIdsField = provider.Items[(int) dsdbm_items_main.DSDBM_ITEM_DATA_ACQUISITION_INPUT_CONFIGURATION_STATE_CODE][
				"DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_ID"];
			// FindLong returns -1 when no record holds id 0, so the remapping runs only when a
			// zero id exists.
			if (newStateIdsField.FindLong(0) != -1)
			{
				// Id 0 is replaced by the next free id in the state codes and in both the active
				// and inactive references of the input records, so those references still point at
				// the same code.
				int newStateId = newStateIdsField.GetNextAvailableId();
				newStateIdsField.ReplaceLong(0, newStateId);
				provider.Items[(int) dsdbm_items_main.DSDBM_ITEM_DATA_ACQUISITION_INPUT_CONFIGURATION][
					"DSDBM_DATA_ACQUISITION_INPUT_ACTIVE_STATE_CODE"].ReplaceLong(0, newStateId);
				provider.Items[(int) dsdbm_items_main.DSDBM_ITEM_DATA_ACQUISITION_INPUT_CONFIGURATION][
					"DSDBM_DATA_ACQUISITION_INPUT_INACTIVE_STATE_CODE"].ReplaceLong(0, newStateId);
			}
		}

		#endregion
	}
}
