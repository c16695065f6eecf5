/*
 * Maps one record type to typed columns. The table class resolves six field handles by stored name
 * when it is built over a partition. The row class reads and writes one record through those
 * handles at its RecordNumber, and holds no values of its own.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
	public class DSDBM_CHANNEL_IN_ZONE : DataSchemaItem<DSDBM_CHANNEL_IN_ZONERow>
	{
		public readonly IDbField DSDBM_CIB_ZONE_LABEL_REF;
		public readonly IDbField DSDBM_CIB_CHANNEL_REC;
		public readonly IDbField DSDBM_CIB_CHANNEL_ID;
		public readonly IDbField DSDBM_CIB_LABEL_REF;
		public readonly IDbField DSDBM_CIB_CHANNEL_NUMBER;
		public readonly IDbField DSDBM_CIB_ZONE_ID;

		public DSDBM_CHANNEL_IN_ZONE(IDbPartition partition) : base(7, partition)
		{
			// The first three stored names differ from the field names; for example,
			// DSDBM_CIB_ZONE_LABEL_REF binds the column named CibChannelBlockRec. Renaming one of
			// these fields must leave its string unchanged.
			DSDBM_CIB_ZONE_LABEL_REF = GetField("CibChannelBlockRec");
			DSDBM_CIB_CHANNEL_REC = GetField("CibChannelRec");
			DSDBM_CIB_CHANNEL_ID = GetField("CibChannelID");
			DSDBM_CIB_LABEL_REF = GetField("DSDBM_CIB_LABEL_REF");
			DSDBM_CIB_CHANNEL_NUMBER = GetField("DSDBM_CIB_CHANNEL_NUMBER");
			DSDBM_CIB_ZONE_ID = GetField("DSDBM_CIB_ZONE_ID");
		}
	}

	public class DSDBM_CHANNEL_IN_ZONERow : Row<DSDBM_CHANNEL_IN_ZONE>
	{
		/// <summary>
		/// Each property reads and writes the same parent handle at this row's RecordNumber, so a
		/// set is seen by the next get of that property on any row for the same record.
		/// </summary>
		public int DSDBM_CIB_ZONE_LABEL_REF { get { return Parent.DSDBM_CIB_ZONE_LABEL_REF.get_ValueLongUnsafe(RecordNumber); } 
											set { Parent.DSDBM_CIB_ZONE_LABEL_REF.set_ValueLongUnsafe(RecordNumber, value); } }
		public int DSDBM_CIB_CHANNEL_REC { get { return Parent.DSDBM_CIB_CHANNEL_REC.get_ValueLongUnsafe(RecordNumber); } 
											set { Parent.DSDBM_CIB_CHANNEL_REC.set_ValueLongUnsafe(RecordNumber, value); } }
		public int DSDBM_CIB_CHANNEL_ID { get { return Parent.DSDBM_CIB_CHANNEL_ID.get_ValueLongUnsafe(RecordNumber); } 
											set { Parent.DSDBM_CIB_CHANNEL_ID.set_ValueLongUnsafe(RecordNumber, value); } }
		public int DSDBM_CIB_LABEL_REF { get { return Parent.DSDBM_CIB_LABEL_REF.get_ValueLongUnsafe(RecordNumber); } 
											set { Parent.DSDBM_CIB_LABEL_REF.set_ValueLongUnsafe(RecordNumber, value); } }
		public int DSDBM_CIB_CHANNEL_NUMBER { get { return Parent.DSDBM_CIB_CHANNEL_NUMBER.get_ValueLongUnsafe(RecordNumber); } 
											set { Parent.DSDBM_CIB_CHANNEL_NUMBER.set_ValueLongUnsafe(RecordNumber, value); } }
		public int DSDBM_CIB_ZONE_ID { get { return Parent.DSDBM_CIB_ZONE_ID.get_ValueLongUnsafe(RecordNumber); } 
											set { Parent.DSDBM_CIB_ZONE_ID.set_ValueLongUnsafe(RecordNumber, value); } }
	}
}
