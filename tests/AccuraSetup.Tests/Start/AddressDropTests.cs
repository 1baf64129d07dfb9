using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.Main;
using LanvoNix.Modbus;
using Xunit;

namespace AccuraSetup.Tests.Start
{
    /// <summary>
    /// An address file dropped on a window's address list (TCP and serial), as the grid's DragDrop
    /// handler takes it.
    /// </summary>
    public class AddressDropTests
    {
        [Fact]
        public void DroppedAddressFile_FillsTheAddressList()
        {
            var file = Path.Combine(Path.GetTempPath(), "AddressDropTests.txt");
            File.WriteAllLines(file, new[] { "127.0.10.5", "7" });
            try
            {
                foreach (var (area, expected) in new (AddressArea, string)[] { (new AddressAreaTcp(AccuraType.A2500), "127.0.10.5"), (new AddressAreaRtu(), "7") })
                    using (area)
                    {
                        var grid = (DataGridView)area.GetType().GetField("dvAddr", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(area);
                        var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All);
                        typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { drop });

                        Assert.Equal(new[] { expected }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[2].Value));
                    }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
