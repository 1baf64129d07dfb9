/*
 * Contract for a measured module view, identified by ModuleType and ModuleID and fed through
 * RefreshData and Assign.
 */
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.View.A3700.Measured
{
    public interface IModule
    {
        ModuleTypeInfo ModuleType { get; }
        ushort ModuleID { get; set; }
        void RefreshData(MeasuredDataModule data);
        void Assign(string ipAddress);

        /// <summary>
        /// no use.
        /// </summary>
        void Transform();
    }
}
