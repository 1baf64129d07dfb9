/*
 * A measurement panel for a six-channel digital output module. The constructor ties six row labels
 * to the watch's logical, physical and pulse-count values, and six detail labels to its
 * remaining-time values. Apply hands each new data object to that watch and sets both header
 * titles. The Shrinking property swaps between a full panel and a one-line summary panel, resizes
 * the control to fit, and raises ShrinkingChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Drawing2D = System.Drawing.Drawing2D;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure
{
    [ToolboxItem(false)]
    public partial class MeasIODO1Subview : UserControl, IMeasSubview, IMeasStuff
    {
        /// <summary>
        /// Panel heights are read after InitializeComponent and before DoShrink first redocks
        /// anything; DoShrink sizes the control from them.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;
        private bool _shrinking;

        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType { get { return MeasModuleType.IO_DO1; } }
        public Modbus.A2500.VoltageType ModuleVoltage { get; set; }

        public bool Shrinking
        {
            get { return _shrinking; }
            set
            {
                // The setter never compares old and new values, so assigning the same value still
                // re-lays out and raises ShrinkingChanged.
                _shrinking = value;
                DoShrink();
            }
        }
        public event EventHandler ShrinkingChanged;

        private readonly MeasIODO1Watch _watch = new MeasIODO1Watch();

        public MeasIODO1Subview()
        {
            InitializeComponent();

            InitializeBindings();

            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            // This runs DoShrink once to set the starting layout. With the designer values the
            // height becomes 237 + 2 = 239, because Padding(1) adds 2 vertically.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false, 0, Drawing2D.DashStyle.Solid);
        }

        private void InitializeBindings()
        {
            _MethodsMeas.Bind(ulD01, _watch.Logical_01, _watch.Physical_01, _watch.PulseCount_01, null, null);
            _MethodsMeas.Bind(ulD02, _watch.Logical_02, _watch.Physical_02, _watch.PulseCount_02, null, null);
            _MethodsMeas.Bind(ulD03, _watch.Logical_03, _watch.Physical_03, _watch.PulseCount_03, null, null);
            _MethodsMeas.Bind(ulD04, _watch.Logical_04, _watch.Physical_04, _watch.PulseCount_04, null, null);
            _MethodsMeas.Bind(ulD05, _watch.Logical_05, _watch.Physical_05, _watch.PulseCount_05, null, null);
            _MethodsMeas.Bind(ulD06, _watch.Logical_06, _watch.Physical_06, _watch.PulseCount_06, null, null);

            _MethodsMeas.Bind(ulDetail01, _watch.RemainingTime_01, null, null, null, null);
            _MethodsMeas.Bind(ulDetail02, _watch.RemainingTime_02, null, null, null, null);
            _MethodsMeas.Bind(ulDetail03, _watch.RemainingTime_03, null, null, null, null);
            _MethodsMeas.Bind(ulDetail04, _watch.RemainingTime_04, null, null, null, null);
            _MethodsMeas.Bind(ulDetail05, _watch.RemainingTime_05, null, null, null, null);
            _MethodsMeas.Bind(ulDetail06, _watch.RemainingTime_06, null, null, null, null);
        }

        public void Apply(Modbus.A2500.Measure.StuffMeas data)
        {
            var curr = data as StuffMeasIODO1;

            // Null data, or data of another type, sets ModuleID to ushort.MaxValue, and the null
            // is still passed to ApplyChanges.
            ModuleID = (curr == null ? ushort.MaxValue : curr.ModuleID);
            // Both headers get the same title, so the text does not change when the panels swap.
            usTopMin.Text = _ConstantsMeas.GetTitle(data, false);
            usTopMax.Text = _ConstantsMeas.GetTitle(data, false);

            _watch.ApplyChanges(curr);
        }

        private void DoShrink()
        {
            if (_shrinking)
            {
                pMain.Visible = false;
                // Whichever panel is hidden is docked Bottom and the visible one fills, so only
                // one panel takes up the space.
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;

                // The summary panel is 40 high, so the collapsed height is 40 + 2 = 42.
                this.Height = _hSummary + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;
                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;

                this.Height = _hMain + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }

            if (ShrinkingChanged != null) ShrinkingChanged(this, EventArgs.Empty);
        }

        private void UbMaximize_Click(object sender, EventArgs e) { Shrinking = false; }
        private void UbMinimize_Click(object sender, EventArgs e) { Shrinking = true; }
        /// <summary>
        /// A left double-click on the full header collapses the panel, and one on the summary
        /// header expands it.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e) { if (e.Button == MouseButtons.Left) Shrinking = true; }
        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e) { if (e.Button == MouseButtons.Left) Shrinking = false; }
        /// <summary>
        /// Both close buttons only hide the control; it is not removed or disposed here.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) { this.Visible = false; }
        private void UbCloseAlter_Click(object sender, EventArgs e) { this.Visible = false; }
    }
}
