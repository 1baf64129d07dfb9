using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.DataBackup
{
    public static class BackupCategoryGroupExtensions
    {
        public static string ToDisplayString(this BackupCategoryGroup it)
        {
            switch (it)
            {
                case BackupCategoryGroup.Main:
                    return "Main Setup";
                case BackupCategoryGroup.Unit:
                    return "Module Setup";
                case BackupCategoryGroup.Custom:
                    return "Custom Setup";

                default:
                    return string.Empty;
            }
        }

        public static IEnumerable<BackupCategory> GetSubItems(this BackupCategoryGroup it)
        {
            switch (it)
            {
                case BackupCategoryGroup.Main:
                    yield return BackupCategory.MainMeas;
                    yield return BackupCategory.MainAggr;
                    yield return BackupCategory.MainEvent;
                    yield return BackupCategory.MainNetwork;
                    yield return BackupCategory.MainDevice;
                    yield return BackupCategory.MainSystem;
                    break;

                case BackupCategoryGroup.Unit:
                    yield return BackupCategory.CmMeas;
                    yield return BackupCategory.CmEvent;
                    yield return BackupCategory.CmEnergy;
                    yield return BackupCategory.DcmMeas;
                    yield return BackupCategory.DcmEvent;
                    yield return BackupCategory.DcmDOut;
                    yield return BackupCategory.DcmEnergy;
                    yield return BackupCategory.GwSerial;
                    yield return BackupCategory.GwDataBlock;
                    yield return BackupCategory.TempIF;
                    yield return BackupCategory.TempEvent;
                    yield return BackupCategory.TempDIO;
                    yield return BackupCategory.UnitSystem;
                    break;

                case BackupCategoryGroup.Custom:
                    yield return BackupCategory.CustomEvent;
                    yield return BackupCategory.CustomExpr;
                    break;

                default:
                    yield break;
            }
        }
    }
}
