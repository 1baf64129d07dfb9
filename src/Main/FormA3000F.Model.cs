using System.Collections.Generic;
using LanvoNix.Menu;
using LanvoNix.Modbus;

namespace LanvoNix.Main
{
    public partial class FormA3000F
    {
        /// <summary>
        /// The A3000F menu and its views, the ports and device addresses and the lists of the menu
        /// from SettingsA3000F, saved again when the window closes.
        /// </summary>
        partial void InitializeModel()
        {
            var d = SettingsA3000F.Data;
            var address = (AddressAreaRtu)Address;
            var menu = new MenuArea<MenuTypeA3000F, MenuConfigA3000F>(new MenuInitializerA3000F());
            menu.Attach(this, d.ViewList, d.ViewListCollapsed, d.ViewListInvisible);
            address.SetPorts(d.ConnectionList ?? new List<PortEntry>(), null);
            address.SetDeviceAddresses(d.DeviceAddressList);
            address.Range = d.Range;
            address.Append = d.Append;
            UseUpdater(AccuraType.A3000F);
            SaveSettings = () =>
            {
                if (!IsSubstituted)
                {
                    d.ConnectionList = address.GetPorts();
                    d.DeviceAddressList = address.GetDeviceAddresses();
                }
                d.Range = address.Range;
                d.Append = address.Append;
                SettingsA3000F.SaveSettings();
            };
        }
    }
}
