using XpaCore;
using System;
using System.Collections.Generic;
using System.Linq;
using Types;
using Tiers.Common;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Types.Vector;

namespace Tiers.T8200
{
	public class MptStatusMessage : IFeatureModule
	{
		/// <summary>
		/// Control Status message indices start at this value, previously at 1
		/// </summary>
		private const int MIN_CONTROL_STATUS_ID = 0;

		private const string EntriesGridId = "grdMPTStatusMsg";

		/// <summary>
		/// Hook all the message types
		/// </summary>
		/// <param name="tierHooks"></param>
		public void Initialize(ITierHooks tierHooks)
		{
			tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_CALL_OPTIONS_ENABLE_LONE_WORKER_RESPONSE_STATUS", IsPollLoneWorkerAssignedDmrTrunked);
			tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_CALL_OPTIONS_DISABLE_LONE_WORKER_RESPONSE_STATUS", IsPollLoneWorkerAssignedDmrTrunked);

			tierHooks.RegisterFieldValidatingHandler<dsdbm_dmrNetworkType_t>("DSDBM_TRUNKED_NETWORK_TYPE", NetworkTypeChange);

			tierHooks.RegisterFieldValidatingHandler<dsdbm_controlType_t>("DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE", ValidateChangedControlStatusTypeDmrTrunked);
			tierHooks.RegisterFieldValidatingHandler<dsdbm_serviceRx_t>("DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX", ValidateChangeRx);
			tierHooks.RegisterFieldValidatingHandler<int>("DSDBM_MPT_CALL_OPTIONS_ENABLE_LONE_WORKER_RESPONSE_STATUS", ValidateChangeLwResponseStatusTrunked);
			tierHooks.RegisterFieldValidatingHandler<int>("DSDBM_MPT_CALL_OPTIONS_DISABLE_LONE_WORKER_RESPONSE_STATUS", ValidateChangeLwResponseStatusTrunked);
			tierHooks.RegisterFieldValidatingHandler<dsdbm_enable_t>("DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS", ValidateChangeTreatDispatcher);
			tierHooks.RegisterFieldValidatingHandler<int>("DSDBM_DMR_DESP_ENTER_QUEUE_STATUS", ValidateChangeDispatcherQueueValue);
			tierHooks.RegisterFieldValidatingHandler<int>("DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS", ValidateChangeDispatcherQueueValue);

			tierHooks.RegisterFormValidationHandler("usrctlMPTStatusMsg", FormValidateControlStatusTypes);
			// Each transfer from one of these source tiers to a portable target runs
			// PrepareTransferMobileToPortable.
			tierHooks.RegisterPreparePostTransferProcessing(TierType.MptHR4_C50_PC, TierType.MptHR4_C50_LH, PrepareTransferMobileToPortable);
			tierHooks.RegisterPreparePostTransferProcessing(TierType.MptDualModeDMR_CC4_LH, TierType.MptHR4_C50_LH, PrepareTransferMobileToPortable);
			tierHooks.RegisterPreparePostTransferProcessing(TierType.MptDualModeDMR_CC4_LH, TierType.MptHR4_C110, PrepareTransferMobileToPortable);
			tierHooks.RegisterPreparePostTransferProcessing(TierType.MptDualModeDMR_CC4_LH, TierType.MptHR4_C110_BB, PrepareTransferMobileToPortable);
			tierHooks.RegisterPreparePostTransferProcessing(TierType.MptDualModeDMR_CC4_MB, TierType.MptHR4_C50_LH, PrepareTransferMobileToPortable);
			tierHooks.RegisterPreparePostTransferProcessing(TierType.MptDualModeDMR_CC4_MB, TierType.MptHR4_C110, PrepareTransferMobileToPortable);
			tierHooks.RegisterPreparePostTransferProcessing(TierType.MptDualModeDMR_CC4_MB, TierType.MptHR4_C110_BB, PrepareTransferMobileToPortable);

			tierHooks.RegisterPostDeleteProcessingHandler(EntriesGridId, PostDeleteProcessingMember);
			tierHooks.RegisterPostPasteProcessingHandler(EntriesGridId, PostPasteUpdateLoneWorkerResponseValues);

			// Versions are compared numerically. The two 432 handlers both run for the same
			// version step.
			tierHooks.RegisterBackwardsCompatibility(TierType.MptDualModeDMR_CC4_PC, 330, BackwardsCompatibilityCheckControlStatusValues);
			tierHooks.RegisterBackwardsCompatibility(TierType.MptDualModeDMR_CC4_PC, 416, BackwardsCompatibilityConvertNewRxFormatToOld);
			tierHooks.RegisterBackwardsCompatibility(TierType.MptDualModeDMR_CC4_PC, 432, BackwardsCompatibilityCheckLwEnableResponseStatusTrunked);
			tierHooks.RegisterBackwardsCompatibility(TierType.MptDualModeDMR_CC4_PC, 432, BackwardsCompatibilityCheckLwDisableResponseStatusTrunked);
			tierHooks.RegisterForwardsCompatibility(TierType.MptDualModeDMR_CC4_PC, 416, ForwardsCompatibilityConvertOldRxFormatToNew);
		}

		internal void PostPasteUpdateLoneWorkerResponseValues(ITier tier)
		{
			// Free IDs are assigned only when both lone-worker values are still at the lowest ID
			// (0). Values the user has set are left alone after a paste.
			if (TierTypeProperties.IsDmr(tier)
				&& IsPollLoneWorkerAssignedDmrTrunked(tier)
				&& GetEnableLoneWorkerResponseStatusValue(tier.CurrentProvider, GetCurrentNetworkRecord(tier.CurrentProvider)) == MIN_CONTROL_STATUS_ID
				&& GetDisableLoneWorkerResponseStatusValue(tier.CurrentProvider, GetCurrentNetworkRecord(tier.CurrentProvider)) == MIN_CONTROL_STATUS_ID)
			{
				UpdateLoneWorkerResponseStatus(tier);
			}
		}

		private bool BackwardsCompatibilityCheckControlStatusValues(IProvider sourceProvider, IProvider destProvider)
		{
			return TierSupportHelpers.Support(sourceProvider).BackwardsCompatibility
				.EnsureEnumValuesSupported(
					sourceProvider,
					destProvider,
					dsdbm_items_main.DSDBM_MPT_STATUS_MESSAGES,
					"DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE",
					Resources.FormCategory_Trunked_Features.FormJoinWithTrailing(Resources.FormName_usrctlMPTStatusMsg));
		}

		internal static bool IsStopNotificationConfigured(DSDBM_MPT_STATUS_MESSAGESRow row, dsdbm_controlType_t matchingStopType)
		{
			// A row counts only when its Rx is active and its type is either the general stop
			// notification or the given stop type.
			return (row.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE == dsdbm_controlType_t.eDSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE_STOP_NOTIFICATN ||
					row.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE == matchingStopType) && row.IsRxActive;
		}

		internal virtual IReadOnlyList<dsdbm_controlType_t> GetConfiguredControlTypes(IProvider provider)
		{
			DSDBM_MPT_STATUS_MESSAGES statusMessages = provider.Torso().DSDBM_MPT_STATUS_MESSAGES;
			// Gives an empty list when the status table does not exist.
			if (!statusMessages.Exists())
			{
				return new List<dsdbm_controlType_t>();
			}
			// Only rows with an active Rx count, and each control type is listed once.
			return statusMessages
				.Where(r => r.IsRxActive)
				.Select(r => r.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE).Distinct().ToList();
		}

