using System;
using Types;
namespace Garteno.DataSchema.Torso
{
	#region Label Reference 	//Used to create the workgroup name reference for the respective schemas
	//Key = DSDBM_WORKGROUPS_LABEL_REF
	#endregion

	#region Workgroup Name 	//Represents the name of the matrix workgroup in the MPT application
	//Key = DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME
	#endregion

	#region Settings Network 	//Network ID associated with the current workgroup
	//Key = DSDBM_WORKGROUPS_NETWORK_ID
	#endregion

	#region Hidden 	//Workgroup will not be shown during scanning
	//Key = DSDBM_WORKGROUP_HIDDEN
	#endregion

	#region Receive Only 	//Workgroup is not used in TX
	//Key = DSDBM_WORKGROUP_RECEIVE_ONLY
	#endregion

	#region Broadcast 	//Workgroup is only used for TX, cannot receive
	//Key = DSDBM_WORKGROUP_BROADCAST
	#endregion

	#region Accept TX Interrupt 	//Workgroup can receive and send TX interrupts
	//Key = DSDBM_WORKGROUP_ACCEPT_TX_INTERRUPT
	#endregion

	#region Initiate TX Interrupt 	//Workgroup can initiate TX interrupt, may still be receive only. Required for interrupting calls
	//Key = DSDBM_WORKGROUP_INITIATE_TX_INTERRUPT
	#endregion

	#region Not Scannable 	//Workgroup cannot be used in scanning
	//Key = DSDBM_WORKGROUP_NOT_SCANNABLE
	#endregion

	#region Workgroup Assignments 	//How the assignments were set for this matrix workgroup
	//Key = DSDBM_WORKGROUP_ASSIGNMENTS
	#endregion

	#region Voice Annunciation Slot Number 	//TA Function is to be set when the workgroup is set
	//Key = DSDBM_WORKGROUP_VOICE_ANNUNCIATION_SLOT_NUMBER
	#endregion

	#region VA filename 	//Filename for voice annunciation when switching to this workgroup
	//Key = DSDBM_WORKGROUP_VA_FILENAME
	#endregion

	///<summary>Represents DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORK table in the database.</summary>
	public class DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORK : DataSchemaItem<DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORKRow>
	{
		/// <summary>
		/// The workgroup table follows the zone table's pattern: one readonly field handle per
		/// column, filled once from the schema by key name.
		/// </summary>
		public readonly IDbField DSDBM_WORKGROUPS_LABEL_REF; //Used to create the workgroup name reference for the respective schemas
		public readonly IDbField DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME; //Represents the name of the matrix workgroup in the MPT application
		public readonly IDbField DSDBM_WORKGROUPS_NETWORK_ID; //Network ID associated with the current workgroup
		public readonly IDbField DSDBM_WORKGROUP_HIDDEN; //Workgroup will not be shown during scanning
		public readonly IDbField DSDBM_WORKGROUP_RECEIVE_ONLY; //Workgroup is not used in TX
		/// <summary>
		/// Broadcast and receive only are opposite restrictions held in two independent flags.
		/// Nothing in this class stops both being enabled on one record.
		/// </summary>
		public readonly IDbField DSDBM_WORKGROUP_BROADCAST; //Workgroup is only used for TX, cannot receive
		public readonly IDbField DSDBM_WORKGROUP_ACCEPT_TX_INTERRUPT; //Workgroup can receive and send TX interrupts
		/// <summary>
		/// Initiate and accept TX interrupt are stored separately. A receive-only workgroup may
		/// still initiate an interrupt, so code that enables interrupting calls must set this flag
		/// whatever the receive-only flag holds.
		/// </summary>
		public readonly IDbField DSDBM_WORKGROUP_INITIATE_TX_INTERRUPT; //Workgroup can initiate TX interrupt, may still be receive only. Required for interrupting calls
		public readonly IDbField DSDBM_WORKGROUP_NOT_SCANNABLE; //Workgroup cannot be used in scanning
		public readonly IDbField DSDBM_WORKGROUP_ASSIGNMENTS; //How the assignments were set for this matrix workgroup
		public readonly IDbField DSDBM_WORKGROUP_VOICE_ANNUNCIATION_SLOT_NUMBER; //TA Function is to be set when the workgroup is set
		public readonly IDbField DSDBM_WORKGROUP_VA_FILENAME; //Filename for voice annunciation when switching to this workgroup

