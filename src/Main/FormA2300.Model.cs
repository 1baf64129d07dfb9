using System.Linq;
using LanvoNix.Menu;
using LanvoNix.Modbus;
using LanvoNix.View.Borderless;

namespace LanvoNix.Main
{
    public partial class FormA2300
    {
        /// <summary>
        /// The A2300 menu and its views, the address list and the lists of the menu from
        /// SettingsA2300, saved again when the window closes.
        /// </summary>
        partial void InitializeModel()
        {
            var d = SettingsA2300.Data;
            var address = (AddressAreaTcp)Address;
            var initializer = new MenuInitializerA2300();
            var menu = new MenuArea<MenuTypeA2300, MenuConfigA2300>(initializer);
            menu.Attach(this, d.ViewList, d.ViewListCollapsed, d.ViewListInvisible);
            menu.AddTool("Favorites", (ss, ee) =>
            {
                var panel = new PanelFavoriteA2300 { ListInvisible = menu.ListInvisible.Select(f => (MenuTypeA2300)f).ToArray() };
                if (FormPopupBox.ShowDialogAlter(panel) != System.Windows.Forms.DialogResult.Yes) return;
                menu.ListInvisible.Clear();
                menu.ListInvisible.AddRange(panel.ListInvisible.Select(f => (uint)f));
                menu.Rebuild();
            });
            Load += (ss, ee) => Text += initializer.TitleSuffix;
            Address.AddAddresses(AddressAreaTcp.FromSettingsAlter(d.IPAddressListAlter), false);
            address.Range = d.Range;
            address.Append = d.Append;
            UseUpdater(AccuraType.A2300);
            SaveSettings = () =>
            {
                if (!IsSubstituted) d.IPAddressListAlter = AddressAreaTcp.ToSettingsAlter(Address.GetAllAddressList());
                d.Range = address.Range;
                d.Append = address.Append;
                SettingsA2300.SaveSettings();
            };
        }
    }
}
