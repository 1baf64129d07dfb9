using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using Xunit;
using UserButtonToggle = LanvoNix.Presentation.A2700.UserButtonToggle;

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

        [Fact]
        public void UserButtonToggle_ClickChecksOrUnchecksBeforeClickHandlersRun()
        {
            var states = new List<CheckState>();
            var atClick = new List<CheckState>();
            RunOnUiThread(() =>
            {
                using (var form = new Form())
                {
                    var toggle = new UserButtonToggle { TextChecked = "O", TextUnchecked = "X" };
                    toggle.CheckedChanged += (ss, ee) => states.Add(toggle.Checked);
                    toggle.Click += (ss, ee) => atClick.Add(toggle.Checked);
                    form.Controls.Add(toggle);
                    form.Show();
                    toggle.PerformClick();
                    toggle.PerformClick();
                    // A state with no value read (indeterminate) turns checked on a click.
                    toggle.Checked = CheckState.Indeterminate;
                    toggle.PerformClick();
                }
            });
            Assert.Equal(new[] { CheckState.Checked, CheckState.Unchecked, CheckState.Indeterminate, CheckState.Checked }, states.ToArray());
            Assert.Equal(new[] { CheckState.Checked, CheckState.Unchecked, CheckState.Checked }, atClick.ToArray());
        }

        public class Saved { public string Name { get; set; } public List<int> Values { get; set; } }

        [Fact]
        public void XmlSerializer_SavesAndLoadsSettingsAndTellsAMissingFile()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "settings.config");
            try
            {
                Assert.False(XmlSerializer<Saved>.TryLoadData(path, out var none));
                Assert.Null(none);
                Assert.True(XmlSerializer<Saved>.TrySaveData(path, new Saved { Name = "A2300", Values = new List<int> { 1, 502 } }));
                Assert.True(XmlSerializer<Saved>.TryLoadData(path, out var loaded));
                Assert.Equal("A2300", loaded.Name);
                Assert.Equal(new[] { 1, 502 }, loaded.Values.ToArray());
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(path), true);
            }
        }
    }
}
