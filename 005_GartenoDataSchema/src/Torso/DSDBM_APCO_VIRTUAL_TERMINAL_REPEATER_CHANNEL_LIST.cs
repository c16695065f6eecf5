/*
 * Gives typed access to a three-column schema item with the same column names as the terminal
 * repeater channel item, but without its base-frequency column. The constructor binds each column
 * by name, and each row property reads or writes the Parent's field at the row's RecordNumber.
 */
using System;
using Types;
namespace Garteno.DataSchema.Torso
{
	public class DSDBM_APCO_VIRTUAL_TERMINAL_REPEATER_CHANNEL_LIST : DataSchemaItem<DSDBM_APCO_VIRTUAL_TERMINAL_REPEATER_CHANNEL_LISTRow>
	{
	    public readonly IDbField DSDBM_TERMINAL_REPEATER_CHANNEL_PROFILE_ID;
	    public readonly IDbField DSDBM_TERMINAL_REPEATER_CHANNEL_IDENTIFIER;
	    public readonly IDbField DSDBM_TERMINAL_REPEATER_CHANNEL_FREQ_UI;
	    /// <summary>
	    /// Passes 1338, not 238, along with the partition to the base constructor.
	    /// </summary>
	    public DSDBM_APCO_VIRTUAL_TERMINAL_REPEATER_CHANNEL_LIST(IDbPartition partition) : base(1338, partition)
		{
			// As in the other item, the string passed to GetField selects the column, not the C#
			// field name.
			DSDBM_TERMINAL_REPEATER_CHANNEL_PROFILE_ID = GetField("DSDBM_TERMINAL_REPEATER_CHANNEL_PROFILE_ID");
			DSDBM_TERMINAL_REPEATER_CHANNEL_IDENTIFIER = GetField("DSDBM_TERMINAL_REPEATER_CHANNEL_IDENTIFIER");
			DSDBM_TERMINAL_REPEATER_CHANNEL_FREQ_UI = GetField("DSDBM_TERMINAL_REPEATER_CHANNEL_FREQ_UI");
		}
	}

	/// <summary>
	/// The row stores nothing itself, so edits go straight to the Parent's fields for this
	/// RecordNumber.
	/// </summary>
	public class DSDBM_APCO_VIRTUAL_TERMINAL_REPEATER_CHANNEL_LISTRow : Row<DSDBM_APCO_VIRTUAL_TERMINAL_REPEATER_CHANNEL_LIST>
	{
	    public Int32 DSDBM_TERMINAL_REPEATER_CHANNEL_PROFILE_ID
	    {
	        get { return Parent.DSDBM_TERMINAL_REPEATER_CHANNEL_PROFILE_ID.get_ValueLongUnsafe(RecordNumber); }
	        set { Parent.DSDBM_TERMINAL_REPEATER_CHANNEL_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value); }
	    }
	    public Int32 DSDBM_TERMINAL_REPEATER_CHANNEL_IDENTIFIER
	    {
	        get { return Parent.DSDBM_TERMINAL_REPEATER_CHANNEL_IDENTIFIER.get_ValueLongUnsafe(RecordNumber); }
	        set { Parent.DSDBM_TERMINAL_REPEATER_CHANNEL_IDENTIFIER.set_ValueLongUnsafe(RecordNumber, value); }
	    }
	    /// <summary>
	    /// This is the only frequency value here, and it is kept as text.
	    /// </summary>
	    public String DSDBM_TERMINAL_REPEATER_CHANNEL_FREQ_UI
	    {
	        get { return Parent.DSDBM_TERMINAL_REPEATER_CHANNEL_FREQ_UI.get_ValueStringUnsafe(RecordNumber); }
	        set { Parent.DSDBM_TERMINAL_REPEATER_CHANNEL_FREQ_UI.set_ValueStringUnsafe(RecordNumber, value); }
	    }
	}
}
