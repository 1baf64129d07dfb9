/*
 * Holds the settings of one DC measurement subunit as a plain XML-serializable object. The voltage
 * and current sections each have an integration window in milliseconds, a minimum-measurement
 * ratio of full scale, a threshold, hysteresis, a delay and an edge type, and the current section
 * adds a second threshold. A digital output block follows, then an auto-clear time in minutes.
 * Properties marked XmlAttribute become attributes of the serialized element. IPAddress,
 * SubunitType and ModelName are left out of the XML, so the loading code must set them again.
 * DisplayName supplies the label each value shows in a property view.
 */
using LanvoNix.Modbus.A2300;
using LanvoNix.View.Handler;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2300.Config
{
    /// <summary>
    /// A2128 遮断器型CT監視ユニットの設定
    /// </summary>
    public class ConfigDCM
    {
        /// <summary>
        /// IPAdrress
        /// </summary>
        [XmlIgnore]
        public string IPAddress { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        [XmlAttribute]
        [DisplayName("ID")]
        public ushort SubunitID { get; set; }

        /// <summary>
        /// 装置タイプ
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public ushort SubunitType { get; set; }

        /// <summary>
        /// 【既存プログラム流用】型名
        /// </summary>
        [XmlIgnore]
        [DisplayName("Model")]
        public string ModelName
        {
            // There is no backing field: the name is produced on every read, so it follows
            // SubunitType at once. It has no setter, so neither the XML serializer nor a property
            // view can write it.
            get
            {
                // SubunitTypeTranslater.GetModelName maps the numeric unit type to a model string.
                // SubunitType is excluded from XML, so a freshly deserialized object holds 0 there
                // and reports whatever name that method returns for 0 until the caller assigns the
                // real type.
                return SubunitTypeTranslater.GetModelName(SubunitType);
            }
        }

        /// <summary>
        /// 電圧積算時間[msec]
        /// </summary>
        [XmlAttribute]
        [DisplayName("Voltage Window Time [msec]")]
        public ushort DCVoltageWindowTime { get; set; }

        /// <summary>
        /// 電圧計測最小値
        /// </summary>
        [XmlAttribute]
        [DisplayName("Minimum Measurement Ratio of Voltage [% FS]")]
        public float DCVoltageMinimumMeasured { get; set; }

        /// <summary>
        /// 電圧閾値[V]
        /// </summary>
        [XmlAttribute]
        [DisplayName("Voltage Threshold [V]")]
        public float DCVoltageThreshold { get; set; }

        /// <summary>
        /// 電圧ヒステリシス
        /// </summary>
        [XmlAttribute]
        [DisplayName("Voltage hysteresis [V]")]
        public float DCVoltageHysteresis { get; set; }

        /// <summary>
        /// 電圧イベント時遅延時間[sec]
        /// </summary>
        [XmlAttribute]
        [DisplayName("Voltage Time Delay [sec]")]
        public float DCVoltageTimeDelay { get; set; }

        /// <summary>
        /// 電圧イベント種別[D]
        /// </summary>
        [XmlAttribute]
        [DisplayName("Voltage Event Type")]
        public EventEdgeType DCVoltageEventEdge { get; set; }

        /// <summary>
        /// 電流積算時間[msec]
        /// </summary>
        [XmlAttribute]
        [DisplayName("Current Window Time [msec]")]
        public ushort DCCurrentWindowTime { get; set; }

        /// <summary>
        /// 電流計測最小値
        /// </summary>
        [XmlAttribute]
        [DisplayName("Minimum Measurement Ratio of Current [% FS]")]
        public float DCCurrentMinimumMeasured { get; set; }

        /// <summary>
        /// 電流閾値[A]
        /// </summary>
        [XmlAttribute]
        [DisplayName("Current Threshold [A]")]
        public float DCCurrentThreshold { get; set; }

        /// <summary>
        /// 電流閾値2[A]
        /// </summary>
        [XmlAttribute]
        [DisplayName("Current Threshold 2 [A]")]
        public float DCCurrentThreshold2 { get; set; }

        /// <summary>
        /// 電流ヒステリシス[A]
        /// </summary>
        [XmlAttribute]
        [DisplayName("Current hysteresis [A]")]
        public float DCCurrentHysteresis { get; set; }

        /// <summary>
        /// 電流イベント時遅延時間[sec]
        /// </summary>
        [XmlAttribute]
        [DisplayName("Current Time Delay [sec]")]
        public float DCCurrentTimeDelay { get; set; }

        /// <summary>
        /// 電流イベント種別
        /// </summary>
        [XmlAttribute]
        [DisplayName("Current Event Type")]
        public EventEdgeType DCCurrentEventEdge { get; set; }

        /// <summary>
        /// DO極性
        /// </summary>
        [XmlAttribute]
        [DisplayName("DO Polarity")]
        public Polarity DOPolarity { get; set; }

        /// <summary>
        /// DOモード
        /// </summary>
        [XmlAttribute]
        [DisplayName("DO Type")]
        public DigitalOutputMode DOType { get; set; }

        /// <summary>
        /// DOパラメータ
        /// </summary>
        [XmlAttribute]
        [DisplayName("DO Parameter")]
        public DigitalOutputParamDCM DOParameter { get; set; }

        /// <summary>
        /// DO出力 １周期の時間[sec]
        /// </summary>
        [XmlAttribute]
        [DisplayName("DO Period Time [sec]")]
        public ushort DOPeriod { get; set; }

        /// <summary>
        /// DO出力 ON時間[sec]
        /// </summary>
        [XmlAttribute]
        [DisplayName("DO On Time [sec]")]
        public ushort DOOnTime { get; set; }

        /// <summary>
        /// 自動クリア[分]  0=Disable
        /// </summary>
        [XmlAttribute]
        [DisplayName("Operation State")]
        public ushort AutoClearTime { get; set; }
    }
}
