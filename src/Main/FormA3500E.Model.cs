using System;
using System.Linq;
using System.Threading.Tasks;
using LanvoNix.Menu;
using LanvoNix.Modbus;
using LanvoNix.Modbus.SharedV2;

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
            // The views shared with other models read the meter by the model they are told
            // (IPollableAlias.Alias); a setup view reports the settings it wrote, SharedAlias
            // reads them again and the open views that show them are renewed.
            pContent.ControlAdded += (ss, ee) =>
            {
                if (ee.Control is View.IPollableAlias pollable)
                    pollable.Alias = AccuraType.A3500E;
                if (ee.Control is IReporterAlias reporter)
                    reporter.OnReporting += (s, a) => Task.Run(() => SharedAlias.Update(a.MapType, a.IPAddresses, a.DataType));
            };
            EventHandler<SharedAliasEventArgs> renew = (ss, ee) => BeginInvoke(new Action(() =>
            {
                foreach (var view in pContent.Controls.OfType<IReporteeAlias>().ToList())
                    view.RenewControl(ee.MapType, ee.IPAddresses, ee.DataType);
            }));
            SharedAlias.OnReported += renew;
            FormClosed += (ss, ee) => SharedAlias.OnReported -= renew;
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
