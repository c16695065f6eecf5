using System.IO;
using Garteno.DataSchema;
using Transformer;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The tri-mode tier (TM9480: TxTriMode over Tx9400) as the command line reaches it:
    /// -A TM9480, then -SETTAG/-GETTAG/-S/-L.
    /// </summary>
    public class TxTriModeTests : TierFacadeTests
    {
        public TxTriModeTests()
            : base("TM9480")
        {
        }

        [Fact]
        public void TimeZoneOffsetIsWrittenInMinutesAndShownAsTextAfterLoading()
        {
            var file = Path.Combine(Folder, "tm9480.cfg");
            using (var facade = Start())
            {
                // TxTriModeProviderOwner: a new time zone row gets its label and a zero offset.
                facade.AddGridRecord("DSDBM_TIME_ZONE_LABEL", "TimeZoneDisplay", 0);
                Assert.Equal("00:00", facade.GetValue("DSDBM_TIME_ZONE_UTC_OFFSET_VIRTUAL", 1));
                Assert.True(facade.SetValue("DSDBM_TIME_ZONE_UTC_OFFSET_VIRTUAL", 1, "05:30"));
                facade.SaveFile(file);
            }

            using (var facade = Start())
            {
                facade.LoadFile(file, string.Empty);
                Assert.Equal("330", facade.GetValue("DSDBM_TIME_ZONE_UTC_OFFSET", 1));
                Assert.Equal("05:30", facade.GetValue("DSDBM_TIME_ZONE_UTC_OFFSET_VIRTUAL", 1));
            }
        }

        [Fact]
        public void TransmitTimerShorterThanTenSecondsIsRejected()
        {
            using (var facade = Start())
            {
                var before = facade.GetValue("TxDurationTimer", 1);

                // TxTriMode.TransmitTimer: 0 turns the timer off, otherwise it runs 10 s or more.
                Assert.False(facade.SetValue("TxDurationTimer", 1, "5"));
                Assert.Equal(before, facade.GetValue("TxDurationTimer", 1));
            }
        }

        /// <summary>
        /// The emergency, duress and cancel-call hold times are those of the emergency key: they
        /// are enabled only once a key is set to emergency.
        /// </summary>
        [Fact]
        public void KeyHoldTimesAreEnabledByAnEmergencyKey()
        {
            using (var facade = Start())
            {
                var core = (TransformerCore)facade.TransformerInterface;
                var key = CurrentTier(core).CurrentProvider.Torso().DSDBM_FUNCTION_KEYS_UI[1];
                Assert.False(key.IsMptOrDmrTrunked);
                key.DSDBM_PRIMARY_ACTION = pcapps_functionKey_t.PCAPPS_FK_NONE;
                Assert.False(core.GetEnabledDisabledByTriggerId("DSDBM_EMERGENCY_KEY_HOLD_TIME", 1));

                key.DSDBM_PRIMARY_ACTION = pcapps_functionKey_t.Emergency_mode;
                Assert.True(core.GetEnabledDisabledByTriggerId("DSDBM_EMERGENCY_KEY_HOLD_TIME", 1));
            }
        }
    }
}
