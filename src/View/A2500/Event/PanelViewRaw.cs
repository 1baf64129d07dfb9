using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Event;
using LanvoNix.View.Borderless;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Event
{
    /// <summary>
    /// Raw numbers behind the RMS chart of a power quality event: one row per trend point with
    /// the voltage and current of each phase. Fill(null, …) clears it.
    /// </summary>
    [ToolboxItem(false)]
    public class PanelViewRaw : UserControl, IPopupSupport
    {
        private readonly DataGridView dv = new DataGridView
        {
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            BackgroundColor = Color.White,
            BorderStyle = BorderStyle.None,
            Dock = DockStyle.Fill,
            ReadOnly = true,
            RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
        };

        public PanelViewRaw()
        {
            foreach (var name in new[] { "#", "V A", "V B", "V C", "I A", "I B", "I C", "I Z" })
                dv.Columns.Add(name, name);
            Font = new Font("Segoe UI", 9F);
            Size = new Size(520, 320);
            Controls.Add(dv);
        }

        public string Title { get; private set; } = "Raw Data — RMS";
        public bool Resizable => true;
        public bool IgnoreEscape => false;
        public void DoPrerequisites() { }

        public void Fill(StuffEvent data, VoltageType? voltage)
        {
            dv.Rows.Clear();
            if (data == null)
                return;
            Title = "Raw Data — " + data.EventSource.ToDisplayString() + (voltage == null ? "" : " (" + voltage + ")");
            var v = data.VoltageRms ?? new System.Collections.Generic.List<ItemTrendRms>();
            var i = data.CurrentRms ?? new System.Collections.Generic.List<ItemTrendRms>();
            var n = 0;
            for (int k = 0; k < Math.Max(v.Count, i.Count); k++)
            {
                var vk = k < v.Count ? v[k] : null;
                var ik = k < i.Count ? i[k] : null;
                var len = Math.Max(vk?.Length ?? 0, ik?.Length ?? 0);
                for (int j = 0; j < len; j++)
                    dv.Rows.Add(++n, At(vk?.PhaseA, j), At(vk?.PhaseB, j), At(vk?.PhaseC, j),
                        At(ik?.PhaseA, j), At(ik?.PhaseB, j), At(ik?.PhaseC, j), At(ik?.PhaseZ, j));
            }
        }

        private static string At(float[] values, int index) =>
            values != null && index < values.Length ? values[index].ToString("0.###") : "";
    }
}
