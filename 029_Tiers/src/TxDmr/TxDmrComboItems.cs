/*
 * Fills a combo box item list for a DMR field, choosing the source by the field's mapping id
 * rather than by its UI id. Each known id hands the list to one helper reached through
 * TierSupportHelpers.Support(provider), and the return value tells the caller whether the field
 * was recognised.
 */
namespace Tiers.TxDmr
{
	internal static class TxDmrComboItems
	{
		/// <summary>
		/// Returns true for any handled mapping id, even when comboItems is null and nothing is
		/// filled; returns false only for ids that have no case.
		/// </summary>
		public static bool GetComboItemsByUIID(Types.IProvider provider, string uiid, int recordNumber, Types.ComboItems comboItems)
		{
			switch (provider.Field(uiid).MappingId)
			{
				case (int)TxLabel.FieldWgaAssignmentName:
					// Every case repeats this null guard, so a caller can pass null to ask whether
					// a field has combo items without building a list.
					if (comboItems != null)
						TierSupportHelpers.Support(provider).Matrix.GetWorkgroupAssignmentNamesForCurrentNetwork(provider, comboItems, recordNumber);
					break;

				case (int)TxLabel.FieldTalkgroupPrefix:
					if (comboItems != null)
						TierSupportHelpers.Support(provider).Matrix.GetIndividualTalkgroupPrefixComboItems(provider, comboItems);
					break;

				case (int)TxLabel.FieldCrossNetworkWorkgroup:
					if (comboItems != null)
						TierSupportHelpers.Support(provider).Matrix.GetCrossNetworkWorkgroupsComboItems(provider, recordNumber, comboItems);
					break;

				case (int)TxLabel.FieldCrossNetworkZone:
					if (comboItems != null)
						TierSupportHelpers.Support(provider).Matrix.GetCrossNetworkZonesComboItems(provider, recordNumber, comboItems);
					break;

				case (int)TxLabel.FieldTalkgroupIdentifier:
					if (comboItems != null)
						TierSupportHelpers.Support(provider).Matrix.GetIndividualTalkgroupIdentComboItems(provider, comboItems, recordNumber);
					break;

				case (int)TxLabel.FieldDialString:
					if (comboItems != null)
						TierSupportHelpers.Support(provider).Matrix.GetDialStrings(provider, comboItems);
					break;

				case (int)TxLabel.FieldSelector3Channel:
					if (comboItems != null)
						TierSupportHelpers.Support(provider).TrunkedSelectors.Get3WayComboItems(provider, comboItems, recordNumber);
					break;

				case (int)TxLabel.FieldSelector16Channel:
					if (comboItems != null)
						TierSupportHelpers.Support(provider).TrunkedSelectors.Get16WayComboItems(provider, comboItems, recordNumber, false);
					break;

				case (int)TxLabel.FieldAudioFilterEnable:
					if (comboItems != null)
						TierSupportHelpers.Support(provider).TrunkedSelectors.Get16WayFilterComboItems(provider, comboItems);
					break;

				case (int)TxLabel.FieldScanGroup:
					if (comboItems != null)
						TierSupportHelpers.Support(provider).DmrWorkgroupSubscriptions.GetScanGroupComboItems(provider, comboItems);
					break;

				case (int)TxLabel.FieldZone:
					// Zones and workgroups also get the uiid, so the helper receives the field
					// identity and not just its mapping id.
					if (comboItems != null)
						TierSupportHelpers.Support(provider).DmrWorkgroupSubscriptions.GetZonesComboItems(provider, comboItems, uiid, recordNumber);
					break;

				case (int)TxLabel.FieldWorkgroup:
					if (comboItems != null)
						TierSupportHelpers.Support(provider).DmrWorkgroups.GetWorkgroupsComboItems(provider, comboItems, uiid, recordNumber);
					break;

				case (int)TxLabel.FieldCrossStepNetwork:
					if (comboItems != null)
						TierSupportHelpers.Support(provider).Matrix.GetNumComboItems(provider, comboItems);
					break;

				default:
					// An unmatched mapping id leaves comboItems untouched.
					return false;
			}

			return true;
		}
	}
}
