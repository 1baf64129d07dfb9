/*
 * Containers for a backup of device settings: a DataBackupCollection carries an optional creation
 * time and a list of DataBackup entries. Each DataBackup holds an address as text and as bytes, a
 * list of DataError records, one setup object per settings area, and a list of module setups.
 * Constructors start the lists empty and leave every other reference null.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.View.A3700.DataBackup
{
    public class DataBackup
    {
        public string IPAddress { get; set; }
        public byte[] IPAddressBytes { get; set; }
        public List<DataError> Errors { get; set; }

        public Modbus.A3700.StuffMeasurementSetup Measurement { get; set; }
        public Modbus.A3700.StuffEnergyLevelSetup EnergyLevel { get; set; }
        public Modbus.A3700.StuffAggregationSetup Aggregation { get; set; }
        public Modbus.A3700.StuffNetworkSetup Ethernet { get; set; }
        public Modbus.A3700.StuffSerialSetup Serial { get; set; }
        public Modbus.A3700.StuffNtpSetup Ntp { get; set; }
        public Modbus.A3700.StuffRstpSetup Rstp { get; set; }
        public Modbus.A3700.StuffSummerTimeSetup SummerTime { get; set; }
        public Modbus.A3700.StuffUserInterfaceSetup UserInterface { get; set; }
        public Modbus.A3700.StuffGeneralSetup General { get; set; }
        public Modbus.A3700.StuffUserAreaSetup UserArea { get; set; }
        public Modbus.A3700.StuffDipSwellSetup DipSwell { get; set; }
        public Modbus.A3700.StuffEventSetup Event { get; set; }
        public List<Modbus.A3700.Module.Setup.SetupModule> Module { get; set; }
        public Modbus.A3700.StuffPhaseSetup Phase { get; set; }
        public Modbus.A3700.StuffLedSetup LED { get; set; }

        /// <summary>
        /// Only Errors gets a live list here; Module and every setup section stay null until
        /// assigned, so code reading them has to check each one before use.
        /// </summary>
        public DataBackup()
        {
            IPAddress = null;
            IPAddressBytes = null;
            Errors = new List<DataError>();
            Measurement = null;
            EnergyLevel = null;
            Aggregation = null;
            Ethernet = null;
            Serial = null;
            Ntp = null;
            Rstp = null;
            SummerTime = null;
            UserInterface = null;
            General = null;
            UserArea = null;
            DipSwell = null;
            Event = null;
            Module = null;
            Phase = null;
            LED = null;
        }
    }

    public class DataBackupCollection
    {
        /// <summary>
        /// Stays null until a caller assigns a time.
        /// </summary>
        public DateTime? CreationTime { get; set; }
        public List<DataBackup> Data { get; set; }

        public DataBackupCollection()
        {
            CreationTime = null;
            // Starts empty rather than null, so entries can be added right away.
            Data = new List<DataBackup>();
        }
    }

    public class DataError
    {
        public SetupType Src { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// Chains to SetupType.None with an empty string, so Message is not null after default
        /// construction.
        /// </summary>
        public DataError() : this(SetupType.None, string.Empty) { }

        public DataError(SetupType src, string message)
        {
            Src = src;
            Message = message;
        }
    }
}
