using System;
using System.Collections;
using System.Collections.Generic;
using Garteno.CalibrationParametersReader;
using Garteno.DataSchema;
using Garteno.Utilities;
using Garteno.Utilities.Standard;
using Garteno.XpaPublicInterface;
using TerminalSupportSoftwareResources;
using Types;
using XpaCore;

namespace Tiers.TxDmr.MatrixAssignmentReferences
{
	public abstract class AssignmentReference
	{
		/// <summary>
		/// The UI identifier of the zone field.
		/// </summary>
		public abstract string ZoneUiid { get; }

		/// <summary>
		/// The UI identifier of the workgroup field.
		/// </summary>
		public abstract string WorkgroupUiid { get; }

		/// <summary>
		/// Function to access the allowed types (receive allowed, transmit allowed, etc.) for a given workgroup.
		/// </summary>
		public Func<IProvider, int, DmrWorkgroups, HashSet<uimpdm_matrixElementType_t>> AllowedAssignmentTypeGetter { get; set; }

		/// <summary>
		/// If hidden workgroups are acceptable for this reference.
		/// </summary>
		public bool AllowHiddenWorkgroups { get; set; }

		/// <summary>
		/// If broadcast assignments are acceptable for this reference.
		/// </summary>
		public bool AllowBroadcast { get; set; }

		/// <summary>
		/// If receive only assignments are acceptable for this reference.
		/// </summary>
		public bool AllowReceiveOnly { get; set; }

		/// <summary>
		/// <c>true</c> if the current zone and "Not Assigned" are included as choices.
		/// </summary>
		public bool IncludeCurrentZoneAndNotAssigned { get; set; }

		/// <summary>
		/// The name of the field that uses this reference.
		/// </summary>
		public string FormLabel { get; set; }

		/// <summary>
		/// The name of the category the field that uses this reference occurs in.
		/// </summary>
		public string FieldCategory { get; set; }

		/// <summary>
		/// Get the name of the zone represented for the given record.
		/// </summary>
		/// <param name="provider">The provider.</param>
		/// <param name="recordNumber">The record number.</param>
		/// <returns>The name of the zone represented for the given record.</returns>
		public abstract string GetZoneName(IProvider provider, int recordNumber);

		/// <summary>
		/// Populate the virtual fields for the zone and workgroup for the given provider.
		/// </summary>
		/// <param name="provider">The provider to populate the virtuals for.</param>
		public abstract void PopulateVirtuals(IProvider provider);

		/// <summary>
		/// Populate the raw fields for the zone and workgroup for the given provider.
		/// </summary>
		/// <param name="provider">The provider to populate the raws for.</param>
		public abstract void PopulateRaws(IProvider provider);

		/// <summary>
		/// Handle when a zone name is changed for this zone.
		/// </summary>
		/// <param name="provider">The provider containing the zone name that changed.</param>
		/// <param name="oldZoneName">The old zone name.</param>
		/// <param name="newZoneName">The new zone name.</param>
		/// <param name="networkId">The network identity for the network the zone is in.</param>
		public abstract void OnZoneNameChanged(IProvider provider, string oldZoneName, string newZoneName, int networkId);

		/// <summary>
		/// Handle when a workgroup name is changed for this zone.
		/// </summary>
		/// <param name="provider">The provider containing the workgroup name that changed.</param>
		/// <param name="oldWorkgroupName">The old workgroup name.</param>
		/// <param name="newWorkgroupName">The new workgroup name.</param>
		/// <param name="networkId">The network identity for the network the workgroup is in.</param>
		public abstract void OnWorkgroupNameChanged(IProvider provider, string oldWorkgroupName, string newWorkgroupName, int networkId);

		/// <summary>
		/// Handle when a hidden workgroup has its name changed, or all visible workgroups that this zone is in have
		/// their names changed.
		/// </summary>
		/// <param name="provider">The provider for select zone UI params.</param>
		/// <param name="zoneName">The name of the zone the nodes are for.</param>
		/// <param name="oldWorkgroupOrAssignmentName">The old name of the hidden workgroups.</param>
		/// <param name="newWorkgroupOrAssignmentName">The new name of the workgroups.</param>
		/// <param name="networkId">The network identity the change is occurring on.</param>
		public abstract void OnAssignmentNameOrReplaceWorkgroupNameChanged(IProvider provider, string zoneName, string oldWorkgroupOrAssignmentName, string newWorkgroupOrAssignmentName, int networkId);

