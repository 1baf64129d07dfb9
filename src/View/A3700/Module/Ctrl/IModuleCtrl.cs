using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Ctrl;
using System;

namespace LanvoNix.View.A3700.Module.Ctrl
{
    public interface IModuleCtrl
    {
        /// <summary>
        /// 모듈 멤버 속성.
        /// </summary>
        ModuleTypeInfo ModuleType { get; }

        ushort ModuleID { get; set; }

        /// <summary>
        /// Both callbacks are settable properties that the host assigns; an unassigned callback is
        /// null.
        /// </summary>
        Action<CtrlModule> ApplyModuleData { get; set; }

        Action<ushort, ModuleTypeInfo, bool> RefreshModuleData { get; set; }
        // Action<바뀐 ModuleID, Slot Type, 특이사항 플래그 항목> 이 형태.
        // 특이사항 있을 경우 = Module ID 로 바꿨을 때. => 동일 Module은 동일 Type만.
        //                   = 방출성 연동.

        void RefreshData(CtrlModule data, bool changedReport);
    }
}
