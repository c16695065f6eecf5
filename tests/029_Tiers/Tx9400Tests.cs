using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The P25 phase 2 tier (TM9400: Tx9400 over Tx9100 over T8100) as the command line reaches
    /// it: -A TM9400, then -SETTAG/-GETTAG/-S/-L.
    /// </summary>
    public class Tx9400Tests : TierFacadeTests
    {
        public Tx9400Tests()
            : base("TM9400")
        {
        }

        /// <summary>
        /// The TP9600, a TP9400-type P25 portable, reads the TP9400's audible indicators when its
        /// tier starts (-A TP9600).
        /// </summary>
        [Fact]
        public void Tp9600TierStarts()
        {
            using (var facade = new CommandLineInterface.TransformerFacade(new Types.DatFilePath { PrimaryDatFilePath = string.Empty, RadioAssemblyPath = "RadioAssemblyData" }, "TP9600"))
            {
                Assert.Equal("TP9600 programming", facade.GetValue("Tier_t9k", 1));
            }
        }

        [Fact]
        public void ValueIsSetSavedAndLoadedBack()
        {
            var file = Path.Combine(Folder, "tm9400.cfg");
            using (var facade = Start())
            {
                Assert.Equal("0", facade.GetValue("DSDBM_GLOBAL_SCANNING_THRESHOLD", 1));
                Assert.True(facade.SetValue("DSDBM_GLOBAL_SCANNING_THRESHOLD", 1, "5"));
                facade.SaveFile(file);
            }

            using (var facade = Start())
            {
                facade.LoadFile(file, string.Empty);
                Assert.Equal("5", facade.GetValue("DSDBM_GLOBAL_SCANNING_THRESHOLD", 1));
            }
        }

        /// <summary>
        /// -AR DSDBM_ZONE_LABEL Zones: the new zone's first channel is a channel the zone add
        /// makes (UIID ChannelId_t9k), not the channel already there; -S, then -L and -S again,
        /// keep the first channel as it was and the new zone's channel in the new zone (shown once
        /// that zone is current), under a channel id of its own.
        /// </summary>
        [Fact]
        public void AddingAZoneLeavesTheFirstChannelAsItWas()
        {
            var channelFields = new[] { "ChannelLabel", "5.ZoneID", "5.DSDBM_CHANNEL_CHANNEL_NUMBER", "TxFreq_t9k" };
            var file = Path.Combine(Folder, "zones.cfg");
            string[] before;
            string newZoneId;
            using (var facade = Start())
            {
                Assert.True(facade.SetValue("ChannelLabel", 1, "Base"));
                // An in-band frequency (the default band is 66-88 MHz) passes the P25 check.
                Assert.True(facade.SetValue("TxFreq_t9k", 1, "70"));
                before = channelFields.Select(f => facade.GetValue(f, 1)).ToArray();

                facade.AddGridRecord("DSDBM_ZONE_LABEL", "Zones", 0);

                Assert.Equal(2, facade.GetRecordCount("DSDBM_ZONE_LABEL"));
                Assert.Equal(1, facade.GetRecordCount("ChannelLabel"));
                Assert.Equal(before, channelFields.Select(f => facade.GetValue(f, 1)).ToArray());
                newZoneId = facade.GetValue("DSDBM_ZONE_ID", 2);
                facade.SaveFile(file);
            }

            for (int run = 0; run < 2; run++)
            {
                using (var facade = Start())
                {
                    facade.LoadFile(file, string.Empty);
                    Assert.Equal(2, facade.GetRecordCount("DSDBM_ZONE_LABEL"));
                    Assert.Equal(1, facade.GetRecordCount("ChannelLabel"));
                    Assert.Equal(before, channelFields.Select(f => facade.GetValue(f, 1)).ToArray());
                    string firstChannelId = facade.GetValue("5.ChannelIDTracker", 1);
                    Assert.True(facade.SetValue("DSDBM_CURRENT_ZONE_NR", 1, "2"));
                    Assert.Equal(1, facade.GetRecordCount("ChannelLabel"));
                    Assert.Equal(newZoneId, facade.GetValue("5.ZoneID", 1));
                    Assert.NotEqual(firstChannelId, facade.GetValue("5.ChannelIDTracker", 1));
                    facade.SaveFile(file);
                }
            }
        }

        /// <summary>
        /// -AR a zone, make it current (DSDBM_CURRENT_ZONE_NR 2) and delete the zone before it:
        /// the current zone stays the zone it was, now the first, with its channel; -S and -L
        /// keep it.
        /// </summary>
        [Fact]
        public void DeletingTheZoneBeforeTheCurrentOneKeepsTheCurrentZone()
        {
            var file = Path.Combine(Folder, "deleted.cfg");
            string channelId;
            using (var facade = Start())
            {
                facade.AddGridRecord("DSDBM_ZONE_LABEL", "Zones", 0);
                Assert.True(facade.SetValue("DSDBM_CURRENT_ZONE_NR", 1, "2"));
                channelId = facade.GetValue("5.ChannelIDTracker", 1);

                facade.DeleteGridRecord("DSDBM_ZONE_LABEL", "Zones", 1);

                Assert.Equal("1", facade.GetValue("DSDBM_CURRENT_ZONE_NR", 1));
                facade.SaveFile(file);
            }

            using (var facade = Start())
            {
                facade.LoadFile(file, string.Empty);
                Assert.Equal(1, facade.GetRecordCount("DSDBM_ZONE_LABEL"));
                Assert.Equal("1", facade.GetValue("DSDBM_CURRENT_ZONE_NR", 1));
                Assert.Equal(channelId, facade.GetValue("5.ChannelIDTracker", 1));
            }
        }

        /// <summary>
        /// Channel 2 current, then a zone added and made current: the new zone's one channel is
        /// the current channel, and its network the current network.
        /// </summary>
        [Fact]
        public void ANewZoneMadeCurrentShowsItsChannelAndNetwork()
        {
            using (var facade = Start())
            {
                facade.AddGridRecord("ChannelLabel", "Channels9000", 0);
                Assert.True(facade.SetValue("CurrentChannelNr", 1, "2"));
                facade.AddGridRecord("DSDBM_ZONE_LABEL", "Zones", 0);
                Assert.True(facade.SetValue("DSDBM_CURRENT_ZONE_NR", 1, "2"));

                Assert.Equal("1", facade.GetValue("CurrentChannelNr", 1));
                Assert.Equal("1", facade.GetValue("CurrentNetworkNr", 1));
            }
        }

        /// <summary>
        /// Cch Lists APCO: a list added (Add of the navigator, which then shows it) and a member
        /// added with the members grid's Add (TrkControlChannels9000) are the list's members the
        /// page shows (DSDBM_APCO_CC_RX_FREQ_UI); the page's check, -S and -L keep them.
        /// </summary>
        [Fact]
        public void AControlChannelListMemberIsAddedAndKept()
        {
            var file = Path.Combine(Folder, "cch.cfg");
            using (var facade = Start())
            {
                facade.AddGridRecord("DSDBM_CONTROL_CHANNEL_LIST_VFIELD_LABEL", "ControlChannelLists", 0);
                Assert.True(facade.SetValue("DSDBM_CURRENT_CONTROL_CHANNEL_LIST_RECORD", 1, "1"));
                Assert.Equal(1, facade.GetRecordCount("DSDBM_APCO_CC_RX_FREQ_UI"));

                facade.AddGridRecord("DSDBM_APCO_CC_RX_FREQ_UI", "TrkControlChannels9000", 0);
                Assert.Equal(2, facade.GetRecordCount("DSDBM_APCO_CC_RX_FREQ_UI"));
                Assert.True(facade.SetValue("DSDBM_APCO_CC_RX_FREQ_UI", 2, "70.0125"));
                facade.FormValidation("usrctlCchListsAPCO");
                facade.SaveFile(file);
            }

            using (var facade = Start())
            {
                facade.LoadFile(file, string.Empty);
                Assert.Equal(2, facade.GetRecordCount("DSDBM_APCO_CC_RX_FREQ_UI"));
                Assert.Equal("070.012500", facade.GetValue("DSDBM_APCO_CC_RX_FREQ_UI", 2));
            }
        }

        /// <summary>
        /// The defaults hold no trunked profile (profile 1 is conventional): the P25 trunked page
        /// has nothing to check and can be left.
        /// </summary>
        [Fact]
        public void TheP25TrunkedPageCanBeLeftWithTheDefaults()
        {
            using (var facade = Start())
            {
                facade.FormValidation("usrctlAPCOP25Trunked9400");
            }
        }

        /// <summary>
        /// Network modulation type DSDBM_APCO_P25_TRUNKED_NETWORK with no trunking key connected:
        /// the tier refuses to make the profile trunked, and profile 1 stays conventional.
        /// </summary>
        [Fact]
        public void AP25TrunkedProfileNeedsATrunkingKey()
        {
            using (var facade = Start())
            {
                Assert.False(facade.SetValue("DSDBM_NETWORK_MODULATION_TYPE", 1, "3"));
                Assert.Equal("0", facade.GetValue("DSDBM_NETWORK_MODULATION_TYPE", 1));
            }
        }

        /// <summary>
        /// Call Lists: the members grid's Add puts a call id in the list shown, which the page's
        /// validation, -S and -L keep.
        /// </summary>
        [Fact]
        public void ACallIdAddedToAListIsKept()
        {
            var file = Path.Combine(Folder, "calllists.cfg");
            using (var facade = Start())
            {
                facade.AddGridRecord("DSDBM_CALL_LIST_VFIELD_LABEL", "CallLists", 0);
                facade.AddGridRecord("DSDBM_VIRTUAL_CALL_ID", "CallIDs", 0);
                Assert.Equal(1, facade.GetRecordCount("DSDBM_CALL_LIST_VFIELD_LABEL"));
                facade.FormValidation("usrctlCallLists");
                facade.SaveFile(file);
            }

            using (var facade = Start())
            {
                facade.LoadFile(file, string.Empty);
                Assert.Equal(1, facade.GetRecordCount("DSDBM_CALL_ID"));
                Assert.Equal(1, facade.GetRecordCount("DSDBM_VIRTUAL_CALL_ID"));
            }
        }

        [Fact]
        public void GlobalKeyDataOfTheWrongLengthIsRejected()
        {
            using (var facade = Start())
            {
                // The global key fields are open once a global key reference is set.
                Assert.True(facade.SetValue("DSDBM_ENCRYPTION_GLOBAL_CKR", 1, "1"));

                // Tx9400FieldValidation: the key data must have the key type's length.
                Assert.False(facade.SetValue("DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL", 1, "12"));
                Assert.Equal(string.Empty, facade.GetValue("DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL", 1));
            }
        }


        /// <summary>
        /// Choosing DES or AES-256 as the global key type gives a fresh key of that type's length
        /// (DES bytes start with odd parity).
        /// </summary>
        [Theory]
        [InlineData("1", "0101 0101 0101 0101")]
        [InlineData("2", "0000 0000 0000 0000 0000 0000 0000 0000 0000 0000 0000 0000 0000 0000 0000 0000")]
        public void AGlobalKeyTypeChangeGivesAKeyOfItsLength(string keyType, string keyData)
        {
            using (var facade = Start())
            {
                Assert.True(facade.SetValue("DSDBM_ENCRYPTION_GLOBAL_CKR", 1, "1"));
                Assert.True(facade.SetValue("DSDBM_ENCRYPTION_GLOBAL_KEY_TYPE", 1, keyType));
                Assert.Equal(keyData, facade.GetValue("DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL", 1));
            }
        }

        /// <summary>
        /// P25 Paging: an encode sequence of the single-tone type (the stored default) without a
        /// first tone is refused when the page is left.
        /// </summary>
        [Fact]
        public void AnEncodeSequenceWithoutItsFirstToneIsRefused()
        {
            using (var facade = Start())
            {
                facade.AddGridRecord("DSDBM_T99_ENCODE_LABEL", "T99EncodeSequences", 0);
                Assert.Equal(1, facade.GetRecordCount("DSDBM_T99_ENCODE_LABEL"));
                Assert.Equal("0", facade.GetValue("DSDBM_T99_ENCODE_FIRST_TONE", 1));
                Assert.Throws<ApplicationException>(() => facade.FormValidation("usrctlP25Paging"));

                Assert.True(facade.SetValue("DSDBM_T99_ENCODE_FIRST_TONE", 1, "9"));
                facade.FormValidation("usrctlP25Paging");
            }
        }

        /// <summary>
        /// Audio Profiles: of two profiles added, the second gets ID 2 and with it the legacy label
        /// and ALC type; the first, with ID 1, keeps its own.
        /// </summary>
        [Fact]
        public void TheAudioProfileAddedWithId2IsTheOneMadeLegacy()
        {
            using (var facade = Start())
            {
                facade.AddGridRecord("DSDBM_AUDIO_PROFILE_VIRTUAL_LABEL_TEXT", "AudioProfiles", 0);
                facade.AddGridRecord("DSDBM_AUDIO_PROFILE_VIRTUAL_LABEL_TEXT", "AudioProfiles", 0);
                var last = facade.GetRecordCount("DSDBM_AUDIO_PROFILE_ID");

                Assert.Equal("2", facade.GetValue("DSDBM_AUDIO_PROFILE_ID", last));
                Assert.Equal("1", facade.GetValue("DSDBM_AUDIO_PROFILE_ALC_TYPE", last));
                Assert.Equal("1", facade.GetValue("DSDBM_AUDIO_PROFILE_ID", last - 1));
                Assert.Equal("Audio Profile 1", facade.GetValue("DSDBM_AUDIO_PROFILE_VIRTUAL_LABEL_TEXT", last - 1));
                Assert.Equal("0", facade.GetValue("DSDBM_AUDIO_PROFILE_ALC_TYPE", last - 1));
            }
        }
    }
}
