/*
 * Defines three schema items, for geofencing actions, their update entries and the default action,
 * and pairs each with a row type. Each item constructor passes its number and the partition to the
 * base item, then resolves its fields once by lookup name. Each row reads and writes through its
 * parent's field handles at its own RecordNumber. Enum-typed columns are kept as integers and cast
 * on each access, and the two zone-name columns use the string accessors instead. The updates item
 * and the actions item each have a destination column typed with the same enum.
 */
using System;

using Types;

namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Each public field is a handle to one stored column, shared by all rows of this item; a row
	/// picks its value by record number.
	/// </summary>
	public class DSDBM_GEO_FENCING_ACTIONS : DataSchemaItem<DSDBM_GEO_FENCING_ACTIONSRow>
	{
		/// <summary>
		/// These readonly handles are assigned only in the constructor below, so every row of this
		/// item sees the same handle objects for the item's lifetime.
		/// </summary>
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION_TRIGGER;
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION;
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION_REF;
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION_REGION_ID;
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_ZONE_ID;
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_CHANNEL_GROUP;
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION_AUDIBLE_NOTIFICATION;
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_NETWORK_ID;
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_ZONE_NAME;
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK_ID;
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_FUNCTION_KEY;
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_PIN;
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION_SERVICE;
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID;
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION_STATUS_ID;
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION_MESSAGELIST_SET_ID;
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION_MESSAGE_ID;
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION;
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION_TALKGROUP_SET_ID;
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION_TALKGROUP;
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION_CALLID_SET_ID;
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION_UNIT_ID;


		/// <summary>
		/// The base receives 41 before any field lookup runs. Each GetField lookup uses a string
		/// equal to its member name, so a renamed member still resolves the old column unless its
		/// string is changed too.
		/// </summary>
		public DSDBM_GEO_FENCING_ACTIONS(IDbPartition partition)
			: base(41, partition)
		{	
			DSDBM_GEO_FENCING_ACTION_TRIGGER = GetField("DSDBM_GEO_FENCING_ACTION_TRIGGER");
			DSDBM_GEO_FENCING_ACTION = GetField("DSDBM_GEO_FENCING_ACTION");
			DSDBM_GEO_FENCING_ACTION_REF = GetField("DSDBM_GEO_FENCING_ACTION_REF");
			DSDBM_GEO_FENCING_ACTION_REGION_ID = GetField("DSDBM_GEO_FENCING_ACTION_REGION_ID");
			DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_ZONE_ID = GetField("DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_ZONE_ID");
			DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_CHANNEL_GROUP = GetField("DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_CHANNEL_GROUP");
			DSDBM_GEO_FENCING_ACTION_AUDIBLE_NOTIFICATION = GetField("DSDBM_GEO_FENCING_ACTION_AUDIBLE_NOTIFICATION");
			DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_NETWORK_ID = GetField("DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_NETWORK_ID");
			DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_ZONE_NAME = GetField("DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_ZONE_NAME");
			DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK_ID = GetField("DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK_ID");
			DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_FUNCTION_KEY = GetField("DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_FUNCTION_KEY");
			DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_PIN = GetField("DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_PIN");
			DSDBM_GEO_FENCING_ACTION_SERVICE = GetField("DSDBM_GEO_FENCING_ACTION_SERVICE");
			DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID = GetField("DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID");
			DSDBM_GEO_FENCING_ACTION_STATUS_ID = GetField("DSDBM_GEO_FENCING_ACTION_STATUS_ID");
			DSDBM_GEO_FENCING_ACTION_MESSAGELIST_SET_ID = GetField("DSDBM_GEO_FENCING_ACTION_MESSAGELIST_SET_ID");
			DSDBM_GEO_FENCING_ACTION_MESSAGE_ID = GetField("DSDBM_GEO_FENCING_ACTION_MESSAGE_ID");
			DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION = GetField("DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION");
			DSDBM_GEO_FENCING_ACTION_TALKGROUP_SET_ID = GetField("DSDBM_GEO_FENCING_ACTION_TALKGROUP_SET_ID");
			DSDBM_GEO_FENCING_ACTION_TALKGROUP = GetField("DSDBM_GEO_FENCING_ACTION_TALKGROUP");
			DSDBM_GEO_FENCING_ACTION_CALLID_SET_ID = GetField("DSDBM_GEO_FENCING_ACTION_CALLID_SET_ID");
			DSDBM_GEO_FENCING_ACTION_UNIT_ID = GetField("DSDBM_GEO_FENCING_ACTION_UNIT_ID");
		}
	}

	/// <summary>
	/// Row view over one record of the actions item: Parent supplies the handles and RecordNumber
	/// selects the record, so two rows with the same parent and record number read and write the
	/// same stored values.
	/// </summary>
	public class DSDBM_GEO_FENCING_ACTIONSRow : Row<DSDBM_GEO_FENCING_ACTIONS>
	{
		/// <summary>
		/// The getter casts the stored integer to the trigger enum with no range check, so an
		/// integer with no named member comes back as that raw value; the setter stores (int)value.
		/// </summary>
		public dsdbm_geoFencingActionTrigger_t DSDBM_GEO_FENCING_ACTION_TRIGGER
		{
			get { return (dsdbm_geoFencingActionTrigger_t)Parent.DSDBM_GEO_FENCING_ACTION_TRIGGER.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION_TRIGGER.ValueLongUnsafe(RecordNumber, (int)value); }
		}

		public dsdbm_geoFencingAction_t DSDBM_GEO_FENCING_ACTION
		{
			get { return (dsdbm_geoFencingAction_t)Parent.DSDBM_GEO_FENCING_ACTION.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION.ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// Plain Int32 columns pass the value straight through in both directions, with no
		/// conversion or bounds check in this class.
		/// </summary>
		public Int32 DSDBM_GEO_FENCING_ACTION_REF
		{
			get { return Parent.DSDBM_GEO_FENCING_ACTION_REF.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION_REF.ValueLongUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_GEO_FENCING_ACTION_REGION_ID
		{
			get { return Parent.DSDBM_GEO_FENCING_ACTION_REGION_ID.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION_REGION_ID.ValueLongUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_ZONE_ID
		{
			get { return Parent.DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_ZONE_ID.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_ZONE_ID.ValueLongUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_CHANNEL_GROUP
		{
			get { return Parent.DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_CHANNEL_GROUP.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_CHANNEL_GROUP.ValueLongUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_GEO_FENCING_ACTION_AUDIBLE_NOTIFICATION
		{
			get { return Parent.DSDBM_GEO_FENCING_ACTION_AUDIBLE_NOTIFICATION.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION_AUDIBLE_NOTIFICATION.ValueLongUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_NETWORK_ID
		{
			get { return Parent.DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_NETWORK_ID.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_NETWORK_ID.ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// This and the default item's zone name are the only columns in the file read through
		/// ValueStringUnsafe; every other property uses ValueLongUnsafe.
		/// </summary>
		public String DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_ZONE_NAME
		{
			get { return Parent.DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_ZONE_NAME.ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_ZONE_NAME.ValueStringUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK_ID
		{
			get { return Parent.DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK_ID.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK_ID.ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// The type here comes from the rdclcm enum family rather than a dsdbm one, but it is still
		/// stored as an integer through the (int) cast.
		/// </summary>
		public rdclcm_uiRequestSource_t DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_FUNCTION_KEY
		{
			get { return (rdclcm_uiRequestSource_t)Parent.DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_FUNCTION_KEY.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_FUNCTION_KEY.ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// The pin uses iogpio_sysLineId_t. As with the other enums, any stored integer is cast
		/// without checking that it names a member.
		/// </summary>
		public iogpio_sysLineId_t DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_PIN
		{
			get { return (iogpio_sysLineId_t)Parent.DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_PIN.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_PIN.ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// This column has the same service enum type as the default item's service column, so both
		/// use one integer encoding.
		/// </summary>
		public dsdbm_service_t DSDBM_GEO_FENCING_ACTION_SERVICE
		{
			get { return (dsdbm_service_t)Parent.DSDBM_GEO_FENCING_ACTION_SERVICE.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION_SERVICE.ValueLongUnsafe(RecordNumber, (int)value); }
		}

		public Int32 DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID
		{
			get { return Parent.DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID.ValueLongUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_GEO_FENCING_ACTION_STATUS_ID
		{
			get { return Parent.DSDBM_GEO_FENCING_ACTION_STATUS_ID.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION_STATUS_ID.ValueLongUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_GEO_FENCING_ACTION_MESSAGELIST_SET_ID
		{
			get { return Parent.DSDBM_GEO_FENCING_ACTION_MESSAGELIST_SET_ID.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION_MESSAGELIST_SET_ID.ValueLongUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_GEO_FENCING_ACTION_MESSAGE_ID
		{
			get { return Parent.DSDBM_GEO_FENCING_ACTION_MESSAGE_ID.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION_MESSAGE_ID.ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// This column has the same enum type as the destination column of the updates item, so a
		/// value can be copied between the two rows without conversion.
		/// </summary>
		public dsdbm_updateDestination_t DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION
		{
			get { return (dsdbm_updateDestination_t)Parent.DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION.ValueLongUnsafe(RecordNumber, (int)value); }
		}

		public Int32 DSDBM_GEO_FENCING_ACTION_TALKGROUP_SET_ID
		{
			get { return Parent.DSDBM_GEO_FENCING_ACTION_TALKGROUP_SET_ID.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION_TALKGROUP_SET_ID.ValueLongUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_GEO_FENCING_ACTION_TALKGROUP
		{
			get { return Parent.DSDBM_GEO_FENCING_ACTION_TALKGROUP.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION_TALKGROUP.ValueLongUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_GEO_FENCING_ACTION_CALLID_SET_ID
		{
			get { return Parent.DSDBM_GEO_FENCING_ACTION_CALLID_SET_ID.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION_CALLID_SET_ID.ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// This is the last column of the actions row. Adding a column needs a readonly field, a
		/// GetField line in the constructor and a property here. Without the constructor line, the
		/// handle stays null and the property throws a NullReferenceException on first access.
		/// </summary>
		public Int32 DSDBM_GEO_FENCING_ACTION_UNIT_ID
		{
			get { return Parent.DSDBM_GEO_FENCING_ACTION_UNIT_ID.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION_UNIT_ID.ValueLongUnsafe(RecordNumber, value); }
		}
	}

	/// <summary>
	/// This second item has three columns. Its destination column is looked up under the same name
	/// string as the actions item's, but through this item's own GetField.
	/// </summary>
	public class DSDBM_GEO_FENCING_ACTIONS_UPDATES : DataSchemaItem<DSDBM_GEO_FENCING_ACTIONS_UPDATESRow>
	{
		/// <summary>
		/// This handle, like the other two, is assigned once in the constructor below.
		/// </summary>
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION_ITEM_POINTER;
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION;
		public readonly IDbField	DSDBM_GEO_FENCING_ACTION_DESTINATION_POINTER;

		/// <summary>
		/// The base receives 42 and the partition; the three lookups follow the same pattern of
		/// lookup name equal to member name used above.
		/// </summary>
		public DSDBM_GEO_FENCING_ACTIONS_UPDATES(IDbPartition partition)
			: base(42, partition)
		{	
			DSDBM_GEO_FENCING_ACTION_ITEM_POINTER = GetField("DSDBM_GEO_FENCING_ACTION_ITEM_POINTER");
			DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION = GetField("DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION");
			DSDBM_GEO_FENCING_ACTION_DESTINATION_POINTER = GetField("DSDBM_GEO_FENCING_ACTION_DESTINATION_POINTER");
		}
	}

	/// <summary>
	/// Row over one update record; every property delegates to the updates item's handles at
	/// RecordNumber.
	/// </summary>
	public class DSDBM_GEO_FENCING_ACTIONS_UPDATESRow : Row<DSDBM_GEO_FENCING_ACTIONS_UPDATES>
	{
		/// <summary>
		/// This value is read and written as a raw Int32; nothing here validates it or follows it
		/// to another record.
		/// </summary>
		public Int32 DSDBM_GEO_FENCING_ACTION_ITEM_POINTER
		{
			get { return Parent.DSDBM_GEO_FENCING_ACTION_ITEM_POINTER.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION_ITEM_POINTER.ValueLongUnsafe(RecordNumber, value); }
		}

		public dsdbm_updateDestination_t DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION
		{
			get { return (dsdbm_updateDestination_t)Parent.DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION.ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// Like the item pointer, this value is passed through unchanged as an Int32 in both
		/// directions.
		/// </summary>
		public Int32 DSDBM_GEO_FENCING_ACTION_DESTINATION_POINTER
		{
			get { return Parent.DSDBM_GEO_FENCING_ACTION_DESTINATION_POINTER.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_ACTION_DESTINATION_POINTER.ValueLongUnsafe(RecordNumber, value); }
		}
	}

	/// <summary>
	/// This third item covers the default action. It has eight columns and, unlike the actions
	/// item, no trigger column.
	/// </summary>
	public class DSDBM_GEO_FENCING_ACTIONS_DEFAULT : DataSchemaItem<DSDBM_GEO_FENCING_ACTIONS_DEFAULTRow>
	{
		public readonly IDbField	DSDBM_GEO_FENCING_DEFAULT_ACTION;
		public readonly IDbField	DSDBM_GEO_FENCING_DEFAULT_ACTION_REF;
		public readonly IDbField	DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_ZONE_ID;
		public readonly IDbField	DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_CHANNEL_GROUP;
		public readonly IDbField	DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_NETWORK_ID;
		public readonly IDbField	DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_ZONE_NAME;
		public readonly IDbField	DSDBM_GEO_FENCING_DEFAULT_ACTION_SERVICE;
		public readonly IDbField	DSDBM_GEO_FENCING_DEFAULT_ACTION_RECALL_LAST_MANUAL_CHANNEL_SELECTION;

		/// <summary>
		/// The base gets 43 and the partition before the eight default-action fields are resolved
		/// by their own lookup names.
		/// </summary>
		public DSDBM_GEO_FENCING_ACTIONS_DEFAULT(IDbPartition partition)
			: base(43, partition)
		{	
			DSDBM_GEO_FENCING_DEFAULT_ACTION = GetField("DSDBM_GEO_FENCING_DEFAULT_ACTION");
			DSDBM_GEO_FENCING_DEFAULT_ACTION_REF = GetField("DSDBM_GEO_FENCING_DEFAULT_ACTION_REF");
			DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_ZONE_ID = GetField("DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_ZONE_ID");
			DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_CHANNEL_GROUP = GetField("DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_CHANNEL_GROUP");
			DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_NETWORK_ID = GetField("DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_NETWORK_ID");
			DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_ZONE_NAME = GetField("DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_ZONE_NAME");
			DSDBM_GEO_FENCING_DEFAULT_ACTION_SERVICE = GetField("DSDBM_GEO_FENCING_DEFAULT_ACTION_SERVICE");
			DSDBM_GEO_FENCING_DEFAULT_ACTION_RECALL_LAST_MANUAL_CHANNEL_SELECTION = GetField("DSDBM_GEO_FENCING_DEFAULT_ACTION_RECALL_LAST_MANUAL_CHANNEL_SELECTION");
		}
	}

	/// <summary>
	/// Row over one default-action record, with the same delegation to Parent at RecordNumber as
	/// the other rows.
	/// </summary>
	public class DSDBM_GEO_FENCING_ACTIONS_DEFAULTRow : Row<DSDBM_GEO_FENCING_ACTIONS_DEFAULT>
	{
		/// <summary>
		/// This column shares the action enum type with the actions item's action column and is
		/// stored through the same (int) cast.
		/// </summary>
		public dsdbm_geoFencingAction_t DSDBM_GEO_FENCING_DEFAULT_ACTION
		{
			get { return (dsdbm_geoFencingAction_t)Parent.DSDBM_GEO_FENCING_DEFAULT_ACTION.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_DEFAULT_ACTION.ValueLongUnsafe(RecordNumber, (int)value); }
		}

		public Int32 DSDBM_GEO_FENCING_DEFAULT_ACTION_REF
		{
			get { return Parent.DSDBM_GEO_FENCING_DEFAULT_ACTION_REF.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_DEFAULT_ACTION_REF.ValueLongUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_ZONE_ID
		{
			get { return Parent.DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_ZONE_ID.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_ZONE_ID.ValueLongUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_CHANNEL_GROUP
		{
			get { return Parent.DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_CHANNEL_GROUP.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_CHANNEL_GROUP.ValueLongUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_NETWORK_ID
		{
			get { return Parent.DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_NETWORK_ID.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_NETWORK_ID.ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// String column: the value goes through ValueStringUnsafe in both directions, unlike the
		/// integer columns around it.
		/// </summary>
		public String DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_ZONE_NAME
		{
			get { return Parent.DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_ZONE_NAME.ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_ZONE_NAME.ValueStringUnsafe(RecordNumber, value); }
		}

		public dsdbm_service_t DSDBM_GEO_FENCING_DEFAULT_ACTION_SERVICE
		{
			get { return (dsdbm_service_t)Parent.DSDBM_GEO_FENCING_DEFAULT_ACTION_SERVICE.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_DEFAULT_ACTION_SERVICE.ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// This is the only dsdbm_enable_t column in this file. As with the other enum properties,
		/// the getter returns whatever integer is stored, cast to the enum.
		/// </summary>
		public dsdbm_enable_t DSDBM_GEO_FENCING_DEFAULT_ACTION_RECALL_LAST_MANUAL_CHANNEL_SELECTION
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_GEO_FENCING_DEFAULT_ACTION_RECALL_LAST_MANUAL_CHANNEL_SELECTION.ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_GEO_FENCING_DEFAULT_ACTION_RECALL_LAST_MANUAL_CHANNEL_SELECTION.ValueLongUnsafe(RecordNumber, (int)value); }
		}

	}
}
