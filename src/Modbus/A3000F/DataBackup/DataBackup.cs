using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LanvoNix.Modbus.A3000F.DataBackup
{
    [DataContract]
    public enum BackupCategory
    {
        None = 0,

        [EnumMember] Measurement,
        [EnumMember] Energy,
        [EnumMember] Network,
        [EnumMember] UserInterface,
    }

    public static class BackupCategoryEx
    {
        public static string ToDisplayString(this BackupCategory it)
        {
            switch (it)
            {
                case BackupCategory.Measurement : return "Measurement";
                case BackupCategory.Energy      : return "Energy";
                case BackupCategory.Network     : return "RS-485";
                case BackupCategory.UserInterface: return "User Interface";
            }

            return String.Empty;
        }

        public static UInt16 ToWeight(this BackupCategory it)
        {
            switch (it)
            {
                case BackupCategory.Measurement : return 10;
                case BackupCategory.Energy      : return 11;
                case BackupCategory.UserInterface: return 12;
                case BackupCategory.Network     : return 15;
            }

            return 100;
        }

        public static bool IsValid(this BackupCategory it)
        {
            switch (it)
            {
                case BackupCategory.None: return false;
            }

            return true;
        }

        public static IEnumerable<BackupCategory> GetSubItems()
        {
            yield return BackupCategory.Measurement;
            yield return BackupCategory.Energy;
            yield return BackupCategory.UserInterface;
            yield return BackupCategory.Network;
        }
    }

    public class BackupData
    {
        public Byte DeviceAddress { get; set; }

        public StuffMainMeasSetup          Measurement   { get; set; }
        public StuffMainEnergyLevelSetup   EnergyLevel   { get; set; }
        public StuffMainUserInterfaceSetup UserInterface { get; set; }
        public StuffMainSerialSetup        Network       { get; set; }

        public List<BackupCategory> Categories { get; set; }
    }

    public class StuffA3000FDataBackupInfo
    {
        public UInt16 HardwareVersion { get; set; }
        public UInt16 FirmwareVersion { get; set; }
        public UInt16 BootloaderVersion { get; set; }
        public UInt16 DeviceID { get; set; }
    }

    public class BackupDataCollection
    {
        public List<BackupData> Data { get; set; } = new List<BackupData>();
        public DateTime? CreationTime { get; set; } = null;
    }
}
