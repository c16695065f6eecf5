using System;
using Types;
namespace Garteno.DataSchema.Torso
{
	#region Type 	//Specifies a combination of the item source and selector style for that source
	//Key = DSDBM_SELECTOR_SETTINGS_TYPE_TRUNKED
	#endregion

	#region 16-Way Operation 	//If 16-way operation is selector, then the 16-way codeplug should be uploaded.
	//Key = DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED
	#endregion

	#region 3-Way Operation 	//If the operation is a selector, then the selector A, B and C settings from the 
	//MPT must be programmed into the radio.
	//Key = DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED
	#endregion

	#region 3-Way Assignment 	//This fixed or selectable for the selectors. 
	//14 is when the main asignments from the 
	//			IOHP are actually applied.
	//Key = DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED
	#endregion

	#region 16-Way Assignment 	//Generic value, only used in TRUNKED, different enum values to the enhanced 16 way 
	//selector.
	//Key = DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED
	#endregion

	#region Network 	//The network of the selector to be programmed
	//Key = DSDBM_MPT_DMR_NETWORK_ID_TRUNKED
	#endregion

	#region 16 Way Selector 	//Defines what is in the 16-way positions, conventional or workgroups
	//Key = DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED
	#endregion

	#region 3-Way Value A 	//Name of the workgroup or zone in selector position A of the radio.
	//Key = DSDBM_3WAY_TRUNKED_VALUE_A
	#endregion

	#region 3-Way Value B 	//Name of the workgroup or zone in selector position B of the radio.
	//Key = DSDBM_3WAY_TRUNKED_VALUE_B
	#endregion

	#region 3-Way Value C 	//Name of the workgroup or zone in selector position C of the radio.
	//Key = DSDBM_3WAY_TRUNKED_VALUE_C
	#endregion

	#region 3-Way Trunked Voice Annunciation Slot Number A 	//Slot number for workgroup A voice annunciation.
	//Key = DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_A
	#endregion

	#region 3-Way Trunked VA filename A 	//Filename for workgroup A voice annunciation.
	//Key = DSDBM_3WAY_TRUNKED_VA_FILENAME_A
	#endregion

	#region 3-Way Trunked Voice Annunciation Slot Number B 	//Slot number for workgroup B voice annunciation.
	//Key = DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_B
	#endregion

	#region 3-Way Trunked VA filename B 	//Filename for workgroup B voice annunciation.
	//Key = DSDBM_3WAY_TRUNKED_VA_FILENAME_B
	#endregion

	#region 3-Way Trunked Voice Annunciation Slot Number C 	//Slot number for workgroup C voice annunciation.
	//Key = DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_C
	#endregion

	#region 3-Way Trunked VA filename C 	//Filename for workgroup C voice annunciation.
	//Key = DSDBM_3WAY_TRUNKED_VA_FILENAME_C
	#endregion

