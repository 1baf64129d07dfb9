using LanvoNix.Menu;
using LanvoNix.Modbus;

namespace LanvoNix.Main
{
    public partial class FormA3500E
    {
        /// <summary>
        /// The A3500E menu and its views, the address list and the lists of the menu from
        /// SettingsA3500E, saved again when the window closes.
        /// </summary>
        partial void InitializeModel()
        {
            var d = SettingsA3500E.Data;
            var address = (AddressAreaTcp)Address;
            var menu = new MenuArea<MenuTypeA3500E, MenuConfigA3500E>(new MenuInitializerA3500E());
            menu.Attach(this, d.ViewList, d.ViewListCollapsed, null);
            Address.AddAddresses(AddressAreaTcp.FromSettings(d.IPAddressList), false);
            address.Range = d.Range;
            address.Append = d.Append;
            UseUpdater(AccuraType.A3500E);
            SaveSettings = () =>
            {
                if (!IsSubstituted) d.IPAddressList = AddressAreaTcp.ToSettings(Address.GetAllAddressList());
                d.Range = address.Range;
                d.Append = address.Append;
                SettingsA3500E.SaveSettings();
            };
        }
    }
}
