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
    }
}
