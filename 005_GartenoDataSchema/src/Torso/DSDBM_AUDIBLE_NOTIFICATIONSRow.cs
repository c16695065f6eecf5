/*
 * Row handle for one audible-notification record. Each property reads or writes its record in the
 * matching field of the parent item, casting enable and audio-override values to and from int.
 * ToUserText builds the label shown for the record.
 */
using Types;

// ReSharper disable once CheckNamespace
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_AUDIBLE_NOTIFICATIONSRow : Row<DSDBM_AUDIBLE_NOTIFICATIONS>
    {
        /// <summary>
        /// The label is the record number, followed by the file name in brackets when one is set.
        /// Record 3 with file name alarm.wav gives "3 (alarm.wav)", and with a null or empty name
        /// it gives just "3".
        /// </summary>
        public string ToUserText()
        {
            var fileName = string.IsNullOrEmpty(DSDBM_AUDIBLE_NOTIFICATION_VA_FILENAME) ? string.Empty : string.Format(" ({0})", DSDBM_AUDIBLE_NOTIFICATION_VA_FILENAME);

            return string.Format("{0}{1}", RecordNumber, fileName);
        }

        /// <summary>
        /// Reads the parent's field object on each access. If the item or field was absent when the
        /// parent was built, that field is null and this throws NullReferenceException.
        /// </summary>
        public int DSDBM_AUDIBLE_NOTIFICATION_SLOT_NUMBER
        {
            get
            {
                return Parent.DSDBM_AUDIBLE_NOTIFICATION_SLOT_NUMBER.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_AUDIBLE_NOTIFICATION_SLOT_NUMBER.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// Returned as the raw enum; ToBool and ToEnable in EnumExtensions convert it to and from
        /// bool.
        /// </summary>
        public dsdbm_enable_t DSDBM_AUDIBLE_NOTIFICATION_CONTINUOUS
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_AUDIBLE_NOTIFICATION_CONTINUOUS.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_AUDIBLE_NOTIFICATION_CONTINUOUS.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        public int DSDBM_AUDIBLE_NOTIFICATION_PLAY_COUNT
        {
            get
            {
                return Parent.DSDBM_AUDIBLE_NOTIFICATION_PLAY_COUNT.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_AUDIBLE_NOTIFICATION_PLAY_COUNT.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        public int DSDBM_AUDIBLE_NOTIFICATION_DURATION
        {
            get
            {
                return Parent.DSDBM_AUDIBLE_NOTIFICATION_DURATION.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_AUDIBLE_NOTIFICATION_DURATION.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        public dsdbm_enable_t DSDBM_AUDIBLE_NOTIFICATION_UNINTERRUPTIBLE
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_AUDIBLE_NOTIFICATION_UNINTERRUPTIBLE.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_AUDIBLE_NOTIFICATION_UNINTERRUPTIBLE.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        public dsdbm_rxAudioOverrideOption_t DSDBM_AUDIBLE_NOTIFICATION_RXD_AUDIO_OVERRIDE
        {
            get
            {
                return (dsdbm_rxAudioOverrideOption_t)Parent.DSDBM_AUDIBLE_NOTIFICATION_RXD_AUDIO_OVERRIDE.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_AUDIBLE_NOTIFICATION_RXD_AUDIO_OVERRIDE.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Uses the string accessors; ToUserText treats null and empty values alike.
        /// </summary>
        public string DSDBM_AUDIBLE_NOTIFICATION_VA_FILENAME
        {
            get
            {
                return Parent.DSDBM_AUDIBLE_NOTIFICATION_VA_FILENAME.get_ValueStringUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_AUDIBLE_NOTIFICATION_VA_FILENAME.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }
    }
}
