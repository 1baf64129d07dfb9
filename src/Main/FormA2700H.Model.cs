using LanvoNix.Menu;
using LanvoNix.Modbus;

namespace LanvoNix.Main
{
    public partial class FormA2700H
    {
        /// <summary>
        /// The hull menu of the A2700 and its views; SettingsA2700H keeps the addresses as numbers,
        /// so a port other than 502 is not saved.
        /// </summary>
        partial void InitializeModel()
        {
            var d = SettingsA2700H.Data;
            var address = (AddressAreaTcp)Address;
            var menu = new MenuArea<MenuTypeA2700, MenuConfigA2700>(new MenuInitializerA2700H());
            menu.Attach(this, d.ViewList, d.ViewListCollapsed, d.ViewListInvisible);
            Address.AddAddresses(AddressAreaTcp.FromSettings(d.DeviceAddressList), false);
            address.Range = d.Range;
            address.Append = d.Append;
            UseUpdater(AccuraType.A2700);
            SaveSettings = () =>
            {
                if (!IsSubstituted) d.DeviceAddressList = AddressAreaTcp.ToSettings(Address.GetAllAddressList());
                d.Range = address.Range;
                d.Append = address.Append;
                SettingsA2700H.SaveSettings();
            };
        }
    }
}
