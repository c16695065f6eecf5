using System;
using System.IO;
using System.Linq;
using Transformer;
using Types;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The TM8200 tier (T8200 over T8100) on the shipped data, as the engine drives it: combo
    /// lists, transforms to and from the screen, validations, records added and deleted, and the
    /// licence check before programming.
    /// </summary>
    public class T8200Tests : IDisposable
    {
        private readonly TransformerCore _core;
        private readonly ITier _tier;

        public T8200Tests()
        {
            _core = new TransformerCore(new DatFilePath { PrimaryDatFilePath = string.Empty, RadioAssemblyPath = "RadioAssemblyData" }, "1.0");
            Assert.True(_core.RequestTierChange(TierType.TM8200));
            _tier = TierFacadeTests.CurrentTier(_core);
        }

        public void Dispose()
        {
            _core.Dispose();
        }

        [Fact]
        public void ADataChannelZoneComboShowsTheChannelsDataType()
        {
            // The zone of a data channel is only chosen for a data channel; a channel of the
            // default type shows that type instead of zones. The rule (T8200's DataChannel) is
            // registered by the DMR and multi-mode tiers, not by TM8200's own.
            Assert.True(_core.RequestTierChange(TierType.TM9300));
            var combo = _core.GetComboItemsByUiid("DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID", 1);
            Assert.Single(combo.Keys);
        }

        [Fact]
        public void TheSingleInBandToneStateGoesToAndFromTheScreen()
        {
            var provider = _tier.CurrentProvider;
            var item = provider.Items[(int)Garteno.DataSchema.dsdbm_items_main.DSDBM_SINGLE_IN_BAND_TONE];
            var record = item.AddRecord();
            var enabled = item.Fields["SIBTEnabled"];

            // The radio keeps the tone's bit position; the screen shows on and remembers it.
            item.Fields["SIBTRawEnabled"].set_ValueLong(record, 3);
            _tier.ProviderOwner.TransformToUI(provider, enabled, record);
            Assert.Equal(1, enabled.get_ValueLong(record));
            Assert.Equal(3, item.Fields["SIBTTonePosition"].get_ValueLong(record));

            // Turned off on the screen, the radio gets no position; on again, the remembered one.
            enabled.set_ValueLong(record, 0);
            _tier.ProviderOwner.TransformFromUI(provider, enabled, record);
            Assert.Equal(0, item.Fields["SIBTRawEnabled"].get_ValueLong(record));
            enabled.set_ValueLong(record, 1);
            _tier.ProviderOwner.TransformFromUI(provider, enabled, record);
            Assert.Equal(3, item.Fields["SIBTRawEnabled"].get_ValueLong(record));
        }

        [Fact]
        public void AZoneLabelInUseIsRefused()
        {
            int record = 0;
            Assert.True(_core.AddRecordByUIID("DSDBM_ZONE_LABEL", "Zones", ref record));
            Assert.True(_core.SetValueByUIID("DSDBM_ZONE_LABEL", "North", 1));
            Assert.False(_core.SetValueByUIID("DSDBM_ZONE_LABEL", "North", 2));
            Assert.True(_core.SetValueByUIID("DSDBM_ZONE_LABEL", "South", 2));
        }

        [Fact]
        public void TheChannelsFormValidatesOnTheDefaults()
        {
            Assert.True(_core.FormValidationByFormName("USRCTLCHANNELS", FormValidationType.FormClosing));
        }

        [Fact]
        public void AZoneIsAddedWithItsIdAndDeletedAgain()
        {
            int record = 0;
            Assert.True(_core.AddRecordByUIID("DSDBM_ZONE_LABEL", "Zones", ref record));
            Assert.Equal(2, _core.GetRecordCountByUIID("DSDBM_ZONE_LABEL"));
            // The add hook gives the new zone the next zone id.
            Assert.Equal(2, Convert.ToInt32(_core.GetValueByUIID("DSDBM_ZONE_ID", 2)));

            Assert.True(_core.DeleteRecordsByUIID("DSDBM_ZONE_LABEL", "Zones", new[] { 2 }));
            Assert.Equal(1, _core.GetRecordCountByUIID("DSDBM_ZONE_LABEL"));
        }

        [Fact]
        public void ARepeatedNetworkGoesAfterItsSourceWithAnIdOfItsOwn()
        {
            int record = 0;
            foreach (var label in new[] { "A", "B", "C" })
            {
                Assert.True(_core.AddRecordByUIID("DSDBM_MPT_NETWORK_IDTRACKER", "Trunked Networks", ref record));
                Assert.True(_core.SetValueByUIID("DSDBM_MPT_NETWORK_LABEL", label, record));
            }
            var ids = Enumerable.Range(1, 3).Select(r => Convert.ToInt32(_core.GetValueByUIID("DSDBM_MPT_NETWORK_IDTRACKER", r))).ToList();

            record = 1;
            Assert.True(_core.RepeatRecordByUIID("DSDBM_MPT_NETWORK_IDTRACKER", "Trunked Networks", ref record));
            Assert.Equal(2, record);
            Assert.Equal(4, _core.GetRecordCountByUIID("DSDBM_MPT_NETWORK_IDTRACKER"));
            // The copy has an id no other network has; B follows it with its own.
            Assert.DoesNotContain(Convert.ToInt32(_core.GetValueByUIID("DSDBM_MPT_NETWORK_IDTRACKER", 2)), ids);
            Assert.Equal("B", _core.GetValueByUIID("DSDBM_MPT_NETWORK_LABEL", 3));
            Assert.Equal(ids[1], Convert.ToInt32(_core.GetValueByUIID("DSDBM_MPT_NETWORK_IDTRACKER", 3)));
        }

        /// <summary>
        /// Accepting FCC on a K7 radio lowers the power of a channel on a restricted frequency
        /// even when a channel before it has no transmit frequency.
        /// </summary>
        [Fact]
        public void FccLowersARestrictedChannelPastOneWithNoTxFrequency()
        {
            Assert.True(_core.RequestTierChange(TierType.TM9300));
            var provider = TierFacadeTests.CurrentTier(_core).CurrentProvider;
            _core.NotifyUser += (sender, e) => e.Result = NotifyResult.Yes;
            provider.get_Field("Band_t9k").set_ValueLong(1, (int)Garteno.DataSchema.pcapps_radiobands_t.K7);
            var channels = provider.Items[(int)Garteno.DataSchema.dsdbm_items_main.DSDBM_CHANNEL];
            while (channels.RecordCount < 2)
            {
                channels.AddRecord();
            }
            channels.Fields["ChannelTxFreqUI"].set_ValueString(1, "");
            channels.Fields["ChannelTxFreqUI"].set_ValueString(2, "769.0125");
            channels.Fields["TxPower"].set_ValueLong(2, (int)Garteno.DataSchema.cpcmch_powerLevel_t.CPCMCH_POWER_HIGH);

            Assert.True(_core.SetValueByUIID("DSDBM_FCC_COMPLIANT", "1", 1));
            Assert.Equal(1, channels.Fields["TxPower"].get_ValueLong(2));
        }

        [Fact]
        public void AKeyActionSurvivesProgrammingAndReadingBack()
        {
            // The key rows shown (DSDBM_FUNCTION_KEYS_UI) are not sent to the radio: programming
            // puts each press's action into the raw keys and their proxy actions, and a read,
            // which empties the rows, builds them again from those.
            using (var radio = new StandInRadio())
            using (var facade = new CommandLineInterface.TransformerFacade(new DatFilePath { PrimaryDatFilePath = string.Empty, RadioAssemblyPath = "RadioAssemblyData" }, "TM8200"))
            {
                facade.ComPort = radio.Address;
                // Call queuing off: the stand-in radio holds no licence for it.
                Assert.True(facade.SetValue("DSDBM_CALL_QUEUING", 1, "4"));
                Assert.True(facade.SetValue("DSDBM_PRIMARY_ACTION", 1, ((int)Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_MONITOR).ToString()));
                facade.Program();

                Assert.True(facade.SetValue("DSDBM_PRIMARY_ACTION", 1, "0"));
                facade.Read();
                Assert.Equal(((int)Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_MONITOR).ToString(), facade.GetValue("DSDBM_PRIMARY_ACTION", 1));
                Assert.Equal(32, facade.GetRecordCount("DSDBM_PRIMARY_ACTION"));
            }
        }

        [Fact]
        public void ProgrammingStopsOnAFeatureTheRadioHasNoLicenceFor()
        {
            // This radio holds no licence at all; lone worker needs the site monitor licence.
            var radio = new DataProvider.RadioInfo
            {
                ProgTierType = TierType.TM8200,
                DatabaseVersion = "0001",
                EnabledFeatureCodes = new int[0],
            };
            var target = (IProviderReader<IPartitionReader>)_tier.CurrentProvider;
            var before = _tier.Validator.RunPreProgramValidation(target, radio).Count(r => !r.Successful);

            Assert.True(_core.SetValueByUIID("DSDBM_LONEWORKER_STARTUP", 1, 1));
            var after = _tier.Validator.RunPreProgramValidation(target, radio).Count(r => !r.Successful);
            Assert.Equal(before + 1, after);

            // With every feature licensed nothing stops the programming.
            radio.EnabledFeatureCodes = new[] { int.MaxValue };
            Assert.All(_tier.Validator.RunPreProgramValidation(target, radio), r => Assert.True(r.Successful, r.ErrorMessage));
        }

        [Fact]
        public void APatchCallDeletedFromTheShownNetworkIsNotProgrammedAgain()
        {
            // The shown network (record 1) had one patch call; the user deleted it from the grid,
            // which is now empty, and writes without closing the page.
            var provider = _tier.CurrentProvider;
            var all = provider.Items[(int)Garteno.DataSchema.dsdbm_items_main.DSDBM_UNFILTERED_PATCH_CALLS];
            int call = all.AddRecord();
            all.Fields["DSDBM_DTMF_PATCH_SEQ_NETWORK_ID"].set_ValueLong(call, provider.Items[(int)Garteno.DataSchema.dsdbm_items_main.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_ID"].get_ValueLong(1));
            Assert.Equal(0, provider.Items[(int)Garteno.DataSchema.dsdbm_items_main.DSDBM_FILTERED_PATCH_CALLS].RecordCount);

            _tier.ProviderOwner.PreWriteProcessing(provider, new Types.Handlers.OrderDependentHandlers());

            // Only the placeholder record that keeps the radio's numbering is sent.
            Assert.Equal(0, all.RecordCount);
            Assert.Equal(1, provider.Items[(int)Garteno.DataSchema.dsdbm_items_main.DSDBM_DTMF_PATCH_SEQUENCES].RecordCount);
        }

        [Fact]
        public void DtmfPresetSequencesKeepTheirOrderWhenTheFormIsLeft()
        {
            // Leaving the DTMF page writes the preset grid (1098) back into the channel presets
            // (65) of the system shown; the grid is rebuilt from them first to last.
            var provider = _tier.CurrentProvider;
            var systems = provider.Items[64];
            if (systems.RecordCount == 0)
            {
                systems.AddRecord();
            }
            int sigSysId = systems.Fields["DTMFNetworkSigSystemID"].get_ValueLong(1);
            provider.get_Field("CURRENTDTMFNR").set_ValueLong(1, 1);
            var grid = provider.Items[1098];
            grid.EmptyItem(true);
            foreach (var sequence in new[] { "11", "22", "33" })
            {
                grid.Fields["DTMFPresetSequence"].set_ValueString(grid.AddRecord(), sequence);
            }

            Assert.True(_core.FormValidationByFormName("USRCTLDTMF", FormValidationType.FormClosing));

            var presets = provider.Items[65];
            var stored = Enumerable.Range(2, presets.RecordCount - 1)
                .Where(r => presets.Fields["DTMFChannelPresetSeqSigSysID"].get_ValueLong(r) == sigSysId)
                .Select(r => presets.Fields["DTMFChannelPresetSequenceUI"].get_ValueString(r));
            Assert.Equal(new[] { "11", "22", "33" }, stored);
        }

        [Fact]
        public void ATapAtTheReceivePreMutePointOffersItsOwnUnmuteConditions()
        {
            // A non-splice tap at the receive pre-mute point: the tap-out also offers Speaker
            // Unmuted, and line 1's tap-in the input conditions.
            var taps = _tier.CurrentProvider.Items[59];
            var preMute = (int)Garteno.DataSchema.pscpro_audioPathProgId_t.CPCMAC_AUDIO_PRE_MUTE;
            taps.Fields["AudioIOTapOut"].set_ValueLong(1, preMute);
            taps.Fields["TapOutType"].set_ValueString(1, Tiers.Common.ProgIOBase.GetAudioIOTapTypeName((int)Garteno.DataSchema.cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_D_SPLIT));
            taps.Fields["AudioIOTapIn"].set_ValueLong(1, preMute);
            taps.Fields["TapInType"].set_ValueString(1, Tiers.Common.ProgIOBase.GetAudioIOTapTypeName((int)Garteno.DataSchema.cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_A_BYPASS_IN));

            var combo = new ComboItems();
            Tiers.Common.ProgIOBase.GetProgIOAudioTapOutUnmuteCombo(_tier.CurrentProvider, 1, combo);
            Assert.Contains(TerminalSupportSoftwareResources.Properties.Resources.SpeakerUnmuted, combo.Keys);
            Tiers.Common.ProgIOBase.GetProgIOAudioTapInUnmuteCombo(_tier.CurrentProvider, 1, combo);
            Assert.Contains(TerminalSupportSoftwareResources.Properties.Resources.ExceptOnPtt, combo.Keys);
        }

        [Fact]
        public void TheIndicatorsOnShowStopAtTheSectionsMaximum()
        {
            // The two audible indicators the model shows are copied into the sorted section (item
            // 1117) after a read; with room for one, the section is filled and no further.
            var sorted = _tier.CurrentProvider.Items[1117];
            Assert.Equal(2, sorted.RecordCount);
            sorted.MaxRecords = 1;
            _tier.ProviderOwner.PostReadProcessing(_tier.CurrentProvider, new Types.Handlers.OrderDependentHandlers());
            Assert.Equal(1, sorted.RecordCount);
        }
    }
}
