using System;
using System.Collections.Generic;

using LanvoNix.Modbus;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A3700N.Main;

namespace LanvoNix.Modbus.A3700N.DataBackup
{
    public static class BackupBlockEx
    {
        public static IEnumerable<BackupCategory> MakeCategory(this ModuleType type)
        {
            switch (type)
            {
                case ModuleType.Main:
                    yield return BackupCategory.Measurement;
                    yield return BackupCategory.Energy;
                    yield return BackupCategory.Event;
                    yield return BackupCategory.Network;
                    yield return BackupCategory.RSTP;
                    yield return BackupCategory.System;
                    yield return BackupCategory.CustomEvent;
                    yield break;
                default:
                    if ((ushort)type >= 1 && (ushort)type <= 11)
                        yield return BackupCategory.Module;
                    yield break;
            }
        }

        public static IBizBackup MakeBiz(this BackupBlock it)
        {
            switch (it.Category)
            {                // 기본 설정
                case BackupCategory.Measurement:
                    return new BizMainMeasurementSetup();
                case BackupCategory.Energy:
                    return new BizMainEnergySetupMerged();
                case BackupCategory.Event:
                    return new BizMainEventSetup();
                case BackupCategory.Network:
                    return new BizMainNetworkSetup();
                case BackupCategory.RSTP:
                    return new BizMainRstpSetup();
                case BackupCategory.System:
                    return new BizMainSystemSetup();

                // 사용자 설정
                case BackupCategory.CustomEvent:
                    return new BizCustomEventSetupWhole();

                // 모듈 설정
                case BackupCategory.Module:
                    return new Module.BizStuffModuleSetup(it.ModuleID, it.ModuleType);
                case BackupCategory.None:
                default:
                    throw new NotImplementedException();
            }
        }
    }
}
