using LanvoNix.Modbus.A2300;
using LanvoNix.View.Handler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2300.Config
{
    /// <summary>
    /// A2128 ZCT登録ユニットの設定
    /// </summary>
    public sealed class ConfigCT3P : ConfigCT
    {
        /// <summary>
        /// 変流比[A]
        /// </summary>
        [DisplayName("CT Ratio")]
        [XmlAttribute]
        public ushort CTRatio { get; set; }

        /// <summary>
        /// 定格電流
        /// </summary>
        [DisplayName("Rating Current [A]")]
        [XmlAttribute]
        public ushort RatingCurrent { get; set; }

        /// <summary>
        /// TDD基準量選択
        /// </summary>
        [DisplayName("TDD Reference Mode")]
        [XmlAttribute]
        public TddSource TddSource { get; set; }

        /// <summary>
        /// 設計値I設計値[A] ※未使用 0より大きい値なら良い。範囲特定できるのは10000から
        /// </summary>
        [DisplayName("TDD Nominal Current [A]")]
        [XmlAttribute]
        public ushort TddNominalCurrent { get; set; }

        /// <summary>
        /// 漏れ電流閾値[mA]
        /// </summary>
        [DisplayName("Leakage Current Threshold [mA]")]
        [XmlAttribute]
        public ushort LeakageCurrentThreshold { get; set; }

        /// <summary>
        /// 電流計測最小値[0.02%], 未使用
        /// </summary>
        [DisplayName("Minimum Level of Measured Current [0.02%]")]
        [XmlAttribute]
        public ushort MinimumCurrent { get; set; }

        /// <summary>
        /// 電流計測最小値[W]
        /// </summary>
        [XmlIgnore]
        [WatchableNoWrite]
        public ushort MinimumPower { get; set; }

        /// <summary>
        /// 電流方向
        /// </summary>
        [DisplayName("Current Direction")]
        [XmlAttribute]
        public CurrentDirection CurrentDirection { get; set; }

        /// <summary>
        /// 電流入力端子位相順
        /// </summary>
        [DisplayName("Phase Sequence")]
        [XmlAttribute]
        public PhaseOrderCT3P PhaseOrder { get; set; }

        /// <summary>
        /// 測定モード & 測定対象
        /// </summary>
        [DisplayName("Mode & Phase")]
        [XmlAttribute]
        public ModeAndPhaseCT3P ModeAndPhase { get; set; }

        /// <summary>
        /// ZCT選択
        /// </summary>
        [DisplayName("ZCT Selection")]
        [XmlAttribute]
        public ZctImpedanceCT ZctImpedance { get; set; }

        /// <summary>
        /// 漏れアラーム有効
        /// </summary>
        [DisplayName("Leakage Event Alarm")]
        [XmlAttribute]
        public EnableState LeakageAlarmEnable { get; set; }
    }
}
