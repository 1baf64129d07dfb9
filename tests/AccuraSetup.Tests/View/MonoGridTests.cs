using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LanvoNix.Main.Biz.Setup;
using LanvoNix.Modbus;
using LanvoNix.Presentation;
using LanvoNix.View;
using LanvoNix.View.A2300.Basic;
using LanvoNix.View.A3700N.Main;
using LanvoNix.View.Handler;
using Xunit;

namespace AccuraSetup.Tests.View
{
    /// <summary>
    /// The grids' own pop-ups and typed values under Mono's WinForms, which the tests run on.
    /// </summary>
    public class MonoGridTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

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

        private static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, Private).GetValue(owner);

        // A right click on the Port dialog's parity cell opens its choice pop-up; a choice lands in
        // the port's row, and the focus goes back to the grid for the next key.
        [Fact]
        public void PortDialog_ParityCellPopupOpensAndItsChoiceLandsInTheRow()
        {
            bool opened = false, gridFocusedAfter = false;
            object parity = null;
            RunOnUiThread(() =>
            {
                using (var form = new Form { Width = 800, Height = 400 })
                {
                    var port = new PortEntry { PortType = PortType.Serial, PortName = "COM3", BaudRate = 9600, DataBits = 8, Parity = Parity.Even, StopBits = StopBits.One };
                    var panel = new PanelSetupConnectionV3 { PortList = new List<PortEntry> { port }, Dock = DockStyle.Fill };
                    form.Controls.Add(panel);
                    form.Show();
                    panel.DoPrerequisites();
                    Application.DoEvents();

                    var grid = Field<DataGridView>(panel, "dvPortCom");
                    var column = grid.Columns.Cast<DataGridViewColumn>().Single(f => f.DataPropertyName == "Parity").Index;
                    grid.Focus();
                    Application.DoEvents();
                    var click = new DataGridViewCellMouseEventArgs(column, 0, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                    typeof(DataGridView).GetMethod("OnCellMouseClick", Private).Invoke(grid, new object[] { click });
                    Application.DoEvents();

                    var menu = Field<ContextMenu<PopupPortParity>>(panel, "_menuParity");
                    opened = menu.Visible;
                    menu.InnerControl.Controls.OfType<Panel>().Single().Controls.OfType<UserButton>().Single(f => Equals(f.Tag, Parity.None)).PerformClick();
                    Application.DoEvents();
                    parity = ((XObject)grid[column, 0].Value).Parameter;
                    gridFocusedAfter = grid.Focused;
                }
            });
            Assert.True(opened);
            Assert.Equal(Parity.None, parity);
            Assert.True(gridFocusedAfter);
        }

        // Text typed into an energy counter cell reaches the row's XObject through the grid's
        // CellParsing binding (BizBinding.AddEventCellParsing_XObject), and the edit ends.
        [Fact]
        public void EnergyGrid_TypedCounterReachesItsXObject()
        {
            object counter = null;
            bool stillEditing = true;
            RunOnUiThread(() =>
            {
                using (var form = new Form())
                {
                    var grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false };
                    grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(MainEnergySetupWatch.EnergyPRec) });
                    typeof(BizBinding).GetMethod("AddEventCellParsing_XObject", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { grid });
                    form.Controls.Add(grid);
                    var row = new MainEnergySetupWatch();
                    row.EnergyPRec.Parameter = 0L;
                    grid.DataSource = new BindingList<MainEnergySetupWatch> { row };
                    form.Show();
                    Application.DoEvents();

                    grid.CurrentCell = grid[0, 0];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "5000";
                    grid.EndEdit();
                    stillEditing = grid.IsCurrentCellInEditMode;
                    counter = row.EnergyPRec.Parameter;
                }
            });
            Assert.False(stillEditing);
            Assert.Equal(5000L, counter);
        }

        // The A2300 Ethernet setup's combos, made before the view holds them, list their values
        // once the view is shown (Mono filled only the first of them).
        [Fact]
        public void A2300EthernetSetup_EveryComboListsItsValues()
        {
            var counts = new List<int>();
            RunOnUiThread(() =>
            {
                using (var form = new Form())
                {
                    var view = new ViewA2300NetworkConfigV2();
                    form.Controls.Add(view);
                    form.Show();
                    Application.DoEvents();
                    counts.AddRange(view.Controls.OfType<ComboBox>().Select(f => f.Items.Count));
                }
            });
            Assert.Equal(4, counts.Count);
            Assert.DoesNotContain(0, counts);
        }

        // In the Compare pop-up a click on the # header reverses the rows and a second click turns
        // them back to address order.
        [Fact]
        public void ComparisonPopup_SecondClickOnNumberHeaderRestoresAddressOrder()
        {
            var orders = new List<string>();
            RunOnUiThread(() =>
            {
                using (var form = new Form())
                {
                    var pairs = new[] { "127.0.6.1", "127.0.6.2", "127.0.6.3" }.Select(f => new XNameValueCore(f, "Period", "300")).ToList();
                    var panel = new PanelComparisonAlter { NameValuePairs = pairs };
                    form.Controls.Add(panel);
                    form.Show();
                    panel.DoPrerequisites();
                    var grid = Field<DataGridView>(panel, "dvComparison");
                    var click = typeof(PanelComparisonAlter).GetMethod("DvComparison_CellMouseClick", Private);
                    for (var n = 0; n < 2; n++)
                    {
                        click.Invoke(panel, new object[] { grid, new DataGridViewCellMouseEventArgs(0, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                        orders.Add(string.Join(" ", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value)));
                    }
                }
            });
            Assert.Equal(new[] { "3 2 1", "1 2 3" }, orders);
        }
    }
}