		/// <summary>Constructs a new DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORK</summary>
		public DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORK(IDbPartition partition) 
			: base(2007, partition) 
		{
			// The table id 2007 passed to the base selects which schema table these keys are
			// looked up in. A key that belongs to another table will not resolve here.
			DSDBM_WORKGROUPS_LABEL_REF = GetField("DSDBM_WORKGROUPS_LABEL_REF");
			DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME = GetField("DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME");
			DSDBM_WORKGROUPS_NETWORK_ID = GetField("DSDBM_WORKGROUPS_NETWORK_ID");
			DSDBM_WORKGROUP_HIDDEN = GetField("DSDBM_WORKGROUP_HIDDEN");
			DSDBM_WORKGROUP_RECEIVE_ONLY = GetField("DSDBM_WORKGROUP_RECEIVE_ONLY");
			DSDBM_WORKGROUP_BROADCAST = GetField("DSDBM_WORKGROUP_BROADCAST");
			DSDBM_WORKGROUP_ACCEPT_TX_INTERRUPT = GetField("DSDBM_WORKGROUP_ACCEPT_TX_INTERRUPT");
			DSDBM_WORKGROUP_INITIATE_TX_INTERRUPT = GetField("DSDBM_WORKGROUP_INITIATE_TX_INTERRUPT");
			DSDBM_WORKGROUP_NOT_SCANNABLE = GetField("DSDBM_WORKGROUP_NOT_SCANNABLE");
			DSDBM_WORKGROUP_ASSIGNMENTS = GetField("DSDBM_WORKGROUP_ASSIGNMENTS");
			DSDBM_WORKGROUP_VOICE_ANNUNCIATION_SLOT_NUMBER = GetField("DSDBM_WORKGROUP_VOICE_ANNUNCIATION_SLOT_NUMBER");
			DSDBM_WORKGROUP_VA_FILENAME = GetField("DSDBM_WORKGROUP_VA_FILENAME");
		}
	}

	///<summary>Represents a row of the DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORK table in the database.</summary>
	public class DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORKRow : Row<DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORK>
	{
		/// <summary>
		/// The label reference holds an id, not text. The human-readable workgroup name is the
		/// separate string column on the next line.
		/// </summary>
		public int DSDBM_WORKGROUPS_LABEL_REF { get { return Parent.DSDBM_WORKGROUPS_LABEL_REF.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_WORKGROUPS_LABEL_REF.set_ValueLongUnsafe(RecordNumber, value); } }
		public String DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME { get { return Parent.DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME.set_ValueStringUnsafe(RecordNumber, value); } }
		public int DSDBM_WORKGROUPS_NETWORK_ID { get { return Parent.DSDBM_WORKGROUPS_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_WORKGROUPS_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); } }
		public dsdbm_enable_t DSDBM_WORKGROUP_HIDDEN { get { return (dsdbm_enable_t) Parent.DSDBM_WORKGROUP_HIDDEN.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_WORKGROUP_HIDDEN.set_ValueLongUnsafe(RecordNumber, (int) value); } }
		public dsdbm_enable_t DSDBM_WORKGROUP_RECEIVE_ONLY { get { return (dsdbm_enable_t) Parent.DSDBM_WORKGROUP_RECEIVE_ONLY.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_WORKGROUP_RECEIVE_ONLY.set_ValueLongUnsafe(RecordNumber, (int) value); } }
		public dsdbm_enable_t DSDBM_WORKGROUP_BROADCAST { get { return (dsdbm_enable_t) Parent.DSDBM_WORKGROUP_BROADCAST.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_WORKGROUP_BROADCAST.set_ValueLongUnsafe(RecordNumber, (int) value); } }
		public dsdbm_enable_t DSDBM_WORKGROUP_ACCEPT_TX_INTERRUPT { get { return (dsdbm_enable_t) Parent.DSDBM_WORKGROUP_ACCEPT_TX_INTERRUPT.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_WORKGROUP_ACCEPT_TX_INTERRUPT.set_ValueLongUnsafe(RecordNumber, (int) value); } }
		/// <summary>
		/// The same unchecked enum cast is used as on the other flags. Writing a value casts it
		/// back to int without validation.
		/// </summary>
		public dsdbm_enable_t DSDBM_WORKGROUP_INITIATE_TX_INTERRUPT { get { return (dsdbm_enable_t) Parent.DSDBM_WORKGROUP_INITIATE_TX_INTERRUPT.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_WORKGROUP_INITIATE_TX_INTERRUPT.set_ValueLongUnsafe(RecordNumber, (int) value); } }
		public dsdbm_enable_t DSDBM_WORKGROUP_NOT_SCANNABLE { get { return (dsdbm_enable_t) Parent.DSDBM_WORKGROUP_NOT_SCANNABLE.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_WORKGROUP_NOT_SCANNABLE.set_ValueLongUnsafe(RecordNumber, (int) value); } }
		/// <summary>
		/// Assignments is exposed as a plain int, not an enum. Any meaning of its values lies
		/// outside this class.
		/// </summary>
		public int DSDBM_WORKGROUP_ASSIGNMENTS { get { return Parent.DSDBM_WORKGROUP_ASSIGNMENTS.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_WORKGROUP_ASSIGNMENTS.set_ValueLongUnsafe(RecordNumber, value); } }
		/// <summary>
		/// The voice annunciation slot and filename belong to switching to this workgroup. Callers
		/// should treat them as a pair, but each can be read and written on its own.
		/// </summary>
		public int DSDBM_WORKGROUP_VOICE_ANNUNCIATION_SLOT_NUMBER { get { return Parent.DSDBM_WORKGROUP_VOICE_ANNUNCIATION_SLOT_NUMBER.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_WORKGROUP_VOICE_ANNUNCIATION_SLOT_NUMBER.set_ValueLongUnsafe(RecordNumber, value); } }
		public String DSDBM_WORKGROUP_VA_FILENAME { get { return Parent.DSDBM_WORKGROUP_VA_FILENAME.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_WORKGROUP_VA_FILENAME.set_ValueStringUnsafe(RecordNumber, value); } }
	}

}
