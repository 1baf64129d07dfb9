using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.View.A2500.Measure;
using LanvoNix.View.A2500.Measure.Peak;
using Xunit;

namespace AccuraSetup.Tests.A2500
{
    /// <summary>
    /// The A2500 Measure screens as the program runs them: Max/Min (MeasViewPeak) against the
    /// device stand-in loaded with stubs/DeviceStandIn/images/a2500.txt, and a module's panel of
    /// the Measure screen as MeasView hands it readings.
    /// </summary>
    public class A2500MeasureViewTests : IDisposable
    {
        private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly List<TcpServer> _servers = new List<TcpServer>();

        public void Dispose()
        {
            _servers.ForEach(f => f.Dispose());
        }

        private string StartDevice()
        {
            var device = new Device();
            device.LoadImage(StandInImages.Find("a2500.txt"));
            var server = TcpServer.Start(device, "127.0.0.1:0");
            _servers.Add(server);
            return "127.0.0.1:" + server.Endpoint.Port;
        }

        [Fact]
        public void MaxMinPollOfTheMeterLeftBehindFillsNothing()
        {
            var first = StartDevice();
            var second = StartDevice();
            var context = SynchronizationContext.Current;
            try
            {
                using (var view = new MeasViewPeak { Alias = AccuraType.A2500 })
                using (var client = ModbusTcpClient.Create("127.0.0.1", _servers[0].Endpoint.Port))
                {
                    // The poll's own completion is queued here and not run: the first meter's
                    // reading is handed on as the poll hands it.
                    SynchronizationContext.SetSynchronizationContext(new UiQueue());
                    var subunits = (FlowLayoutPanel)typeof(MeasViewPeak).GetField("flpSubunits", Flags).GetValue(view);

                    view.AssignMany(first, new List<string> { first, second });
                    view.RefreshMany();
                    var reading = (StuffMeasWholePeak)typeof(MeasViewPeak).GetMethod("GetLambda", Flags).Invoke(view, new object[] { client });
                    // The user picks the other meter while the first one's poll is still out.
                    view.AssignMany(second, new List<string> { first, second });
                    typeof(MeasViewPeak).GetMethod("RefreshMany_OnComplete", Flags).Invoke(view, new object[] { TimeSpan.Zero, new List<StuffMeasWholePeak> { reading } });

                    Assert.NotNull(reading);
                    Assert.Empty(subunits.Controls);
                    Assert.Null(typeof(MeasViewPeak).GetField("_lastIndex", Flags).GetValue(view));
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        [Fact]
        public void LeakageTurnedOffWhileShrunkFitsTheExpandedPanel()
        {
            using (var view = new MeasCm1PAcSubview())
            {
                var leakage = new StuffMeasCm1PAc { Option = MeasDisplayOption.ShowLeakage };
                view.Apply(leakage);
                var withLeakage = view.Height;

                view.Shrinking = true;
                view.Apply(new StuffMeasCm1PAc { Option = MeasDisplayOption.None });
                view.Shrinking = false;

                Assert.True(view.Height < withLeakage, $"{view.Height} < {withLeakage}");
            }
        }

        // Measure screen: an IO-AO1 module's detail column shows each channel's AO parameter and
        // over state; a 1P2W main unit and a VOL module show a group of voltages with the prefix
        // of the largest.
        [Fact]
        public void AnalogOutputDetailShowsParameterAndOverState()
        {
            var shown = OnForm(() => new MeasIOAO1Subview(), new StuffMeasIOAO1 { ScaledValue_01 = 2.5f, Current_01 = 12f, AOParam_01 = 7, OverState_01 = 1 }, "ulDetail01");
            Assert.Equal(new[] { "7", "1" }, shown);
        }

        [Fact]
        public void VoltageGroupsShareOnePrefix()
        {
            var x = OnForm(() => new MeasMcuAcSubview1P2W(), new StuffMeasMcuAc { VFundPhasorLNAX = 230000f, VFundPhasorLNAY = 5f }, "ulVLNPhasorX", "ulVLNPhasorY");
            Assert.EndsWith("k", x[0]);
            Assert.EndsWith("k", x[2]);
            var v = OnForm(() => new MeasVolAcSubview(), new StuffMeasVolAc { VLNA = 230000f, VLNB = 5f }, "Voltage L-N [V]");
            Assert.EndsWith("k", v[1]);
        }

        private static string[] OnForm(Func<Control> make, StuffMeas data, params string[] labels)
        {
            Exception error = null;
            var shown = new List<string>();
            var thread = new Thread(() =>
            {
                try
                {
                    using (var form = new Form())
                    {
                        var view = make();
                        form.Controls.Add(view);
                        form.Show();
                        ((IMeasSubview)view).Apply(data);
                        foreach (var name in labels)
                        {
                            var label = (LanvoNix.Presentation.UserLabelQuintuple)(view.GetType().GetField(name, Flags)?.GetValue(view)
                                ?? view.Controls[0].Controls.Cast<Control>().First(c => c.Text == name));
                            shown.Add(label.Text1);
                            shown.Add(label.Text2);
                        }
                    }
                }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(20)));
            Assert.True(error == null, error?.ToString());
            return shown.ToArray();
        }
    }
}
