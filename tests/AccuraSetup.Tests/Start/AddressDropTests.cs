using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.Main;
using LanvoNix.Main.Biz;
using LanvoNix.Modbus;
using Xunit;

namespace AccuraSetup.Tests.Start
{
    /// <summary>
    /// An address file dropped on a window's address list (TCP, serial and the A3700 tree), as the
    /// grid's DragDrop handler takes it, or opened into the A3700 window's list.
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

        [Fact]
        public void DroppedAddressFile_KeepsAnEmptyAliasInItsColumn()
        {
            var file = Path.Combine(Path.GetTempPath(), "AddressDropEmptyTests.txt");
            File.WriteAllLines(file, new[] { "127.0.10.7,,Feeder" });
            try
            {
                using (var area = new AddressAreaTree())
                {
                    var biz = (BizTreeView)area.GetType().GetField("_biz", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(area);
                    var grid = (DataGridView)typeof(BizTreeView).GetField("_gridView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(biz);
                    var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All);
                    typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { drop });

                    var row = grid.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow);
                    Assert.Equal(new object[] { "127.0.10.7", "", "Feeder" }, new[] { row.Cells[2].Value, row.Cells[3].Value, row.Cells[4].Value });
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void OpenedAddressFile_MarksItsFirstAddressSelected()
        {
            var file = Path.Combine(Path.GetTempPath(), "AddressOpenTests.txt");
            File.WriteAllLines(file, new[] { "127.0.10.6,Feeder", "127.0.10.5,Main" });
            try
            {
                using (var area = new AddressAreaTree())
                {
                    var biz = (BizTreeView)area.GetType().GetField("_biz", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(area);
                    biz.AddAddressFrom(file, false);
                    Assert.Equal("127.0.10.6", area.GetSelectedAddress());
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
