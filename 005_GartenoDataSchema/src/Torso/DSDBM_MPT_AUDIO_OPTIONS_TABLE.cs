/*
 * Gives typed access to a two-column settings table. The constructor binds both column handles by
 * name, and each row property forwards to those handles at its own RecordNumber, so the table must
 * be built before rows are read.
 */
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
	#region class DSDBM_MPT_AUDIO_OPTIONS

    public class DSDBM_MPT_AUDIO_OPTIONS : DataSchemaItem<DSDBM_MPT_AUDIO_OPTIONSRow>
	{
		#region Constructor

        public DSDBM_MPT_AUDIO_OPTIONS(IDbPartition partition)
			: base(138, partition)
		{
DSDBM_MPT_EXTENDED_ALC_ENABLED = GetField("DSDBM_MPT_EXTENDED_ALC_ENABLED");
DSDBM_MPT_AUDIO_PROFILE_ID = GetField("DSDBM_MPT_AUDIO_PROFILE_ID");
		}
		#endregion Constructor

        #region Fields

public readonly IDbField DSDBM_MPT_EXTENDED_ALC_ENABLED;
public readonly IDbField DSDBM_MPT_AUDIO_PROFILE_ID;
		#endregion Fields

    }
	#endregion class DSDBM_MPT_AUDIO_OPTIONS

	#region class DSDBM_MPT_AUDIO_OPTIONSRow

    public class DSDBM_MPT_AUDIO_OPTIONSRow : Row<DSDBM_MPT_AUDIO_OPTIONS>
	{
		#region Properties
/// <summary>
/// The value is stored as an integer. The getter casts it to dsdbm_enable_t without checking, so a
/// stored number with no named member comes back as that raw enum value. The setter writes the
/// member's integer value.
/// </summary>
public dsdbm_enable_t DSDBM_MPT_EXTENDED_ALC_ENABLED
{
	get { return (dsdbm_enable_t)Parent.DSDBM_MPT_EXTENDED_ALC_ENABLED.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_EXTENDED_ALC_ENABLED.set_ValueLongUnsafe(RecordNumber, (int) value); }
}
public int DSDBM_MPT_AUDIO_PROFILE_ID
{
	get { return Parent.DSDBM_MPT_AUDIO_PROFILE_ID.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_AUDIO_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value); }
}
		#endregion Properties

    }
	#endregion class DSDBM_MPT_AUDIO_OPTIONSRow

}
