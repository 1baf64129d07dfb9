using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3300EN.DataBackup
{
    /// <summary>Backup categories</summary>
    public static class BackupCategoryEx
    {
        public static string ToDisplayString(this BackupCategory it)
        {
            switch (it)
            {
                case BackupCategory.Measurement: return "Measurement Setup";
                case BackupCategory.Energy: return "Energy Level Setup";
                case BackupCategory.Event: return "Measurement Event Setup";
                case BackupCategory.SourceSelection: return "Source Selection Setup";
                case BackupCategory.UserInterface: return "User Interface Setup";
                case BackupCategory.Network: return "RS-485 Setup";
            }
            return string.Empty;    // error
        }

        public static ushort ToWeight(this BackupCategory it)
        {
            switch (it)
            {
                case BackupCategory.Measurement: return 10;
                case BackupCategory.Energy: return 11;
                case BackupCategory.Event: return 12;
                case BackupCategory.UserInterface: return 13;
                case BackupCategory.SourceSelection: return 14;
                case BackupCategory.Network: return 16;
            }
            return 100; // error
        }

        public static bool IsValid(this BackupCategory it)
        {
            switch (it)
            {
                case BackupCategory.None:
                    return false;
            }

            return true;
        }

        public static IEnumerable<BackupCategory> GetSubItems()
        {
            yield return BackupCategory.Measurement;
            yield return BackupCategory.Energy;
            yield return BackupCategory.Event;
            yield return BackupCategory.UserInterface;
            yield return BackupCategory.SourceSelection;
            yield return BackupCategory.Network;
        }
    }

    public class BackupData
    {
        public byte DeviceAddress { get; set; }

        public Main.StuffMainMeasSetup Measurement { get; set; }

        public Main.StuffMainEnergyLevelSetup EnergyLevel { get; set; }

        public Main.StuffMainSourceSelectionSetup SourceSelection { get; set; }

        public Main.StuffMainEventSetup Event { get; set; }

        public Main.StuffMainUserInterfaceSetup UserInterface { get; set; }

        public Main.StuffMainSerialSetup Network { get; set; }

        public List<BackupCategory> Categories { get; set; }
    }

    public class BackupDataCollection
    {
        public List<BackupData> Data { get; set; } = new List<BackupData>();

        public DateTime? CreationTime { get; set; }
    }

    public class StuffA3300ENDataBackupInfo
    {
        public ushort HardwareVersion
        {
            get;
            set;
        }
        public ushort FirmwareVersion
        {
            get;
            set;
        }
        public ushort BootloaderVersion
        {
            get;
            set;
        }
        public ushort DeviceID
        {
            get;
            set;
        }
    }
}
