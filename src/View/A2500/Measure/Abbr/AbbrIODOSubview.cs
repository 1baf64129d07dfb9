using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500.Measure.Abbr;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure.Abbr
{
    /// <summary>
    /// The twelve digital outputs of an IO module in the abbreviated view, laid out in code. A
    /// click on an output opens PopupDOControl, and the chosen command is raised as
    /// RequestingControl, as AbbrIODISubview raises its hold clear.
    /// </summary>
    [ToolboxItem(false)]
    public class AbbrIODOSubview : UserControl, IAbbrSubview, IAbbr
    {
        private readonly AbbrIODOWatch _watch = new AbbrIODOWatch();
        private readonly ContextMenu<PopupDOControl> _cmControl = new ContextMenu<PopupDOControl>();
        private readonly UserMenuTitle usTop = new UserMenuTitle();
        private readonly int _hMain;
        private bool _shrinking;

        public ushort ModuleID { get; set; }
        public Modbus.A2500.ModuleType ModuleType => Modbus.A2500.ModuleType.IO;
        public Modbus.A2500.Module.ModuleIOBoard ModuleIOType => Modbus.A2500.Module.ModuleIOBoard.DO;

        public bool Shrinking
        {
            get => _shrinking;
            set
            {
                _shrinking = value;
                Height = (_shrinking ? 30 : _hMain) + Padding.Vertical;
                ShrinkingChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler ShrinkingChanged;
        public event EventHandler<ControlEventArgs> RequestingControl;

        public AbbrIODOSubview()
        {
            SuspendLayout();
            BackColor = Color.White;
            Font = new Font("Segoe UI", 9F);
            Padding = new Padding(1);
            Width = 420;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            usTop.ForeColor = Color.FromArgb(2, 101, 180);
            usTop.Size = new Size(418, 24);
            usTop.MouseDoubleClick += (s, e) => { if (e.Button == MouseButtons.Left) Shrinking = !Shrinking; };
            Controls.Add(usTop);

            var logicals = new[]
            {
                _watch.Logical_01, _watch.Logical_02, _watch.Logical_03, _watch.Logical_04, _watch.Logical_05, _watch.Logical_06,
                _watch.Logical_07, _watch.Logical_08, _watch.Logical_09, _watch.Logical_10, _watch.Logical_11, _watch.Logical_12,
            };
            for (int i = 0; i < logicals.Length; i++)
            {
                var chnl = (ushort)(i + 1);
                var uq = new UserLabelQuintuple
                {
                    Text = $"DO.{chnl}",
                    ColCount = 1,
                    ColHeaderWidth = 120,
                    Location = new Point(10 + (i % 2) * 200, 30 + (i / 2) * 24),
                    Size = new Size(190, 23),
                    Cursor = Cursors.Hand,
                };
                uq.Bind(logicals[i]);
                uq.MouseClick += (s, e) =>
                {
                    _cmControl.InnerControl.Chnl = chnl;
                    _cmControl.InnerControl.WorkOnOpening();
                    _cmControl.Show(new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, uq.Width, uq.Height));
                };
                Controls.Add(uq);
            }
            _hMain = 30 + (logicals.Length / 2) * 24 + 8;

            _cmControl.Closing += (s, e) =>
            {
                if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
                RequestingControl?.Invoke(this, new ControlEventArgs(ModuleID, _cmControl.InnerControl.Chnl, _cmControl.InnerControl.Value));
            };

            Shrinking = false;
            ResumeLayout(false);
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        public void Apply(IStuffAbbr data)
        {
            var v = data as StuffAbbrIODO;
            ModuleID = v == null ? ushort.MaxValue : v.ModuleID;
            usTop.Text = _ConstantsAbbr.GetTitle(data);
            _watch.ApplyChanges(v);
        }
    }
}
