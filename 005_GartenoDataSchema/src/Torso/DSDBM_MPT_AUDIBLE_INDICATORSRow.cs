/*
 * Gives typed, per-record access to a table's audible indicator settings: each property reads or
 * writes the parent table's field of the same name at this row's RecordNumber, so the row object
 * holds no values of its own. Enum-typed properties are stored as integers and are cast on every
 * get and set. The cadence properties pass strings through unchanged. Because every access goes
 * back to Parent, a value written through one row object is what any later access to the same
 * parent and record number reads.
 */
namespace Garteno.DataSchema.Torso
{
    using Types;

    /// <summary>
    /// Row tied to DSDBM_MPT_AUDIBLE_INDICATORS through the base type's generic argument. The
    /// inherited Parent and RecordNumber select the table and the record that every property below
    /// addresses.
    /// </summary>
    public class DSDBM_MPT_AUDIBLE_INDICATORSRow : Row<DSDBM_MPT_AUDIBLE_INDICATORS>
    {
        /// <summary>
        /// The getter casts the number from get_ValueLongUnsafe straight to dsdbm_enable_t. A C#
        /// enum cast does not check that the number names a defined member, so a stored 7 comes
        /// back as (dsdbm_enable_t)7 rather than failing.
        /// </summary>
        public dsdbm_enable_t DSDBM_MPT_ALERT_SPEECH_CALLS
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_MPT_ALERT_SPEECH_CALLS.get_ValueLongUnsafe(RecordNumber);
            }
            // The setter casts the enum to int before storing, so the field receives the member's
            // underlying number. No range or membership check is made here.
            set { Parent.DSDBM_MPT_ALERT_SPEECH_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Same get/set pattern as the speech-call flag, but on its own field. Each accessor names
        /// its field explicitly, so when a property is copied to add a new one, both the get line
        /// and the set line must be changed.
        /// </summary>
        public dsdbm_enable_t DSDBM_MPT_ALERT_NPD_CALLS
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_MPT_ALERT_NPD_CALLS.get_ValueLongUnsafe(RecordNumber);
            }
            set { Parent.DSDBM_MPT_ALERT_NPD_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_MPT_ALERT_STATUS_CALLS
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_MPT_ALERT_STATUS_CALLS.get_ValueLongUnsafe(RecordNumber);
            }
            set { Parent.DSDBM_MPT_ALERT_STATUS_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_MPT_ALERT_SDM_CALLS
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_MPT_ALERT_SDM_CALLS.get_ValueLongUnsafe(RecordNumber);
            }
            set { Parent.DSDBM_MPT_ALERT_SDM_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Individual and group speech-call alerts are separate columns from the general
        /// speech-call flag. Writing one of them leaves the others untouched.
        /// </summary>
        public dsdbm_enable_t DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS.get_ValueLongUnsafe(RecordNumber);
            }
            set { Parent.DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS.get_ValueLongUnsafe(RecordNumber);
            }
            set { Parent.DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS.get_ValueLongUnsafe(RecordNumber);
            }
            set { Parent.DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Emergency and non-emergency speech alerts are stored independently. Nothing in this row
        /// derives one from the other or from the general flag.
        /// </summary>
        public dsdbm_enable_t DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS.get_ValueLongUnsafe(RecordNumber);
            }
            set { Parent.DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS.get_ValueLongUnsafe(RecordNumber);
            }
            set { Parent.DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS.get_ValueLongUnsafe(RecordNumber);
            }
            set { Parent.DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS.get_ValueLongUnsafe(RecordNumber);
            }
            set { Parent.DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Unlike its neighbours, this property uses pcapps_mptToneSet_t, so the stored integer is
        /// read as a tone set value rather than an enable flag. The same unchecked cast applies on
        /// get and set.
        /// </summary>
        public pcapps_mptToneSet_t DSDBM_AUDIBLE_INDICATOR_TONESET
        {
            get { return (pcapps_mptToneSet_t)this.Parent.DSDBM_AUDIBLE_INDICATOR_TONESET.get_ValueLongUnsafe(RecordNumber); }
            set { this.Parent.DSDBM_AUDIBLE_INDICATOR_TONESET.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_MPT_ALERT_END_OF_VOICE_OVER
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_MPT_ALERT_END_OF_VOICE_OVER.get_ValueLongUnsafe(RecordNumber);
            }
            set { Parent.DSDBM_MPT_ALERT_END_OF_VOICE_OVER.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// DMR group speech alerts live in their own fields next to the MPT ones. Setting an MPT
        /// flag does not change these.
        /// </summary>
        public dsdbm_enable_t DSDBM_DMR_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_DMR_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS.get_ValueLongUnsafe(RecordNumber);
            }
            set { Parent.DSDBM_DMR_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_DMR_ALERT_SPEECH_GRP_EMERGENCY_CALLS
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_DMR_ALERT_SPEECH_GRP_EMERGENCY_CALLS.get_ValueLongUnsafe(RecordNumber);
            }
            set { Parent.DSDBM_DMR_ALERT_SPEECH_GRP_EMERGENCY_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// The default-alert and default-emergency-alert flags are two separate columns. Each
        /// setter writes only its own field.
        /// </summary>
        public dsdbm_enable_t DSDBM_MPT_DMR_USE_DEFAULT_ALERT
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_MPT_DMR_USE_DEFAULT_ALERT.get_ValueLongUnsafe(RecordNumber);
            }
            set { Parent.DSDBM_MPT_DMR_USE_DEFAULT_ALERT.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_MPT_DMR_USE_DEFAULT_EMERGENCY_ALERT
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_MPT_DMR_USE_DEFAULT_EMERGENCY_ALERT.get_ValueLongUnsafe(RecordNumber);
            }
            set { Parent.DSDBM_MPT_DMR_USE_DEFAULT_EMERGENCY_ALERT.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// String fields use get_ValueStringUnsafe and set_ValueStringUnsafe with no cast or
        /// conversion here. Whatever text, or null, the caller passes goes to the field as is, and
        /// this row applies no length or format check.
        /// </summary>
        public string DSDBM_MPT_ALERT_TONE_CADENCE
        {
            get { return this.Parent.DSDBM_MPT_ALERT_TONE_CADENCE.get_ValueStringUnsafe(RecordNumber);
            }
            set { Parent.DSDBM_MPT_ALERT_TONE_CADENCE.set_ValueStringUnsafe(RecordNumber, value);
            }
        }

        public string DSDBM_MPT_GROUP_ALERT_TONE_CADENCE
        {
            get { return this.Parent.DSDBM_MPT_GROUP_ALERT_TONE_CADENCE.get_ValueStringUnsafe(RecordNumber);
            }
            set { Parent.DSDBM_MPT_GROUP_ALERT_TONE_CADENCE.set_ValueStringUnsafe(RecordNumber, value);
            }
        }

        public string DSDBM_MPT_PRIORITY_ALERT_TONE_CADENCE
        {
            get { return this.Parent.DSDBM_MPT_PRIORITY_ALERT_TONE_CADENCE.get_ValueStringUnsafe(RecordNumber);
            }
            set { Parent.DSDBM_MPT_PRIORITY_ALERT_TONE_CADENCE.set_ValueStringUnsafe(RecordNumber, value);
            }
        }

        public string DSDBM_MPT_PRIORITY_GROUP_ALERT_TONE_CADENCE
        {
            get { return this.Parent.DSDBM_MPT_PRIORITY_GROUP_ALERT_TONE_CADENCE.get_ValueStringUnsafe(RecordNumber);
            }
            set { Parent.DSDBM_MPT_PRIORITY_GROUP_ALERT_TONE_CADENCE.set_ValueStringUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// The last cadence string follows the same pass-through pattern as the other four cadence
        /// properties above.
        /// </summary>
        public string DSDBM_MPT_EMERGENCY_RECEIVED_TONE_CADENCE
        {
            get { return this.Parent.DSDBM_MPT_EMERGENCY_RECEIVED_TONE_CADENCE.get_ValueStringUnsafe(RecordNumber);
            }
            set { Parent.DSDBM_MPT_EMERGENCY_RECEIVED_TONE_CADENCE.set_ValueStringUnsafe(RecordNumber, value);
            }
        }
    }
}
