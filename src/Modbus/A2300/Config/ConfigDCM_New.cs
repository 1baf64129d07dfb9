using LanvoNix.View.Handler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2300.Config
{
    /// <summary>
    /// A2128 遮断器型CT監視ユニットの設定
    /// </summary>
    
    public class ConfigDCM_New
    {
        /// <summary>
        /// IP Address
        /// </summary>
        [XmlIgnore]
        [WatchableNoWrite]
        public string IPAddress { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        [XmlAttribute]
        [WatchableNoWrite]
        [DisplayName("ID")]
        public ushort SubunitID { get; set; }

        /// <summary>
        /// 装置タイプ
        /// </summary>
        [XmlIgnore]
        [WatchableNoWrite]
        [Browsable(false)]
        public ushort SubunitType { get; set; }

        /// <summary>
        /// 型名(表示専用)
        /// </summary>
        [XmlIgnore]
        [WatchableNoWrite]
        [DisplayName("Model")]
        public string ModelName { get => SubunitTypeTranslater.GetModelName(SubunitType); }



        //　行数調整に使うダミー無用な項目
        [XmlIgnore]
        [WatchableNoWrite]
        [Browsable(false)]
        public int Order { get; set; }

        /// <summary>
        /// 電圧積算時間[msec]
        /// </summary>
        [XmlAttribute]
        [DisplayName("Voltage Aggr. Window [msec]")]
        public ushort DCVoltageWindowTime { get; set; }

        /// <summary>
        /// 電圧計測最小値
        /// </summary>
        [XmlAttribute]
        [DisplayName("Minimum Measurement Ratio of Voltage [% FS]")]
        public float DCVoltageMinimumMeasured { get; set; }

        /// <summary>
        /// 電流積算時間[msec]
        /// </summary>
        [XmlAttribute]
        [DisplayName("Current Aggr. Window [msec]")]
        public ushort DCCurrentWindowTime { get; set; }

        /// <summary>
        /// 電流計測最小値
        /// </summary>
        [XmlAttribute]
        [DisplayName("Minimum Measurement Ratio of Current [% FS]")]
        public float DCCurrentMinimumMeasured { get; set; }        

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
        [DisplayName("DO Mode")]
        public DigitalOutputMode DOType { get; set; }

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
        [DisplayName("Event Alarm Auto Clear Time [min]")]
        public ushort AutoClearTime { get; set; }

        /// <summary>
        /// 電圧波形(+/-)
        /// </summary>
        [XmlAttribute]
        [DisplayName("Voltage Polarity")]
        public VoltageReverseDCM VoltageReverse { get; set; } = VoltageReverseDCM.NotSupported;

        /// <summary>
        /// イベントタイプ(立上り／立下り)
        /// </summary>
        [XmlAttribute]
        [DisplayName("Event Detection Mode")]
        public EventDetectModeDCM EventDetectMode { get; set; } = EventDetectModeDCM.NotSupported;

        /// <summary>
        /// ch毎に保有するDCMイベント設定のリスト
        /// </summary>
        [WatchableNoWrite]
        [Browsable(false)]
        public List<ConfigDCMEvent> ConfigEvents { get; set; } = new List<ConfigDCMEvent>();
    }
}
