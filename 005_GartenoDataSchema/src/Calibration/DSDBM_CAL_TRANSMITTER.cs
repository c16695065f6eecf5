/*
 * Exposes the calibration schema for a transmitter as named IDbField handles over rows of type
 * DSDBM_CAL_TRANSMITTERRow. The constructor passes 41 and the supplied partition to the
 * DataSchemaItem base, then fills every public readonly field by calling GetField with a name
 * string. Because the fields are readonly, they are fixed once construction finishes, and callers
 * read them afterwards as shared, unchanging handles. The handles come in groups: whole-table
 * entries first, then per-bias, per-frequency, per-power-level and per-threshold entries, each
 * group following its own suffix pattern.
 */
using Types;

namespace Garteno.DataSchema.Calibration
{
    /// <summary>
    /// Holds no state beyond the field handles assigned in the constructor, and declares no methods
    /// of its own.
    /// </summary>
    public class DSDBM_CAL_TRANSMITTER : DataSchemaItem<DSDBM_CAL_TRANSMITTERRow>
    {

        // Public IDbField constatnts that are local to this DS
        public readonly IDbField DSDBM_FINAL_BIAS1;
        public readonly IDbField DSDBM_FINAL_BIAS2;
        public readonly IDbField DSDBM_TX_DRIVER_BIAS_LIMIT_VS_FREQ;
        public readonly IDbField DSDBM_TX_FREQUENCY_CAL_PTS;
        public readonly IDbField DSDBM_FOWARD_POWER_CAL_PTS;
        public readonly IDbField DSDBM_REVERSE_POWER_VSWR;
        public readonly IDbField DSDBM_POWER_LEVELSQRT;
        public readonly IDbField DSDBM_TX_TEMPERATURE_THRESHOLDS;
        public readonly IDbField DSDBM_TX_BIAS_DEMUX;

        /// <summary>
        /// Bias1 entries pair a standby current and its set value with lettered sub-points. For
        /// each of A through D there is a DB_FINAL entry followed by a target current, a DAC slider
        /// and a current value.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_BIAS1STANDBYCURRENT;
        public readonly IDbField DSDBM_PCA_FIELD_SETBIAS1STANDBYCURRENT;
        public readonly IDbField DSDBM_PCA_FIELD_DB_FINAL_BIAS1A;
        public readonly IDbField DSDBM_PCA_FIELD_BIAS1TARGETCURRENTA;
        public readonly IDbField DSDBM_PCA_FIELD_BIAS1DACSLIDERA;
        public readonly IDbField DSDBM_PCA_FIELD_BIAS1CURRENTVALUEA;
        public readonly IDbField DSDBM_PCA_FIELD_DB_FINAL_BIAS1B;

        /// <summary>
        /// Sub-point B of Bias1 continues the A pattern with its target current, DAC slider and
        /// current value.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_BIAS1TARGETCURRENTB;
        public readonly IDbField DSDBM_PCA_FIELD_BIAS1DACSLIDERB;
        public readonly IDbField DSDBM_PCA_FIELD_BIAS1CURRENTVALUEB;

        /// <summary>
        /// Sub-point C of Bias1 has the same four handles as A and B, starting with its DB_FINAL
        /// entry.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_DB_FINAL_BIAS1C;
        public readonly IDbField DSDBM_PCA_FIELD_BIAS1TARGETCURRENTC;
        public readonly IDbField DSDBM_PCA_FIELD_BIAS1DACSLIDERC;
        public readonly IDbField DSDBM_PCA_FIELD_BIAS1CURRENTVALUEC;

        /// <summary>
        /// Sub-point D of Bias1 repeats the pattern; its current value is declared just after this
        /// short block.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_DB_FINAL_BIAS1D;
        public readonly IDbField DSDBM_PCA_FIELD_BIAS1TARGETCURRENTD;
        public readonly IDbField DSDBM_PCA_FIELD_BIAS1DACSLIDERD;

        /// <summary>
        /// Sub-point E of Bias1 has only the DB_FINAL entry and no target, slider or current-value
        /// handles. Code that loops over the lettered sub-points must treat E separately.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_BIAS1CURRENTVALUED;
        public readonly IDbField DSDBM_PCA_FIELD_DB_FINAL_BIAS1E;

