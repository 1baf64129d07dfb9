using LanvoNix.Modbus.A2300.Backup;
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.DataBackup
{
    /// <summary>
    /// A2300 장비에서 백업할 데이터를 가지는 자료구조.
    /// </summary>
    public class DataA2300Backup
    {
        /// <summary>
        /// 장비 IP Address.
        /// </summary>
        public string IPAddress { get; set; }

        /// <summary>
        /// 장비 IP Adress bytes.
        /// </summary>
        public byte[] IPAddressBytes { get; set; }

        /// <summary>
        /// 장비 Measurement Config.
        /// </summary>
        public StuffA2300MeasurementConfig Measurement { get; set; }

        /// <summary>
        /// 장비 Aggregation Config.
        /// </summary>
        public StuffA2300AggregationConfig Aggregation { get; set; }

        /// <summary>
        /// 장비 DIDO Config.
        /// </summary>
        public StuffA2300DIDOConfig DIDO { get; set; }

        /// <summary>
        /// 장비 Ethernet Config.
        /// </summary>
        public StuffA2300NetworkConfig Ethernet { get; set; }

        /// <summary>
        /// 장비 Serial Config.
        /// </summary>
        public StuffA2300SerialConfig Serial { get; set; }

        /// <summary>
        /// 장비 Ntp Config.
        /// </summary>
        public StuffA2300NtpConfig Ntp { get; set; }

        /// <summary>
        /// 장비 UI Config.
        /// </summary>
        public StuffA2300UIConfig UI { get; set; }

        /// <summary>
        /// 장비 General Config.
        /// </summary>
        public StuffA2300GeneralConfig General { get; set; }

        /// <summary>
        /// 장비 Dip Swell Config.
        /// </summary>
        public StuffA2300DipSwellConfig DipSwell { get; set; }

        /// <summary>
        /// 장비 Event Config.
        /// </summary>
        public StuffA2300EventConfig Event { get; set; }

        /// <summary>
        /// 장비 User Event.
        /// </summary>
        public DataUserEvent UserEvent { get; set; }

        /// <summary>
        /// 장비 Module ID Config.
        /// </summary>
        public DataModuleID ModuleID { get; set; }

        /// <summary>
        /// 장비 Module Group Config.
        /// </summary>
        public DataModuleSetupGroup ModuleGroup { get; set; }

        /// <summary>
        /// 장비 Module Config.
        /// </summary>
        public DataModuleSetup Module { get; set; }

        /// <summary>
        /// 장비 Energy Set Config.
        /// </summary>
        public DataModuleEnergySet EnergySet { get; set; }

        /// <summary>
        /// 장비 Energy SetDCM Config.
        /// </summary>
        public DataModuleEnergySetDCM EnergySetDCM { get; set; }

        /// <summary>
        /// 장비 Summer Time Config.
        /// </summary>
        public StuffA2300SummerTimeConfig SummerTime { get; set; }

        /// <summary>
        /// 장비 Led Control Config.
        /// </summary>
        public StuffA2300LedControlConfig LedControl { get; set; }

        /// <summary>
        /// 장비 게이트웨이 Module Config.
        /// </summary>
        public DataModuleSetupGW ModuleGW { get; set; }

        /// <summary>
        /// 장비 User Expression Config.
        /// </summary>
        public DataUserExpr UserExpr { get; set; }

        /// <summary>
        /// 기본 생성자.
        /// </summary>
        public DataA2300Backup()
        {
            // Every settings group starts as null, meaning nothing has been read for it yet. Code
            // that reads a backup must check each group for null, since a backup may hold only
            // some of them.
            Measurement     = null;
            Aggregation     = null;
            DIDO            = null;
            Ethernet        = null;
            Serial          = null;
            Ntp             = null;
            UI              = null;
            General         = null;
            DipSwell        = null;
            Event           = null;
            UserEvent       = null;
            ModuleID        = null;
            ModuleGroup     = null;
            // This property is named Module, while the matching setup type is ModuleSetup and its
            // display label is "A2350"; the gateway variant likewise pairs ModuleGW with
            // ModuleSetupGW.
            Module          = null;
            EnergySet       = null;
            EnergySetDCM    = null;
            SummerTime      = null;
            LedControl      = null;
            // ModuleGW and EnergySetDCM are held apart from Module and EnergySet, matching the
            // separate "A2350 (GW)" and "Energy Set (DCM)" setup types.
            ModuleGW        = null;
            // User Expression is stored as UserExpr; the setup type is UserExpression.
            UserExpr        = null;
        }
    }
}
