using System;
using System.Collections.Generic;
using System.Linq;
using TerminalSupportSoftwareResources.Properties;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;
using Tiers.Common.ForeignKeyRelationships;

namespace Tiers.Common
{
	public partial class GeoFencing : EntityWithChildItemBase<DSDBM_GEO_FENCING_REGIONS,
				DSDBM_GEO_FENCING_POINTS, DSDBM_GEO_FENCING_POINTS_VIRTUAL>, IGeoFencing
	{
		#region IGeoFencing interface ------------------------------------------

		/// <summary>
		/// Called when a message set is selected from the dropdown to update the set that is referenced by all
		/// actions that require a message.
		/// </summary>
		public void OnMessageListListValidated(IProvider provider, int recordNumber)
		{
			// Each handler passes the action column holding the list's set id and the column
			// holding the member chosen from that list.
			OnDropDownListValidated(provider, recordNumber, GetMessageRelationship(),
				nameof(DSDBM_GEO_FENCING_ACTIONSRow.DSDBM_GEO_FENCING_ACTION_MESSAGELIST_SET_ID),
				nameof(DSDBM_GEO_FENCING_ACTIONSRow.DSDBM_GEO_FENCING_ACTION_MESSAGE_ID));
		}

		/// <summary>
		/// Called when a talkgroup set is selected from the dropdown to update the set that is referenced by all
		/// actions that require a talkgroup.
		/// </summary>
		public void OnTalkgroupListValidated(IProvider provider, int recordNumber)
		{
			OnDropDownListValidated(provider, recordNumber, GetTalkgroupRelationship(),
				nameof(DSDBM_GEO_FENCING_ACTIONSRow.DSDBM_GEO_FENCING_ACTION_TALKGROUP_SET_ID),
				nameof(DSDBM_GEO_FENCING_ACTIONSRow.DSDBM_GEO_FENCING_ACTION_TALKGROUP));
		}

		/// <summary>
		/// Called when a call list is selected from the dropdown to update the set that is referenced by all
		/// actions that require a unit/issi.
		/// </summary>
		public void OnCallListValidated(IProvider provider, int recordNumber)
		{
			OnDropDownListValidated(provider, recordNumber, GetUnitRelationship(),
				nameof(DSDBM_GEO_FENCING_ACTIONSRow.DSDBM_GEO_FENCING_ACTION_CALLID_SET_ID),
				nameof(DSDBM_GEO_FENCING_ACTIONSRow.DSDBM_GEO_FENCING_ACTION_UNIT_ID));
		}
		
		private void OnDropDownListValidated(IProvider provider, int recordNumber,
			ParentChildForeignKeyRelationship relationship, string listUiid, string memberUiid)
		{
			// All three list handlers act on the geofencing actions table.
			relationship.OnDropDownListValidated(provider, recordNumber, dsdbm_items_main.GEO_FENCING_ACTIONS,
				listUiid, memberUiid);
		}

		/// <summary>
		/// Validation handler for when the address book has been cleared, and checking for any actions that may
		/// have been using that address book location.
		/// </summary>
		public void FormValidateAddressBookAssignment(ITier tier)
		{
			IProvider provider = tier.CurrentProvider;

			int position = provider.Torso().DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS[1].DSDBM_CURRENT_ADDRESS_BOOK_ENTRY_NR;
			// A position of 0 means no address book entry is selected, so there is nothing to
			// check.
			if (position == 0)
				return;
			
			// If there are items in the list, then don't bother checking anything.
			if (GetAddressBookForeignKeyRelationship(provider, true).GetItems(provider).Any())
				return;

			DSDBM_ADDRESS_BOOK dsAddressBook = tier.CurrentProvider.Torso().DSDBM_ADDRESS_BOOK;

			int currentAddressBookEntryId = dsAddressBook[position].DSDBM_ADDRESS_BOOK_ENTRY_ID;

			// ToArray makes ClearAddressBookEntryAssignment run on every reference. Without it,
			// Any would stop at the first reference that cleared something.
			if (References.Select(r => r as IGeoFencingReference)
				.Where(r => r != null)
				.Where(r => r.ClearAddressBookEntryAssignment(tier, currentAddressBookEntryId))
				.ToArray().Any())
			{
				// The side effects run before the notification, so the cleared assignments are
				// applied before the user is told about them.
				tier.Validator.Validator.RunSideEffects();

				string actionFeatureLabel = provider.Torso().DSDBM_GEO_FENCING_ACTIONS.DbItem.Description;
				string fieldLabel = provider.Torso().DSDBM_GEO_FENCING_ACTIONS.DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK_ID.GetFieldLabel();
				string addressBookLabel = dsAddressBook[position].DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL;

				tier.Messenger.Notify(Resources._Using_HaveBeenCleared, NotifyStyle.FormSpecific,
					actionFeatureLabel, fieldLabel, addressBookLabel);
			}
		}

		public void FormValidateTrunkedNetworks(ITier tier, FormValidationType validateType)
		{
			// Before a read or write, the address book and actions may not be in a consistent
			// state yet, so the check only runs after them.
			if (validateType == FormValidationType.BeforeRead || validateType == FormValidationType.BeforeWrite)
				return;

			IProvider provider = tier.CurrentProvider;

			IForeignKeyRelationship addressBookFk = GetAddressBookForeignKeyRelationship(provider, false);
			HashSet<int> validItems = new HashSet<int>(addressBookFk.GetItems(provider).Select(kv => kv.Key));

			DSDBM_GEO_FENCING_ACTIONS dsActions = provider.Torso().DSDBM_GEO_FENCING_ACTIONS;
			// The result is materialised before the loop below changes the action type. A lazy
			// query would see the reset rows drop out of the filter while it is being read, and
			// again when the region labels are built.
			DSDBM_GEO_FENCING_ACTIONSRow[] trunkedInvalidRows = dsActions.Where(
				a => a.DSDBM_GEO_FENCING_ACTION == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK &&
					!validItems.Contains(a.DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK_ID))
				.ToArray();

			if (!trunkedInvalidRows.Any())
				return;

			// Reset all action records.
			foreach (DSDBM_GEO_FENCING_ACTIONSRow action in trunkedInvalidRows)
			{
				// An invalid trunked-network action becomes NO_ACTION with no address book link,
				// so no dangling id is left.
				action.DSDBM_GEO_FENCING_ACTION = dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_NONE;
				action.DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK_ID = 0;
			}

			// For the label lookup which region the action is associated with, for the notification.
			DSDBM_GEO_FENCING_REGIONS dsRegions = provider.Torso().DSDBM_GEO_FENCING_REGIONS;
			Dictionary<int, string> labelLookup = dsRegions.ToDictionary(r => r.DSDBM_GEO_FENCING_REGION_ID,
				r => r.DSDBM_GEO_FENCING_REGION_NAME);

			// Every reset action must belong to an existing region, or this lookup fails.
			IEnumerable<string> invalidRegionLabel = trunkedInvalidRows.Select(
				a => labelLookup[a.DSDBM_GEO_FENCING_ACTION_REGION_ID]);

			// Notify what options were invalid and replaced by no-action.
			string invalidActionLabel = dsActions.DSDBM_GEO_FENCING_ACTION.GetEnumString((int)dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK);
			tier.Messenger.Notify(Resources.TheFollowing_HaveBeenResetAsTheyAreNoLongerValid,
				NotifyStyle.WarningInFormAndBuild, $"'{invalidActionLabel}' {dsActions.DbItem.Description}",
				string.Join(Environment.NewLine, invalidRegionLabel));
		}

		/// <summary>
		/// Called by the ZoneReferences survey handler for when datapoints have changed relating
		/// to the zone or channel number
		/// </summary>
		public virtual void OnChannelNumberChanged(IProvider provider, int oldChannelNumber, int recordNumber)
		{
			// The zone is needed as well as the number, since channel numbers are matched within a
			// zone.
			int ZoneId = provider.Torso().DSDBM_CHANNEL[recordNumber].DSDBM_5_ZONE_ID;
			int channelNumber = provider.Torso().DSDBM_CHANNEL[recordNumber].DSDBM_CHANNEL_CHANNEL_NUMBER;

			// Every reference is cast to IChannelReference by the foreach loop.
			foreach (IChannelReference reference in References)
			{
				reference.OnChannelOrGroupNumberChanged(provider, ZoneId, oldChannelNumber, channelNumber);
			}
		}

		/// <summary>
		/// Called by the ZoneReferences survey handler for when datapoints have changed relating
		/// to the zone or group number
		/// </summary>
		public virtual void OnGroupNumberChanged(IProvider provider, int oldGroupNumber, int recordNumber)
		{
			// For groups, the UI group number is what is compared against the old number.
			int ZoneId = provider.Torso().DSDBM_GROUP[recordNumber].DSDBM_16_ZONE_ID;
			int groupNumber = provider.Torso().DSDBM_GROUP[recordNumber].DSDBM_GROUP_GROUP_NUMBER_UI;

			foreach (IChannelReference reference in References)
			{
				reference.OnChannelOrGroupNumberChanged(provider, ZoneId, oldGroupNumber, groupNumber);
			}
		}


		/// <summary>
		/// Called by the ZoneReferences survey handler for when datapoints have changed relating
		/// to the mpt network identifier
		/// </summary>
		public virtual void OnTrunkedNetworkIdChanged(IProvider provider, int oldNumberId, int recordNumber)
		{
			int networkId = provider.Torso().DSDBM_MPT_NETWORKS[recordNumber].DSDBM_MPT_NETWORK_IDTRACKER;

			// References that are not geofencing references become null here and are skipped by
			// the null-conditional call.
			foreach (IGeoFencingReference reference in References.Select(r => r as IGeoFencingReference))
			{
				reference?.OnTrunkedNetworkIdChanged(provider, oldNumberId, networkId);
			}
		}

		/// <summary>
		/// Called by the ZoneReferences survey handler for when datapoints have changed relating
		/// to the zone/matrix, specifically the name.
		/// </summary>
		public virtual void OnTrunkedZoneNameChanged(IProvider provider, string oldZoneName, int recordNumber)
		{
			// The network id scopes the rename, so a zone with the same name in another network is
			// not affected.
			var zoneMatrixRow = provider.Torso().DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORK[recordNumber];
			int networkId = zoneMatrixRow.DSDBM_MPT_DMR_ZONES_NETWORK_ID;
			string newZoneName = zoneMatrixRow.DSDBM_VIRTUAL_MATRIX_ZONE_NAME;

			foreach (IGeoFencingReference reference in References.Select(r => r as IGeoFencingReference))
			{
				reference?.OnTrunkedZoneNameChanged(provider, networkId, oldZoneName, newZoneName);
			}
		}
		#endregion

		#region Abstract functions ---------------------------------------------

		/// <summary>
		/// There are no quick motions to transform the parent item.
		/// No transformations to do.
		/// </summary>
		/// <param name="entities"> Items to be sorted </param>
		/// <param name="idField"> The ID field </param>
		protected override void SortItem(DSDBM_GEO_FENCING_REGIONS entities, IDbField idField)
		{
		}

		protected override void SortChildItem(DSDBM_GEO_FENCING_POINTS childItem)
		{
			// Grouping points by region id keeps each region's points contiguous, which
			// UpdateRegionPointers relies on.
			childItem.DbItem.SortValuesByField(childItem.DSDBM_GEO_FENCING_POINT_REGION_ID);
		}
		#endregion

		#region Pointers/Region Ids --------------------------------------------

		internal virtual void SetPointRegionIds(IProvider provider)
		{
			SetRegionIds(provider,
				torso => torso.DSDBM_GEO_FENCING_POINTS,
				region => region.DSDBM_GEO_FENCING_FIRST_POINT,
				region => region.DSDBM_GEO_FENCING_NUMBER_OF_POINTS,
				(targetRow, id) => targetRow.DSDBM_GEO_FENCING_POINT_REGION_ID = id);
		}

		internal virtual void SetActionRegionIds(IProvider provider)
		{
			SetRegionIds(provider,
				torso => torso.DSDBM_GEO_FENCING_ACTIONS,
				region => region.DSDBM_GEO_FENCING_FIRST_ENTRY_ACTION,
				region => region.DSDBM_GEO_FENCING_NUMBER_OF_ENTRY_ACTIONS,
				(targetRow, id) => targetRow.DSDBM_GEO_FENCING_ACTION_REGION_ID = id);
			// Entry and exit ranges write to the same region-id field. Between them, they cover
			// every action that a region points at.
			SetRegionIds(provider,
				torso => torso.DSDBM_GEO_FENCING_ACTIONS,
				region => region.DSDBM_GEO_FENCING_FIRST_EXIT_ACTION,
				region => region.DSDBM_GEO_FENCING_NUMBER_OF_EXIT_ACTIONS,
				(targetRow, id) => targetRow.DSDBM_GEO_FENCING_ACTION_REGION_ID = id);
		}

		private void SetRegionIds<TTargetRow>(IProvider provider,
			Func<Torso, DataSchemaItem<TTargetRow>> getItem,
			Func<DSDBM_GEO_FENCING_REGIONSRow, int> getFirstRecord,
			Func<DSDBM_GEO_FENCING_REGIONSRow, int> getNumberOfRecords,
			Action<TTargetRow, int> setRegionId)
			where TTargetRow : Row, new()
		{
			var targetItems = getItem(provider.Torso());

			foreach (DSDBM_GEO_FENCING_REGIONSRow region in provider.Torso().DSDBM_GEO_FENCING_REGIONS)
			{
				// Stored first-record pointers are zero-based, while the rows are indexed from
				// one, hence the +1. For example, a first pointer of 4 with a count of 3 tags
				// records 5, 6 and 7 with this region's id. A count of zero tags nothing.
				foreach (int index in Enumerable.Range(getFirstRecord(region)+1, getNumberOfRecords(region)))
				{
					setRegionId(targetItems[index], region.DSDBM_GEO_FENCING_REGION_ID);
				}
			}
		}

		internal virtual void UpdateRegionPointers(IProvider provider)
		{
			Dictionary<int, IGrouping<int, DSDBM_GEO_FENCING_POINTSRow>> pointsLookup =
				provider.Torso().DSDBM_GEO_FENCING_POINTS.GroupBy(
					p => p.DSDBM_GEO_FENCING_POINT_REGION_ID)
				.ToDictionary(g => g.Key);

			foreach (DSDBM_GEO_FENCING_REGIONSRow region in provider.Torso().DSDBM_GEO_FENCING_REGIONS)
			{
				// Every region is expected to own at least one point. A region with no points has
				// no key in this lookup.
				var points = pointsLookup[region.DSDBM_GEO_FENCING_REGION_ID];

				// The pointer and count describe one contiguous run starting at the group's first
				// row. This holds only when points are ordered by region id, as SortChildItem
				// does. The record number is one-based and the pointer zero-based, so record 5 is
				// stored as 4.
				region.DSDBM_GEO_FENCING_FIRST_POINT = points.First().RecordNumber-1;
				region.DSDBM_GEO_FENCING_NUMBER_OF_POINTS = points.Count();
			}
		}
		internal virtual void UpdateActionPointers(IProvider provider)
		{
			Dictionary<int, IGrouping<int, DSDBM_GEO_FENCING_ACTIONSRow>> actionsLookup =
				provider.Torso().DSDBM_GEO_FENCING_ACTIONS.GroupBy(
					a => a.DSDBM_GEO_FENCING_ACTION_REGION_ID)
				.ToDictionary(g => g.Key);

			foreach (DSDBM_GEO_FENCING_REGIONSRow region in provider.Torso().DSDBM_GEO_FENCING_REGIONS)
			{
				// Not all regions will have actions defined - for this, create 0,0 actions.
				if (!actionsLookup.TryGetValue(region.DSDBM_GEO_FENCING_REGION_ID,
					out IGrouping<int, DSDBM_GEO_FENCING_ACTIONSRow> actions))
				{
					region.DSDBM_GEO_FENCING_FIRST_ENTRY_ACTION = 0;
					region.DSDBM_GEO_FENCING_NUMBER_OF_ENTRY_ACTIONS = 0;
					region.DSDBM_GEO_FENCING_FIRST_EXIT_ACTION = 0;
					region.DSDBM_GEO_FENCING_NUMBER_OF_EXIT_ACTIONS = 0;
					continue;
				}

				var entries = actions.GroupBy(a => a.DSDBM_GEO_FENCING_ACTION_TRIGGER);

				var edge = entries.FirstOrDefault(g => g.Key == dsdbm_geoFencingActionTrigger_t.ENTER);

				// A region with no actions for a trigger gets a pointer and count of 0. Like
				// points, each trigger's actions are taken to be one contiguous run from the first
				// matching row.
				region.DSDBM_GEO_FENCING_FIRST_ENTRY_ACTION = edge != null ? edge.First().RecordNumber - 1 : 0;
				region.DSDBM_GEO_FENCING_NUMBER_OF_ENTRY_ACTIONS = edge != null ? edge.Count() : 0;

				var exit = entries.FirstOrDefault(g => g.Key == dsdbm_geoFencingActionTrigger_t.EXIT);

				region.DSDBM_GEO_FENCING_FIRST_EXIT_ACTION = exit != null ? exit.First().RecordNumber - 1 : 0;
				region.DSDBM_GEO_FENCING_NUMBER_OF_EXIT_ACTIONS = exit != null ? exit.Count() : 0;
			}
		}
		#endregion

		#region Coordinate Conversion ------------------------------------------

		internal virtual void ConvertPointDataToVirtual(IProvider provider)
		{
			foreach (DSDBM_GEO_FENCING_POINTSRow point in provider.Torso().DSDBM_GEO_FENCING_POINTS)
			{
				point.DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL
					= ConvertPointToString(point.DSDBM_GEO_FENCING_POINT_LATITUDE, true);
				point.DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL
					= ConvertPointToString(point.DSDBM_GEO_FENCING_POINT_LONGITUDE, false);
			}
		}

		internal virtual void ConvertPointDataFromVirtual(IProvider provider)
		{
			foreach (DSDBM_GEO_FENCING_POINTSRow point in provider.Torso().DSDBM_GEO_FENCING_POINTS)
			{
				// This is the inverse of ConvertPointDataToVirtual. Each axis is bounded by its
				// own maximum in degrees.
				point.DSDBM_GEO_FENCING_POINT_LATITUDE
					= ConvertPointFromString(point.DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL, MaxLatitudeDegrees);
				point.DSDBM_GEO_FENCING_POINT_LONGITUDE
					= ConvertPointFromString(point.DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL, MaxLongitudeDegrees);
			}
		}

		/// <summary>
		/// Converts from DMR coordinate into a user meaningful one.
		/// </summary>
		/// <param name="value">DMR coordinate dms</param>
		internal static string ConvertPointToString(int value, bool isLatitude)
		{
			string initial = string.Empty;

			if (isLatitude)
			{
				initial = value < 0 ? "S" : "N";
			}
			else
			{
				initial = value < 0 ? "W" : "E";
			}

			// The sign has already been turned into the hemisphere letter, so the rest of the
			// conversion works on the magnitude.
			value = Math.Abs(value);

			// Dividing by MultiplicationFactor gives whole minutes of arc. These minutes are then
			// split into degrees and minutes.
			int totalMinutes = value / MultiplicationFactor;

			// Turn it into the whole number of degrees.
			int wholeDegrees = totalMinutes / MinutesInDegree;

			// Turn it into the rest from the whole degrees.
			int wholeMinutes = totalMinutes % MinutesInDegree;

			// The remainder below the whole minutes is converted to seconds, so that the user is
			// presented with Seconds in the given precision.
			double seconds = (double)(value % MultiplicationFactor) / MultiplicationFactor * SecondsInMinute;
			// Here is an example with F as MultiplicationFactor. A value of -(125 * F + F / 2) as
			// latitude gives 125 minutes, which is 2 degrees and 5 minutes. The remainder of F/2
			// is half a minute, which is 30 seconds. The result is "S", 2, 5, 30.0 before
			// formatting.
			seconds = Math.Round(seconds, 2);

			return FormatPoint(initial, wholeDegrees, wholeMinutes, seconds);
		}
		#endregion
	}
}