        /// <summary>
        /// Bias2 mirrors the Bias1 layout letter for letter, including the lone DB_FINAL entry for
        /// sub-point E, so edits to one group usually need matching edits in the other.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_BIAS2STANDBYCURRENT;
        public readonly IDbField DSDBM_PCA_FIELD_SETBIAS2STANDBYCURRENT;
        public readonly IDbField DSDBM_PCA_FIELD_DB_FINAL_BIAS2A;
        public readonly IDbField DSDBM_PCA_FIELD_BIAS2TARGETCURRENTA;
        public readonly IDbField DSDBM_PCA_FIELD_BIAS2DACSLIDERA;
        public readonly IDbField DSDBM_PCA_FIELD_BIAS2CURRENTVALUEA;
        public readonly IDbField DSDBM_PCA_FIELD_DB_FINAL_BIAS2B;

        public readonly IDbField DSDBM_PCA_FIELD_BIAS2TARGETCURRENTB;
        public readonly IDbField DSDBM_PCA_FIELD_BIAS2DACSLIDERB;
        public readonly IDbField DSDBM_PCA_FIELD_BIAS2CURRENTVALUEB;

        public readonly IDbField DSDBM_PCA_FIELD_DB_FINAL_BIAS2C;
        public readonly IDbField DSDBM_PCA_FIELD_BIAS2TARGETCURRENTC;
        public readonly IDbField DSDBM_PCA_FIELD_BIAS2DACSLIDERC;
        public readonly IDbField DSDBM_PCA_FIELD_BIAS2CURRENTVALUEC;

        public readonly IDbField DSDBM_PCA_FIELD_DB_FINAL_BIAS2D;
        public readonly IDbField DSDBM_PCA_FIELD_BIAS2TARGETCURRENTD;
        public readonly IDbField DSDBM_PCA_FIELD_BIAS2DACSLIDERD;

        public readonly IDbField DSDBM_PCA_FIELD_BIAS2CURRENTVALUED;
        public readonly IDbField DSDBM_PCA_FIELD_DB_FINAL_BIAS2E;

        /// <summary>
        /// A single measured-current handle stands apart from both bias groups.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_MEASURED_CURRENT;

        /// <summary>
        /// Five frequency-indexed driver bias limits, F0 through F4, are followed by one MAX entry.
        /// The same F0 to F4 indexing recurs in the clamp targets, the current-value limits and the
        /// power check boxes below, so index n in one group lines up with index n in the others.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F0;
        public readonly IDbField DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F1;
        public readonly IDbField DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F2;
        public readonly IDbField DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F3;
        public readonly IDbField DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F4;
        public readonly IDbField DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_MAX;

        /// <summary>
        /// Clamp target power uses the same F0 to F4 indexing as the driver bias limits, which
        /// gives five entries with no MAX counterpart.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F0;
        public readonly IDbField DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F1;
        public readonly IDbField DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F2;
        public readonly IDbField DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F3;
        public readonly IDbField DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F4;

        /// <summary>
        /// The driver bias group has one standby current, one target current and one current value.
        /// These are followed by an unindexed TxDriverBias and five indexed entries, 0 through 4.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_TXDRIVERBIASSTANDBYCURRENT;
        public readonly IDbField DSDBM_PCA_FIELD_TXDRIVERBIASTARGETCURRENT;
        public readonly IDbField DSDBM_PCA_FIELD_TXDRIVERBIASCURRENTVALUE;
        public readonly IDbField DSDBM_PCA_FIELD_TXDRIVERBIAS;
        public readonly IDbField DSDBM_PCA_FIELD_TXDRIVERBIAS0;
        public readonly IDbField DSDBM_PCA_FIELD_TXDRIVERBIAS1;
        public readonly IDbField DSDBM_PCA_FIELD_TXDRIVERBIAS2;
        public readonly IDbField DSDBM_PCA_FIELD_TXDRIVERBIAS3;
        public readonly IDbField DSDBM_PCA_FIELD_TXDRIVERBIAS4;

