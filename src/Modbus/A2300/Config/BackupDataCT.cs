using LanvoNix.View.Handler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2300.Config
{
    /// <summary>
    /// A2128 遮断器型CT監視ユニット
    /// 過去分の読込値保存用
    /// </summary>
    public sealed class BackupDataCT
    {
        /// <summary>
        /// IPAddress
        /// </summary>
        [XmlIgnore]
        [WatchableNoWrite]
        [DisplayName("IP Address")]
        public string IPAddress { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        [XmlAttribute]
        [WatchableNoWrite]
        [DisplayName("ID")]
        public ushort SubunitID { get; set; }

        /// <summary>
        /// 【既存プログラム流用】装置タイプ
        /// </summary>
        [XmlIgnore]
        [WatchableNoWrite]
        [Browsable(false)]
        public ushort SubunitType { get; set; }

        /// <summary>
        /// 【既存プログラム流用】型名
        /// </summary>
        [XmlIgnore]
        [WatchableNoWrite]
        [DisplayName("Model")]
        public string ModelName { get => SubunitTypeTranslater.GetModelName(SubunitType); }

        /// <summary>
        /// Feeder ID
        /// </summary>
        [XmlAttribute]
        [WatchableNoWrite]
        [DisplayName("Feeder")]
        public FeederType FeederID { get; set; }

        /// <summary>
        /// 有効電力量[受電]
        /// </summary>
        [XmlAttribute]
        [DisplayName("KWh Received")]
        public uint KWh_Received { get; set; }

        /// <summary>
        /// 有効電力量[送電]
        /// </summary>
        [XmlAttribute]
        [DisplayName("KWh Delivered")]
        public uint KWh_Delivered { get; set; }

        /// <summary>
        /// 無効電力量[受電]
        /// </summary>
        [XmlAttribute]
        [DisplayName("KVARh Received")]
        public uint KVARh_Received { get; set; }

        /// <summary>
        /// 無効電力量[送電]
        /// </summary>
        [XmlAttribute]
        [DisplayName("KVARh Delivered")]
        public uint KVARh_Delivered { get; set; }

        /// <summary>
        /// 皮相電力量
        /// </summary>
        [XmlAttribute]
        [DisplayName("KVAh")]
        public uint KVAh { get; set; }

    }
}
