using System.ComponentModel;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Measured.Abbr;

namespace LanvoNix.View.A3700.Measured.Abbr
{
    /// <summary>
    /// Panels of the abbreviation data: the main unit and each module type, showing the values
    /// their watch names.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewSubAbbrMain : ViewSubValues
    {
        public void RefreshData(AbbrDataMain data) => ShowValues("A3700", data, NamesOf<WatchSubAbbrMain>());

        public void Assign(string ipAddress) { }
    }

    [ToolboxItem(false)]
    public abstract class ViewSubAbbrModule<TData, TWatch> : ViewSubValues, IModuleAbbr where TData : AbbrDataModule
    {
        public ModuleTypeInfo ModuleType { get; set; }

        public ushort ModuleID { get; set; } = 0xFFFF;

        public void RefreshData(AbbrDataModule data)
        {
            var d = data as TData;
            ModuleID = d?.ModuleID ?? 0xFFFF;
            ShowValues(string.Format("{0} Module [{1}]", ModuleType.ToDisplayString(), d?.ModuleID), d, NamesOf<TWatch>());
        }

        public void Assign(string ipAddress) { }
    }

    public class ViewSubAbbrDIO : ViewSubAbbrModule<AbbrDataDIO, WatchSubAbbrDIO> { public ViewSubAbbrDIO() { ModuleType = ModuleTypeInfo.DIO; } }
    public class ViewSubAbbrDI : ViewSubAbbrModule<AbbrDataDI, WatchSubAbbrDI> { public ViewSubAbbrDI() { ModuleType = ModuleTypeInfo.DI; } }
    public class ViewSubAbbrAI : ViewSubAbbrModule<AbbrDataAI, WatchSubAbbrAI> { public ViewSubAbbrAI() { ModuleType = ModuleTypeInfo.AI; } }
    public class ViewSubAbbrAO : ViewSubAbbrModule<AbbrDataAO, WatchSubAbbrAO> { public ViewSubAbbrAO() { ModuleType = ModuleTypeInfo.AO; } }
    public class ViewSubAbbrDC : ViewSubAbbrModule<AbbrDataDC, WatchSubAbbrDC> { public ViewSubAbbrDC() { ModuleType = ModuleTypeInfo.DC; } }
    public class ViewSubAbbrDO : ViewSubAbbrModule<AbbrDataDO, WatchSubAbbrDO> { public ViewSubAbbrDO() { ModuleType = ModuleTypeInfo.DO; } }

    /// <summary>
    /// A module type without its own panel: only its slot is shown.
    /// </summary>
    public class ViewSubAbbrDummy : ViewSubAbbrModule<AbbrDataModule, WatchSubAbbrDummy>
    {
    }
}
