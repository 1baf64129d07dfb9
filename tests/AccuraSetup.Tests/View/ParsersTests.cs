using LanvoNix.View.Parsers;
using LanvoNix.View.Parsers.Early;
using Xunit;

namespace AccuraSetup.Tests.View
{
    /// <summary>
    /// The value converters shared by the views: text shown in a cell and the value it stores.
    /// </summary>
    public class ParsersTests
    {
        [Fact]
        public void PowerFactorLeadTextParsesBackNegative()
        {
            // The A3500E/A3700N analog output PF limits: -0.9 shows as "Lead 0.90".
            var conv = new ProviderSinglePfForAO(-1.0f, 1.0f, 2);
            var text = (string)conv.FormatHandler(-0.9f);

            Assert.Equal(-0.9f, conv.ParseHandler(text));
        }

        [Theory]
        [InlineData(60u, "1:00.0")]
        [InlineData(3600u, "1:00:00.0")]
        public void PeakDurationOfWholeMinuteOrHourKeepsItsField(uint seconds, string expected)
        {
            var conv = new ProviderUint2TimespanAlter { DisplayPeak = true };

            Assert.Equal(expected, conv.FormatHandler(seconds));
        }

        // An event of 25 hours, as seconds in peak mode and as milliseconds otherwise.
        [Fact]
        public void DurationOfADayOrMoreKeepsTheDays()
        {
            Assert.Equal("25:00:00.0", new ProviderInt2TimespanAlter { DisplayPeak = true }.FormatHandler(90000));
            Assert.Equal("25:00:00.0", new ProviderUint2TimespanAlter { DisplayPeak = true }.FormatHandler(90000u));
            Assert.Equal("25:00:00.0", new ProviderUint2Timespan().FormatHandler(90000000u));
            Assert.Equal("25:00:00.0", new ProviderUint2TimespanForA2300().FormatHandler(90000000u));
        }

        [Fact]
        public void ForcedDefaultFitsWithoutARangeDelegate()
        {
            var conv = new Provider<int, string>(f => f.ToString()) { ForceDefault = true, DefaultValue = 5 };

            Assert.Equal(5, conv.FitToRangeHandler("x"));
        }

        // An SAL current group in milliamperes where one reading is too large for the prefix.
        [Fact]
        public void GroupPrefixIgnoresAValueShownAsExponent()
        {
            var conv = new ProviderSingleMetricPrefix { Macro = MetricPrefix.Milli, Micro = MetricPrefix.Milli };
            conv.SetFormat(0.5f, 5000f);

            Assert.Equal(500.0.ToString("F1") + "\u2009m", conv.FormatHandler(0.5f));
        }

        [Fact]
        public void MetricRoundingToTenKeepsNoPrefix()
        {
            var result = MetricPrefixEx.Format(9.99996);

            Assert.Equal(MetricPrefix.NoPrefix, result.Metric);
            Assert.Equal(10.0.ToString("F2"), result.Digit);
        }
    }
}
