/*
 * Holds one setup object for each of nine main-unit setup groups, such as time zone, network,
 * protection and user interface, for use as a backup. Every property starts null and is filled by
 * whoever builds the backup.
 */
namespace LanvoNix.View.A2700.Main.SetupBackup
{
    public class DataMainBackup
    {
        public Modbus.A2700.Main.StuffMainTimezoneSetup Timezone { get; set; }
        public Modbus.A2700.Main.StuffMainNtpSetup Ntp { get; set; }
        public Modbus.A2700.Main.StuffMainNetworkSetup Network { get; set; }
        public Modbus.A2700.Main.StuffMainModbusSerialSetup ModbusSerial { get; set; }
        public Modbus.A2700.Main.StuffMainMeasurementSetup Measurement { get; set; }
        public Modbus.A2700.Main.StuffMainProtectionSetup Protection { get; set; }
        public Modbus.A2700.Main.StuffMainEnergySetup Energy { get; set; }
        public Modbus.A2700.Main.StuffMainUISetupWhole UserInterface { get; set; }
        public Modbus.A2700.Main.StuffMainDescSetup Description { get; set; }

        /// <summary>
        /// The types can hold null. A group that was never assigned stays null, so readers must
        /// check each property before use.
        /// </summary>
        public DataMainBackup()
        {
            Timezone = null;
            Ntp = null;
            Network = null;
            ModbusSerial = null;
            Measurement = null;
            Protection = null;
            Energy = null;
            UserInterface = null;
            Description = null;
        }
    }
}
