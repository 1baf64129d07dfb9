namespace LanvoNix.Modbus.A2500.DataBackup
{
    public static class BackupCategoryEx
    {
        public static string ToDisplayString(this BackupCategory it)
        {
            switch (it)
            {
                case BackupCategory.MainMeas:
                    return "[ Main ] Measurement";
                case BackupCategory.MainAggr:
                    return "[ Main ] Aggregation";
                case BackupCategory.MainEvent:
                    return "[ Main ] Event";
                case BackupCategory.MainNetwork:
                    return "[ Main ] Network";
                case BackupCategory.MainDevice:
                    return "[ Main ] Device";
                case BackupCategory.MainSystem:
                    return "[ Main ] System";

                case BackupCategory.CmMeas:
                    return "[ CM ] Measurement";
                case BackupCategory.CmEvent:
                    return "[ CM ] Event";
                case BackupCategory.CmEnergy:
                    return "[ CM ] Energy";

                case BackupCategory.DcmMeas:
                    return "[ DCM ] Measurement";
                case BackupCategory.DcmEvent:
                    return "[ DCM ] Event";
                case BackupCategory.DcmDOut:
                    return "[ DCM ] Digital Output";
                case BackupCategory.DcmEnergy:
                    return "[ DCM ] Energy";

                case BackupCategory.GwSerial:
                    return "[ GW ] RS-485";
                case BackupCategory.GwDataBlock:
                    return "[ GW ] Data Block";

                case BackupCategory.TempIF:
                    return "[ TEMP ] Interface";
                case BackupCategory.TempEvent:
                    return "[ TEMP ] Event";
                case BackupCategory.TempDIO:
                    return "[ TEMP ] Digital IO";

                case BackupCategory.UnitSystem:
                    return "[ Module ] System";

                case BackupCategory.CustomEvent:
                    return "[ Custom ] Event";
                case BackupCategory.CustomExpr:
                    return "[ Custom ] Expression";

                default:
                    return string.Empty;
            }
        }

        public static bool IsCompressionRequired(this BackupCategory it)
        {
            switch (it)
            {
                case BackupCategory.GwDataBlock:
                case BackupCategory.TempDIO:
                case BackupCategory.UnitSystem:
                    return true;

                default:
                    return false;
            }
        }
    }
}
