/*
 * Maps the preset-calls table. DSDBM_MPT_PRESET_CALLS passes 127 and the partition to its base and
 * looks up seven columns by name. DSDBM_MPT_PRESET_CALLSRow presents one record's values as Int32
 * and string properties. Each property delegates to the parent's handle at the row's RecordNumber,
 * and the row stores none of the values itself.
 */
using System;
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_MPT_PRESET_CALLS : DataSchemaItem<DSDBM_MPT_PRESET_CALLSRow>
    {
        public readonly IDbField DSDBM_MPT_PRESET_CALL_ID;
        public readonly IDbField DSDBM_MPT_PRESET_CALL_STRING;
        public readonly IDbField DSDBM_MPT_PRESET_CALL_LABEL_REF;
        public readonly IDbField DSDBM_MPT_PRESET_CALL_NETWORK_ID;
        public readonly IDbField DSDBM_MPT_PRESET_CALL_VOICE_ANNUNCIATION_SLOT_NUMBER;
        public readonly IDbField DSDBM_MPT_PRESET_CALL_LABEL;
        public readonly IDbField DSDBM_MPT_PRESET_CALL_VA_FILENAME;

        /// <summary>
        /// The GetField calls run after the base constructor. Each literal, not the field
        /// identifier, selects the column, so it must match the stored column name exactly.
        /// </summary>
        public DSDBM_MPT_PRESET_CALLS(IDbPartition partition) : base(127, partition)
        {
            this.DSDBM_MPT_PRESET_CALL_ID = this.GetField("DSDBM_MPT_PRESET_CALL_ID");
            this.DSDBM_MPT_PRESET_CALL_STRING = this.GetField("DSDBM_MPT_PRESET_CALL_STRING");
            this.DSDBM_MPT_PRESET_CALL_LABEL_REF = this.GetField("DSDBM_MPT_PRESET_CALL_LABEL_REF");
            this.DSDBM_MPT_PRESET_CALL_NETWORK_ID = this.GetField("DSDBM_MPT_PRESET_CALL_NETWORK_ID");
            this.DSDBM_MPT_PRESET_CALL_VOICE_ANNUNCIATION_SLOT_NUMBER = this.GetField("DSDBM_MPT_PRESET_CALL_VOICE_ANNUNCIATION_SLOT_NUMBER");
            this.DSDBM_MPT_PRESET_CALL_LABEL = this.GetField("DSDBM_MPT_PRESET_CALL_LABEL");
            this.DSDBM_MPT_PRESET_CALL_VA_FILENAME = this.GetField("DSDBM_MPT_PRESET_CALL_VA_FILENAME");
        }
    }

    /// <summary>
    /// A row is tied to one record through RecordNumber. Two properties of the same row address the
    /// same record in different columns.
    /// </summary>
    public class DSDBM_MPT_PRESET_CALLSRow : Row<DSDBM_MPT_PRESET_CALLS>
    {
        public Int32 DSDBM_MPT_PRESET_CALL_ID
        {
            get { return this.Parent.DSDBM_MPT_PRESET_CALL_ID.get_ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_PRESET_CALL_ID.set_ValueLongUnsafe(this.RecordNumber, value); }
        }

        public string DSDBM_MPT_PRESET_CALL_STRING
        {
            get { return this.Parent.DSDBM_MPT_PRESET_CALL_STRING.get_ValueStringUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_PRESET_CALL_STRING.set_ValueStringUnsafe(this.RecordNumber, value); }
        }

        /// <summary>
        /// The label reference is an Int32 in its own column, separate from the
        /// DSDBM_MPT_PRESET_CALL_LABEL string. This class writes the two independently and does
        /// nothing to keep them consistent.
        /// </summary>
        public Int32 DSDBM_MPT_PRESET_CALL_LABEL_REF
        {
            get { return this.Parent.DSDBM_MPT_PRESET_CALL_LABEL_REF.get_ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_PRESET_CALL_LABEL_REF.set_ValueLongUnsafe(this.RecordNumber, value); }
        }

        public Int32 DSDBM_MPT_PRESET_CALL_NETWORK_ID
        {
            get { return this.Parent.DSDBM_MPT_PRESET_CALL_NETWORK_ID.get_ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_PRESET_CALL_NETWORK_ID.set_ValueLongUnsafe(this.RecordNumber, value); }
        }

        public Int32 DSDBM_MPT_PRESET_CALL_VOICE_ANNUNCIATION_SLOT_NUMBER
        {
            get { return this.Parent.DSDBM_MPT_PRESET_CALL_VOICE_ANNUNCIATION_SLOT_NUMBER.get_ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_PRESET_CALL_VOICE_ANNUNCIATION_SLOT_NUMBER.set_ValueLongUnsafe(this.RecordNumber, value); }
        }

        /// <summary>
        /// The label and the voice-annunciation file name are string columns passed through
        /// unchanged. The slot number above is a separate Int32 column, and this class does not
        /// link it to the file name.
        /// </summary>
        public string DSDBM_MPT_PRESET_CALL_LABEL
        {
            get { return this.Parent.DSDBM_MPT_PRESET_CALL_LABEL.get_ValueStringUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_PRESET_CALL_LABEL.set_ValueStringUnsafe(this.RecordNumber, value); }
        }

        public string DSDBM_MPT_PRESET_CALL_VA_FILENAME
        {
            get { return this.Parent.DSDBM_MPT_PRESET_CALL_VA_FILENAME.get_ValueStringUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_MPT_PRESET_CALL_VA_FILENAME.set_ValueStringUnsafe(this.RecordNumber, value); }
        }
    }
}
