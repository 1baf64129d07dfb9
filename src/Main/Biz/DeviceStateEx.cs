using LanvoNix.Modbus;

namespace LanvoNix.Main.Biz
{
    public static class DeviceStateEx
    {
        /// <summary>
        /// Unknown state is Undetermined; a device that answers is Incompatible when it was found
        /// to be another model than alias.
        /// </summary>
        public static CheckerConnState GetConnState(this DeviceState it, DaldadexType alias)
        {
            if (it == null || it.IsConnected == null) return CheckerConnState.Undetermined;
            if (it.IsConnected == false) return CheckerConnState.Disconnected;
            if (it.Compatibilty == AccuraType.Incompatible) return CheckerConnState.Incompatible;
            if (it.Compatibilty != AccuraType.None && (DaldadexType)it.Compatibilty != alias) return CheckerConnState.Incompatible;
            return CheckerConnState.Connected;
        }
    }
}
