/*
 * Moves the fixed customer data entries between the stored customer data item, where each is a
 * tab-padded record tagged by its type, and single fields on a virtual item used while editing.
 * Post-read processing copies each fixed value into record 1 of the virtual item and deletes the
 * stored records, so only free entries remain. Pre-write processing inserts them back at record
 * numbers equal to their type values. The add limit check and the labelling steps act on the free
 * records in between.
 */
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;
using Tiers.Common.AlphaLabel;

namespace Tiers.Common
{
	public class CustomerData
	{
		#region Fields

		/// <summary>
		/// Maps each fixed customer data type to the virtual item field that holds its value; its
		/// keys drive both the read and the write loops, so an entry here is moved in both
		/// directions.
		/// </summary>
		private Dictionary<dsdbm_customerData_t, string> _fixedFields = new Dictionary
			<dsdbm_customerData_t, string>
			{
				{dsdbm_customerData_t.DSDBM_CUSTOMER_DATA_TYPE_VIRTUAL_UNIT_ID
				, "DSDBM_CUSTOMER_DATA_VIRTUAL_UNIT_ID" },
				{dsdbm_customerData_t.DSDBM_CUSTOMER_DATA_TYPE_VIRTUAL_ADDRESS_BOOK_VERSION
				, "DSDBM_CUSTOMER_DATA_VIRTUAL_ADDRESS_BOOK_VERSION" },
				{dsdbm_customerData_t.DSDBM_CUSTOMER_DATA_TYPE_VIRTUAL_CHANNEL_TABLE_VERSION
				, "DSDBM_CUSTOMER_DATA_VIRTUAL_CHANNEL_TABLE_VERSION" },
				{dsdbm_customerData_t.DSDBM_CUSTOMER_DATA_TYPE_VIRTUAL_PLATFORM_PROFILE_VERSION
				, "DSDBM_CUSTOMER_DATA_VIRTUAL_PLATFORM_PROFILE_VERSION" }
			};

		public const string GridId = "CustomerData";

		#endregion

		#region Methods

		/// <summary>
		/// Needs a stored record for each fixed type: First throws InvalidOperationException when
		/// none has that type, and with duplicates only the first match is moved and deleted.
		/// </summary>
		public virtual void OnPostReadProcessing(IProvider provider)
		{
			if (!provider.Items.Exists((int)dsdbm_items_main.DSDBM_ITEM_CUSTOMER_DATA))
				return;

			IDbItem customerDataItem = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_CUSTOMER_DATA];
			IDbItem customerData = provider.Items[(int)dsdbm_items_virtual.DSDBM_ITEM_CUSTOMER_DATA_VIRTUAL];
			if (customerDataItem.RecordCount == 0)
				return;
			// Put fixed customer data items' values in the virtual item
			List<int> recordsToRemove = new List<int>();
			foreach (var fixedDataType in _fixedFields.Keys)
			{
				IDbField field = customerData.Fields[_fixedFields[fixedDataType]];
				int storedValueRecord =
					customerDataItem.RecordNumbers.Where(
						record =>
						customerDataItem.Fields["DSDBM_CUSTOMER_DATA_TYPE"].
							ValueLong(record) == (int)fixedDataType).First();
				// Trailing tabs are the padding added on write, so trimming gives back the value
				// as entered; "ABC" followed by five tabs becomes "ABC".
				field.ValueString(1, customerDataItem.Fields["DSDBM_CUSTOMER_DATA_VALUE"].ValueString(storedValueRecord).TrimEnd('\t'));
				recordsToRemove.Add(storedValueRecord);
			}
			//delete fixed customer records from the item
			customerDataItem.DeleteRecords(recordsToRemove);
		}

		/// <summary>
		/// Inserts the fixed records unconditionally, so it expects data that went through
		/// OnPostReadProcessing; otherwise they would be inserted a second time.
		/// </summary>
		public virtual void OnPreWriteProcessing(IProvider provider)
		{
			if (!provider.Items.Exists((int)dsdbm_items_main.DSDBM_ITEM_CUSTOMER_DATA))
				return;

			IDbItem customerDataItem = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_CUSTOMER_DATA];
			IDbItem customerData = provider.Items[(int)dsdbm_items_virtual.DSDBM_ITEM_CUSTOMER_DATA_VIRTUAL];
			int maxCustomerDataLength = (int)customerDataItem.Fields["DSDBM_CUSTOMER_DATA_VALUE"].Max;
			// Read in from the virtual item
			foreach (dsdbm_customerData_t fixedDataType in _fixedFields.Keys.OrderBy(e=>(int)e))
			{
				IDbField field = customerData.Fields[_fixedFields[fixedDataType]];
				// Types are taken in ascending order, and each record is inserted at the number
				// equal to its type value; the fields below are addressed by that same number.
				customerDataItem.InsertRecord((int) fixedDataType);
				customerDataItem.Fields["DSDBM_CUSTOMER_DATA_VALUE"].ValueString((int) fixedDataType,
				                                                                 field.ValueString(1).PadRight(
				                                                                 	maxCustomerDataLength,
				                                                                 	'\t'));
				customerDataItem.Fields["DSDBM_CUSTOMER_DATA_LABEL"].ValueString((int) fixedDataType, customerDataItem.Fields["DSDBM_CUSTOMER_DATA_TYPE"].GetEnumString((int) fixedDataType));
				customerDataItem.Fields["DSDBM_CUSTOMER_DATA_TYPE"].ValueLong((int) fixedDataType, (int) fixedDataType);
			}
		}

		public virtual bool ValidateAddCustomerDataRecord(ITier tier)
		{
			IDbItem customerDataItem = tier.CurrentProvider.Items[(int) dsdbm_items_main.DSDBM_ITEM_CUSTOMER_DATA];
			// One fewer than the number of type enum values is reserved; with five values and
			// MaxRecords of 20, fixedCount is 4 and adding stops at 16 records, leaving room for
			// the records inserted back on write.
			int fixedCount = Enum<dsdbm_customerData_t>.GetValues().Length - 1;
			int maxCount = customerDataItem.MaxRecords - fixedCount;
			if (customerDataItem.RecordCount >= maxCount)
			{
				tier.Messenger.Notify(Resources.TheMaximumNumberOf_Tk0_AllowedForThe_Tk1_Is_Tk2_, NotifyStyle.Ok, 
				                      customerDataItem.Description, 
				                      tier.CurrentTierInfo.Description,
				                      maxCount.ToString());
				return false;
			}
			return true;
		}

		public virtual void OnPostAddProcessing(IProvider provider, LabelUtil labelUtil)
		{
			// A record added at the end has the number equal to the new record count, so the
			// insert labelling is reused for it.
			OnPostInsertProcessing(provider, provider.Items[(int) dsdbm_items_main.DSDBM_ITEM_CUSTOMER_DATA].RecordCount, labelUtil);
		}

		public virtual void OnPostInsertProcessing(IProvider provider, int newRecordNumber, LabelUtil labelUtil)
		{
			IDbItem customerDataItem = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_CUSTOMER_DATA];

			string description = string.Format(Resources.Label__Tk0_, newRecordNumber);
			string newLabel = labelUtil.GetNewLabel(newRecordNumber, customerDataItem, description, "DSDBM_CUSTOMER_DATA_LABEL", Resources.Label__Tk0_, Resources.Label_Tk0_, 1);
			customerDataItem.Fields["DSDBM_CUSTOMER_DATA_LABEL"].ValueString(newRecordNumber, newLabel);
		}

		#endregion
	}
}
