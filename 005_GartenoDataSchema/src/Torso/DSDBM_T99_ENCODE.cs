/*
 * Defines the T99 encode table: a schema item that resolves six column handles by name, and a row
 * class that reads and writes them at one record number. Tone columns are enum casts over Int32,
 * and the label is a string.
 */
namespace Garteno.DataSchema.Torso {
    using System;
    using Types;

    /// <summary>
    /// Schema item for T99 encode profiles. It passes 47 and the partition to the base, and its
    /// column strings match its member names.
    /// </summary>
    public class DSDBM_T99_ENCODE : DataSchemaItem<DSDBM_T99_ENCODERow> {
        public readonly IDbField DSDBM_T99_ENCODE_PROFILE_ID;
        public readonly IDbField DSDBM_T99_ENCODE_LABEL_POINTER;
        public readonly IDbField DSDBM_T99_ENCODE_TONE_TYPE;
        public readonly IDbField DSDBM_T99_ENCODE_FIRST_TONE;
        public readonly IDbField DSDBM_T99_ENCODE_SECOND_TONE;
        public readonly IDbField DSDBM_T99_ENCODE_LABEL;

        public DSDBM_T99_ENCODE(IDbPartition partition) : base(47, partition) {
            DSDBM_T99_ENCODE_PROFILE_ID = GetField("DSDBM_T99_ENCODE_PROFILE_ID");
            DSDBM_T99_ENCODE_LABEL_POINTER = GetField("DSDBM_T99_ENCODE_LABEL_POINTER");
            DSDBM_T99_ENCODE_TONE_TYPE = GetField("DSDBM_T99_ENCODE_TONE_TYPE");
            DSDBM_T99_ENCODE_FIRST_TONE = GetField("DSDBM_T99_ENCODE_FIRST_TONE");
            DSDBM_T99_ENCODE_SECOND_TONE = GetField("DSDBM_T99_ENCODE_SECOND_TONE");
            DSDBM_T99_ENCODE_LABEL = GetField("DSDBM_T99_ENCODE_LABEL");
        }
    }

    /// <summary>
    /// Each property reads or writes Parent's handle at RecordNumber on every access, so no value
    /// is cached on the row.
    /// </summary>
    public class DSDBM_T99_ENCODERow : Row<DSDBM_T99_ENCODE> {
        public Int32 DSDBM_T99_ENCODE_PROFILE_ID {
            get => Parent.DSDBM_T99_ENCODE_PROFILE_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_T99_ENCODE_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value);
        }

        public Int32 DSDBM_T99_ENCODE_LABEL_POINTER {
            get => Parent.DSDBM_T99_ENCODE_LABEL_POINTER.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_T99_ENCODE_LABEL_POINTER.set_ValueLongUnsafe(RecordNumber, value);
        }

        /// <summary>
        /// Unchecked enum cast, so a stored number outside iotypn_t99EncodeToneType_t comes back as
        /// an unnamed enum value.
        /// </summary>
        public iotypn_t99EncodeToneType_t DSDBM_T99_ENCODE_TONE_TYPE {
            get => (iotypn_t99EncodeToneType_t)Parent.DSDBM_T99_ENCODE_TONE_TYPE.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_T99_ENCODE_TONE_TYPE.set_ValueLongUnsafe(RecordNumber, (Int32)value);
        }

        /// <summary>
        /// The first and second tones share iotypn_t99DigitalToneIds_t but are separate columns,
        /// and nothing stops them holding the same tone.
        /// </summary>
        public iotypn_t99DigitalToneIds_t DSDBM_T99_ENCODE_FIRST_TONE {
            get => (iotypn_t99DigitalToneIds_t)Parent.DSDBM_T99_ENCODE_FIRST_TONE.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_T99_ENCODE_FIRST_TONE.set_ValueLongUnsafe(RecordNumber, (Int32)value);
        }

        public iotypn_t99DigitalToneIds_t DSDBM_T99_ENCODE_SECOND_TONE {
            get => (iotypn_t99DigitalToneIds_t)Parent.DSDBM_T99_ENCODE_SECOND_TONE.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_T99_ENCODE_SECOND_TONE.set_ValueLongUnsafe(RecordNumber, (Int32)value);
        }

        /// <summary>
        /// The label string is stored apart from the Int32 label pointer column, and neither is
        /// updated when the other changes.
        /// </summary>
        public string DSDBM_T99_ENCODE_LABEL {
            get => Parent.DSDBM_T99_ENCODE_LABEL.get_ValueStringUnsafe(RecordNumber);
            set => Parent.DSDBM_T99_ENCODE_LABEL.set_ValueStringUnsafe(RecordNumber, value);
        }
    }
}
