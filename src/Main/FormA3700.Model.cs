using LanvoNix.Menu;
using LanvoNix.Modbus;

namespace LanvoNix.Main
{
    public partial class FormA3700
    {
        /// <summary>
        /// The A3700 menu and its views, the addresses with their aliases and locations, the open
        /// tree folders and the lists of the menu from SettingsA3700, saved again when the window
        /// closes.
        /// </summary>
        partial void InitializeModel()
        {
            var d = SettingsA3700.Data;
            var address = new AddressAreaTree();
            SetAddress(address);
            var menu = new MenuArea<MenuTypeA3700, MenuConfigA3700>(new MenuInitializerA3700());
            menu.Attach(this, d.ViewList, d.ViewListCollapsed, d.ViewListInvisible);
            address.SetMyAddrList(d.AddrList, d.NodeList);
            address.IsLocked = d.AddrEditLock;
            address.Range = d.Range;
            address.Append = d.Append;
            UseUpdater(AccuraType.A3700);
            SaveSettings = () =>
            {
                if (!IsSubstituted) d.AddrList = address.GetMyAddrList();
                d.NodeList = address.GetExpandedNodes();
                d.AddrEditLock = address.IsLocked;
                d.Range = address.Range;
                d.Append = address.Append;
                SettingsA3700.SaveSettings();
            };
        }
    }
}
