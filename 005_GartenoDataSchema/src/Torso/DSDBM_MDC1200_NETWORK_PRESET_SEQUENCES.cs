/*
 * Maps the MDC1200 network preset sequences table, built with 147 and a partition, to three field
 * handles and a row with typed getters and setters. Each row pairs a signalling system id and a
 * sequence type with one integer sequence value, all read and written at the row's RecordNumber.
 */
using Types;


namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// MDC1200 Network Preset Sequences.
	/// </summary>
	public class  DSDBM_MDC1200_NETWORK_PRESET_SEQUENCES : DataSchemaItem<DSDBM_MDC1200_NETWORK_PRESET_SEQUENCESRow>
	{
		public readonly IDbField DSDBM_MDC1200_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID;
		public readonly IDbField DSDBM_MDC1200_NETWORK_PRESET_SEQ_SEQ_TYPE;
		public readonly IDbField DSDBM_MDC1200_NETWORK_PRESET_SEQ_SEQUENCE;

		public DSDBM_MDC1200_NETWORK_PRESET_SEQUENCES(IDbPartition partition) : base(147, partition)
		{
			DSDBM_MDC1200_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID = GetField("DSDBM_MDC1200_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID");
			DSDBM_MDC1200_NETWORK_PRESET_SEQ_SEQ_TYPE = GetField("DSDBM_MDC1200_NETWORK_PRESET_SEQ_SEQ_TYPE");
			DSDBM_MDC1200_NETWORK_PRESET_SEQ_SEQUENCE = GetField("DSDBM_MDC1200_NETWORK_PRESET_SEQ_SEQUENCE");
		}
	}

	public class  DSDBM_MDC1200_NETWORK_PRESET_SEQUENCESRow : Row<DSDBM_MDC1200_NETWORK_PRESET_SEQUENCES>
	{

		public int DSDBM_MDC1200_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID {
			get {
				return Parent.DSDBM_MDC1200_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_MDC1200_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// The sequence type is kept as an integer column; the getter casts it to
		/// cpcvnw_callSequenceType_t and the setter casts it back to int, so any stored integer
		/// round-trips even if it names no member.
		/// </summary>
		public cpcvnw_callSequenceType_t DSDBM_MDC1200_NETWORK_PRESET_SEQ_SEQ_TYPE {
			get {
				return (cpcvnw_callSequenceType_t) Parent.DSDBM_MDC1200_NETWORK_PRESET_SEQ_SEQ_TYPE.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_MDC1200_NETWORK_PRESET_SEQ_SEQ_TYPE.set_ValueLongUnsafe(RecordNumber, (int) value);
			}
		}

		public int DSDBM_MDC1200_NETWORK_PRESET_SEQ_SEQUENCE {
			get {
				return Parent.DSDBM_MDC1200_NETWORK_PRESET_SEQ_SEQUENCE.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_MDC1200_NETWORK_PRESET_SEQ_SEQUENCE.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
	}
}
