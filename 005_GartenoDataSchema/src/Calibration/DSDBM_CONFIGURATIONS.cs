/*
 * Wraps one table, which the constructor hands to its base as number 0 together with the
 * partition. The constructor resolves seven fields by name once. The Row class reads and writes
 * them through the parent's field objects at the row's RecordNumber, so two Row objects with the
 * same RecordNumber see the same values. Most of the fields are plain integers; one is a string
 * and one is exposed as an enum.
 */
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Calibration
{
    public class DSDBM_CONFIGURATIONS : DataSchemaItem<DSDBM_CONFIGURATIONSRow>
    {
        public DSDBM_CONFIGURATIONS(IDbPartition partition) : base(0, partition)
        {
            // The first two lookup keys, "RadioTier" and "Band_t9k_cal", differ from their member
            // names, while the other five repeat their member names. Only the string decides which
            // field is bound.
            DSDBM_RADIO_TIER_VIRTUAL = GetField("RadioTier");
            DSDBM_PCA_FIELD_BAND_T9K = GetField("Band_t9k_cal");
            DSDBM_PCA_FIELD_SUBBAND = GetField("DSDBM_PCA_FIELD_SUBBAND");
            DSDBM_PCA_FIELD_TX_TCXO_1 = GetField("DSDBM_PCA_FIELD_TX_TCXO_1");
            DSDBM_PCA_FIELD_TX_TCXO_2 = GetField("DSDBM_PCA_FIELD_TX_TCXO_2");
            DSDBM_PCA_FIELD_RX_TCXO_1 = GetField("DSDBM_PCA_FIELD_RX_TCXO_1");
            DSDBM_PCA_FIELD_RX_TCXO_2 = GetField("DSDBM_PCA_FIELD_RX_TCXO_2");
        }

        public readonly IDbField DSDBM_RADIO_TIER_VIRTUAL;
        public readonly IDbField DSDBM_PCA_FIELD_BAND_T9K;
        public readonly IDbField DSDBM_PCA_FIELD_SUBBAND;
        public readonly IDbField DSDBM_PCA_FIELD_TX_TCXO_1;
        public readonly IDbField DSDBM_PCA_FIELD_TX_TCXO_2;
        public readonly IDbField DSDBM_PCA_FIELD_RX_TCXO_1;
        public readonly IDbField DSDBM_PCA_FIELD_RX_TCXO_2;
    }
    public class DSDBM_CONFIGURATIONSRow : Row<DSDBM_CONFIGURATIONS>
    {
        /// <summary>
        /// This is the only string field in the row; the rest go through ValueLongUnsafe and come
        /// back as int.
        /// </summary>
        public string DSDBM_RADIO_TIER_VIRTUAL { get { return Parent.DSDBM_RADIO_TIER_VIRTUAL.ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_RADIO_TIER_VIRTUAL.ValueStringUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_BAND_T9K { get { return Parent.DSDBM_PCA_FIELD_BAND_T9K.ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_BAND_T9K.ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// The stored integer is cast to pcapps_radiobands_t and the setter casts the enum back
        /// with (int). C# enum casts do not check the value, so a stored number that matches no
        /// enum member is still returned as that enum type, and it round-trips unchanged when
        /// written back.
        /// </summary>
        public pcapps_radiobands_t DSDBM_PCA_FIELD_SUBBAND { get { return (pcapps_radiobands_t)Parent.DSDBM_PCA_FIELD_SUBBAND.ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_SUBBAND.ValueLongUnsafe(RecordNumber, (int)value); } }
        public int DSDBM_PCA_FIELD_TX_TCXO_1 { get { return Parent.DSDBM_PCA_FIELD_TX_TCXO_1.ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_TX_TCXO_1.ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_TX_TCXO_2 { get { return Parent.DSDBM_PCA_FIELD_TX_TCXO_2.ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_TX_TCXO_2.ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_RX_TCXO_1 { get { return Parent.DSDBM_PCA_FIELD_RX_TCXO_1.ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_RX_TCXO_1.ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_RX_TCXO_2 { get { return Parent.DSDBM_PCA_FIELD_RX_TCXO_2.ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_RX_TCXO_2.ValueLongUnsafe(RecordNumber, value); } }
    }
}
