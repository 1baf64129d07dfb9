using System.ComponentModel;
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.View.A3700.Measured
{
    /// <summary>
    /// Panels of the measured data of each module type, showing the values its data holds.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class ViewSubModule<TData> : ViewSubValues, IModule where TData : MeasuredDataModule
    {
        public ModuleTypeInfo ModuleType { get; set; }

        public ushort ModuleID { get; set; } = 0xFFFF;

        public void RefreshData(MeasuredDataModule data)
        {
            var d = data as TData;
            ModuleID = d?.ModuleID ?? 0xFFFF;
            ShowValues(string.Format("{0} Module [{1}]", ModuleType.ToDisplayString(), d?.ModuleID), d);
        }

        public void Assign(string ipAddress) { }

        public void Transform() { }
    }

    public class ViewSubDIO : ViewSubModule<MeasuredDataDIO> { public ViewSubDIO() { ModuleType = ModuleTypeInfo.DIO; } }
    public class ViewSubDI : ViewSubModule<MeasuredDataDI> { public ViewSubDI() { ModuleType = ModuleTypeInfo.DI; } }
    public class ViewSubDO : ViewSubModule<MeasuredDataDO> { public ViewSubDO() { ModuleType = ModuleTypeInfo.DO; } }
    public class ViewSubAI : ViewSubModule<MeasuredDataAI> { public ViewSubAI() { ModuleType = ModuleTypeInfo.AI; } }
    public class ViewSubAO : ViewSubModule<MeasuredDataAO> { public ViewSubAO() { ModuleType = ModuleTypeInfo.AO; } }
    public class ViewSubA4D2 : ViewSubModule<MeasuredDataA4D2> { public ViewSubA4D2() { ModuleType = ModuleTypeInfo.A4D2; } }
    public class ViewSubA2D4 : ViewSubModule<MeasuredDataA2D4> { public ViewSubA2D4() { ModuleType = ModuleTypeInfo.A2D4; } }
    public class ViewSubDC : ViewSubModule<MeasuredDataDC> { public ViewSubDC() { ModuleType = ModuleTypeInfo.DC; } }
    public class ViewSubRTD : ViewSubModule<MeasuredDataRTD> { public ViewSubRTD() { ModuleType = ModuleTypeInfo.RTD; } }
    public class ViewSubELD : ViewSubModule<MeasuredDataELD> { public ViewSubELD() { ModuleType = ModuleTypeInfo.ELD; } }

    /// <summary>
    /// The main unit's panel of the measured data.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewSubMain : ViewSubValues
    {
        public void RefreshData(MeasuredDataMain data) => ShowValues("A3700", data);
    }

    /// <summary>
    /// Watch of a module without its own panel: its slot.
    /// </summary>
    public class WatchSubDummy : Watchable<MeasuredDataModule>
    {
        public XObject ModuleID { get; set; }
    }
}
