using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LanvoNix.Main;
using LanvoNix.Util;
using Microsoft.Win32;
using Xunit;

namespace AccuraSetup.Tests.Start
{
    /// <summary>
    /// Program.Main's switches and arguments, run as the program runs them: the window it opens
    /// is looked at from the message loop and then closed, so Main returns.
    /// </summary>
    public class ProgramTests
    {
        private static Form Run(params string[] argv) => Run(null, argv);

        private static Form Run(Action<Form> look, params string[] argv)
        {
            // Every idle turn closes what is open, so an error box (modal) cannot hold Main; an
            // error raised on the UI thread fails the test.
            Form seen = null;
            Exception error = null;
            ThreadExceptionEventHandler failed = (ss, ee) => error = error ?? ee.Exception;
            EventHandler idle = (ss, ee) =>
            {
                var open = Application.OpenForms.OfType<Form>().ToList();
                if (seen == null && open.Count > 0) look?.Invoke(seen = open[0]);
                open.ForEach(f => f.Close());
            };
            Application.ThreadException += failed;
            Application.Idle += idle;
            try
            {
                var main = typeof(LanvoNix.Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                main.Invoke(null, new object[] { argv });
            }
            finally
            {
                Application.Idle -= idle;
                Application.ThreadException -= failed;
            }
            Assert.Null(error);
            return seen;
        }

        [Fact]
        public void Operator_WritesTheNameAndOpensNoWindow()
        {
            const string path = @"Software\LanvoNix\AccuraSetup";
            var name = "tester-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            object kept;
            using (var key = Registry.CurrentUser.CreateSubKey(path))
                kept = key.GetValue("Operator");
            try
            {
                Assert.Null(Run("-operator", name));
                using (var key = Registry.CurrentUser.OpenSubKey(path))
                    Assert.Equal(name, key?.GetValue("Operator"));
            }
            finally
            {
                using (var key = Registry.CurrentUser.CreateSubKey(path))
                    if (kept != null) key.SetValue("Operator", kept);
                    else key.DeleteValue("Operator", false);
            }
        }

        // Logging is off until a switch says otherwise; the last log switch wins.
        [Theory]
        [InlineData(false, "-logless", "-logfile")]
        [InlineData(true, "-logfile", "-logless")]
        public void LogSwitch_SetsLoggingAndTheDefaultWindowOpensWithTheHiddenMenu(bool logless, params string[] switches)
        {
            ToolStripMenuItem item = null;
            var form = Run(f => item = f.Controls.OfType<MenuStrip>().SelectMany(g => g.Items.OfType<ToolStripMenuItem>()).FirstOrDefault(), switches);
            Assert.Equal(logless, UserConstants.Logless);
            Assert.Equal("FormAccuraSetupV9", form?.GetType().Name);
            // No address argument: the hidden Ctrl+Shift+T menu is joined to the window.
            Assert.Equal(Keys.Control | Keys.Shift | Keys.T, item?.ShortcutKeys);
        }

        [Fact]
        public void Devlorrotix_RunsAsDeveloper()
        {
            try
            {
                Run("-devlorrotix");
                Assert.Equal(AuthorityLevel.Developer, UserAuthority.Level);
            }
            finally
            {
                UserAuthority.SetLevel(AuthorityLevel.Zero);
            }
        }

        [Fact]
        public void Tools_OpensTheConnectionCheckToolWithItsMeasurementView()
        {
            bool hasView = false;
            try
            {
                var form = Run(f => hasView = All(f).OfType<LanvoNix.View.DaldadexTools.MeasView>().Any(), "-tools");
                Assert.IsType<FormAccuraTool_Alter>(form);
                Assert.True(hasView);
            }
            finally
            {
                SettingsDaldadexTools.RemoveSettings();
            }
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control c) => c.Controls.OfType<Control>().SelectMany(f => new[] { f }.Concat(All(f)));

        [Fact]
        public void AddressArguments_LandInTheModelWindowsAddressList()
        {
            // The first model switch picks the window; what follows it and parses as an address
            // is kept, anything else is dropped.
            string[] list = null;
            string selected = null;
            var form = Run(f =>
            {
                list = ((FormAccuraMain)f).Address.GetAllAddressList().OrderBy(g => g).ToArray();
                selected = ((FormAccuraMain)f).Address.GetSelectedAddress();
            }, "-a2500", "127.0.0.1:1502", "junk", "-a2700", "127.0.0.7");
            Assert.IsType<FormA2500>(form);
            Assert.Equal(new[] { "127.0.0.1:1502", "127.0.0.7" }, list);
            Assert.Equal("127.0.0.1:1502", selected);
        }
    }
}