		internal bool FormValidateControlStatusTypes(IProvider provider)
		{
			// Mobiles support every control type, so only portables are checked.
			if (TierTypeProperties.IsMobile(provider))
			{
				return true;
			}

			var virtualTable = provider.Torso().DSDBM_MPT_STATUS_MESSAGES_VIRTUAL;

			foreach (DSDBM_MPT_STATUS_MESSAGES_VIRTUALRow virtualRow in virtualTable)
			{
				// A mobile-only control type may stay on a portable only while its Rx is not an
				// action. The first offending row is reported and the form is rejected.
				bool foundMobileOnlyType = StatusLists.MobileOnlyControlTypes.Contains(virtualRow.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE);
				if (foundMobileOnlyType && virtualRow.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX.IsAction())
				{
					string rxName = virtualTable.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX.GetEnumString((int)virtualRow.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX);
					string typeName = virtualTable.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE.GetEnumString((int)virtualRow.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE);

					provider.Messenger.Notify(Resources._CannotBeEnabledAs_IsNotSupportedOnPortables, NotifyStyle.OK,
						virtualRow.DSDBM_MPT_STATUS_IDTRACKER, virtualTable.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX.GetFieldLabel(),
						rxName, typeName);
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Make changes to the source for transferring to a portable.
		/// </summary>
		/// <param name="portableProvider">The Provider for the tier to be transferred</param>
		public virtual void PrepareTransferMobileToPortable(IProvider portableProvider)
		{
			var dbItem = portableProvider.Torso().DSDBM_MPT_STATUS_MESSAGES;
			var mobileOnlyFilter = StatusLists.MobileOnlyControlTypes;

			foreach (DSDBM_MPT_STATUS_MESSAGESRow row in dbItem)
			{
				bool foundMobileOnlyType = mobileOnlyFilter.Contains(row.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE);
				if (foundMobileOnlyType && row.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX.IsAction())
				{
					// Should have been caught by the FormValidationHandler on export.
					// This can only happen in batch mode.
				}
			}
		}

		/// <summary>
		/// Get the configured Maximum status message ID for the current provider
		/// </summary>
		/// <param name="provider">Provider to check</param>
		/// <returns>The configured maximum value for Status Message IDs on the provided provider</returns>
		public virtual short GetMaxStatusMessageId(IProvider provider)
		{
			dsdbm_dmrNetworkType_t currentNetworkType = provider.Support().Mpt.GetCurrentNetworkType(provider);
			if (currentNetworkType == dsdbm_dmrNetworkType_t.eDSDBM_MPT_PC_DMR_NET_TYPE_MPT ||
					currentNetworkType == dsdbm_dmrNetworkType_t.eDSDBM_MPT_PC_DMR_NET_TYPE_DUAL_MODE)
			{
				// 127 is the highest status ID on MPT and dual-mode networks, and 31 on any other
				// type. IDs therefore run from 0 to 127 or from 0 to 31.
				return 127;
			}

			return 31;
		}

		/// <summary>
		/// Gets the queue status message ID for the enter dispatcher queue function when used with MPT TRUNKED (Not Mobile or Conventional MPT).
		/// </summary>
		/// <param name="provider"></param>
		/// <param name="recordNumber"></param>
		/// <returns></returns>
		public virtual int GetEnterQueueStatusMessageId(IProvider provider, int recordNumber)
		{
			dsdbm_dmrNetworkType_t currentNetworkType = provider.Support().Mpt.GetCurrentNetworkType(provider);
			if (currentNetworkType == dsdbm_dmrNetworkType_t.eDSDBM_MPT_PC_DMR_NET_TYPE_MPT ||
					currentNetworkType == dsdbm_dmrNetworkType_t.eDSDBM_MPT_PC_DMR_NET_TYPE_DUAL_MODE)
			{
				return provider.Torso().DSDBM_DMR_CALL_OPTIONS[recordNumber].DSDBM_DMR_DESP_ENTER_QUEUE_STATUS;
			}

			// When not trunked, the enter-queue ID is 0 and the leave-queue ID is 31, the lowest
			// and highest IDs of a conventional network.
			return 0;
		}

		/// <summary>
		/// Gets the queue status message ID for the leave dispatcher queue function when used with MPT TRUNKED (Not Mobile or Conventional MPT).
		/// </summary>
		/// <param name="provider"></param>
		/// <param name="recordNumber"></param>
		/// <returns></returns>
		public virtual int GetLeaveQueueStatusMessageId(IProvider provider, int recordNumber)
		{
			dsdbm_dmrNetworkType_t currentNetworkType = provider.Support().Mpt.GetCurrentNetworkType(provider);
			if (currentNetworkType == dsdbm_dmrNetworkType_t.eDSDBM_MPT_PC_DMR_NET_TYPE_MPT ||
					currentNetworkType == dsdbm_dmrNetworkType_t.eDSDBM_MPT_PC_DMR_NET_TYPE_DUAL_MODE)
			{
				return provider.Torso().DSDBM_DMR_CALL_OPTIONS[recordNumber].DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS;
			}

			// Matches the maximum ID of 31 that GetMaxStatusMessageId gives for a non-trunked
			// network.
			return 31;
		}

		/// <summary>
		/// Get the set value for Enable Lone Worker. Retrieves the data from the DSDBM_MPT_CALL_OPTIONS table
		/// </summary>
		/// <param name="provider"></param>
		/// <param name="networkId"></param>
		/// <returns></returns>
		public int GetEnableLoneWorkerResponseStatusValue(IProvider provider, int networkId)
		{
			return provider.Torso().DSDBM_MPT_CALL_OPTIONS[networkId].DSDBM_MPT_CALL_OPTIONS_ENABLE_LONE_WORKER_RESPONSE_STATUS;
		}

		/// <summary>
		/// Get the set value for Disable Lone Worker. Retrieves the data from the DSDBM_MPT_CALL_OPTIONS table
		/// </summary>
		/// <param name="provider"></param>
		/// <param name="networkId"></param>
		/// <returns></returns>
		public int GetDisableLoneWorkerResponseStatusValue(IProvider provider, int networkId)
		{
			return provider.Torso().DSDBM_MPT_CALL_OPTIONS[networkId].DSDBM_MPT_CALL_OPTIONS_DISABLE_LONE_WORKER_RESPONSE_STATUS;
		}

		/// <summary>
		/// Get the Record Number of the current network
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public int GetCurrentNetworkRecord(IProvider provider)
		{
			// The current MPT network is always read from record 1 of the navigator storage
			// positions.
			return provider.Torso().DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS[1].DSDBM_CURRENT_MPT_NETWORK_ID;
		}

		/// <summary>
		/// Validates the Lone Worker choice by the user. If any of the goals fail then the user will be made aware and the change will not be accepted.
		/// </summary>
		/// <param name="tier">Tier with the CurrentProvider used to validate.</param>
		/// <param name="inform">True to inform the users about what has happened, and false if silence is gold.</param>
		/// <param name="includeLoneWorkerStatus"></param>
		/// <returns>True if all goals were succesfully achieved</returns>
		public bool UpdateLoneWorkerResponseStatus(ITier tier, bool inform = false, bool includeLoneWorkerStatus = true)
		{
			IProvider provider = tier.CurrentProvider;
			// Two free IDs are needed, one for enable and one for disable. Getting back 0 or 1
			// means the table is full.
			IEnumerable<int> availableStatuses = GetAvailableStatusIds(tier, 2, includeLoneWorkerStatus);
			if (availableStatuses.Count() <= 1)
			{
				if (inform) tier.Messenger.Notify(Resources.TheStatusTableReachItsLimitYouMustDeleteTwoStatusMessagesToEnableRemoteLoneWorker);
				return false;
			}

			// The provider's UI-update flag is turned on only while both lone-worker fields are
			// set, so the form shows the new values. The caller's setting is restored afterwards.
			bool UpdateUiOnFieldChange = provider.UpdateUIOnFieldChange;

			provider.UpdateUIOnFieldChange = true;
			// The lower free ID becomes the enable status and the next one becomes the disable
			// status.
			SetLoneWorkerResponseStatus(provider, availableStatuses.ElementAt(0), availableStatuses.ElementAt(1));
			provider.UpdateUIOnFieldChange = UpdateUiOnFieldChange;

			return true;
		}

		/// <summary>
		/// Returns true if both the Enable and Disable status values are configured in the Status Messages database
		/// </summary>
		private bool IsLoneWorkerResponseStatusEnabled(ITier tier)
		{
			return tier.Validator.GetEnabledStatebyUIID("DSDBM_MPT_CALL_OPTIONS_ENABLE_LONE_WORKER_RESPONSE_STATUS", GetCurrentNetworkRecord(tier.CurrentProvider)) &&
				tier.Validator.GetEnabledStatebyUIID("DSDBM_MPT_CALL_OPTIONS_DISABLE_LONE_WORKER_RESPONSE_STATUS", GetCurrentNetworkRecord(tier.CurrentProvider));
		}

		/// <summary>
		/// Validates the DSDBM_MPT_STATUS_MSGS number is equal or below what has been specified for the Maximum messages in the database specification.
		/// </summary>
		/// <param name="maxMessages">Maximum number of messages as set on the specification</param>
		/// <returns>True if the data table has not gone above and false in others.</returns>
		public virtual bool ValidateNetworksStatusMessageCount(IProvider provider, int maxMessages)
		{
			// The count covers every network's status messages in the main table, not only the
			// current network's grid.
			if (provider.Items[(int)dsdbm_items_main.DSDBM_MPT_STATUS_MESSAGES].RecordCount <= maxMessages)
				return true;
			else
				provider.Messenger.Notify(Resources.MptTooManyStatusMessagesForTargetDatabaseVersion, NotifyStyle.Exclamation);

			return false;
		}

        /// <summary>
        /// Allow only conventional networks to be mixed with mobile PC's.
        /// </summary>
        /// <param name="newValue">New value from the combobox control value</param>
        /// <returns>True for all current versions of the PCs</returns>
        public bool NetworkTypeChange(ITier tier, dsdbm_dmrNetworkType_t newValue, int networkRecordNumber)
		{
			IProvider provider = tier.CurrentProvider;

			if (newValue == dsdbm_dmrNetworkType_t.eDSDBM_MPT_PC_DMR_NET_TYPE_CONV)
			{
				// This is the highest ID a conventional network allows: 31 when queue requests are
				// treated as status, otherwise 30. The lone-worker, status and AVL values are all
				// checked against it.
				int queueValue = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_CALL_OPTIONS].Fields["DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS"].get_ValueLong(networkRecordNumber) == 1 ?
					31 : 30;

				IDbItem dbItem = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_STATUS_MESSAGES_VIRTUAL];
				// Sorting by ID puts the highest ID in the last record. Both the check below and
				// the delete loop rely on that.
				dbItem.SortValuesByField(new[] { "DSDBM_MPT_STATUS_IDTRACKER" });

				// Double check if there are any existing values outside this range
				if (GetEnableLoneWorkerResponseStatusValue(provider, networkRecordNumber) > queueValue ||
					GetDisableLoneWorkerResponseStatusValue(provider, networkRecordNumber) > queueValue)
				{
					tier.Messenger.Notify(Resources.ToChangeThisNetworkToMptThe_Tk0_And_Tk1_MustBeAValueWithinTheRange_Tk2_Tk3_, NotifyStyle.OK,
						provider.Torso().DSDBM_MPT_CALL_OPTIONS.DSDBM_MPT_CALL_OPTIONS_ENABLE_LONE_WORKER_RESPONSE_STATUS.GetFieldLabel(),
						provider.Torso().DSDBM_MPT_CALL_OPTIONS.DSDBM_MPT_CALL_OPTIONS_DISABLE_LONE_WORKER_RESPONSE_STATUS.GetFieldLabel(), 0, queueValue);
					return false;
				}

				// Only the last record needs checking, because after the sort it holds the largest
				// ID.
				if (dbItem.Fields["DSDBM_MPT_STATUS_IDTRACKER"].get_ValueLong(dbItem.RecordCount) > queueValue)
				{
					string msg = Resources.IfYouProceedAnyStatusMessagesAbove_Tk0_WillBeDeletedFromTheStatusMessagesGridDoYouWishToProceed;
					if (tier.Messenger.Notify(msg, NotifyStyle.YesNo, Convert.ToString(queueValue)) ==
						NotifyResult.Yes)
					{
						// Deleting runs from the highest record down, so record numbers that have
						// not been visited yet stay valid. It stops at the first ID that is within
						// range, since every earlier record is lower.
						for (int i = dbItem.RecordCount; i >= 1; i--)
						{
							if (dbItem.Fields["DSDBM_MPT_STATUS_IDTRACKER"].get_ValueLong(i) <= queueValue) break;
							dbItem.DeleteRecord(i);
							// Deleting a status can disable a lone-worker field. The stored
							// lone-worker values are then reset so they do not keep a status that
							// has been removed.
							if (!IsLoneWorkerResponseStatusEnabled(tier)) tier.Support().StatusControl.ResetLoneWorkerResponseStatusValue(provider, false);
						}
					}
					else
					{
						return false;
					}
				}

				IDbField avlStatusValue = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_DATA_PARAMETERS].Fields["DSDBM_MPT_AVL_STATUS_VALUE"];
				if (avlStatusValue.get_ValueLong(networkRecordNumber) > queueValue)
				{
					// An AVL status above the new limit is put back to its default, and the user
					// is told the value it was given.
					avlStatusValue.set_ValueLong(networkRecordNumber, avlStatusValue.DefaultValueLong);

					string msg = Resources.TheStatusValueOnTheLocationTabOfTheDataParametersFormHasBeenResetToItsDefaultValue;
					tier.Messenger.Notify(msg, NotifyStyle.Exclamation, Convert.ToString(avlStatusValue.DefaultValueLong));
				}

				// The queue status values always go back to their defaults when the network
				// becomes conventional, even when nothing was out of range.
				ResetQueueStatusValues(provider, networkRecordNumber);
			}

			return true;
		}

