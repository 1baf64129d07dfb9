using System.Collections.Generic;
using LanvoNix.Menu;
using LanvoNix.Modbus;

namespace LanvoNix.Main
{
    public partial class FormA2750LM
    {
        /// <summary>
        /// The A2750LM menu and its views, the ports and device addresses and the lists of the menu
        /// from SettingsA2750LM, saved again when the window closes.
        /// </summary>
        partial void InitializeModel()
        {
            var d = SettingsA2750LM.Data;
            var address = (AddressAreaRtu)Address;
            var menu = new MenuArea<MenuTypeA2750LM, MenuConfigA2750LM>(new MenuInitializerA2750LM());
            menu.Attach(this, d.ViewList, d.ViewListCollapsed, d.ViewListInvisible);
            address.SetPorts(d.ConnectionList ?? new List<PortEntry>(), null);
            address.SetDeviceAddresses(d.DeviceAddressList);
            address.Range = d.Range;
            address.Append = d.Append;
            UseUpdater(AccuraType.A2750LM);
            SaveSettings = () =>
            {
                if (!IsSubstituted)
                {
                    d.ConnectionList = address.GetPorts();
                    d.DeviceAddressList = address.GetDeviceAddresses();
                }
                d.Range = address.Range;
                d.Append = address.Append;
                SettingsA2750LM.SaveSettings();
            };
        }
    }
}
