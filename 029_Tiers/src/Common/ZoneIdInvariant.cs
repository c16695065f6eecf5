/*
 * Keeps the zone table in a state where each record's DSDBM_ZONE_ID equals its record number: it
 * checks that rule and, when it fails, renumbers zones. CorrectSortOrderAndSequence finds the
 * records that break the rule. For each one that is still wrong, it calls SwapZoneIds, which
 * exchanges the two ids in the zone table and in every other listed table and field that refers to
 * a zone, skipping tables or fields the provider lacks. Afterwards it re-runs
 * CheckSortOrderAndSequence, so the correction throws if the swaps did not leave every record
 * matching.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace Tiers.Common
{
	public class ZoneIdInvariant
	{
		/// <summary>
		/// throws an exception if the zoneids are not first 
		/// in sort order or are not unique in first x records
		/// </summary>
		public virtual void CheckSortOrderAndSequence(IDbItem zonesItem)
		{
			// Every record of the zone table is checked. The null and item-id argument checks
			// inside RecordsThatDoNotMatch run before any record is read.
			if (RecordsThatDoNotMatch(zonesItem).Any())
			{
				// Carries no message; the caller only learns that at least one record's zone id
				// differs from its record number.
				throw new InvalidOperationException();
			}			
		}

		/// <summary>
		/// changes record order so that the zoneids are in order and unique at
		/// the start of the zone record sequence
		/// </summary>
		public virtual void CorrectSortOrderAndSequence(IProvider provider)
		{
			var zonesItem = provider.Items[(int)dsdbm_items_main.DSDBM_ZONES];
			// The query is deferred. Any() runs it once, and the foreach runs it again. At that
			// point OrderBy reads every record's zone id before the first swap, so the loop walks
			// a list fixed at that moment.
			var records = RecordsThatDoNotMatch(zonesItem);
			if (records.Any())
			{
				foreach (var record in records)
				{
					// Re-read rather than taken from record.ZoneId, because earlier swaps in this
					// loop may already have changed this record's id, possibly to its own record
					// number, in which case no swap is made.
					var currentZoneId = provider.Items[(int)dsdbm_items_main.DSDBM_ZONES]
						.Fields["DSDBM_ZONE_ID"].get_ValueLong(record.RecordNumber);
					if (currentZoneId != record.RecordNumber)
					{
						// Exchanges the id this record holds with the id it should hold, in the
						// zone table and in each field that SwapZoneIds lists.
						SwapZoneIds(provider, currentZoneId, record.RecordNumber);
					}
				}
			}
			// Verifies the outcome and throws InvalidOperationException if any record still
			// mismatches.
			CheckSortOrderAndSequence(provider.Items[(int)dsdbm_items_main.DSDBM_ZONES]);
		}

		/// <summary>
		/// Pairs a record number with the zone id read when the query ran; that zone id can be
		/// stale once swaps have started.
		/// </summary>
		private struct ZoneIdAndRecordNumber
		{
			public int ZoneId { get; set; }
			public int RecordNumber { get; set; }
		}


		/// <summary>
		/// Returns the mismatched records in ascending record order. For record numbers 1, 2, 3
		/// holding zone ids 1, 3, 2, it yields (record 2, zone 3) and (record 3, zone 2). The null
		/// and item-id checks run at call time, but field values are read only when the result is
		/// enumerated, and again on each enumeration.
		/// </summary>
		private IEnumerable<ZoneIdAndRecordNumber> RecordsThatDoNotMatch(IDbItem zonesItem)
		{
			if (zonesItem == null)
			{
				throw new ArgumentNullException("zonesItem", "zonesItem is null.");
			}

			if (zonesItem.ItemId != (int)dsdbm_items_main.DSDBM_ZONES)
			{
				throw new ArgumentException("zonesItem", "zonesItem is not dsdbm_items_main.DSDBM_ZONES");
			}

			// Looked up once, eagerly; the per-record values are read inside the query.
			var zoneIdField = zonesItem.Fields["DSDBM_ZONE_ID"];

			return zonesItem.RecordNumbers
				.Select(record => new { record, zoneId = zoneIdField.get_ValueLong(record) })
				.Where(a => a.zoneId != a.record)
				.OrderBy(a => a.record)
				.Select(a => new ZoneIdAndRecordNumber { RecordNumber = a.record, ZoneId = a.zoneId });
		}

		/// <summary>
		/// Exchanges zoneIdA and zoneIdB in each table and field that holds a zone id. Each call
		/// goes through a helper that does nothing when the item or field is absent, so one list
		/// can name fields from several schema versions. Two steps do more than a plain swap: the
		/// three-way switch values change only under one selector assignment, and function-key
		/// parameters change only for actions that take a zone.
		/// </summary>
		public virtual void SwapZoneIds(IProvider provider, int zoneIdA, int zoneIdB)
		{
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_ZONES,
				"DSDBM_ZONE_ID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_STARTUP_ZONE,
				"DSDBM_STARTUP_ZONE_ID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_SERIAL_PORTS_APPS_LINK_V550,
				"ZoneID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_USB_5_V550,
				"ZoneID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_CHANNELS,
				"ZoneID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_CHANNELS_V543,
				"ZoneID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_GROUP_CHANNELS,
				"DSDBM_GROUP_CHANNEL_ZONE_ID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_GROUP_CHANNELS_V543,
				"DSDBM_GROUP_CHANNEL_ZONE_ID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_GROUP_CHANNELS_V560,
				"DSDBM_GROUP_CHANNEL_ZONE_ID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_GLOBAL_PRESETS,
				"DSDBM_GLOBAL_PRESET_ZONE", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_GLOBAL_PRESETS_V5514,
				"DSDBM_GLOBAL_PRESET_ZONE", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_ADDRESS_BOOK,
				"DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_ADDRESS_BOOK_V5514,
				"DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_MPT_CONVENTIONALS_CHANNELS,
				"DSDBM_MPT_CONV_CHAN_ZONE_ID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_MPT_CONVENTIONALS_CHANNELS_V5310,
				"DSDBM_MPT_CONV_CHAN_ZONE_ID", zoneIdA, zoneIdB);
			// This field stores the zone as text, so the string helper is used with the decimal
			// text of each id.
			SwapFieldValuesStringIfExists(provider, dsdbm_items_main.DSDBM_DMR_TRU_INCOMING_PHONECALL,
				"DSDBM_BCD_ZONE", zoneIdA.ToString(), zoneIdB.ToString());
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_GPS_POLL_RESPONSES,
				"DSDBM_GPSPOLL_RESPONSE_ZONE_ID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_SYSTEM_CONFIG_V5514,
				"DSDBM_PRESET_ZONE_ID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_SYSTEM_CONFIG_V5514,
				"DSDBM_HOME_ZONE_ID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_SYSTEM_CONFIG_V5514,
				"DSDBM_MANUAL_MODE_ZONE_ID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_SYSTEM_CONFIG_V351,
				"DSDBM_53_ZONE_ID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_SYSTEM_CONFIG,
				"DSDBM_16_WAY_ZONE_ID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_SYSTEM_CONFIG_V5312,
				"DSDBM_16_WAY_ZONE_ID", zoneIdA, zoneIdB);

			UpdateThreeWaySelectorIfManual(provider, zoneIdA, zoneIdB);

			SwapFunctionKeyParameterIfExistsAndFunctionSetToValue(provider, "DSDBM_PRIMARY_ACTION",
				"DSDBM_PRIMARY_ACTION_PARAMETER_1", zoneIdA, zoneIdB);
			SwapFunctionKeyParameterIfExistsAndFunctionSetToValue(provider, "DSDBM_LONGPRESS_ACTION",
				"DSDBM_LONGPRESS_ACTION_PARAMETER_1", zoneIdA, zoneIdB);

			// Must follow the CIB zone swap, because the table is re-sorted by the new ids.
			UpdateChannelInBlockTable(provider, zoneIdA, zoneIdB);

			SwapFieldValuesStringIfExists(provider, dsdbm_items_main.DSDBM_DMR_TRUNKED_CHANNELS,
				"DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE", zoneIdA.ToString(), zoneIdB.ToString());
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_CHANNELS,
				"DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_CHANNELS,
				"DSDBM_PRIORITY_1CHANNEL_ZONE_ID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_CHANNELS,
				"DSDBM_PRIORITY_2CHANNEL_ZONE_ID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_CHANNELS_V543,
				"DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_CHANNELS_V543,
				"DSDBM_PRIORITY_1CHANNEL_ZONE_ID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_CHANNELS_V543,
				"DSDBM_PRIORITY_2CHANNEL_ZONE_ID", zoneIdA, zoneIdB);
			SwapFieldValuesStringIfExists(provider, dsdbm_items_main.DSDBM_DMR_TRUNKED_CHANNELS_V5,
				"DSDBM_VIRTUAL_TG_FAILSOFT_ZONE", zoneIdA.ToString(), zoneIdB.ToString());
			SwapFieldValuesStringIfExists(provider, dsdbm_items_main.DSDBM_DMR_TRUNKED_CHANNELS_V54,
				"DSDBM_VIRTUAL_TG_FAILSOFT_ZONE", zoneIdA.ToString(), zoneIdB.ToString());
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_CONVENTIONAL_CHANNELS,
				"DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_CONVENTIONAL_CHANNELS_V5422,
				"DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_SYSTEM_CONFIG_SITE_SELECTION,
				"DSDBM_3WAY_SCANNING_ZONEID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_ZONES_BANK_SEQUENCE,
				"DSDBM_PRESET_CALL_ZONE_REF", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_ZONES_BANK_SEQUENCE_V541,
				"DSDBM_PRESET_CALL_ZONE_REF", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_ZONES_BANK_SEQUENCE_V558,
				"DSDBM_PRESET_CALL_ZONE_REF", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_CALLS_ZONE_AND_CHANNELS,
				"DSDBM_PRESET_CALL_ZONE_REF", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_ZONE_GEO_FENCING,
				"DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_ZONE_GEO_FENCING,
				"DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_ZONE_ID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_ZONE_GEO_FENCING_REGION_VERTEX,
				"DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_ZONE_ID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_P25_TRUNKED_CHANNELS_EXTENDED,
				"DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID", zoneIdA, zoneIdB);
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_P25_TRUNKED_CHANNELS_EXTENDED_V557,
				"DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID", zoneIdA, zoneIdB);
		}

		/// <summary>
		/// Swaps the zone ids in the channel-in-block table, then sorts its rows by zone id and
		/// then channel number, so the row order follows the new ids.
		/// </summary>
		private void UpdateChannelInBlockTable(IProvider provider, int zoneIdA, int zoneIdB)
		{
			SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_CIB_TABLE,
			"DSDBM_CIB_ZONE_ID", zoneIdA, zoneIdB);
			provider.Items[(int)dsdbm_items_main.DSDBM_CIB_TABLE]
				.SortValuesByField("DSDBM_CIB_ZONE_ID", "DSDBM_CIB_CHANNEL_NUMBER");
		}

		/// <summary>
		/// Swaps the three switch values only when record 1 of DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT
		/// equals 2; for any other value they are left alone. The Exists check covers the item
		/// only, and the field is read directly.
		/// </summary>
		private void UpdateThreeWaySelectorIfManual(IProvider provider, int zoneIdA, int zoneIdB)
		{
			if (provider.Items.Exists((int)dsdbm_items_main.DSDBM_SYSTEM_CONFIG_SITE_SELECTION) &&
				(provider.Items[(int)dsdbm_items_main.DSDBM_SYSTEM_CONFIG_SITE_SELECTION]
					.Fields["DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT"].get_ValueLong(1) == 2))
			{
				SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_SYSTEM_CONFIG_SITE_SELECTION,
					"DSDBM_3WAY_SWITCH_VALUE_A", zoneIdA, zoneIdB);
				SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_SYSTEM_CONFIG_SITE_SELECTION,
					"DSDBM_3WAY_SWITCH_VALUE_B", zoneIdA, zoneIdB);
				SwapFieldValuesIntegerIfExists(provider, dsdbm_items_main.DSDBM_SYSTEM_CONFIG_SITE_SELECTION,
					"DSDBM_3WAY_SWITCH_VALUE_C", zoneIdA, zoneIdB);
			}
		}

		/// <summary>
		/// Does nothing when the item or the field is missing, so callers need no per-version
		/// checks.
		/// </summary>
		private void SwapFieldValuesIntegerIfExists(IProvider provider, dsdbm_items_main itemId,
			string fieldName, int valueA, int valueB)
		{
			if (provider.Items.Exists((int)itemId))
			{
				var item = provider.Items[(int)itemId];
				if (item.Fields.Exists(fieldName))
				{
					item.Fields[fieldName].SwapValuesLong(valueA, valueB);
				}
			}
		}

		/// <summary>
		/// Same as the integer helper, but for fields whose zone reference is text; the values
		/// passed are the strings to exchange.
		/// </summary>
		private void SwapFieldValuesStringIfExists(IProvider provider, dsdbm_items_main itemId,
			string fieldName, string valueA, string valueB)
		{
			if (provider.Items.Exists((int)itemId))
			{
				var item = provider.Items[(int)itemId];
				if (item.Fields.Exists(fieldName))
				{
					item.Fields[fieldName].SwapValuesString(valueA, valueB);
				}
			}
		}

		/// <summary>
		/// Updates the parameter field of function keys whose action, read from filterFieldName, is
		/// one that takes a zone id. Rows that are MPT or DMR trunked are skipped. The parameter is
		/// text: the Resources.InZone value is left unchanged, and any other value goes through
		/// int.Parse, which throws on non-numeric text. zoneId keeps the value read before the
		/// write, so when the ids differ at most one assignment applies. For example, with A=2 and
		/// B=5, a stored "2" becomes "5" and a stored "5" becomes "2".
		/// </summary>
		private void SwapFunctionKeyParameterIfExistsAndFunctionSetToValue(IProvider provider, string filterFieldName,
			string fieldName, int valueA, int valueB)
		{
			if (provider.Items.Exists((int)dsdbm_items_main.DSDBM_FUNCTION_KEYS_UI))
			{
				// The typed table is used to enumerate rows and test IsMptOrDmrTrunked, while
				// field values are read and written through the underlying DbItem.
				var table = provider.Torso().DSDBM_FUNCTION_KEYS_UI;
				var item = table.DbItem;
				foreach (DSDBM_FUNCTION_KEYS_UIRow row in table)
				{
					if (!row.IsMptOrDmrTrunked)
					{
						var recordNumber = row.RecordNumber;
						var function = (pcapps_functionKey_t)item.Fields[filterFieldName].get_ValueLong(recordNumber);
						if (_functionKeyActionsThatHaveZoneIdAsParameter1.Contains(function))
						{
							var field = item.Fields[fieldName];
							var value = field.get_ValueString(recordNumber);
							if (value == Resources.InZone)
							{
								continue;
							}
							var zoneId = int.Parse(value);
							if (zoneId == valueA)
							{
								field.set_ValueString(recordNumber, valueB.ToString());
							}
							if (zoneId == valueB)
							{
								field.set_ValueString(recordNumber, valueA.ToString());
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Actions whose parameter 1 is a zone id; only keys set to one of these two are touched by
		/// the swap.
		/// </summary>
		private static pcapps_functionKey_t[] _functionKeyActionsThatHaveZoneIdAsParameter1 = new pcapps_functionKey_t[]
		{
			pcapps_functionKey_t.ZONE_CORE_FUNCTION_PRESET_ZONE,
			pcapps_functionKey_t.ZONE_CORE_FUNCTION_PRESET_CHANGE_ZONE,
		};
	}
}
