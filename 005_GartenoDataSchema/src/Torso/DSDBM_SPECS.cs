/*
 * Gives typed access to one table of settings. DSDBM_SPECS looks up each of its 36 stored columns
 * by name once, in its constructor over a partition, and keeps each one as a readonly IDbField.
 * DSDBM_SPECSRow then exposes one property per column, and each property reads or writes its
 * Parent's matching field at the row's RecordNumber. A row therefore holds no values of its own,
 * and every get or set goes straight to the stored column. Enum-typed columns are kept as integers
 * and cast on each access, the serial number goes through the double accessors, and four columns
 * go through the string accessors.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    //This file has been automatically generated, DO NOT MODIFY

    /// <summary>
    /// The schema item
    /// </summary>
    public class DSDBM_SPECS : DataSchemaItem<DSDBM_SPECSRow>
    {
        /// <summary>
        /// A field's C# name need not match the stored column name. The string passed to GetField
        /// in the constructor decides which column the handle binds to; for example,
        /// DSDBM_SPECS_EMERGENCY_MIC binds to the column named CovertMicFitted.
        /// </summary>
        public readonly IDbField DSDBM_SPECS_RADIO_SERIAL_NUMBER;
        public readonly IDbField DSDBM_SPECS_RESET_ON_ERROR;
        /// <summary>
        /// Binds to the column named PATimerRaw, while DSDBM_PATIMER further down binds to a
        /// separate column named PATimer. The two are distinct handles, and writing one does not
        /// change the other.
        /// </summary>
        public readonly IDbField DSDBM_SPECS_PUBLIC_ADD_TIMER;
        public readonly IDbField DSDBM_SPECS_PUBLIC_ADD_VOLUME;
        public readonly IDbField DSDBM_SPECS_LOW_POWER_TRANSMIT_LEVEL;
        public readonly IDbField DSDBM_SPECS_MINIMUM_VOLUME_LEVEL;
        public readonly IDbField DSDBM_SPECS_POWER_ON_MODE;
        public readonly IDbField DSDBM_SPECS_T2000_MIC;
        public readonly IDbField DSDBM_SPECS_EMERGENCY_MIC;
        public readonly IDbField DSDBM_SPECS_RADIO_BAND;
        public readonly IDbField DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL;
        public readonly IDbField DSDBM_SPECS_STARTUP_MODE;
        public readonly IDbField DSDBM_SPECS_TORSO_NAME;
        public readonly IDbField DSDBM_EXTN_ALERT_IS_PERSISTENT;
        public readonly IDbField DSDBM_SPECS_AUTO_POWER_DOWN_TIMER;
        public readonly IDbField DSDBM_GLOBAL_STANDARDS_COMPLIANCE;
        public readonly IDbField DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP;
        public readonly IDbField DSDBM_MIC_SENSITIVITY_LEVEL;
        public readonly IDbField DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS;
        public readonly IDbField DSDBM_SPECS_CUSTOMER_INFORMATION;
        public readonly IDbField DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED;
        public readonly IDbField DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING;
        public readonly IDbField DSDBM_SPECS_RADIO_MODEL_TYPE;
        public readonly IDbField DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE;
        public readonly IDbField DSDBM_SPECS_RADIO_BAND_RANGE;
        public readonly IDbField DSDBM_SPECS_STARTUP_OPTION;
        public readonly IDbField DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID;
        public readonly IDbField DSDBM_SPECS_RADIO_LANGUAGE;
        public readonly IDbField DSDBM_DISABLE_ON_OFF_BUTTON;
        public readonly IDbField DSDBM_AUX_MIC_SENSITIVITY_LEVEL;
        public readonly IDbField DSDBM_SPECS_PRIMARY_RADIO_BODY;
        public readonly IDbField DSDBM_GENERATE_PTT;
        public readonly IDbField DSDBM_GENRATE_FIXED_FORMAT_BURSTS_GRID;
        public readonly IDbField DSDBM_PATIMER;
        public readonly IDbField DSDBM_GENERATE_CONTROL_STATUS;
        public readonly IDbField DSDBM_SPECS_VIRTUAL_BAND_RANGE;

        /// <summary>
        /// Passes 34 and the partition to the base constructor. C# runs the base constructor before
        /// this body, so the base is set up before any GetField lookup below. Readonly fields can
        /// only be assigned here, so adding a column means adding both a field above and a GetField
        /// line in this body.
        /// </summary>
        public DSDBM_SPECS(IDbPartition partition) : base(34, partition)
        {
            // Most lookups in this first group use a short stored name that differs from the field
            // name. Editing one of these strings changes which column the field binds to, while
            // renaming the C# field changes nothing in storage.
            DSDBM_SPECS_RADIO_SERIAL_NUMBER = GetField("SerialNumber");
            DSDBM_SPECS_RESET_ON_ERROR = GetField("ResetOnError");
            DSDBM_SPECS_PUBLIC_ADD_TIMER = GetField("PATimerRaw");
            DSDBM_SPECS_PUBLIC_ADD_VOLUME = GetField("PAPresetVolLevel");
            DSDBM_SPECS_LOW_POWER_TRANSMIT_LEVEL = GetField("LowPowerLevelMeans");
            DSDBM_SPECS_MINIMUM_VOLUME_LEVEL = GetField("MinimumVolumeLevel");
            DSDBM_SPECS_POWER_ON_MODE = GetField("PowerOnMode");
            DSDBM_SPECS_T2000_MIC = GetField("T2000MicAttached");
            DSDBM_SPECS_EMERGENCY_MIC = GetField("CovertMicFitted");
            DSDBM_SPECS_RADIO_BAND = GetField("Band");
            DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL = GetField("MinimumTone");
            // From here most lookups pass the C# field name itself as the stored column name.
            // Renaming such a field without also keeping its string unchanged would therefore bind
            // a different column.
            DSDBM_SPECS_STARTUP_MODE = GetField("DSDBM_SPECS_STARTUP_MODE");
            DSDBM_SPECS_TORSO_NAME = GetField("DSDBM_SPECS_TORSO_NAME");
            DSDBM_EXTN_ALERT_IS_PERSISTENT = GetField("DSDBM_EXTN_ALERT_IS_PERSISTENT");
            DSDBM_SPECS_AUTO_POWER_DOWN_TIMER = GetField("DSDBM_SPECS_AUTO_POWER_DOWN_TIMER");
            DSDBM_GLOBAL_STANDARDS_COMPLIANCE = GetField("DSDBM_GLOBAL_STANDARDS_COMPLIANCE");
            DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP = GetField("DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP");
            DSDBM_MIC_SENSITIVITY_LEVEL = GetField("DSDBM_MIC_SENSITIVITY_LEVEL");
            DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS = GetField("DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS");
            DSDBM_SPECS_CUSTOMER_INFORMATION = GetField("DSDBM_SPECS_CUSTOMER_INFORMATION");
            DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED = GetField("DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED");
            DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING = GetField("DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING");
            DSDBM_SPECS_RADIO_MODEL_TYPE = GetField("DSDBM_SPECS_RADIO_MODEL_TYPE");
            DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE = GetField("DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE");
            DSDBM_SPECS_RADIO_BAND_RANGE = GetField("DSDBM_SPECS_RADIO_BAND_RANGE");
            DSDBM_SPECS_STARTUP_OPTION = GetField("DSDBM_SPECS_STARTUP_OPTION");
            DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID = GetField("DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID");
            DSDBM_SPECS_RADIO_LANGUAGE = GetField("DSDBM_SPECS_RADIO_LANGUAGE");
            DSDBM_DISABLE_ON_OFF_BUTTON = GetField("DSDBM_DISABLE_ON_OFF_BUTTON");
            DSDBM_AUX_MIC_SENSITIVITY_LEVEL = GetField("DSDBM_AUX_MIC_SENSITIVITY_LEVEL");
            DSDBM_SPECS_PRIMARY_RADIO_BODY = GetField("DSDBM_SPECS_PRIMARY_RADIO_BODY");
            // These four lookups return to short stored names. The spelling
            // GenrateFixedFormatBurstsGrid is part of the lookup string, so the string must stay
            // as written to keep binding the same column.
            DSDBM_GENERATE_PTT = GetField("GeneratePTT");
            DSDBM_GENRATE_FIXED_FORMAT_BURSTS_GRID = GetField("GenrateFixedFormatBurstsGrid");
            DSDBM_PATIMER = GetField("PATimer");
            DSDBM_GENERATE_CONTROL_STATUS = GetField("GenerateControlStatus");
            DSDBM_SPECS_VIRTUAL_BAND_RANGE = GetField("DSDBM_SPECS_VIRTUAL_BAND_RANGE");
        }
    }

    /// <summary>
    /// The schema item row
    /// </summary>
    public class DSDBM_SPECSRow : Row<DSDBM_SPECS>
    {
        /// <summary>
        /// The only double-typed column. It uses the Double accessor pair rather than the Long pair
        /// used by the integer and enum columns.
        /// </summary>
        public double DSDBM_SPECS_RADIO_SERIAL_NUMBER
        {
            get { return Parent.DSDBM_SPECS_RADIO_SERIAL_NUMBER.get_ValueDoubleUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_RADIO_SERIAL_NUMBER.set_ValueDoubleUnsafe(RecordNumber, value);}
        }
        /// <summary>
        /// Enum columns are stored as integers: the setter casts the enum to int, and the getter
        /// casts the stored integer back. A C# cast to an enum does not check range. So if 7 is
        /// stored and dsdbm_enable_t has no member with value 7, the getter returns
        /// (dsdbm_enable_t)7 rather than failing.
        /// </summary>
        public dsdbm_enable_t DSDBM_SPECS_RESET_ON_ERROR
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_SPECS_RESET_ON_ERROR.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_RESET_ON_ERROR.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        /// <summary>
        /// Plain int columns pass the value straight through with no cast and no range check here.
        /// Any int, including a negative one, reaches the field exactly as given.
        /// </summary>
        public int DSDBM_SPECS_PUBLIC_ADD_TIMER
        {
            get { return Parent.DSDBM_SPECS_PUBLIC_ADD_TIMER.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_PUBLIC_ADD_TIMER.set_ValueLongUnsafe(RecordNumber, value);}
        }
        public int DSDBM_SPECS_PUBLIC_ADD_VOLUME
        {
            get { return Parent.DSDBM_SPECS_PUBLIC_ADD_VOLUME.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_PUBLIC_ADD_VOLUME.set_ValueLongUnsafe(RecordNumber, value);}
        }
        /// <summary>
        /// The same integer-backed enum pattern, using cpcmch_powerLevel_t. Any limit on which
        /// values are valid is left to the field or to callers, not to this property.
        /// </summary>
        public cpcmch_powerLevel_t DSDBM_SPECS_LOW_POWER_TRANSMIT_LEVEL
        {
            get { return (cpcmch_powerLevel_t)Parent.DSDBM_SPECS_LOW_POWER_TRANSMIT_LEVEL.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_LOW_POWER_TRANSMIT_LEVEL.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        public int DSDBM_SPECS_MINIMUM_VOLUME_LEVEL
        {
            get { return Parent.DSDBM_SPECS_MINIMUM_VOLUME_LEVEL.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_MINIMUM_VOLUME_LEVEL.set_ValueLongUnsafe(RecordNumber, value);}
        }
        public uicm_powerUpOption_t DSDBM_SPECS_POWER_ON_MODE
        {
            get { return (uicm_powerUpOption_t)Parent.DSDBM_SPECS_POWER_ON_MODE.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_POWER_ON_MODE.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        public dsdbm_enable_t DSDBM_SPECS_T2000_MIC
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_SPECS_T2000_MIC.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_T2000_MIC.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        public uicmem_emergencyAudioSrc_t DSDBM_SPECS_EMERGENCY_MIC
        {
            get { return (uicmem_emergencyAudioSrc_t)Parent.DSDBM_SPECS_EMERGENCY_MIC.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_EMERGENCY_MIC.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        public pcapps_radiobands_t DSDBM_SPECS_RADIO_BAND
        {
            get { return (pcapps_radiobands_t)Parent.DSDBM_SPECS_RADIO_BAND.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_RADIO_BAND.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        public uicmau_levelPercent_t DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL
        {
            get { return (uicmau_levelPercent_t)Parent.DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_MINIMUM_TONE_VOLUME_LEVEL.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        public dsdbm_startupMode_t DSDBM_SPECS_STARTUP_MODE
        {
            get { return (dsdbm_startupMode_t)Parent.DSDBM_SPECS_STARTUP_MODE.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_STARTUP_MODE.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        /// <summary>
        /// String columns use the String accessor pair. The value, including null or empty, is
        /// passed to the field unchanged, so any rule on length or content belongs to the field.
        /// </summary>
        public string DSDBM_SPECS_TORSO_NAME
        {
            get { return Parent.DSDBM_SPECS_TORSO_NAME.get_ValueStringUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_TORSO_NAME.set_ValueStringUnsafe(RecordNumber, value);}
        }
        public dsdbm_enable_t DSDBM_EXTN_ALERT_IS_PERSISTENT
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_EXTN_ALERT_IS_PERSISTENT.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_EXTN_ALERT_IS_PERSISTENT.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        public int DSDBM_SPECS_AUTO_POWER_DOWN_TIMER
        {
            get { return Parent.DSDBM_SPECS_AUTO_POWER_DOWN_TIMER.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_AUTO_POWER_DOWN_TIMER.set_ValueLongUnsafe(RecordNumber, value);}
        }
        public dsdbm_standardsCompliance_t DSDBM_GLOBAL_STANDARDS_COMPLIANCE
        {
            get { return (dsdbm_standardsCompliance_t)Parent.DSDBM_GLOBAL_STANDARDS_COMPLIANCE.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_GLOBAL_STANDARDS_COMPLIANCE.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        public dsdbm_enable_t DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_EXTN_ALERT_ACTIVE_ON_STARTUP.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        /// <summary>
        /// Shares its enum type with DSDBM_AUX_MIC_SENSITIVITY_LEVEL. Both columns take the same
        /// set of values but are stored separately, so setting one leaves the other as it was.
        /// </summary>
        public auprof_quantizedGainOffsetDb_t DSDBM_MIC_SENSITIVITY_LEVEL
        {
            get { return (auprof_quantizedGainOffsetDb_t)Parent.DSDBM_MIC_SENSITIVITY_LEVEL.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_MIC_SENSITIVITY_LEVEL.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        public dsdbm_enable_t DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        public string DSDBM_SPECS_CUSTOMER_INFORMATION
        {
            get { return Parent.DSDBM_SPECS_CUSTOMER_INFORMATION.get_ValueStringUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_CUSTOMER_INFORMATION.set_ValueStringUnsafe(RecordNumber, value);}
        }
        public dsdbm_enable_t DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        public dsdbm_enable_t DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        public dsdbm_radioModel_t DSDBM_SPECS_RADIO_MODEL_TYPE
        {
            get { return (dsdbm_radioModel_t)Parent.DSDBM_SPECS_RADIO_MODEL_TYPE.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_RADIO_MODEL_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        public dsdbm_enable_t DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        /// <summary>
        /// An enum column, whereas DSDBM_SPECS_VIRTUAL_BAND_RANGE further down is held as a string.
        /// Code that copies between the two must convert explicitly.
        /// </summary>
        public dsdbm_radioBandRange_t DSDBM_SPECS_RADIO_BAND_RANGE
        {
            get { return (dsdbm_radioBandRange_t)Parent.DSDBM_SPECS_RADIO_BAND_RANGE.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_RADIO_BAND_RANGE.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        public dsdbm_startupOption_t DSDBM_SPECS_STARTUP_OPTION
        {
            get { return (dsdbm_startupOption_t)Parent.DSDBM_SPECS_STARTUP_OPTION.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_STARTUP_OPTION.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        /// <summary>
        /// Stored and returned as a plain int. No lookup against any network list happens in this
        /// property.
        /// </summary>
        public int DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID
        {
            get { return Parent.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value);}
        }
        /// <summary>
        /// Held as a string rather than an enum, so no cast applies and any text is accepted here.
        /// </summary>
        public string DSDBM_SPECS_RADIO_LANGUAGE
        {
            get { return Parent.DSDBM_SPECS_RADIO_LANGUAGE.get_ValueStringUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_RADIO_LANGUAGE.set_ValueStringUnsafe(RecordNumber, value);}
        }
        public dsdbm_enable_t DSDBM_DISABLE_ON_OFF_BUTTON
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DISABLE_ON_OFF_BUTTON.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_DISABLE_ON_OFF_BUTTON.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        public auprof_quantizedGainOffsetDb_t DSDBM_AUX_MIC_SENSITIVITY_LEVEL
        {
            get { return (auprof_quantizedGainOffsetDb_t)Parent.DSDBM_AUX_MIC_SENSITIVITY_LEVEL.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_AUX_MIC_SENSITIVITY_LEVEL.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        public dsdbm_enable_t DSDBM_SPECS_PRIMARY_RADIO_BODY
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_SPECS_PRIMARY_RADIO_BODY.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_PRIMARY_RADIO_BODY.set_ValueLongUnsafe(RecordNumber, (int)value);}
        }
        /// <summary>
        /// Plain int rather than enum, unlike the dsdbm_enable_t flags above. A value such as 2 or
        /// -1 is written as is, with no mapping to a defined member.
        /// </summary>
        public int DSDBM_GENERATE_PTT
        {
            get { return Parent.DSDBM_GENERATE_PTT.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_GENERATE_PTT.set_ValueLongUnsafe(RecordNumber, value);}
        }
        public int DSDBM_GENRATE_FIXED_FORMAT_BURSTS_GRID
        {
            get { return Parent.DSDBM_GENRATE_FIXED_FORMAT_BURSTS_GRID.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_GENRATE_FIXED_FORMAT_BURSTS_GRID.set_ValueLongUnsafe(RecordNumber, value);}
        }
        /// <summary>
        /// Binds the PATimer column, separate from the PATimerRaw column behind
        /// DSDBM_SPECS_PUBLIC_ADD_TIMER. A write through this property does not change that one.
        /// </summary>
        public int DSDBM_PATIMER
        {
            get { return Parent.DSDBM_PATIMER.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_PATIMER.set_ValueLongUnsafe(RecordNumber, value);}
        }
        public int DSDBM_GENERATE_CONTROL_STATUS
        {
            get { return Parent.DSDBM_GENERATE_CONTROL_STATUS.get_ValueLongUnsafe(RecordNumber);} 
            set { Parent.DSDBM_GENERATE_CONTROL_STATUS.set_ValueLongUnsafe(RecordNumber, value);}
        }
        /// <summary>
        /// Unlike the enum column DSDBM_SPECS_RADIO_BAND_RANGE, this one goes through the String
        /// accessors, so it has no enum cast and no set of defined values.
        /// </summary>
        public string DSDBM_SPECS_VIRTUAL_BAND_RANGE
        {
            get { return Parent.DSDBM_SPECS_VIRTUAL_BAND_RANGE.get_ValueStringUnsafe(RecordNumber);} 
            set { Parent.DSDBM_SPECS_VIRTUAL_BAND_RANGE.set_ValueStringUnsafe(RecordNumber, value);}
        }
    }
}
