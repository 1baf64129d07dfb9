/*
 * Formats a float through one shared ProviderSingleStdPrefix, setting its Factor before each call.
 */
using LanvoNix.View.Parsers;
namespace LanvoNix.Modbus.A2700.Event
{
    public static class _EventMethods
    {
        #region Member Fields

        static ProviderSingleStdPrefix _provider = new ProviderSingleStdPrefix();

        #endregion

        #region Public Methods

        public static string GetStdPrefixString(float value, int factor = 0)
        {
            _provider.Factor = factor;
            // The as cast yields null if the handler returns anything other than a string.
            return _provider.FormatHandler(value) as string;
        }

        #endregion
    }
}
