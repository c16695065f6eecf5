/*
 * Binds seven columns of a channel table by name in the constructor and exposes each one as a
 * property on the row type. Each property reads and writes through the table's handles at the
 * row's RecordNumber. All seven columns are stored through the long accessors: six come back as
 * int, and one is cast to and from pscmgp_globalPresetsChannelType_t, so enum values travel as
 * their underlying integers. The table's readonly handles are set only here, so rows depend on a
 * fully constructed Parent.
 */
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
	#region class DSDBM_MPT_CONVENTIONAL_CHANNELS

    public class DSDBM_MPT_CONVENTIONAL_CHANNELS : DataSchemaItem<DSDBM_MPT_CONVENTIONAL_CHANNELSRow>
	{
		#region Constructor

        public DSDBM_MPT_CONVENTIONAL_CHANNELS(IDbPartition partition)
			: base(135, partition)
		{
// Member names copy their lookup strings exactly, including the mixed CONVENTIONAL_CHANNEL and
// CONV_CHAN prefixes, so search for a column by its exact string.
DSDBM_MPT_CONVENTIONAL_CHANNEL_ACCESS_NUM = GetField("DSDBM_MPT_CONVENTIONAL_CHANNEL_ACCESS_NUM");
DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE = GetField("DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE");
DSDBM_MPT_CONVENTIONAL_CHANNEL_OR_GROUP = GetField("DSDBM_MPT_CONVENTIONAL_CHANNEL_OR_GROUP");
DSDBM_MPT_CONV_CHANNELS_NETWORK_ID = GetField("DSDBM_MPT_CONV_CHANNELS_NETWORK_ID");
DSDBM_MPT_CONV_CHAN_ACCESS_NUMBER_UI = GetField("DSDBM_MPT_CONV_CHAN_ACCESS_NUMBER_UI");
DSDBM_MPT_CONV_CHAN_ZONE_ID = GetField("DSDBM_MPT_CONV_CHAN_ZONE_ID");
DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID = GetField("DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID");
		}
		#endregion Constructor

        #region Fields

public readonly IDbField DSDBM_MPT_CONVENTIONAL_CHANNEL_ACCESS_NUM;
public readonly IDbField DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE;
public readonly IDbField DSDBM_MPT_CONVENTIONAL_CHANNEL_OR_GROUP;
public readonly IDbField DSDBM_MPT_CONV_CHANNELS_NETWORK_ID;
public readonly IDbField DSDBM_MPT_CONV_CHAN_ACCESS_NUMBER_UI;
public readonly IDbField DSDBM_MPT_CONV_CHAN_ZONE_ID;
public readonly IDbField DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID;
		#endregion Fields

    }
	#endregion class DSDBM_MPT_CONVENTIONAL_CHANNELS

	#region class DSDBM_MPT_CONVENTIONAL_CHANNELSRow

    public class DSDBM_MPT_CONVENTIONAL_CHANNELSRow : Row<DSDBM_MPT_CONVENTIONAL_CHANNELS>
	{
		#region Properties
public int DSDBM_MPT_CONVENTIONAL_CHANNEL_ACCESS_NUM
{
	get { return Parent.DSDBM_MPT_CONVENTIONAL_CHANNEL_ACCESS_NUM.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_CONVENTIONAL_CHANNEL_ACCESS_NUM.set_ValueLongUnsafe(RecordNumber, value); }
}
/// <summary>
/// The integer read from storage is cast to the enum with no range check, so any stored number
/// passes through. Writing casts the member back to int, so a round trip returns the same member.
/// </summary>
public pscmgp_globalPresetsChannelType_t DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE
{
	get { return (pscmgp_globalPresetsChannelType_t)Parent.DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE.set_ValueLongUnsafe(RecordNumber, (int) value); }
}
public int DSDBM_MPT_CONVENTIONAL_CHANNEL_OR_GROUP
{
	get { return Parent.DSDBM_MPT_CONVENTIONAL_CHANNEL_OR_GROUP.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_CONVENTIONAL_CHANNEL_OR_GROUP.set_ValueLongUnsafe(RecordNumber, value); }
}
public int DSDBM_MPT_CONV_CHANNELS_NETWORK_ID
{
	get { return Parent.DSDBM_MPT_CONV_CHANNELS_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_CONV_CHANNELS_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
}
/// <summary>
/// This access number is its own integer column, separate from the access number above. The row
/// type does not link the two, so callers must keep them consistent.
/// </summary>
public int DSDBM_MPT_CONV_CHAN_ACCESS_NUMBER_UI
{
	get { return Parent.DSDBM_MPT_CONV_CHAN_ACCESS_NUMBER_UI.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_CONV_CHAN_ACCESS_NUMBER_UI.set_ValueLongUnsafe(RecordNumber, value); }
}
public int DSDBM_MPT_CONV_CHAN_ZONE_ID
{
	get { return Parent.DSDBM_MPT_CONV_CHAN_ZONE_ID.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_CONV_CHAN_ZONE_ID.set_ValueLongUnsafe(RecordNumber, value); }
}
public int DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID
{
	get { return Parent.DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID.set_ValueLongUnsafe(RecordNumber, value); }
}
		#endregion Properties

    }
	#endregion class DSDBM_MPT_CONVENTIONAL_CHANNELSRow

}
