using System.Collections.Generic;
using System.Reflection;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Backup;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.View.Handler;
using LanvoNix.View.A2300.DataBackup;
using Xunit;

namespace AccuraSetup.Tests.A2300
{
    /// <summary>
    /// The A2300 Data Backup Restore's confirmation list, as the backup view builds it
    /// (RestoreBackupData_GetChanges), against the device stand-in with the model's image.
    /// </summary>
    public class A2300RestoreTests
    {
        // A backup whose Primary Voltage differs from the device lists that row; its older clock,
        // which the restore does not write, lists none.
        [Fact]
        public void RestoreListsABackupValueThatDiffersFromTheDevice()
        {
            var device = new Device();
            device.LoadImage(StandInImages.Find("a2300.txt"));
            using (var server = TcpServer.Start(device, "127.0.0.1:0"))
            using (var client = ModbusTcpClient.Create("127.0.0.1", server.Endpoint.Port))
            {
                var measurement = ((A2300Device)client).GetMeasurementConfig();
                Assert.Equal(380u, measurement.PrimaryVoltage);
                measurement.PrimaryVoltage = 410;
                var general = ((A2300Device)client).GetGeneralConfig();
                general.SystemUtc = general.SystemUtc.AddDays(-1);
                general.SystemTimeLocal = general.SystemTimeLocal.AddDays(-1);
                var backup = new List<DataA2300Backup>
                {
                    new DataA2300Backup { IPAddressBytes = new byte[] { 127, 0, 0, 1 }, Measurement = measurement, General = general }
                };

                var getChanges = typeof(ViewA2300DataBackup2).GetMethod("RestoreBackupData_GetChanges", BindingFlags.NonPublic | BindingFlags.Static);
                var rows = (List<XChangesCore>)getChanges.Invoke(null, new object[] { client, backup });

                var row = Assert.Single(rows);
                Assert.Contains("Primary Voltage", row.Name);
                Assert.Equal("380", row.Prev?.ToString());
                Assert.Equal("410", row.Curr?.ToString());
            }
        }

        // A backup's TEMP unit (4) writes its threshold; the watch-only unit and remote setup words
        // (image 33609/33610), which a backup does not hold, keep the device's 0 and 1.
        [Fact]
        public void RestoreOfTheTempUnitLeavesItsWatchOnlyWords()
        {
            var device = new Device();
            device.LoadImage(StandInImages.Find("a2300.txt"));
            using (var server = TcpServer.Start(device, "127.0.0.1:0"))
            using (var client = ModbusTcpClient.Create("127.0.0.1", server.Endpoint.Port))
            {
                var temp = new ConfigTEMP { SubunitID = 4, InsideOverTempEvent = EnableState.Enable, TemperatureThreshold = 70 };
                var backup = new List<DataA2300Backup>
                {
                    new DataA2300Backup { IPAddressBytes = new byte[] { 127, 0, 0, 1 }, Module = new DataModuleSetup { TEMP = new List<ConfigTEMP> { temp } } }
                };

                var restore = typeof(ViewA2300DataBackup2).GetMethod("RestoreBackupData_SetMethod", BindingFlags.NonPublic | BindingFlags.Static);
                restore.Invoke(null, new object[] { client, backup });

                var b = new ushort[2];
                client.ReadHoldingRegisters(33609, 2, b);
                Assert.Equal(new ushort[] { 0, 1 }, b);
                Assert.Equal(70, ((A2300Device)client).MakeConfigTEMP(4).TemperatureThreshold);
            }
        }
    }
}
