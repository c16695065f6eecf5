using System.IO;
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
    }
}
