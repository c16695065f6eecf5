/*
 * Defines a table wrapper and its row accessor for caller ID lookup records, each holding a
 * network id, a number-list sequence, a label reference and a sort string. The table constructor
 * passes 144 and the partition to DataSchemaItem, then resolves each column into an IDbField by
 * name. The row class reads and writes those same handles at its own RecordNumber, so all access
 * goes through the table's fields.
 */
using Types;
using Types.Vector;


namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Conventional caller ID lookup sequences.
	/// </summary>
	public class  DSDBM_CONV_CALLER_ID_LOOKUP : DataSchemaItem<DSDBM_CONV_CALLER_ID_LOOKUPRow>
	{
		/// <summary>
		/// Readonly handles assigned only in the constructor; rows reach them through Parent on
		/// every access.
		/// </summary>
		public readonly IDbField DSDBM_CONV_CALLER_ID_NETWORK_ID;
		public readonly IDbField DSDBM_CONV_CALLER_ID_SEQUENCE;
		public readonly IDbField DSDBM_CONV_CALLER_ID_ALPHA_LABEL_REF;
		public readonly IDbField DSDBM_CONV_CALLER_ID_SORT_SEQUENCE;

		public DSDBM_CONV_CALLER_ID_LOOKUP(IDbPartition partition) : base(144, partition)
		{
			DSDBM_CONV_CALLER_ID_NETWORK_ID = GetField("DSDBM_CONV_CALLER_ID_NETWORK_ID");
			DSDBM_CONV_CALLER_ID_SEQUENCE = GetField("DSDBM_CONV_CALLER_ID_SEQUENCE");
			DSDBM_CONV_CALLER_ID_ALPHA_LABEL_REF = GetField("DSDBM_CONV_CALLER_ID_ALPHA_LABEL_REF");
			DSDBM_CONV_CALLER_ID_SORT_SEQUENCE = GetField("DSDBM_CONV_CALLER_ID_SORT_SEQUENCE");
		}
	}

	public class  DSDBM_CONV_CALLER_ID_LOOKUPRow : Row<DSDBM_CONV_CALLER_ID_LOOKUP>
	{

		public int DSDBM_CONV_CALLER_ID_NETWORK_ID {
			get {
				return Parent.DSDBM_CONV_CALLER_ID_NETWORK_ID.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_CONV_CALLER_ID_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Goes through the number-list accessor rather than the integer one, so the whole VLong is
		/// read or written in one call.
		/// </summary>
		public VLong DSDBM_CONV_CALLER_ID_SEQUENCE {
			get {
				return Parent.DSDBM_CONV_CALLER_ID_SEQUENCE.get_ValueNumListUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_CONV_CALLER_ID_SEQUENCE.set_ValueNumListUnsafe(RecordNumber, value);
			}
		}

		public int DSDBM_CONV_CALLER_ID_ALPHA_LABEL_REF {
			get {
				return Parent.DSDBM_CONV_CALLER_ID_ALPHA_LABEL_REF.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_CONV_CALLER_ID_ALPHA_LABEL_REF.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		public string DSDBM_CONV_CALLER_ID_SORT_SEQUENCE {
			get {
				return Parent.DSDBM_CONV_CALLER_ID_SORT_SEQUENCE.get_ValueStringUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_CONV_CALLER_ID_SORT_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value);
			}
		}
	}
}
