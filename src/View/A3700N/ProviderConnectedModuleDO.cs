using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N
{
    /// <summary>
    /// Provides parser of notification code
    /// </summary>
    public class ProviderConnectedModuleDO : IParseProvider
    {
        #region Private properties
        private readonly List<StuffModuleIdSetup> _modules;
        #endregion

        #region Ctors
        /// <summary>
        /// Default ctor
        /// </summary>
        public ProviderConnectedModuleDO() : this(null)
        {
        }

        /// <summary>
        /// Builds provider
        /// </summary>
        /// <param name="modules">Reference to connected modules</param>
        public ProviderConnectedModuleDO(List<StuffModuleIdSetup> modules)
        {
            // A null list is allowed; formatting then reports every notification as unknown.
            _modules = modules;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Handler for parser
        /// </summary>
        /// <param name="value">Value</param>
        /// <returns>Converted value</returns>
        public object ParseHandler(object value)
        {
            return value;
        }

        /// <summary>
        /// Handles format for the value
        /// </summary>
        /// <param name="value">Value</param>
        /// <returns>Formatted notification</returns>
        public object FormatHandler(object value)
        {
            // Database null displays as an empty cell rather than an unknown code.
            if (Equals(value, System.DBNull.Value)) return string.Empty;

            if (!(value is NotificationDO)) return NotificationDO.Unknown.ToDisplayString();

            var notification = (NotificationDO)value;
            if (_modules != null)
            {
                // The high byte of the code holds the module ID, e.g. 0x0305 selects module 3.
                var id = (((ushort)notification) & 0xFF00) >> 8;
                var module = _modules.FirstOrDefault(f => (int)f.ModuleID == id);
                var moduleType = module?.ModuleType;
                // When no connected module has that ID, the text is built for an unknown module
                // type.
                return notification.ToDisplayString(moduleType ?? ModuleType.Unknown);
            }
            return NotificationDO.Unknown.ToDisplayString();
        }
        #endregion
    }
}
