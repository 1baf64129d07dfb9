using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.View.A2300.Basic;
using Xunit;

namespace AccuraSetup.Tests.A2300
{
    /// <summary>
    /// A2300 setup views' own write and formula code, against the device stand-in with the model's
    /// image where a device is written.
    /// </summary>
    public class A2300SetupViewTests
    {
        private static readonly Type Formula = typeof(ViewA2300GeneralConfigV3).Assembly.GetType("LanvoNix.View.A2300.Wide.GWSetup._Extensions");

        // General Config shows meter A; the user changes only the timezone offset and applies to
        // meter B (the view's SetLambda per address): B takes the offset and keeps its own user area.
        [Fact]
        public void ApplyingTheTimezoneOffsetKeepsEachMetersUserArea()
        {
            var deviceA = new Device();
            var deviceB = new Device();
            deviceA.LoadImage(StandInImages.Find("a2300.txt"));
            deviceB.LoadImage(StandInImages.Find("a2300.txt"));
            using (var serverA = TcpServer.Start(deviceA, "127.0.0.1:0"))
            using (var serverB = TcpServer.Start(deviceB, "127.0.0.1:0"))
            using (var clientA = ModbusTcpClient.Create("127.0.0.1", serverA.Endpoint.Port))
            using (var clientB = ModbusTcpClient.Create("127.0.0.1", serverB.Endpoint.Port))
            using (var view = new ViewA2300GeneralConfigV3())
            {
                new A2300Device(clientA).SetGeneralConfigSeparately(Encoding.Unicode.GetBytes("Meter A"), null, null, null);
                new A2300Device(clientB).SetGeneralConfigSeparately(Encoding.Unicode.GetBytes("Meter B"), null, null, null);
                var addressB = "127.0.0.1:" + serverB.Endpoint.Port;
                view.AssignMany(addressB, new List<string> { "127.0.0.1:" + serverA.Endpoint.Port, addressB });
                view.Info.ApplyChanges(new A2300Device(clientA).GetGeneralConfig());

                view.Info.TimezoneOffset.Parameter = (short)60;
                typeof(ViewA2300GeneralConfigV3).GetMethod("SetLambda", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { clientB });

                var b = new A2300Device(clientB).GetGeneralConfig();
                Assert.Equal(60, b.TimezoneOffset);
                Assert.Equal("Meter B", Encoding.Unicode.GetString(b.UserArea2).TrimEnd('\0'));
            }
        }

        private static bool Convert(string text, Dictionary<ushort, UserExprDataType> channels, out byte[] buffer)
        {
            var args = new object[] { text, (byte)1, channels, null, null };
            var ok = (bool)Formula.GetMethod("TryConvertExpressionToBytes", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
            buffer = (byte[])args[3];
            return ok;
        }

        private static string Show(byte[] buffer) => (string)Formula.GetMethod("ToExpressionString", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { buffer, (ushort)1 });

        // A formula on channel 100, as the grid shows it, reads back as channel 100.
        [Fact]
        public void FormulaOnAThreeDigitChannelReadsBack()
        {
            var channels = new Dictionary<ushort, UserExprDataType> { { 100, UserExprDataType.INT16 }, { 1, UserExprDataType.INT16 } };
            Assert.True(Convert("T100 + T1", channels, out var buffer));
            Assert.Equal("T100 + T1", Show(buffer));
        }

        // A minus typed right after a closing bracket is a subtraction.
        [Fact]
        public void MinusAfterAClosingBracketSubtracts()
        {
            var channels = new Dictionary<ushort, UserExprDataType> { { 1, UserExprDataType.INT16 }, { 2, UserExprDataType.INT16 } };
            Assert.True(Convert("(T1 + T2)-5", channels, out var buffer));
            Assert.Equal("( T1 + T2 ) - 5", Show(buffer));
        }
    }
}
