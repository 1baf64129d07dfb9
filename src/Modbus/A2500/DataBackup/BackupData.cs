using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.DataBackup
{
    [Serializable]
    public class BackupData
    {
        public string IPAddress { get; set; }

        public DateTime Timestamp { get; set; }

        public VoltageType VoltageType { get; set; }

        public List<BackupBlock> Blocks { get; set; } = new List<BackupBlock>();
    }
}
