using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DeviceStandIn;
using LanvoNix.Main;
using LanvoNix.Menu;
using LanvoNix.Util;
using LanvoNix.View;
using Xunit;

namespace AccuraSetup.Tests.Start
{
    /// <summary>
    /// A model window's menu, as the user works it, against the device stand-in loaded with
    /// stubs/DeviceStandIn/images/a2500.txt.
    /// </summary>
    public class WindowTests : IDisposable
    {
        private readonly Device _device = new Device();
        private readonly TcpServer _server;

        public WindowTests()
        {
            _device.LoadImage(StandInImages.Find("a2500.txt"));
            _server = TcpServer.Start(_device, "127.0.0.1:0");
        }

        public void Dispose()
        {
            _server.Dispose();
            // The window saved its open view: the next A2500 window starts from the defaults again.
            SettingsA2500.RemoveSettings();
            SettingsA2500.LoadSettings();
        }

        private static IEnumerable<Control> All(Control c) => c.Controls.OfType<Control>().SelectMany(f => new[] { f }.Concat(All(f)));

        [Fact]
        public void Menu_FoldsItsGroupsAndOpensTheEntrysViewWithTheSelectedAddress()
        {
            var addr = $"127.0.0.1:{_server.Endpoint.Port}";
            using (var form = new FormA2500())
            {
                form.SubstituteAddresses(new List<string> { addr });
                form.Show();
                Application.DoEvents();
                var menu = All(form).OfType<MenuArea<MenuTypeA2500, MenuConfigA2500>>().Single();
                var listed = (ListBox)menu.GetType().GetField("lbMenu", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(menu);
                Func<List<MenuConfigA2500>> shown = () => listed.Items.Cast<MenuConfigA2500>().ToList();

                // A folded title hides its entries; a click on it unfolds them.
                if (!menu.ListCollapsed.Contains((uint)MenuTypeA2500.TopMeasure)) menu.Choose(0, false);
                Assert.DoesNotContain(shown(), f => f.Menu == MenuTypeA2500.MeasuredData);
                menu.Choose(0, false);
                Assert.Contains(shown(), f => f.Menu == MenuTypeA2500.MeasuredData);
                // Entries for the developer only stay out at the normal level.
                Assert.Equal(AuthorityLevel.Zero, UserAuthority.Level);
                Assert.DoesNotContain(shown(), f => f.Menu == MenuTypeA2500.ModuleStatus);

                var entry = shown().First(f => f.Menu == MenuTypeA2500.MeasuredData);
                menu.Choose(shown().IndexOf(entry), false);
                var view = All(form).FirstOrDefault(f => f.GetType() == entry.Control) as IPollable;
                Assert.NotNull(view);
                // The window already handed the view the selected address: the same one again is
                // no change.
                Assert.False(view.AssignMany(addr, new List<string> { addr }));
                form.Close();
            }
        }
    }
}
