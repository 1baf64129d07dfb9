using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;

namespace LanvoNix.View.A3700N.Measure
{
    /// <summary>
    /// Measured data of one meter: one panel per module (main unit first), built by
    /// IMeasSubviewEx.CreateControl and filled again on every reading.
    /// </summary>
    [ToolboxItem(false)]
    public class MeasView : ViewSingleBase<StuffMeasWhole>
    {
        private readonly FlowLayoutPanel flpSubunits = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };

        public MeasView() : base("Measured Data")
        {
            pContent.Controls.Add(flpSubunits);
        }

        protected override StuffMeasWhole GetData(ModbusTcpClient d, CancellationToken token)
            => ((A3700NMeasure)new TamperedModbus(Alias, d)).GetMeasuredData(AggregationType.BaseAggregation, null, IndexUpdateType.Newest, token);

        protected override void OnAssigned()
        {
            while (flpSubunits.Controls.Count > 0)
                flpSubunits.Controls[0].Dispose();
        }

        protected override void Fill(StuffMeasWhole data)
        {
            var views = flpSubunits.Controls.OfType<IMeasSubview>().ToList();
            var shown = data.Modules.Select((meas, i) =>
            {
                var view = views.FirstOrDefault(f => f.ModuleID == meas.ModuleID && f.ModuleType == meas.ModuleType);
                if (view != null)
                    view.Apply(meas);
                else if ((view = IMeasSubviewEx.CreateControl(meas, Alias) as IMeasSubview) != null)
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