	///<summary>Represents DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED table in the database.</summary>
	public class DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED : DataSchemaItem<DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKEDRow>
	{
		/// <summary>
		/// The settings type combines the item source with the selector style. It is the value
		/// compared when deciding whether the 16-way record rows apply.
		/// </summary>
		public readonly IDbField DSDBM_SELECTOR_SETTINGS_TYPE_TRUNKED; //Specifies a combination of the item source and selector style for that source
		/// <summary>
		/// The 16-way and 3-way operation columns share the iohp_portableSelectorOperation_t enum.
		/// Only when the 16-way operation is selector is the 16-way codeplug meant to be uploaded.
		/// </summary>
		public readonly IDbField DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED; //If 16-way operation is selector, then the 16-way codeplug should be uploaded.
		public readonly IDbField DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED; //If the operation is a selector, then the selector A, B and C settings from the MPT must be programmed into the radio.
		/// <summary>
		/// The main assignments are applied only when this column holds 14. Any other value leaves
		/// the 3-way positions fixed or selectable without them.
		/// </summary>
		public readonly IDbField DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED; //This fixed or selectable for the selectors. 14 is when the main asignments from the 			IOHP are actually applied.
		/// <summary>
		/// This enum differs from the enhanced 16-way selector's assignment enum. Do not copy
		/// values between the two without mapping them.
		/// </summary>
		public readonly IDbField DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED; //Generic value, only used in TRUNKED, different enum values to the enhanced 16 way selector.
		/// <summary>
		/// This is the network id generic trunked consumers should use. The 16-way record table has
		/// its own selector-dependent network column.
		/// </summary>
		public readonly IDbField DSDBM_MPT_DMR_NETWORK_ID_TRUNKED; //The network of the selector to be programmed
		/// <summary>
		/// The selector type states whether the 16-way positions hold conventional zones or
		/// workgroups. It is stored as pcapps_chanListTypeSelect_t.
		/// </summary>
		public readonly IDbField DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED; //Defines what is in the 16-way positions, conventional or workgroups
		public readonly IDbField DSDBM_3WAY_TRUNKED_VALUE_A; //Name of the workgroup or zone in selector position A of the radio.
		public readonly IDbField DSDBM_3WAY_TRUNKED_VALUE_B; //Name of the workgroup or zone in selector position B of the radio.
		public readonly IDbField DSDBM_3WAY_TRUNKED_VALUE_C; //Name of the workgroup or zone in selector position C of the radio.
		public readonly IDbField DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_A; //Slot number for workgroup A voice annunciation.
		public readonly IDbField DSDBM_3WAY_TRUNKED_VA_FILENAME_A; //Filename for workgroup A voice annunciation.
		public readonly IDbField DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_B; //Slot number for workgroup B voice annunciation.
		public readonly IDbField DSDBM_3WAY_TRUNKED_VA_FILENAME_B; //Filename for workgroup B voice annunciation.
		public readonly IDbField DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_C; //Slot number for workgroup C voice annunciation.
		public readonly IDbField DSDBM_3WAY_TRUNKED_VA_FILENAME_C; //Filename for workgroup C voice annunciation.

		/// <summary>Constructs a new DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED</summary>
		public DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED(IDbPartition partition) 
			: base(2009, partition) 
		{
			// The A, B and C columns come in parallel sets: value, slot number and filename. Their
			// keys are looked up in the same order, and any new position would need all three
			// added.
			DSDBM_SELECTOR_SETTINGS_TYPE_TRUNKED = GetField("DSDBM_SELECTOR_SETTINGS_TYPE_TRUNKED");
			DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED = GetField("DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED");
			DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED = GetField("DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED");
			DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED = GetField("DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED");
			DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED = GetField("DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED");
			DSDBM_MPT_DMR_NETWORK_ID_TRUNKED = GetField("DSDBM_MPT_DMR_NETWORK_ID_TRUNKED");
			DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED = GetField("DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED");
			DSDBM_3WAY_TRUNKED_VALUE_A = GetField("DSDBM_3WAY_TRUNKED_VALUE_A");
			DSDBM_3WAY_TRUNKED_VALUE_B = GetField("DSDBM_3WAY_TRUNKED_VALUE_B");
			DSDBM_3WAY_TRUNKED_VALUE_C = GetField("DSDBM_3WAY_TRUNKED_VALUE_C");
			DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_A = GetField("DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_A");
			DSDBM_3WAY_TRUNKED_VA_FILENAME_A = GetField("DSDBM_3WAY_TRUNKED_VA_FILENAME_A");
			DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_B = GetField("DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_B");
			DSDBM_3WAY_TRUNKED_VA_FILENAME_B = GetField("DSDBM_3WAY_TRUNKED_VA_FILENAME_B");
			DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_C = GetField("DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_C");
			DSDBM_3WAY_TRUNKED_VA_FILENAME_C = GetField("DSDBM_3WAY_TRUNKED_VA_FILENAME_C");
		}
	}

