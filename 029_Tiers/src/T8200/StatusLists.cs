using System;
using System.Collections.Generic;
using System.Linq;
using XpaCore;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using Garteno.Utilities;
using Garteno.Utilities.Standard;
using Types;
using Types.Vector;
using static Tiers.T8200.TierSupportHelpers;

namespace Tiers.T8200
{
	/// <summary>
	/// Class that populates status lists and status messages
	/// </summary>
	/// <preliminary>No</preliminary>
	/// <guaranteed />
	public class StatusLists : ListBase
	{
		private const int MAX_STATUS_MESSAGE_RECORD = 100;
		private const int DEFAULT_LW_STATUS_RESPONSES = 0;

		// Portables have no digital outputs and no external alerts.
		internal static IEnumerable<dsdbm_controlType_t> MobileOnlyControlTypes = new[] { dsdbm_controlType_t.DSDBM_CONTROL_ACTIVATE_DIG_OUT_1, dsdbm_controlType_t.DSDBM_CONTROL_ACTIVATE_DIG_OUT_2, dsdbm_controlType_t.DSDBM_CONTROL_ACTIVATE_DIG_OUT_3, dsdbm_controlType_t.DSDBM_CONTROL_DEACTIVATE_DIG_OUT_1, dsdbm_controlType_t.DSDBM_CONTROL_DEACTIVATE_DIG_OUT_2, dsdbm_controlType_t.DSDBM_CONTROL_DEACTIVATE_DIG_OUT_3, dsdbm_controlType_t.DSDBM_CONTROL_TRIGGER_EXTERNAL_ALERT_1, dsdbm_controlType_t.DSDBM_CONTROL_TRIGGER_EXTERNAL_ALERT_2, dsdbm_controlType_t.DSDBM_CONTROL_TRIGGER_EXTERNAL_ALERT_1_AND_2 };

		protected override string NavigatorField => "DSDBM_CURRENT_STATUSLIST_SET_RECORD";

		protected override dsdbm_items_main ListItem => dsdbm_items_main.SC_STATUSLIST_SET;

		protected override string ListIdField => "DSDBM_STATUSLIST_SET_ID";

		protected override string ListLabelField => "DSDBM_STATUS_LIST_VFIELD_LABEL";

		protected override string ListLabelPointerField => "DSDBM_STATUSLIST_SET_LABEL_POINTER";

		protected override dsdbm_alphaLabelType_t ListLabelType => dsdbm_alphaLabelType_t.dsdbm_alphaLabelType_t_StatusList;

		protected override dsdbm_items_main MembersItem => dsdbm_items_main.SC_STATUSID_MEM;

		protected override dsdbm_items_main MembersItemVirtual => dsdbm_items_main.SC_STATUSID_MEM_VIEW;

		protected override string MemberListIdField => "DSDBM_STATUSID_MEMBER_SET_ID";

		protected override string MemberIdField => "DSDBM_STATUS_ID";

		protected override string MemberLabelField => "DSDBM_STATUSID_VFIELD_LABEL";

		protected override string MemberLabelPointerField => "DSDBM_STATUSID_LABEL_POINTER";

		protected override dsdbm_alphaLabelType_t MemberLabelType => dsdbm_alphaLabelType_t.dsdbm_alphaLabelType_t_Status;

		protected override Func<string> GetListLabelFormat => () => Resources.StatusList_Tk0_;

		protected override Func<string> GetMemberLabelFormat => () => Resources.Status_Tk0_;

		private string _gridId = "StatusIDs";

		private List<string> _hiddenColumns = new List<string>
		{
			"DSDBM_STATUSID_CTRL_STATUS_TYPE",
			"DSDBM_STATUSID_CTRL_STATUS_RX",
			"DSDBM_STATUSID_CTRL_STATUS_TX"
		};

		public StatusLists()
		{
			AddForeignKey<DSDBM_NETWORKS>(
				p => Garteno.DataSchema.ProviderExtensions.Torso(p).DSDBM_NETWORKS,
				n => n.DSDBM_NETWORK_STATUSID_SET_ID,
				n => n.DSDBM_NETWORK_STATUSID_SET_POINTER);
		}

		public override void Initialize(ITierHooks tierHooks)
		{
			base.Initialize(tierHooks);

			tierHooks.RegisterFieldEnableHandler("DSDBM_STATUSID_CTRL_STATUS_TX", IsTxFieldValidWrapper);
			tierHooks.RegisterFieldEnableHandler("DSDBM_STATUSLIST_SET_ENABLE_LONE_WORKER_RESPONSE_STATUS", IsPollLoneWorkerAssignedDmrConv);
			tierHooks.RegisterFieldEnableHandler("DSDBM_STATUSLIST_SET_DISABLE_LONE_WORKER_RESPONSE_STATUS", IsPollLoneWorkerAssignedDmrConv);
			tierHooks.RegisterFieldEnableHandler("DSDBM_STATUSID_CTRL_STATUS_TYPE", IsCurrentStatusSetDmr);
			tierHooks.RegisterFieldEnableHandler("DSDBM_STATUSID_CTRL_STATUS_RX", IsCurrentStatusSetDmr);
			tierHooks.RegisterFieldValidatingHandler<dsdbm_controlType_t>("DSDBM_STATUSID_CTRL_STATUS_TYPE", ValidateChangedControlStatusTypeDmrConv);
			tierHooks.RegisterFieldValidatingHandler<dsdbm_serviceRx_t>("DSDBM_STATUSID_CTRL_STATUS_RX", ValidateChangeRx);
			tierHooks.RegisterFieldValidatingHandler<int>("DSDBM_STATUSLIST_SET_ENABLE_LONE_WORKER_RESPONSE_STATUS", ValidateChangeLwResponseStatusConv);
			tierHooks.RegisterFieldValidatingHandler<int>("DSDBM_STATUSLIST_SET_DISABLE_LONE_WORKER_RESPONSE_STATUS", ValidateChangeLwResponseStatusConv);
			tierHooks.RegisterFormValidationHandler("usrctlStatusLists", FormValidateControlStatusTypes);
			tierHooks.RegisterPreparePostTransferProcessing(TierType.Conventional_Portable_CM_Only, TierType.DmrMobile, PrepareTransferMobileToPortable);
			tierHooks.RegisterPreparePostTransferProcessing(TierType.Conventional_Portable, TierType.DmrMobile, PrepareTransferMobileToPortable);
			tierHooks.RegisterPreparePostTransferProcessing(TierType.Conventional_Portable, TierType.Conventional_Mobile_CM_Only, PrepareTransferMobileToPortable);
			tierHooks.RegisterPreparePostTransferProcessing(TierType.Conventional_Portable, TierType.DMR_GPS_CM_Mobile, PrepareTransferMobileToPortable);
			tierHooks.RegisterPreparePostTransferProcessing(TierType.DMR_GPS_CM_Portable, TierType.DmrMobile, PrepareTransferMobileToPortable);
			tierHooks.RegisterPreparePostTransferProcessing(TierType.DMR_GPS_CM_Portable, TierType.Conventional_Mobile_CM_Only, PrepareTransferMobileToPortable);
			tierHooks.RegisterPreparePostTransferProcessing(TierType.DMR_GPS_CM_Portable, TierType.DMR_GPS_CM_Mobile, PrepareTransferMobileToPortable);
			tierHooks.RegisterPostPasteProcessingHandler(_gridId, PostPasteUpdateLoneWorkerResponseValues);
			tierHooks.RegisterForwardsCompatibility(TierType.Conventional_Mobile, 320, ForwardsCompatibilitySetTxFlag);
			tierHooks.RegisterBackwardsCompatibility(TierType.Conventional_Mobile, 330, BackwardsCompatibilityCheckRxValues);
			tierHooks.RegisterBackwardsCompatibility(TierType.Conventional_Mobile, 330, BackwardsCompatibilityCheckControlStatusValues);
			tierHooks.RegisterBackwardsCompatibility(TierType.Conventional_Mobile, 340, BackwardsCompatibilityCheckControlStatusValues);
			tierHooks.RegisterBackwardsCompatibility(TierType.Conventional_Mobile, 340, BackwardsCompatibilityCheckTxValues);
			tierHooks.RegisterBackwardsCompatibility(TierType.Conventional_Mobile, 432, BackwardsCompatibilityCheckLwDisableResponseStatus);
			tierHooks.RegisterBackwardsCompatibility(TierType.Conventional_Mobile, 432, BackwardsCompatibilityCheckLwEnableResponseStatus);
			tierHooks.RegisterHiddenColumnsWhenDisabled(TierType.TETRA_Mobile, _gridId, _hiddenColumns);
			tierHooks.RegisterHiddenColumnsWhenDisabled(TierType.TETRA_Portable, _gridId, _hiddenColumns);
		}

