using System.Collections.Generic;
using LanvoNix.Menu;
using LanvoNix.Modbus;
using LanvoNix.View;
using LanvoNix.View.DaldadexTools;

namespace LanvoNix.Main
{
    public partial class FormAccuraTool_Alter
    {
        /// <summary>
        /// The ports and device addresses from SettingsDaldadexTools, saved again when the window
        /// closes; the measurement view opens once the window is shown and stays open.
        /// </summary>
        partial void InitializeModel()
        {
            var d = SettingsDaldadexTools.Data;
            var address = (AddressAreaRtu)Address;
            address.SetPorts(d.ConnectionList ?? new List<PortEntry>(), null);
            address.SetDeviceAddresses(d.DeviceAddressList);
            address.Range = d.Range;
            address.Append = d.Append;
            Shown += (ss, ee) =>
            {
                if (OpenView(typeof(MeasView), MenuOption.None) is IPollableRtu view) view.IsUserDisposable = false;
            };
            SaveSettings = () =>
            {
                if (!IsSubstituted)
                {
                    d.ConnectionList = address.GetPorts();
                    d.DeviceAddressList = address.GetDeviceAddresses();
                }
                d.Range = address.Range;
                d.Append = address.Append;
                SettingsDaldadexTools.SaveSettings();
            };
        }
    }
}
