/*
 * Gives typed access to schema item 1098, which holds a single string field. The constructor looks
 * up "DTMFPresetSequence" once, and each row reads or writes that field at its RecordNumber
 * through Parent, keeping no copy of its own.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_DTMF_PRESET_SEQUENCES : DataSchemaItem<DSDBM_DTMF_PRESET_SEQUENCESRow>
    {
        public readonly IDbField DSDBM_DTMFPRESET_SEQUENCE;

        public DSDBM_DTMF_PRESET_SEQUENCES(IDbPartition partition) : base(1098, partition)
        {
            DSDBM_DTMFPRESET_SEQUENCE = GetField("DTMFPresetSequence");
        }
    }

    public class DSDBM_DTMF_PRESET_SEQUENCESRow : Row<DSDBM_DTMF_PRESET_SEQUENCES>
    {
        public string DSDBM_DTMFPRESET_SEQUENCE
        {
            get
            {
                return Parent.DSDBM_DTMFPRESET_SEQUENCE.get_ValueStringUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_DTMFPRESET_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value);
            }
        }
    }
}
