/*
 * Enforces radio standards compliance (FCC, Brazil, Kx and the others in the standards enum) on a
 * codeplug held by a provider. It answers whether a standard is in force, validates edits to band,
 * standard and power fields, and lowers stored power settings so they meet the chosen standard.
 * Reads and writes go through the provider's Torso() rows or through Items and Fields looked up by
 * name, and changes are made in place on those records. FCC checks rest on the fixed
 * FccFrequencies ranges. Brazil checks rest on IsBrazilComplianceEnabled and, on band B1, on
 * analog-Tx or MPT-channel tests from the injected helpers. ValidateBandAndStandard handles band
 * and standard changes: it runs the very-high-power checks, may prompt through the messenger and,
 * on a Yes, runs the matching update methods.
 */
using System;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Tiers.Common.Frequencies;
using Tiers.Common.MptDmrTrunking;
using TerminalSupportSoftwareResources.Properties;
using XpaCore;
using TTP = XpaCore.TierTypeProperties;
using static Types.Result;
using static Garteno.DataSchema.dsdbm_standardsCompliance_t;
using static Garteno.DataSchema.pcapps_radiobands_t;
using static Garteno.DataSchema.cpcmch_powerLevel_t;
using static Garteno.DataSchema.dsdbm_enable_t;
using static Garteno.DataSchema.dsdbm_items_main;

namespace Tiers.Common
{
    /// <summary>
    /// Keeps only the channel-profile, channel and MPT/DMR trunking helpers it needs for per-record
    /// analog or MPT tests. All other state comes from the provider or tier passed to each call.
    /// </summary>
    public class Compliance
    {
        /// <summary>
        /// Asks whether a profile record transmits analog, and is passed to _channels so it can
        /// make the same test on channel records.
        /// </summary>
        private ChannelProfile _channelProfile;
        private ChannelsBase _channels;
        /// <summary>
        /// Passed to _mptTrunkedChannels.IsMptChannel. Also asked whether any trunked network
        /// exists before MPT records are updated.
        /// </summary>
        private MptDmrTrunkedNetworks _mptTrunkedNetworks;
        private MptDmrTrunkedChannels _mptTrunkedChannels;

        /// <summary>
        /// Builds new trunking helpers for callers that supply only the conventional helpers; the
        /// four-argument constructor lets callers pass their own.
        /// </summary>
        public Compliance(ChannelProfile channelProfile, ChannelsBase channels) :
            this(channelProfile, channels, new MptDmrTrunkedNetworks(), new MptDmrTrunkedChannels())
        {

        }

        public Compliance(ChannelProfile channelProfile, ChannelsBase channels, MptDmrTrunkedNetworks mptTrunkedNetworks, MptDmrTrunkedChannels mptTrunkedChannels)
        {
            _channelProfile = channelProfile;
            _channels = channels;
            _mptTrunkedNetworks = mptTrunkedNetworks;
            _mptTrunkedChannels = mptTrunkedChannels;
        }

        #region FCC

        /// <summary>
        /// Four inclusive transmit ranges treated as FCC restricted. A frequency is restricted when
        /// it lies in any one of them: 774.95 falls in 774.925–774.99375, while 769.07 lies just
        /// past 769.06875 and is not restricted.
        /// </summary>
        private FrequencyRange[] FccFrequencies = new[] {
                                //public safety (itinerant) channels
                                new FrequencyRange(769, 769.06875), //low power FCC Convention/P25
                                new FrequencyRange(774.925, 774.99375), //low power FCC MPT Trunking
                                new FrequencyRange(799, 799.06875), //high power FCC Convention/P25
                                new FrequencyRange(804.925, 804.99375)}; //high power FCC MPT Trunking

        /// <summary>
        /// Switchable bands on which VeryHigh power is accepted, and then only while FCC is the
        /// chosen standard; see ValidateSingleConvChannelVeryHighPower.
        /// </summary>
        private pcapps_multibandSwitchableBand_t[] _bandSupportingVeryHighPowerOnTph = new[]
        {
            pcapps_multibandSwitchableBand_t.A1_7,
            pcapps_multibandSwitchableBand_t.A2_8
        };

        /// <summary>
        /// FCC applies only to multiband tier types or to radios on band K7, and only when
        /// GetCurrentCompliance reports FCC. An 8200 is judged by its FCC switch, other types by
        /// the standards combo.
        /// </summary>
        public virtual bool IsFccComplianceEnabled(Types.IProvider provider)
        {
            return (TTP.IsMultiband(provider) || provider.GetBand() == pcapps_radiobands_t.K7)
                    && GetCurrentCompliance(provider) == dsdbm_standardsCompliance_t.FCC;
        }

        /// <summary>
        /// Both conditions must hold: the radio is FCC compliant and the frequency falls in a
        /// restricted range.
        /// </summary>
        public bool IsFccComplianceEnabledAndFrequencyRestricted(Types.IProvider provider, double txFrequency)
        {
            return IsFccComplianceEnabled(provider) && IsChannelFccRestricted(txFrequency);
        }

