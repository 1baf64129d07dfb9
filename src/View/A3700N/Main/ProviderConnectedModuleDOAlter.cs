/*
 * Converts NotificationDO values into display text, using a module type taken from the XObject
 * parameter at construction. ParseHandler passes values through unchanged. DBNull becomes an empty
 * string, and anything else that cannot be formatted yields the Unknown text.
 */
using System;

using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Main
{
    public class ProviderConnectedModuleDOAlter : IParseProvider
    {
        /// <summary>
        /// This stays Invalid when xo is null or its Parameter is not a NotificationModuleType.
        /// </summary>
        private NotificationModuleType _type = NotificationModuleType.Invalid;

        public ProviderConnectedModuleDOAlter() : this(null)
        {
        }
        public ProviderConnectedModuleDOAlter(XObject xo)
        {
            if (xo == null)
                return;

            if (!(xo.Parameter is NotificationModuleType))
                return;

            _type = (NotificationModuleType)xo.Parameter;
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
            if (!(value is NotificationDO))
                return NotificationDO.Unknown.ToDisplayString();

            // Without a module type from construction, every NotificationDO value formats as
            // Unknown.
            if (_type == NotificationModuleType.Invalid)
                return NotificationDO.Unknown.ToDisplayString();

            var notiDO = (NotificationDO)value;

            return notiDO.ToDisplayString(_type);
        }
        #endregion
    }
}
