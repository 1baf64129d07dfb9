using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LanvoNix.Main.Biz.Setup;
using LanvoNix.Modbus;
using Xunit;

namespace AccuraSetup.Tests.Start
{
    /// <summary>
    /// The Port dialog of a serial window (PanelSetupConnectionV3), as its Port button opens it.
    /// </summary>
    public class PortDialogTests
    {
        private static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        // Picking an ETH row while a COM row is selected moves the selection there, and the ETH
        // Remove button turns on.
        [Fact]
        public void PickingARowInTheOtherGridKeepsItSelected()
        {
            int selected = -1;
            bool removeEnabled = false;
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    using (var form = new Form { Width = 800, Height = 400 })
                    {
                        var panel = new PanelSetupConnectionV3 { Dock = DockStyle.Fill, PortList = new List<PortEntry>
                        {
                            new PortEntry { PortType = PortType.RtuOverTcp, PortName = "ETH1", IPAddress = "127.0.1.1", PortNumber = 502 },
                            new PortEntry { PortType = PortType.Serial, PortName = "COM3", BaudRate = 9600 },
                        } };
                        form.Controls.Add(panel);
                        form.Show();
                        panel.DoPrerequisites();
                        Application.DoEvents();

                        var eth = Field<DataGridView>(panel, "dvPortEth");
                        var com = Field<DataGridView>(panel, "dvPortCom");
                        com.Rows[0].Selected = true;
                        Application.DoEvents();
                        eth.Rows[0].Selected = true;
                        Application.DoEvents();
                        selected = eth.SelectedRows.Count;
                        removeEnabled = Field<Control>(panel, "ubRemoveEth").Enabled;
                    }
                }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(20)), "the window did not close");
            Assert.Null(error);
            Assert.Equal(1, selected);
            Assert.True(removeEnabled);
        }
    }
}
