using System;
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The multi-mode tier (TP9900: TX9400 below it, T8200 beside it) as the command line reaches
    /// it: -A TP9900, then -SETTAG/-GETTAG/-S/-L and -AR.
    /// </summary>
    public class TxMultiTests : TierFacadeTests
    {
        public TxMultiTests()
            : base("TP9900")
        {
        }

        [Fact]
        public void ValueIsSetSavedAndLoadedBack()
        {
            var file = Path.Combine(Folder, "multi.cfg");
            using (var facade = Start())
            {
                Assert.Equal("0", facade.GetValue("ResetOnError", 1));
                Assert.True(facade.SetValue("ResetOnError", 1, "1"));
                facade.SaveFile(file);
            }

            using (var facade = Start())
            {
                facade.LoadFile(file, string.Empty);
                Assert.Equal("1", facade.GetValue("ResetOnError", 1));
            }
        }

        [Fact]
        public void TheLastP25CallListKeepsItsProtocol()
        {
            using (var facade = Start())
            {
                // Two call lists (DMR by default); the second is made the only P25 list.
                facade.AddGridRecord("DSDBM_CALLLIST_SET_PROTOCOL_SELECTOR", "CallLists", 0);
                facade.AddGridRecord("DSDBM_CALLLIST_SET_PROTOCOL_SELECTOR", "CallLists", 0);
                Assert.Equal(2, facade.GetRecordCount("DSDBM_CALLLIST_SET_PROTOCOL_SELECTOR"));
                Assert.True(facade.SetValue("DSDBM_CALLLIST_SET_PROTOCOL_SELECTOR", 2, "1"));

                // TxMulti.CallLists: the only P25 list may not go back to DMR.
                Assert.False(facade.SetValue("DSDBM_CALLLIST_SET_PROTOCOL_SELECTOR", 2, "0"));
                Assert.Equal("1", facade.GetValue("DSDBM_CALLLIST_SET_PROTOCOL_SELECTOR", 2));
            }
        }

        [Fact]
        public void AMessageListAProfileUsesIsNotDeleted()
        {
            using (var facade = Start())
            {
                // Two P25 message lists; the P25 profile is given the first (MESSAGEID).
                facade.AddGridRecord("DSDBM_MESSAGELIST_SET_PROTOCOL_SELECTOR", "MessageLists", 0);
                facade.AddGridRecord("DSDBM_MESSAGELIST_SET_PROTOCOL_SELECTOR", "MessageLists", 0);
                Assert.True(facade.SetValue("DSDBM_MESSAGELIST_SET_PROTOCOL_SELECTOR", 2, "1"));
                Assert.True(facade.SetValue("DSDBM_MESSAGELIST_SET_PROTOCOL_SELECTOR", 1, "1"));
                Assert.Equal("1", facade.GetValue("DSDBM_NETWORK_MESSAGEID_SET_ID", 1));

                // TxMulti.MessageLists: the list in use stays; the unused one goes.
                facade.DeleteGridRecord("DSDBM_MESSAGELIST_SET_PROTOCOL_SELECTOR", "MessageLists", 1);
                Assert.Equal(2, facade.GetRecordCount("DSDBM_MESSAGELIST_SET_PROTOCOL_SELECTOR"));
                facade.DeleteGridRecord("DSDBM_MESSAGELIST_SET_PROTOCOL_SELECTOR", "MessageLists", 2);
                Assert.Equal("1", facade.GetValue("DSDBM_MESSAGELIST_SET_ID", 1));
            }
        }
    }
}
