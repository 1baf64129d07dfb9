using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure.Peak;
using LanvoNix.Modbus.SharedV2;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    /// <summary>
    /// Maximum and minimum values of one meter: one panel per module (main unit first), built by
    /// IMeasSubviewPeakEx.CreateControl and filled again on every reading.
    /// </summary>
    [ToolboxItem(false)]
    public class MeasViewPeak : ViewSingleBase<StuffMeasWholePeak>
    {
        private readonly FlowLayoutPanel flpSubunits = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };

        public MeasViewPeak() : base("Measured Data [Max/Min]")
        {
            pContent.Controls.Add(flpSubunits);
        }

        protected override StuffMeasWholePeak GetData(ModbusTcpClient d, CancellationToken token)
            => ((A3700NMeasure)new TamperedModbus(Alias, d)).GetMeasuredDataPeak(AggregationType.Display, null, token);

        protected override void OnAssigned()
        {
            while (flpSubunits.Controls.Count > 0)
                flpSubunits.Controls[0].Dispose();
        }

        protected override void Fill(StuffMeasWholePeak data)
        {
            // As the A2500 screen: Display peaks are stamped in seconds from the frame's start,
            // shown in the meter's local time; other aggregations show the stamps as time spans.
            var display = data.Info?.Aggregation == AggregationType.Display;
            var time = display ? (SharedAlias.GetData(Alias, IPSelected) as SharedData_BasedOnA3700N)?.TimeConverter : null;
            _ConstantsMeas.ConvTimespanForPeak.DisplayPeak = display;
            _ConstantsMeas.ConvTimespanForPeak.Converter = _ConstantsMeas.ConvTimespanForPeak2.Converter = time;
            _ConstantsMeas.ConvTimespanForPeak.StartUtc = _ConstantsMeas.ConvTimespanForPeak2.StartUtc = display ? data.Info.StartUtc : null;
            var views = flpSubunits.Controls.OfType<IMeasSubviewPeak>().ToList();
            var shown = data.Modules.OfType<StuffMeasPeak>().Select((meas, i) =>
            {
                var view = views.FirstOrDefault(f => f.ModuleID == meas.ModuleID && f.ModuleType == meas.ModuleType);
                if (view != null)
                    view.Apply(meas);
                else if ((view = IMeasSubviewPeakEx.CreateControl(meas, Alias, IPSelected) as IMeasSubviewPeak) != null)
                    flpSubunits.Controls.Add((Control)view);
                view?.Assign(IPSelected);
                if (view != null)
                    flpSubunits.Controls.SetChildIndex((Control)view, i);
                return view;
            }).Where(f => f != null).ToList();
            foreach (var gone in views.Except(shown).OfType<Control>().ToList())
                gone.Dispose();
        }
    }
}
