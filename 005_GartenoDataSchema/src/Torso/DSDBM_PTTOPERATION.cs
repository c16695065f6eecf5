/*
 * Describes the PTT operation record type. DSDBM_PTTOPERATION binds thirteen fields from the
 * partition at construction, and DSDBM_PTTOPERATIONRow turns each one into a typed property for
 * the record at RecordNumber. Twelve of the thirteen properties hold an enum, which is stored as
 * an integer and cast on every read and write; DSDBM_PTT_AUDIO_SRC_TAP_CONFIG alone is a plain
 * integer. A row holds no values of its own: every access goes through the field objects on
 * Parent.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_PTTOPERATION : DataSchemaItem<DSDBM_PTTOPERATIONRow>
    {
        public readonly Types.IDbField DSDBM_PTT_MONITOR_ACTIVATION_MODE;
        public readonly Types.IDbField DSDBM_PTT_DE_KEY_AFTER_MONITOR_ACTIVATION;
        public readonly Types.IDbField DSDBM_PTT_PRESS_CALL_SETUP;
        public readonly Types.IDbField DSDBM_PTT_DE_KEY_AFTER_PTT_CALL_SETUP;
        public readonly Types.IDbField DSDBM_PTT_INHIBITED_BY_EMERGENCY_MODE;
        public readonly Types.IDbField DSDBM_PTT_INHIBITED_BY_MIC_ON_HOOK;
        public readonly Types.IDbField DSDBM_PTT_INHIBITED_BY_EXTERNAL_CONTROL;
        public readonly Types.IDbField DSDBM_PTT_STATE_IS_REFLECTED;
        public readonly Types.IDbField DSDBM_PTT_INHIBIT_IS_INDICATED_TO_USER;
        public readonly Types.IDbField DSDBM_PTT_TRANSMISSION_TYPE;
        public readonly Types.IDbField DSDBM_PTT_PRIORITY;
        public readonly Types.IDbField DSDBM_PTT_AUDIO_SRC_TAP_CONFIG;
        public readonly Types.IDbField DSDBM_MPT_SINGLE_PRESS_PTT_CALL;

        /// <summary>
        /// Passes 25 and the partition to the base constructor. Most stored names here are short
        /// forms that differ from the C# members, and DSDBM_PTT_AUDIO_SRC_TAP_CONFIG binds to
        /// MicSelect. A search for a member name will therefore not find its stored name; to change
        /// a binding, edit the string, not the member.
        /// </summary>
        public DSDBM_PTTOPERATION(Types.IDbPartition partition) : base(25, partition)
        {
            this.DSDBM_PTT_MONITOR_ACTIVATION_MODE = this.GetField("PTTMonitor");
            this.DSDBM_PTT_DE_KEY_AFTER_MONITOR_ACTIVATION = this.GetField("De-keyAfterPTTMonitor");
            this.DSDBM_PTT_PRESS_CALL_SETUP = this.GetField("PTTPressCallSetup");
            this.DSDBM_PTT_DE_KEY_AFTER_PTT_CALL_SETUP = this.GetField("De-keyAfterPTTCallSetup");
            this.DSDBM_PTT_INHIBITED_BY_EMERGENCY_MODE = this.GetField("PTTInhibitedByEmergency");
            this.DSDBM_PTT_INHIBITED_BY_MIC_ON_HOOK = this.GetField("PTTInhibitedByMicOnHook");
            this.DSDBM_PTT_INHIBITED_BY_EXTERNAL_CONTROL = this.GetField("PTTInhibitedByExternalControl");
            this.DSDBM_PTT_STATE_IS_REFLECTED = this.GetField("PTTStateIsReflected");
            this.DSDBM_PTT_INHIBIT_IS_INDICATED_TO_USER = this.GetField("PTTInhibitIsIndicatedToUser");
            this.DSDBM_PTT_TRANSMISSION_TYPE = this.GetField("PTTTransmissionType");
            this.DSDBM_PTT_PRIORITY = this.GetField("PTTPriority");
            // Bound to MicSelect. The row exposes this field as a raw int, so nothing here checks
            // what its values mean.
            this.DSDBM_PTT_AUDIO_SRC_TAP_CONFIG = this.GetField("MicSelect");
            this.DSDBM_MPT_SINGLE_PRESS_PTT_CALL = this.GetField("DSDBM_MPT_SINGLE_PRESS_PTT_CALL");
        }
    }

    public class DSDBM_PTTOPERATIONRow : Garteno.DataSchema.Row<DSDBM_PTTOPERATION>
    {
        /// <summary>
        /// Cast from the stored integer to pscvtr_pttMonitorActivationMode_t on read. The cast does
        /// not reject numbers outside the enum's defined members.
        /// </summary>
        public pscvtr_pttMonitorActivationMode_t DSDBM_PTT_MONITOR_ACTIVATION_MODE
        {
            get
            {
                return (pscvtr_pttMonitorActivationMode_t)this.Parent.DSDBM_PTT_MONITOR_ACTIVATION_MODE.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_PTT_MONITOR_ACTIVATION_MODE.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        /// <summary>
        /// Every dsdbm_enable_t property in this row follows one pattern: the getter casts the
        /// stored integer to dsdbm_enable_t, and the setter stores (int)value. The stored integer
        /// is therefore exactly the enum's numeric value.
        /// </summary>
        public dsdbm_enable_t DSDBM_PTT_DE_KEY_AFTER_MONITOR_ACTIVATION
        {
            get
            {
                return (dsdbm_enable_t)this.Parent.DSDBM_PTT_DE_KEY_AFTER_MONITOR_ACTIVATION.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_PTT_DE_KEY_AFTER_MONITOR_ACTIVATION.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        public dsdbm_enable_t DSDBM_PTT_PRESS_CALL_SETUP
        {
            get
            {
                return (dsdbm_enable_t)this.Parent.DSDBM_PTT_PRESS_CALL_SETUP.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_PTT_PRESS_CALL_SETUP.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        /// <summary>
        /// DSDBM_PTT_DE_KEY_AFTER_MONITOR_ACTIVATION is a dsdbm_enable_t, but this de-key setting
        /// is typed as pscvtr_pttCallSetupDeKeyOption_t. Both are still stored through the same
        /// integer accessors.
        /// </summary>
        public pscvtr_pttCallSetupDeKeyOption_t DSDBM_PTT_DE_KEY_AFTER_PTT_CALL_SETUP
        {
            get
            {
                return (pscvtr_pttCallSetupDeKeyOption_t)this.Parent.DSDBM_PTT_DE_KEY_AFTER_PTT_CALL_SETUP.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_PTT_DE_KEY_AFTER_PTT_CALL_SETUP.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        /// <summary>
        /// The three inhibit settings are bound to three separate stored fields: emergency, mic on
        /// hook and external control. Each is read and written through its own field object.
        /// </summary>
        public dsdbm_enable_t DSDBM_PTT_INHIBITED_BY_EMERGENCY_MODE
        {
            get
            {
                return (dsdbm_enable_t)this.Parent.DSDBM_PTT_INHIBITED_BY_EMERGENCY_MODE.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_PTT_INHIBITED_BY_EMERGENCY_MODE.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        public dsdbm_enable_t DSDBM_PTT_INHIBITED_BY_MIC_ON_HOOK
        {
            get
            {
                return (dsdbm_enable_t)this.Parent.DSDBM_PTT_INHIBITED_BY_MIC_ON_HOOK.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_PTT_INHIBITED_BY_MIC_ON_HOOK.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        public dsdbm_enable_t DSDBM_PTT_INHIBITED_BY_EXTERNAL_CONTROL
        {
            get
            {
                return (dsdbm_enable_t)this.Parent.DSDBM_PTT_INHIBITED_BY_EXTERNAL_CONTROL.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_PTT_INHIBITED_BY_EXTERNAL_CONTROL.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        public dsdbm_enable_t DSDBM_PTT_STATE_IS_REFLECTED
        {
            get
            {
                return (dsdbm_enable_t)this.Parent.DSDBM_PTT_STATE_IS_REFLECTED.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_PTT_STATE_IS_REFLECTED.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        public dsdbm_enable_t DSDBM_PTT_INHIBIT_IS_INDICATED_TO_USER
        {
            get
            {
                return (dsdbm_enable_t)this.Parent.DSDBM_PTT_INHIBIT_IS_INDICATED_TO_USER.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_PTT_INHIBIT_IS_INDICATED_TO_USER.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        /// <summary>
        /// Transmission type and priority each have their own enum. Both are converted to and from
        /// the stored integer the same way as the enable flags.
        /// </summary>
        public pscvtr_pttTxType_t DSDBM_PTT_TRANSMISSION_TYPE
        {
            get
            {
                return (pscvtr_pttTxType_t)this.Parent.DSDBM_PTT_TRANSMISSION_TYPE.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_PTT_TRANSMISSION_TYPE.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        public pscvtr_pttPriority_t DSDBM_PTT_PRIORITY
        {
            get
            {
                return (pscvtr_pttPriority_t)this.Parent.DSDBM_PTT_PRIORITY.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_PTT_PRIORITY.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        /// <summary>
        /// The one untyped value in this row. It is read and written as int with no cast, so any
        /// integer the field holds passes through as it is.
        /// </summary>
        public int DSDBM_PTT_AUDIO_SRC_TAP_CONFIG
        {
            get
            {
                return this.Parent.DSDBM_PTT_AUDIO_SRC_TAP_CONFIG.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_PTT_AUDIO_SRC_TAP_CONFIG.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }
        
        /// <summary>
        /// Bound under a stored name equal to its C# member, unlike most fields in this record. It
        /// is typed as dsdbm_enable_t like the other flags.
        /// </summary>
        public dsdbm_enable_t DSDBM_MPT_SINGLE_PRESS_PTT_CALL
        {
            get
            {
                return (dsdbm_enable_t)this.Parent.DSDBM_MPT_SINGLE_PRESS_PTT_CALL.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                this.Parent.DSDBM_MPT_SINGLE_PRESS_PTT_CALL.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
    }
}