        /// <summary>
        /// Current-value companions for the five driver bias limits F0 to F4. There is no
        /// current-value entry for the MAX limit.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F0_CUR_VAL;
        public readonly IDbField DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F1_CUR_VAL;
        public readonly IDbField DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F2_CUR_VAL;
        public readonly IDbField DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F3_CUR_VAL;
        public readonly IDbField DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F4_CUR_VAL;

        /// <summary>
        /// Per-point entries of the frequency calibration table are lettered A through E, five in
        /// all, rather than numbered like the F0 to F4 groups.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSA;
        public readonly IDbField DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSB;
        public readonly IDbField DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSC;
        public readonly IDbField DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSD;
        public readonly IDbField DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSE;

        /// <summary>
        /// The forward power calibration table is split into four numbered points, 0 through 3, one
        /// fewer than the frequency-indexed groups.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_DB_FORWARD_POWER_CAL_PTS_0;
        public readonly IDbField DSDBM_PCA_FIELD_DB_FORWARD_POWER_CAL_PTS_1;
        public readonly IDbField DSDBM_PCA_FIELD_DB_FORWARD_POWER_CAL_PTS_2;
        public readonly IDbField DSDBM_PCA_FIELD_DB_FORWARD_POWER_CAL_PTS_3;

        /// <summary>
        /// Five check-box handles follow the F0 to F4 index used by the frequency groups.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRCHECKBOXF0;
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRCHECKBOXF1;
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRCHECKBOXF2;
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRCHECKBOXF3;
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRCHECKBOXF4;

        /// <summary>
        /// Five transmit-power handles, one for each frequency index F0 to F4.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRF0;
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRF1;
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRF2;
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRF3;
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRF4;

        /// <summary>
        /// Target power is given at five levels, VL, L, M, H and VH. The DAC slider and
        /// current-value groups below use the same five levels in the same order.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRTARGETPWRVL;
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRTARGETPWRL;
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRTARGETPWRM;
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRTARGETPWRH;
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRTARGETPWRVH;

        /// <summary>
        /// DAC slider handles for the five power levels, in the same VL to VH order as the targets.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRDACSLIDERVL;
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRDACSLIDERL;
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRDACSLIDERM;
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRDACSLIDERH;
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRDACSLIDERVH;

        /// <summary>
        /// Current-value handles for the five power levels, completing a target, slider and
        /// current-value triple for each level.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRCURRENTVALVL;
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRCURRENTVALL;
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRCURRENTVALM;
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRCURRENTVALH;
        public readonly IDbField DSDBM_PCA_FIELD_TXPWRCURRENTVALVH;

        /// <summary>
        /// The temperature threshold table is split into four numbered entries, 0 through 3.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_DB_TX_TEMP_THRESHOLDS_0;
        public readonly IDbField DSDBM_PCA_FIELD_DB_TX_TEMP_THRESHOLDS_1;
        public readonly IDbField DSDBM_PCA_FIELD_DB_TX_TEMP_THRESHOLDS_2;
        public readonly IDbField DSDBM_PCA_FIELD_DB_TX_TEMP_THRESHOLDS_3;

        /// <summary>
        /// Three standalone handles that belong to none of the indexed groups.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_TCXOFREQUENCY;
        public readonly IDbField DSDBM_PCA_FIELD_GENERATEINSTRUCTIONS;
        public readonly IDbField DSDBM_PCA_FIELD_GENERATEINSTRUCTIONSTX9000;