		internal bool IsPollLoneWorkerAssignedDmrTrunked(ITier tier)
		{
			return tier.Support().StatusControl.IsPollLoneWorkerAssigned(tier.CurrentProvider, false);
		}

		/// <summary>
		/// Adds another MPT Status Value to the next available space.
		/// </summary>
		public bool AddMPTStatusValue(ITier tier)
		{
			IProvider provider = tier.CurrentProvider;

			//get the current network...
			int currentMPTNetwork = provider.Items[(int)dsdbm_items_main.DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong(1);
			int networkIdTracker = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(currentMPTNetwork);

			IDbItem statusMessagesItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_STATUS_MESSAGES_VIRTUAL];
			// The new values are written at record number RecordCount, so a row at that number
			// must already exist in the grid table.
			int newRecord = statusMessagesItem.RecordCount;
			// The stored network ID is the network's ID tracker, not its record number. Grid
			// filtering and OnPreWrite rely on this.
			statusMessagesItem.Fields["DSDBM_MPT_STATUS_MSGS_NETWORK_ID"].set_ValueLong(newRecord, networkIdTracker);
			
			IDbField idField = statusMessagesItem.Fields["DSDBM_MPT_STATUS_IDTRACKER"];

			IEnumerable<int> availableStatusIds = GetAvailableStatusIds(tier, true);
			// No row values beyond the network ID are written when every ID is taken.
			if (availableStatusIds.Count() <= 0) return false;

			idField.set_ValueLong(newRecord, availableStatusIds.First());

			// The default text uses the radio language and a three-digit ID. Example: ID 7 becomes
			// Status_Tk0_ filled with "007".
			string status = string.Format(
				idField.RunForRadioLanguage(() => Resources.Status_Tk0_),
				idField.get_ValueLong(newRecord)
					.ToString("000")
			);
			
			statusMessagesItem.Fields["DSDBM_MPT_STATUS_MSG"].set_ValueString(newRecord, status);

			return true;
		}

		/// <summary>
		/// Method reset Lone Worker Response Status hollding data after a delete (Ex: grid or clear db)
		/// </summary>
		/// <param name="provider"></param>
		public void PostDeleteProcessingMember(IProvider provider)
		{
			// Lone-worker response values are reset after a delete on every tier except the 8200.
			if (!TierTypeProperties.Is8200(provider))
			{
				provider.Support().StatusControl.ResetLoneWorkerResponseStatusValue(provider, false);
			}
		}

		public IEnumerable<int> GetAvailableStatusIds(ITier tier, bool includeLoneWorkerStatus = true)
		{
			IProvider provider = tier.CurrentProvider;

			var items = provider.Torso();

			int mptNetwork = GetCurrentNetworkRecord(provider);
			bool treatQueueRequestsAsStatus = items.DSDBM_MPT_CALL_OPTIONS[mptNetwork].DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS == dsdbm_enable_t.eDSDBM_ENABLE;

			int total = GetMaxStatusMessageId(provider) + 1;
			int min = MIN_CONTROL_STATUS_ID;

			//State control status items are not included in the POL values
			var excludedStatuses = items.DSDBM_MPT_STATUS_MESSAGES_VIRTUAL.Select(messages => messages.DSDBM_MPT_STATUS_IDTRACKER);

			// Exclude the queue statuses unless queue requests are treated as status...
			if (!treatQueueRequestsAsStatus)
			{
				excludedStatuses = excludedStatuses.Concat(
					new[]
					{
						GetEnterQueueStatusMessageId(provider, mptNetwork),
						GetLeaveQueueStatusMessageId(provider, mptNetwork)
					}
				);
			}

			// The two lone-worker response IDs are reserved only when both fields are enabled and
			// the caller asks for it. Passing false lets the current lone-worker IDs be offered
			// again, for example when they are being reassigned.
			if (!TierTypeProperties.Is8200(tier) && IsLoneWorkerResponseStatusEnabled(tier)	&& includeLoneWorkerStatus)
			{
				excludedStatuses = excludedStatuses.Concat(
					new[]
					{
						GetEnableLoneWorkerResponseStatusValue(provider, mptNetwork),
						GetDisableLoneWorkerResponseStatusValue(provider, mptNetwork)
					}
				);
			}

			// Enumerable.Range takes a start and a count, so total is the maximum ID + 1. Example:
			// a maximum of 31 gives IDs 0 to 31 (32 values), and a maximum of 127 gives 0 to 127.
			// Except also removes duplicates. The result is materialised so that callers that
			// enumerate it more than once do not run the query again against changing tables.
			return Enumerable.Range(min, total).Except(excludedStatuses).ToArray();
		}

		public IEnumerable<int> GetAvailableStatusIds(ITier tier, int numberIds = 1, bool includeLoneWorkerStatus = true)
		{
			// The IDs are sorted so that Take returns the lowest free ones. Example: with 0, 1 and
			// 3 used, asking for 2 IDs gives 2 and 4. Fewer than numberIds come back when not
			// enough are free.
			return GetAvailableStatusIds(tier, includeLoneWorkerStatus).OrderBy(value => value).Take(numberIds);
		}

		public void GetAvailableStatusIds(ITier tier, ComboItems comboItems)
		{
			IEnumerable<int> availables = GetAvailableStatusIds(tier, true);

			comboItems.Clear();
			comboItems.AddRange(availables.Select(id => id.ToString()));
		}

