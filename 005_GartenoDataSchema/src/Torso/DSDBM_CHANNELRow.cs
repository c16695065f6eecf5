/*
 * Exposes one record of the DSDBM_CHANNEL table as a typed object. DSDBM_CHANNELRow derives from
 * Row<DSDBM_CHANNEL> and keeps no channel values of its own: every getter and setter forwards to
 * the column of the same name on Parent, at this row's RecordNumber. Integer columns use
 * get_ValueLongUnsafe/set_ValueLongUnsafe, and enum-typed properties cast to and from int on the
 * way. The two frequency columns use the double accessors, and text columns use the string
 * accessors. Nothing is cached, so each read reflects the column at the moment of the call, and
 * Parent and RecordNumber must be in place before any property is touched.
 */
namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// The only state this row relies on is the inherited Parent and RecordNumber. Each property is
    /// a get/set pair that names the column it forwards to and calls the accessor pair matching
    /// that column's storage type. A new column therefore needs a matching column on Parent plus a
    /// property here following the same pattern. Related columns, such as a number and its text
    /// form, are separate properties, and no setter in this class writes more than one column.
    /// </summary>
    public class DSDBM_CHANNELRow : Row<DSDBM_CHANNEL>
    {

        /// <summary>
        /// The getter casts the stored int to dsdbm_enable_t. C# enum casts do not check that the
        /// number is a named member, so a stored value with no named member comes back as that raw
        /// number instead of failing. For example, a stored 2 is returned as (dsdbm_enable_t)2
        /// whether or not the enum defines it.
        /// </summary>
        public dsdbm_enable_t DSDBM_CHANNEL_IS_BIRDIE_CHANNEL
        {
            get
            {
                // The column is looked up on Parent on every call and then asked for the value at
                // RecordNumber. This class makes no range check on RecordNumber before the call.
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_IS_BIRDIE_CHANNEL.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                // The enum is converted to int before storage, so the column keeps only the
                // number. Any value of the enum type, named or not, is written as it is.
                Parent.DSDBM_CHANNEL_IS_BIRDIE_CHANNEL.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// This value lives in its own column, apart from DSDBM_CHANNEL_IS_BIRDIE_CHANNEL. Setting
        /// one leaves the other as it was, so any pairing of the two can be stored.
        /// </summary>
        public dsdbm_enable_t DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// This flag is independent of DSDBM_CHANNEL_DATA_CHANNEL_TYPE and
        /// DSDBM_CHANNEL_DATA_CHANNEL_REF further down. This class does not make them agree, so
        /// code that changes one must update the others itself wherever they are meant to match.
        /// </summary>
        public dsdbm_enable_t DSDBM_CHANNEL_IS_DATA_CHANNEL
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_IS_DATA_CHANNEL.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_IS_DATA_CHANNEL.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Same enable pattern as above: an int in the column and dsdbm_enable_t at the property,
        /// cast both ways with no validation.
        /// </summary>
        public dsdbm_enable_t DSDBM_CHANNEL_HIDDEN
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_HIDDEN.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_HIDDEN.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// An independent flag column. Reading it never touches the equalisation, compression or
        /// expansion columns that follow.
        /// </summary>
        public dsdbm_enable_t DSDBM_CHANNEL_NOISE_BLANKER_ENABLED
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_NOISE_BLANKER_ENABLED.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_NOISE_BLANKER_ENABLED.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_CHANNEL_MIC_EQUALISATION_DESIRED
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_MIC_EQUALISATION_DESIRED.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_MIC_EQUALISATION_DESIRED.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_CHANNEL_SPEAKER_EQUALISATION_DESIRED
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_SPEAKER_EQUALISATION_DESIRED.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_SPEAKER_EQUALISATION_DESIRED.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// DSDBM_CHANNEL_TX_COMPRESSION_DESIRED, DSDBM_CHANNEL_EXPANSION_DESIRED and
        /// DSDBM_5_CHANNEL_COMPANDING further down are three separate columns. No rule here links
        /// them, so any combination of values can be stored.
        /// </summary>
        public dsdbm_enable_t DSDBM_CHANNEL_TX_COMPRESSION_DESIRED
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_TX_COMPRESSION_DESIRED.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_TX_COMPRESSION_DESIRED.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_CHANNEL_EXPANSION_DESIRED
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_EXPANSION_DESIRED.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_EXPANSION_DESIRED.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// The three T99 flags (individual, group and all) are separate columns. None constrains
        /// the others, so every combination of values is accepted.
        /// </summary>
        public dsdbm_enable_t DSDBM_CHANNEL_T99_IND_CALL_ENABLED
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_T99_IND_CALL_ENABLED.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_T99_IND_CALL_ENABLED.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_CHANNEL_T99_GROUP_CALL_ENABLED
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_T99_GROUP_CALL_ENABLED.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_T99_GROUP_CALL_ENABLED.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_CHANNEL_T99_ALL_CALL_ENABLED
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_T99_ALL_CALL_ENABLED.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_T99_ALL_CALL_ENABLED.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// The ONE and TWO decode flags are separate columns, and enabling one does not change the
        /// other. DSDBM_CHANNEL_SEL_GROUP_DECODE_ENABLED is likewise stored alone.
        /// </summary>
        public dsdbm_enable_t DSDBM_CHANNEL_SEL_RX_DECODE_ONE_ENABLED
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_SEL_RX_DECODE_ONE_ENABLED.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_SEL_RX_DECODE_ONE_ENABLED.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_CHANNEL_SEL_RX_DECODE_TWO_ENABLED
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_SEL_RX_DECODE_TWO_ENABLED.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_SEL_RX_DECODE_TWO_ENABLED.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_CHANNEL_SEL_GROUP_DECODE_ENABLED
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_SEL_GROUP_DECODE_ENABLED.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_SEL_GROUP_DECODE_ENABLED.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// This property uses the double accessors, not the int ones, so the value passes through
        /// with no cast or rounding in this class. The text form lives in
        /// DSDBM_5_CHANNEL_TX_FREQ_UI, a separate string column that this setter does not update.
        /// </summary>
        public double DSDBM_CHANNEL_TX_FREQUENCY
        {
            get
            {
                // Returns exactly what the column holds for this record. For RecordNumber 3 the
                // call is get_ValueDoubleUnsafe(3).
                return Parent.DSDBM_CHANNEL_TX_FREQUENCY.get_ValueDoubleUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_TX_FREQUENCY.set_ValueDoubleUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// Stored apart from DSDBM_CHANNEL_TX_FREQUENCY. Equal TX and RX values are neither implied
        /// nor enforced here, and DSDBM_5_CHANNEL_RX_FREQ_UI is again a separate text column.
        /// </summary>
        public double DSDBM_CHANNEL_RX_FREQUENCY
        {
            get
            {
                return Parent.DSDBM_CHANNEL_RX_FREQUENCY.get_ValueDoubleUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_RX_FREQUENCY.set_ValueDoubleUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// Trace: for a row with RecordNumber 7, reading this property calls
        /// Parent.DSDBM_CHANNEL_BANDWIDTH.get_ValueLongUnsafe(7) and casts the returned int to
        /// cpcmch_channelBandwidth_t. Writing casts the enum back to int and passes it to
        /// set_ValueLongUnsafe(7, ...).
        /// </summary>
        public cpcmch_channelBandwidth_t DSDBM_CHANNEL_BANDWIDTH
        {
            get
            {
                return (cpcmch_channelBandwidth_t)Parent.DSDBM_CHANNEL_BANDWIDTH.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_BANDWIDTH.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// The whole enum value travels as a single int in a single column. This class neither
        /// splits it nor checks it.
        /// </summary>
        public cpcmch_txInhibit_t DSDBM_CHANNEL_TX_INHIBIT_CONDITIONS
        {
            get
            {
                return (cpcmch_txInhibit_t)Parent.DSDBM_CHANNEL_TX_INHIBIT_CONDITIONS.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_TX_INHIBIT_CONDITIONS.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Same int-to-enum round trip as the other enum columns, with no check that the stored
        /// number is a named cpcmbd_busyDetectLevel_t member.
        /// </summary>
        public cpcmbd_busyDetectLevel_t DSDBM_CHANNEL_BUSY_DETECT_LEVEL
        {
            get
            {
                return (cpcmbd_busyDetectLevel_t)Parent.DSDBM_CHANNEL_BUSY_DETECT_LEVEL.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_BUSY_DETECT_LEVEL.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Paired by name with DSDBM_CHANNEL_TX_SUBAUDIBLE_INDEX below, but the two are separate
        /// columns. The type is checked neither against the index nor against
        /// DSDBM_5_TX_SIGNALLING_UI.
        /// </summary>
        public cpcmsa_subAudibleType_t DSDBM_CHANNEL_TX_SUBAUDIBLE_TYPE
        {
            get
            {
                return (cpcmsa_subAudibleType_t)Parent.DSDBM_CHANNEL_TX_SUBAUDIBLE_TYPE.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_TX_SUBAUDIBLE_TYPE.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// The RX type column is independent of the TX one, even though both share the
        /// cpcmsa_subAudibleType_t enum.
        /// </summary>
        public cpcmsa_subAudibleType_t DSDBM_CHANNEL_RX_SUBAUDIBLE_TYPE
        {
            get
            {
                return (cpcmsa_subAudibleType_t)Parent.DSDBM_CHANNEL_RX_SUBAUDIBLE_TYPE.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_RX_SUBAUDIBLE_TYPE.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// A plain int column: the getter returns the accessor's result without a cast. Negative or
        /// out-of-range numbers are stored exactly as given.
        /// </summary>
        public int DSDBM_CHANNEL_TX_SUBAUDIBLE_INDEX
        {
            get
            {
                return Parent.DSDBM_CHANNEL_TX_SUBAUDIBLE_INDEX.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                // The int is handed straight to the column, so whatever limits apply are up to the
                // column, not this row.
                Parent.DSDBM_CHANNEL_TX_SUBAUDIBLE_INDEX.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        public int DSDBM_CHANNEL_RX_SUBAUDIBLE_INDEX
        {
            get
            {
                return Parent.DSDBM_CHANNEL_RX_SUBAUDIBLE_INDEX.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_RX_SUBAUDIBLE_INDEX.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// Stored as a bare int. This class does not resolve it against any other table or check
        /// that it refers to an existing record, and DSDBM_5_CHANNEL_NETWORK_ID_UI is a separate
        /// column.
        /// </summary>
        public int DSDBM_CHANNEL_NETWORK_POINTER
        {
            get
            {
                return Parent.DSDBM_CHANNEL_NETWORK_POINTER.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_NETWORK_POINTER.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// The power level round-trips through int like the other enum columns, and undefined
        /// numbers pass unchanged.
        /// </summary>
        public cpcmch_powerLevel_t DSDBM_CHANNEL_TX_POWER_LEVEL
        {
            get
            {
                return (cpcmch_powerLevel_t)Parent.DSDBM_CHANNEL_TX_POWER_LEVEL.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_TX_POWER_LEVEL.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Its text counterpart, DSDBM_CHANNEL_SEL_RPT_ACC_TONE_SEQUENCE, is a separate string
        /// column. Writing this int does not rewrite that string, and writing the string does not
        /// change this int.
        /// </summary>
        public int DSDBM_CHANNEL_SEL_RPT_ACC_TONE_INDEX_POINTER
        {
            get
            {
                return Parent.DSDBM_CHANNEL_SEL_RPT_ACC_TONE_INDEX_POINTER.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_SEL_RPT_ACC_TONE_INDEX_POINTER.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// Follows the same split as the repeater-access pair: this int, and
        /// DSDBM_CHANNEL_SEL_LEAD_IN_TONE_SEQUENCE as an independent string.
        /// </summary>
        public int DSDBM_CHANNEL_SEL_LEAD_IN_TONE_INDEX_POINTER
        {
            get
            {
                return Parent.DSDBM_CHANNEL_SEL_LEAD_IN_TONE_INDEX_POINTER.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_SEL_LEAD_IN_TONE_INDEX_POINTER.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// The preset, ANI, auto-ack and emergency call pointers are four independent int columns.
        /// None is validated or dereferenced in this class.
        /// </summary>
        public int DSDBM_CHANNEL_PRESET_CALL_POINTER
        {
            get
            {
                return Parent.DSDBM_CHANNEL_PRESET_CALL_POINTER.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_PRESET_CALL_POINTER.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// Has a string companion, DSDBM_CHANNEL_ANI_SEQUENCE, further down, which is kept in its
        /// own column and is not derived from this pointer.
        /// </summary>
        public int DSDBM_CHANNEL_ANI_CALL_POINTER
        {
            get
            {
                return Parent.DSDBM_CHANNEL_ANI_CALL_POINTER.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_ANI_CALL_POINTER.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        public int DSDBM_CHANNEL_AUTO_ACK_CALL_POINTER
        {
            get
            {
                return Parent.DSDBM_CHANNEL_AUTO_ACK_CALL_POINTER.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_AUTO_ACK_CALL_POINTER.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        public int DSDBM_CHANNEL_EMERGENCY_CALL_POINTER
        {
            get
            {
                return Parent.DSDBM_CHANNEL_EMERGENCY_CALL_POINTER.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_EMERGENCY_CALL_POINTER.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// Another enable flag, cast through int in both directions like the others.
        /// </summary>
        public dsdbm_enable_t DSDBM_CHANNEL_SIBTENABLED
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_SIBTENABLED.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_SIBTENABLED.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// The numeric value and DSDBM_CHANNEL_APCO_RX_NAC_HEX are two columns. This setter writes
        /// only the int, so a caller that changes one has to change the text form too if they
        /// should match.
        /// </summary>
        public int DSDBM_CHANNEL_APCO_RX_NAC
        {
            get
            {
                return Parent.DSDBM_CHANNEL_APCO_RX_NAC.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_APCO_RX_NAC.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// The TX counterpart, independent of both the RX value and DSDBM_CHANNEL_APCO_TX_NAC_HEX.
        /// </summary>
        public int DSDBM_CHANNEL_APCO_TX_NAC
        {
            get
            {
                return Parent.DSDBM_CHANNEL_APCO_TX_NAC.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_APCO_TX_NAC.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// Sits beside DSDBM_CHANNEL_TALKGROUP_POINTER and DSDBM_CHANNEL_TALKGROUP_ROW_ID. Each is
        /// read and written alone, so the flag and the stored pointers can hold any combination.
        /// </summary>
        public dsdbm_enable_t DSDBM_CHANNEL_TALKGROUP_ASSIGNED
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_TALKGROUP_ASSIGNED.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_TALKGROUP_ASSIGNED.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        public int DSDBM_CHANNEL_TALKGROUP_POINTER
        {
            get
            {
                return Parent.DSDBM_CHANNEL_TALKGROUP_POINTER.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_TALKGROUP_POINTER.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// The modulator type is an enum cast through int, with no check against the enum's named
        /// members.
        /// </summary>
        public dsdbm_apcoModulationType_t DSDBM_CHANNEL_APCO_MODULATOR_TYPE
        {
            get
            {
                return (dsdbm_apcoModulationType_t)Parent.DSDBM_CHANNEL_APCO_MODULATOR_TYPE.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_APCO_MODULATOR_TYPE.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// An independent enable flag, stored and read like the others above.
        /// </summary>
        public dsdbm_enable_t DSDBM_CHANNEL_REPEATER_TALKAROUND_PERMITTED
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_REPEATER_TALKAROUND_PERMITTED.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_REPEATER_TALKAROUND_PERMITTED.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// The TX and RX polarity are separate columns of the same enum type, so they may differ.
        /// Neither is tied to the subaudible type columns.
        /// </summary>
        public cpcvsa_subAudiblePolarity_t DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY
        {
            get
            {
                return (cpcvsa_subAudiblePolarity_t)Parent.DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        public cpcvsa_subAudiblePolarity_t DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY
        {
            get
            {
                return (cpcvsa_subAudiblePolarity_t)Parent.DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_CHANNEL_PROG_SIGNALLING_ENABLED
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_PROG_SIGNALLING_ENABLED.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_PROG_SIGNALLING_ENABLED.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_CHANNEL_EXTENDED_ALC_ENABLED
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_EXTENDED_ALC_ENABLED.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_EXTENDED_ALC_ENABLED.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Unlike most flags here, this one uses pcapps_controlStatus_t rather than dsdbm_enable_t.
        /// The cast still goes through int, so only the numeric value is shared with the column.
        /// </summary>
        public pcapps_controlStatus_t DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER
        {
            get
            {
                return (pcapps_controlStatus_t)Parent.DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// The slot number is a bare int. DSDBM_CHANNEL_VA_FILENAME at the end of the class is a
        /// separate text column, not derived from this number.
        /// </summary>
        public int DSDBM_CHANNEL_VOICE_ANNUNCIATION_SLOT_NUMBER
        {
            get
            {
                return Parent.DSDBM_CHANNEL_VOICE_ANNUNCIATION_SLOT_NUMBER.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_VOICE_ANNUNCIATION_SLOT_NUMBER.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// The slot choice is stored as an int-backed dsdbm_dmrSlot_t.
        /// DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED below is a separate column with no link
        /// enforced here.
        /// </summary>
        public dsdbm_dmrSlot_t DSDBM_CHANNEL_DMR_SLOT
        {
            get
            {
                return (dsdbm_dmrSlot_t)Parent.DSDBM_CHANNEL_DMR_SLOT.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_DMR_SLOT.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        public dsdbm_enable_t DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// A plain int with no range check in this class, so any integer round-trips unchanged.
        /// </summary>
        public int DSDBM_CHANNEL_DMR_COLOUR_CODE
        {
            get
            {
                return Parent.DSDBM_CHANNEL_DMR_COLOUR_CODE.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_DMR_COLOUR_CODE.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// The list id and DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_POINTER are two columns that are
        /// written separately.
        /// </summary>
        public int DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID
        {
            get
            {
                return Parent.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        public int DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_POINTER
        {
            get
            {
                return Parent.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_POINTER.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_POINTER.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// The type enum and DSDBM_CHANNEL_DATA_CHANNEL_REF are separate. Changing the type does
        /// not clear or adjust the reference.
        /// </summary>
        public dsdbm_dataChannel_t DSDBM_CHANNEL_DATA_CHANNEL_TYPE
        {
            get
            {
                return (dsdbm_dataChannel_t)Parent.DSDBM_CHANNEL_DATA_CHANNEL_TYPE.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_DATA_CHANNEL_TYPE.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        public int DSDBM_CHANNEL_DATA_CHANNEL_REF
        {
            get
            {
                return Parent.DSDBM_CHANNEL_DATA_CHANNEL_REF.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_DATA_CHANNEL_REF.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// Same split as the data channel: an enum type column, plus DSDBM_CHANNEL_PTT_CONTACT_REF
        /// and DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL as independent int columns.
        /// </summary>
        public dsdbm_pttContact_t DSDBM_CHANNEL_PTT_CONTACT_TYPE
        {
            get
            {
                return (dsdbm_pttContact_t)Parent.DSDBM_CHANNEL_PTT_CONTACT_TYPE.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_PTT_CONTACT_TYPE.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        public int DSDBM_CHANNEL_PTT_CONTACT_REF
        {
            get
            {
                return Parent.DSDBM_CHANNEL_PTT_CONTACT_REF.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_PTT_CONTACT_REF.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// A bare int id. This class does not look it up anywhere.
        /// </summary>
        public int DSDBM_CHANNEL_AUDIO_PROFILE_ID
        {
            get
            {
                return Parent.DSDBM_CHANNEL_AUDIO_PROFILE_ID.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_AUDIO_PROFILE_ID.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// Exposed as a raw int rather than dsdbm_enable_t, so callers see and write the stored
        /// number directly, and any integer round-trips unchanged.
        /// </summary>
        public int DSDBM_5_GENERATE_BIRDIE_FLAG
        {
            get
            {
                return Parent.DSDBM_5_GENERATE_BIRDIE_FLAG.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_5_GENERATE_BIRDIE_FLAG.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// String columns use get_ValueStringUnsafe/set_ValueStringUnsafe. The value passes through
        /// with no trimming, length check or null check in this class.
        /// </summary>
        public string DSDBM_5_CHANNEL_LABEL
        {
            get
            {
                return Parent.DSDBM_5_CHANNEL_LABEL.get_ValueStringUnsafe(this.RecordNumber);
            }
            set
            {
                // The string is handed to the column as is, so any length or format limit is up to
                // the column.
                Parent.DSDBM_5_CHANNEL_LABEL.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }

        public int DSDBM_5_ZONE_ID
        {
            get
            {
                return Parent.DSDBM_5_ZONE_ID.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_5_ZONE_ID.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// A plain int column with no derivation from other fields in this class.
        /// </summary>
        public int DSDBM_5_CHANNEL_IDTRACKER
        {
            get
            {
                return Parent.DSDBM_5_CHANNEL_IDTRACKER.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_5_CHANNEL_IDTRACKER.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// An enable flag stored independently of DSDBM_CHANNEL_TX_COMPRESSION_DESIRED and
        /// DSDBM_CHANNEL_EXPANSION_DESIRED.
        /// </summary>
        public dsdbm_enable_t DSDBM_5_CHANNEL_COMPANDING
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_5_CHANNEL_COMPANDING.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_5_CHANNEL_COMPANDING.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// Text kept beside the double DSDBM_CHANNEL_TX_FREQUENCY. No parsing or formatting happens
        /// here, so the two disagree unless the caller writes both.
        /// </summary>
        public string DSDBM_5_CHANNEL_TX_FREQ_UI
        {
            get
            {
                return Parent.DSDBM_5_CHANNEL_TX_FREQ_UI.get_ValueStringUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_5_CHANNEL_TX_FREQ_UI.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }

        public string DSDBM_5_CHANNEL_RX_FREQ_UI
        {
            get
            {
                return Parent.DSDBM_5_CHANNEL_RX_FREQ_UI.get_ValueStringUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_5_CHANNEL_RX_FREQ_UI.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// The TX signalling choice is an int-backed pca_ctcssDcs_t, separate from the
        /// DSDBM_CHANNEL_TX_SUBAUDIBLE_* columns.
        /// </summary>
        public pca_ctcssDcs_t DSDBM_5_TX_SIGNALLING_UI
        {
            get
            {
                return (pca_ctcssDcs_t)Parent.DSDBM_5_TX_SIGNALLING_UI.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_5_TX_SIGNALLING_UI.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        public pca_ctcssDcs_t DSDBM_5_RX_SIGNALLING_UI
        {
            get
            {
                return (pca_ctcssDcs_t)Parent.DSDBM_5_RX_SIGNALLING_UI.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_5_RX_SIGNALLING_UI.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }

        /// <summary>
        /// A separate int column that this class does not tie to DSDBM_CHANNEL_NETWORK_POINTER.
        /// </summary>
        public int DSDBM_5_CHANNEL_NETWORK_ID_UI
        {
            get
            {
                return Parent.DSDBM_5_CHANNEL_NETWORK_ID_UI.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_5_CHANNEL_NETWORK_ID_UI.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// Stored as given, with no check against DSDBM_CHANNEL_SEL_RPT_ACC_TONE_INDEX_POINTER.
        /// </summary>
        public string DSDBM_CHANNEL_SEL_RPT_ACC_TONE_SEQUENCE
        {
            get
            {
                return Parent.DSDBM_CHANNEL_SEL_RPT_ACC_TONE_SEQUENCE.get_ValueStringUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_SEL_RPT_ACC_TONE_SEQUENCE.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }

        public string DSDBM_CHANNEL_SEL_LEAD_IN_TONE_SEQUENCE
        {
            get
            {
                return Parent.DSDBM_CHANNEL_SEL_LEAD_IN_TONE_SEQUENCE.get_ValueStringUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_SEL_LEAD_IN_TONE_SEQUENCE.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// This class makes no uniqueness check, so the same number can be written to several rows
        /// through this setter.
        /// </summary>
        public int DSDBM_CHANNEL_CHANNEL_NUMBER
        {
            get
            {
                return Parent.DSDBM_CHANNEL_CHANNEL_NUMBER.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_CHANNEL_NUMBER.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// An independent int column, kept apart from DSDBM_CHANNEL_TALKGROUP_POINTER and written
        /// without any lookup.
        /// </summary>
        public int DSDBM_CHANNEL_TALKGROUP_ROW_ID
        {
            get
            {
                return Parent.DSDBM_CHANNEL_TALKGROUP_ROW_ID.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_TALKGROUP_ROW_ID.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// The zone id and DSDBM_CHANNEL_DATA_CHANNEL_NUMBER are two ints stored separately from
        /// DSDBM_CHANNEL_DATA_CHANNEL_REF, and none is computed from the others.
        /// </summary>
        public int DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID
        {
            get
            {
                return Parent.DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        public int DSDBM_CHANNEL_DATA_CHANNEL_NUMBER
        {
            get
            {
                return Parent.DSDBM_CHANNEL_DATA_CHANNEL_NUMBER.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_DATA_CHANNEL_NUMBER.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// An int column, independent of the PTT contact type and reference columns.
        /// </summary>
        public int DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL
        {
            get
            {
                return Parent.DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// The sequence strings for ANI, auto-ack and emergency are each stored alone. None is
        /// built from the matching call pointer.
        /// </summary>
        public string DSDBM_CHANNEL_ANI_SEQUENCE
        {
            get
            {
                return Parent.DSDBM_CHANNEL_ANI_SEQUENCE.get_ValueStringUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_ANI_SEQUENCE.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }

        public string DSDBM_CHANNEL_AUTO_ACK_SEQUENCE
        {
            get
            {
                return Parent.DSDBM_CHANNEL_AUTO_ACK_SEQUENCE.get_ValueStringUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_AUTO_ACK_SEQUENCE.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }

        public string DSDBM_CHANNEL_EMERGENCY_SEQUENCE
        {
            get
            {
                return Parent.DSDBM_CHANNEL_EMERGENCY_SEQUENCE.get_ValueStringUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_EMERGENCY_SEQUENCE.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// No hex parsing happens here: the string is stored as given and is never converted into
        /// DSDBM_CHANNEL_APCO_RX_NAC.
        /// </summary>
        public string DSDBM_CHANNEL_APCO_RX_NAC_HEX
        {
            get
            {
                return Parent.DSDBM_CHANNEL_APCO_RX_NAC_HEX.get_ValueStringUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_APCO_RX_NAC_HEX.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// The TX text form, likewise not kept in step with DSDBM_CHANNEL_APCO_TX_NAC.
        /// </summary>
        public string DSDBM_CHANNEL_APCO_TX_NAC_HEX
        {
            get
            {
                return Parent.DSDBM_CHANNEL_APCO_TX_NAC_HEX.get_ValueStringUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_APCO_TX_NAC_HEX.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// Stored as plain text. This class does not open, check or resolve the file name.
        /// </summary>
        public string DSDBM_CHANNEL_VA_FILENAME
        {
            get
            {
                return Parent.DSDBM_CHANNEL_VA_FILENAME.get_ValueStringUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_VA_FILENAME.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// The constructor is empty and takes no arguments, so Parent and RecordNumber come from
        /// the base class or the code that creates the row. Every property reads Parent on each
        /// call, so both must be set before any property is used.
        /// </summary>
        public DSDBM_CHANNELRow()
        {
        }

    }

}
