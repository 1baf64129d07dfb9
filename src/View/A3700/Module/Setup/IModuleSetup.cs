/*
 * Module setup view contract whose owner plugs in two delegates. ApplyModuleData receives the
 * source and destination SetupModule plus marking keys. RefreshModuleData receives a module id, a
 * type and a display flag.
 */
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Modbus.A3700.Measured;
using System.Collections.Generic;

namespace LanvoNix.View.A3700.Module.Setup
{
    public delegate void OnApplyModule(SetupModule src, SetupModule dst, List<MarkingKey> listKeys);
    public delegate void OnRefreshModule(ushort moduleID, ModuleTypeInfo moduleType, bool useDisplay);

    public interface IModuleSetup
    {
        /// <summary>
        /// 모듈 멤버 속성.
        /// </summary>
        ModuleTypeInfo ModuleType { get; }

        ushort ModuleID { get; set; }

        OnApplyModule ApplyModuleData { get; set; }
        OnRefreshModule RefreshModuleData { get; set; }

        void RefreshData(SetupModule data);
    }
}
