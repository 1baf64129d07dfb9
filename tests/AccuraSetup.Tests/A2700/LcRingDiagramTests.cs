using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.View.A2700.Common.Chain;
using Xunit;

namespace AccuraSetup.Tests.A2700
{
    /// <summary>
    /// LC Ring Diagram: the chain the LC view reads (A2700View.GetLcConnectionInfo, as its
    /// GetLambda does) from the stand-in, drawn by DiagramRendererLC as its Paint does. The image
    /// has LCG1 active and LCG2 standby; each case rewrites LCG1's current (61101) and saved
    /// (61301) blocks: ring type, ports and counts of both groups, then the 40 module slots.
    /// </summary>
    public class LcRingDiagramTests : IDisposable
    {
        private readonly Device _device = new Device();
        private readonly TcpServer _server;
        private readonly ModbusTcpClient _client;

        public LcRingDiagramTests()
        {
            _device.LoadImage(StandInImages.Find("a2700.txt"));
            _server = TcpServer.Start(_device, "127.0.0.1:0");
            _client = ModbusTcpClient.Create("127.0.0.1", _server.Endpoint.Port);
        }

        public void Dispose()
        {
            _client.Dispose();
            _server.Dispose();
        }

        private void WriteLcg1(uint block, ushort[] groups, ushort[] modules)
        {
            _client.WriteMultipleRegisters(block + 1, (uint)groups.Length, groups);
            var slots = new ushort[40];
            modules.CopyTo(slots, 0);
            _client.WriteMultipleRegisters(block + 11, 40, slots);
        }

        private DiagramRendererLC Draw()
        {
            var biz = new DiagramRendererLC();
            biz.SetData(new A2700View(_client).GetLcConnectionInfo());
            using (var panel = new Panel { Size = new Size(988, 600) })
            using (var bitmap = new Bitmap(988, 600))
            using (var g = Graphics.FromImage(bitmap))
                biz.DrawDiagram(panel, g);
            return biz;
        }

        // The slots the frame draws for the active gateway's group 1 and group 2.
        private static List<BlockDataLC> Drawn(DiagramRendererLC biz, bool firstGroup)
        {
            object Field(string name) => typeof(DiagramRendererLC).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(biz);
            var over = (bool)Field("_isOver");
            var name = over ? (firstGroup ? "_listOverLeft" : "_listOverRight") : (firstGroup ? "_listLeft" : "_listRight");
            return ((List<BlockDataLC>)Field(name)).Where(f => f.Visible).ToList();
        }

        // A linear group with module 1 on port 1 and 4, 3, 2 on port 2 (as stored; the view reads
        // the run as 2, 3, 4); module 4, at the end of port 2's run, is gone. It is drawn back in
        // its saved slot, next to module 3, and not listed as a change that cannot be placed.
        [Fact]
        public void ModuleRemovedAtTheEndOfPort2_IsDrawnInItsSavedSlot()
        {
            WriteLcg1(61301, new ushort[] { 1, 1, 2, 1, 3, 0, 0, 0, 0, 0 }, new ushort[] { 1, 4, 3, 2 });
            WriteLcg1(61101, new ushort[] { 1, 1, 2, 1, 2, 0, 0, 0, 0, 0 }, new ushort[] { 1, 3, 2 });

            var biz = Draw();

            var drawn = Drawn(biz, true);
            Assert.Empty(biz.UnknownChangedLcList);
            Assert.Equal(new ushort[] { 1, 2, 3, 4 }, drawn.Select(f => f.ID).ToArray());
            Assert.True(drawn[3].IsRemoved);
        }

        // Group 1 (20 modules, one added ahead and module 20 gone) needs 21 slots; group 2 has one
        // module (slot 20). Both groups are drawn, in the 40-slot layout.
        [Fact]
        public void GroupOver20Slots_StaysDrawn_WhenTheOtherGroupIsSmall()
        {
            var saved = Enumerable.Range(1, 20).Select(f => (ushort)f).Concat(new ushort[] { 30 }).ToArray();
            var current = new ushort[] { 21 }.Concat(Enumerable.Range(1, 19).Select(f => (ushort)f)).Concat(new ushort[] { 30 }).ToArray();
            WriteLcg1(61301, new ushort[] { 1, 1, 2, 20, 0, 1, 3, 4, 1, 0 }, saved);
            WriteLcg1(61101, new ushort[] { 1, 1, 2, 20, 0, 1, 3, 4, 1, 0 }, current);

            var biz = Draw();

            var group1 = Drawn(biz, true);
            Assert.Equal(21, group1.Count);
            Assert.Contains(group1, f => f.ID == 20 && f.IsRemoved);
            Assert.Equal(new ushort[] { 30 }, Drawn(biz, false).Select(f => f.ID).ToArray());
        }
    }
}
