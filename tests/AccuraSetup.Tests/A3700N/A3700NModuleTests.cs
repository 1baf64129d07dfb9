using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.View.A3700N.Module;
using Xunit;

namespace AccuraSetup.Tests.A3700N
{
    /// <summary>
    /// The A3700N RTD module setup converts a channel's settings when the main temperature unit
    /// changes (StuffChannelRTDWatch.UpdateTemperatureUnit, run by ModuleSetupRTDSubView).
    /// </summary>
    public class A3700NModuleTests
    {
        // A channel in °C: trigger 1 Over with a low limit of 20 °C left unused, hysteresis 10 and
        // 5 °C. In °F the hysteresis is 18 and 9 °F, and the low limit, once trigger 1 turns to
        // Under, is 68 °F.
        [Fact]
        public void RtdChannelTurnsToFahrenheitWithItsDifferencesAndLowLimit()
        {
            var watch = new StuffChannelRTDWatch(TempUnit.Celsius);
            watch.ApplyChanges(new StuffChannelRTD
            {
                ChannelID = 1,
                Trigger1 = EventTriggerAI.Over, Threshold1 = 100, Hysteresis1 = 10, LowLimit1 = 20,
                Trigger2 = EventTriggerAI.Under, Threshold2 = 50, Hysteresis2 = 5, LowLimit2 = 0,
            });
            watch.UpdateTemperatureUnit(TempUnit.Fahrenheit);
            Assert.Equal(212f, watch.Threshold1.Parameter);
            Assert.Equal(18f, watch.Hysteresis1.Parameter);
            Assert.Equal(9f, watch.Hysteresis2.Parameter);
            Assert.Equal(32f, watch.LowLimit2.Parameter);

            watch.Trigger1.Parameter = EventTriggerAI.Under;
            Assert.Equal(68f, watch.LowLimit1.Parameter);
        }
    }
}