        /// <summary>
        /// This method checks whether the channel is restricted by FCC. Returns true just if the channel is in restricted channel list.
        /// </summary>
        public virtual bool IsChannelFccRestricted(double txFrequency)
        {
            // Scans the ranges in order and returns at the first match. A frequency outside all
            // four, including NaN, gives false.
            foreach (var frequencyRange in FccFrequencies)
            {
                if (frequencyRange.Contains(txFrequency))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// This method checks if power is allowed based on current power level and whether the channel is FCC restricted 
        /// (i.e. it is printed on the front of the radio). For example motorola FCC radios are not allowed to exceed 2W
        /// when operating on FCC low power channels. Mobile radios cannot exceed 1W
        /// </summary>
        /// <param name="isMobile">Sets whether radio is a mobile or otherwise, mobiles have smaller heatsinks and so are limited to lower power settings.</param>
        /// <param name="txFrequency">The transmit frequency of the channel/zone channel</param>
        /// <param name="power">The radio power value of the channel</param>
        public bool IsPowerAllowedOnFrequency(bool isMobile, double txFrequency, cpcmch_powerLevel_t power)
        {
            // On an unrestricted frequency every power level is allowed. On a restricted one, the
            // allowed set depends on isMobile.
            if (IsChannelFccRestricted(txFrequency))
            {
                if (isMobile)
                {
                    // Mobiles are limited to Minimum or VeryLow. Any other level, Reduced
                    // included, is refused.
                    return (power == Minimum || power == VeryLow);
                }
                // Non-mobiles also accept Reduced. Any other level on a restricted frequency is
                // refused.
                return (power == Minimum || power == VeryLow || power == Reduced);
            }

            return true;
        }

        #endregion FCC

        # region Brazil

        public virtual bool IsBrazilComplianceEnabled(Types.IProvider provider)
        {
            // Global standard is saved on item 1 of DSDBM_SPECS items
            var specsItem = provider.Torso().DSDBM_SPECS[1];
            // Brazil counts only on band B1 or K7. Any other band returns false even when the
            // stored standard is Brazil.
            var band = specsItem.DSDBM_SPECS_RADIO_BAND;
            return (band == B1 || band == K7) &&
                    specsItem.DSDBM_GLOBAL_STANDARDS_COMPLIANCE == dsdbm_standardsCompliance_t.Brazil;
        }


        /// <summary>
        /// Once Brazil is enabled, every profile needs Brazil limits on bands other than B1. On B1
        /// only profiles that _channelProfile.IsAnalogTx reports as analog Tx need them.
        /// </summary>
        public virtual bool IsBrazilComplianceRequiredForConventionalOrP25Profile(Types.IProvider provider, int profileRecord)
        {
            var band = provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_RADIO_BAND;
            return IsBrazilComplianceEnabled(provider) &&
                    ((band != B1) || _channelProfile.IsAnalogTx(provider, profileRecord, true));
        }

        /// <summary>
        /// Same rule as the profile variant, but for a channel record, with the analog test made by
        /// _channels against the DSDBM_CHANNEL item.
        /// </summary>
        public virtual bool IsBrazilComplianceRequiredForConventionalOrP25Channel(Types.IProvider provider, int channelRecord)
        {
            var band = provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_RADIO_BAND;
            return IsBrazilComplianceEnabled(provider) &&
                    ((band != B1) || _channels.IsAnalogTx(provider, dsdbm_items_main.DSDBM_CHANNEL, channelRecord, _channelProfile));
        }

        /// <summary>
        /// Same rule for trunked records: on B1 only records that IsMptChannel reports as MPT need
        /// Brazil limits. The caller says which item the record belongs to.
        /// </summary>
        public virtual bool IsBrazilComplianceRequiredForMptDmrTrunkedChannel(Types.IProvider provider, dsdbm_items_main item, int recordNumber)
        {
            var band = provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_RADIO_BAND;
            return IsBrazilComplianceEnabled(provider) &&
                    ((band != B1) || _mptTrunkedChannels.IsMptChannel(provider, item, recordNumber, _mptTrunkedNetworks));
        }

        /// <summary>
        /// Works out analog Tx for the DSDBM_CHANNEL record and passes it to
        /// ValidatePowerLevelChange.
        /// </summary>
        public bool ValidatePowerLevelChangeConvOrP25(Types.ITier tier, cpcmch_powerLevel_t newValue, int recordNumber)
        {
            return ValidatePowerLevelChange(tier, newValue, _channels.IsAnalogTx(tier.CurrentProvider, dsdbm_items_main.DSDBM_CHANNEL, recordNumber, _channelProfile));
        }

        /// <summary>
        /// Works out whether the trunked channel block record is MPT and passes that as the
        /// analogTx flag to ValidatePowerLevelChange.
        /// </summary>
        public bool ValidatePowerLevelChangeMpt(Types.ITier tier, cpcmch_powerLevel_t newValue, int recordNumber)
        {
            return ValidatePowerLevelChange(tier, newValue, _mptTrunkedChannels.IsMptChannel(tier.CurrentProvider, dsdbm_items_main.DSDBM_TRKED_CHAN_BLOCK, recordNumber, _mptTrunkedNetworks));
        }

        public bool ValidatePowerLevelChange(Types.ITier tier, cpcmch_powerLevel_t newValue, bool analogTx)
        {
            var band = tier.CurrentProvider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_RADIO_BAND;

            // A change is refused only when all three hold: Brazil is on, the new level is above
            // Low in enum order, and the record is covered (any band but B1, or B1 with analogTx
            // set). For example, on K7 with Brazil a request above Low notifies and returns false.
            // On B1 a record with analogTx false is accepted at any level.
            if (IsBrazilComplianceEnabled(tier.CurrentProvider) && newValue > Low && ((band != B1) || analogTx))
            {
                // The message text depends on whether the band is B1, and the band code is passed
                // as its format argument.
                var message = band == B1 ? Resources.BrazilianComplianceStandardsTxPowerLimitB1
                                            : Resources.BrazilianComplianceStandardsTxPowerLimitKx;

                tier.Messenger.Notify(message, Types.NotifyStyle.Information, band.GetBandCode(tier.CurrentProvider));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only switching emergency high-power Tx on is checked; switching it off is always
        /// accepted. recordNumber is treated as a profile record.
        /// </summary>
        public bool ValidateEmergencyTxOnHighPowerForBrazil(Types.ITier tier, dsdbm_enable_t newValue, int recordNumber)
        {
            if (newValue == dsdbm_enable_t.dsdbm_enable_true &&
                IsBrazilComplianceRequiredForConventionalOrP25Profile(tier.CurrentProvider, recordNumber))
            {
                tier.Messenger.Notify(Resources.BrazilianComplianceStandardsEmergencyTxOnHighPower, Types.NotifyStyle.Information);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Copies the 8200 FCC switch of the given specs record into the standards combo: a switch
        /// of 1 sets the combo to 0, and any other switch value sets it to 3. Other tier types are
        /// left untouched.
        /// </summary>
        public void ConvertFccSwitchToStandardsCombo(Types.IProvider provider, int record)
        {
            var item = provider.Items[(int)dsdbm_items_main.DSDBM_SPECS];
            if (TTP.Is8200(provider))
            {
                if (item.Fields["DSDBM_FCC_COMPLIANT"].get_ValueLong(record) == 1)
                {
                    item.Fields["DSDBM_GLOBAL_STANDARDS_COMPLIANCE"].set_ValueLong(record, 0);
                }
                else
                {
                    item.Fields["DSDBM_GLOBAL_STANDARDS_COMPLIANCE"].set_ValueLong(record, 3);
                }
            }
        }

        /// <summary>
        /// Reverse of ConvertFccSwitchToStandardsCombo: a combo of 0 sets the switch to 1, and any
        /// other combo sets it to 0. So switch 1 → combo 0 → switch 1 and switch 0 → combo 3 →
        /// switch 0. A combo value other than 0 or 3 comes back as 3.
        /// </summary>
        public void ConvertStandardsComboToFccSwitch(Types.IProvider provider, int record)
        {
            var item = provider.Items[(int)dsdbm_items_main.DSDBM_SPECS];
            if (TTP.Is8200(provider))
            {
                if (item.Fields["DSDBM_GLOBAL_STANDARDS_COMPLIANCE"].get_ValueLong(record) == 0)
                {
                    item.Fields["DSDBM_FCC_COMPLIANT"].set_ValueLong(record, 1);
                }
                else
                {
                    item.Fields["DSDBM_FCC_COMPLIANT"].set_ValueLong(record, 0);
                }
            }
        }

        /// <summary>
        /// Reads specs record 1. For an 8200 the combo is ignored: a switch value of 1 means FCC
        /// and any other value means Kx. Other types cast the stored combo number straight to the
        /// enum.
        /// </summary>
        private static dsdbm_standardsCompliance_t GetCurrentCompliance(Types.IProvider provider)
        {
            var specs = provider.Items[(int)dsdbm_items_main.DSDBM_SPECS];
            if (TTP.Is8200(provider))
            {
                if (specs.Fields["DSDBM_FCC_COMPLIANT"].get_ValueLong(1) == 1)
                {
                    return FCC;
                }

                return Kx;
            }
            return (dsdbm_standardsCompliance_t)specs.Fields["DSDBM_GLOBAL_STANDARDS_COMPLIANCE"].get_ValueLong(1);
        }

        /// <summary>
        /// Checks the proposed band against the standard currently in force.
        /// </summary>
        public bool ValidateBandChange(Types.IProvider provider, pcapps_radiobands_t newBand)
        {
            var currentStandardsCompliance = GetCurrentCompliance(provider);
            return ValidateBandAndStandard(provider, newBand, currentStandardsCompliance);
        }

        /// <summary>
        /// Checks the proposed standard against the provider's current band.
        /// </summary>
        public bool ValidateGlobalStandardsChange(Types.IProvider provider, dsdbm_standardsCompliance_t newStandard)
        {
            return ValidateBandAndStandard(provider, provider.GetBand(), newStandard);
        }

        public bool ValidateFccComplianceChange(Types.IProvider provider, int switchValue)
        {
            dsdbm_standardsCompliance_t standard;

            // Maps the switch onto a standard the same way GetCurrentCompliance reads it: 1 is
            // FCC, anything else is Kx.
            if (switchValue == 1)
            {
                standard = dsdbm_standardsCompliance_t.FCC;
            }
            else
            {
                standard = Kx;
            }

            return ValidateGlobalStandardsChange(provider, standard);
        }

        /// <summary>
        /// Returns true when the band/standard pair may be kept, possibly after a Yes prompt that
        /// rewrites channel settings; false tells the caller to reject the edit. Here only band K7
        /// counts as multiband, while TTP.IsMultiband asks about the provider's tier type.
        /// </summary>
        public virtual bool ValidateBandAndStandard(Types.IProvider provider, pcapps_radiobands_t band, dsdbm_standardsCompliance_t standard)
        {
            string caption;
            var messenger = provider.Messenger;
            var bandCode = band.GetBandCode(provider);
            var isMultiband = band == K7;

            // VeryHigh power is accepted only under FCC. So every other standard first fails if
            // any conventional channel or trunked record is still at VeryHigh, and these checks
            // show their own message.
            if (standard != FCC)
            {
                if (!ValidateConvVeryHighPowerOnStandardsChange(provider, standard))
                {
                    return false;
                }

                if (!ValidateTrkVeryHighPowerOnStandardsChange(provider, standard))
                {
                    return false;
                }
            }

            if (standard == Brazil)
            {
                // Brazil needs band B1 or K7, and the refusal text differs for DMR tier types.
                if ((band != B1) && (!isMultiband))
                {
                    caption = TTP.IsDmr(provider) ? Resources.BrazilianComplianceStandardsAreOnlyAvailableOnB1AndK5AndK8Bands :
                                                    Resources.BrazilianComplianceStandardsAreOnlyAvailableOnB1AndK5Bands;
                    messenger.Notify(caption, Types.NotifyStyle.Information);
                    return false;
                }

                // If Brazil is already stored on B1, nothing needs converting and no prompt is
                // shown. On K7 the prompt appears again even if Brazil is already stored.
                if (standard == provider.Torso().DSDBM_SPECS[1].DSDBM_GLOBAL_STANDARDS_COMPLIANCE
                    && band == B1)
                {
                    return true;
                }

                caption = (band == B1) ? Resources.WarningChannelsWillBeConfiguredToMeetBrazilComplianceB1
                                        : Resources.WarningChannelsWillBeConfiguredToMeetBrazilComplianceKx;

                // On Yes, every affected power setting is lowered through
                // UpdateConfigurationForBrazilCompliance. On No, the change is refused and nothing
                // is written.
                if (messenger.Notify(caption, Types.NotifyStyle.YesNo, Environment.NewLine, bandCode) == Types.NotifyResult.YES)
                {
                    UpdateConfigurationForBrazilCompliance(provider, band);
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // For a non-K7 band on a non-multiband tier type, any standard other than Brazil is
            // accepted with no further action.
            if (!isMultiband && !TTP.IsMultiband(provider))
            {
                return true;
            }

            // For FCC the user is asked first. On Yes, restricted channels and zone channels are
            // lowered and dedicated emergency channels lose high-power Tx. On No, the change is
            // refused.
            if (standard == FCC)
            {
                caption = Resources.WarningKxBandChannelsWillBeConfiguredToMeetFccOperationalRequirementsAllItinerantChannelsWillHaveThe;
                if (messenger.Notify(caption, Types.NotifyStyle.YesNo, bandCode) == Types.NotifyResult.YES)
                {
                    SetAllFrequencyRestrictedChannelsToLowPower(provider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL]);
                    SetAllFrequencyRestrictedChannelsToLowPower(provider.Items[(int)dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE]);
                    MakeDedicatedEmergencyChannelsFccCompliant(provider);
                    return true;
                }

                return false;
            }

            //non-fcc and not brazil standard so it must be kx compliant
            if (!TTP.IsMultiband(provider))
            {
                //if prcc standard was selected show incompatible caption
                if (standard == prcc)
                {
                    // Inside this branch the band must be K7, because a non-K7 band on a
                    // non-multiband type has already returned true. Here prcc is refused outright.
                    caption = Resources.AustralianComplianceStandardsAreNotAvailableFor_Band;
                    messenger.Notify(caption, Types.NotifyStyle.Information, bandCode);
                    return false;
                }

                //show warning and allow them to continue.  
                caption = Resources.WarningKxBandChannelsWillNotBeConfiguredToMeetFccOperationalRequirementsAnyRadioConfiguredWithTheseC;
                messenger.Notify(caption, Types.NotifyStyle.Information, bandCode);
            }
            // A multiband tier type with any standard other than FCC or Brazil is accepted without
            // a message.
            return true;
        }

        /// <summary>
        /// Runs the conventional/P25 update and then the MPT update, ignoring whether anything
        /// changed.
        /// </summary>
        internal virtual void UpdateConfigurationForBrazilCompliance(Types.IProvider provider, pcapps_radiobands_t band)
        {
            UpdateConventionalOrP25ConfigurationForBrazilCompliance(provider, band);
            UpdateMptTrunkedChannelConfigurationForBrazilCompliance(provider, band);
        }

        /// <summary>
        /// Notifies only when Brazil is enabled and at least one record was actually lowered, using
        /// the band stored in specs record 1.
        /// </summary>
        public virtual void UpdateConventionalOrP25ConfigurationForBrazilCompliance(Types.ITier tier)
        {
            var provider = tier.CurrentProvider;
            if (IsBrazilComplianceEnabled(provider) &&
                UpdateConventionalOrP25ConfigurationForBrazilCompliance(provider, provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_RADIO_BAND))
            {
                tier.Messenger.Notify(Resources.WarningConfigurationChangedToMeetBrazilComplianceConvOrP25, Types.NotifyStyle.Information, Environment.NewLine);
            }
        }

        internal virtual bool UpdateConventionalOrP25ConfigurationForBrazilCompliance(Types.IProvider provider, pcapps_radiobands_t band)
        {
            var torso = provider.Torso();
            // The results are joined with the non-short-circuiting | so every table and the
            // emergency rows are updated; with || the first table that changed would skip the
            // rest. The APCO trunked table is lowered on any band but B1 and left alone on B1.
            return UpdatePowerLevelForBrazil(torso.DSDBM_CHANNEL, r => r.DSDBM_CHANNEL_TX_POWER_LEVEL,
                                                                    (r, newValue) => { r.DSDBM_CHANNEL_TX_POWER_LEVEL = newValue; },
                                                                    r => band != B1 || _channels.IsAnalogTx(provider, dsdbm_items_main.DSDBM_CHANNEL, r, _channelProfile)) |
                    UpdatePowerLevelForBrazil(torso.DSDBM_CHANNELS_IN_ZONE, r => r.DSDBM_TX_POWER, (r, newValue) => { r.DSDBM_TX_POWER = newValue; },
                                                                    r => band != B1 || _channels.IsAnalogTx(provider, dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE, r, _channelProfile)) |
                    UpdatePowerLevelForBrazil(torso.DSDBM_APCO_TRUNKED_SETUP, r => r.DSDBM_APCO_TRUNKED_POWER_LEVEL, (r, newValue) => { r.DSDBM_APCO_TRUNKED_POWER_LEVEL = newValue; },
                                                                    r => band != B1) |
                    UpdateConventionalOrP25EmergencyConfigurationForBrazilCompliance(provider, band);
        }



        public virtual void UpdateMptTrunkedChannelConfigurationForBrazilCompliance(Types.ITier tier)
        {
            var provider = tier.CurrentProvider;
            if (IsBrazilComplianceEnabled(provider) &&
                UpdateMptTrunkedChannelConfigurationForBrazilCompliance(provider, provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_RADIO_BAND))
            {
                tier.Messenger.Notify(Resources.WarningConfigurationChangedToMeetBrazilComplianceMpt, Types.NotifyStyle.Information, Environment.NewLine);
            }
        }

        internal virtual bool UpdateMptTrunkedChannelConfigurationForBrazilCompliance(Types.IProvider provider, pcapps_radiobands_t band)
        {
            // Without a trunked network, no MPT records are touched and false is returned.
            if (_mptTrunkedNetworks.TrunkedNetworkExists(provider))
            {
                var torso = provider.Torso();
                // Lowers both the MPT trunked channels and the trunked channel blocks, again
                // joined by | so neither is skipped. On B1 only records reported as MPT are
                // included.
                return UpdatePowerLevelForBrazil(torso.DSDBM_MPT_TRUNKED_CHANNELS, r => r.DSDBM_MPT_TRK_TX_POWER, (r, newValue) => { r.DSDBM_MPT_TRK_TX_POWER = newValue; },
                                                                r => band != B1 || _mptTrunkedChannels.IsMptChannel(provider, dsdbm_items_main.DSDBM_MPT_TRUNKED_CHANNELS, r, _mptTrunkedNetworks)) |
                        UpdatePowerLevelForBrazil(torso.DSDBM_TRKED_CHAN_BLOCK, r => r.DSDBM_MPT_TRK_TX_POWER, (r, newValue) => { r.DSDBM_MPT_TRK_TX_POWER = newValue; },
                                                                r => band != B1 || _mptTrunkedChannels.IsMptChannel(provider, dsdbm_items_main.DSDBM_TRKED_CHAN_BLOCK, r, _mptTrunkedNetworks));
            }

            return false;
        }

        /// <summary>
        /// Clears emergency high-power Tx on each row that has it: on any band but B1, or on B1
        /// when the emergency row's own record number names an analog-Tx profile. Returns whether
        /// any row changed.
        /// </summary>
        private bool UpdateConventionalOrP25EmergencyConfigurationForBrazilCompliance(Types.IProvider provider, pcapps_radiobands_t band)
        {
            bool changed = false;
            foreach (var row in provider.Torso().DSDBM_EMERGENCY)
            {
                if (row.DSDBM_EMERG_HIGH_POWER_TX.ToBool())
                {
                    if ((band != B1) || _channelProfile.IsAnalogTx(provider, row.RecordNumber, true))
                    {
                        row.DSDBM_EMERG_HIGH_POWER_TX = dsdbm_enable_t.dsdbm_enable_false;
                        changed = true;
                    }
                }
            }

            return changed;
        }

        /// <summary>
        /// Lowers power across one table: each row whose level is above Low in enum order and whose
        /// record number passes includeRow is set to Low. A missing table returns false. includeRow
        /// runs only after the level test passes, so the analog or MPT lookup happens only for rows
        /// that would change.
        /// </summary>
        private bool UpdatePowerLevelForBrazil<TRow>(Garteno.DataSchema.DataSchemaItem<TRow> item,
                                                    Func<TRow, cpcmch_powerLevel_t> getPowerLevel,
                                                    Action<TRow, cpcmch_powerLevel_t> setPowerLevel,
                                                    Func<int, bool> includeRow) where TRow : Garteno.DataSchema.Row, new()
        {
            if (!item.Exists())
            {
                return false;
            }

            bool changed = false;

            foreach (var row in item)
            {
                if (getPowerLevel(row) > Low && includeRow(row.RecordNumber))
                {
                    setPowerLevel(row, cpcmch_powerLevel_t.Low);
                    changed = true;
                }
            }

            return changed;
        }

        /// <summary>
        /// Checks the codeplug against the connected radio before programming. Only band B1 with
        /// Brazil enabled is checked; everything else succeeds.
        /// </summary>
        public virtual ValidationResult PreProgramValidateBrazilCompliance(Types.IProvider provider, Types.IRadioInfo connectedRadioInfo)
        {
            if ((provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_RADIO_BAND != B1) || !IsBrazilComplianceEnabled(provider))
            {
                return Success();
            }

            // A radio whose calibration is not high power fails only if the 110W booster is
            // enabled in high-power-mobile record 1; its channel levels are not checked.
            if (!connectedRadioInfo.CalTierType.IsHighPowerCal())
            {
                if (provider.Torso().DSDBM_HIGH_POWER_MOBILE[1].DSDBM_ENABLE_110W_BOOSTER.ToBool())
                {
                    return Failure(Resources.BrazilCompliancePreProgramValidation110w);
                }

                return Success();
            }

            // For radios with high-power calibration the limit is VeryLow. Any channel above
            // VeryLow that IsBrazilComplianceRequiredForConventionalOrP25Channel covers fails the
            // check.
            bool conventionalOrP25PowerLevelInvalid
                  = provider.Torso().DSDBM_CHANNEL.Any(r => r.DSDBM_CHANNEL_TX_POWER_LEVEL > VeryLow && IsBrazilComplianceRequiredForConventionalOrP25Channel(provider, r.RecordNumber));

            var item = provider.Torso().DSDBM_MPT_TRUNKED_CHANNELS;
            // The MPT table is checked only when it exists, with the same VeryLow limit. A single
            // bad row in either table gives one shared failure message.
            bool mptPowerLevelInvalid = item.Exists() && item.Any(r => r.DSDBM_MPT_TRK_TX_POWER > VeryLow && IsBrazilComplianceRequiredForMptDmrTrunkedChannel(provider, dsdbm_items_main.DSDBM_MPT_TRUNKED_CHANNELS, r.RecordNumber));

            if (conventionalOrP25PowerLevelInvalid || mptPowerLevelInvalid)
            {
                return Failure(Resources.BrazilCompliancePreProgramValidation);
            }

            return Success();
        }

        #endregion Brazil

        #region Compliance

        /// <summary>
        /// Works by field names on the generic item, so it serves both DSDBM_CHANNEL and
        /// DSDBM_CHANNELS_IN_ZONE, which share the ChannelTxFreqUI and TxPower field names.
        /// </summary>
        private void SetAllFrequencyRestrictedChannelsToLowPower(Types.IDbItem channels)
        {
            foreach (var recordNumber in channels.RecordNumbers)
            {
                // A channel whose UI frequency is not a number is left unchanged.
                if (!double.TryParse(channels.Fields["ChannelTxFreqUI"].get_ValueString(recordNumber), out double txFrequency))
                {
                    continue;
                }

                if (IsChannelFccRestricted(txFrequency))
                {
                    var txPower = (cpcmch_powerLevel_t)channels.Fields["TxPower"].get_ValueLong(recordNumber);
                    // Minimum and VeryLow are left as they are. Any other level on a restricted
                    // frequency, Reduced included, is overwritten with the stored value 1.
                    if ((txPower != VeryLow) && (txPower != Minimum))
                    {
                        channels.Fields["TxPower"].set_ValueLong(recordNumber, 1);
                    }
                }
            }
        }

        /// <summary>
        /// For each MPT/DMR trunked network whose EmergencyEnabled field is 1, finds its emergency
        /// record by NetworkID. When that record's ChannelType and TxOnHighPower are both 1, finds
        /// the zone channel with the same ChannelIDTracker. If that channel's Tx frequency is FCC
        /// restricted, TxOnHighPower is cleared.
        /// </summary>
        internal virtual void MakeDedicatedEmergencyChannelsFccCompliant(Types.IProvider provider)
        {
            var networksItem = provider.Items[(int)DSDBM_MPT_DMR_TRUNKED_NETWORKS];
            var emergencyItem = provider.Items[(int)dsdbm_items_main.DSDBM_EMERGENCY];
            var channelsInZoneItem = provider.Items[(int)dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE];
            foreach (var record in networksItem.RecordNumbers.Where(record => networksItem.Fields["EmergencyEnabled"].get_ValueLong(record) == 1))
            {
                var networkId = networksItem.Fields["DSDBM_NETWORK_ID"].get_ValueLong(record);
                // Single expects exactly one emergency record per enabled network, and LINQ throws
                // InvalidOperationException when there are none or several.
                var emergencyRecordNumber = emergencyItem.RecordNumbers
                                                            .Where(record2 => emergencyItem.Fields["NetworkID"].get_ValueLong(record2) == networkId)
                                                            .Single();

                if ((emergencyItem.Fields["ChannelType"].get_ValueLong(emergencyRecordNumber) == 1)
                    && (emergencyItem.Fields["TxOnHighPower"].get_ValueLong(emergencyRecordNumber) == 1))
                {
                    // The zone-channel lookup that follows also uses Single, so the tracker must
                    // match exactly one zone channel.
                    var channelId = emergencyItem.Fields["ChannelIDTracker"].get_ValueLong(emergencyRecordNumber);
                    //get chanel in zone that corresponds to dedicated emergency channel
                    var channelInZoneRecordNumber = channelsInZoneItem.RecordNumbers
                                                                            .Where(record3 => channelsInZoneItem.Fields["ChannelIDTracker"].get_ValueLong(record3) == channelId)
                                                                            .Single();

                    // An unparsable frequency skips only this network; the loop moves on to the
                    // next one.
                    if (!double.TryParse(channelsInZoneItem.Fields["ChannelTxFreqUI"].get_ValueString(channelInZoneRecordNumber), out double txFrequency))
                    {
                        continue;
                    }

                    if (IsChannelFccRestricted(txFrequency))
                    {
                        emergencyItem.Fields["TxOnHighPower"].set_ValueLong(emergencyRecordNumber, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Succeeds when the item is absent or FCC is not in force. Otherwise it fails on the first
        /// block that reaches a restricted range with too much power. Blocks whose spacing or first
        /// frequency fail to parse are skipped.
        /// </summary>
        public ValidationResult EnsureTrunkedBlocksAreFccCompliant(dsdbm_items_main item, Types.IProvider provider)
        {
            if (!provider.Items.Exists((int)item))
            {
                return Success();
            }

            if (!IsFccComplianceEnabled(provider))
            {
                return Success();
            }

            var trkedChanBlock = provider.Items[(int)item];
            foreach (var rec in trkedChanBlock.RecordNumbers)
            {
                bool frequencyRestricted = false;
                if (double.TryParse(trkedChanBlock.Fields["DSDBM_MPT_TRK_TX_CHAN_SPACE_UI"].get_ValueString(rec), out double chanSpace) &&
                    double.TryParse(trkedChanBlock.Fields["DSDBM_MPT_TRK_TX_FREQ_UI"].get_ValueString(rec), out double trkFirstFrequency))
                {
                    // Spacing is divided by 1000 before it is added to the first frequency.
                    chanSpace /= 1000;
                    int startChannel = trkedChanBlock.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"].get_ValueLong(rec);
                    int endChannel = trkedChanBlock.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"].get_ValueLong(rec);
                    // Last frequency = first + (stop − start) × spacing. For example, first
                    // 774.90, channels 1 to 9 and spacing 12.5 give 774.90 + 8 × 0.0125 = 775.00.
                    double trkLastFrequency = trkFirstFrequency + ((endChannel - startChannel) * chanSpace);
                    int powerLevel = trkedChanBlock.Fields["DSDBM_MPT_TRK_TX_POWER"].get_ValueLong(rec);
                    // An endpoint inside a range marks the block restricted. Both endpoints can
                    // miss while the block spans a range, so the loop also tests whether a range
                    // begins strictly between them. For 774.90 to 775.00, neither end is in
                    // 774.925–774.99375, but 774.925 lies between them, so the block is
                    // restricted.
                    if (IsChannelFccRestricted(trkFirstFrequency) || IsChannelFccRestricted(trkLastFrequency))
                    {
                        frequencyRestricted = true;
                    }
                    else
                    {
                        foreach (var fcc in FccFrequencies)
                        {
                            if (trkFirstFrequency < fcc.Begin && fcc.Begin < trkLastFrequency)
                            {
                                frequencyRestricted = true;
                                break;
                            }
                        }
                    }

                    if (frequencyRestricted)
                    {
                        // The stored level is compared as a number: above 1 fails on mobile tier
                        // types, and above 2 fails on others.
                        if (powerLevel > (TTP.IsMobile(provider) ? 1 : 2))
                        {
                            return Failure(Resources.OneOrMoreTrunkedChannelBlocksHasTxPowerSettingsThatAreNotFccItinerantChannelCompliantYouMustSetTheTx, Environment.NewLine + Environment.NewLine);
                        }
                    }
                }
            }
            return Success();
        }

        /// <summary>
        /// Checks against the proposed standard rather than the stored one.
        /// </summary>
        public bool ValidateConvVeryHighPowerOnStandardsChange(Types.IProvider provider, dsdbm_standardsCompliance_t newCompliance)
        {
            return ValidateConvVeryHighPower(provider, newCompliance);
        }

        public bool ValidateConvVeryHighPowerOnConvFormExit(Types.IProvider provider)
        {
            // Uses the standard stored in specs record 1.
            return ValidateConvVeryHighPower(provider, provider.Torso().DSDBM_SPECS[1].DSDBM_GLOBAL_STANDARDS_COMPLIANCE);
        }

        /// <summary>
        /// Zone channels are checked before channels. The first invalid one stops the scan after
        /// its single message.
        /// </summary>
        public bool ValidateConvVeryHighPower(Types.IProvider provider, dsdbm_standardsCompliance_t standardsCompliance)
        {
            var fccComplianceEnabled = standardsCompliance == FCC;
            foreach (var row in provider.Torso().DSDBM_CHANNELS_IN_ZONE)
            {
                if (!ValidateSingleConvChannelVeryHighPower(provider, fccComplianceEnabled, row.DSDBM_CHANNEL_TX_FREQ_UI, row.DSDBM_TX_POWER))
                {
                    return false;
                }
            }

            foreach (var row in provider.Torso().DSDBM_CHANNEL)
            {
                if (!ValidateSingleConvChannelVeryHighPower(provider, fccComplianceEnabled, row.DSDBM_5_CHANNEL_TX_FREQ_UI, row.DSDBM_CHANNEL_TX_POWER_LEVEL))
                {
                    return false;
                }
            }

            return true;
        }

        private bool ValidateSingleConvChannelVeryHighPower(Types.IProvider provider, bool fccComplianceEnabled, string txFreqUi, cpcmch_powerLevel_t powerLevel)
        {
            // Only VeryHigh is restricted; every other level passes.
            if (powerLevel == VeryHigh)
            {
                // Finds the switchable band that encloses the Tx frequency for this tier type; a
                // null result means there is none.
                var txBand = TierSupportHelpers.SupportBase(provider).T8200.FrequencyValidator.TryGetEnclosingSwitchableBand(
                    provider.TierType, FrequencyValidator.UiMHzFrequencyToIntegerHz(txFreqUi));

                // A frequency outside every switchable band lets VeryHigh stand.
                if (!(txBand is pcapps_multibandSwitchableBand_t band))
                {
                    return true;
                }

                // Inside a switchable band, VeryHigh is valid only with FCC on and a band of A1_7
                // or A2_8. For example, a channel on A1_7 passes under FCC, but the same channel
                // under any other standard shows the message and fails.
                if (!fccComplianceEnabled || !_bandSupportingVeryHighPowerOnTph.Contains(band))
                {
                    provider.Messenger.Notify(Resources.VeryHighPowerLevelInvalid_ChangeBeforeContinuing, Types.NotifyStyle.Information);
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// Reads the standard straight from specs record 1. VeryHigh is refused under any stored
        /// standard other than FCC; other levels always pass.
        /// </summary>
        public bool ValidateTrkVeryHighPowerOnPowerLevelChange(Types.IProvider provider, cpcmch_powerLevel_t powerLevel)
        {
            if ((provider.Torso().DSDBM_SPECS[1].DSDBM_GLOBAL_STANDARDS_COMPLIANCE != dsdbm_standardsCompliance_t.FCC) &&
                (powerLevel == VeryHigh))
            {
                provider.Messenger.Notify(Resources.TrkVeryHighPowerLevelInvalid, Types.NotifyStyle.Information);
                return false;
            }

            return true;
        }

        /// <summary>
        /// P25 tier types check the APCO trunked setups, and DMR tier types check trunked channel
        /// blocks and then MPT trunked channels; other tier types pass. The first VeryHigh record
        /// found shows one message and fails.
        /// </summary>
        private bool ValidateTrkVeryHighPowerOnStandardsChange(Types.IProvider provider, dsdbm_standardsCompliance_t standard)
        {
            if (TTP.IsP25(provider))
            {
                foreach (var row in provider.Torso().DSDBM_APCO_TRUNKED_SETUP)
                {
                    if (row.DSDBM_APCO_TRUNKED_POWER_LEVEL == VeryHigh)
                    {
                        provider.Messenger.Notify(Resources.OneOrMoreTrunkedNetworksHaveVeryHighPowerLevelEnabled_DisableToContinue,
                            Types.NotifyStyle.Information);
                        return false;
                    }
                }
            }
            else if (TTP.IsDmr(provider))
            {
                foreach (var row in provider.Torso().DSDBM_TRKED_CHAN_BLOCK)
                {
                    if (row.DSDBM_MPT_TRK_TX_POWER == VeryHigh)
                    {
                        provider.Messenger.Notify(Resources.OneOrMoreTrunkedChannelsHaveVeryHighPowerLevelEnabled_DisableToContinue,
                            Types.NotifyStyle.Information);
                        return false;
                    }
                }

                foreach (var row in provider.Torso().DSDBM_MPT_TRUNKED_CHANNELS)
                {
                    if (row.DSDBM_MPT_TRK_TX_POWER == VeryHigh)
                    {
                        provider.Messenger.Notify(Resources.OneOrMoreTrunkedChannelsHaveVeryHighPowerLevelEnabled_DisableToContinue,
                            Types.NotifyStyle.Information);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Pairs of item and power field that ResetAllVeryHighPowerRecords scans.
        /// </summary>
        private static readonly (dsdbm_items_main Item, string Field)[] _powerFields = new[]
        {
            (dsdbm_items_main.DSDBM_CHANNEL, "TxPower"),
            (dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE, "TxPower"),
            (dsdbm_items_main.DSDBM_APCO_TRUNKED_SETUP, "DSDBM_APCO_TRUNKED_POWER_LEVEL"),
            (dsdbm_items_main.DSDBM_TRKED_CHAN_BLOCK, "DSDBM_MPT_TRK_TX_POWER"),
            (dsdbm_items_main.DSDBM_MPT_TRUNKED_CHANNELS, "DSDBM_MPT_TRK_TX_POWER")
        };

        /// <summary>
        /// Lowers every stored VeryHigh in those fields to High, skipping items the provider lacks;
        /// other values are left alone.
        /// </summary>
        public void ResetAllVeryHighPowerRecords(Types.IProvider provider)
        {
            foreach ((var item, var field) in _powerFields)
            {
                if (!provider.Items.Exists((int)item))
                {
                    continue;
                }

                var channelTxPowerField = provider.Items[(int)item].Fields[field];

                foreach (var recordNumber in channelTxPowerField.RecordNumbers)
                {
                    if (channelTxPowerField.get_ValueLong(recordNumber) == (int)Garteno.DataSchema.cpcmch_powerLevel_t.VeryHigh)
                    {
                        channelTxPowerField.set_ValueLong(recordNumber, (int)Garteno.DataSchema.cpcmch_powerLevel_t.High);
                    }
                }
            }
        }

        #endregion Compliance


        /// <summary>
        /// Closed frequency interval: both Begin and End count as inside.
        /// </summary>
        private class FrequencyRange
        {
            public FrequencyRange(double begin, double end)
            {
                Begin = begin;
                End = end;
            }

            public bool Contains(double frequency)
            {
                // Inclusive at both ends, so 769 and 769.06875 both match the first FCC range.
                return frequency >= Begin && frequency <= End;
            }

            public double Begin { get; private set; }
            public double End { get; private set; }
        }
    }
}
