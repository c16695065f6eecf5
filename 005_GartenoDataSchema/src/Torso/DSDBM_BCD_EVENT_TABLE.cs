/*
 * Maps one table of the data schema onto typed C# access in two steps. The table class resolves
 * each column once, by name, into a readonly IDbField handle. The row class turns every property
 * get or set into a call on the matching handle of its Parent, keyed by the row's RecordNumber.
 * The row declares no storage of its own, so each access goes straight to the field.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_BCD_EVENT_TABLE : DataSchemaItem<DSDBM_BCD_EVENT_TABLERow>
    {
        public readonly Types.IDbField DSDBM_BCD_INDEX_TYPE;
        public readonly Types.IDbField DSDBM_BCD_RECORD_NUMBER;
        public readonly Types.IDbField DSDBM_BCD_INDEX;
        public readonly Types.IDbField DSDBM_BCD_ZONE;
        public readonly Types.IDbField DSDBM_BCD_CHANNEL;
        public readonly Types.IDbField DSDBM_BCD_STATUS;
        /// <summary>
        /// The base constructor runs first with the constant 70 and the partition, so GetField can
        /// use whatever the base set up. Each string must match the column name exactly as GetField
        /// looks it up.
        /// </summary>
        public DSDBM_BCD_EVENT_TABLE(Types.IDbPartition partition)
            : base(70, partition)
        {
            this.DSDBM_BCD_INDEX_TYPE = GetField("DSDBM_BCD_INDEX_TYPE");
            this.DSDBM_BCD_RECORD_NUMBER = GetField("DSDBM_BCD_RECORD_NUMBER");
            this.DSDBM_BCD_INDEX = GetField("DSDBM_BCD_INDEX");
            this.DSDBM_BCD_ZONE = GetField("DSDBM_BCD_ZONE");
            this.DSDBM_BCD_CHANNEL = GetField("DSDBM_BCD_CHANNEL");
            this.DSDBM_BCD_STATUS = GetField("DSDBM_BCD_STATUS");
        }
    }
    public class DSDBM_BCD_EVENT_TABLERow : Row<DSDBM_BCD_EVENT_TABLE>
    {
        /// <summary>
        /// The stored integer is cast to the enum without a range check. If 9 has no named member,
        /// it reads back as (uiprio_bcdIndexType_t)9 rather than throwing.
        /// </summary>
        public Garteno.DataSchema.uiprio_bcdIndexType_t DSDBM_BCD_INDEX_TYPE { get => (Garteno.DataSchema.uiprio_bcdIndexType_t)Parent.DSDBM_BCD_INDEX_TYPE.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_BCD_INDEX_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public int DSDBM_BCD_RECORD_NUMBER { get => Parent.DSDBM_BCD_RECORD_NUMBER.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_BCD_RECORD_NUMBER.set_ValueLongUnsafe(RecordNumber, value); }
        public int DSDBM_BCD_INDEX { get => Parent.DSDBM_BCD_INDEX.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_BCD_INDEX.set_ValueLongUnsafe(RecordNumber, value); }
        public string DSDBM_BCD_ZONE { get => Parent.DSDBM_BCD_ZONE.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_BCD_ZONE.set_ValueStringUnsafe(RecordNumber, value); }
        public string DSDBM_BCD_CHANNEL { get => Parent.DSDBM_BCD_CHANNEL.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_BCD_CHANNEL.set_ValueStringUnsafe(RecordNumber, value); }
        public string DSDBM_BCD_STATUS { get => Parent.DSDBM_BCD_STATUS.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_BCD_STATUS.set_ValueStringUnsafe(RecordNumber, value); }
    }
}
