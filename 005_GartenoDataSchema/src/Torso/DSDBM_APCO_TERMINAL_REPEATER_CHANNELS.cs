/*
 * Gives typed access to one data-schema item with four columns. The item class binds each column
 * to an IDbField once, in its constructor, by name. The row class holds no values itself: each
 * property reads or writes its Parent's field at the row's RecordNumber, so two rows with the same
 * RecordNumber see the same value.
 */
using System;
using Types;
namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// The generic argument ties this schema item to its row type.
	/// </summary>
	public class DSDBM_APCO_TERMINAL_REPEATER_CHANNELS : DataSchemaItem<DSDBM_APCO_TERMINAL_REPEATER_CHANNELSRow>
	{
	    public readonly IDbField DSDBM_TERMINAL_REPEATER_CHANNEL_PROFILE_ID;
	    public readonly IDbField DSDBM_TERMINAL_REPEATER_CHANNEL_IDENTIFIER;
	    public readonly IDbField DSDBM_TERMINAL_REPEATER_CHANNEL_BASE_FREQUENCY;
	    public readonly IDbField DSDBM_TERMINAL_REPEATER_CHANNEL_FREQ_UI;
	    /// <summary>
	    /// The number 238 and the partition go to the base constructor, and the language runs that
	    /// constructor before the GetField lookups below.
	    /// </summary>
	    public DSDBM_APCO_TERMINAL_REPEATER_CHANNELS(IDbPartition partition) : base(238, partition)
		{
			// The lookup key is the string, not the C# field name, so renaming a field here does
			// not change the lookup; the string must be edited separately.
			DSDBM_TERMINAL_REPEATER_CHANNEL_PROFILE_ID = GetField("DSDBM_TERMINAL_REPEATER_CHANNEL_PROFILE_ID");
			DSDBM_TERMINAL_REPEATER_CHANNEL_IDENTIFIER = GetField("DSDBM_TERMINAL_REPEATER_CHANNEL_IDENTIFIER");
			DSDBM_TERMINAL_REPEATER_CHANNEL_BASE_FREQUENCY = GetField("DSDBM_TERMINAL_REPEATER_CHANNEL_BASE_FREQUENCY");
			DSDBM_TERMINAL_REPEATER_CHANNEL_FREQ_UI = GetField("DSDBM_TERMINAL_REPEATER_CHANNEL_FREQ_UI");
		}
	}

	public class DSDBM_APCO_TERMINAL_REPEATER_CHANNELSRow : Row<DSDBM_APCO_TERMINAL_REPEATER_CHANNELS>
	{
	    /// <summary>
	    /// Each property pairs with a typed accessor: the two Int32 properties use the Long pair,
	    /// the frequency uses the Double pair and the UI text uses the String pair.
	    /// </summary>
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
	    public Double DSDBM_TERMINAL_REPEATER_CHANNEL_BASE_FREQUENCY
	    {
	        get { return Parent.DSDBM_TERMINAL_REPEATER_CHANNEL_BASE_FREQUENCY.get_ValueDoubleUnsafe(RecordNumber); }
	        set { Parent.DSDBM_TERMINAL_REPEATER_CHANNEL_BASE_FREQUENCY.set_ValueDoubleUnsafe(RecordNumber, value); }
	    }
	    /// <summary>
	    /// FREQ_UI is its own string column beside the numeric BASE_FREQUENCY; setting one never
	    /// touches the other.
	    /// </summary>
	    public String DSDBM_TERMINAL_REPEATER_CHANNEL_FREQ_UI
	    {
	        get { return Parent.DSDBM_TERMINAL_REPEATER_CHANNEL_FREQ_UI.get_ValueStringUnsafe(RecordNumber); }
	        set { Parent.DSDBM_TERMINAL_REPEATER_CHANNEL_FREQ_UI.set_ValueStringUnsafe(RecordNumber, value); }
	    }
	}
}
