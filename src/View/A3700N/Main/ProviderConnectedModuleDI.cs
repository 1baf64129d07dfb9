/*
 * Converts NotificationDI values into display text for a parse provider, taking the module type
 * from the module list given at construction. ParseHandler passes values through unchanged. DBNull
 * becomes an empty string, while non-NotificationDI values or a missing list yield the Unknown
 * text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Main
{
    public class ProviderConnectedModuleDI : IParseProvider
    {
        private List<StuffModuleIdSetup> _modules;

        public ProviderConnectedModuleDI() : this(null)
        {
        }

        public ProviderConnectedModuleDI(List<StuffModuleIdSetup> modules)
        {
            _modules = modules;
        }

        #region IParseProvider 멤버

        public object ParseHandler(object value)
        {
            return value;
        }
        public object FormatHandler(object value)
        {
            if (value == DBNull.Value)
                return string.Empty;
            if (!(value is NotificationDI))
                return NotificationDI.Unknown.ToDisplayString();

            if (_modules == null)
                return NotificationDI.Unknown.ToDisplayString();


            var notiDI = (NotificationDI)value;
            // Bits 8–15 of the notification value hold the module ID; for example, 0x0305 gives
            // (0x0305 >> 8) & 0xFF = 3.
            var id = ((int)notiDI >> 8) & 0xFF;
            var moudle = _modules.FirstOrDefault(f => (int)f.ModuleID == id);
            // If no module has that ID, the value is still formatted, using ModuleType.Unknown.
            var type = moudle != null ? moudle.ModuleType : ModuleType.Unknown;

            return notiDI.ToDisplayString(type);
        }
        #endregion
    }
}
