using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.Util;
using LanvoNix.View.A2700.Udp;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2700.Common.Layout
{
    /// <summary>
    /// The MCC view: the panels of the motor control centre as the meter's page layout places them
    /// (read over UDP as its page script), each with its unit's panel name, motor state, events and
    /// current; units the layout does not place follow in columns of ten.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewLayoutMixed : UserControl, IPollable
    {
        const int CELL_W = 200, CELL_H = 46;

        readonly object _syncObject = new object();
        string _ipSelected;
        int _count;
        bool _isUserDisposable;

        readonly UserMenuTitle usTop = new UserMenuTitle { Dock = DockStyle.Top, Height = 24, Text = "MCC View" };
        readonly Panel pTop = new Panel { Dock = DockStyle.Top, Height = 34 };
        readonly UserButtonExit ubClose = new UserButtonExit { Visible = false };
        readonly UserButtonTrail ubReset = new UserButtonTrail { Text = "Refresh" };
        readonly UserShape usBottom = new UserShape { Dock = DockStyle.Bottom };
        readonly Panel pLayout = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.FromArgb(235, 240, 247) };

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        public ViewLayoutMixed()
        {
            BackColor = Color.White;
            Size = new Size(1000, 640);
            ubReset.SetBounds(PlainRows.MARGIN, 4, 90, 26);
            ubClose.SetBounds(Width - 30, 4, 24, 24);
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pTop.Controls.AddRange(new Control[] { ubReset, ubClose });
            Controls.Add(pLayout);
            Controls.Add(pTop);
            Controls.Add(usTop);
            Controls.Add(usBottom);
            ubReset.Click += (s, e) => RefreshMany();
            ubClose.Click += (s, e) =>
            {
                var parent = Parent as Panel;
                if (parent == null) return;
                lock (_syncObject)
                {
                    parent.Controls.Remove(this);
                    Dispose();
                }
            };
        }

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_ipSelected == singleAddress) return false;
            _ipSelected = singleAddress;
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                ubReset.Enabled = false;
                WatchableHandler.From(AccuraType.A2700, 0).Refresh<Tuple<List<DataLayout>, List<StuffUnitLayoutTwo>>>(new[] { _ipSelected }, GetLambda, (ts, list) =>
                {
                    var answer = list?.FirstOrDefault();
                    if (answer != null)
                        AResult.Try(() => Fill(answer.Item1, answer.Item2), true);
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubReset.Enabled = true;
                }, true);
            }
        }

        /// <summary>
        /// The meter's page layout (empty when the meter keeps none) and the state of its units.
        /// </summary>
        Tuple<List<DataLayout>, List<StuffUnitLayoutTwo>> GetLambda(ModbusTcpClient d)
        {
            var layout = new List<DataLayout>();
            var script = AResult.Try(() =>
            {
                using (var udp = new UserUdpClient(d.IpEndpoint.Address))
                    return udp.ReadMccPageScript();
            });
            if (script.IsValid && !string.IsNullOrWhiteSpace(script.Data))
                layout = DataLayoutEx.LoadFromScript(script.Data);
            return Tuple.Create(layout, new A2700Summary(d).GetUnitLayoutTwoList());
        }

        void Fill(List<DataLayout> layout, List<StuffUnitLayoutTwo> units)
        {
            pLayout.SuspendLayout();
            while (pLayout.Controls.Count > 0) pLayout.Controls[0].Dispose();

            var placed = new HashSet<int>();
            var column = 0;
            foreach (var col in layout)
            {
                var y = 0;
                foreach (var area in col.Area)
                {
                    var height = CELL_H * area.Ratio / 2;
                    var width = area.IsSplit ? CELL_W / 2 : CELL_W;
                    AddCell(area.ID, units, column, y, width, height, placed);
                    if (area.IsSplit)
                        AddCell(area.IDAlternative, units, column, y, width, height, placed, width);
                    y += height;
                }
                column++;
            }

            var rest = units.Where(f => !placed.Contains(f.SubunitID)).ToList();
            for (var i = 0; i < rest.Count; i++)
                AddCell(rest[i].SubunitID, units, column + i / 10, (i % 10) * CELL_H, CELL_W, CELL_H, placed);
            pLayout.ResumeLayout();
        }

        void AddCell(int id, List<StuffUnitLayoutTwo> units, int column, int y, int width, int height, HashSet<int> placed, int dx = 0)
        {
            var unit = units.FirstOrDefault(f => f.SubunitID == id);
            var text = id == DataArea.INVALID_ID ? string.Empty : string.Format("[{0:D2}] {1}", id, unit?.PanelName);
            var back = Color.White;
            if (unit != null)
            {
                placed.Add(id);
                var motor = unit.GetStateMotor();
                var events = unit.GetStateEvent();
                text += string.Format("{0}{1}  {2}  {3:f1} %", Environment.NewLine, motor, events == InnerAreaStateEvent.None ? string.Empty : events.ToString(), unit.Current_Ratio);
                back = events.HasFlag(InnerAreaStateEvent.Fault) ? Color.FromArgb(230, 150, 150)
                    : events.HasFlag(InnerAreaStateEvent.Alarm) ? Color.FromArgb(247, 190, 140)
                    : motor == InnerAreaStateMotor.Run ? Color.FromArgb(170, 210, 150)
                    : motor == InnerAreaStateMotor.Stop ? Color.FromArgb(200, 210, 225)
                    : Color.White;
            }
            pLayout.Controls.Add(new Label
            {
                Text = text,
                BackColor = back,
                BorderStyle = BorderStyle.FixedSingle,
                Location = new Point(column * (CELL_W + PlainRows.MARGIN) + dx, y),
                Size = new Size(width, height),
                Font = new Font("Segoe UI", 8.25f),
            });
        }
    }
}
