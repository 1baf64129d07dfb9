using LanvoNix.Menu;
using LanvoNix.Modbus;

namespace LanvoNix.Main
{
    public partial class FormA2700
    {
        /// <summary>
        /// The A2700 menu and its views, the address list and the lists of the menu from
        /// SettingsA2700, saved again when the window closes.
        /// </summary>
        partial void InitializeModel()
        {
            var d = SettingsA2700.Data;
            var menu = new MenuArea<MenuTypeA2700, MenuConfigA2700>(new MenuInitializerA2700());
            menu.Attach(this, d.ViewList, d.ViewListCollapsed, null);
            Address.AddAddresses(AddressAreaTcp.FromSettingsAlter(d.IPAddressListAlter), false);
            UseUpdater(AccuraType.A2700);
            SaveSettings = () =>
            {
                if (!IsSubstituted) d.IPAddressListAlter = AddressAreaTcp.ToSettingsAlter(Address.GetAllAddressList());
                SettingsA2700.SaveSettings();
            };
        }
    }
}
