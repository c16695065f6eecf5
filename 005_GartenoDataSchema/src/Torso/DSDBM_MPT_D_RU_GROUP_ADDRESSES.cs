/*
 * Maps one table of group address records onto typed C# properties. The table constructor resolves
 * twenty-six named field handles once. Each row then reaches its own record by handing
 * RecordNumber to the matching handle on Parent, so a row holds no field values itself. Number
 * fields travel as Int32, and flag and choice fields are cast between Int32 and their enums. The
 * prefix, fleet and name fields use the string accessors. Adding a field means writing a handle, a
 * GetField line and a row property, all with the same name.
 */
using System;
using Types;

namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// dsdbm_mptGroupDetails : Table contains the group feature specific data and also contains a link to dsdbm_features.dsdbm_features_unique_id to indicate the feature
	///                         being used, so that a new table for a new feature can easily be added
	/// </summary>
	public class DSDBM_MPT_D_RU_GROUP_ADDRESSES : DataSchemaItem<DSDBM_MPT_D_RU_GROUP_ADDRESSESRow>
	{
		/// <summary>
		/// Holds one readonly handle per column, each assigned once in the constructor. The row
		/// class reaches these handles through Parent by these exact member names, so renaming one
		/// means renaming the matching row property's reference too.
		/// </summary>
		public readonly IDbField DSDBM_MPT_GROUP_PREFIX = null;
		public readonly IDbField DSDBM_MPT_GROUP_IDENT = null;
		public readonly IDbField DSDBM_MPT_GROUP_USES_PREFIX_IDENT = null;
		public readonly IDbField DSDBM_MPT_GROUP_SELECT = null;
		public readonly IDbField DSDBM_MPT_GROUP_SCAN_GROUP = null;
		public readonly IDbField DSDBM_DMR_GROUP_ACCEPT_TX_INTERRUPT = null;
		public readonly IDbField DSDBM_DMR_GROUP_INITIATE_TX_INTERRUPT = null;
		public readonly IDbField DSDBM_MPT_GROUP_CRYPTO_SELECT = null;
		public readonly IDbField DSDBM_MPT_GROUPS_NETWORK_ID = null;
		public readonly IDbField DSDBM_MPT_GROUP_IS_SUBSCRIBED = null;
		public readonly IDbField DSDBM_MPT_GROUP_WORKGROUP_REF = null;
		public readonly IDbField DSDBM_MPT_GROUP_ZONE_REF = null;
		public readonly IDbField DSDBM_MPT_GROUP_ASSIGNMENT_REF_SET = null;
		public readonly IDbField DSDBM_MPT_GROUP_ASSIGNMENT_REF = null;
		public readonly IDbField DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION = null;
		public readonly IDbField DSDBM_MPT_GROUP_PREFIX_UI = null;
		public readonly IDbField DSDBM_MPT_GROUP_NUMBER = null;
		public readonly IDbField DSDBM_MPT_GROUP_IDENT_UI = null;
		public readonly IDbField DSDBM_DMR_GROUP_RAW_ADDRESS = null;
		public readonly IDbField DSDBM_ANN_GRP_LEAD = null;
		/// <summary>
		/// Of all the handles, only five are read as text: the prefix and fleet here, plus the
		/// three name handles below. Every other handle goes through the numeric accessors.
		/// </summary>
		public readonly IDbField DSDBM_ANN_GRP_PREFIX = null;
		public readonly IDbField DSDBM_ANN_GRP_FLEET = null;
		public readonly IDbField DSDBM_ANN_GRP_UIID = null;
		public readonly IDbField DSDBM_DMR_GROUP_SCAN_GROUP_NAME = null;
		public readonly IDbField DSDBM_GROUP_MEMBERSHIP_ZONE_NAME = null;
		public readonly IDbField DSDBM_GROUP_MEMBERSHIP_WORKGROUP_NAME = null;
		#region constructors
		/// <summary>
		/// The base constructor receives the constant 121 and the partition before any GetField
		/// call in the body runs. Each string passed to GetField must match the stored column name
		/// exactly.
		/// </summary>
		public DSDBM_MPT_D_RU_GROUP_ADDRESSES( IDbPartition partition )
		: base( 121, partition )
		{
			// A readonly handle can only be assigned in this constructor. A handle left out stays
			// null, and its row property then throws NullReferenceException on first use.
			DSDBM_MPT_GROUP_PREFIX = GetField("DSDBM_MPT_GROUP_PREFIX");
			DSDBM_MPT_GROUP_IDENT = GetField("DSDBM_MPT_GROUP_IDENT");
			DSDBM_MPT_GROUP_USES_PREFIX_IDENT = GetField("DSDBM_MPT_GROUP_USES_PREFIX_IDENT");
			DSDBM_MPT_GROUP_SELECT = GetField("DSDBM_MPT_GROUP_SELECT");
			DSDBM_MPT_GROUP_SCAN_GROUP = GetField("DSDBM_MPT_GROUP_SCAN_GROUP");
			DSDBM_DMR_GROUP_ACCEPT_TX_INTERRUPT = GetField("DSDBM_DMR_GROUP_ACCEPT_TX_INTERRUPT");
			DSDBM_DMR_GROUP_INITIATE_TX_INTERRUPT = GetField("DSDBM_DMR_GROUP_INITIATE_TX_INTERRUPT");
			DSDBM_MPT_GROUP_CRYPTO_SELECT = GetField("DSDBM_MPT_GROUP_CRYPTO_SELECT");
			DSDBM_MPT_GROUPS_NETWORK_ID = GetField("DSDBM_MPT_GROUPS_NETWORK_ID");
			DSDBM_MPT_GROUP_IS_SUBSCRIBED = GetField("DSDBM_MPT_GROUP_IS_SUBSCRIBED");
			DSDBM_MPT_GROUP_WORKGROUP_REF = GetField("DSDBM_MPT_GROUP_WORKGROUP_REF");
			DSDBM_MPT_GROUP_ZONE_REF = GetField("DSDBM_MPT_GROUP_ZONE_REF");
			DSDBM_MPT_GROUP_ASSIGNMENT_REF_SET = GetField("DSDBM_MPT_GROUP_ASSIGNMENT_REF_SET");
			DSDBM_MPT_GROUP_ASSIGNMENT_REF = GetField("DSDBM_MPT_GROUP_ASSIGNMENT_REF");
			DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION = GetField("DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION");
			DSDBM_MPT_GROUP_PREFIX_UI = GetField("DSDBM_MPT_GROUP_PREFIX_UI");
			DSDBM_MPT_GROUP_NUMBER = GetField("DSDBM_MPT_GROUP_NUMBER");
			DSDBM_MPT_GROUP_IDENT_UI = GetField("DSDBM_MPT_GROUP_IDENT_UI");
			DSDBM_DMR_GROUP_RAW_ADDRESS = GetField("DSDBM_DMR_GROUP_RAW_ADDRESS");
			DSDBM_ANN_GRP_LEAD = GetField("DSDBM_ANN_GRP_LEAD");
			DSDBM_ANN_GRP_PREFIX = GetField("DSDBM_ANN_GRP_PREFIX");
			DSDBM_ANN_GRP_FLEET = GetField("DSDBM_ANN_GRP_FLEET");
			DSDBM_ANN_GRP_UIID = GetField("DSDBM_ANN_GRP_UIID");
			DSDBM_DMR_GROUP_SCAN_GROUP_NAME = GetField("DSDBM_DMR_GROUP_SCAN_GROUP_NAME");
			DSDBM_GROUP_MEMBERSHIP_ZONE_NAME = GetField("DSDBM_GROUP_MEMBERSHIP_ZONE_NAME");
			DSDBM_GROUP_MEMBERSHIP_WORKGROUP_NAME = GetField("DSDBM_GROUP_MEMBERSHIP_WORKGROUP_NAME");
		}
		#endregion
	}
	
	/// <summary>
	/// Parent supplies the handles and RecordNumber selects the record. Two rows with the same
	/// RecordNumber on the same table therefore go through the same handles for the same record.
	/// </summary>
	public class DSDBM_MPT_D_RU_GROUP_ADDRESSESRow : Row<DSDBM_MPT_D_RU_GROUP_ADDRESSES>
	{
		/// <summary>
		/// Field [VARIABLE] DSDBM_MPT_GROUP_PREFIX {Class: make_text_field_class_number_data}
		/// </summary>
		public Int32 DSDBM_MPT_GROUP_PREFIX
		{
			// Returns whatever the prefix handle yields for this record, as Int32, with no
			// conversion applied.
			get { return Parent.DSDBM_MPT_GROUP_PREFIX.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_GROUP_PREFIX.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Field [VARIABLE] DSDBM_MPT_GROUP_IDENT {Class: make_text_field_class_number_data}
		/// </summary>
		public Int32 DSDBM_MPT_GROUP_IDENT
		{
			get { return Parent.DSDBM_MPT_GROUP_IDENT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_GROUP_IDENT.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Field [VARIABLE] DSDBM_MPT_GROUP_USES_PREFIX_IDENT {Class: make_text_field_menu_of_enumerated_lookup_number_data}
		/// </summary>
		public dsdbm_enable_t DSDBM_MPT_GROUP_USES_PREFIX_IDENT
		{
			// The cast from the stored Int32 to dsdbm_enable_t does no range check. A stored value
			// with no named member still yields an enum holding that number, so compare against
			// known members rather than assuming one matches.
			get { return (dsdbm_enable_t)Parent.DSDBM_MPT_GROUP_USES_PREFIX_IDENT.get_ValueLongUnsafe(RecordNumber); }
			// Writes the enum's underlying integer, so any value, named or not, keeps its number
			// when read back.
			set { Parent.DSDBM_MPT_GROUP_USES_PREFIX_IDENT.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
		}

		/// <summary>
		/// Field [VARIABLE] DSDBM_MPT_GROUP_SELECT {Class: make_text_field_popup_of_enumerated_lookup_number_data}
		/// </summary>
		public dsdbm_groupSelect_t DSDBM_MPT_GROUP_SELECT
		{
			// Group select follows the same unchecked cast on read and write, using
			// dsdbm_groupSelect_t.
			get { return (dsdbm_groupSelect_t)Parent.DSDBM_MPT_GROUP_SELECT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_GROUP_SELECT.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
		}

		/// <summary>
		/// Field [VARIABLE] DSDBM_MPT_GROUP_SCAN_GROUP {Class: make_text_field_class_number_data}
		/// </summary>
		public Int32 DSDBM_MPT_GROUP_SCAN_GROUP
		{
			get { return Parent.DSDBM_MPT_GROUP_SCAN_GROUP.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_GROUP_SCAN_GROUP.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Field [VARIABLE] DSDBM_DMR_GROUP_ACCEPT_TX_INTERRUPT {Class: make_text_field_menu_of_enumerated_lookup_number_data}
		/// </summary>
		public dsdbm_yesNo_t DSDBM_DMR_GROUP_ACCEPT_TX_INTERRUPT
		{
			// Both transmit-interrupt fields share dsdbm_yesNo_t and use the same cast pattern on
			// read and write as the other choice fields.
			get { return (dsdbm_yesNo_t)Parent.DSDBM_DMR_GROUP_ACCEPT_TX_INTERRUPT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DMR_GROUP_ACCEPT_TX_INTERRUPT.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
		}

		/// <summary>
		/// Field [VARIABLE] DSDBM_DMR_GROUP_INITIATE_TX_INTERRUPT {Class: make_text_field_menu_of_enumerated_lookup_number_data}
		/// </summary>
		public dsdbm_yesNo_t DSDBM_DMR_GROUP_INITIATE_TX_INTERRUPT
		{
			get { return (dsdbm_yesNo_t)Parent.DSDBM_DMR_GROUP_INITIATE_TX_INTERRUPT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DMR_GROUP_INITIATE_TX_INTERRUPT.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
		}

		/// <summary>
		/// Field [VARIABLE] DSDBM_MPT_GROUP_CRYPTO_SELECT {Class: make_text_field_popup_of_enumerated_lookup_number_data}
		/// </summary>
		public cpdmcr_cryptoEnable_t DSDBM_MPT_GROUP_CRYPTO_SELECT
		{
			// This field uses cpdmcr_cryptoEnable_t rather than a dsdbm enum, so values assigned
			// here must come from that enum. The handle still stores them as a plain Int32.
			get { return (cpdmcr_cryptoEnable_t)Parent.DSDBM_MPT_GROUP_CRYPTO_SELECT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_GROUP_CRYPTO_SELECT.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
		}

		/// <summary>
		/// Field [VARIABLE] DSDBM_MPT_GROUPS_NETWORK_ID {Class: make_network_field_MPT_GROUPS}
		/// </summary>
		public Int32 DSDBM_MPT_GROUPS_NETWORK_ID
		{
			get { return Parent.DSDBM_MPT_GROUPS_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_GROUPS_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Field [VARIABLE] DSDBM_MPT_GROUP_IS_SUBSCRIBED {Class: make_text_field_menu_of_enumerated_lookup_number_data}
		/// </summary>
		public dsdbm_mptGroupIsSubscribed_t DSDBM_MPT_GROUP_IS_SUBSCRIBED
		{
			get { return (dsdbm_mptGroupIsSubscribed_t)Parent.DSDBM_MPT_GROUP_IS_SUBSCRIBED.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_GROUP_IS_SUBSCRIBED.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
		}

		/// <summary>
		/// Field [VARIABLE] DSDBM_MPT_GROUP_WORKGROUP_REF {Class: make_network_field_DSDBM_MPT_D_RU_GROUP_WORKGROUPS}
		/// </summary>
		public Int32 DSDBM_MPT_GROUP_WORKGROUP_REF
		{
			// Workgroup and zone references are bare integers at this layer. The property neither
			// resolves nor checks any record they may point to.
			get { return Parent.DSDBM_MPT_GROUP_WORKGROUP_REF.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_GROUP_WORKGROUP_REF.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Field [VARIABLE] DSDBM_MPT_GROUP_ZONE_REF {Class: make_network_field_DSDBM_MPT_D_RU_GROUP_ZONE}
		/// </summary>
		public Int32 DSDBM_MPT_GROUP_ZONE_REF
		{
			get { return Parent.DSDBM_MPT_GROUP_ZONE_REF.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_GROUP_ZONE_REF.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Field [VARIABLE] DSDBM_MPT_GROUP_ASSIGNMENT_REF_SET {Class: make_text_field_menu_of_enumerated_lookup_number_data}
		/// </summary>
		public dsdbm_enable_t DSDBM_MPT_GROUP_ASSIGNMENT_REF_SET
		{
			// This enable flag is stored separately from ASSIGNMENT_REF below. Setting either
			// property leaves the other unchanged.
			get { return (dsdbm_enable_t)Parent.DSDBM_MPT_GROUP_ASSIGNMENT_REF_SET.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_GROUP_ASSIGNMENT_REF_SET.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
		}

		/// <summary>
		/// Field [VARIABLE] DSDBM_MPT_GROUP_ASSIGNMENT_REF {Class: make_text_field_class_number_data}
		/// </summary>
		public Int32 DSDBM_MPT_GROUP_ASSIGNMENT_REF
		{
			get { return Parent.DSDBM_MPT_GROUP_ASSIGNMENT_REF.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_GROUP_ASSIGNMENT_REF.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Field [VARIABLE] DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION {Class: make_text_field_menu_of_enumerated_lookup_number_data}
		/// </summary>
		public dsdbm_yesNo_t DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION
		{
			get { return (dsdbm_yesNo_t)Parent.DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
		}

		/// <summary>
		/// Field [FLOAT] DSDBM_MPT_GROUP_PREFIX_UI {Class: make_text_field_float_number_data}
		/// </summary>
		public Int32 DSDBM_MPT_GROUP_PREFIX_UI
		{
			// The doc comment says FLOAT, but the value moves through the same Int32 accessor as
			// the other number fields. No fractional part can be read or written here.
			get { return Parent.DSDBM_MPT_GROUP_PREFIX_UI.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_GROUP_PREFIX_UI.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Field [FLOAT] DSDBM_MPT_GROUP_NUMBER {Class: make_text_field_float_number_data}
		/// </summary>
		public Int32 DSDBM_MPT_GROUP_NUMBER
		{
			// The group number uses the same Int32 pass-through as the UI prefix and ident fields,
			// with no validation or caching in the property.
			get { return Parent.DSDBM_MPT_GROUP_NUMBER.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_GROUP_NUMBER.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Field [FLOAT] DSDBM_MPT_GROUP_IDENT_UI {Class: make_text_field_float_number_data}
		/// </summary>
		public Int32 DSDBM_MPT_GROUP_IDENT_UI
		{
			get { return Parent.DSDBM_MPT_GROUP_IDENT_UI.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_GROUP_IDENT_UI.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Field [FLOAT] DSDBM_DMR_GROUP_RAW_ADDRESS {Class: make_text_field_float_number_data}
		/// </summary>
		public Int32 DSDBM_DMR_GROUP_RAW_ADDRESS
		{
			// Read and written as Int32, so a caller holding a wider value must fit it into the
			// Int32 range before assigning.
			get { return Parent.DSDBM_DMR_GROUP_RAW_ADDRESS.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DMR_GROUP_RAW_ADDRESS.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Field [FLOAT] DSDBM_ANN_GRP_LEAD {Class: make_text_field_float_number_data}
		/// </summary>
		public Int32 DSDBM_ANN_GRP_LEAD
		{
			get { return Parent.DSDBM_ANN_GRP_LEAD.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ANN_GRP_LEAD.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Field [FLOAT] DSDBM_ANN_GRP_PREFIX {Class: make_text_field_float_string_data}
		/// </summary>
		public String DSDBM_ANN_GRP_PREFIX
		{
			// The getter returns whatever the handle yields. The setter passes value on unchanged,
			// including null.
			get { return Parent.DSDBM_ANN_GRP_PREFIX.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_ANN_GRP_PREFIX.set_ValueStringUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Field [FLOAT] DSDBM_ANN_GRP_FLEET {Class: make_text_field_float_string_data}
		/// </summary>
		public String DSDBM_ANN_GRP_FLEET
		{
			get { return Parent.DSDBM_ANN_GRP_FLEET.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_ANN_GRP_FLEET.set_ValueStringUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Field [FLOAT] DSDBM_ANN_GRP_UIID {Class: make_text_field_float_number_data}
		/// </summary>
		public Int32 DSDBM_ANN_GRP_UIID
		{
			get { return Parent.DSDBM_ANN_GRP_UIID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ANN_GRP_UIID.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Field [FLOAT] DSDBM_DMR_GROUP_SCAN_GROUP_NAME {Class: make_text_field_float_string_data}
		/// </summary>
		public String DSDBM_DMR_GROUP_SCAN_GROUP_NAME
		{
			// This name is held in its own text column, separate from the numeric scan group
			// above. Setting one does not update the other.
			get { return Parent.DSDBM_DMR_GROUP_SCAN_GROUP_NAME.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_DMR_GROUP_SCAN_GROUP_NAME.set_ValueStringUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Field [FLOAT] DSDBM_GROUP_MEMBERSHIP_ZONE_NAME {Class: make_text_field_float_string_data}
		/// </summary>
		public String DSDBM_GROUP_MEMBERSHIP_ZONE_NAME
		{
			get { return Parent.DSDBM_GROUP_MEMBERSHIP_ZONE_NAME.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_GROUP_MEMBERSHIP_ZONE_NAME.set_ValueStringUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Field [FLOAT] DSDBM_GROUP_MEMBERSHIP_WORKGROUP_NAME {Class: make_text_field_float_string_data}
		/// </summary>
		public String DSDBM_GROUP_MEMBERSHIP_WORKGROUP_NAME
		{
			// Zone and workgroup names are stored as text, separately from the numeric ZONE_REF
			// and WORKGROUP_REF. Neither property keeps a name and its reference in step.
			get { return Parent.DSDBM_GROUP_MEMBERSHIP_WORKGROUP_NAME.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_GROUP_MEMBERSHIP_WORKGROUP_NAME.set_ValueStringUnsafe(RecordNumber, value); }
		}

	}
}
