using System;
using Types;
namespace Garteno.DataSchema.Torso
{
	#region 16-Way Position Type 	//Non Generic
	//Indicates if this is a MRR selector or CRT portable.
	//Checked by (DSDBM_SELECTOR_SETTINGS_TYPE_TRUNKED == DSDBM_SELECTOR_SETTINGS_TYPE_TRUNKED16_WAY_PORTABLE) 
	//Key = DSDBM_16_WAY_RECORD_TYPE_TRUNKED
	#endregion

	#region Position 	//This is the number that 16-way position this record is attached to, from 0 
	//Key = DSDBM_16_WAY_POSITION_TRUNKED
	#endregion

	#region 16-Way Option 	//This is either the assignment value, or the Conventional Zone Identification Number
	//for MRR
	//Key = DSDBM_16_WAY_OPTION_TRUNKED
	#endregion

	#region 16-Way Option (Filtered) 	//This is the description of the workgroup, which is encoded in the list type.
	//Key = DSDBM_16_WAY_OPTION_FILTER_TRUNKED
	#endregion

	#region 16-Way Network 	//Not generic, dependent upon what type of selector this is.
	//Generic TRUNKED consumers should use the DSDBM_MPT_DMR_NETWORK_ID_TRUNKED field to get the associated network 
	//to this 16-way.
	//Key = DSDBM_MPT_DMR_16_WAY_NETWORK_ID_TRUNKED
	#endregion

	///<summary>Represents DSDBM_VIRTUAL_16_WAY_SELECTOR_NETWORKS table in the database.</summary>
	public class DSDBM_VIRTUAL_16_WAY_SELECTOR_NETWORKS : DataSchemaItem<DSDBM_VIRTUAL_16_WAY_SELECTOR_NETWORKSRow>
	{
		/// <summary>
		/// The record type decides how the other columns of this row are read. An MRR selector and
		/// a portable store different things in the option and network columns.
		/// </summary>
		public readonly IDbField DSDBM_16_WAY_RECORD_TYPE_TRUNKED; //Indicates if this is a MRR selector or CRT portable.
		/// <summary>
		/// Positions count from 0, so on a sixteen-way selector the last position is 15. Code that
		/// takes the dial number shown to the user must subtract one first.
		/// </summary>
		public readonly IDbField DSDBM_16_WAY_POSITION_TRUNKED; //This is the number that 16-way position this record is attached to, from 0 
		/// <summary>
		/// The option is stored as a string even when it holds a numeric assignment value or a zone
		/// identification number. Parse it according to the record type, not as a fixed number.
		/// </summary>
		public readonly IDbField DSDBM_16_WAY_OPTION_TRUNKED; //This is either the assignment value, or the Conventional Zone Identification Number for MRR
		public readonly IDbField DSDBM_16_WAY_OPTION_FILTER_TRUNKED; //This is the description of the workgroup, which is encoded in the list type.
		/// <summary>
		/// The network id here depends on the selector type. Generic trunked code should take the
		/// network from DSDBM_MPT_DMR_NETWORK_ID_TRUNKED in the portable network table.
		/// </summary>
		public readonly IDbField DSDBM_MPT_DMR_16_WAY_NETWORK_ID_TRUNKED; //Not generic, dependent upon what type of selector this is.

		/// <summary>Constructs a new DSDBM_VIRTUAL_16_WAY_SELECTOR_NETWORKS</summary>
		public DSDBM_VIRTUAL_16_WAY_SELECTOR_NETWORKS(IDbPartition partition) 
			: base(2008, partition) 
		{
			DSDBM_16_WAY_RECORD_TYPE_TRUNKED = GetField("DSDBM_16_WAY_RECORD_TYPE_TRUNKED");
			DSDBM_16_WAY_POSITION_TRUNKED = GetField("DSDBM_16_WAY_POSITION_TRUNKED");
			DSDBM_16_WAY_OPTION_TRUNKED = GetField("DSDBM_16_WAY_OPTION_TRUNKED");
			DSDBM_16_WAY_OPTION_FILTER_TRUNKED = GetField("DSDBM_16_WAY_OPTION_FILTER_TRUNKED");
			DSDBM_MPT_DMR_16_WAY_NETWORK_ID_TRUNKED = GetField("DSDBM_MPT_DMR_16_WAY_NETWORK_ID_TRUNKED");
		}
	}

	///<summary>Represents a row of the DSDBM_VIRTUAL_16_WAY_SELECTOR_NETWORKS table in the database.</summary>
	public class DSDBM_VIRTUAL_16_WAY_SELECTOR_NETWORKSRow : Row<DSDBM_VIRTUAL_16_WAY_SELECTOR_NETWORKS>
	{
		/// <summary>
		/// This uses the same iohp_portableSelectorSettings_t enum as the settings type column of
		/// the portable network table. The 16-way check compares that column against the
		/// TRUNKED16_WAY_PORTABLE value.
		/// </summary>
		public iohp_portableSelectorSettings_t DSDBM_16_WAY_RECORD_TYPE_TRUNKED { get { return (iohp_portableSelectorSettings_t) Parent.DSDBM_16_WAY_RECORD_TYPE_TRUNKED.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_16_WAY_RECORD_TYPE_TRUNKED.set_ValueLongUnsafe(RecordNumber, (int) value); } }
		public int DSDBM_16_WAY_POSITION_TRUNKED { get { return Parent.DSDBM_16_WAY_POSITION_TRUNKED.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_16_WAY_POSITION_TRUNKED.set_ValueLongUnsafe(RecordNumber, value); } }
		public String DSDBM_16_WAY_OPTION_TRUNKED { get { return Parent.DSDBM_16_WAY_OPTION_TRUNKED.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_16_WAY_OPTION_TRUNKED.set_ValueStringUnsafe(RecordNumber, value); } }
		/// <summary>
		/// The filtered option is a description text only. Matching a position to a workgroup
		/// should use the option column, not this string.
		/// </summary>
		public String DSDBM_16_WAY_OPTION_FILTER_TRUNKED { get { return Parent.DSDBM_16_WAY_OPTION_FILTER_TRUNKED.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_16_WAY_OPTION_FILTER_TRUNKED.set_ValueStringUnsafe(RecordNumber, value); } }
		public int DSDBM_MPT_DMR_16_WAY_NETWORK_ID_TRUNKED { get { return Parent.DSDBM_MPT_DMR_16_WAY_NETWORK_ID_TRUNKED.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_MPT_DMR_16_WAY_NETWORK_ID_TRUNKED.set_ValueLongUnsafe(RecordNumber, value); } }
	}

}
