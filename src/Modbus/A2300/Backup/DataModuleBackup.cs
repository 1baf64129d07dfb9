using System.Collections.Generic;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.UserExpr;

namespace LanvoNix.Modbus.A2300.Backup
{
    // Backup file parts of the A2300 subunits (A2350 modules). Each is written to and read from
    // the backup file by XmlSerializer, so every part has a public parameterless constructor and
    // a list is null when nothing of its kind was read.

    /// <summary>
    /// ID and product type of one subunit, so the module IDs can be assigned again.
    /// </summary>
    public class ItemModuleID
    {
        public ushort SubunitID { get; set; }
        public ManagedSubunitType SubunitType { get; set; }
    }

    public class DataModuleID
    {
        public List<ItemModuleID> Data { get; set; }
    }

    public class DataModuleSetupGroup
    {
        public List<ItemA2300SubunitGroupInfo> Data { get; set; }
    }

    public class DataUserEvent
    {
        public List<ItemA2300UserDefinedEvent> Data { get; set; }
    }

    public class DataUserExpr
    {
        public List<ItemA2300UserExpr> Data { get; set; }
    }

    public class DataModuleSetupGW
    {
        public List<ConfigGW> GW { get; set; }
        public List<ConfigGWChannel> GWChannel { get; set; }
    }

    /// <summary>
    /// Setups of the managed subunits, one list per kind. CT1P2F subunits are kept in CT3P.
    /// </summary>
    public class DataModuleSetup
    {
        public List<ConfigCT3P> CT3P { get; set; }
        public List<ConfigCT1P> CT1P { get; set; }
        public List<ConfigCT1P3F> CT1P3F { get; set; }
        public List<ConfigIDCChannel> IDCChannel { get; set; }
        public List<ConfigVDCChannel> VDCChannel { get; set; }
        public List<ConfigDOChannel> DOChannel { get; set; }
        public List<ConfigSM> SM { get; set; }
        public List<ConfigGAS> GAS { get; set; }
        public List<ConfigTEMP> TEMP { get; set; }
        public List<ConfigTEMPV2> TEMPV2 { get; set; }
        public List<ConfigDCM_New> DCM_New { get; set; }
    }

    public class DataModuleEnergySet
    {
        public List<BackupDataCT> Data { get; set; }
    }

    public class DataModuleEnergySetDCM
    {
        public List<BackupDataDCM> Data { get; set; }
    }
}
