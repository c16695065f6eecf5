using System;
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The P25 phase 1 tier (TM9000: Tx9100 over T8100) as the command line reaches it:
    /// -A TM9000, then -SETTAG/-GETTAG/-S/-L.
    /// </summary>
    public class Tx9100Tests : TierFacadeTests
    {
        public Tx9100Tests()
            : base("TM9000")
        {
        }

        [Fact]
        public void ValueIsSetSavedAndLoadedBack()
        {
            var file = Path.Combine(Folder, "tm9000.cfg");
            using (var facade = Start())
            {
                Assert.True(facade.SetValue("DSDBM_GLOBAL_SCANNING_THRESHOLD", 1, "5"));
                facade.SaveFile(file);
            }

            using (var facade = Start())
            {
                facade.LoadFile(file, string.Empty);
                Assert.Equal("5", facade.GetValue("DSDBM_GLOBAL_SCANNING_THRESHOLD", 1));
            }
        }

        [Fact]
        public void ZoneIdCannotBeEdited()
        {
            using (var facade = Start())
            {
                // Tx9100FieldValidation rejects every edit of a zone id.
                Assert.False(facade.SetValue("DSDBM_ZONE_ID", 1, "3"));
                Assert.Equal("1", facade.GetValue("DSDBM_ZONE_ID", 1));
            }
        }

        [Fact]
        public void GlobalKeyIdIsWrittenFromItsHexTextAndShownAsHexAfterLoading()
        {
            var file = Path.Combine(Folder, "key.cfg");
            using (var facade = Start())
            {
                Assert.True(facade.SetValue("DSDBM_ENCRYPTION_GLOBAL_CKR", 1, "1"));
                Assert.True(facade.SetValue("DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX", 1, "001A"));
                facade.SaveFile(file);
            }

            using (var facade = Start())
            {
                facade.LoadFile(file, string.Empty);
                Assert.Equal("26", facade.GetValue("DSDBM_ENCRYPTION_GLOBAL_KEY_ID", 1));
                Assert.Equal("001A", facade.GetValue("DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX", 1));
            }
        }

        [Fact]
        public void ConfigurationIsProgrammedIntoTheRadio()
        {
            // Before programming, DatabaseLog rewrites the task session keys item (224) from the
            // trunked networks' keys; the radio then holds the configuration.
            using (var radio = new StandInRadio("--schema-name", "TM9000"))
            using (var facade = Start())
            {
                facade.ComPort = radio.Address;
                facade.Program();
                Assert.Equal(0, facade.GetRecordCount("DSDBM_TASK_PROGRAMMING_SESSION_KEY"));
            }
        }

        [Fact]
        public void OneMessageInTwoMessageListsPassesTheFinalValidation()
        {
            // The member page refuses a message id twice in one list only; a message may be a
            // member of several lists, and programming must not be refused for it.
            using (var core = new Transformer.TransformerCore(new Types.DatFilePath { PrimaryDatFilePath = string.Empty, RadioAssemblyPath = "RadioAssemblyData" }, "1.0"))
            {
                Assert.True(core.RequestTierChange(Types.TierType.TM9000));
                var tier = CurrentTier(core);
                var before = System.Linq.Enumerable.Count(tier.Validator.RunFinalValidation(), r => !r.Successful);

                int record = 0;
                Assert.True(core.AddRecordByUIID("DSDBM_MESSAGELIST_SET_ID", "Message Lists", ref record));
                var lists = tier.CurrentProvider.Items[(int)Garteno.DataSchema.dsdbm_items_main.dsdbm_MessageListSet];
                var members = tier.CurrentProvider.Items[(int)Garteno.DataSchema.dsdbm_items_main.dsdbm_MessageID];
                foreach (var list in new[] { 1, 2 })
                {
                    var member = members.AddRecord();
                    members.Fields["DSDBM_MESSAGEID_MEMBER_SET_ID"].set_ValueLong(member, lists.Fields["DSDBM_MESSAGELIST_SET_ID"].get_ValueLong(list));
                    members.Fields["DSDBM_MESSAGE_ID"].set_ValueLong(member, 1);
                }

                Assert.Equal(before, System.Linq.Enumerable.Count(tier.Validator.RunFinalValidation(), r => !r.Successful));
            }
        }

        /// <summary>
        /// Trunked Channel IDs: a spacing that is not a number above zero is refused with a message,
        /// and the new channel id keeps its spacing (zero, not yet set), against which any offset
        /// is a whole step.
        /// </summary>
        [Theory]
        [InlineData("abc")]
        [InlineData("0")]
        public void AChannelIdSpacingThatIsNotANumberAboveZeroIsRefused(string spacing)
        {
            using (var facade = Start())
            {
                facade.AddGridRecord("DSDBM_APCO_CHANNELID_LIST_VFIELD_LABEL", "ChannelIdLists", 0);
                Assert.True(facade.SetValue("DSDBM_CURRENT_CHANNELID_LIST_RECORD", 1, "1"));
                facade.AddGridRecord("DSDBM_APCO_TRUNKED_CHANNEL_LABEL", "TrunkedChannelIDs", 0);

                Assert.False(facade.SetValue("DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI", 1, spacing));
                Assert.Equal("000000", facade.GetValue("DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI", 1));
                Assert.True(facade.SetValue("DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI", 1, "-2"));
            }
        }
    }
}
