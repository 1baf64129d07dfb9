using LanvoNix.Modbus.A2300;
using LanvoNix.View.Handler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2300.Config
{
    /// <summary>
    /// A2128 ZCT登録ユニットの設定
    /// </summary>
    public sealed class ConfigCT1P3F : ConfigCT
    {
        /// <summary>
        /// Feeder1 定格電流値[A]
        /// </summary>
        [DisplayName("Rating Current Fd.1 [A]")]
        [XmlAttribute]
        public ushort NominalCurrent1st { get; set; }

        /// <summary>
        /// Feeder2 定格電流値[A]
        /// </summary>
        [DisplayName("Rating Current Fd.2 [A]")]
        [XmlAttribute]
        public ushort NominalCurrent2nd { get; set; }

        /// <summary>
        /// Feeder3 定格電流値[A]
        /// </summary>
        [DisplayName("Rating Current Fd.3 [A]")]
        [XmlAttribute]
        public ushort NominalCurrent3rd { get; set; }

        /// <summary>
        /// TDD基準量選択
        /// </summary>
        [DisplayName("TDD Reference Mode")]
        [XmlAttribute]
        public TddSource TddSource { get; set; }

        /// <summary>
        /// Feeder1 漏れ電流閾値[mA]
        /// </summary>
        [DisplayName("Leakage Current Threshold Fd.1 [mA]")]
        [XmlAttribute]
        public ushort LeakageCurrentThreshold1st { get; set; }

        /// <summary>
        /// Feeder2 漏れ電流閾値[mA]
        /// </summary>
        [DisplayName("Leakage Current Threshold Fd.2 [mA]")]
        [XmlAttribute]
        public ushort LeakageCurrentThreshold2nd { get; set; }

        /// <summary>
        /// Feeder3 漏れ電流閾値[mA]
        /// </summary>
        [DisplayName("Leakage Current Threshold Fd.3 [mA]")]
        [XmlAttribute]
        public ushort LeakageCurrentThreshold3rd { get; set; }

        /// <summary>
        /// 最小計測電流[0.02%]
        /// </summary>
        [DisplayName("Minimum Level of Measured Current [0.02%]")]
        [XmlAttribute]
        public ushort MinimumCurrent { get; set; }

        /// <summary>
        /// ZCT計測最小値[mA]
        /// </summary>
        [DisplayName("Minimum Level of Measured Leakage Current [mA]")]
        [XmlAttribute]
        public ushort MinimumZctCurrent { get; set; }

        /// <summary>
        /// アラーム有効
        /// </summary>
        [DisplayName("Leakage Event Alarm")]
        [XmlAttribute]
        public EnableState LeakageAlarmEnable { get; set; }

        /// <summary>
        /// DI極性
        /// </summary>
        [DisplayName("DI Polarity")]
        [XmlAttribute]
        public Polarity DIPolarity { get; set; }

        /// <summary>
        /// DIイベントタイプ
        /// </summary>
        [DisplayName("DI Event")]
        [XmlAttribute]
        public DigitalInputEvent DIEvent { get; set; }

        /// <summary>
        /// 負荷測定方向
        /// </summary>
        [DisplayName("Load Direction")]
        [XmlAttribute]
        public LoadDirection LoadDirection { get; set; }

        /// <summary>
        /// 負荷接続形態
        /// </summary>
        [DisplayName("Load Connection Mode")]
        [XmlAttribute]
        public LoadConnection LoadConnection { get; set; }

        /// <summary>
        /// Feeder1の入力端子配置
        /// </summary>
        [DisplayName("Phase Fd.1 ")]
        [XmlAttribute]
        public PhaseOrderCT1P3F PhaseSelection1st { get; set; }

        /// <summary>
        /// Feeder2の入力端子配置
        /// </summary>
        [DisplayName("Phase Fd.2 ")]
        [XmlAttribute]
        public PhaseOrderCT1P3F PhaseSelection2nd { get; set; }

        /// <summary>
        /// Feeder3の入力端子配置
        /// </summary>
        [DisplayName("Phase Fd.3 ")]
        [XmlAttribute]
        public PhaseOrderCT1P3F PhaseSelection3rd { get; set; }
    }
}
