using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.Main;
using LanvoNix.Modbus;
using Xunit;

namespace AccuraSetup.Tests.Start
{
    /// <summary>
    /// Keys pressed on a TCP window's address list, as the grid's KeyDown handler takes them.
    /// </summary>
    public class AddressKeysTests
    {
        [Fact]
        public void PeriodKey_KeepsTheSelectedAddress()
        {
            using (var area = new AddressAreaTcp(AccuraType.A2500))
            {
                area.AddAddresses(new List<string> { "127.0.10.5", "127.0.10.6" }, false);
                var grid = (DataGridView)area.GetType().GetField("dvAddr", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(area);
                grid.Rows[0].Cells[2].Selected = true;
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(Keys.OemPeriod) });

                Assert.Equal(2, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            }
        }

        [Fact]
        public void PastedAddressWithSpaces_IsTrimmedAndFlaggedAsDuplicate()
        {
            foreach (var (area, addr) in new (AddressArea, string)[] { (new AddressAreaTcp(AccuraType.A2500), "127.0.10.5"), (new AddressAreaRtu(), "7"), (new AddressAreaTree(), "127.0.10.5") })
                using (area)
                {
                    var grid = (DataGridView)area.GetType().GetField("dvAddr", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(area);
                    Clipboard.SetData(DataFormats.Text, addr + "\r\n " + addr + "\t");
                    // Ctrl is held through Mono's X11 keyboard state, which Control.ModifierKeys reads.
                    var keyboard = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("Keyboard", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                    var keys = (byte[])keyboard.GetType().GetField("key_state_table", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(keyboard);
                    keys[(int)Keys.ControlKey] = 0x80;
                    try { typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(Keys.V | Keys.Control) }); }
                    finally { keys[(int)Keys.ControlKey] = 0; }

                    var cells = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[2]).ToList();
                    Assert.Equal(new[] { addr, addr }, cells.Select(c => c.Value));
                    Assert.False(string.IsNullOrEmpty(cells[1].ErrorText));
                }
        }
    }
}
