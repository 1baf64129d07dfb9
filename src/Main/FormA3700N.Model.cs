using LanvoNix.Menu;
using LanvoNix.Modbus;

namespace LanvoNix.Main
{
    public partial class FormA3700N
    {
        /// <summary>
        /// The A3700N menu and its views, the address list and the lists of the menu from
        /// SettingsA3700N, saved again when the window closes.
        /// </summary>
        partial void InitializeModel()
        {
            var d = SettingsA3700N.Data;
            var address = (AddressAreaTcp)Address;
            var menu = new MenuArea<MenuTypeA3700N, MenuConfigA3700N>(new MenuInitializerA3700N());
            menu.Attach(this, d.ViewList, d.ViewListCollapsed, null);
            Address.AddAddresses(AddressAreaTcp.FromSettings(d.IPAddressList), false);
            address.Range = d.Range;
            address.Append = d.Append;
            UseUpdater(AccuraType.A3700N);
            SaveSettings = () =>
            {
                if (!IsSubstituted) d.IPAddressList = AddressAreaTcp.ToSettings(Address.GetAllAddressList());
                d.Range = address.Range;
                d.Append = address.Append;
                SettingsA3700N.SaveSettings();
            };
        }
    }
}
