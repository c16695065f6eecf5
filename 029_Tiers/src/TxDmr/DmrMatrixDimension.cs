/*
 * Keeps one dimension of a DMR matrix consistent across a provider's items. Subclasses supply the
 * field names, label formats and assignment types, and this base reads and writes them through
 * provider.Items by item number and field name. CopyVirtualToRaw and ResetSpecialDimensionNames
 * hold the special names in the first raw records, and UpdateNotScannableField skips those same
 * leading records when it flags the remaining entries. Rename helpers carry a changed dimension
 * name into the 3-way and 16-way selector assignments. The BackwardsCompatibility members insert a
 * zeroth record and shift stored record pointers by a given difference, so references still reach
 * the same data after records move.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Tiers.Common;
using Types;

namespace Tiers.TxDmr
{
	/// <summary>
	/// Subclasses fill in the abstract properties below, which decide which item fields, label type
	/// and 3-way assignment type every shared routine here works on.
	/// </summary>
	public abstract class DmrMatrixDimension : ItemPair, IFeatureModule
	{
		protected abstract iohp_portable3WayAssignment_t ThreeWayAssignmentType { get; }
		protected abstract string DimensionNameField { get; }
		protected abstract string DimensionNameAssignmentField { get; }
		protected abstract Func<string> GetDimensionLabelFormat { get; }
		/// <summary>
		/// Unless a subclass overrides it, the abbreviated format is the same as the full one.
		/// </summary>
		protected virtual Func<string> GetDimensionLabelFormatAbbreviated => GetDimensionLabelFormat;
		protected abstract string BackwardsCompatibility38To39ZerothName { get; }
		protected abstract dsdbm_alphaLabelType_t AlphaLabelType { get; }
		protected abstract string LabelRefField { get; }
		protected abstract string NotScannableField { get; }



		protected abstract void BackwardsCompatibilityIncrementRecordPointers(IProvider destProvider);

		public virtual string DimensionNameRowZero(IProvider provider)
		{
			// Record 1 is the first special record, so its schema default supplies the first
			// special name.
			return GetRecordDefault(provider, 1);
		}

		protected string GetRecordDefault(IProvider provider, int recordNumber)
		{
			return provider.Items[(int)RawItemNumber].Fields[DimensionNameField].DefaultRecordValue(recordNumber);
		}

		/// <summary>
		/// The default list holds one name; overrides may return more, and every caller treats the
		/// list's length as the number of leading special records.
		/// </summary>
		public virtual IEnumerable<string> GetSpecialDimensionNames(IProvider provider)
		{
			return new[]
			{
				DimensionNameRowZero(provider),
			};
		}

		/// <summary>
		/// Overwrites names in place at records 1 through n without inserting records, unlike
		/// CopyVirtualToRaw.
		/// </summary>
		public void ResetSpecialDimensionNames(IProvider provider)
		{
			var specialNames = GetSpecialDimensionNames(provider).ToArray();
			
			var dimensionNameField = provider.Items[(int)RawItemNumber].Fields[DimensionNameField];
			for (var i = 0; i < specialNames.Length; ++i)
			{
				dimensionNameField.ValueString(i + 1, specialNames[i]);
			}
		}

		/// <summary>
		/// Both the raw and the virtual item get the same handler, so the dimension name field is
		/// formatted alike in each.
		/// </summary>
		public virtual void Initialize(ITierHooks tierHooks)
		{
			tierHooks.RegisterGetItemConfigurationHandler(RawItemNumber, GetItemConfiguration);
			tierHooks.RegisterGetItemConfigurationHandler(VirtualItemNumber, GetItemConfiguration);
		}

		TierItemConfiguration GetItemConfiguration()
		{
			var itemConfiguration = new TierItemConfiguration();
			itemConfiguration.Add(DimensionNameField, TierFieldConfiguration.SetFormat(GetDimensionLabelFormat, GetDimensionLabelFormatAbbreviated));
			return itemConfiguration;
		}

		protected void Update3WayAssignmentPositionName(IProvider provider, string oldName, string newName)
		{
			// The current network ID, read from record 1 of item 1107, is used directly as the
			// record number in item 2009.
			int dynamicRecordNumber = provider.Items[1107].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].ValueLong(1);
			// The rename applies only when that network's trunked 3-way selector is assigned to
			// this dimension's type.
			if (provider.Items[2009].Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED"].ValueLong(dynamicRecordNumber) == (int)ThreeWayAssignmentType)
			{
				// Values A, B and C are checked separately; only slots whose text exactly equals
				// oldName are rewritten, and the others keep their values.
				UpdateFieldIfMatch(provider, "DSDBM_3WAY_TRUNKED_VALUE_A", dynamicRecordNumber, oldName, newName);
				UpdateFieldIfMatch(provider, "DSDBM_3WAY_TRUNKED_VALUE_B", dynamicRecordNumber, oldName, newName);
				UpdateFieldIfMatch(provider, "DSDBM_3WAY_TRUNKED_VALUE_C", dynamicRecordNumber, oldName, newName);
			}
		}

		protected void Update16WayAssignmentPositionName(IProvider provider, string fieldName, string oldName, string newName, params iohp_portable16WayAssignment_t[] sixteenWayAssignmentTypes)
		{
			// With no assignment types passed, Contains is false and nothing changes.
			if (sixteenWayAssignmentTypes
				.Contains(TierSupportHelpers.Support(provider).TrunkedSelectors.Get16WayAssignmentType(provider)))
			{
				// The name is replaced in item 2008 first and then persisted to raw, so the raw
				// data reflects the rename.
				provider.Items[2008].Fields[fieldName].ReplaceString(oldName, newName);
				TierSupportHelpers.Support(provider).TrunkedSelectors.Persist16WayToRaw(provider);
			}
		}

		void UpdateFieldIfMatch(IProvider provider, string fieldName, int recordNumber, string oldValue, string newValue)
		{
			var field = provider.Items[2009].Fields[fieldName];
			if (field.ValueString(recordNumber) == oldValue)
				field.ValueString(recordNumber, newValue);
		}

		public override void CopyVirtualToRaw(IProvider provider, int activeId)
		{
			// The base copy runs first; the loop then makes sure records 1 through n of the raw
			// item hold the special names in order.
			base.CopyVirtualToRaw(provider, activeId);
			var rawItem = provider.Items[(int)RawItemNumber];
			var recordNumber = 1;
			foreach (var specialDimensionName in GetSpecialDimensionNames(provider))
			{
				// With an empty raw item, RecordCount is 0, so the first comparison alone triggers
				// the insert. For example, special names ["A"] with record 1 holding "X" inserts a
				// new record 1 named "A", and "X" moves to record 2.
				if (recordNumber > rawItem.RecordCount || rawItem.Fields[DimensionNameField].ValueString(recordNumber) != specialDimensionName)
				{
					// A record is inserted only when there is none at this position or its name
					// differs, so on repeated calls, correct entries stay in place and nothing is
					// duplicated.
					// Inserting moves the later records down by one, which keeps the special names
					// at positions 1 through n in order.
					rawItem.InsertRecord(recordNumber);
					rawItem.Fields[DimensionNameField].ValueString(recordNumber, specialDimensionName);
					// Each inserted special record gets an ID of 0.
					rawItem.Fields[IdField].ValueLong(recordNumber, 0);
				}
				recordNumber++;
			}
		}


		public void BackwardsCompatibilityAddZerothRecord(IProvider destProvider)
		{
			// The subclass hook shifts the existing references before record 1 is inserted, and
			// the new record's own references are written afterwards.
			BackwardsCompatibilityIncrementRecordPointers(destProvider);

			BackwardsCompatibilityCreateNewRecord(destProvider, 1, BackwardsCompatibility38To39ZerothName);
		}

		protected void BackwardsCompatibilityCreateNewRecord(IProvider destProvider, int targetRecord, string label)
		{
			var rawItem = destProvider.Items[(int)RawItemNumber];
			// The alpha label record is appended to item 73 rather than inserted, so existing
			// alpha label record numbers do not change.
			rawItem.InsertRecord(targetRecord);

			var alphaLabelItem = destProvider.Items[73]; 
			var alphaLabelRecord = alphaLabelItem.AddRecord();
			alphaLabelItem.Fields["DSDBM_ALPHA_LABEL_LABEL"].ValueString(alphaLabelRecord, label);
			alphaLabelItem.Fields["DSDBM_ALPHA_LABEL_REF_ITEM_ID"].ValueLong(alphaLabelRecord, 0);
			alphaLabelItem.Fields["DSDBM_ALPHA_LABEL_TYPE"].ValueLong(alphaLabelRecord, (int)AlphaLabelType);
			// Stored pointers are one less than the record number. If AddRecord returns 5, then
			// PREV_ITEM, NEXT_ITEM and the raw LabelRefField all get 4.
			alphaLabelItem.Fields["DSDBM_ALPHA_LABEL_PREV_ITEM"].ValueLong(alphaLabelRecord, alphaLabelRecord - 1);
			alphaLabelItem.Fields["DSDBM_ALPHA_LABEL_NEXT_ITEM"].ValueLong(alphaLabelRecord, alphaLabelRecord - 1);

			rawItem.Fields[LabelRefField].ValueLong(targetRecord, alphaLabelRecord - 1);
		}

		protected void BackwardsCompatibilityAdjustAlphaLabelRecordPointers(IProvider destProvider, int difference, Action<IDbItem, int> processRecord = null)
		{
			var alphaLabelItem = destProvider.Items[73];
			var alphaLabelTypeField = alphaLabelItem.Fields["DSDBM_ALPHA_LABEL_TYPE"];
			var alphaLabelRefItemIdField = alphaLabelItem.Fields["DSDBM_ALPHA_LABEL_REF_ITEM_ID"];
			// Only alpha labels of this subclass's AlphaLabelType are touched. The query runs
			// lazily during the loop, which changes only REF_ITEM_ID and not the type it filters
			// on.
			var alphaLabelRecordNumbers =
				from record
				in alphaLabelItem.RecordNumbers
				where alphaLabelTypeField.ValueLong(record) == (int)AlphaLabelType
				select record;
			foreach (var recordIndex in alphaLabelRecordNumbers)
			{
				var alphaId = alphaLabelRefItemIdField.ValueLong(recordIndex);
				// A zero reference is left as it is. For example, with difference 1, 3 becomes 4
				// while 0 stays 0.
				if (alphaId != 0)
				{
					alphaLabelRefItemIdField.ValueLong(recordIndex, alphaId + difference);
				}
				// The callback runs for every matching record, including those with a zero
				// reference, after any shift.
				processRecord?.Invoke(alphaLabelItem, recordIndex);
			}
		}

		protected void BackwardsCompatibilityIncrementAlphaLabelRecordPointers(IProvider destProvider)
		{
			BackwardsCompatibilityAdjustAlphaLabelRecordPointers(destProvider, difference: 1);
		}


		protected void BackwardsCompatibilityIncrement3WayPointers(IProvider destprovider)
		{
			BackwardsCompatibilityAdjust3WayPointers(destprovider, difference: 1);
		}

		protected void BackwardsCompatibilityIncrement16WayPointers(IProvider destProvider)
		{
			BackwardsCompatibilityAdjust16WayPointers(destProvider, difference: 1);
		}

		protected void BackwardsCompatibilityAdjust3WayPointers(IProvider destProvider, int difference, bool updateWorkgroups = true, bool updateZones = true)
		{
			// Without item 220 the method returns without changing anything.
			if (destProvider.Items.Exists(220) == false)
				return;

			var sixteenWaySelectorsItem = destProvider.Items[220];
			var selectorAssignmentField = sixteenWaySelectorsItem.Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT"];
			var selectorSettingsTypeField = sixteenWaySelectorsItem.Fields["DSDBM_SELECTOR_SETTINGS_TYPE"];
			// If both flags are false this set stays empty and no record is selected.
			var ofInterest = new HashSet<iohp_portable3WayAssignment_t>();
			if (updateWorkgroups)
			{
				ofInterest.Add(iohp_portable3WayAssignment_t.IOHP_TERM_3WAY_NETWORK_ASSIGNMENT_DMR_DB_GROUP);
			}
			if (updateZones)
			{
				ofInterest.Add(iohp_portable3WayAssignment_t.IOHP_TERM_3WAY_NETWORK_ASSIGNMENT_DMR_DB_ZONE);
			}

			var targetRecordNumbers =
				from record
				in sixteenWaySelectorsItem.RecordNumbers
				where ofInterest.Contains((iohp_portable3WayAssignment_t)selectorAssignmentField.ValueLong(record))
				&& selectorSettingsTypeField.ValueLong(record) == 1
				select record;


			var switchValues = sixteenWaySelectorsItem.Fields["DSDBM_3WAY_SWITCH_VALUES"];
			foreach (var selectorRecordNumber in targetRecordNumbers)
			{
				var selectorValues = switchValues.ValueNumList(selectorRecordNumber);
				// Every value in the list is shifted, zero included, and the list is written back
				// whole.
				for (var i = 0; i < selectorValues.Count; ++i)
				{
					selectorValues[i] = selectorValues[i] + difference;
				}
				switchValues.ValueNumList(selectorRecordNumber, selectorValues);
			}
		}

		protected void BackwardsCompatibilityAdjust16WayPointers(IProvider destProvider, int difference, bool updateWorkgroups = true, bool updateZones = true)
		{
			// Only item 218 is checked for existence before both 218 and 220 are read.
			if (destProvider.Items.Exists(218) == false)
				return;

			var sixteenWayItem = destProvider.Items[218];
			var sixteenWaySelectorsItem = destProvider.Items[220];
			var selectorAssignmentField = sixteenWaySelectorsItem.Fields["DSDBM_16WAY_SELECTOR_ASSIGNMENT"];
			var networkIdField = sixteenWaySelectorsItem.Fields["DSDBM_MPT_DMR_NETWORK_ID"];
			var sixteenWayPointer1 = sixteenWayItem.Fields["DSDBM_16_WAY_POINTER_1"];
			var sixteenWayPointer2 = sixteenWayItem.Fields["DSDBM_16_WAY_POINTER_2"];
			var sixteenWayNetworkId = sixteenWayItem.Fields["DSDBM_MPT_DMR_16_WAY_NETWORK_ID"];
			var sixteenWayRecordType = sixteenWayItem.Fields["DSDBM_16_WAY_RECORD_TYPE"];
			foreach (var targetRecord in sixteenWaySelectorsItem.RecordNumbers)
			{
				var networkId = networkIdField.ValueLong(targetRecord);
				var selectorAssignment = (iohp_portable16WayAssignment_t)(selectorAssignmentField.ValueLong(targetRecord));
				// The 16-way records are matched to the selector by network ID and by record type
				// 1.
				var targetSixteenWayRecordNumbers = sixteenWayItem.RecordNumbers
					.Where(sixteenwayRecord => sixteenWayNetworkId.ValueLong(sixteenwayRecord) == networkId
					&& sixteenWayRecordType.ValueLong(sixteenwayRecord) == 1);

				var isStandardScan = (selectorAssignment == iohp_portable16WayAssignment_t.IOHP_TERM_16WAY_NETWORK_ASSIGNMENT_DMR_DB_STANDARD_SCAN);

				foreach (var sixteenWayRecord in targetSixteenWayRecordNumbers)
				{
					// Because && binds tighter than ||, this reads (updateZones and zone) or
					// (updateWorkgroups and (group or standard scan)).
					if (updateZones && selectorAssignment == iohp_portable16WayAssignment_t.IOHP_TERM_16WAY_NETWORK_ASSIGNMENT_DMR_DB_ZONE || updateWorkgroups && (selectorAssignment == iohp_portable16WayAssignment_t.IOHP_TERM_16WAY_NETWORK_ASSIGNMENT_DMR_DB_GROUP || isStandardScan))
					{
						sixteenWayPointer1.ValueLong(sixteenWayRecord, sixteenWayPointer1.ValueLong(sixteenWayRecord) + difference);
					}
					// Only standard scan uses the second pointer, and it moves with the zone flag.
					// For a standard-scan selector with both flags set, both pointers rise by the
					// difference.
					if (updateZones && isStandardScan)
					{
						sixteenWayPointer2.ValueLong(sixteenWayRecord, sixteenWayPointer2.ValueLong(sixteenWayRecord) + difference);
					}
				}
			}
		}

		protected static void UpdatePointers(IDbField refField, int difference)
		{
			var records = refField.RecordNumbers;
			foreach (var record in records)
			{
				UpdatePointerIfRequired(refField, difference, record);
			}
		}

		/// <summary>
		/// Zero values are left unchanged, as in the alpha label adjustment.
		/// </summary>
		protected static void UpdatePointerIfRequired(IDbField refField, int difference, int record)
		{
			var recordValue = refField.ValueLong(record);
			if (recordValue != 0)
			{
				refField.ValueLong(record, recordValue + difference);
			}
		}

		public void UpdateNotScannableField(IProvider provider)
		{
			var assignmentItem = provider.Items[171];
			var dimensionItem = provider.Items[(int)RawItemNumber];
			// Item 171 records with matrix element type 5 are collected once into an array and
			// searched for every dimension record.
			var properties = assignmentItem.RecordNumbers.Where(recordNumber => assignmentItem.Fields["DSDBM_MATRIX_ELEMENT_TYPE"].ValueLong(recordNumber) == 5).ToArray();
			var numberSpecialDimensions = GetSpecialDimensionNames(provider).Count();
			// The first n entries of RecordNumbers are skipped, where n is the number of special
			// names, since those are the positions CopyVirtualToRaw fills.
			foreach (var dimensionRecord in dimensionItem.RecordNumbers.Skip(numberSpecialDimensions))
			{
				var dimensionName = dimensionItem.Fields[DimensionNameField].ValueString(dimensionRecord);
				var networkId = dimensionItem.Fields[IdField].ValueLong(dimensionRecord);
				var notScannableValue = 1;
				// A dimension is marked scannable (0) only when a collected record matches both
				// its name and its network ID. Otherwise it is set to 1, so the field is rewritten
				// for every non-special record.
				if (properties.Any(assignmentRecordNumber => assignmentItem.Fields[DimensionNameAssignmentField].ValueString(assignmentRecordNumber) == dimensionName && assignmentItem.Fields["DSDBM_MATRIX_NETWORK_ID"].ValueLong(assignmentRecordNumber) == networkId))
				{
					notScannableValue = 0;
				}
				dimensionItem.Fields[NotScannableField].ValueLong(dimensionRecord, notScannableValue);
			}
		}
	}
}
