/*
 * Defines a schema item with a profile id, four numbered decode definitions and four numbered call
 * types, plus a row type that exposes each column as a typed property. The constructor binds all
 * nine columns by name to IDbField handles. Each row property then reads or writes its handle at
 * the row's RecordNumber. The profile id is a plain int, while the eight numbered columns are
 * stored as integers and cast to iotypn_t99DecodeDefinition_t or iotypn_t99DecodeCallType_t on
 * read.
 */
using Types;

namespace Garteno.DataSchema.Torso {
  public class DSDBM_T99_DECODE_DEFINITIONS_NETWORK : DataSchemaItem<DSDBM_T99_DECODE_DEFINITIONS_NETWORKRow> {
    public readonly IDbField DSDBM_T99_DECODE_PROFILE_ID;
    public readonly IDbField DSDBM_T99_DECODE_DEFINITION_1;
    public readonly IDbField DSDBM_T99_DECODE_DEFINITION_2;
    public readonly IDbField DSDBM_T99_DECODE_DEFINITION_3;
    public readonly IDbField DSDBM_T99_DECODE_DEFINITION_4;
    public readonly IDbField DSDBM_T99_DECODE_CALL_TYPE_1;
    public readonly IDbField DSDBM_T99_DECODE_CALL_TYPE_2;
    public readonly IDbField DSDBM_T99_DECODE_CALL_TYPE_3;
    public readonly IDbField DSDBM_T99_DECODE_CALL_TYPE_4;

    public DSDBM_T99_DECODE_DEFINITIONS_NETWORK(IDbPartition partition)
      : base(1046, partition) {
      // Every lookup string here equals its field name, but only the string decides which column
      // is bound. Renaming a field therefore must not change the string.
      this.DSDBM_T99_DECODE_PROFILE_ID = this.GetField("DSDBM_T99_DECODE_PROFILE_ID");
      this.DSDBM_T99_DECODE_DEFINITION_1 = this.GetField("DSDBM_T99_DECODE_DEFINITION_1");
      this.DSDBM_T99_DECODE_DEFINITION_2 = this.GetField("DSDBM_T99_DECODE_DEFINITION_2");
      this.DSDBM_T99_DECODE_DEFINITION_3 = this.GetField("DSDBM_T99_DECODE_DEFINITION_3");
      this.DSDBM_T99_DECODE_DEFINITION_4 = this.GetField("DSDBM_T99_DECODE_DEFINITION_4");
      this.DSDBM_T99_DECODE_CALL_TYPE_1 = this.GetField("DSDBM_T99_DECODE_CALL_TYPE_1");
      this.DSDBM_T99_DECODE_CALL_TYPE_2 = this.GetField("DSDBM_T99_DECODE_CALL_TYPE_2");
      this.DSDBM_T99_DECODE_CALL_TYPE_3 = this.GetField("DSDBM_T99_DECODE_CALL_TYPE_3");
      this.DSDBM_T99_DECODE_CALL_TYPE_4 = this.GetField("DSDBM_T99_DECODE_CALL_TYPE_4");
    }
  }
  public class DSDBM_T99_DECODE_DEFINITIONS_NETWORKRow : Row<DSDBM_T99_DECODE_DEFINITIONS_NETWORK> {
    /// <summary>
    /// The profile id is a plain int with no range check here.
    /// </summary>
    public int DSDBM_T99_DECODE_PROFILE_ID {
      get { return this.Parent.DSDBM_T99_DECODE_PROFILE_ID.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_T99_DECODE_PROFILE_ID.set_ValueLongUnsafe(this.RecordNumber, value); }
    }
    /// <summary>
    /// The numbered definitions and call types are separate columns. This class does not pair
    /// DEFINITION_n with CALL_TYPE_n or require the slots to be filled in order, so each slot can
    /// be read or written on its own.
    /// </summary>
    public iotypn_t99DecodeDefinition_t DSDBM_T99_DECODE_DEFINITION_1 {
      // Casting to the enum does no validation. A stored integer outside the named members is
      // returned unchanged as an enum value.
      get { return (iotypn_t99DecodeDefinition_t)this.Parent.DSDBM_T99_DECODE_DEFINITION_1.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_T99_DECODE_DEFINITION_1.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
    }
    public iotypn_t99DecodeDefinition_t DSDBM_T99_DECODE_DEFINITION_2 {
      get { return (iotypn_t99DecodeDefinition_t)this.Parent.DSDBM_T99_DECODE_DEFINITION_2.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_T99_DECODE_DEFINITION_2.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
    }
    public iotypn_t99DecodeDefinition_t DSDBM_T99_DECODE_DEFINITION_3 {
      get { return (iotypn_t99DecodeDefinition_t)this.Parent.DSDBM_T99_DECODE_DEFINITION_3.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_T99_DECODE_DEFINITION_3.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
    }
    public iotypn_t99DecodeDefinition_t DSDBM_T99_DECODE_DEFINITION_4 {
      get { return (iotypn_t99DecodeDefinition_t)this.Parent.DSDBM_T99_DECODE_DEFINITION_4.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_T99_DECODE_DEFINITION_4.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
    }
    /// <summary>
    /// The call-type slots follow the same pattern with iotypn_t99DecodeCallType_t. The setter
    /// writes the enum's underlying number as int, so the stored value is whatever int that member
    /// has.
    /// </summary>
    public iotypn_t99DecodeCallType_t DSDBM_T99_DECODE_CALL_TYPE_1 {
      get { return (iotypn_t99DecodeCallType_t)this.Parent.DSDBM_T99_DECODE_CALL_TYPE_1.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_T99_DECODE_CALL_TYPE_1.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
    }
    public iotypn_t99DecodeCallType_t DSDBM_T99_DECODE_CALL_TYPE_2 {
      get { return (iotypn_t99DecodeCallType_t)this.Parent.DSDBM_T99_DECODE_CALL_TYPE_2.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_T99_DECODE_CALL_TYPE_2.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
    }
    public iotypn_t99DecodeCallType_t DSDBM_T99_DECODE_CALL_TYPE_3 {
      get { return (iotypn_t99DecodeCallType_t)this.Parent.DSDBM_T99_DECODE_CALL_TYPE_3.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_T99_DECODE_CALL_TYPE_3.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
    }
    public iotypn_t99DecodeCallType_t DSDBM_T99_DECODE_CALL_TYPE_4 {
      get { return (iotypn_t99DecodeCallType_t)this.Parent.DSDBM_T99_DECODE_CALL_TYPE_4.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_T99_DECODE_CALL_TYPE_4.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
    }
  }
}
