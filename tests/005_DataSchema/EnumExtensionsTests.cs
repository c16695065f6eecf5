using System;
using Garteno.DataSchema;
using Xunit;

namespace Tests
{
    public class DataSchemaEnumExtensionsTests
    {
        [Fact]
        public void EnableValues_ConvertToAndFromBool()
        {
            Assert.Equal(dsdbm_enable_t.DSDBM_ENABLED, true.ToEnable());
            Assert.Equal(1, (int)true.ToEnable());
            Assert.False(false.ToEnable().ToBool());
            Assert.Equal(dsdbm_enable_t.DSDBM_DISABLED, dsdbm_enable_t.DSDBM_ENABLED.Invert());
            // A stored number that names no member reads as disabled, so it inverts to enabled.
            Assert.False(((dsdbm_enable_t)2).ToBool());
            Assert.Equal(dsdbm_enable_t.DSDBM_ENABLED, ((dsdbm_enable_t)2).Invert());
        }

        [Fact]
        public void ToRecordNumber_MapsDataSignalLinesAndRejectsOthers()
        {
            Assert.Equal(1, iogpio_sysLineId_t.DataSignal_1.ToRecordNumber());
            Assert.Equal(15, iogpio_sysLineId_t.DataSignal_15.ToRecordNumber());
            Assert.Throws<ArgumentOutOfRangeException>(() => iogpio_sysLineId_t.IOGPIO_SYS_NONE.ToRecordNumber());
            Assert.Throws<ArgumentOutOfRangeException>(() => iogpio_sysLineId_t.IOGPIO_SYS_TORSO_FMCH_ON_OFF_KEY.ToRecordNumber());
        }

        [Fact]
        public void CategoryTests_KeepToTheirRanges()
        {
            Assert.True(uiprio_outputTriggerEvents_t.UIPRIO_GEO_FENCING_AUX_GPIO4.IsGeoFencingOutputAction());
            Assert.True(uiprio_outputTriggerEvents_t.UIPRIO_GEO_FENCING_CH_GPIO1.IsGeoFencingOutputAction());
            Assert.False(uiprio_outputTriggerEvents_t.UIPRIO_RX_DIGITAL_VOICE.IsGeoFencingOutputAction());
            Assert.False(uiprio_outputTriggerEvents_t.UIPRIO_NUMBER_OF_OUTPUT_TRIGGER_EVENT_TYPES.IsGeoFencingOutputAction());

            Assert.True(dsdbm_diallingScheme_t.DSDBM_DIALLING_SCHEME_MPT1343.IsFleetScheme());
            Assert.False(dsdbm_diallingScheme_t.DSDBM_DIALLING_SCHEME_NATIVE.IsFleetScheme());
            Assert.True(dsdbm_diallingScheme_t.DSDBM_DIALLING_SCHEME_NATIVE.IsDmrOrNative());
        }
    }
}