		internal void PostPasteUpdateLoneWorkerResponseValues(ITier tier)
		{
			// The response IDs are reassigned only when both are still 0. A pasted list that
			// already carries either value keeps it.
			if (tier.IsDmr() && IsPollLoneWorkerAssignedDmrConv(tier) && 
			    GetEnableLoneWorkerResponseStatus(tier.CurrentProvider, GetCurrentListRecord(tier.CurrentProvider)) == 0 &&
			    GetDisableLoneWorkerResponseStatus(tier.CurrentProvider, GetCurrentListRecord(tier.CurrentProvider)) == 0)
			{
				UpdateLoneWorkerResponseStatus(tier);
			}
		}

		/// <summary>
		/// Determines whether the Tx field should be able to be edited.
		/// </summary>
		/// <param name="provider">An instance of IProvider.</param>
		/// <param name="recordNumber">The record number of the status in DSDBM_STATUSID.</param>
		/// <returns></returns>
		internal bool IsTxFieldValidWrapper(IProvider provider, int recordNumber)
		{
			return IsTxFieldApplicable(provider, recordNumber) && IsCurrentStatusSetDmr(provider);
		}

		/// <summary>
		/// Determines whether this status' TX functionality is applicable. A member is not applicable if it is
		/// one of the members of the sublist of its status list.
		/// </summary>
		/// <param name="provider">instance of IProvider</param>
		/// <param name="recordNumber">the member record number</param>
		/// <returns>True if the member record transmit field is applicable and can be set, false otherwise.</returns>
		internal bool IsTxFieldApplicable(IProvider provider, int recordNumber)
		{
			var statusLists = provider.Torso().DSDBM_STATUSLIST_SET;
			var statusIDs = provider.Torso().DSDBM_VIRTUAL_STATUSID;
			int listId = statusIDs[recordNumber].DSDBM_STATUSID_MEMBER_SET_ID;
			// First throws if no status list has the member's list ID, so every member row must
			// belong to an existing list.
			int sublistSize = statusLists.First(l => l.DSDBM_STATUSLIST_SET_ID == listId).DSDBM_STATUSLIST_SET_SUBLIST_SIZE;
			// The sublist is the lowest sublistSize IDs in the view. The order of the rows does
			// not matter.
			IList<int> sublistStatuses = GetSublistStatusIds(statusIDs, sublistSize);
			return !sublistStatuses.Contains(statusIDs[recordNumber].DSDBM_STATUS_ID);
		}

		internal bool IsPollLoneWorkerAssignedDmrConv(ITier tier)
		{
			// Remote lone-worker responses reserve two status records per list, so each list that
			// already has a response set adds 2 to the count checked against the 100-record
			// ceiling. For example, 96 records plus two active lists gives 100, which is still
			// allowed, while 97 records would hide the fields.
			return (tier.CurrentProvider.Torso().DSDBM_STATUSID.Count() + CountActiveRemoteLoneWorkerOverLists(tier) * 2 <= MAX_STATUS_MESSAGE_RECORD)
			       && TierSupportHelpers.Support(tier).StatusControl.IsPollLoneWorkerAssigned(tier.CurrentProvider, true);
		}

		private bool IsCurrentStatusSetDmr(IProvider provider)
		{
			return IsCurrentSet(provider, p => p.Torso().DSDBM_STATUSLIST_SET, statusSet => statusSet.DSDBM_STATUSLIST_SET_PROTOCOL_SELECTOR, dsdbm_protoType_t.dsdbm_protoType_t_DMR_Protocol);
		}

		private int CountActiveRemoteLoneWorkerOverLists(ITier tier)
		{
			var provider = tier.CurrentProvider;
			var statusLists = provider.Torso().DSDBM_STATUSLIST_SET;
			// Record numbers in these tables start at 1, so the counter tracks the foreach
			// position as a 1-based record number.
			int recordNumber = 1;
			int numActive = 0;

			foreach (var set in statusLists)
			{
				if (IsLoneWorkerResponseStatusSet(provider, recordNumber))
				{
					numActive++;
				}
				recordNumber++;
			}
			return numActive;
		}

		private static IList<int> GetSublistStatusIds(DSDBM_VIRTUAL_STATUSID statusIds, int sublistSize)
		{
			// For example, IDs {7, 2, 9, 4} with a sublist size of 2 give {2, 4}. A size of 0
			// gives an empty list.
			return statusIds
				.Select(s => s.DSDBM_STATUS_ID) // get the status IDs
				.OrderBy(s => s)               // ensure order
				.Take(sublistSize)             // get only the first n items where n is the sublist size
				.ToList();
		}

		internal static bool IsStopNotificationConfigured(DSDBM_STATUSIDRow row, dsdbm_controlType_t matchingStopType)
		{
			return (row.DSDBM_STATUSID_CTRL_STATUS_TYPE == dsdbm_controlType_t.RemoteMonitorStopAmbientTx ||
			        row.DSDBM_STATUSID_CTRL_STATUS_TYPE == matchingStopType) &&
			       row.IsRxActive;
		}

		internal virtual IReadOnlyList<dsdbm_controlType_t> GetConfiguredControlTypes(IProvider provider)
		{
			// P25 providers report no configured control types.
			if (provider.IsP25())
			{
				return new List<dsdbm_controlType_t>();
			}

			return provider.Torso().DSDBM_STATUSID
				.Where(r => r.IsRxActive)
				.Select(r => r.DSDBM_STATUSID_CTRL_STATUS_TYPE)
				.Distinct()
				.ToList();
		}

