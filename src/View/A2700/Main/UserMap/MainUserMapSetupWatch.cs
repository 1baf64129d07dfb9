/*
 * Declares a watch class over StuffMainUserMapInfo that holds two parallel groups of XObject
 * properties, one for registers and one for coils. Each group has validity, count, version, page,
 * length and address, and the class has no logic of its own.
 */
namespace LanvoNix.View.A2700.Main.UserMap
{
    public class MainUserMapSetupWatch : Watchable<Modbus.A2700.Main.UserMap.StuffMainUserMapInfo>
    {
        public XObject MapRegisterValidity { get; set; }
        public XObject MapRegisterCount { get; set; }
        public XObject MapRegisterVersion { get; set; }
        public XObject MapRegisterPage { get; set; }
        public XObject MapRegisterLength { get; set; }
        public XObject MapRegisterAddress { get; set; }

        /// <summary>
        /// The coil group matches the register group field for field.
        /// </summary>
        public XObject MapCoilValidity { get; set; }
        public XObject MapCoilCount { get; set; }
        public XObject MapCoilVersion { get; set; }
        public XObject MapCoilPage { get; set; }
        public XObject MapCoilLength { get; set; }
        public XObject MapCoilAddress { get; set; }
    }
}