		/// <summary>
		/// Handle when a workgroup is UI disabled. Reassign to the default zone/workgroup if that zone/workgroup exists.
		/// Otherwise assign to "Not Assigned".
		/// </summary>
		/// <param name="provider">The provider with the zone/workgroup to be reassigned.</param>
		/// <param name="defaultZone">The default zone to use for the assignment reference.</param>
		/// <param name="defaultWorkgroup">THe default workgroup to use for the assignment reference.</param>
		public abstract void OnWorkgroupUIDisabled(IProvider provider, string defaultZone, string defaultWorkgroup);

		/// <summary>
		/// Report to the user that an assignment type will be lost in the given networkId, due to the specified
		/// workgroup assignments, as well all assignment types of the kind.
		/// </summary>
		/// <param name="provider">The provider for checking all assignment types.</param>
		/// <param name="networkId">The network identity to compare the workgroup assignments to.</param>
		/// <param name="newType">The new assignment type.</param>
		/// <param name="pairsToCheck">The workgroups in this network to check assignment types for.</param>
		/// <param name="cleanup">Object tracking pending changes/errors.</param>
		public abstract void ReportActionsForChangeAssignmentType(
			IProvider provider,
			int networkId,
			uimpdm_matrixElementType_t newType,
			IEnumerable<ZoneWorkgroup> pairsToCheck,
			DependencyCleanup cleanup);

		/// <summary>
		/// Report to the user that the given assignment in the given networkId will be deleted by a
		/// delete.
		/// </summary>
		/// <param name="provider">The provider for selecting zone UI params.</param>
		/// <param name="zoneName">The zone name for the zone to be deleted.</param>
		/// <param name="workgroupOrAssignmentName">The name of the workgroup or assignment to be deleted.</param>
		/// <param name="networkId">The network identity to check workgroup assignments in.</param>
		/// <param name="cleanup">Object tracking pending changes/errors.</param>
		public abstract void ReportActionsForDeleteAssignment(
			IProvider provider,
			string zoneName,
			string workgroupOrAssignmentName,
			int networkId,
			DependencyCleanup cleanup);

		/// <summary>
		/// Validate that the given zone in the given network does not have assignments that would prevent deletion of
		/// the zone.
		/// </summary>
		/// <param name="provider">The provider for selecting zone UI params.</param>
		/// <param name="zoneName">The zone name for the zone to be deleted.</param>
		/// <param name="networkId">The network identity to check workgroup assignments in.</param>
		/// <returns><c>true</c> if the specified zone may be deleted.</returns>
		public abstract bool ValidateDeleteZone(IProvider provider, string zoneName, int networkId);

		/// <summary>
		/// Validate that the given workgroups in the given network do not have assignments that would prevent deletion
		/// of the workgroups.
		/// </summary>
		/// <param name="provider">The provider for checking workgroup assignments.</param>
		/// <param name="workgroupAssignmentNames">The workgroups to check assignments are in.</param>
		/// <param name="networkId">The network identity to check workgroup assignments in.</param>
		/// <returns><c>true</c> if the specified workgroups may be deleted.</returns>
		public abstract bool ValidateDeleteWorkgroup(IProvider provider, IEnumerable<string> workgroupAssignmentNames, int networkId);

		/// <summary>
		/// Determine if any row in this assignment reference is set to the given Geographic Zone text.
		/// </summary>
		/// <param name="provider">The provider for checking the rows.</param>
		/// <param name="geographicZoneText">The Geographic Zone text to see if any row has.</param>
		/// <returns><c>true</c> if any row is set to the given Geographic Zone text.</returns>
		public abstract bool AnyRowSetToGeographicZone(IProvider provider, string geographicZoneText);
	}
}