		internal bool FormValidateControlStatusTypes(IProvider provider)
		{
			var statusIDs = provider.Torso().DSDBM_VIRTUAL_STATUSID;
			// Mobiles support every control type. A database without the control type field has
			// nothing to check.
			if (provider.IsMobile() || statusIDs.DSDBM_STATUSID_CTRL_STATUS_TYPE == null)
			{
				return true;
			}

			foreach (var status in statusIDs)
			{
				// A portable may still show or sound an alert for a mobile-only type. Only an Rx
				// action on one of those types is rejected.
				if (MobileOnlyControlTypes.Contains(status.DSDBM_STATUSID_CTRL_STATUS_TYPE) && status.DSDBM_STATUSID_CTRL_STATUS_RX.IsAction())
				{
					string controlTypeValue = statusIDs.DSDBM_STATUSID_CTRL_STATUS_TYPE.GetEnumString((int)status.DSDBM_STATUSID_CTRL_STATUS_TYPE);
					provider.Messenger.Notify(
						Resources._CannotBeSetToPerformAnActionAs_IsNotSupportedOnPortables,
						NotifyStyle.Error,
						status.DSDBM_STATUS_ID,
						statusIDs.DSDBM_STATUSID_CTRL_STATUS_RX.GetFieldLabel(),
						controlTypeValue);
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Gets the enable LoneWorker response status for a specific status list
		/// </summary>
		/// <param name="provider">The provider</param>
		/// <param name="recordNumber">The status list record number</param>
		/// <returns>The configured enable LoneWorker response status ID</returns>
		public int GetEnableLoneWorkerResponseStatus(IProvider provider, int recordNumber)
		{
			var statusLists = provider.Torso().DSDBM_STATUSLIST_SET;

			return statusLists[recordNumber].DSDBM_STATUSLIST_SET_ENABLE_LONE_WORKER_RESPONSE_STATUS;
		}

		/// <summary>
		/// Gets the disable LoneWorker response status for a specific status list
		/// </summary>
		/// <param name="provider">The provider</param>
		/// <param name="recordNumber">The status list record number</param>
		/// <returns>The configured disable LoneWorker response status ID</returns>
		public int GetDisableLoneWorkerResponseStatus(IProvider provider, int recordNumber)
		{
			var statusLists = provider.Torso().DSDBM_STATUSLIST_SET;

			return statusLists[recordNumber].DSDBM_STATUSLIST_SET_DISABLE_LONE_WORKER_RESPONSE_STATUS;
		}

		/// <summary>
		/// Get the list of IDs not used by a status message of the current status list
		/// </summary>
		/// <param name="tier">The tier</param>
		/// <returns>The list of available status indexes</returns>
		public IEnumerable<int> GetAvailableStatusIds(ITier tier, bool includeLoneWorkerStatus = true, bool postAdd = false)
		{
			var provider = tier.CurrentProvider;
			var torso = provider.Torso();
			
			var current = GetCurrentListRecord(provider);
			var firstValidId = 0;

			// usedIds is deferred, so it is read from the view only when the final Except runs.
			IEnumerable<int> usedIds = torso.DSDBM_VIRTUAL_STATUSID.Select(messages => messages.DSDBM_STATUS_ID);	
			
			if (postAdd)
			{
				// With postAdd, the newly added row is last in the view and still holds a
				// placeholder ID. Dropping it lets its own slot count as free.
				usedIds = usedIds.Take(usedIds.Count() - 1);
			}
			
			// A non-short-circuit & is used here, so the enabled check always runs. The result is
			// the same as &&.
			if (IsLoneWorkerResponseStatusEnabled(tier) & includeLoneWorkerStatus)
			{
				// The current list's response IDs count as used, so new members cannot take them.
				usedIds = usedIds.Concat(new[] { GetEnableLoneWorkerResponseStatus(provider, current), GetDisableLoneWorkerResponseStatus(provider, current) });
			}

			// Candidate IDs run from 0 to 99. Range takes a start and a count, so
			// MAX_STATUS_MESSAGE_RECORD is the count.
			return Enumerable.Range(firstValidId, MAX_STATUS_MESSAGE_RECORD).Except(usedIds).ToArray();
		}

		/// <summary>
		/// Get the lowest IDs not used by a status message of the current status list
		/// </summary>
		/// <param name="tier">The tier</param>
		/// <param name="numberIds">The number of IDs to return</param>
		/// <returns>The list of available status indexes</returns>
		public IEnumerable<int> GetAvailableStatusIds(ITier tier, int numberIds = 1, bool includeLoneWorkerStatus = true, bool postAdd = false)
		{
			// This sorts in ascending order, so the lowest free IDs come first. For example, if 0,
			// 1 and 3 are used, asking for 2 IDs gives {2, 4}.
			return GetAvailableStatusIds(tier, includeLoneWorkerStatus, postAdd).OrderBy(value => value).Take(numberIds);
		}

		/// <summary>
		/// Update remote LoneWorker response status values with the next two available status IDs
		/// </summary>
		/// <param name="tier">Tier object.</param>
		/// <param name="inform">Set to true if you want to return a message to the user explaining why the function 
		/// needed to return false.</param>
		/// <returns>If possible it will return true; false otherwise.</returns>
		public bool UpdateLoneWorkerResponseStatus(ITier tier, bool inform = false, bool includeLoneWorkerStatus = true)
		{
			var provider = tier.CurrentProvider;
			// These are the two lowest free IDs. The first becomes the enable response and the
			// second the disable response.
			var statusIds = GetAvailableStatusIds(tier, 2, includeLoneWorkerStatus);
			var messages = provider.Items[208];
			var numberOfMessages = messages.RecordCount;
			// Example: with MaxRecords of 100 and one list already holding responses, 100 - 2 - 2
			// = 96, so up to 96 existing messages still leave room.
			var availableRecords = messages.MaxRecords - 2;							// Decrement by 2 because we are allocating an extra two for LoneWorker response status.
			
			availableRecords -= CountActiveRemoteLoneWorkerOverLists(tier) * 2;		// Decrement by 2 for each active status list with LoneWorker configured

			if (statusIds.Count() < 2 || numberOfMessages > availableRecords)
			{
				if (inform)
				{
					tier.Messenger.Notify(Resources.TheStatusTableReachItsLimitYouMustDeleteTwoStatusMessagesToEnableRemoteLoneWorker, NotifyStyle.Error);
				}
				return false;
			}

			// The UI update flag is forced on so that the two field writes refresh the form. It is
			// then put back to the caller's setting.
			bool original = provider.UpdateUIOnFieldChange;
			provider.UpdateUIOnFieldChange = true;
			SetLoneWorkerResponseStatus(provider, statusIds.ElementAt(0), statusIds.ElementAt(1));
			provider.UpdateUIOnFieldChange = original;

			return true;
		}

		private bool IsLoneWorkerResponseStatusEnabled(ITier tier)
		{
			return tier.Validator.GetEnabledStatebyUIID("DSDBM_STATUSLIST_SET_DISABLE_LONE_WORKER_RESPONSE_STATUS", GetCurrentListRecord(tier.CurrentProvider))
			  && tier.Validator.GetEnabledStatebyUIID("DSDBM_STATUSLIST_SET_ENABLE_LONE_WORKER_RESPONSE_STATUS", GetCurrentListRecord(tier.CurrentProvider));
		}

		private bool IsLoneWorkerResponseStatusSet(IProvider provider, int statusRecord)
		{
			var statusLists = provider.Torso().DSDBM_STATUSLIST_SET;

			// A list counts as having responses when either ID is non-zero. Zero is the unassigned
			// value.
			return statusLists[statusRecord].DSDBM_STATUSLIST_SET_ENABLE_LONE_WORKER_RESPONSE_STATUS != 0 ||
				   statusLists[statusRecord].DSDBM_STATUSLIST_SET_DISABLE_LONE_WORKER_RESPONSE_STATUS != 0;
		}

		/// <summary>
		/// LoneWorker response status(enable and disable) statuses validation logic.
		/// </summary>
		/// <param name="tier">The tier.</param>
		/// <param name="uiid">The UIID.</param>
		/// <param name="value">the new value</param>
		/// <param name="recordNumber">The record number.</param>
		/// <returns>true or false</returns>
		public bool ValidateChangeLwResponseStatusConv(ITier tier, string uiid, int value, int recordNumber)
		{
			// Both checks must pass. The second one rejects a response ID that a member of the
			// current view already uses.
			return TierSupportHelpers.Support(tier).StatusControl.LoneWorkerResponseStatusFieldValidation(tier, uiid, value, true, recordNumber)
			    && TierSupportHelpers.Support(tier).StatusControl.NotifyStatusIdExists(tier.Messenger, tier.CurrentProvider.Items[(int)dsdbm_items_main.SC_STATUSID_MEM_VIEW], MemberIdField, new[] { value });
		}

		private bool IsControlStatusRxDisplayOnlyOrDisabled(IProvider provider, int statusRecord)
		{
			var status = provider.Torso().DSDBM_VIRTUAL_STATUSID;

			return status[statusRecord].DSDBM_STATUSID_CTRL_STATUS_RX == dsdbm_serviceRx_t.dsdbm_serviceRx_t_Display ||
			       status[statusRecord].DSDBM_STATUSID_CTRL_STATUS_RX == dsdbm_serviceRx_t.dsdbm_serviceRx_t_Off;
		}

		private void SetLoneWorkerResponseStatus(IProvider provider, int enableValue, int disableValue)
		{
			// The response fields are always written to the current list record, not to a record
			// passed in.
			provider.Torso().DSDBM_STATUSLIST_SET.DSDBM_STATUSLIST_SET_ENABLE_LONE_WORKER_RESPONSE_STATUS.ValueLong(GetCurrentListRecord(provider), enableValue);
			provider.Torso().DSDBM_STATUSLIST_SET.DSDBM_STATUSLIST_SET_DISABLE_LONE_WORKER_RESPONSE_STATUS.ValueLong(GetCurrentListRecord(provider), disableValue);
		}

		private int CountActivePollLoneWorker(ITier tier)
		{
			var statusIds = tier.CurrentProvider.Torso().DSDBM_VIRTUAL_STATUSID;

			// A poll is active only when its Rx does something beyond displaying or being off.
			return statusIds.Where(s => s.DSDBM_STATUSID_CTRL_STATUS_RX != dsdbm_serviceRx_t.dsdbm_serviceRx_t_Display &&
			                            s.DSDBM_STATUSID_CTRL_STATUS_RX != dsdbm_serviceRx_t.dsdbm_serviceRx_t_Off &&
			                            s.DSDBM_STATUSID_CTRL_STATUS_TYPE == dsdbm_controlType_t.LoneWorkerPoll).Count();
		}

		/// <summary>
		/// Change RX validation logic.
		/// </summary>
		/// <param name="tier">The tier.</param>
		/// <param name="value">the new value</param>
		/// <param name="statusRecord">The status record.</param>
		/// <returns>true or false</returns>
		public bool ValidateChangeRx(ITier tier, dsdbm_serviceRx_t value, int statusRecord)
		{
			var provider = tier.CurrentProvider;
			var messages = provider.Items[208];
			var virtualStatusIds = provider.Torso().DSDBM_VIRTUAL_STATUSID;
			var status = virtualStatusIds[statusRecord];

			var oldRx = status.DSDBM_STATUSID_CTRL_STATUS_RX;
			var maximumNumberMessages = messages.MaxRecords;
			// Each list with responses reserves two records out of the table's maximum.
			maximumNumberMessages -= CountActiveRemoteLoneWorkerOverLists(tier) * 2; // Decrease by 2 for each active LW conNetwork

			//Change only applies for poll LoneWorker status set, skip otherwise
			if (virtualStatusIds[statusRecord].DSDBM_STATUSID_CTRL_STATUS_TYPE != dsdbm_controlType_t.LoneWorkerPoll)
				return true;

			return TierSupportHelpers.Support(tier).StatusControl.ValidateChangeRx(tier, value, oldRx, CountActivePollLoneWorker(tier),
				provider.Items[208].RecordCount, maximumNumberMessages,
				GetCurrentListRecord(provider), GetAvailableStatusIds(tier, 2, false), SetLoneWorkerResponseStatus, IsLoneWorkerResponseStatusEnabled(tier), true);
		}

		/// <summary>
		/// Control status type field validation logic.
		/// </summary>
		/// <param name="tier">The tier.</param>
		/// <param name="uiid">The UIID.</param>
		/// <param name="newType">The new Enum value.</param>
		/// <param name="statusRecordNumber">The status record number.</param>
		/// <returns>true or false</returns>
		public bool ValidateChangedControlStatusTypeDmrConv(ITier tier, string uiid, dsdbm_controlType_t newType, int statusRecordNumber)
		{
			return TierSupportHelpers.Support(tier).StatusControl.ValidateChangedControlStatusTypeDmrConvTrunk(tier, uiid, newType, true, statusRecordNumber)
			       && TierSupportHelpers.Support(tier).StatusLists.ValidateChangedControlStatusTypeConv(tier, newType, statusRecordNumber);
		}

		public bool ValidateChangedControlStatusTypeConv(ITier tier, dsdbm_controlType_t newType, int statusRecord)
		{
			// A lone-worker poll type is allowed when responses are already enabled, when Rx is
			// display-only or off, or when a new pair can be reserved. The last check also writes
			// the pair as a side effect.
			return newType != dsdbm_controlType_t.LoneWorkerPoll ||
				   IsLoneWorkerResponseStatusEnabled(tier) ||
				   IsControlStatusRxDisplayOnlyOrDisabled(tier.CurrentProvider, statusRecord) ||
				   (UpdateLoneWorkerResponseStatus(tier, true));
		}

		/// <summary>
		/// Get the status list set ID for the network of a channel
		/// </summary>
		/// <param name="tier"></param>
		/// <param name="channelRecordNr"></param>
		/// <param name="allZones">All zone view</param>
		/// <returns></returns>
		public int GetStatusListSetIDForChannel(ITier tier, int channelRecordNr, bool allZones)
		{
			int channelsTableId = (allZones) ? (int)dsdbm_items_main.SC_CHANNELS_VIEW_ALL_ZONES_VIEW : (int)dsdbm_items_main.SC_CHANNELS_DISP;

			//get channel's network ID
			int networkId = tier.CurrentProvider.Items[channelsTableId].Fields["ChannelNetworkIdUI"].ValueLong(channelRecordNr);
			// -1 means no network profile matches the channel's network ID. That -1 is passed on
			// to the caller.
			int profileRecordNr = TierSupportHelpers.Support(tier).Networks.GetProfileRecordNrByID(tier.CurrentProvider, networkId);

			if (profileRecordNr != -1)
			{
				return tier.CurrentProvider.Field("DSDBM_NETWORK_STATUSID_SET_ID").ValueLong(profileRecordNr);
			}
			else
			{
				return -1;
			}
		}

		/// <summary>
		/// Updates the view and the navigation combobox
		/// </summary>
		/// <param name="value">Virtual item Id</param>
		public void OnNavigateStatusLists(ITier tier, object value)
		{
			int statusListSetRecNr = Convert.ToInt32(value);

			int statusListSetID = tier.CurrentProvider.Items[(int)dsdbm_items_main.SC_STATUSLIST_SET].Fields["DSDBM_STATUSLIST_SET_ID"].ValueLong(statusListSetRecNr);

			GetVirtualStatusIDView(tier, statusListSetID);
		}

		/// <summary>
		/// Checks if StatusLists can be added
		/// No more records left
		/// </summary>
		/// <param name="tier">The tier</param>
		/// <returns>whether adding StatusLists are successful or not</returns>
		public bool OnValidateAddStatusList(ITier tier)
		{
			// Check whether status messages have space to add the 2 lone worker responses
			// But it is restricted to the full status message space until status message sublist UI has been implemented
			if (tier.CurrentProvider.Items[208].RecordCount + (CountActiveRemoteLoneWorkerOverLists(tier) * 2) >= tier.CurrentProvider.Items[208].MaxRecords)
			{
				string errorMessage = Resources.UnableToAddAnotherStatusListMaximumAcrossAllListsReached;
				tier.Messenger.Notify(errorMessage, NotifyStyle.Error, tier.CurrentProvider.Items[208].MaxRecords.ToString());
				return false;
			}
			else
			{
				// Check whether status lists have space to be added := max records in Records table.
				int maxDataBaseRecords = tier.CurrentProvider.Items[207].MaxRecords;
				// The number of list IDs is checked against the list table's own record limit.
				if (tier.CurrentProvider.Items[207].Fields["DSDBM_STATUSLIST_SET_ID"].RecordCount >= maxDataBaseRecords)
				{
					string errorMessage;
					errorMessage = Resources.UnableToAddAnotherStatusListtheMaximumNumberOfStatusListsAllowedIs_Tk0_1;
					tier.Messenger.Notify(errorMessage, NotifyStyle.Error, System.Convert.ToString(maxDataBaseRecords));
					return false;
				}
			}
			return true;
		}

		private bool IsSupportedDmr(IProvider provider)
		{
			return provider.IsDmr() && !provider.Is8200();
		}

		/// <summary>
		/// Checks if StatusID can be added
		/// No more records left
		/// </summary>
		/// <param name="tier">The tier</param>
		/// <returns>whether adding StatusID are successful or not</returns>
		public bool OnValidateAddStatusID(ITier tier)
		{
			var provider = tier.CurrentProvider;
			var maxRecords = provider.Items[208].MaxRecords;

			int recordCount = provider.Items[208].RecordCount;

			// The lone-worker reservation is taken off only for DMR providers that are not 8200.
			if (IsSupportedDmr(provider))
			{
				maxRecords -= (CountActiveRemoteLoneWorkerOverLists(tier) * 2); // Decrease by 2 for each active LW conNetwork
			}

			// On DMR, a free ID from 0 to 99 is also required, even when there is still room for
			// records.
			if (recordCount >= maxRecords || (tier.IsDmr() && GetAvailableStatusIds(tier, true).Count() <= 0))
			{
				// The message shows the raw table maximum, not the reduced limit.
				string label = string.Format(Resources.Info_MaximumNumber_Tk0_AllowedOverAll_Tk1_Is_Tk2_, Resources.StatusListMembers, Resources.StatusLists, Convert.ToString(provider.Items[208].MaxRecords));
				tier.Messenger.Notify(label, NotifyStyle.Error);
				return false;
			}
			else
			{
				return true;
			}
		}

		public void UpdateStatusIdWhenAdd(ITier tier)
		{
			var provider = tier.CurrentProvider;
			var virtualStatusIds = provider.Items[(int)dsdbm_items_main.SC_STATUSID_MEM_VIEW];
			var newVirtualRecord = virtualStatusIds.RecordCount;
			var newIdField = virtualStatusIds.Fields[MemberIdField];

			// postAdd is true because the new row is already in the view. Its placeholder ID must
			// not block itself.
			var availableIds = GetAvailableStatusIds(tier, true, true);
			
			if (availableIds.Count() <= 0)
			{
				return;
			}

			// The view row is given the lowest free ID; the table (item 208) has no row for it
			// until the page stores the view there.
			newIdField.ValueLong(newVirtualRecord, availableIds.First());

			// The default label is formatted in the radio's language from the assigned ID.
			string label = string.Format(
				newIdField.RunForRadioLanguage(() => Resources.Status_Tk0_),
				newIdField.ValueLong(newVirtualRecord));

			virtualStatusIds.Fields[MemberLabelField].ValueString(newVirtualRecord, label);
		}

		/// <summary>
		/// Process the grid data after adding a row to the grid.
		/// </summary>
		/// <param name="tier">The tier.</param>
		/// <returns>A value indicating whether the process completed successfully or an error occurred.</returns>
		public bool PostAddProcessingMember(ITier tier)
		{
			var returnValue = base.PostAddProcessingMember(tier.CurrentProvider);

			// Tx is refreshed first, because the new row can change which IDs fall inside the
			// sublist.
			RefreshTxIfNotApplicable(tier);

			if (!tier.IsMulti() && tier.IsDmr())
			{
				// Multi-tier editing skips automatic ID assignment.
				UpdateStatusIdWhenAdd(tier);
			}

			return returnValue;
		}

		/// <summary>
		/// Checks if StatusList can be deleted
		/// It cannot be deleted when it has relation to other records
		/// </summary>
		/// <param name="recordNr">Current record number in Virtual screen</param>
		/// <param name="tier">Tier obj that the function belongs under</param>
		/// <returns>whether deleting StatusList are successful or not</returns>
		public bool OnValidateDeleteStatusList(int recordNr, ITier tier)
		{
			var provider = tier.CurrentProvider;
			bool performUIUpdate = provider.UpdateUIOnFieldChange;
			try
			{
				// UI refresh stays off while many rows are removed, and the finally block puts it
				// back.
				provider.UpdateUIOnFieldChange = false;

				int listId = provider.Items[(int)dsdbm_items_main.SC_STATUSLIST_SET].Fields[ListIdField].ValueLong(recordNr);

				var channelsDisp = provider.Items[(int)dsdbm_items_main.SC_NETWORK_VIEW];
				for (int i = 1; i <= channelsDisp.RecordCount; i++) 
				{
					// A list that any network still uses cannot be deleted.
					if (listId == channelsDisp.Fields["DSDBM_NETWORK_STATUSID_SET_ID"].ValueLong(i))
					{
						string warningMessage = Resources.ThisStatusListIsBeingUsedByOneOrMoreChannelsYouMustRemoveAllReferencesToThisStatusListBeforeItCanBeDe;
						tier.Messenger.Notify(warningMessage, NotifyStyle.Error);
						return false;
					}
				}

				if (IsStatusListIdUsedByAddressBookEntries(tier, listId))
				{
					return false;
				}
					
				//Empty the status message items with the filtered ID 
				provider.Items[(int)dsdbm_items_main.SC_STATUSID_MEM].EmptyItemByFilterLong("DSDBM_STATUSID_MEMBER_SET_ID", listId, true);

				//Empty is complete, where to set the Current Row
				int arranged = provider.Field("1107.DSDBM_CURRENT_STATUSLIST_SET_RECORD").ValueLong(1);

				//Tracking the movement of Current Row 
				if (arranged == provider.Items[(int)dsdbm_items_main.SC_STATUSLIST_SET].RecordCount)
				{
					//After empty of the current row, if the SC_STATUSLIST_SET item underone record 
					//Go back to the previous Row as the new currentValue
					arranged -= 1;
				}
				else
				{
					//Get next value of Current row
					arranged += 1;
				}

				int statusListSetID = provider.Items[(int)dsdbm_items_main.SC_STATUSLIST_SET].Fields["DSDBM_STATUSLIST_SET_ID"].ValueLong(arranged);

				//Update the Grid view with the new current row
				GetVirtualStatusIDView(tier, statusListSetID);
				return true;
			}
			finally
			{
				provider.UpdateUIOnFieldChange = performUIUpdate;
			}
		}

		/// <summary>
		/// Checks if StatusID can be deleted
		/// It cannot be deleted when it has relation to other records
		/// </summary>
		/// <param name="recordNumber">Current record number in Virtual screen</param>
		/// <param name="tier">Tier obj that the function belongs under</param>
		/// <returns>whether deleting StatusID are successful or not</returns>
		public bool OnValidateDeleteStatusID(int recordNumber, ITier tier)
		{
			IProvider provider = tier.CurrentProvider;
			var currentStatusListSetRecordNumber = provider.Field("DSDBM_CURRENT_STATUSLIST_SET_RECORD").ValueLong(1);
			var statusListId = provider.Items[207]["DSDBM_STATUSLIST_SET_ID"].ValueLong(currentStatusListSetRecordNumber);

			var statusFull = provider.Torso().DSDBM_VIRTUAL_STATUSID;
			var messageId = statusFull[recordNumber].DSDBM_STATUS_ID;

			var networks = provider.Torso().DSDBM_NETWORKS;
			var apcoNetworks = provider.Torso().DSDBM_APCO_NETWORK;
			IEnumerable<int> networkProfilesToUpdate = new int[] { };

			if (apcoNetworks.Exists())
			{
				// This finds the APCO network profiles on this list whose lone-worker status is
				// the message being deleted.
				networkProfilesToUpdate = networks.Where(n => n.DSDBM_NETWORK_STATUSID_SET_ID == statusListId && apcoNetworks[n.RecordNumber].DSDBM_NETWORK_APCO_LONEWORKER_STATUS == messageId).Select(n => n.RecordNumber).ToArray();

				// The delete is blocked if any of those profiles has lone worker available.
				if (networkProfilesToUpdate.Any(r => TierSupportHelpers.Support(tier).LoneWorker.IsLoneworkerStatusAvailable(provider, r)))
				{
					string warningMessage = Resources.ThisStatusIdIsBeingUsedAsALoneWorkerStatus;
					tier.Messenger.Notify(warningMessage, NotifyStyle.Error);
					return false;
				}
			}

			if (IsStatusIdUsedByAddressBookEntry(tier, messageId, statusListId))
			{
				return false;
			}

			var statusIds = provider.Items[208];
			// Only the first table row that matches both the list and the ID is deleted.
			for (int i = 1; i <= statusIds.RecordCount; i++)
			{
				if (statusListId == statusIds["DSDBM_STATUSID_MEMBER_SET_ID"].ValueLong(i))
				{
					if (messageId == statusIds["DSDBM_STATUS_ID"].ValueLong(i))
					{
						//We find the right one entry, and delete it
						statusIds.DeleteRecord(i);
						break;
					}
				}
			}

			// Any remaining profiles that pointed at the deleted ID are reset after the delete.
			foreach (var profileToUpdate in networkProfilesToUpdate)
			{
				TierSupportHelpers.Support(tier).StatusSendOptions.SetLoneWorkerStatusToFirstStatusId(provider, profileToUpdate);
			}

			// statusFull still includes the deleted row, so 1 is subtracted. The sublist size is
			// then capped at the new member count.
			var statusListSetSize = statusFull.Count() - 1;

			if (provider.Items[(int)dsdbm_items_main.SC_STATUSLIST_SET].Fields["DSDBM_STATUSLIST_SET_SUBLIST_SIZE"].ValueLong(currentStatusListSetRecordNumber) > statusListSetSize)
			{
				provider.Items[(int)dsdbm_items_main.SC_STATUSLIST_SET].Fields["DSDBM_STATUSLIST_SET_SUBLIST_SIZE"].ValueLong(currentStatusListSetRecordNumber, statusListSetSize);
			}

			return true;
		}

		/// <summary>
		/// Receives notification that a status ID has been deleted from the grid.
		/// </summary>
		/// <param name="tier">The tier</param>
		public void PostDeleteProcessingMember(ITier tier)
		{
			RefreshTxIfNotApplicable(tier);

			if (tier.IsDmr())
			{
				// Response IDs are reset because the delete may have freed IDs or room.
				TierSupportHelpers.Support(tier).StatusControl.ResetLoneWorkerResponseStatusValue(tier, true);
			}
		}

		private void RefreshTxIfNotApplicable(ITier tier)
		{
			var statusIDs = tier.CurrentProvider.Torso().DSDBM_VIRTUAL_STATUSID;

			var sublistSize = tier.CurrentProvider.Torso().DSDBM_STATUSLIST_SET[GetCurrentListRecord(tier.CurrentProvider)].DSDBM_STATUSLIST_SET_SUBLIST_SIZE;

			// Tx is refreshed only when a sublist exists and the Tx field is present.
			if (sublistSize > 0 && statusIDs.DSDBM_STATUSID_CTRL_STATUS_TX != null)
			{
				UpdateTxIfNotApplicable(tier.CurrentProvider, sublistSize);
				tier.Messenger.RefreshGridByUIID(statusIDs.DSDBM_STATUS_ID.UIID);
			}
		}

		/// <summary>
		/// Form validation
		/// </summary>
		/// <param name="tier">The tier</param>
		/// <returns>True form validation succeeded, false otherwise</returns>
		public bool OnValidateForm(ITier tier)
		{
			if (!ValidateRxDisplayStatus(tier.CurrentProvider))
			{
				return false;
			}
			// The edited view is written back to the table only after validation passes.
			SetVirtualStatusListView(tier);
			return true;
		}

		/// <summary>
		/// Process data in the grid before the write.
		/// </summary>
		/// <param name="tier">The tier.</param>
		public void OnPrewriteProcessing(ITier tier)
		{
			SortLists(tier.CurrentProvider);
			SetListAndMemberLabels(tier.CurrentProvider);
		}

		/// <summary>
		/// Gets the members of this list and sort them based on setting
		/// </summary>
		/// <param name="provider">The Provider</param>
		/// <param name="listId">The list Id</param>
		/// <returns>the list of members</returns>
		internal override VString GetSortedMemberLabels(IProvider provider, int listId)
		{
			var globalSetting = provider.Items[38];
			var members = new VLong();
			// members is a sorted vector, so the sublist is the lowest IDs.
			int i = 0;

			var statusIds = provider.Items[208];
			members.Sorted = true;
			for (i = 1; i <= statusIds.RecordCount; i++)
			{
				if (statusIds.Fields["DSDBM_STATUSID_MEMBER_SET_ID"].ValueLong(i) == listId)
				{
					members.Add(statusIds.Fields["DSDBM_STATUS_ID"].ValueLong(i));
				}
			}

			var statusList = provider.Items[207];
			i = statusList.FindRecNumOfId("DSDBM_STATUSLIST_SET_ID", listId, VectorBase.CollectionViewBase);
			var sublistSize = statusList.Fields["DSDBM_STATUSLIST_SET_SUBLIST_SIZE"].ValueLong(i);

			var sublist = new VString { OptionBase = VectorBase.CollectionViewBase };
			// The first sublistSize members keep ID order. The remaining members follow, sorted by
			// label unless ascending ID order is set.
			for (i = 0; i <= sublistSize - 1; i++)
			{
				AddListMember(statusIds, sublist, members[i], listId);
			}

			var restOfList = new VString();
			var sortAscending = globalSetting["DSDBM_GLOBAL_STATUS_LIST_SORT_BY_ID"].ValueLong(1);
			// Natural sorting is turned on only when the global setting is not ascending.
			restOfList.SortedNaturally = !(sortAscending == (int)dsdbm_sortOrder_t.dsdbm_sortOrder_t_Ascending);

			for (i = sublistSize; i <= members.Count - 1; i++)
			{
				AddListMember(statusIds, restOfList, members[i], listId);
			}

			for (i = 0; i <= restOfList.Count - 1; i++)
			{
				sublist.Add(restOfList[i]);
			}

			return sublist;
		}

		/// <summary>
		/// Append the member's label to the given list
		/// </summary>
		/// <param name="item208">Member's DbItem reference</param>
		/// <param name="vector">This is the vector of member's labels</param>
		/// <param name="listMemberId">A member of the list's ID</param>
		/// <param name="listId">The list's ID</param>
		private void AddListMember(IDbItem item208, VString vector, int listMemberId, int listId)
		{
			//STAT_ID and STATUSID_MEMBER_SET_ID are indexed fields
			int memberRecord = item208.FindMatch(new[] { "DSDBM_STATUS_ID", "DSDBM_STATUSID_MEMBER_SET_ID" }, new object[] { listMemberId, listId }, MatchType.DataSchemaBinarySearch);
			string sMemberLabel = item208.Fields["DSDBM_STATUSID_VFIELD_LABEL"].ValueString(memberRecord).ToUpper();
			// The record number is padded to 10 characters and appended, so identical labels stay
			// distinct and sort in a stable order.
			sMemberLabel += memberRecord.ToString().PadLeft(10);
			vector.Add(sMemberLabel);
		}

		/// <summary>
		/// Sets the Status message table with items from the Status message and Status list sets 
		///				base on the currently active status set
		/// </summary>
		/// <param name="tier"></param>
		private void SetVirtualStatusListView(ITier tier)
		{
			bool original = tier.CurrentProvider.UpdateUIOnFieldChange;
			tier.CurrentProvider.UpdateUIOnFieldChange = false;

			//get mem list set id from the current status set
			int currentSet = tier.CurrentProvider.Field("1107.DSDBM_CURRENT_STATUSLIST_SET_RECORD").ValueLong(1);
			int statusListSetID = tier.CurrentProvider.Field("207.DSDBM_STATUSLIST_SET_ID").ValueLong(currentSet);

			var status = tier.CurrentProvider.Items[(int)MembersItem];
			var statusView = tier.CurrentProvider.Items[(int)MembersItemVirtual];
			// The table is rewritten only when the view has rows and the current list still
			// exists. An empty view leaves the table as it is.
			if (statusView.RecordCount > 0 && GetStatusListRecordByID(tier.CurrentProvider, statusListSetID) != -1)
			{
				// The list's old members are replaced with the view, then the table is sorted by
				// list ID and status ID.
				status.EmptyItemByFilterLong("DSDBM_STATUSID_MEMBER_SET_ID", statusListSetID, true);
				statusView.CopyToItem(status);
				status.SortValuesByField("DSDBM_STATUSID_MEMBER_SET_ID", "DSDBM_STATUS_ID");
			}

			tier.CurrentProvider.UpdateUIOnFieldChange = original;
			tier.Messenger.RefreshGridByUIID("DSDBM_STATUS_ID");
		}

		/// <summary>
		/// Gets the virtual statusID view.
		/// </summary>
		private void GetVirtualStatusIDView(ITier tier, int statusListSetId)
		{
			bool original = tier.CurrentProvider.UpdateUIOnFieldChange;
			tier.CurrentProvider.UpdateUIOnFieldChange = false;
			IProvider provider = tier.CurrentProvider;

			IDbItem statusListView = provider.Items[(int)dsdbm_items_main.SC_STATUSID_MEM_VIEW];
			IDbItem statusList = provider.Items[208];

			// The view is rebuilt from scratch with only the members of the given list.
			statusListView.EmptyItem(true);
			statusList.CopyToItemByFilterLong(statusListView, "DSDBM_STATUSID_MEMBER_SET_ID", statusListSetId);

			// The UI flag is turned on just for the grid refresh, then put back.
			provider.UpdateUIOnFieldChange = true;

			tier.Messenger.RefreshGridByUIID("DSDBM_STATUS_ID");

			provider.UpdateUIOnFieldChange = original;
		}

		/// <summary>
		/// Check if the Label field for a status list is changed to an unique value 
		/// A status list label cannot have the same name as another label in the list 
		/// </summary>
		/// <param name="tier">Tier obj that the function belongs under</param>
		/// <param name="value">The new value that the list label is being changed to</param>
		/// <param name="recordNumber">Record number of the changed list</param>
		/// <returns>True if the new value is valid, false otherwise</returns>
		public bool OnChangeStatusListLabel(ITier tier, string value, int recordNumber)
		{
			var statusListsVirtual = tier.CurrentProvider.Items[(int)dsdbm_items_main.SC_STATUSLIST_SET];
			for (int i = 1; i <= statusListsVirtual.RecordCount; i++)
			{
				// The label is identical to other label within the list -> error
				if (i != recordNumber && (value.Trim() == statusListsVirtual.Fields["DSDBM_STATUS_LIST_VFIELD_LABEL"].ValueString(i).Trim()))
				{
					tier.Messenger.Notify(Resources.ThisLabelAlreadyExistsForAStatusListChooseAnotherLabel, NotifyStyle.Error);
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Check if the ID field for a status message is not a duplicate ID of another ID in the list 
		/// A status message ID cannot have the same ID as another ID in the list 
		/// </summary>
		/// <param name="tier">Tier obj that the function belongs under</param>
		/// <param name="newId">The new status ID</param>
		/// <param name="recordNumber">Record number of the changed status in StatusID Virtual screen</param>
		/// <returns>True if the new value is valid, false otherwise</returns>
		public bool OnChangeStatusID(ITier tier, int newId, int recordNumber)
		{
			Garteno.DataSchema.Torso.DSDBM_STATUSLIST_SETRow currentStatusList;
			var changeIsValid = false;
			var currentId = tier.CurrentProvider.Items[(int)dsdbm_items_main.SC_STATUSID_MEM_VIEW].Fields["DSDBM_STATUS_ID"].ValueLong(recordNumber);

			if (newId == currentId)
			{
				changeIsValid = true;
			}
			else
			{
				var provider = tier.CurrentProvider;
				var statusIds = provider.Torso().DSDBM_VIRTUAL_STATUSID;
				var statusLists = provider.Torso().DSDBM_STATUSLIST_SET;
				currentStatusList = statusLists[GetCurrentListRecord(provider)];
				var currentListId = currentStatusList.DSDBM_STATUSLIST_SET_ID;
				var idExists = false;

				foreach (var status in statusIds)
				{
					if (newId == status.DSDBM_STATUS_ID)
					{
						idExists = true;
					}
					// On DMR that is not 8200, the list's response IDs also count as taken, but
					// only while a pair is set. Zero is not treated as a response ID when none is
					// assigned.
					if (IsSupportedDmr(provider))
					{
						if (newId == currentStatusList.DSDBM_STATUSLIST_SET_ENABLE_LONE_WORKER_RESPONSE_STATUS || newId == currentStatusList.DSDBM_STATUSLIST_SET_DISABLE_LONE_WORKER_RESPONSE_STATUS)
						{
							if (IsLoneWorkerResponseStatusSet(tier.CurrentProvider, GetCurrentListRecord(tier.CurrentProvider)))
							{
								idExists = true;
							}
						}
					}
				}

				if (idExists)
				{
					tier.Messenger.Notify(Resources.ThisIdAlreadyExistsForAStatusListMemberPleaseChooseAnotherId, NotifyStyle.Error);
				}
				else
				{
					// APCO lone-worker statuses that pointed at the old ID are moved to the new
					// ID, so the references still hold after the rename.
					if (provider.TryGetField("DSDBM_NETWORK_APCO_LONEWORKER_STATUS", out var loneWorkerField))
					{
						int[] foundRecords = null;
						if (provider.Items[(int)dsdbm_items_main.SC_NETWORK_VIEW].FindMatchesLong("DSDBM_NETWORK_STATUSID_SET_ID", currentListId, ref foundRecords))
						{
							foreach (var profileNumber in foundRecords)
							{
								if (loneWorkerField.ValueLong(profileNumber) == currentId)
								{
									loneWorkerField.ValueLong(profileNumber, newId);
								}
							}
						}
					}
					changeIsValid = true;
				}
				
				// Tx is recomputed after the change is committed, because the new ID may move a
				// member into or out of the sublist.
				tier.Validator.AddSideEffect(() =>
				{
					UpdateTxIfNotApplicable(tier.CurrentProvider, currentStatusList.DSDBM_STATUSLIST_SET_SUBLIST_SIZE);
				});
			} // The new id value is different than current one

			return changeIsValid;
		} 

		/// <summary>
		/// Check if the Label field for a status message is changed to an unique value 
		/// A status message label cannot have the same name as another label in the list 
		/// </summary>
		/// <param name="tier">Tier obj that the function belongs under</param>
		/// <param name="value">The new value that the list label is being changed to</param>
		/// <param name="recordNr">Record number of the changed status in StatusID Virtual screen</param>
		/// <returns>True if the new value is valid, false otherwise</returns>
		public bool OnChangeStatusIDLabel(ITier tier, string value, int recordNr)
		{
			IProvider provider = tier.CurrentProvider;

			for (int i = 1; i <= provider.Items[(int)dsdbm_items_main.SC_STATUSID_MEM_VIEW].RecordCount; i++)
			{
				if (i != recordNr)
				{
					if (value.Trim() == provider.Field("1203.DSDBM_STATUSID_VFIELD_LABEL").ValueString(i).Trim())
					{
						tier.Messenger.Notify(Resources.ThisLabelAlreadyExistsWithinThisStatusListChooseAnotherLabel, NotifyStyle.Error);
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Gets the current status list record Id based by ID.
		/// </summary>
		/// <param name="provider">The Provider.</param>
		/// <param name="statusListSetId">The status list set id.</param>
		/// <returns></returns>
		private int GetStatusListRecordByID(IProvider provider, int statusListSetId)
		{
			IDbItem statusList = provider.Items[(int)dsdbm_items_main.SC_STATUSLIST_SET];
			for (int i = 1; i <= statusList.RecordCount; i++)
			{
				if (statusListSetId == statusList.Fields["DSDBM_STATUSLIST_SET_ID"].ValueLong(i))
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Post Read Processing: collect data from Items and store them in Fields for screen display
		/// </summary>
		/// <param name="tier">Tier obj that this function belongs under</param>
		public void OnPostReadProcessing(ITier tier)
		{
			GetListAndMemberLabels(tier.CurrentProvider);
			//set the first statusListSetRecord as the current status set
			GetVirtualStatusIDView(tier, tier.CurrentProvider.Field("207.DSDBM_STATUSLIST_SET_ID").ValueLong(1));
			SetInitialNavigatorPosition(tier.CurrentProvider);
		}

		/// <summary>
		/// Validates that the status list sub list size is not larger then the status message length
		/// </summary>
		/// <param name="tier">The tier</param>
		/// <param name="sublistSize">The sub list size</param>
		/// <returns>whether it is valid or not</returns>
		public bool ValidateStatusListSubListSize(ITier tier, int sublistSize)
		{
			var provider = tier.CurrentProvider;
			// The sublist cannot be larger than the number of members in the current view.
			if (sublistSize > provider.Torso().DSDBM_VIRTUAL_STATUSID.Count())
			{
				string errorMessage = Resources.TheStatusListSublistSizeCanNotBeLargerThenTheNumberOfItemsInTheStatusList;
				tier.Messenger.Notify(errorMessage, NotifyStyle.Error);
				return false;
			}

			UpdateTxIfNotApplicable(provider, sublistSize);

			return true;
		}

		/// <summary>
		/// Members in the sublist are forced to transmit. Members outside it keep their Tx value.
		/// </summary>
		private static void UpdateTxIfNotApplicable(IProvider provider, int sublistSize)
		{
			var statusIDs = provider.Torso().DSDBM_VIRTUAL_STATUSID;

			if (statusIDs.DSDBM_STATUSID_CTRL_STATUS_TX == null)
			{
				return;
			}

			var sublistStatuses = GetSublistStatusIds(statusIDs, sublistSize);

			foreach (var item in statusIDs.Where(s => sublistStatuses.Contains(s.DSDBM_STATUS_ID)))
			{
				item.DSDBM_STATUSID_CTRL_STATUS_TX = dsdbm_serviceTx_t.dsdbm_serviceTx_t_TransmitStatus;
			}
		}

		internal bool ValidateRxDisplayStatus(IProvider provider)
		{
			var statusIDs = provider.Torso().DSDBM_VIRTUAL_STATUSID;
			var statusType = statusIDs.DSDBM_STATUSID_CTRL_STATUS_TYPE;
			var statusRx = statusIDs.DSDBM_STATUSID_CTRL_STATUS_RX;

			if (statusRx == null)
			{
				//If the Status_Rx field does not exist then we can ignore this check
				return true;
			}

			foreach (var status in statusIDs)
			{
				// An Rx action requires a control type other than None.
				if (status.DSDBM_STATUSID_CTRL_STATUS_TYPE == dsdbm_controlType_t.None && status.DSDBM_STATUSID_CTRL_STATUS_RX.IsAction())
				{
					provider.Messenger.Notify(Resources._MustBeSetIf_SetToPerformAnAction, NotifyStyle.Error,
						statusType.GetFieldLabel(), statusRx.GetFieldLabel());

					return false;
				}
			}

			return true;
		}

		public bool IsStatusIdUsedByAddressBookEntry(ITier tier, int id, int listId)
		{
			return IsMemberUsedByAddressBookEntries(tier, "DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID", "DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID", id, listId);
		}

		public bool IsStatusListIdUsedByAddressBookEntries(ITier tier, int listId)
		{
			return IsListUsedByAddressBookEntries(tier, "DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID", listId);
		}

		public virtual void PrepareTransferMobileToPortable(IProvider portableProvider)
		{
			var statusIDs = portableProvider.Torso().DSDBM_STATUSID;

			if (statusIDs.DSDBM_STATUSID_CTRL_STATUS_TYPE == null)
			{
				return;
			}

			foreach (var status in statusIDs)
			{
				// On a portable, mobile-only types are stepped down: a display-and-sound alert
				// becomes Off, and an action becomes Display.
				if (MobileOnlyControlTypes.Contains(status.DSDBM_STATUSID_CTRL_STATUS_TYPE)) //Mobile only control types
				{
					if (status.DSDBM_STATUSID_CTRL_STATUS_RX == dsdbm_serviceRx_t.dsdbm_serviceRx_t_DisplayAndSoundAlert)
					{
						status.DSDBM_STATUSID_CTRL_STATUS_RX = dsdbm_serviceRx_t.dsdbm_serviceRx_t_Off;
					}
					else if (status.DSDBM_STATUSID_CTRL_STATUS_RX == dsdbm_serviceRx_t.dsdbm_serviceRx_t_Action)
					{
						status.DSDBM_STATUSID_CTRL_STATUS_RX = dsdbm_serviceRx_t.dsdbm_serviceRx_t_Display;
					}
				}
			}
		}

		internal void ForwardsCompatibilitySetTxFlag(IProvider destinationProvider)
		{
			var lists = destinationProvider.Torso().DSDBM_STATUSLIST_SET;
			var statusIDs = destinationProvider.Torso().DSDBM_STATUSID;

			Dictionary<int, int> statusListSizes = lists.ToDictionary(l => l.DSDBM_STATUSLIST_SET_ID, l => l.DSDBM_STATUSLIST_SET_SUBLIST_SIZE);

			foreach (var grouping in statusIDs.GroupBy(s => s.DSDBM_STATUSID_MEMBER_SET_ID))
			{
				// This indexer throws if a member's list ID has no list, so every member must
				// belong to an existing list.
				var sublistSize = statusListSizes[grouping.Key];
				if (sublistSize != 0)
				{
					// Take follows the table's row order, not sorted IDs, so it depends on members
					// being stored sorted by ID.
					foreach (var status in grouping.Take(sublistSize))
					{
						status.DSDBM_STATUSID_CTRL_STATUS_TX = dsdbm_serviceTx_t.dsdbm_serviceTx_t_TransmitStatus;
					}
				}
			}
		}

		public virtual void BackwardsCompatibilityRemoveInvalidStatusIds(IProvider destProvider)
		{
			var statusLists = destProvider.Items[(int)dsdbm_items_main.SC_STATUSLIST_SET];
			var statusIds = destProvider.Items[208];
			
			var notify = false;
			foreach (var record in statusLists.RecordNumbers)
			{
				var membersInList = GetMemberRecordsForList(destProvider, record).ToArray();
				// Member IDs above 239 are removed.
				var invalidMembers = membersInList.Where(r => statusIds.Fields[MemberIdField].ValueLong(r) > 239).ToArray();

				if (invalidMembers.Any())
				{
					notify = true;
					statusIds.DeleteRecords(invalidMembers);
				}

				var sublistSize = statusLists.Fields["DSDBM_STATUSLIST_SET_SUBLIST_SIZE"].ValueLong(record);

				var membersRemainingInList = membersInList.Count() - invalidMembers.Count();
				if (sublistSize > membersRemainingInList)
				{
					statusLists.Fields["DSDBM_STATUSLIST_SET_SUBLIST_SIZE"].ValueLong(record, membersRemainingInList);
				}

				// A list left with no members gets one blank member, so that the list is never
				// empty.
				if (membersRemainingInList == 0)
				{
					int addedEntry = statusIds.AddRecord();
					statusIds.Fields[MemberListIdField].ValueLong(addedEntry, statusLists.Fields[ListIdField].ValueLong(record));
				}
			}

			if (notify)
			{
				destProvider.Messenger.Notify(Resources.StatusIdsWithValueAbove239HaveBeenRemovedPleaseReview, NotifyStyle.Warning);
			}
		}

		public virtual void BackwardsCompatibilityOldToNewUpdateRxStatus(IProvider destProvider)
		{
			foreach (DSDBM_STATUSIDRow destRow in destProvider.Torso().DSDBM_STATUSID)
			{
				// Rx and type values are mapped from the old scheme to the new one. A None type
				// always means display and transmit.
				if (destRow.DSDBM_STATUSID_CTRL_STATUS_TYPE == dsdbm_controlType_t.None)
				{
					destRow.DSDBM_STATUSID_CTRL_STATUS_RX = dsdbm_serviceRx_t.dsdbm_serviceRx_t_Display;
					destRow.DSDBM_STATUSID_CTRL_STATUS_TX = dsdbm_serviceTx_t.dsdbm_serviceTx_t_TransmitStatus;
				}
				else if (destRow.DSDBM_STATUSID_CTRL_STATUS_RX == dsdbm_serviceRx_t.dsdbm_serviceRx_t_Off)
				{
					destRow.DSDBM_STATUSID_CTRL_STATUS_TYPE = dsdbm_controlType_t.None;
				}
				else
				{
					destRow.DSDBM_STATUSID_CTRL_STATUS_RX = dsdbm_serviceRx_t.dsdbm_serviceRx_t_DisplayAndSoundAlert;
				}
			}
		}

		public virtual bool BackwardsCompatibilityNewToOldUpdateRxStatus(IProvider sourceProvider, IProvider destProvider)
		{
			var sourceStatusIds = sourceProvider.Torso().DSDBM_STATUSID;
			var controlStatusRxField = sourceStatusIds.DSDBM_STATUSID_CTRL_STATUS_RX;

			// Rows are matched by position, so both databases must list the statuses in the same
			// order.
			for (var i = 1; i <= sourceStatusIds.Count(); i++)
			{
				var sourceRow = sourceStatusIds[i];
				var destRow = destProvider.Torso().DSDBM_STATUSID[i];

				if (sourceRow.DSDBM_STATUSID_CTRL_STATUS_TYPE == dsdbm_controlType_t.None)
				{
					if (sourceRow.DSDBM_STATUSID_CTRL_STATUS_RX == dsdbm_serviceRx_t.dsdbm_serviceRx_t_Off)
					{
						// A None type with Rx Off maps to the old CrossBandRepeat type.
						destRow.DSDBM_STATUSID_CTRL_STATUS_TYPE = dsdbm_controlType_t.CrossBandRepeat;
					}
					else if (sourceRow.DSDBM_STATUSID_CTRL_STATUS_RX == dsdbm_serviceRx_t.dsdbm_serviceRx_t_Display)
					{
						destRow.DSDBM_STATUSID_CTRL_STATUS_RX = dsdbm_serviceRx_t.dsdbm_serviceRx_t_Off;
					}
					else
					{
						string value = controlStatusRxField.GetEnumString((int)sourceRow.DSDBM_STATUSID_CTRL_STATUS_RX);
						string fieldLabel = controlStatusRxField.GetFieldLabel();

						// The first unsupported value stops the conversion. Rows already written
						// stay changed.
						sourceProvider.Messenger.Notify(Resources._IsNotASupportedValueFor_InTheTargetDatabaseVersion_Multiple, NotifyStyle.Error, value, fieldLabel);
						return false;
					}
				} 
				else
				{
					if (sourceRow.DSDBM_STATUSID_CTRL_STATUS_RX == dsdbm_serviceRx_t.dsdbm_serviceRx_t_DisplayAndSoundAlert)
					{
						destRow.DSDBM_STATUSID_CTRL_STATUS_RX = dsdbm_serviceRx_t.dsdbm_serviceRx_t_Display;
					}
					else
					{
						string value = controlStatusRxField.GetEnumString((int)sourceRow.DSDBM_STATUSID_CTRL_STATUS_RX);
						string fieldLabel = controlStatusRxField.GetFieldLabel();

						sourceProvider.Messenger.Notify(Resources._IsNotASupportedValueFor_InTheTargetDatabaseVersion_Multiple, NotifyStyle.Error, value, fieldLabel);
						return false;
					}
				}
			}
			return true;
		}
		private bool BackwardsCompatibilityCheckControlStatusValues(IProvider sourceProvider, IProvider destProvider)
		{
			return TierSupportHelpers.Support(sourceProvider).BackwardsCompatibility.EnsureEnumValuesSupported(
				sourceProvider,
				destProvider,
				dsdbm_items_main.SC_STATUSID_MEM,
				"DSDBM_STATUSID_CTRL_STATUS_TYPE",
				Resources.FormCategory_Conventional_Features.FormJoinWithTrailing(Resources.FormName_usrctlStatusLists));
		}

		private bool BackwardsCompatibilityCheckRxValues(IProvider sourceProvider, IProvider destProvider)
		{
			return TierSupportHelpers.Support(sourceProvider).BackwardsCompatibility.EnsureEnumValuesSupported(
				sourceProvider,
				destProvider,
				dsdbm_items_main.SC_STATUSID_MEM,
				"DSDBM_STATUSID_CTRL_STATUS_RX",
				Resources.FormCategory_Conventional_Features.FormJoinWithTrailing(Resources.FormName_usrctlStatusLists));
		}

		private bool BackwardsCompatibilityCheckTxValues(IProvider sourceProvider, IProvider destProvider)
		{
			return TierSupportHelpers.Support(sourceProvider).BackwardsCompatibility.EnsureEnumValuesSupported(
				sourceProvider,
				destProvider,
				dsdbm_items_main.SC_STATUSID_MEM,
				"DSDBM_STATUSID_CTRL_STATUS_TX",
				Resources.FormCategory_Conventional_Features.FormJoinWithTrailing(Resources.FormName_usrctlStatusLists));
		}

		private bool BackwardsCompatibilityCheckLwEnableResponseStatus(IProvider sourceProvider)
		{
			return TierSupportHelpers.Support(sourceProvider).BackwardsCompatibility.EnsureFieldNotSet(sourceProvider, "DSDBM_STATUSLIST_SET_ENABLE_LONE_WORKER_RESPONSE_STATUS", Resources.FormName_usrctlStatusLists);
		}

		private bool BackwardsCompatibilityCheckLwDisableResponseStatus(IProvider sourceProvider)
		{
			return TierSupportHelpers.Support(sourceProvider).BackwardsCompatibility.EnsureFieldNotSet(sourceProvider, "DSDBM_STATUSLIST_SET_DISABLE_LONE_WORKER_RESPONSE_STATUS", Resources.FormName_usrctlStatusLists);
		}
	}
}
