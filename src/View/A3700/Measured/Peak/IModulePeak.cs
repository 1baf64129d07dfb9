using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Measured.Peak;

namespace LanvoNix.View.A3700.Measured.Peak
{
    public interface IModulePeak
    {
        /// <summary>
        /// 모듈 멤버 속성.
        /// </summary>
        ModuleTypeInfo ModuleType { get; }

        /// <summary>
        /// ModuleID is settable, so a view can be rebound to another module slot.
        /// </summary>
        ushort ModuleID { get; set; }

        /// <summary>
        /// 하부 모듈 업데이트될 때 밀어넣기용.
        /// </summary>
        /// <param name="data"></param>
        void RefreshData(MeasuredPeakModule data);

        /// <summary>
        /// Binds the view to the device at the given IP address.
        /// </summary>
        void Assign(string ipAddress);
    }
}
