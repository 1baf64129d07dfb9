using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using Microsoft.Win32;
using Xunit;

namespace AccuraSetup.Tests.Controls
{
    public class ControlsTests
    {
        /// <summary>Runs WinForms code on its own STA thread; fails if it takes over 20 s.</summary>
        private static void RunOnUiThread(Action action)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(20)), "the window did not close");
            if (error != null) throw new Exception("on the UI thread", error);
        }

        private static IEnumerable<Control> Descendants(Control parent)
            => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

        [Fact]
        public void MessageBox2_ReturnsTheButtonClickedInItsBorderlessPopup()
        {
            var result = DialogResult.None;
            string title = null;
            RunOnUiThread(() =>
            {
                using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    timer.Tick += (ss, ee) =>
                    {
                        var form = Application.OpenForms.OfType<FormPopupBox>().FirstOrDefault(f => f.Visible);
                        if (form == null) return;
                        timer.Stop();
                        title = form.Text;
                        Descendants(form).OfType<UserButtonTrail>().Single(b => b.Text == "&No").PerformClick();
                    };
                    timer.Start();
                    result = MessageBox2.Show("Overwrite the settings?", "Confirm", MessageBoxButtons.YesNoCancel);
                }
            });
            Assert.Equal(DialogResult.No, result);
            Assert.Equal("Confirm", title);
        }

        /// <summary>
        /// Runs UserAuthority.CheckPassword as Apply does, typing the password into its popup and
        /// closing the "not correct" box that follows a refusal.
        /// </summary>
        private static DialogResult CheckPassword(string typed)
        {
            var result = DialogResult.None;
            RunOnUiThread(() =>
            {
                using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    timer.Tick += (ss, ee) =>
                    {
                        var form = Application.OpenForms.OfType<FormPopupBox>().FirstOrDefault(f => f.Visible);
                        if (form == null) return;
                        var panel = Descendants(form).OfType<PanelPassword>().FirstOrDefault();
                        if (panel == null)
                        {
                            Descendants(form).OfType<UserButtonTrail>().Single().PerformClick();
                            return;
                        }
                        Descendants(panel).OfType<TextBox>().Single().Text = typed;
                        Descendants(panel).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                    };
                    timer.Start();
                    result = UserAuthority.CheckPassword();
                }
            });
            return result;
        }

        // Apply's password check: refused while none is stored, refused when wrong, accepted when
        // it is the stored one (stored as the program compares it, encrypted by CryptoCore).
        [Fact]
        public void CheckPassword_AcceptsOnlyTheStoredPassword()
        {
            var encrypt = typeof(UserAuthority).Assembly.GetType("LanvoNix.Util.CryptoCore").GetMethod("Encrypt", BindingFlags.NonPublic | BindingFlags.Static);
            using (var key = Registry.CurrentUser.CreateSubKey(@"Software\LanvoNix\AccuraSetup"))
            {
                var kept = key.GetValue("Password");
                try
                {
                    key.DeleteValue("Password", false);
                    Assert.Equal(DialogResult.Cancel, CheckPassword("1234"));
                    key.SetValue("Password", encrypt.Invoke(null, new object[] { "1234" }));
                    Assert.Equal(DialogResult.Cancel, CheckPassword("4321"));
                    Assert.Equal(DialogResult.OK, CheckPassword("1234"));
                }
                finally
                {
                    if (kept != null) key.SetValue("Password", kept);
                    else key.DeleteValue("Password", false);
                }
            }
        }
    }
}
