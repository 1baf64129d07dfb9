using LanvoNix.Menu;
using LanvoNix.Modbus;

namespace LanvoNix.Main
{
    public partial class FormA2500
    {
        /// <summary>
        /// The A2500 menu and its views, the address list and the lists of the menu from
        /// SettingsA2500, saved again when the window closes.
        /// </summary>
        partial void InitializeModel()
        {
            var d = SettingsA2500.Data;
            var menu = new MenuArea<MenuTypeA2500, MenuConfigA2500>(new MenuInitializerA2500());
            menu.Attach(this, d.ViewList, d.ViewListCollapsed, null);
            Address.AddAddresses(AddressAreaTcp.FromSettingsAlter(d.IPAddressListAlter), false);
            UseUpdater(AccuraType.A2500);
            SaveSettings = () =>
            {
                if (!IsSubstituted) d.IPAddressListAlter = AddressAreaTcp.ToSettingsAlter(Address.GetAllAddressList());
                SettingsA2500.SaveSettings();
            };
        }
    }
}
