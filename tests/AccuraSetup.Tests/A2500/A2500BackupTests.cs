using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500.DataBackup;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Util;
using Xunit;

namespace AccuraSetup.Tests.A2500
{
    /// <summary>
    /// The A2500 Data Backup job with every category, as DataBackupView runs it through
    /// A2500Backup: the 60 custom expressions alone take 360 blocks of function 0x68, more than one
    /// request can answer (its block count is one byte).
    /// </summary>
    public class A2500BackupTests : IDisposable
    {
        private readonly List<TcpServer> _servers = new List<TcpServer>();
        private readonly List<ModbusTcpClient> _clients = new List<ModbusTcpClient>();

        public void Dispose()
        {
            _clients.ForEach(f => f.Dispose());
            _servers.ForEach(f => f.Dispose());
        }

        private ModbusTcpClient StartDevice()
        {
            var device = new Device();
            device.LoadImage(StandInImages.Find("a2500.txt"));
            var server = TcpServer.Start(device, "127.0.0.1:0");
            _servers.Add(server);
            var client = ModbusTcpClient.Create("127.0.0.1", server.Endpoint.Port);
            _clients.Add(client);
            return client;
        }

        private static ushort Register(ModbusTcpClient client, uint number)
        {
            var b = new ushort[1];
            client.ReadHoldingRegisters(number, 1, b);
            return b[0];
        }

        [Fact]
        public void BackupOfEveryCategoryWritesItsFileAndRestoresToAnotherDevice()
        {
            var source = StartDevice();
            var target = StartDevice();
            // Custom expression 7 enabled, with its annotation's unique number (the index written
            // to 60001/60401 selects the record).
            source.WriteMultipleRegisters(60001, 3, new ushort[] { 7, 0, 1 });
            source.WriteMultipleRegisters(60401, 4, new ushort[] { 7, 0, 0, 4321 });
            var every = Enum.GetValues(typeof(BackupCategory)).Cast<BackupCategory>().Where(f => f != BackupCategory.None).ToList();

            A2500Backup backup = new TamperedModbus(AccuraType.A2500, source);
            var path = Path.Combine(Path.GetTempPath(), "a2500-backup-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                Assert.True(XmlSerializer<BackupData>.TrySaveData(path, backup.GetBackupData(every)));
                Assert.True(XmlSerializer<BackupData>.TryLoadData(path, out var loaded));
                Assert.Contains(loaded.Blocks, f => f.Category == BackupCategory.CustomExpr);

                A2500Backup restore = new TamperedModbus(AccuraType.A2500, target);
                restore.SetBackupData(loaded, every);
            }
            finally
            {
                File.Delete(path);
            }
            target.WriteSingleRegister(60001, 7);
            target.WriteSingleRegister(60401, 7);
            Assert.Equal(1, Register(target, 60003));
            Assert.Equal(4321, Register(target, 60404));
        }
    }
}
