namespace LanvoNix.Modbus.A2500
{
    public static class ModuleTypeEx
    {
        /// <summary>
        /// The short model names, as StuffUnitIDSetup shows them for the plain (non-CM property)
        /// variant of each type.
        /// </summary>
        public static string ToDisplayString(this ModuleType it)
        {
            switch (it)
            {
                case ModuleType.UNKNOWN: return "Unknown";
                case ModuleType.DISPLAY: return "Display";
                case ModuleType.MCU: return "MCU";
                case ModuleType.CM1P: return "CM-1P";
                case ModuleType.CM3P: return "CM-3P";
                case ModuleType.CM1P3F: return "CM-1P3F";
                case ModuleType.CM1P2F: return "CM-1P2F";
                case ModuleType.CM3P4W: return "CM-3P4W";
                case ModuleType.IO: return "IO";
                case ModuleType.TEMP: return "TEMP";
                case ModuleType.GW: return "GW";
                case ModuleType.DCM: return "DCM";
                case ModuleType.SAL: return "SAL";
                case ModuleType.MVM: return "MVM";
                case ModuleType.VOL: return "VOL";
                case ModuleType.GWM: return "GWM";
            }
            return string.Format("'{0}'", it);
        }

        /// <summary>
        /// Modules whose ID is set on the module itself (rotary switch) rather than assigned by the
        /// main unit: the later module types, SAL to GWM.
        /// </summary>
        public static bool IsRotaryType(this ModuleType it)
        {
            switch (it)
            {
                case ModuleType.SAL:
                case ModuleType.MVM:
                case ModuleType.VOL:
                case ModuleType.GWM:
                    return true;
            }
            return false;
        }
    }
}
