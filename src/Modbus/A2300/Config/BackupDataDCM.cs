using LanvoNix.View.Handler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2300.Config
{
    /// <summary>
    /// A2128 遮断器型CT監視ユニット
    /// 過去分の読込値保存用
    /// </summary>    
    public sealed class BackupDataDCM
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
        /// 有効電力量[受電]
        /// </summary>
        [XmlAttribute]
        [DisplayName("Wh Received")]
        public uint WhReceived { get; set; }

        /// <summary>
        /// 有効電力量[送電]
        /// </summary>
        [XmlAttribute]
        [DisplayName("Wh Delivered")]
        public uint WhDelivered { get; set; }
    }
}