		/// <summary>
		/// Events for pre write operation for MPT Status Messages and MPT Location tables
		/// </summary>
		/// <param name="tier">Tier with the CurrentProvider used to write</param>
		public void OnPreWrite(ITier tier)
		{
			IProvider provider = tier.CurrentProvider;
			IDbItem relationshipsItem = provider.Items[(int)dsdbm_items_main.DSDBM_ALPHA_LABEL];

			IDbItem mptNetworksItem = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS];
			IDbField networkLabelRefField = mptNetworksItem.Fields["DSDBM_MPT_NETWORKS_STATUS_LABEL_REF"];
			IDbField networkIdField = mptNetworksItem.Fields["DSDBM_MPT_NETWORKS_ID"];

			IDbItem statusMessagesItem = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_STATUS_MESSAGES];
			IDbField statusMsgField = statusMessagesItem.Fields["DSDBM_MPT_STATUS_MSG"];
			IDbField callLabelRefField = statusMessagesItem.Fields["DSDBM_MPT_STATUS_CALL_LABEL_REF"];
			IDbField statusValueField = statusMessagesItem.Fields["DSDBM_MPT_STATUS_VALUE"];
			IDbField statusMsgsNetworkIdField = statusMessagesItem.Fields["DSDBM_MPT_STATUS_MSGS_NETWORK_ID"];

			// Ensure items are sorted by MPT network.
			statusMessagesItem.SortValuesByField(new[] { "DSDBM_MPT_STATUS_MSGS_NETWORK_ID",
				"DSDBM_MPT_STATUS_IDTRACKER" });

			IDbFieldCollection relationshipsFields = relationshipsItem.Fields;
			IDbField labelField = relationshipsFields["DSDBM_ALPHA_LABEL_LABEL"];
			IDbField next = relationshipsFields["DSDBM_ALPHA_LABEL_NEXT_ITEM"];
			IDbField prev = relationshipsFields["DSDBM_ALPHA_LABEL_PREV_ITEM"];
			IDbField labelType = relationshipsFields["DSDBM_ALPHA_LABEL_TYPE"];
			IDbField refField = relationshipsFields["DSDBM_ALPHA_LABEL_REF_ITEM_ID"];

			// Write the references. First clear any existing references.
			for (int i = 1; i <= networkLabelRefField.RecordCount; ++i)
			{
				networkLabelRefField.set_ValueLong(i, 0);
			}
			// -1 means "no ring open". firstIndex is the first label of the current network's
			// ring, and prevIndex is the label written just before the current one in that ring.
			int prevIndex = -1, firstIndex = -1;
			for (int i = 1; i <= statusMsgField.RecordCount; ++i)
			{
				// -1 modifier since record numbers are 0 based in the DB.
				int mptNetworkNumber = statusMsgsNetworkIdField.get_ValueLong(i) - 1;
				statusMsgsNetworkIdField.set_ValueLong(i, mptNetworkNumber);

				// AddRecord returns a 1-based record number, while every stored reference is
				// 0-based. That is why each link below writes curIndex - 1, prevIndex - 1 or
				// firstIndex - 1. Example: the third label added is record 3 and is referred to as
				// 2.
				int curIndex = relationshipsItem.AddRecord();
				if (firstIndex == -1)
				{
					firstIndex = curIndex;

					// Only the first label of each network is recorded on the network row. The
					// rest of that network's labels are reached by following the next links from
					// it.
					int networkIndex = networkIdField.FindLong(mptNetworkNumber, SearchDirection.Forward);
					if (networkIndex != -1)
					{
						// -1 used since record numbers are 0 based in the DB.
						networkLabelRefField.set_ValueLong(networkIndex, curIndex - 1);
					}
				}

				// References are to the record numbers themselves.
				callLabelRefField.set_ValueLong(i, curIndex - 1);
				// The UI edits the ID tracker, but the value written out is
				// DSDBM_MPT_STATUS_VALUE. It is copied here so that the two agree. OnPostRead
				// copies it back the other way.
				statusValueField.set_ValueLong(i, tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_STATUS_MESSAGES].Fields["DSDBM_MPT_STATUS_IDTRACKER"].get_ValueLong(i));

				labelField.set_ValueString(curIndex, statusMsgField.get_ValueString(i));
				// The back reference is the 0-based record number of the status message that owns
				// this label.
				refField.set_ValueLong(curIndex, i - 1);
				labelType.set_ValueLong(curIndex, (int)dsdbm_alphaLabelType_t.eDSDBM_ALPHA_TYPE_MPT_STATUS_LABEL);

				if (prevIndex != -1)
				{
					// Current record's prev is the previous record
					prev.set_ValueLong(curIndex, prevIndex - 1);
					// previous next is the current record
					next.set_ValueLong(prevIndex, curIndex - 1);
				}

