using System.Collections.Generic;
using System.Linq;
using LanvoNix.Menu;
using LanvoNix.Modbus;
using LanvoNix.View.Borderless;

namespace LanvoNix.Main
{
    public partial class FormA3300EN
    {
        /// <summary>
        /// The A3300EN menu and its views, the ports and device addresses and the lists of the menu
        /// from SettingsA3300EN, saved again when the window closes.
        /// </summary>
        partial void InitializeModel()
        {
            var d = SettingsA3300EN.Data;
            var address = (AddressAreaRtu)Address;
            var menu = new MenuArea<MenuTypeA3300EN, MenuConfigA3300EN>(new MenuInitializerA3300EN());
            menu.Attach(this, d.ViewList, d.ViewListCollapsed, d.ViewListInvisible);
            menu.AddTool("Favorites", (ss, ee) =>
            {
                var panel = new PanelFavoriteA3300EN { ListInvisible = menu.ListInvisible.Select(f => (MenuTypeA3300EN)f).ToArray() };
                if (FormPopupBox.ShowDialogAlter(panel) != System.Windows.Forms.DialogResult.Yes) return;
                menu.ListInvisible.Clear();
                menu.ListInvisible.AddRange(panel.ListInvisible.Select(f => (uint)f));
                menu.Rebuild();
            });
            address.SetPorts(d.ConnectionList ?? new List<PortEntry>(), null);
            address.SetDeviceAddresses(d.DeviceAddressList);
            address.Range = d.Range;
            address.Append = d.Append;
            UseUpdater(AccuraType.A3300EN);
            SaveSettings = () =>
            {
                if (!IsSubstituted)
                {
                    d.ConnectionList = address.GetPorts();
                    d.DeviceAddressList = address.GetDeviceAddresses();
                }
                d.Range = address.Range;
                d.Append = address.Append;
                SettingsA3300EN.SaveSettings();
            };
        }
    }
}
