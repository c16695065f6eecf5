/*
 * Maps the startup channel and group table, built with 145 and a partition, to eight field handles
 * and a row class with one property per handle. The startup choice is cast to
 * pscvcs_startupOnChannelOrGroup_t and the startup-on-previous flag to dsdbm_enable_t. The
 * channel, group, safe channel, UI and zone values are plain integers, and each property reads or
 * writes the parent handle at RecordNumber.
 */
using Types;


namespace Garteno.DataSchema.Torso
{
	public class  DSDBM_STARTUP_CHANNEL_GROUP : DataSchemaItem<DSDBM_STARTUP_CHANNEL_GROUPRow>
	{
		public readonly IDbField DSDBM_STARTUP_ON_CHANNEL_OR_GROUP;
		public readonly IDbField DSDBM_STARTUP_CHANNEL;
		public readonly IDbField DSDBM_STARTUP_GROUP;
		public readonly IDbField DSDBM_STARTUP_ON_PREVIOUS;
		public readonly IDbField DSDBM_STARTUP_SAFE_CHANNEL_P25;
		public readonly IDbField DSDBM_STARTUP_SAFE_CHANNEL_DMR;
		public readonly IDbField DSDBM_STARTUP_CHANNEL_GROUP_UI;
		public readonly IDbField DSDBM_STARTUP_ZONE_ID;

		public DSDBM_STARTUP_CHANNEL_GROUP(IDbPartition partition) : base(145, partition)
		{
			DSDBM_STARTUP_ON_CHANNEL_OR_GROUP = GetField("DSDBM_STARTUP_ON_CHANNEL_OR_GROUP");
			DSDBM_STARTUP_CHANNEL = GetField("DSDBM_STARTUP_CHANNEL");
			DSDBM_STARTUP_GROUP = GetField("DSDBM_STARTUP_GROUP");
			DSDBM_STARTUP_ON_PREVIOUS = GetField("DSDBM_STARTUP_ON_PREVIOUS");
			DSDBM_STARTUP_SAFE_CHANNEL_P25 = GetField("DSDBM_STARTUP_SAFE_CHANNEL_P25");
			DSDBM_STARTUP_SAFE_CHANNEL_DMR = GetField("DSDBM_STARTUP_SAFE_CHANNEL_DMR");
			DSDBM_STARTUP_CHANNEL_GROUP_UI = GetField("DSDBM_STARTUP_CHANNEL_GROUP_UI");
			DSDBM_STARTUP_ZONE_ID = GetField("DSDBM_STARTUP_ZONE_ID");
		}
	}

	public class  DSDBM_STARTUP_CHANNEL_GROUPRow : Row<DSDBM_STARTUP_CHANNEL_GROUP>
	{

		/// <summary>
		/// Stored as an integer and cast to pscvcs_startupOnChannelOrGroup_t; nothing here ties
		/// this choice to whether the channel or group column below is filled, so callers must keep
		/// them consistent.
		/// </summary>
		public pscvcs_startupOnChannelOrGroup_t DSDBM_STARTUP_ON_CHANNEL_OR_GROUP {
			get {
				return (pscvcs_startupOnChannelOrGroup_t) Parent.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.set_ValueLongUnsafe(RecordNumber, (int) value);
			}
		}

		public int DSDBM_STARTUP_CHANNEL {
			get {
				return Parent.DSDBM_STARTUP_CHANNEL.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_STARTUP_CHANNEL.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		public int DSDBM_STARTUP_GROUP {
			get {
				return Parent.DSDBM_STARTUP_GROUP.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_STARTUP_GROUP.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Stored apart from the channel-or-group choice; this class does not decide which one
		/// applies at startup.
		/// </summary>
		public dsdbm_enable_t DSDBM_STARTUP_ON_PREVIOUS {
			get {
				return (dsdbm_enable_t) Parent.DSDBM_STARTUP_ON_PREVIOUS.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_STARTUP_ON_PREVIOUS.set_ValueLongUnsafe(RecordNumber, (int) value);
			}
		}

		/// <summary>
		/// P25 and DMR safe channels are separate integer columns; writing one leaves the other
		/// unchanged.
		/// </summary>
		public int DSDBM_STARTUP_SAFE_CHANNEL_P25 {
			get {
				return Parent.DSDBM_STARTUP_SAFE_CHANNEL_P25.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_STARTUP_SAFE_CHANNEL_P25.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		public int DSDBM_STARTUP_SAFE_CHANNEL_DMR {
			get {
				return Parent.DSDBM_STARTUP_SAFE_CHANNEL_DMR.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_STARTUP_SAFE_CHANNEL_DMR.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// The UI value and zone ID are plain integers passed through unchecked in this class.
		/// </summary>
		public int DSDBM_STARTUP_CHANNEL_GROUP_UI {
			get {
				return Parent.DSDBM_STARTUP_CHANNEL_GROUP_UI.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_STARTUP_CHANNEL_GROUP_UI.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		public int DSDBM_STARTUP_ZONE_ID {
			get {
				return Parent.DSDBM_STARTUP_ZONE_ID.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_STARTUP_ZONE_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
	}
}
