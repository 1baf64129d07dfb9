/*
 * Describes one event rule of a DC measurement subunit, kept per channel in the ConfigEvents list
 * of ConfigDCM_New. ChannelID is the only identifying value written to XML. IP address, subunit
 * ID, type, category and the Order row value are ignored by the serializer and must be filled in
 * by the code that loads the object. The rule itself consists of an edge type, a source selection,
 * a threshold and a low limit, a hysteresis percentage, a delay in seconds and a flag enabling the
 * event digital output.
 */
using LanvoNix.View.Handler;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2300.Config
{
    /// <summary>
    /// A2128 遮断器型CT監視ユニットの設定
    /// </summary>
    public sealed class ConfigDCMEvent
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
        [XmlIgnore]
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
        /// Category lives only in memory: XmlIgnore drops it from the serialized element and
        /// Browsable(false) hides it from property views. After loading it holds the zero value of
        /// CategoryEventDCM until the caller assigns it.
        /// </summary>
        [XmlIgnore]
        [WatchableNoWrite]
        [Browsable(false)]
        public CategoryEventDCM Category { get; set; }

        /// <summary>
        /// 型名(表示専用)
        /// </summary>
        [XmlIgnore]
        [WatchableNoWrite]
        [DisplayName("Model")]
        public string ModelName { get => SubunitTypeTranslater.GetModelName(SubunitType); }

        /// <summary>
        /// ch id
        /// </summary>
        [XmlAttribute]
        [WatchableNoWrite]
        [DisplayName("Channel ID")]
        public int ChannelID { get; set; }

        //　行数調整に使うダミー無用な項目
        [XmlIgnore]
        [WatchableNoWrite]
        [Browsable(false)]
        public int Order { get; set; }

        /// <summary>
        /// イベント種別(立上り/立下り)
        /// </summary>
        [XmlAttribute]
        [DisplayName("Event Type")]
        public EventEdgeType EventType { get; set; }

        /// <summary>
        /// ソース選択
        /// </summary>
        [XmlAttribute]
        [DisplayName("Source Selection")]
        public SourceEventDCM SourceSelect { get; set; }

        /// <summary>
        /// 閾値[A]
        /// </summary>
        [XmlAttribute]
        [DisplayName("Threshold")]
        public float Threshold { get; set; }

        /// <summary>
        /// 下限値[A]
        /// </summary>
        [XmlAttribute]
        [DisplayName("Low Limit")]
        public float Threshold2 { get; set; }

        /// <summary>
        /// ヒステリシス % (5固定)
        /// </summary>
        [XmlAttribute]
        [DisplayName("Hysteresis [%]")]
        public float Hysteresis { get; set; }

        /// <summary>
        /// 遅延時間[sec]
        /// </summary>
        [XmlAttribute]
        [DisplayName("Time Delay [sec]")]
        public float TimeDelay { get; set; }

        /// <summary>
        /// Event DO
        /// </summary>
        [XmlAttribute]
        [DisplayName("Enable Event DO")]
        public EnableState EnableEventDO { get; set; }
    }
}
