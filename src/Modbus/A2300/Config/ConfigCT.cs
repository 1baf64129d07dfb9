using LanvoNix.View.Handler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2300.Config
{
    /// <summary>
    /// A2128 遮断器型CT監視ユニットの設定基底クラス
    /// </summary>
    public abstract class ConfigCT : ISubunitOptional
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
    }
}
