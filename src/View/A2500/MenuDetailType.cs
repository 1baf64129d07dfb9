/*
 * Lists the module filters of a menu and maps each one to a display label and to the ModuleType
 * values it covers. Each extension method switches on the value and handles unknown values with a
 * fallback.
 */
namespace LanvoNix.View.A2500
{
    public enum MenuDetailType
    {
        Module_Any = 0,

        Module_CM = 0x1,
        Module_DCM = 0x2
    }

    public static class MenuDetailTypeEx
    {
        public static string ToDisplayString(this MenuDetailType it)
        {
            switch (it)
            {
                case MenuDetailType.Module_Any: return "All";
                case MenuDetailType.Module_CM: return "CM";
                case MenuDetailType.Module_DCM: return "DCM";
            }
            // Covers values that have no name. For example, (MenuDetailType)5 formats as '5',
            // inside quotes.
            return string.Format("'{0}'", it);
        }

        /// <summary>
        /// An empty list means no type filter (Module_Any).
        /// </summary>
        public static System.Collections.Generic.List<Modbus.A2500.ModuleType> GetModuleTypes(this MenuDetailType it)
        {
            switch (it)
            {
                case MenuDetailType.Module_CM:
                    // The CM filter covers five module types, each a CM variant.
                    return new System.Collections.Generic.List<Modbus.A2500.ModuleType>
                    {
                        Modbus.A2500.ModuleType.CM1P, Modbus.A2500.ModuleType.CM3P, Modbus.A2500.ModuleType.CM1P3F,
                        Modbus.A2500.ModuleType.CM1P2F, Modbus.A2500.ModuleType.CM3P4W,
                    };
                case MenuDetailType.Module_DCM:
                    return new System.Collections.Generic.List<Modbus.A2500.ModuleType> { Modbus.A2500.ModuleType.DCM };
            }
            // Module_Any and any other value reach this line. A new list is built on each call, so
            // a caller may change it freely.
            return new System.Collections.Generic.List<Modbus.A2500.ModuleType>();
        }
    }
}
