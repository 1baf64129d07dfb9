using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Presentation;
using LanvoNix.View.A3700.Module.Setup;
using LanvoNix.View.A3700.Popups;
using Xunit;

namespace AccuraSetup.Tests.A3700
{
    /// <summary>
    /// The A3700 Module Setup screens' grids, as a DC module's panel shows them.
    /// </summary>
    public class A3700ModuleTests
    {
        private static object Get<T>(T owner, string name) => typeof(T).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        // The same-value menu of the DC grid: the value picked is written into each selected DC cell.
        [Fact]
        public void DcSameValueWritesTheSelectedCells()
        {
            var setup = new SetupDC { ModuleID = 3 };
            setup.Channels_DC.Add(new ChannelDC { ChannelType = DCType.Voltage, MinMeasurementValue = 1 });
            setup.Channels_DC.Add(new ChannelDC { ChannelType = DCType.Current, MinMeasurementValue = 2, ShuntRatingCurrent = 50, ShuntVoltageDrop = 0.06f });
            using (var form = new Form { Width = 1400, Height = 900 })
            {
                var view = new ViewSubSetupDC { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.RefreshData(setup);

                var biz = (ModuleSetupBiz)Get(view, "_bizModule");
                var grid = (DataGridView)Get(view, "dvDC");
                var menu = (ContextMenu<PopupSameValue>)Get(biz, "_menuSameValueDC");
                menu.InnerControl.Source = grid.Rows.Cast<DataGridViewRow>().Select(f => f.Cells[5]).ToList();   // Min Measurement Value
                menu.InnerControl.Value = "7.5";
                typeof(ModuleSetupBiz).GetMethod("_menuSameValueDC_Closing", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(biz, new object[] { menu, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) });

                Assert.Equal(new[] { 7.5f, 7.5f }, grid.Rows.Cast<DataGridViewRow>().Select(f => ((ChannelDC)f.DataBoundItem).MinMeasurementValue));
            }
        }
    }
}
