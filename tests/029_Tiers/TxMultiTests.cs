using System;
using System.IO;
using System.Linq;
using Garteno.DataSchema;
using Transformer;
using Types;
using Types.Handlers;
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

        /// <summary>
        /// A geofencing action to the zone of the second of two trunked networks (each with a
        /// "Zone 1") is written as that zone and read back on that network.
        /// </summary>
        [Fact]
        public void ATrunkedZoneActionKeepsItsNetworkThroughWriteAndRead()
        {
            using (var facade = Start())
            {
                facade.AddGridRecord("DSDBM_MPT_NETWORK_IDTRACKER", "Trunked Networks", 0);
                facade.AddGridRecord("DSDBM_MPT_NETWORK_IDTRACKER", "Trunked Networks", 0);
                var core = (TransformerCore)facade.TransformerInterface;
                var tier = CurrentTier(core);
                var torso = tier.CurrentProvider.Torso();
                var zone = torso.DSDBM_MPT_DMR_ZONES.Last();
                Assert.Equal(2, zone.DSDBM_MPT_DMR_ZONES_NETWORK_ID);
                torso.DSDBM_GEO_FENCING_REGIONS.Add().DSDBM_GEO_FENCING_REGION_ID = 1;
                torso.DSDBM_GEO_FENCING_POINTS.Add().DSDBM_GEO_FENCING_POINT_REGION_ID = 1;
                var action = torso.DSDBM_GEO_FENCING_ACTIONS.Add();
                action.DSDBM_GEO_FENCING_ACTION_REGION_ID = 1;
                action.DSDBM_GEO_FENCING_ACTION = dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_TRUNKED_ZONE;
                action.DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_NETWORK_ID = 2;
                action.DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_ZONE_NAME = zone.DSDBM_VIRTUAL_MATRIX_ZONE_NAME;

                tier.ProviderOwner.PreWriteProcessing(tier.CurrentProvider, new OrderDependentHandlers());
                Assert.Equal(zone.RecordNumber - 1, action.DSDBM_GEO_FENCING_ACTION_REF);

                tier.ProviderOwner.PostReadProcessing(tier.CurrentProvider, new OrderDependentHandlers());
                Assert.Equal(2, action.DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_NETWORK_ID);
            }
        }
    }
}
