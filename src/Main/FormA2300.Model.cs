using System;
using System.Linq;
using System.Threading.Tasks;
using LanvoNix.Menu;
using LanvoNix.Modbus;
using LanvoNix.Modbus.Shared;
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
            // A setup view reports the settings it wrote; SharedA2300 reads them again and the
            // open views that show them are renewed.
            pContent.ControlAdded += (ss, ee) =>
            {
                if (ee.Control is IReporter<SharedTypeA2300> reporter)
                    reporter.OnReporting += (s, a) => Task.Run(() => SharedA2300.Update(a.IPAddresses, a.DataType));
            };
            EventHandler<SharedChangedArgs<SharedTypeA2300>> renew = (ss, ee) => BeginInvoke(new Action(() =>
            {
                foreach (var view in pContent.Controls.OfType<IReportee<SharedTypeA2300>>().ToList())
                    view.RenewControl(ee.IPAddresses, ee.DataType);
            }));
            SharedA2300.OnReported += renew;
            FormClosed += (ss, ee) => SharedA2300.OnReported -= renew;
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