	///<summary>Represents a row of the DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED table in the database.</summary>
	public class DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKEDRow : Row<DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED>
	{
		/// <summary>
		/// All enum-typed columns are stored as integers and cast without range checks in either
		/// direction.
		/// </summary>
		public iohp_portableSelectorSettings_t DSDBM_SELECTOR_SETTINGS_TYPE_TRUNKED { get { return (iohp_portableSelectorSettings_t) Parent.DSDBM_SELECTOR_SETTINGS_TYPE_TRUNKED.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_SELECTOR_SETTINGS_TYPE_TRUNKED.set_ValueLongUnsafe(RecordNumber, (int) value); } }
		public iohp_portableSelectorOperation_t DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED { get { return (iohp_portableSelectorOperation_t) Parent.DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED.set_ValueLongUnsafe(RecordNumber, (int) value); } }
		public iohp_portableSelectorOperation_t DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED { get { return (iohp_portableSelectorOperation_t) Parent.DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED.set_ValueLongUnsafe(RecordNumber, (int) value); } }
		public iohp_portable3WayAssignment_t DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED { get { return (iohp_portable3WayAssignment_t) Parent.DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED.set_ValueLongUnsafe(RecordNumber, (int) value); } }
		public iohp_portable16WayAssignment_t DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED { get { return (iohp_portable16WayAssignment_t) Parent.DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED.set_ValueLongUnsafe(RecordNumber, (int) value); } }
		public int DSDBM_MPT_DMR_NETWORK_ID_TRUNKED { get { return Parent.DSDBM_MPT_DMR_NETWORK_ID_TRUNKED.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_MPT_DMR_NETWORK_ID_TRUNKED.set_ValueLongUnsafe(RecordNumber, value); } }
		public pcapps_chanListTypeSelect_t DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED { get { return (pcapps_chanListTypeSelect_t) Parent.DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED.set_ValueLongUnsafe(RecordNumber, (int) value); } }
		/// <summary>
		/// The 3-way values hold the name of the workgroup or zone, not its id. Renaming a
		/// workgroup or zone leaves these strings pointing at the old name unless they are updated
		/// too.
		/// </summary>
		public String DSDBM_3WAY_TRUNKED_VALUE_A { get { return Parent.DSDBM_3WAY_TRUNKED_VALUE_A.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_3WAY_TRUNKED_VALUE_A.set_ValueStringUnsafe(RecordNumber, value); } }
		public String DSDBM_3WAY_TRUNKED_VALUE_B { get { return Parent.DSDBM_3WAY_TRUNKED_VALUE_B.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_3WAY_TRUNKED_VALUE_B.set_ValueStringUnsafe(RecordNumber, value); } }
		public String DSDBM_3WAY_TRUNKED_VALUE_C { get { return Parent.DSDBM_3WAY_TRUNKED_VALUE_C.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_3WAY_TRUNKED_VALUE_C.set_ValueStringUnsafe(RecordNumber, value); } }
		/// <summary>
		/// The slot number and filename for each position are separate columns. Position A's pair
		/// has no link to the value A name beyond sharing the same row.
		/// </summary>
		public int DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_A { get { return Parent.DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_A.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_A.set_ValueLongUnsafe(RecordNumber, value); } }
		public String DSDBM_3WAY_TRUNKED_VA_FILENAME_A { get { return Parent.DSDBM_3WAY_TRUNKED_VA_FILENAME_A.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_3WAY_TRUNKED_VA_FILENAME_A.set_ValueStringUnsafe(RecordNumber, value); } }
		public int DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_B { get { return Parent.DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_B.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_B.set_ValueLongUnsafe(RecordNumber, value); } }
		public String DSDBM_3WAY_TRUNKED_VA_FILENAME_B { get { return Parent.DSDBM_3WAY_TRUNKED_VA_FILENAME_B.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_3WAY_TRUNKED_VA_FILENAME_B.set_ValueStringUnsafe(RecordNumber, value); } }
		public int DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_C { get { return Parent.DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_C.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_C.set_ValueLongUnsafe(RecordNumber, value); } }
		public String DSDBM_3WAY_TRUNKED_VA_FILENAME_C { get { return Parent.DSDBM_3WAY_TRUNKED_VA_FILENAME_C.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_3WAY_TRUNKED_VA_FILENAME_C.set_ValueStringUnsafe(RecordNumber, value); } }
	}

}
