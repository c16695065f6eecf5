/*
 * Typed access to the radio assembly partition. RadioAssembly lazily creates the single
 * DSDBM_RADIO_ASSEMBLY_DATA item, which binds item 3 of the partition and looks up its five fields
 * by name once, at construction. Each DSDBM_RADIO_ASSEMBLY_DATARow property then reads or writes
 * its own record of one field through the parent, casting the stored numbers to and from the enum
 * types.
 */
using Types;

namespace Garteno.DataSchema.RadioAssembly
{
    public class RadioAssembly : IDataSchemaPartition
    {
        readonly IDbPartition _partition;

        public RadioAssembly(IDbPartition partition)
        {
            _partition = partition;
        }

        private DSDBM_RADIO_ASSEMBLY_DATA _DSDBM_RADIO_ASSEMBLY_DATA;
        /// <summary>
        /// Created on first read and reused afterwards; building it loads item 3 if the partition
        /// has it.
        /// </summary>
        public DSDBM_RADIO_ASSEMBLY_DATA DSDBM_RADIO_ASSEMBLY_DATA
        {
            get
            {
                if (_DSDBM_RADIO_ASSEMBLY_DATA == null)
                {
                    _DSDBM_RADIO_ASSEMBLY_DATA = new DSDBM_RADIO_ASSEMBLY_DATA(_partition);
                }
                return _DSDBM_RADIO_ASSEMBLY_DATA;
            }
        }
    }

    public class DSDBM_RADIO_ASSEMBLY_DATA : DataSchemaItem<DSDBM_RADIO_ASSEMBLY_DATARow>
    {
        public readonly IDbField DSDBM_CHASSIS_SERIAL_NUMBER;
        public readonly IDbField DSDBM_PORTABLE_NUMBER_OF_KEYS;
        public readonly IDbField DSDBM_PORTABLE_SELECTOR_TYPE;
        public readonly IDbField DSDBM_THREE_WAY_SELECTOR;
       public readonly IDbField DSDBM_SPEAKER_TYPE;

       /// <summary>
       /// The GetField calls leave a field null when item 3 or that field is absent, and the row
       /// properties then throw NullReferenceException when used.
       /// </summary>
       public DSDBM_RADIO_ASSEMBLY_DATA(IDbPartition partition) : base(3, partition)
       {
           DSDBM_CHASSIS_SERIAL_NUMBER = GetField("DSDBM_CHASSIS_SERIAL_NUMBER");
           DSDBM_PORTABLE_NUMBER_OF_KEYS = GetField("DSDBM_PORTABLE_NUMBER_OF_KEYS");
           DSDBM_PORTABLE_SELECTOR_TYPE = GetField("DSDBM_PORTABLE_SELECTOR_TYPE");
           DSDBM_THREE_WAY_SELECTOR = GetField("DSDBM_THREE_WAY_SELECTOR");
           DSDBM_SPEAKER_TYPE = GetField("DSDBM_SPEAKER_TYPE");
       }
    }

    public class DSDBM_RADIO_ASSEMBLY_DATARow : Row<DSDBM_RADIO_ASSEMBLY_DATA>
    {
        /// <summary>
        /// Held as a double in the database rather than as a long.
        /// </summary>
        public double DSDBM_CHASSIS_SERIAL_NUMBER
        {
            get
            {
                return Parent.DSDBM_CHASSIS_SERIAL_NUMBER.get_ValueDoubleUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHASSIS_SERIAL_NUMBER.set_ValueDoubleUnsafe(this.RecordNumber, value);
            }
        }

        public dsdbm_portableNumberOfKeys_t DSDBM_PORTABLE_NUMBER_OF_KEYS
        {
            get
            {
                // The cast accepts any stored number, so values outside the enum's declared
                // members come through unchanged.
                return (dsdbm_portableNumberOfKeys_t)Parent.DSDBM_PORTABLE_NUMBER_OF_KEYS.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                // Stored as the enum's int value; the same cast pattern holds for the other enum
                // properties below.
                Parent.DSDBM_PORTABLE_NUMBER_OF_KEYS.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        public dsdbm_portableSelectorHardwareType_t DSDBM_PORTABLE_SELECTOR_TYPE
        {
            get
            {
                return (dsdbm_portableSelectorHardwareType_t)Parent.DSDBM_PORTABLE_SELECTOR_TYPE.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_PORTABLE_SELECTOR_TYPE.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }


        public dsdbm_threeWaySelectorHardwareType_t DSDBM_THREE_WAY_SELECTOR
        {
            get
            {
                return (dsdbm_threeWaySelectorHardwareType_t)Parent.DSDBM_THREE_WAY_SELECTOR.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_THREE_WAY_SELECTOR.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        public dsdbm_speakerType_t DSDBM_SPEAKER_TYPE
        {
            get
            {
                return (dsdbm_speakerType_t)Parent.DSDBM_SPEAKER_TYPE.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_SPEAKER_TYPE.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
    }
}
