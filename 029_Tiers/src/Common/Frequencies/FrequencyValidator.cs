/*
 * Decides whether a frequency in hertz suits a tier's radio, using a table of band limits keyed by
 * tier type and radio band. ValidateOnFrequencyChanged is the entry point for an edited Rx or Tx
 * field. It normalises the text and queues a write of it. It then checks the value against every
 * band the provider has enabled and passes it to the caller's IFrequencyChangedValidator hooks.
 * Band lookups try the exact tier type, then its category, then the generic 0 entry. The same
 * table drives the range messages, birdie status and the search for the band that encloses a
 * frequency.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using Types;
using XpaCore;
using TerminalSupportSoftwareResources;
using Properties = TerminalSupportSoftwareResources.Properties;
using static XpaCore.CommonGlobals;

namespace Tiers.Common.Frequencies
{
    #region Class

    internal class FrequencyValidator
    {
        /// <summary>
        /// Builds the lookup table once. The three multiband sets are created first so that several
        /// keys can share one instance: Type2_tsk8200tier002 and Type2_Smartworks multiband both
        /// map to the set starting at 762 MHz rather than 757 MHz.
        /// </summary>
        public FrequencyValidator()
        {
            BandInfo DefaultBandInfo = new BandInfo(
                    new[] { new SubBandInfo(MHz(757), MHz(776), MHz(10), MHz(5)),
                            new SubBandInfo(MHz(850), MHz(870), MHz(5), MHz(10)) },
                    new[] { new SubBandInfo(MHz(757), MHz(776)),
                            new SubBandInfo(MHz(792), MHz(825)),
                            new SubBandInfo(MHz(850), MHz(870)) });

            BandInfo TrunkedConventBandInfo = new BandInfo(
                    new[] { new SubBandInfo(MHz(762), MHz(776), MHz(10), MHz(5)),
                            new SubBandInfo(MHz(850), MHz(870), MHz(5), MHz(10)) },
                    new[] { new SubBandInfo(MHz(762), MHz(776)),
                            new SubBandInfo(MHz(792), MHz(825)),
                            new SubBandInfo(MHz(850), MHz(870)) });

            BandInfo MotoTrunkedBandInfo = new BandInfo(
                    new[] { new SubBandInfo(MHz(792), MHz(825), MHz(5), MHz(5)) },
                    new[] { new SubBandInfo(MHz(757), MHz(776)),
                            new SubBandInfo(MHz(792), MHz(825)),
                            new SubBandInfo(MHz(850), MHz(870)) });

            // Keys with tier type 0 are the fallbacks for any tier. For UHF1, a Type2_Smartworks
            // tier gets plain 136–174 MHz limits, while other tiers get the entry that carries the
            // extra double array. Limits are in hertz, as GetFormattedBandRange divides by
            // 1,000,000 to print megahertz.
            _bandInfos = new Dictionary<(TierType tierType, pcapps_radiobands_t radioBand), BandInfo>
            {
                {(0,pcapps_radiobands_t.BB_RADIOBAND_VHF),
                    new BandInfo(new SubBandInfo(MHz(66),MHz(88),MHz(5),MHz(5)), new double[]{ 0.256, 0.48}) },   // VHF
                {(TierType.Type2_Smartworks, pcapps_radiobands_t.BB_RADIOBAND_UHF1), new BandInfo(MHz(136),MHz(174))},
                {(0, pcapps_radiobands_t.BB_RADIOBAND_UHF1), new BandInfo(MHz(136),MHz(174), new double[]{0.256,0.048})},
                {(0, pcapps_radiobands_t.BB_RADIOBAND_UHF2), new BandInfo(MHz(174),MHz(225))},
                {(0, pcapps_radiobands_t.BB_RADIOBAND_DE), new BandInfo(MHz(193),MHz(225), new double[]{0.256,0.048})},
                {(0, pcapps_radiobands_t.BB_RADIOBAND_UHF3), new BandInfo(MHz(216),MHz(266))},
                {(0, pcapps_radiobands_t.BB_RADIOBAND_VHFTUNABLE), new BandInfo(MHz(320),MHz(380))},
                {(0, pcapps_radiobands_t.BB_RADIOBAND_VHF2), new BandInfo(MHz(350),MHz(400)) },
                {(0, pcapps_radiobands_t.BB_RADIOBAND_UHF1_5), new BandInfo(MHz(380),MHz(420))},
                {(0, pcapps_radiobands_t.BB_RADIOBAND_UHF4), new BandInfo(MHz(400),MHz(470))},
                {(0, pcapps_radiobands_t.BB_RADIOBAND_VHFLOW), new BandInfo(MHz(450),MHz(530)) },
                {(0, pcapps_radiobands_t.BB_RADIOBAND_H_VHFLOW), new BandInfo(MHz(450),MHz(520)) },
                {(0, pcapps_radiobands_t.BB_RADIOBAND_G_UHF1_5), new BandInfo(MHz(380),MHz(470))},
                {(0, pcapps_radiobands_t.BB_RADIOBAND_YD_UHF4), new BandInfo(MHz(378),MHz(470))},
                {(0, pcapps_radiobands_t.BB_RADIOBAND_800ANALOG), new BandInfo(new[] { new SubBandInfo(MHz(935),MHz(941)) },     //800
                        new[] { new SubBandInfo(MHz(896),MHz(941)) })},
                {(0, pcapps_radiobands_t.BB_RADIOBAND_MULTIBAND), DefaultBandInfo},
                {(TierType.Type2_tsk8200tier002, pcapps_radiobands_t.BB_RADIOBAND_MULTIBAND), TrunkedConventBandInfo},
                {(TierType.Type2_Smartworks, pcapps_radiobands_t.BB_RADIOBAND_MULTIBAND), TrunkedConventBandInfo},
                {(0, pcapps_radiobands_t.BB_RADIOBAND_T_UHF7_5), MotoTrunkedBandInfo},
            };
        }

        /// <summary>
        /// Returns the single bands to check against. For a multiband radio these are the flattened
        /// single bands of every row in the enabled-bands table, with duplicates kept and an empty
        /// sequence when there are no rows; otherwise it is just the provider's own band.
        /// </summary>
        IEnumerable<pcapps_radiobands_t> GetApplicableRadioBands(IProvider provider)
        {
            pcapps_radiobands_t band = provider.GetBand();
            if (band.IsMultiband())
            {
                IEnumerable<pcapps_radiobands_t> singleBands = provider.Torso()
                    .DSDBM_ENABLED_BANDS.SelectMany(row => row.DSDBM_ENABLED_BAND_TYPE.GetSingleBands());
                return singleBands;
            }
            return new[] { band };
        }

        /// <summary>
        /// Searches from most to least specific: the exact (tierType, band) key, then the tier's
        /// category, then the generic 0 entry. Example: a Type2_Smartworks tier asking for
        /// MULTIBAND hits its own key, while a tier type with no entry falls through to the default
        /// 757 MHz set. Throws ArgumentException when nothing matches.
        /// </summary>
        internal BandInfo GetBandInfoForRadioBand(TierType tierType, pcapps_radiobands_t radioBand)
        {
            if (_bandInfos.TryGetValue((tierType, radioBand), out BandInfo band))
            {
                return band;
            }

            if (_bandInfos.TryGetValue((tierType.ToTierCategory(), radioBand), out band))
            {
                return band;
            }

            if (_bandInfos.TryGetValue((0, radioBand), out band))
            {
                return band;
            }

            throw new ArgumentException(NotTranslated.Exception_ValueNotRecognised, radioBand.ToString());
        }

        /// <summary>
        /// Gives the overall span of a switchable band: the lowest MinFreq and highest MaxFreq
        /// across its single bands, ignoring gaps between them. The lazy sequence is enumerated
        /// twice, so each lookup runs twice, and an empty band list makes Min throw
        /// InvalidOperationException.
        /// </summary>
        public ValueTuple<Int32, Int32> GetSwitchableBandTotalRange(TierType tierType, pcapps_multibandSwitchableBand_t switchableBand)
        {
            IEnumerable<BandInfo> bandInfos = switchableBand.GetSingleBands()
                .Select(radioBand => GetBandInfoForRadioBand(tierType, radioBand));
            Int32 minFreq = bandInfos.Min(band => band.MinFreq);
            Int32 maxFreq = bandInfos.Max(band => band.MaxFreq);

            return (minFreq, maxFreq);
        }

        public string GetFormattedBandRange(TierType tierType, pcapps_radiobands_t radioBand)
        {
            BandInfo bandInfo = GetBandInfoForRadioBand(tierType, radioBand);
            // Integer division truncates to whole megahertz, so a limit of 136.5 MHz would print
            // as 136.
            Int32 minFreqMhz = bandInfo.MinFreq / 1000000;
            Int32 maxFreqMhz = bandInfo.MaxFreq / 1000000;
            return string.Format(Properties.Resources.BandLimitFormat, minFreqMhz, maxFreqMhz);
        }

        /// <summary>
        /// Rx or Tx results from all applicable bands are merged with UnionState. Both merges Rx
        /// and Tx separately and joins them with IntersectionState, so the single value is held to
        /// receive and transmit limits together.
        /// </summary>
        private FrequencyState GetFrequencyStateForFreqTier(ITier tier, Int32 freqHz, FrequencyValidationType type)
        {
            // Looks up limits with tier.CurrentTierInfo.TierType, while the range messages further
            // down use provider.TierType.
            IEnumerable<BandInfo> bandInfos = GetApplicableRadioBands(tier.CurrentProvider).Select(
                    radioBand => GetBandInfoForRadioBand(tier.CurrentTierInfo.TierType, radioBand));

            FrequencyState state = FrequencyState.Invalid;
            switch (type)
            {
                case FrequencyValidationType.Rx:
                    state = bandInfos.SelectMany(band => band.RxValidate(freqHz)).UnionState();
                    break;
                case FrequencyValidationType.Tx:
                    state = bandInfos.SelectMany(band => band.TxValidate(freqHz)).UnionState();
                    break;
                case FrequencyValidationType.Both:
                    state = bandInfos.SelectMany(band => band.RxValidate(freqHz)).UnionState().IntersectionState(
                            bandInfos.SelectMany(band => band.TxValidate(freqHz)).UnionState());
                    break;
            }

            // In factory mode an out-of-range frequency is downgraded to Tolerant, so
            // ValidateFrequencyInBand asks for confirmation instead of rejecting outright.
            if (state == FrequencyState.Invalid && tier.Messenger.FactoryMode)
            {
                state = FrequencyState.Tolerant;
            }

            return state;
        }

        /// <summary>
        /// Turns the state into a user decision. Invalid shows the enabled band limits and fails.
        /// Tolerant shows them with a Yes/No prompt and fails unless the answer is Yes. Valid
        /// passes without any message.
        /// </summary>
        private Boolean ValidateFrequencyInBand(ITier tier, Int32 freqHz, FrequencyValidationType type)
        {
            switch (GetFrequencyStateForFreqTier(tier, freqHz, type))
            {
                case FrequencyState.Invalid:
                    tier.Messenger.Notify(string.Format(Properties.Resources.Channel_OutOfLimits_LimitsAre,
                        GetLocalizedBandRangesForProvider(tier.CurrentProvider)));
                    return false;

                case FrequencyState.Tolerant:
                    if (tier.Messenger.Notify(string.Format(Properties.Resources.Channel_OutOfTolerance_LimitsAre_Continue,
                        GetLocalizedBandRangesForProvider(tier.CurrentProvider)),
                        NotifyStyle.YesNo) != NotifyResult.Yes)
                    {
                        return false;
                    }
                    // A confirmed Tolerant frequency leaves the switch and is accepted by the
                    // final return.
                    break;

                case FrequencyState.Valid:
                    return true;
            }

            return true;
        }

        /// <summary>
        /// Returns the raw state without any prompt, for callers that only need to know whether a
        /// frequency fits the receive or transmit side.
        /// </summary>
        public FrequencyState ValidateFrequency(ITier tier, Int32 freqHz, Boolean isRx)
            => GetFrequencyStateForFreqTier(tier, freqHz, isRx ? FrequencyValidationType.Rx : FrequencyValidationType.Tx);

        /// <summary>
        /// Returns false to reject the edit. Steps run in order: format check, queued write, band
        /// check, ValidateCommon, then the Rx/Tx hooks. The first failing step stops the rest, so
        /// later prompts are never shown.
        /// </summary>
        public Boolean ValidateOnFrequencyChanged(IFrequencyChangedValidator validator, ITier tier, string newValue, string uiid, Int32 recordNumber)
        {
            // Non-numeric text is rejected before anything is queued.
            if (!XpaCore.CommonGlobals.IsNumeric(newValue))
            {
                tier.Messenger.Notify(Properties.Resources.InvalidFrequencyFormat);
                return false;
            }

            IProvider provider = tier.CurrentProvider;
            string cleanedNewValue = FormatAndPadUiFrequency(newValue);
            // The padded text is queued on tier.Validator rather than written at once, and it is
            // queued before any range check runs.
            tier.Validator.AddSideEffect(() =>
                provider.Field(uiid).set_ValueString(recordNumber, cleanedNewValue));

            Int32 freqHz = ConvertMHzToHz(cleanedNewValue);
            // A value that converts to zero is accepted without band or hook checks, in line with
            // SubBandInfo.Validate, which also treats 0 as Valid.
            if (freqHz == 0)
            {
                return true;
            }

            FrequencyValidationType type = FrequencyValidationType.Rx;
            // With no Tx field, one value serves both directions, so both sets of checks apply.
            // Otherwise uiid is compared case-insensitively with the Rx name and then the Tx name,
            // and any other field throws.
            if (IsNullOrEmptyOrUndefined(validator.TxFieldName))
            {
                type = FrequencyValidationType.Both;
            }
            else if (uiid.ToUpperInvariant() == validator.RxFieldName.ToUpperInvariant())
            {
                type = FrequencyValidationType.Rx;
            }
            else if (uiid.ToUpperInvariant() == validator.TxFieldName.ToUpperInvariant())
            {
                type = FrequencyValidationType.Tx;
            }
            else
            {
                throw new ArgumentException("ValidateOnFrequencyChanged called with a UIID that is not the RX or TX UI frequency field");
            }

            if (!ValidateFrequencyInBand(tier, freqHz, type))
            {
                return false;
            }

            if (!validator.ValidateCommon(tier, freqHz, recordNumber, cleanedNewValue))
            {
                return false;
            }

            switch (type)
            {
                case FrequencyValidationType.Rx:
                    //Perform Rx validation
                    if (!validator.ValidateRx(tier, freqHz, recordNumber))
                    {
                        return false;
                    }

                    if (validator.DoCopyRxToTx)
                    {
                        IDbField rxField = provider.Field(validator.RxFieldName);
                        IDbField txField = provider.Field(validator.TxFieldName);

                        // The stored Rx and Tx values are read here. A copy is only tried when
                        // both read as zero, and every check in the chain must pass; && stops at
                        // the first failure, so later checks and prompts are skipped. A failed
                        // copy does not reject the Rx edit; it only leaves the Tx field unqueued.
                        string rxValueStr = rxField.get_ValueString(recordNumber);
                        string txValueStr = txField.get_ValueString(recordNumber);

                        //copy Rx to Tx -- Tx must be valid with this new Rx value still
                        if (CDblLocal(rxValueStr) == 0 && CDblLocal(txValueStr) == 0
                            && ValidateFrequencyInBand(tier, freqHz, FrequencyValidationType.Tx)
                            && validator.ValidateCopyRxToTx(tier, freqHz, recordNumber)
                            && validator.ValidateTx(tier, freqHz, recordNumber))
                        {
                            // The Tx field is given the same padded text that was queued for the
                            // Rx field.
                            tier.Validator.AddSideEffect(() => txField.set_ValueString(recordNumber, cleanedNewValue));
                        }
                    }
                    break;

                case FrequencyValidationType.Tx:
                    //Perform Tx validation
                    if (!validator.ValidateTx(tier, freqHz, recordNumber))
                    {
                        return false;
                    }
                    break;

                // ValidateRx runs first, and a false result means ValidateTx is never called.
                case FrequencyValidationType.Both:
                    //Validate Rx and Tx
                    if (!validator.ValidateRx(tier, freqHz, recordNumber)
                        || !validator.ValidateTx(tier, freqHz, recordNumber))
                    {
                        return false;
                    }
                    break;
                default:
                    throw new ArgumentException("Unexpected FrequencyValidationType");
            }
            return true;
        }

        /// <summary>
        /// Remove decimal places and pad with correct number of zeros for decimal place precision (e.g. "460." would become "460.000000")
        /// Does not handle conversion of MHz -> KHz or other conversions beyond taking off decimal places and padding with zeros.
        /// </summary>
        /// <param name="frequency"></param>
        /// <returns></returns>
        public static string FormatAndPadUiFrequency(string frequency)
        {
            // Text longer than three characters with no decimal symbol is read as megahertz with
            // the point implied after the third digit: "4601250" becomes "460.1250" before
            // parsing, while "460" is left as it is. double.Parse throws on unparsable text, which
            // is why ValidateOnFrequencyChanged checks IsNumeric first.
            if (frequency.Length > 3 && !frequency.Contains(XpaCore.CommonGlobals.DecimalSymbol()))
            {
                //put the Decimal Symbol after the third character
                frequency = frequency.Insert(3, XpaCore.CommonGlobals.DecimalSymbol());
            }

            return double.Parse(frequency).FormatMHz();
        }

        public Boolean GetBirdieStatus(IProvider provider, TierType tierType, int freqHz)
        {
            // Uses the first applicable band whose tolerant range holds the frequency, with both
            // bounds inclusive, and asks that band for the status.
            IEnumerable<BandInfo> bandInfos = GetApplicableRadioBands(provider).Select(radioBand => GetBandInfoForRadioBand(tierType, radioBand));

            // Fall back to the receive-only UHF1 band when no band encloses the frequency
            return (bandInfos.FirstOrDefault(band => freqHz >= band.MinTolerantFreq && freqHz <= band.MaxTolerantFreq)
                ?? GetBandInfoForRadioBand(TierType.Type2_RECEIVE_ONLY, pcapps_radiobands_t.BB_RADIOBAND_UHF1)).GetBirdieStatus(freqHz);
        }

        private static Int32 UiFrequencyToIntegerHz(string uiFreq, Int32 conversionFactor)
        {
            try
            {
                // Convert.ToInt32 rounds to the nearest integer rather than truncating, so a tiny
                // floating-point error in the product does not drop a hertz.
                return System.Convert.ToInt32(double.Parse(uiFreq) * conversionFactor);
            }
            catch (OverflowException)
            {
                // Products beyond int range saturate instead of throwing: "3000" MHz, which is
                // 3,000,000,000 Hz, becomes int.MaxValue and so still lies above every band.
                return int.MaxValue;
            }
        }

        public static Int32 UiMHzFrequencyToIntegerHz(string uiFreq)
            => UiFrequencyToIntegerHz(uiFreq, 1000000);

        public static Int32 UiKHzFrequencyToIntegerHz(string uiFreq)
            => UiFrequencyToIntegerHz(uiFreq, 1000);

        /// <summary>
        /// Checks for a 1.25 kHz step: 460012500 % 1250 is 0 and passes, while 460001000 leaves
        /// 1000 and fails.
        /// </summary>
        public static Boolean IsFrequencyDivisibleBy1250Hz(Int32 freqHz)
            => (freqHz % 1250) == 0;

        /// <summary>
        /// Scans table entries that apply to the tier (exact type, its category or 0) and returns
        /// the band of the first match, in the dictionary's enumeration order. A match is an entry
        /// whose tolerant range holds the frequency, with the lower bound exclusive here, unlike
        /// GetBirdieStatus. Overlapping bands such as UHF1_5 and UHF4 at 400 MHz resolve to
        /// whichever comes first. Returns null when nothing matches.
        /// </summary>
        public pcapps_radiobands_t? TryGetEnclosingBand(TierType tierType, Int32 freqHz)
        {
            foreach (var (bandTierType, band, bandInfo) in _bandInfos
                .Select(x => (x.Key.tierType, x.Key.radioBand, x.Value)))
            {
                // Valid if it's relevant to this tier and in the tolerant band range
                if ((bandTierType == tierType || bandTierType == tierType.ToTierCategory() || bandTierType == 0)
                    && freqHz > bandInfo.MinTolerantFreq && freqHz <= bandInfo.MaxTolerantFreq)
                {
                    return band;
                }
            }

            return null;
        }

        /// <summary>
        /// Gives null when no band encloses the frequency; otherwise it gives whatever
        /// TryConvertToSwitchableBand returns for that band.
        /// </summary>
        public pcapps_multibandSwitchableBand_t? TryGetEnclosingSwitchableBand(TierType tierType, Int32 freqHz)
            => TryGetEnclosingBand(tierType, freqHz)?.TryConvertToSwitchableBand();

        public string GetLocalizedBandRangesForProvider(IProvider provider)
        {
            IEnumerable<pcapps_radiobands_t> bands = GetApplicableRadioBands(provider);
            return GetDetailedLocalizedRangesForBands(bands, provider);
        }

        public string GetLocalizedRangesForBands(IEnumerable<pcapps_radiobands_t> bands, IProvider provider)
        {
            return GetDetailedLocalizedRangesForBands(bands, provider);
        }

        /// <summary>
        /// Fills TheLimitsAre_RxTx with the receive list as the first argument and the transmit
        /// list as the second.
        /// </summary>
        private string GetDetailedLocalizedRangesForBands(IEnumerable<pcapps_radiobands_t> bands, IProvider provider)
        {
            return string.Format(Properties.Resources.TheLimitsAre_RxTx,
                GetDetailedLocalizedRangesForBandsRxOrTx(bands, provider, isRx: true),
                GetDetailedLocalizedRangesForBandsRxOrTx(bands, provider, isRx: false)
            );
        }

        /// <summary>
        /// A band can contribute several range strings, so they are flattened before being joined
        /// with ", ".
        /// </summary>
        private string GetDetailedLocalizedRangesForBandsRxOrTx(IEnumerable<pcapps_radiobands_t> bands, IProvider provider, bool isRx)
        {
            return string.Join(", ",
              bands.SelectMany(radioBand => GetBandInfoForRadioBand(provider.TierType, radioBand).GetDetailedLocalizedRanges(isRx)));
        }

        private string GetSimpleLocalizedRangesForBands(IEnumerable<pcapps_radiobands_t> bands, IProvider provider)
        {
            return string.Format(Properties.Resources.TheLimitsAre_SingleFormat,
                    string.Join(", ",
                      bands.Select(band => GetBandInfoForRadioBand(provider.TierType, band).GetSimpleLocalizedRange())));
        }

        #region Private Types

        /// <summary>
        /// Both is used when the validator has no Tx field, so one entered value has to satisfy
        /// receive and transmit rules together.
        /// </summary>
        private enum FrequencyValidationType
        {
            Rx,
            Tx,
            Both
        }

        #endregion

        #region Private Member Variables

        /// <summary>
        /// Keyed by (tier type, band), with tier type 0 as the fallback for any tier. It is filled
        /// in the constructor and not modified anywhere else in this class.
        /// </summary>
        private readonly IDictionary<(TierType tierType, pcapps_radiobands_t radioBand), BandInfo> _bandInfos;

        #endregion
    }

    #endregion

}
