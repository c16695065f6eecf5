/*
 * Gives typed access to the fields of one record in a channels-in-zone table. Each property
 * forwards its get and set to the matching column object on Parent and passes RecordNumber, so the
 * column reads or writes only this record's cell. The row keeps no field values of its own: Parent
 * and RecordNumber, which come through the Row<DSDBM_CHANNELS_IN_ZONE> base, decide which storage
 * is touched. Integer and enum fields use the Long accessors, text uses the String accessors and
 * the two frequencies use the Double accessors. Properties are independent of one another: writing
 * one never updates another, even where two columns hold the same setting in different forms.
 */
using System;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Every accessor dereferences Parent, so any property access on a row whose Parent is null
    /// throws NullReferenceException. Two row objects with the same Parent and RecordNumber address
    /// the same cells, so a value written through one is what the other reads.
    /// </summary>
    public class DSDBM_CHANNELS_IN_ZONERow : Row<DSDBM_CHANNELS_IN_ZONE>
    {
        /// <summary>
        /// Exposed as a plain int, while the other birdie-related properties below use
        /// dsdbm_enable_t. Callers get the raw stored number here and no enum conversion is applied
        /// in either direction.
        /// </summary>
        public int DSDBM_GENERATE_BIRDIE_FLAG
        {
            get
            {
                // Each read goes back to the column at RecordNumber; nothing is cached in the row.
                // A value changed through another row object for the same record shows up on the
                // next read.
                return Parent.DSDBM_GENERATE_BIRDIE_FLAG.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                // The incoming int is passed through as given. This class does no range check, so
                // any int reaches the column.
                Parent.DSDBM_GENERATE_BIRDIE_FLAG.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// The string is passed to and from the column untouched. Whether null or overlong text is
        /// accepted depends on the column's set_ValueStringUnsafe, not on this property.
        /// </summary>
        public string DSDBM_CHANNEL_LABEL
        {
            get
            {
                return Parent.DSDBM_CHANNEL_LABEL.get_ValueStringUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_LABEL.set_ValueStringUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// Holds an integer id with no check in this class that it refers to an existing record.
        /// Keeping it consistent with whatever it identifies is left to the code that sets it.
        /// </summary>
        public int DSDBM_1123_ZONE_ID
        {
            get
            {
                return Parent.DSDBM_1123_ZONE_ID.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_1123_ZONE_ID.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// Another plain int column, read and written directly with no conversion.
        /// </summary>
        public int DSDBM_CHANNEL_IDTRACKER
        {
            get
            {
                return Parent.DSDBM_CHANNEL_IDTRACKER.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_IDTRACKER.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// First of the dsdbm_enable_t properties. The getter casts the stored integer to the enum,
        /// and C# enum casts do no validation. For example, a stored 7 with no member of that value
        /// comes back as (dsdbm_enable_t)7 instead of throwing, so code that switches on the result
        /// needs a default branch.
        /// </summary>
        public dsdbm_enable_t DSDBM_IS_BIRDIE_CHANNEL
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_IS_BIRDIE_CHANNEL.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                // The (Int32) cast stores the member's numeric value, not its name. Renaming enum
                // members leaves stored data readable, but renumbering them changes the meaning of
                // every record already stored.
                Parent.DSDBM_IS_BIRDIE_CHANNEL.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// Stored in its own column, apart from DSDBM_IS_BIRDIE_CHANNEL and
        /// DSDBM_GENERATE_BIRDIE_FLAG. Setting any one of the three leaves the other two as they
        /// were.
        /// </summary>
        public dsdbm_enable_t DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// Independent of DSDBM_CHANNEL_DATA_CHANNEL_TYPE further down. Neither setter writes the
        /// other's column, so the two can disagree unless callers keep them in step.
        /// </summary>
        public dsdbm_enable_t DSDBM_IS_DATA_CHANNEL
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_IS_DATA_CHANNEL.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_IS_DATA_CHANNEL.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// Typed as int rather than dsdbm_enable_t, unlike most on/off style fields here. The
        /// stored number is returned as is, with no mapping to named values.
        /// </summary>
        public int DSDBM_SW_DECRYPTION_ENABLED
        {
            get
            {
                return Parent.DSDBM_SW_DECRYPTION_ENABLED.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_SW_DECRYPTION_ENABLED.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// A separate column from DSDBM_SW_DECRYPTION_ENABLED. Enabling one direction does not
        /// change the other.
        /// </summary>
        public int DSDBM_SW_ENCRYPTION_ENABLED
        {
            get
            {
                return Parent.DSDBM_SW_ENCRYPTION_ENABLED.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_SW_ENCRYPTION_ENABLED.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// Uses the same cast pattern as the other dsdbm_enable_t properties, so an unnamed stored
        /// number is returned without error.
        /// </summary>
        public dsdbm_enable_t DSDBM_HIDDEN_CHANNEL
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_HIDDEN_CHANNEL.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_HIDDEN_CHANNEL.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// One column per audio-processing option. The noise blanker, the two equalisation
        /// settings, compression, expansion and companding are set individually, with no coupling
        /// between them.
        /// </summary>
        public dsdbm_enable_t DSDBM_NOISE_BLANKER
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_NOISE_BLANKER.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_NOISE_BLANKER.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        public dsdbm_enable_t DSDBM_MIC_EQUALISATION
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_MIC_EQUALISATION.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_MIC_EQUALISATION.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// Separate from DSDBM_MIC_EQUALISATION, so microphone and speaker equalisation can differ
        /// per record.
        /// </summary>
        public dsdbm_enable_t DSDBM_SPEAKER_EQUALISATION
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_SPEAKER_EQUALISATION.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_SPEAKER_EQUALISATION.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// Not linked to DSDBM_RECEPTION_EXPANSION or DSDBM_CHANNEL_COMPANDING. Setting
        /// DSDBM_CHANNEL_COMPANDING does not switch either of these on or off.
        /// </summary>
        public dsdbm_enable_t DSDBM_TX_COMPRESSION
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_TX_COMPRESSION.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_TX_COMPRESSION.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        public dsdbm_enable_t DSDBM_RECEPTION_EXPANSION
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_RECEPTION_EXPANSION.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_RECEPTION_EXPANSION.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// Its own column, independent of the compression and expansion properties above.
        /// </summary>
        public dsdbm_enable_t DSDBM_CHANNEL_COMPANDING
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_COMPANDING.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_COMPANDING.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// The individual, group and all-call receive settings are three separate columns, each
        /// read and written on its own.
        /// </summary>
        public dsdbm_enable_t DSDBM_T99INDIVIDUAL_CALL_RECEIVE
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_T99INDIVIDUAL_CALL_RECEIVE.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_T99INDIVIDUAL_CALL_RECEIVE.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        public dsdbm_enable_t DSDBM_T99GROUP_CALL_RECEIVE
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_T99GROUP_CALL_RECEIVE.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_T99GROUP_CALL_RECEIVE.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        public dsdbm_enable_t DSDBM_T99ALL_CALL_RECEIVE
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_T99ALL_CALL_RECEIVE.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_T99ALL_CALL_RECEIVE.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// Despite the table-like name, this is exposed as a dsdbm_enable_t value like the receive
        /// settings above, not as an index.
        /// </summary>
        public dsdbm_enable_t DSDBM_CHANNEL_T99TONE_TABLE
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_T99TONE_TABLE.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_T99TONE_TABLE.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// The two decode-enable flags and DSDBM_GROUP_CALL_DECODE are stored separately. Turning
        /// one on leaves the others unchanged.
        /// </summary>
        public dsdbm_enable_t DSDBM_RX_DECODE_ONE_ENABLED
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_RX_DECODE_ONE_ENABLED.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_RX_DECODE_ONE_ENABLED.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        public dsdbm_enable_t DSDBM_RX_DECODE_TWO_ENABLED
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_RX_DECODE_TWO_ENABLED.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_RX_DECODE_TWO_ENABLED.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        public dsdbm_enable_t DSDBM_GROUP_CALL_DECODE
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_GROUP_CALL_DECODE.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_GROUP_CALL_DECODE.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// The text form of the transmit frequency lives in its own column, apart from the Double
        /// in DSDBM_CHANNEL_TX_FREQ. Writing this string does not parse it into the Double, and
        /// writing the Double does not reformat this string, so callers must update both.
        /// </summary>
        public string DSDBM_CHANNEL_TX_FREQ_UI
        {
            get
            {
                return Parent.DSDBM_CHANNEL_TX_FREQ_UI.get_ValueStringUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_TX_FREQ_UI.set_ValueStringUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// Stored and returned as Double through the Double accessors with no rounding in this
        /// class. Units are whatever the writer used; this class does not fix them.
        /// </summary>
        public Double DSDBM_CHANNEL_TX_FREQ
        {
            get
            {
                return Parent.DSDBM_CHANNEL_TX_FREQ.get_ValueDoubleUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_TX_FREQ.set_ValueDoubleUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// The receive counterpart of DSDBM_CHANNEL_TX_FREQ_UI, with the same rule: the string and
        /// the Double below are updated separately.
        /// </summary>
        public string DSDBM_CHANNEL_RX_FREQ_UI
        {
            get
            {
                return Parent.DSDBM_CHANNEL_RX_FREQ_UI.get_ValueStringUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_RX_FREQ_UI.set_ValueStringUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// Independent of the transmit frequency, so a record can hold different receive and
        /// transmit values, and writing one leaves the other as it was.
        /// </summary>
        public Double DSDBM_CHANNEL_RX_FREQ
        {
            get
            {
                return Parent.DSDBM_CHANNEL_RX_FREQ.get_ValueDoubleUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_RX_FREQ.set_ValueDoubleUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// Cast to and from cpcmch_channelBandwidth_t. An unnamed stored number is returned as is,
        /// like the other enum properties.
        /// </summary>
        public cpcmch_channelBandwidth_t DSDBM_1123_CHANNEL_BANDWIDTH
        {
            get
            {
                return (cpcmch_channelBandwidth_t)Parent.DSDBM_1123_CHANNEL_BANDWIDTH.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_1123_CHANNEL_BANDWIDTH.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// Stored as the numeric value of cpcmch_txInhibit_t, with no validation on either read or
        /// write.
        /// </summary>
        public cpcmch_txInhibit_t DSDBM_TX_INHIBIT
        {
            get
            {
                return (cpcmch_txInhibit_t)Parent.DSDBM_TX_INHIBIT.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_TX_INHIBIT.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// Uses cpcmbd_busyDetectLevel_t, a different enum from the other receive settings. Its
        /// values are not interchangeable with dsdbm_enable_t without an explicit cast.
        /// </summary>
        public cpcmbd_busyDetectLevel_t DSDBM_RX_BUSY_DETECT
        {
            get
            {
                return (cpcmbd_busyDetectLevel_t)Parent.DSDBM_RX_BUSY_DETECT.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_RX_BUSY_DETECT.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// Transmit and receive sub-audible types are separate columns, so a record can hold a
        /// different type for each direction.
        /// </summary>
        public cpcmsa_subAudibleType_t DSDBM_TX_SUBAUDIBLE_TYPE
        {
            get
            {
                return (cpcmsa_subAudibleType_t)Parent.DSDBM_TX_SUBAUDIBLE_TYPE.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_TX_SUBAUDIBLE_TYPE.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// Receive counterpart of DSDBM_TX_SUBAUDIBLE_TYPE, set and read independently of it.
        /// </summary>
        public cpcmsa_subAudibleType_t DSDBM_RX_SUBAUDIBLE_TYPE
        {
            get
            {
                return (cpcmsa_subAudibleType_t)Parent.DSDBM_RX_SUBAUDIBLE_TYPE.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_RX_SUBAUDIBLE_TYPE.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// DSDBM_TX_SIGNALLING_UI, DSDBM_TX_SUBAUDIBLE_INDEX and DSDBM_TX_SUBAUDIBLE_TYPE are three
        /// columns with one setter each. Nothing here derives one from another, so changing this
        /// value alone leaves the index and type as they were.
        /// </summary>
        public pca_ctcssDcs_t DSDBM_TX_SIGNALLING_UI
        {
            get
            {
                return (pca_ctcssDcs_t)Parent.DSDBM_TX_SIGNALLING_UI.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_TX_SIGNALLING_UI.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// A plain int that this class never checks against any list or table. An out-of-range
        /// index is stored as given.
        /// </summary>
        public int DSDBM_TX_SUBAUDIBLE_INDEX
        {
            get
            {
                return Parent.DSDBM_TX_SUBAUDIBLE_INDEX.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_TX_SUBAUDIBLE_INDEX.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// Receive-side counterpart of DSDBM_TX_SIGNALLING_UI, typed as pca_ctcssDcs_t and not tied
        /// to the transmit setting.
        /// </summary>
        public pca_ctcssDcs_t DSDBM_RX_SIGNALLING_UI
        {
            get
            {
                return (pca_ctcssDcs_t)Parent.DSDBM_RX_SIGNALLING_UI.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_RX_SIGNALLING_UI.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// Like the transmit index, stored as a raw int with no bounds check.
        /// </summary>
        public int DSDBM_RX_SUBAUDIBLE_INDEX
        {
            get
            {
                return Parent.DSDBM_RX_SUBAUDIBLE_INDEX.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_RX_SUBAUDIBLE_INDEX.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// DSDBM_CHANNEL_NETWORK_ID and DSDBM_CHANNEL_NETWORK_ID_UI are both int and live in
        /// separate columns. Writing one does not copy into the other.
        /// </summary>
        public int DSDBM_CHANNEL_NETWORK_ID
        {
            get
            {
                return Parent.DSDBM_CHANNEL_NETWORK_ID.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// The second network-id column. Its value may differ from DSDBM_CHANNEL_NETWORK_ID unless
        /// callers set both.
        /// </summary>
        public int DSDBM_CHANNEL_NETWORK_ID_UI
        {
            get
            {
                return Parent.DSDBM_CHANNEL_NETWORK_ID_UI.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_NETWORK_ID_UI.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// Cast to and from cpcmch_powerLevel_t, so the stored number is the enum member's numeric
        /// value.
        /// </summary>
        public cpcmch_powerLevel_t DSDBM_TX_POWER
        {
            get
            {
                return (cpcmch_powerLevel_t)Parent.DSDBM_TX_POWER.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_TX_POWER.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// Each pointer field here is paired with a sequence string in a separate column. Changing
        /// this pointer does not refresh DSDBM_CHANNEL_SEL_RPT_ACC_TONE_SEQUENCE.
        /// </summary>
        public int DSDBM_CHANNEL_SEL_RPT_ACC_TONE_INDEX_POINTER
        {
            get
            {
                return Parent.DSDBM_CHANNEL_SEL_RPT_ACC_TONE_INDEX_POINTER.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_SEL_RPT_ACC_TONE_INDEX_POINTER.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// String partner of the pointer above. It is written independently, so it keeps its old
        /// text until set directly.
        /// </summary>
        public string DSDBM_CHANNEL_SEL_RPT_ACC_TONE_SEQUENCE
        {
            get
            {
                return Parent.DSDBM_CHANNEL_SEL_RPT_ACC_TONE_SEQUENCE.get_ValueStringUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_SEL_RPT_ACC_TONE_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// Lead-in tone pointer, independent of the repeater-access pointer above, with its own
        /// sequence column below.
        /// </summary>
        public int DSDBM_CHANNEL_SEL_LEAD_IN_TONE_INDEX_POINTER
        {
            get
            {
                return Parent.DSDBM_CHANNEL_SEL_LEAD_IN_TONE_INDEX_POINTER.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_SEL_LEAD_IN_TONE_INDEX_POINTER.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// Updated only through this setter. Changing DSDBM_CHANNEL_SEL_LEAD_IN_TONE_INDEX_POINTER
        /// leaves this text unchanged.
        /// </summary>
        public string DSDBM_CHANNEL_SEL_LEAD_IN_TONE_SEQUENCE
        {
            get
            {
                return Parent.DSDBM_CHANNEL_SEL_LEAD_IN_TONE_SEQUENCE.get_ValueStringUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_SEL_LEAD_IN_TONE_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// Unlike the ANI, auto-ack and emergency pointers below, this pointer has no matching
        /// sequence string in this row.
        /// </summary>
        public int DSDBM_CHANNEL_PRESET_CALL_POINTER
        {
            get
            {
                return Parent.DSDBM_CHANNEL_PRESET_CALL_POINTER.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_PRESET_CALL_POINTER.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// The pointer and DSDBM_CHANNEL_ANI_SEQUENCE are separate columns, so keeping them
        /// consistent falls to the caller.
        /// </summary>
        public int DSDBM_CHANNEL_ANI_CALL_POINTER
        {
            get
            {
                return Parent.DSDBM_CHANNEL_ANI_CALL_POINTER.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_ANI_CALL_POINTER.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        public string DSDBM_CHANNEL_ANI_SEQUENCE
        {
            get
            {
                return Parent.DSDBM_CHANNEL_ANI_SEQUENCE.get_ValueStringUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_ANI_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// The auto-acknowledge pointer and its sequence follow the same pointer-plus-string
        /// pattern, with no link between the two setters.
        /// </summary>
        public int DSDBM_CHANNEL_AUTO_ACK_CALL_POINTER
        {
            get
            {
                return Parent.DSDBM_CHANNEL_AUTO_ACK_CALL_POINTER.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_AUTO_ACK_CALL_POINTER.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        public string DSDBM_CHANNEL_AUTO_ACK_SEQUENCE
        {
            get
            {
                return Parent.DSDBM_CHANNEL_AUTO_ACK_SEQUENCE.get_ValueStringUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_AUTO_ACK_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// The emergency pointer and DSDBM_CHANNEL_EMERGENCY_SEQUENCE are written separately.
        /// Assigning one does not regenerate the other.
        /// </summary>
        public int DSDBM_CHANNEL_EMERGENCY_CALL_POINTER
        {
            get
            {
                return Parent.DSDBM_CHANNEL_EMERGENCY_CALL_POINTER.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_EMERGENCY_CALL_POINTER.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        public string DSDBM_CHANNEL_EMERGENCY_SEQUENCE
        {
            get
            {
                return Parent.DSDBM_CHANNEL_EMERGENCY_SEQUENCE.get_ValueStringUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_EMERGENCY_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// Another dsdbm_enable_t flag, converted with plain casts like the others.
        /// </summary>
        public dsdbm_enable_t DSDBM_CHANNEL_SIBTENABLED
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_SIBTENABLED.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_SIBTENABLED.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// Nothing in this class keeps channel numbers unique across records; two rows can hold the
        /// same value.
        /// </summary>
        public int DSDBM_CHANNEL_CHANNEL_NUMBER
        {
            get
            {
                return Parent.DSDBM_CHANNEL_CHANNEL_NUMBER.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_CHANNEL_NUMBER.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// Independent of the individual signalling settings above. Clearing it does not clear any
        /// pointer or sequence column.
        /// </summary>
        public dsdbm_enable_t DSDBM_CHANNEL_PROG_SIGNALLING_ENABLED
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_PROG_SIGNALLING_ENABLED.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_PROG_SIGNALLING_ENABLED.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// The integer and hex-text forms are separate columns. For example, setting this to 26
        /// leaves DSDBM_CHANNEL_APCO_RX_NAC_HEX holding its previous text, not "1A", until it is
        /// written too.
        /// </summary>
        public int DSDBM_CHANNEL_APCO_RX_NAC
        {
            get
            {
                return Parent.DSDBM_CHANNEL_APCO_RX_NAC.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_APCO_RX_NAC.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// Text is stored as given, with no parsing or format check, so it can disagree with
        /// DSDBM_CHANNEL_APCO_RX_NAC.
        /// </summary>
        public string DSDBM_CHANNEL_APCO_RX_NAC_HEX
        {
            get
            {
                return Parent.DSDBM_CHANNEL_APCO_RX_NAC_HEX.get_ValueStringUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_APCO_RX_NAC_HEX.set_ValueStringUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// The transmit code follows the same split as the receive code: an int here and a string
        /// in DSDBM_CHANNEL_APCO_TX_NAC_HEX.
        /// </summary>
        public int DSDBM_CHANNEL_APCO_TX_NAC
        {
            get
            {
                return Parent.DSDBM_CHANNEL_APCO_TX_NAC.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_APCO_TX_NAC.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        public string DSDBM_CHANNEL_APCO_TX_NAC_HEX
        {
            get
            {
                return Parent.DSDBM_CHANNEL_APCO_TX_NAC_HEX.get_ValueStringUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_APCO_TX_NAC_HEX.set_ValueStringUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// DSDBM_CHANNEL_TALKGROUP_ROW_ID and DSDBM_CHANNEL_TALKGROUP_POINTER are both plain ints
        /// in separate columns. Setting one does not update the other.
        /// </summary>
        public int DSDBM_CHANNEL_TALKGROUP_ROW_ID
        {
            get
            {
                return Parent.DSDBM_CHANNEL_TALKGROUP_ROW_ID.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_TALKGROUP_ROW_ID.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        public int DSDBM_CHANNEL_TALKGROUP_POINTER
        {
            get
            {
                return Parent.DSDBM_CHANNEL_TALKGROUP_POINTER.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_TALKGROUP_POINTER.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// Cast to and from dsdbm_apcoModulationType_t, stored as the member's numeric value.
        /// </summary>
        public dsdbm_apcoModulationType_t DSDBM_CHANNEL_APCO_MODULATOR_TYPE
        {
            get
            {
                return (dsdbm_apcoModulationType_t)Parent.DSDBM_CHANNEL_APCO_MODULATOR_TYPE.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_APCO_MODULATOR_TYPE.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// A dsdbm_enable_t flag stored in its own column, unrelated to the frequency fields.
        /// </summary>
        public dsdbm_enable_t DSDBM_CHANNEL_REPEATER_TALKAROUND_PERMITTED
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_REPEATER_TALKAROUND_PERMITTED.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_REPEATER_TALKAROUND_PERMITTED.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// Transmit and receive polarities are separate cpcvsa_subAudiblePolarity_t columns and can
        /// be set to different values.
        /// </summary>
        public cpcvsa_subAudiblePolarity_t DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY
        {
            get
            {
                return (cpcvsa_subAudiblePolarity_t)Parent.DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        public cpcvsa_subAudiblePolarity_t DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY
        {
            get
            {
                return (cpcvsa_subAudiblePolarity_t)Parent.DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// Uses pcapps_controlStatus_t rather than dsdbm_enable_t, so comparing it with the on/off
        /// fields above needs an explicit cast between the two enum types.
        /// </summary>
        public pcapps_controlStatus_t DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER
        {
            get
            {
                return (pcapps_controlStatus_t)Parent.DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// The file name string and DSDBM_CHANNEL_VOICE_ANNUNCIATION_SLOT_NUMBER are independent
        /// columns, and this class checks neither against the other.
        /// </summary>
        public string DSDBM_CHANNEL_VA_FILENAME
        {
            get
            {
                return Parent.DSDBM_CHANNEL_VA_FILENAME.get_ValueStringUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_VA_FILENAME.set_ValueStringUnsafe(RecordNumber, value);
            }
        }

        public int DSDBM_CHANNEL_VOICE_ANNUNCIATION_SLOT_NUMBER
        {
            get
            {
                return Parent.DSDBM_CHANNEL_VOICE_ANNUNCIATION_SLOT_NUMBER.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_VOICE_ANNUNCIATION_SLOT_NUMBER.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        public dsdbm_enable_t DSDBM_CHANNEL_EXTENDED_ALC_ENABLED
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_EXTENDED_ALC_ENABLED.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_EXTENDED_ALC_ENABLED.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// Cast to and from dsdbm_dmrSlot_t. DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED is a
        /// separate column and is not changed when the slot changes.
        /// </summary>
        public dsdbm_dmrSlot_t DSDBM_CHANNEL_DMR_SLOT
        {
            get
            {
                return (dsdbm_dmrSlot_t)Parent.DSDBM_CHANNEL_DMR_SLOT.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_DMR_SLOT.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        public dsdbm_enable_t DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// A plain int with no range check here, so any int reaches the column.
        /// </summary>
        public int DSDBM_CHANNEL_DMR_COLOUR_CODE
        {
            get
            {
                return Parent.DSDBM_CHANNEL_DMR_COLOUR_CODE.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_DMR_COLOUR_CODE.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// An integer list id, stored with no lookup to confirm it exists.
        /// </summary>
        public int DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID
        {
            get
            {
                return Parent.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// The data channel type, zone id and number are three separate columns, each with its own
        /// setter and no cross-checks.
        /// </summary>
        public dsdbm_dataChannel_t DSDBM_CHANNEL_DATA_CHANNEL_TYPE
        {
            get
            {
                return (dsdbm_dataChannel_t)Parent.DSDBM_CHANNEL_DATA_CHANNEL_TYPE.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_DATA_CHANNEL_TYPE.set_ValueLongUnsafe(RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// Like DSDBM_1123_ZONE_ID, an int id that this class does not validate.
        /// </summary>
        public int DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID
        {
            get
            {
                return Parent.DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        public int DSDBM_CHANNEL_DATA_CHANNEL_NUMBER
        {
            get
            {
                return Parent.DSDBM_CHANNEL_DATA_CHANNEL_NUMBER.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_DATA_CHANNEL_NUMBER.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// Read and written as a raw int with no conversion.
        /// </summary>
        public int DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL
        {
            get
            {
                return Parent.DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// The last column accessor. It stores an int id with no lookup, following the same Parent
        /// and RecordNumber forwarding as every other property.
        /// </summary>
        public int DSDBM_CHANNEL_AUDIO_PROFILE_ID
        {
            get
            {
                return Parent.DSDBM_CHANNEL_AUDIO_PROFILE_ID.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_CHANNEL_AUDIO_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value);
            }
        }
    }
}
