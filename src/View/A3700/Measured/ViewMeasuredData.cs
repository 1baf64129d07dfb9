using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.View.A3700N;

namespace LanvoNix.View.A3700.Measured
{
    /// <summary>
    /// The measured data of one meter: the main unit's panel first, then a panel per module
    /// (IModuleEx.CreateControl), kept while the same modules come back.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewMeasuredData : ViewSingleBase<MeasuredData>
    {
        private readonly FlowLayoutPanel flpModules = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        private readonly ViewSubMain viewMain = new ViewSubMain();

        public ViewMeasuredData() : base("Measured Data")
        {
            flpModules.Controls.Add(viewMain);
            pContent.Controls.Add(flpModules);
        }

        protected override MeasuredData GetData(ModbusTcpClient d, CancellationToken token) => ((A3700Device)d).GetMeasuredData();

        protected override void Fill(MeasuredData data)
        {
            viewMain.RefreshData(data.Main);

            var views = flpModules.Controls.OfType<IModule>().ToList();
            foreach (var old in views.Where(f => !data.Modules.Any(g => g.ModuleID == f.ModuleID && g.ModuleType == f.ModuleType)))
            {
                flpModules.Controls.Remove((Control)old);
                ((Control)old).Dispose();
            }
            foreach (var sub in data.Modules.OrderBy(f => f.ModuleID))
            {
                var view = views.FirstOrDefault(f => f.ModuleID == sub.ModuleID && f.ModuleType == sub.ModuleType && !((Control)f).IsDisposed);
                if (view != null)
                {
                    view.RefreshData(sub);
                    continue;
                }
                var ctrl = IModuleEx.CreateControl(sub);
                if (ctrl != null) flpModules.Controls.Add(ctrl);
            }
        }
    }
}