				// Create the last link to the first one in the chain
				// Only check the most outer loop for the last record in the grid
				if (i == statusMsgField.RecordCount)
				{
					// Last record
					prev.set_ValueLong(firstIndex, curIndex - 1);
					next.set_ValueLong(curIndex, firstIndex - 1);
				}
				else
				{
					// If the next record is not in the same MPT network...
					if (statusMsgsNetworkIdField.get_ValueLong(i + 1) != mptNetworkNumber + 1)
					{
						// Close the loop
						prev.set_ValueLong(firstIndex, curIndex - 1);
						next.set_ValueLong(curIndex, firstIndex - 1);

						// Reset firstIndex
						// Don't wait until we get outside the loop since only the
						// last one on the chain is checked in the outer loop.
						firstIndex = -1;
						prevIndex = -1;
					}
					else
					{
						prevIndex = curIndex;
					}
				}
			}
		}

		/// <summary>
		/// Events for post read operation on both MPT Status Messages and MPT Control Statuses tables
		/// </summary>
		/// <param name="tier">Tier with the CurrentProvider used to read</param>
		public void OnPostRead(ITier tier)
		{
			if (!tier.Support().Mpt.TrunkedNetworkExists(tier.CurrentProvider))
			{
				return;
			}

			IProvider provider = tier.CurrentProvider;
			IDbItem statusMessagesItem = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_STATUS_MESSAGES];
			IDbItem controlStatusesItem = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_STATUS_MESSAGES_VIRTUAL];
			IDbField relationshipLabelField = provider.Items[(int)dsdbm_items_main.DSDBM_ALPHA_LABEL].Fields["DSDBM_ALPHA_LABEL_LABEL"];

			// Assumes the record number of each network is the actual name of the network...
			int currentMptNetworkNumber = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(1);

			IDbField statusRefField = statusMessagesItem.Fields["DSDBM_MPT_STATUS_CALL_LABEL_REF"];
			IDbField statusMsgField = statusMessagesItem.Fields["DSDBM_MPT_STATUS_MSG"];
			IDbField statusIdField = statusMessagesItem.Fields["DSDBM_MPT_STATUS_IDTRACKER"];
			IDbField messageNetworkIdField = statusMessagesItem.Fields["DSDBM_MPT_STATUS_MSGS_NETWORK_ID"];

			// Transfer the alphalabel message stuff
			for (int i = 1; i <= statusMessagesItem.RecordCount; ++i)
			{
				// Convert the Call Label Ref to a status label from the alpha-label item
				statusMsgField.set_ValueString(i, relationshipLabelField.get_ValueString(statusRefField.get_ValueLong(i) + 1));
				statusIdField.set_ValueLong(i, statusMessagesItem.Fields["DSDBM_MPT_STATUS_VALUE"].get_ValueLong(i));
				// Convert the MPT Network ID to 1 based for the UI
				messageNetworkIdField.set_ValueLong(i, messageNetworkIdField.get_ValueLong(i) + 1);
			}

			// Copy out the status messages
			controlStatusesItem.EmptyItem(true);
			statusMessagesItem.CopyToItemByFilterLong(controlStatusesItem,
				"DSDBM_MPT_STATUS_MSGS_NETWORK_ID", currentMptNetworkNumber);
		}

		/// <summary>
		/// Events for updating relationship table and status messages when the user
		/// changes a status message
		/// </summary>
		public bool OnChangeStatusMsg(ITier tier, string value, int recordNumber)
		{
			if (!tier.Support().AlphaLabelUtil.IsLabelUnique(
				 tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_STATUS_MESSAGES_VIRTUAL],
				 "DSDBM_MPT_STATUS_MSG",
				 value, recordNumber))
			{
				tier.Messenger.Notify(Resources.TheStatusMessageMustBeUniqueWithinTheSetOfStatusMessagesForThisMptNetworkPleaseEnterADifferentMessag);
				return false;
			}

			return true;
		}

		public bool OnChangeDispQueueReqStatus(ITier tier, dsdbm_enable_t newValue, int recordNumber)
		{
			int enterQueueStatusMessageId = GetEnterQueueStatusMessageId(tier.CurrentProvider, recordNumber);
			int leaveQueueStatusMessageId = GetLeaveQueueStatusMessageId(tier.CurrentProvider, recordNumber);

			// Unchecking makes the enter and leave queue IDs reserved again. The AVL value is then
			// reset if it equals one of them, and any grid status using them is deleted after the
			// user confirms.
			if (newValue == dsdbm_enable_t.eDSDBM_DISABLE)
			{
				DSDBM_MPT_DATA_PARAMETERS mptDataParams = tier.CurrentProvider.Torso().DSDBM_MPT_DATA_PARAMETERS;
				DSDBM_MPT_DATA_PARAMETERSRow mptDataParamsRecord = mptDataParams[recordNumber];
				if (mptDataParamsRecord.DSDBM_MPT_AVL_STATUS_VALUE == enterQueueStatusMessageId ||
					mptDataParamsRecord.DSDBM_MPT_AVL_STATUS_VALUE == leaveQueueStatusMessageId)
				{
					// While the AVL field is enabled, the user must change it first. Only a
					// disabled AVL field is reset silently.
					if (tier.Validator.GetEnabledStatebyUIID(mptDataParams.DSDBM_MPT_AVL_STATUS_VALUE.UIID, recordNumber))
					{
						tier.Messenger.Notify(Resources.CannotUncheck_Tk0_If_Tk1_LocationHasValueOf_Tk2_Or_Tk3_, NotifyStyle.OK,
							tier.Messenger.GetFieldLabel("DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS"),
							tier.Messenger.GetFieldLabel(mptDataParams.DSDBM_MPT_AVL_STATUS_VALUE.UIID),
							enterQueueStatusMessageId.ToString(), leaveQueueStatusMessageId.ToString());
						return false;
					}

					ResetAvlStatusValue(mptDataParams, recordNumber, enterQueueStatusMessageId, leaveQueueStatusMessageId);
				}

				int[] queueStatusesList = new[] { enterQueueStatusMessageId, leaveQueueStatusMessageId };
				return RemoveQueueStatusValuesFromList(tier, queueStatusesList);
			}

			return true;
		}

		/// <summary>
		/// This is called when any Lone Worker Response Statuses were changed
		/// </summary>
		public bool ValidateChangeLwResponseStatusTrunked(ITier tier, string uiid, int value, int recordNumber)
		{
			// The checks run in order and stop at the first failure: the shared lone-worker
			// checks, then a clash with an existing status ID, then the range, then a clash with
			// the dispatcher queue. At most one message is shown.
			return tier.Support().StatusControl.LoneWorkerResponseStatusFieldValidation(tier, uiid, value, false, recordNumber) &&
			       tier.Support().StatusControl.NotifyStatusIdExists(tier.Messenger, tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_STATUS_MESSAGES_VIRTUAL], "DSDBM_MPT_STATUS_IDTRACKER", new[] { value }) &&
			       NotifyLwResponseStatusOutOfRange(tier, uiid, value) &&
			       NotifyLwResponseStatusSameAsDispatcher(tier, uiid, value, recordNumber);
		}

		/// <summary>
		/// This is called when any Dispatcher status code has changed
		/// </summary>
		public bool ValidateChangeDispatcherQueueValue(ITier tier, string uiid, int value, int recordNumber)
		{
			// Dispatcher queue values can only clash with lone-worker values when both lone-worker
			// fields are enabled.
			if (!IsLoneWorkerResponseStatusEnabled(tier))
			{
				return true;
			}
			string loneWorkerValue = string.Empty;
			if (IsSameAsRemoteLoneWorker(tier, value, recordNumber, ref loneWorkerValue))
			{
				tier.Messenger.Notify(Resources._And_CannotBothBe_, NotifyStyle.OK,
					tier.Messenger.GetFieldLabel(uiid),
					loneWorkerValue, value);
				return false;
			}

			return true;
		}

		private bool IsDmrTrunkedAndDualMode(IProvider provider)
		{
			return provider.Support().Mpt.GetCurrentNetworkType(provider) == dsdbm_dmrNetworkType_t.eDSDBM_MPT_PC_DMR_NET_TYPE_MPT ||
					provider.Support().Mpt.GetCurrentNetworkType(provider) == dsdbm_dmrNetworkType_t.eDSDBM_MPT_PC_DMR_NET_TYPE_DUAL_MODE;
		}

		private bool IsSameAsRemoteLoneWorker(ITier tier, int valueToCompare, int recordNumber, ref string remoteLoneWorkerLabel)
		{
			int loneWorkerEnabled = GetEnableLoneWorkerResponseStatusValue(tier.CurrentProvider, recordNumber);
			int loneWorkerDisabled = GetDisableLoneWorkerResponseStatusValue(tier.CurrentProvider, recordNumber);
			// The enable value is checked first. When a value matches both, the label of the
			// enable field is reported.
			if (valueToCompare == loneWorkerEnabled)
			{
				remoteLoneWorkerLabel =
					tier.Messenger.GetFieldLabel("DSDBM_MPT_CALL_OPTIONS_ENABLE_LONE_WORKER_RESPONSE_STATUS");
				return true;
			}

			if (valueToCompare == loneWorkerDisabled)
			{
				remoteLoneWorkerLabel =
					tier.Messenger.GetFieldLabel("DSDBM_MPT_CALL_OPTIONS_DISABLE_LONE_WORKER_RESPONSE_STATUS");
				return true;
			}

			return false;
		}

		public bool ValidateChangeTreatDispatcher(ITier tier, dsdbm_enable_t value, int recordNumber)
		{
			// On the 8200 tier this field is never validated here.
			if(TierTypeProperties.Is8200(tier))
				return true;

			if (value == dsdbm_enable_t.eDSDBM_DISABLE)
			{
				// On trunked or dual-mode networks, the checkbox cannot be unchecked while a queue
				// status equals a lone-worker response status.
				if (IsDmrTrunkedAndDualMode(tier.CurrentProvider) && IsLoneWorkerResponseStatusEnabled(tier))
				{
					string conflictingValue = string.Empty;
					string dispatcherQueueValue = string.Empty;
					var dmrCallOptions = tier.CurrentProvider.Torso().DSDBM_DMR_CALL_OPTIONS;
					if (IsSameAsRemoteLoneWorker(tier, dmrCallOptions[recordNumber].DSDBM_DMR_DESP_ENTER_QUEUE_STATUS, recordNumber, ref conflictingValue))
					{
						dispatcherQueueValue = dmrCallOptions.DSDBM_DMR_DESP_ENTER_QUEUE_STATUS.GetFieldLabel();
						tier.Messenger.Notify(Resources._And_CannotBothBe_, NotifyStyle.OK,
							conflictingValue,
							dispatcherQueueValue, dmrCallOptions[recordNumber].DSDBM_DMR_DESP_ENTER_QUEUE_STATUS);
						return false;
					}

					if (IsSameAsRemoteLoneWorker(tier, dmrCallOptions[recordNumber].DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS, recordNumber, ref conflictingValue))
					{
						dispatcherQueueValue = dmrCallOptions.DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS.GetFieldLabel();
						tier.Messenger.Notify(Resources._And_CannotBothBe_, NotifyStyle.OK,
							conflictingValue,
							dispatcherQueueValue, dmrCallOptions[recordNumber].DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS);
						return false;
					}

					return true;
				}

				var mptCallOptions = tier.CurrentProvider.Torso().DSDBM_MPT_CALL_OPTIONS;
				int maxMessages = GetMaxStatusMessageId(tier.CurrentProvider);

				string fieldLabel = string.Empty;

				// Otherwise the lone-worker values must stay below the maximum ID. If both are out
				// of range, only the label of the disable field is reported.
				if (mptCallOptions[recordNumber].DSDBM_MPT_CALL_OPTIONS_ENABLE_LONE_WORKER_RESPONSE_STATUS >= maxMessages)
				{
					fieldLabel = mptCallOptions.DSDBM_MPT_CALL_OPTIONS_ENABLE_LONE_WORKER_RESPONSE_STATUS.GetFieldLabel();
				}

				if (mptCallOptions[recordNumber].DSDBM_MPT_CALL_OPTIONS_DISABLE_LONE_WORKER_RESPONSE_STATUS >= maxMessages)
				{
					fieldLabel = mptCallOptions.DSDBM_MPT_CALL_OPTIONS_DISABLE_LONE_WORKER_RESPONSE_STATUS.GetFieldLabel();
				}

				if (!string.IsNullOrEmpty(fieldLabel))
				{
					tier.Messenger.Notify(Resources.The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_, NotifyStyle.OK,
						fieldLabel, 0, maxMessages - 1);
					return false;
				}
			}

			return true;
		}
		private bool IsControlStatusRxDisplayOnlyOrDisabled(IProvider provider, int statusRecord)
		{
			return provider.Torso().DSDBM_MPT_STATUS_MESSAGES_VIRTUAL[statusRecord].DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX == dsdbm_serviceRx_t.eDSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX_DISPLAY ||
				   provider.Torso().DSDBM_MPT_STATUS_MESSAGES_VIRTUAL[statusRecord].DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX == dsdbm_serviceRx_t.eDSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX_DISABLED;
		}

		/// <summary>
		/// Both values are written to the current network's call-options record.
		/// </summary>
		private void SetLoneWorkerResponseStatus(IProvider provider, int enableValue, int disableValue)
		{
			provider.Torso().DSDBM_MPT_CALL_OPTIONS.DSDBM_MPT_CALL_OPTIONS_ENABLE_LONE_WORKER_RESPONSE_STATUS.set_ValueLong(GetCurrentNetworkRecord(provider), enableValue);
			provider.Torso().DSDBM_MPT_CALL_OPTIONS.DSDBM_MPT_CALL_OPTIONS_DISABLE_LONE_WORKER_RESPONSE_STATUS.set_ValueLong(GetCurrentNetworkRecord(provider), disableValue);
		}

		private int CountActivePollLoneWorkerTrunked(ITier tier)
		{
			// Counts the poll lone-worker rows whose Rx is neither display-only nor disabled.
			return tier.CurrentProvider.Torso().DSDBM_MPT_STATUS_MESSAGES_VIRTUAL.Where(s => s.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX != dsdbm_serviceRx_t.eDSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX_DISPLAY &&
					s.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX != dsdbm_serviceRx_t.eDSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX_DISABLED &&
					s.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE == dsdbm_controlType_t.eDSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE_POLL_LONE_WORKER).Count();
		}

		public bool ValidateChangeRx(ITier tier, dsdbm_serviceRx_t value, int statusRecord)
		{
			IProvider provider = tier.CurrentProvider;
			IDbItem ctrlStatusMsgs = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_STATUS_MESSAGES];
			dsdbm_serviceRx_t oldServiceRx = provider.Torso().DSDBM_MPT_STATUS_MESSAGES_VIRTUAL[statusRecord].DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX;

			// The limit is the table's maximum record count, less two records held back for the
			// enable and disable responses when a poll lone-worker status is assigned.
			int maxStatusMessages = ctrlStatusMsgs.MaxRecords;
			if (IsPollLoneWorkerAssignedDmrTrunked(tier))
			{
				maxStatusMessages -= 2;
			}


			// Only changes to a poll lone-worker row need the shared Rx check. Every other control
			// type accepts any Rx value.
			if (provider.Torso().DSDBM_MPT_STATUS_MESSAGES_VIRTUAL[statusRecord].DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE != dsdbm_controlType_t.eDSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE_POLL_LONE_WORKER)
			{
				return true;
			}

			// The free IDs are fetched without the lone-worker reservation, so that the current
			// lone-worker IDs can be reused when responses are reassigned.
			return tier.Support().StatusControl.ValidateChangeRx(tier, value, oldServiceRx, CountActivePollLoneWorkerTrunked(tier), ctrlStatusMsgs.RecordCount, maxStatusMessages, GetCurrentNetworkRecord(provider), GetAvailableStatusIds(tier, 2, false), SetLoneWorkerResponseStatus, IsLoneWorkerResponseStatusEnabled(tier), false);
		}

		/// <summary>
		/// This method notifies to the user if the value to set is out of range for Enable and Disable LW Response Status since this depends on the maximum number of status messages.
		/// </summary>
		/// <param name="tier"></param>
		/// <param name="uiid"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		internal virtual bool NotifyLwResponseStatusOutOfRange(ITier tier, string uiid, int value)
		{
			IProvider provider = tier.CurrentProvider;
			// Trunked and dual-mode networks skip this check. There, clashes with the queue
			// statuses are handled by NotifyLwResponseStatusSameAsDispatcher instead.
			if (IsDmrTrunkedAndDualMode(provider))
			{
				return true;
			}

			bool treatQueueRequestsAsStatus = provider.Torso().DSDBM_MPT_CALL_OPTIONS[GetCurrentNetworkRecord(provider)].DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS == dsdbm_enable_t.eDSDBM_ENABLE;
			// The highest allowed value is one below the maximum ID, unless queue requests are
			// treated as status. Example: a maximum of 31 allows up to 30, or up to 31 when
			// treated as status.
			int maxMessages = GetMaxStatusMessageId(provider) - 1;
			if (treatQueueRequestsAsStatus)
			{
				maxMessages++;
			}
			if (value > maxMessages)
			{
				string msg = Resources.The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_;
				string label = tier.Messenger.GetFieldLabel(uiid);
				tier.Messenger.Notify(msg, NotifyStyle.OK, label, 0, maxMessages.ToString());
				return false;
			}
			return true;
		}

		/// <summary>
		/// This method notifies the user of a conflict between LW Response status and Dispatcher responses.
		/// </summary>
		/// <param name="tier"></param>
		/// <param name="uiid"></param>
		/// <param name="value"></param>
		/// <param name="recordNumber"></param>
		/// <returns></returns>
		internal virtual bool NotifyLwResponseStatusSameAsDispatcher(ITier tier, string uiid, int value, int recordNumber)
		{
			// A clash is only possible on trunked or dual-mode networks where queue requests are
			// not treated as status. Otherwise the queue statuses do not hold status IDs.
			if (!IsDmrTrunkedAndDualMode(tier.CurrentProvider) ||
					tier.CurrentProvider.Torso().DSDBM_MPT_CALL_OPTIONS[recordNumber].DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS == dsdbm_enable_t.eDSDBM_ENABLE)
			{
				return true;
			}

			var dmrCallOptions = tier.CurrentProvider.Torso().DSDBM_DMR_CALL_OPTIONS;

			if (value == dmrCallOptions[recordNumber].DSDBM_DMR_DESP_ENTER_QUEUE_STATUS)
			{
				tier.Messenger.Notify(Resources._And_CannotBothBe_, NotifyStyle.OK,
					tier.Messenger.GetFieldLabel(uiid),
					dmrCallOptions.DSDBM_DMR_DESP_ENTER_QUEUE_STATUS.GetFieldLabel(), value);
				return false;
			}

			if (value == dmrCallOptions[recordNumber].DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS)
			{
				tier.Messenger.Notify(Resources._And_CannotBothBe_, NotifyStyle.OK,
					tier.Messenger.GetFieldLabel(uiid),
					dmrCallOptions.DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS.GetFieldLabel(), value);
				return false;
			}

			return true;
		}

		internal virtual bool RemoveQueueStatusValuesFromList(ITier tier, int[] queueStatuses)
		{
			int[] status = null;
			string format = Resources.IfYouProceedTheStatusValueTk0_WillBeDeletedFromTheStatusMessagesGridDoYouWishToProceed;
			// The plural message is used when exactly two IDs are given, and the singular one
			// otherwise.
			if (queueStatuses.Length == 2)
			{
				format = Resources.IfYouProceedTheStatusValuesTk0And_Tk1_WillBeDeletedFromTheStatusMessagesGridDoYouWishToProceed;
			}

			var idTrackerField = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_STATUS_MESSAGES_VIRTUAL];
			// The user is asked only when some grid row uses one of the IDs. Answering No cancels
			// the change, and having no match accepts it.
			if (tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_STATUS_MESSAGES_VIRTUAL].GetMatchingValuesListLong("DSDBM_MPT_STATUS_IDTRACKER", queueStatuses, ref status))
			{
				if (tier.Messenger.Notify(
						format,
						NotifyStyle.YesNo,
						queueStatuses.Select(s => s.ToString()).ToArray()) ==
					NotifyResult.Yes)
				{
					// The matching rows are deleted from the grid table of the current network,
					// and the ID column is refreshed.
					idTrackerField.DeleteRecords(status);
					tier.Messenger.RefreshGridByUIID("DSDBM_MPT_STATUS_IDTRACKER");
					return true;
				}

				return false;
			}

			return true;
		}

		/// <summary>
		/// Called once a field is changed in that Status Message table.
		/// </summary>
		/// <param name="tier">Tier to inspect.</param>
		/// <param name="uiid"> Field name of the field that was changed.</param>
		/// <param name="newType">New value that want to catch.</param>
		/// <param name="statusRecordNumber"> Record number when is this change applying, this is the row.</param>
		/// <returns>True if all of the Goals are met and false otherwise.</returns>
		public bool ValidateChangedControlStatusTypeDmrTrunked(ITier tier, string uiid, dsdbm_controlType_t newType, int statusRecordNumber)
		{
			// The shared DMR checks run first. The trunked lone-worker assignment runs only if
			// they pass.
			return tier.Support().StatusControl.ValidateChangedControlStatusTypeDmrConvTrunk(tier, uiid, newType, false, statusRecordNumber) &&
			       ValidateChangedControlStatusTypeTrunked(tier, newType, statusRecordNumber);
		}

		public bool ValidateChangedControlStatusTypeTrunked(ITier tier, dsdbm_controlType_t newType, int statusRecordNumber)
		{
			// Choosing poll lone worker on an active Rx row needs both response statuses. If they
			// are not yet enabled, two free IDs are assigned, and the change is refused, with a
			// message, when two are not available.
			return !(newType == dsdbm_controlType_t.eDSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE_POLL_LONE_WORKER &&
					!IsLoneWorkerResponseStatusEnabled(tier) &&
					!IsControlStatusRxDisplayOnlyOrDisabled(tier.CurrentProvider, statusRecordNumber) &&
						!UpdateLoneWorkerResponseStatus(tier, true));
		}

		public bool CanAddStatusMsg(ITier tier)
		{
			IProvider provider = tier.CurrentProvider;

			int mptNetwork = GetCurrentNetworkRecord(provider);

			int numStatusUsed = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_STATUS_MESSAGES_VIRTUAL].RecordCount;
			int maxStatusMsgs = GetMaxStatusMessageId(provider);

			// The full maximum is kept for the queue check below, because the two lone-worker IDs
			// are taken away from maxStatusMsgs only.
			int actualMaxMessageCount = maxStatusMsgs;

			// Two IDs are held back for the lone-worker responses when both are enabled, except on
			// the 8200 tier.
			if (!TierTypeProperties.Is8200(tier) && IsLoneWorkerResponseStatusEnabled(tier))
			{
				maxStatusMsgs -= 2;
			}

			if (numStatusUsed <= maxStatusMsgs)
			{
				if (provider.Torso().DSDBM_MPT_CALL_OPTIONS[mptNetwork].DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS == dsdbm_enable_t.eDSDBM_DISABLE)
				{
					// With queue requests not treated as status, two IDs are held for enter and
					// leave queue. Example: with a maximum of 31, adding stops once 30 messages
					// exist or when no free ID is left.
					int maxStatusWhenRxAsStatus = actualMaxMessageCount - 1;
					if (numStatusUsed >= maxStatusWhenRxAsStatus || GetAvailableStatusIds(tier, true).Count() <= 0)
					{
						string msg = Resources.If_Tk0_IsUncheckedThenOnly_Tk1_StatusMessagesAreAllowed;
						string label = tier.Messenger.GetFieldLabel("DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS");

						tier.Messenger.Notify(msg, NotifyStyle.OK, label, maxStatusWhenRxAsStatus.ToString());
						return false;
					}
				}
			}
			else
			{
				string msg = Resources.Only_Tk0_StatusMessagesAreAllowed;
				// The message reports the number of IDs (maximum + 1), for example 32, not the
				// highest ID.
				int label = GetMaxStatusMessageId(tier.CurrentProvider) + 1;

				tier.Messenger.Notify(msg, NotifyStyle.OK, label.ToString());
				return false;
			}

			return true;
		}

		/// <summary>
		/// Reloads the status messages grid with the messages of the newly selected MPT network
		/// </summary>
		/// <param name="tier">Tier with the CurrentProvider used</param>
		public void OnChangeMPTNetwork(ITier tier, int newMptNetworkId)
		{
			IDbItem statusMessagesItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_STATUS_MESSAGES_VIRTUAL];

			// The grid table is emptied before it is filled with the rows whose network ID matches
			// the given ID.
			statusMessagesItem.EmptyItem(true);
			tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_STATUS_MESSAGES].CopyToItemByFilterLong(statusMessagesItem, "DSDBM_MPT_STATUS_MSGS_NETWORK_ID", newMptNetworkId);
			tier.Messenger.RefreshGridByUIID("DSDBM_MPT_STATUS_MSG");
		}

		public bool IsFormValid(ITier tier)
		{
			IProvider provider = tier.CurrentProvider;

			//get the current network...
			int currentMPTNetwork = provider.Items[(int)dsdbm_items_main.DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong(1);
			int networkIdTracker = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(currentMPTNetwork);

			IDbItem statusMessagesDbItem = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_STATUS_MESSAGES];
			IDbItem mptStatusMessagesDbItem = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_STATUS_MESSAGES_VIRTUAL];

			// Empty the current GRID, and copy over the relevant network for the data
			statusMessagesDbItem.EmptyItemByFilterLong("DSDBM_MPT_STATUS_MSGS_NETWORK_ID", networkIdTracker, true);
			mptStatusMessagesDbItem.CopyToItem(statusMessagesDbItem);

			return true;
		}

		/// <summary>
		/// Check if queue status are enabled for this network
		/// </summary>
		/// <param name="provider"></param>
		/// <param name="recordNumber"></param>
		/// <returns></returns>
		public virtual bool AreQueueStatusValuesEnabled(IProvider provider, int recordNumber)
		{
			// Queue status values apply only to non-conventional networks where queue requests are
			// not treated as status.
			if (provider.Support().Mpt.GetCurrentNetworkType(provider) ==
				dsdbm_dmrNetworkType_t.eDSDBM_MPT_PC_DMR_NET_TYPE_CONV)
			{
				return false;
			}

			if (provider.Torso().DSDBM_MPT_CALL_OPTIONS[recordNumber].DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS ==
				dsdbm_enable_t.eDSDBM_ENABLE)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Reset back to the default all Queue Status values
		/// </summary>
		/// <param name="provider"></param>
		/// <param name="recordNumber"></param>
		private void ResetQueueStatusValues(IProvider provider, int recordNumber)
		{
			DSDBM_DMR_CALL_OPTIONS dmrCalLOptions = provider.Torso().DSDBM_DMR_CALL_OPTIONS;
			dmrCalLOptions.DSDBM_DMR_DESP_ENTER_QUEUE_STATUS.ResetToDefault(recordNumber);
			dmrCalLOptions.DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS.ResetToDefault(recordNumber);
		}

		/// <summary>
		/// Validates the AVL Status for a GPS poll. Warns the user before replacing a status with the queue status.
		/// </summary>
		/// <param name="tier">Tier being modified</param>
		/// <param name="recordNumber">record number of the GPS poll</param>
		/// <param name="newQueueValue">New status value being validated</param>
		/// <returns>True if the status should be changed, false if not.</returns>
		internal virtual bool ValidateGpsPollStatus(ITier tier, int recordNumber, int newQueueValue)
		{
			var mptDataParams = tier.CurrentProvider.Torso().DSDBM_MPT_DATA_PARAMETERS;

			//Get the location status index.
			var statusIndex = Convert.ToInt32(mptDataParams[recordNumber].DSDBM_MPT_AVL_STATUS_VALUE);

			// A new queue value equal to the location status is refused while the AVL field is
			// enabled. Otherwise the location status is reset to its default.
			if (newQueueValue == statusIndex)
			{
				if (tier.Validator.GetEnabledStatebyUIID(mptDataParams.DSDBM_MPT_AVL_STATUS_VALUE.UIID,
					recordNumber))
				{
					tier.Messenger.Notify(Resources.QueueStatusValueUsedByLocationPoll);
					return false;
				}

				// -1 is used as the leave ID so that only the enter value can count as a clash.
				ResetAvlStatusValue(mptDataParams, recordNumber, newQueueValue, -1);
			}

			return true;
		}

		private static void ResetAvlStatusValue(DSDBM_MPT_DATA_PARAMETERS mptDataParams,
			int recordNumber, int enterQueueStatusMessageId, int leaveQueueStatusMessageId)
		{
			DSDBM_MPT_DATA_PARAMETERSRow mptDataParamsRecord = mptDataParams[recordNumber];

			// The field goes back to its default first. If that default is itself one of the queue
			// IDs being vacated, it is moved down by one.
			mptDataParams.DSDBM_MPT_AVL_STATUS_VALUE.ResetToDefault(recordNumber);

			// Was the Queue Status value the actual AVL (location) value?
			if (mptDataParamsRecord.DSDBM_MPT_AVL_STATUS_VALUE == enterQueueStatusMessageId ||
				mptDataParamsRecord.DSDBM_MPT_AVL_STATUS_VALUE == leaveQueueStatusMessageId)
			{
				// If the new replacement location value is equal to for some
				// reason a queue value (Unlikely but possible), then just move it
				// by one which would do the 'same' as the real default.
				mptDataParamsRecord.DSDBM_MPT_AVL_STATUS_VALUE =
					mptDataParams.DSDBM_MPT_AVL_STATUS_VALUE.DefaultValueLong - 1;
			}
		}

		/// <summary>
		/// Validate queue status provided against the list of existing status in the network
		/// </summary>
		/// <param name="tier">Tier with the CurrentProvider used to validate</param>
		/// <param name="recordNumber"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public virtual bool QueueStatusFieldValidation(ITier tier, int recordNumber, int value)
		{
			// Checks run in order: a value of 100 or more needs confirmation, then a clash with
			// the GPS poll status, then removing any grid row already using the value.
			return ValidateStatusAgainstSpecification(tier.Messenger, value) &&
				   ValidateGpsPollStatus(tier, recordNumber, value) &&
				   RemoveQueueStatusValuesFromList(tier, new [] {value});
		}

		/// <summary>
		/// Check if the value being used overrides the state control ranges
		/// </summary>
		/// <param name="messenger"></param>
		/// <param name="value">Value to validate</param>
		/// <returns></returns>
		public virtual bool ValidateStatusAgainstSpecification(IMessenger messenger, int value)
		{
			// Values from 100 upward need the user to confirm before they are accepted. Answering
			// No rejects the value.
			if (value >= 100 &&
				messenger.Notify(Resources.QueueStatusValuewillOverrideStatusSpecifiedinSpecification, NotifyStyle.YesNo) ==
				NotifyResult.No)
			{
				return false;
			}

			return true;
		}

		public virtual void BackwardsCompatibilitySetDmrQueueStatusValues(IProvider destProvider)
		{
			DSDBM_MPT_CALL_OPTIONS mptCalLOptions = destProvider.Torso().DSDBM_MPT_CALL_OPTIONS;
			DSDBM_DMR_CALL_OPTIONS dmrCalLOptions = destProvider.Torso().DSDBM_DMR_CALL_OPTIONS;

			foreach (int recordNumber in ((DataSchemaItem)mptCalLOptions).DbItem.RecordNumbers)
			{
				if (mptCalLOptions[recordNumber].DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS == dsdbm_enable_t.eDSDBM_DISABLE)
				{
					// Default of Leave Queue was introduced in this version.
					dmrCalLOptions[recordNumber].DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS = 127;
				}
				else
				{
					dmrCalLOptions.DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS.ResetToDefault(recordNumber);
				}
			}
		}

		#region Backwards/forwards compatibility

		public void ForwardsCompatibilityConvertOldRxFormatToNew(IProvider sourceProvider, IProvider destProvider)
		{
			// Calling this handler means the destProvider was a database version
			// equal to or later than 8.3, and the sourceProvider was a database
			// version earlier than 8.3.  So, remap the 8.3 Status messages to the
			// new control type/Rx/Tx triple.
			var sourcePartition = sourceProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_STATUS_MESSAGES];
			foreach (int srcRecord in sourcePartition.RecordNumbers)
			{
				// Each source record is written to the destination record with the same number.
				DSDBM_MPT_STATUS_MESSAGESRow destControlStatusRow = destProvider.Torso().DSDBM_MPT_STATUS_MESSAGES[srcRecord];

				// In the old format, control type 0 is a normal status message. It becomes Rx
				// display with Tx enabled.
				if (sourcePartition.Fields["DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE"].get_ValueLong(srcRecord) == 0)
				{
					// Control Status message of type Normal keeps its type with Rx Display and
					// Tx enabled.
					destControlStatusRow.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX = dsdbm_serviceRx_t.eDSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX_DISPLAY;
					destControlStatusRow.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TX = (dsdbm_enable_t.eDSDBM_ENABLE); // Was intended to Tx
				}
				else if (sourcePartition.Fields["DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX"].get_ValueLong(srcRecord) == 1)
				{
					// Rx was 'Execute', which becomes 'ExecAndRespond' in 8.3.
					destControlStatusRow.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX = dsdbm_serviceRx_t.eDSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX_EXEC_AND_RESPOND;
				}
				else
				{
					// Everything else becomes Rx disabled.
					destControlStatusRow.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX = dsdbm_serviceRx_t.eDSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX_DISABLED;
				}

				// Tx contains no useful information for the upgrade.
			}
		}

		public bool BackwardsCompatibilityConvertNewRxFormatToOld(IProvider sourceProvider, IProvider destProvider)
		{
			// Calling this handler means the sourceProvider was a database version
			// equal to or later than 8.4, and the destProvider was a database
			// version earlier than 8.4.  So, remap the Status messages dependent on
			// the new control type/Rx/Tx triple.
			var controlStatusRows = sourceProvider.Torso().DSDBM_MPT_STATUS_MESSAGES;
			var destPartition = destProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_STATUS_MESSAGES];
			// Source records are numbered from 1. Each one is written to the destination record of
			// the same number.
			for (int srcRecord = 1; srcRecord <= controlStatusRows.Count(); ++srcRecord)
			{
				DSDBM_MPT_STATUS_MESSAGESRow controlStatusRow = controlStatusRows[srcRecord];

				// In the old format, a normal status message accepts only two new combinations: Rx
				// disabled with Tx disabled, or Rx display with Tx enabled. Both are written as Rx
				// 0.
				if (controlStatusRow.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE ==
					dsdbm_controlType_t.eDSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE_NORMAL)
				{
					if (controlStatusRow.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX ==
						dsdbm_serviceRx_t.eDSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX_DISABLED &&
						controlStatusRow.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TX ==
						dsdbm_enable_t.eDSDBM_DISABLE)
					{
						// When Rx service is disabled, Tx should disable as well.
						destPartition.Fields["DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX"].set_ValueLong(srcRecord,
							0);
					}
					else if (controlStatusRow.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX ==
						dsdbm_serviceRx_t.eDSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX_DISPLAY &&
						controlStatusRow.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TX ==
						dsdbm_enable_t.eDSDBM_ENABLE)
					{
						// Rx Display, Tx Enable, remap to a normal status message.
						destPartition.Fields["DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX"].set_ValueLong(srcRecord,
							0);
						// Tx is also written as 0 for the display-and-enable case.
						destPartition.Fields["DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TX"].set_ValueLong(srcRecord, 0);
					}
					else if (controlStatusRow.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX !=
						dsdbm_serviceRx_t.eDSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX_DISPLAY &&
						controlStatusRow.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX !=
						dsdbm_serviceRx_t.eDSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX_DISABLED)
					{
						// Rx values other than Display or Disabled are not supported.
						NotifyBwCompatFailForStatusMsgField(
							sourceProvider.Messenger,
							sourceProvider.Torso().DSDBM_MPT_STATUS_MESSAGES.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX,
							(int)controlStatusRow.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX,
							controlStatusRow.DSDBM_MPT_STATUS_VALUE);
						// The first row that cannot be converted stops the whole conversion and
						// reports the value and the status ID.
						return false;
					}
					else
					{
						// All other cases are invalid to backwards compat, end.
						NotifyBwCompatFailForStatusMsgField(
							sourceProvider.Messenger,
							sourceProvider.Torso().DSDBM_MPT_STATUS_MESSAGES.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TX,
							(int)controlStatusRow.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TX,
							controlStatusRow.DSDBM_MPT_STATUS_VALUE);
						return false;
					}
				}
				else if (controlStatusRow.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX ==
					dsdbm_serviceRx_t.eDSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX_EXEC_AND_RESPOND)
				{
					// ExecAndRespond is new to 8.4, remap to old value 'Execute'.
					destPartition.Fields["DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX"].set_ValueLong(srcRecord,
						1);
				}
				else if (controlStatusRow.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX ==
					dsdbm_serviceRx_t.eDSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX_DISABLED)
				{
					// Current value is an exact match for what 8.3 understands.
					destPartition.Fields["DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX"].set_ValueLong(srcRecord,
						0);
				}
				else
				{
					// 8.3 doesn't support the specified value.
					NotifyBwCompatFailForStatusMsgField(
						sourceProvider.Messenger,
						sourceProvider.Torso().DSDBM_MPT_STATUS_MESSAGES.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX,
						(int)controlStatusRow.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX,
						controlStatusRow.DSDBM_MPT_STATUS_VALUE);
					return false;
				}
			}

			return true;
		}

		private void NotifyBwCompatFailForStatusMsgField(IMessenger messenger, IDbField field, int offendingValue, int statusValue)
		{
			// The message shows the offending enum value, the field label and the status value of
			// the row.
			string offendingValueLabel = field.GetEnumString(offendingValue);
			string fieldLabel = field.GetFieldLabel();

			messenger.Notify(
				Resources._IsNotASupportedValueFor_InTheTargetDatabaseVersion_MptTrunkedStatusField,
				NotifyStyle.OK,
				offendingValueLabel, fieldLabel, statusValue);
		}

		private bool BackwardsCompatibilityCheckLwEnableResponseStatusTrunked(IProvider sourceProvider)
		{
			// Converting to a version before 432 is allowed only while the enable lone-worker
			// response status is not set.
			return TierSupportHelpers.Support(sourceProvider).BackwardsCompatibility.EnsureFieldNotSet(
				sourceProvider,
				"DSDBM_MPT_CALL_OPTIONS_ENABLE_LONE_WORKER_RESPONSE_STATUS",
				Resources.FormName_usrctlMPTStatusMsg);
		}

		private bool BackwardsCompatibilityCheckLwDisableResponseStatusTrunked(IProvider sourceProvider)
		{
			// Same rule for the disable lone-worker response status.
			return TierSupportHelpers.Support(sourceProvider).BackwardsCompatibility.EnsureFieldNotSet(
				sourceProvider,
				"DSDBM_MPT_CALL_OPTIONS_DISABLE_LONE_WORKER_RESPONSE_STATUS",
				Resources.FormName_usrctlMPTStatusMsg);
		}


		#endregion

	}
}