        /// <summary>
        /// The partition argument and the constant 41 go straight to the base constructor before
        /// any GetField call runs. Any state that GetField needs from the base is therefore already
        /// set up when the field lookups begin.
        /// </summary>
        public DSDBM_CAL_TRANSMITTER(IDbPartition partition) : base(41, partition)
        {

            // The string passed to GetField, not the C# field name, decides which entry a handle
            // refers to. Renaming a C# field leaves the lookup unchanged, while editing a string
            // changes which entry is bound.
            DSDBM_FINAL_BIAS1 = GetField("DB_FINAL_BIAS1");
            DSDBM_FINAL_BIAS2 = GetField("DB_FINAL_BIAS2");
            // The C# name says VS_FREQ, but the lookup string is DB_TX_DRIVER_BIAS_LIMIT_5_POINTS.
            // The five points match the five F0 to F4 limit entries further down.
            DSDBM_TX_DRIVER_BIAS_LIMIT_VS_FREQ = GetField("DB_TX_DRIVER_BIAS_LIMIT_5_POINTS");
            // The C# name says TX_FREQUENCY, while the lookup string is
            // DB_SET_OF_FREQUENCY_CAL_PTS, the same base name that the lettered A to E entries
            // extend.
            DSDBM_TX_FREQUENCY_CAL_PTS = GetField("DB_SET_OF_FREQUENCY_CAL_PTS");
            DSDBM_FOWARD_POWER_CAL_PTS = GetField("DB_FORWARD_POWER_CAL_PTS");
            DSDBM_REVERSE_POWER_VSWR = GetField("DB_REVERSE_POWER_VSWR");
            DSDBM_POWER_LEVELSQRT = GetField("DB_POWER_LEVELSQRT");
            DSDBM_TX_TEMPERATURE_THRESHOLDS = GetField("DB_TX_TEMP_THRESHOLDS");
            // Unlike the strings above it, this lookup string keeps the DSDBM_ prefix, so it
            // matches the C# field name exactly.
            DSDBM_TX_BIAS_DEMUX = GetField("DSDBM_TX_BIAS_DEMUX");

            // From here on, many lookup strings use mixed case, such as Bias1StandbyCurrent,
            // instead of the upper-case C# names. The strings must be kept exactly as written.
            DSDBM_PCA_FIELD_BIAS1STANDBYCURRENT = GetField("Bias1StandbyCurrent");
            DSDBM_PCA_FIELD_SETBIAS1STANDBYCURRENT = GetField("SetBias1StandbyCurrent");
            // Lettered DB_FINAL sub-points use a lower-case suffix in the string
            // (DB_FINAL_BIAS1a), whereas the target, slider and current-value strings use an
            // upper-case letter (Bias1TargetCurrentA).
            DSDBM_PCA_FIELD_DB_FINAL_BIAS1A = GetField("DB_FINAL_BIAS1a");
            DSDBM_PCA_FIELD_BIAS1TARGETCURRENTA = GetField("Bias1TargetCurrentA");
            DSDBM_PCA_FIELD_BIAS1DACSLIDERA = GetField("Bias1DACSliderA");
            DSDBM_PCA_FIELD_BIAS1CURRENTVALUEA = GetField("Bias1CurrentValueA");
            DSDBM_PCA_FIELD_DB_FINAL_BIAS1B = GetField("DB_FINAL_BIAS1b");

            DSDBM_PCA_FIELD_BIAS1TARGETCURRENTB = GetField("Bias1TargetCurrentB");
            DSDBM_PCA_FIELD_BIAS1DACSLIDERB = GetField("Bias1DACSliderB");
            DSDBM_PCA_FIELD_BIAS1CURRENTVALUEB = GetField("Bias1CurrentValueB");

            DSDBM_PCA_FIELD_DB_FINAL_BIAS1C = GetField("DB_FINAL_BIAS1c");
            DSDBM_PCA_FIELD_BIAS1TARGETCURRENTC = GetField("Bias1TargetCurrentC");
            DSDBM_PCA_FIELD_BIAS1DACSLIDERC = GetField("Bias1DACSliderC");
            DSDBM_PCA_FIELD_BIAS1CURRENTVALUEC = GetField("Bias1CurrentValueC");

            DSDBM_PCA_FIELD_DB_FINAL_BIAS1D = GetField("DB_FINAL_BIAS1d");
            DSDBM_PCA_FIELD_BIAS1TARGETCURRENTD = GetField("Bias1TargetCurrentD");
            DSDBM_PCA_FIELD_BIAS1DACSLIDERD = GetField("Bias1DACSliderD");

            DSDBM_PCA_FIELD_BIAS1CURRENTVALUED = GetField("Bias1CurrentValueD");
            // Sub-point E binds only its DB_FINAL entry, matching the declarations.
            DSDBM_PCA_FIELD_DB_FINAL_BIAS1E = GetField("DB_FINAL_BIAS1e");

            // The Bias2 lookups follow the Bias1 strings exactly, with 2 in place of 1.
            DSDBM_PCA_FIELD_BIAS2STANDBYCURRENT = GetField("Bias2StandbyCurrent");
            DSDBM_PCA_FIELD_SETBIAS2STANDBYCURRENT = GetField("SetBias2StandbyCurrent");
            DSDBM_PCA_FIELD_DB_FINAL_BIAS2A = GetField("DB_FINAL_BIAS2a");
            DSDBM_PCA_FIELD_BIAS2TARGETCURRENTA = GetField("Bias2TargetCurrentA");
            DSDBM_PCA_FIELD_BIAS2DACSLIDERA = GetField("Bias2DACSliderA");
            DSDBM_PCA_FIELD_BIAS2CURRENTVALUEA = GetField("Bias2CurrentValueA");
            DSDBM_PCA_FIELD_DB_FINAL_BIAS2B = GetField("DB_FINAL_BIAS2b");

            DSDBM_PCA_FIELD_BIAS2TARGETCURRENTB = GetField("Bias2TargetCurrentB");
            DSDBM_PCA_FIELD_BIAS2DACSLIDERB = GetField("Bias2DACSliderB");
            DSDBM_PCA_FIELD_BIAS2CURRENTVALUEB = GetField("Bias2CurrentValueB");

            DSDBM_PCA_FIELD_DB_FINAL_BIAS2C = GetField("DB_FINAL_BIAS2c");
            DSDBM_PCA_FIELD_BIAS2TARGETCURRENTC = GetField("Bias2TargetCurrentC");
            DSDBM_PCA_FIELD_BIAS2DACSLIDERC = GetField("Bias2DACSliderC");
            DSDBM_PCA_FIELD_BIAS2CURRENTVALUEC = GetField("Bias2CurrentValueC");

            DSDBM_PCA_FIELD_DB_FINAL_BIAS2D = GetField("DB_FINAL_BIAS2d");
            DSDBM_PCA_FIELD_BIAS2TARGETCURRENTD = GetField("Bias2TargetCurrentD");
            DSDBM_PCA_FIELD_BIAS2DACSLIDERD = GetField("Bias2DACSliderD");

            DSDBM_PCA_FIELD_BIAS2CURRENTVALUED = GetField("Bias2CurrentValueD");
            DSDBM_PCA_FIELD_DB_FINAL_BIAS2E = GetField("DB_FINAL_BIAS2e");

            // The lookup string here keeps the full DSDBM_PCA_FIELD_ prefix, unlike the other
            // per-point entries.
            DSDBM_PCA_FIELD_MEASURED_CURRENT = GetField("DSDBM_PCA_FIELD_MEASURED_CURRENT");

            // The numbered limit strings extend the DB_TX_DRIVER_BIAS_LIMIT base with _F0 to _F4,
            // and _MAX follows them.
            DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F0 = GetField("DB_TX_DRIVER_BIAS_LIMIT_F0");
            DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F1 = GetField("DB_TX_DRIVER_BIAS_LIMIT_F1");
            DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F2 = GetField("DB_TX_DRIVER_BIAS_LIMIT_F2");
            DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F3 = GetField("DB_TX_DRIVER_BIAS_LIMIT_F3");
            DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F4 = GetField("DB_TX_DRIVER_BIAS_LIMIT_F4");
            DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_MAX = GetField("DB_TX_DRIVER_BIAS_LIMIT_MAX");

            // The clamp target strings drop the DSDBM_PCA_FIELD_ prefix and start at HPM_.
            DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F0 = GetField("HPM_CLAMP_TARGET_POWER_F0");
            DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F1 = GetField("HPM_CLAMP_TARGET_POWER_F1");
            DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F2 = GetField("HPM_CLAMP_TARGET_POWER_F2");
            DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F3 = GetField("HPM_CLAMP_TARGET_POWER_F3");
            DSDBM_PCA_FIELD_HPM_CLAMP_TARGET_POWER_F4 = GetField("HPM_CLAMP_TARGET_POWER_F4");

            // The driver bias strings are mixed case; TxDriverBias0 to TxDriverBias4 append a bare
            // digit with no F.
            DSDBM_PCA_FIELD_TXDRIVERBIASSTANDBYCURRENT = GetField("TxDriverBiasStandbyCurrent");
            DSDBM_PCA_FIELD_TXDRIVERBIASTARGETCURRENT = GetField("TxDriverBiasTargetCurrent");
            DSDBM_PCA_FIELD_TXDRIVERBIASCURRENTVALUE = GetField("TxDriverBiasCurrentValue");
            DSDBM_PCA_FIELD_TXDRIVERBIAS = GetField("TxDriverBias");
            DSDBM_PCA_FIELD_TXDRIVERBIAS0 = GetField("TxDriverBias0");
            DSDBM_PCA_FIELD_TXDRIVERBIAS1 = GetField("TxDriverBias1");
            DSDBM_PCA_FIELD_TXDRIVERBIAS2 = GetField("TxDriverBias2");
            DSDBM_PCA_FIELD_TXDRIVERBIAS3 = GetField("TxDriverBias3");
            DSDBM_PCA_FIELD_TXDRIVERBIAS4 = GetField("TxDriverBias4");

            // Current-value strings append _CUR_VAL to the matching limit strings, so
            // DB_TX_DRIVER_BIAS_LIMIT_F2 pairs with DB_TX_DRIVER_BIAS_LIMIT_F2_CUR_VAL.
            DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F0_CUR_VAL = GetField("DB_TX_DRIVER_BIAS_LIMIT_F0_CUR_VAL");
            DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F1_CUR_VAL = GetField("DB_TX_DRIVER_BIAS_LIMIT_F1_CUR_VAL");
            DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F2_CUR_VAL = GetField("DB_TX_DRIVER_BIAS_LIMIT_F2_CUR_VAL");
            DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F3_CUR_VAL = GetField("DB_TX_DRIVER_BIAS_LIMIT_F3_CUR_VAL");
            DSDBM_PCA_FIELD_DB_TX_DRIVER_BIAS_LIMIT_F4_CUR_VAL = GetField("DB_TX_DRIVER_BIAS_LIMIT_F4_CUR_VAL");

            // The frequency calibration point strings use lower-case suffixes a to e, even though
            // the C# names end in upper-case A to E.
            DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSA = GetField("DB_SET_OF_FREQUENCY_CAL_PTSa");
            DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSB = GetField("DB_SET_OF_FREQUENCY_CAL_PTSb");
            DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSC = GetField("DB_SET_OF_FREQUENCY_CAL_PTSc");
            DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSD = GetField("DB_SET_OF_FREQUENCY_CAL_PTSd");
            DSDBM_PCA_FIELD_DB_SET_OF_FREQUENCY_CAL_PTSE = GetField("DB_SET_OF_FREQUENCY_CAL_PTSe");

            // The forward power strings append _0 to _3 to DB_FORWARD_POWER_CAL_PTS, the same base
            // string bound to DSDBM_FOWARD_POWER_CAL_PTS.
            DSDBM_PCA_FIELD_DB_FORWARD_POWER_CAL_PTS_0 = GetField("DB_FORWARD_POWER_CAL_PTS_0");
            DSDBM_PCA_FIELD_DB_FORWARD_POWER_CAL_PTS_1 = GetField("DB_FORWARD_POWER_CAL_PTS_1");
            DSDBM_PCA_FIELD_DB_FORWARD_POWER_CAL_PTS_2 = GetField("DB_FORWARD_POWER_CAL_PTS_2");
            DSDBM_PCA_FIELD_DB_FORWARD_POWER_CAL_PTS_3 = GetField("DB_FORWARD_POWER_CAL_PTS_3");

            // The check-box strings use an upper-case F (TxPwrCheckBoxF0), while the
            // transmit-power strings below use a lower-case f (TxPwrf0).
            DSDBM_PCA_FIELD_TXPWRCHECKBOXF0 = GetField("TxPwrCheckBoxF0");
            DSDBM_PCA_FIELD_TXPWRCHECKBOXF1 = GetField("TxPwrCheckBoxF1");
            DSDBM_PCA_FIELD_TXPWRCHECKBOXF2 = GetField("TxPwrCheckBoxF2");
            DSDBM_PCA_FIELD_TXPWRCHECKBOXF3 = GetField("TxPwrCheckBoxF3");
            DSDBM_PCA_FIELD_TXPWRCHECKBOXF4 = GetField("TxPwrCheckBoxF4");

            // These lookup strings use a lower-case f before the index, for example TxPwrf3 for
            // index 3.
            DSDBM_PCA_FIELD_TXPWRF0 = GetField("TxPwrf0");
            DSDBM_PCA_FIELD_TXPWRF1 = GetField("TxPwrf1");
            DSDBM_PCA_FIELD_TXPWRF2 = GetField("TxPwrf2");
            DSDBM_PCA_FIELD_TXPWRF3 = GetField("TxPwrf3");
            DSDBM_PCA_FIELD_TXPWRF4 = GetField("TxPwrf4");

            // The level suffixes in these strings differ in case: VL and VH are upper case, while
            // l, m and h are lower case. The strings are passed exactly as written.
            DSDBM_PCA_FIELD_TXPWRTARGETPWRVL = GetField("TxPwrTargetPwrVL");
            DSDBM_PCA_FIELD_TXPWRTARGETPWRL = GetField("TxPwrTargetPwrl");
            DSDBM_PCA_FIELD_TXPWRTARGETPWRM = GetField("TxPwrTargetPwrm");
            DSDBM_PCA_FIELD_TXPWRTARGETPWRH = GetField("TxPwrTargetPwrh");
            DSDBM_PCA_FIELD_TXPWRTARGETPWRVH = GetField("TxPwrTargetPwrVH");

            // The DAC slider strings write every level suffix in upper case: VL, L, M, H and VH.
            DSDBM_PCA_FIELD_TXPWRDACSLIDERVL = GetField("TxPwrDACSliderVL");
            DSDBM_PCA_FIELD_TXPWRDACSLIDERL = GetField("TxPwrDACSliderL");
            DSDBM_PCA_FIELD_TXPWRDACSLIDERM = GetField("TxPwrDACSliderM");
            DSDBM_PCA_FIELD_TXPWRDACSLIDERH = GetField("TxPwrDACSliderH");
            DSDBM_PCA_FIELD_TXPWRDACSLIDERVH = GetField("TxPwrDACSliderVH");

            // The current-value strings also write every level suffix in upper case, matching the
            // DAC slider strings rather than the target strings.
            DSDBM_PCA_FIELD_TXPWRCURRENTVALVL = GetField("TxPwrCurrentValVL");
            DSDBM_PCA_FIELD_TXPWRCURRENTVALL = GetField("TxPwrCurrentValL");
            DSDBM_PCA_FIELD_TXPWRCURRENTVALM = GetField("TxPwrCurrentValM");
            DSDBM_PCA_FIELD_TXPWRCURRENTVALH = GetField("TxPwrCurrentValH");
            DSDBM_PCA_FIELD_TXPWRCURRENTVALVH = GetField("TxPwrCurrentValVH");

            // The temperature threshold strings append _0 to _3 to DB_TX_TEMP_THRESHOLDS, the base
            // string bound to DSDBM_TX_TEMPERATURE_THRESHOLDS.
            DSDBM_PCA_FIELD_DB_TX_TEMP_THRESHOLDS_0 = GetField("DB_TX_TEMP_THRESHOLDS_0");
            DSDBM_PCA_FIELD_DB_TX_TEMP_THRESHOLDS_1 = GetField("DB_TX_TEMP_THRESHOLDS_1");
            DSDBM_PCA_FIELD_DB_TX_TEMP_THRESHOLDS_2 = GetField("DB_TX_TEMP_THRESHOLDS_2");
            DSDBM_PCA_FIELD_DB_TX_TEMP_THRESHOLDS_3 = GetField("DB_TX_TEMP_THRESHOLDS_3");

            // These last three lookups are the standalone handles, and their strings are mixed
            // case like the other per-point names.
            DSDBM_PCA_FIELD_TCXOFREQUENCY = GetField("TCXOFrequency");
            DSDBM_PCA_FIELD_GENERATEINSTRUCTIONS = GetField("GenerateInstructions");
            DSDBM_PCA_FIELD_GENERATEINSTRUCTIONSTX9000 = GetField("GenerateInstructionsTx9000");
        }
    }
}
