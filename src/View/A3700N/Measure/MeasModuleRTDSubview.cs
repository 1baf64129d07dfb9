/*
 * Shows one RTD module's three channels as rows of resistance and temperature readings, with a
 * full view and a one-line summary bar. The constructor links each channel value of the `_watch`
 * object to a column of the two reading rows, then `Apply` fills in the module ID, the title and
 * the temperature unit and passes the data on to `_watch`. `Shrinking` swaps between the two
 * panels through `DoShrink`, which resizes the control and raises `ShrinkingChanged`. The title
 * buttons and double-clicks only flip `Shrinking` or hide the control.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure
{
    [ToolboxItem(false)]
    public partial class MeasModuleRTDSubview : UserControl, IMeasSubview, IMeasStuff
    {
        /// <summary>
        /// The designer heights of the two panels (137 and 40), read before any re-docking, so each
        /// view can restore its own height later.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;
        private readonly MeasModuleRTDWatch _watch = new MeasModuleRTDWatch();

        private bool _shrinking;

        public ushort ModuleID { get; set; }
        public DaldadexType Alias { get; set; } = DaldadexType.A3700N;
        public ModuleType ModuleType => ModuleType.RTD;

        /// <summary>
        /// Every set re-runs the layout and raises `ShrinkingChanged`, even when the value is
        /// unchanged.
        /// </summary>
        public bool Shrinking
        {
            get { return _shrinking; }
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }

        public event EventHandler ShrinkingChanged;

        public MeasModuleRTDSubview()
        {
            InitializeComponent();
            InitializeBindings();

            // Read before `Shrinking = false` runs, because `DoShrink` docks one panel to Fill and
            // would change its height.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            // Lays out the full view and hides the summary.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        private void InitializeBindings()
        {
            BizBinding.AddBindings(_watch.Resistance1, f => f.Text1, ulResistance1);
            BizBinding.AddBindings(_watch.Resistance2, f => f.Text2, ulResistance1);
            BizBinding.AddBindings(_watch.Resistance3, f => f.Text3, ulResistance1);
            BizBinding.AddBindings(_watch.Temperature1, f => f.Text1, ulTemperature1);
            BizBinding.AddBindings(_watch.Temperature2, f => f.Text2, ulTemperature1);
            BizBinding.AddBindings(_watch.Temperature3, f => f.Text3, ulTemperature1);
        }

        public void Apply(StuffMeas data)
        {
            var c = data as StuffMeasRTD;

            // Null or non-RTD data gives 65535 as the ID.
            ModuleID = c == null ? ushort.MaxValue : c.ModuleID;

            var title = _ConstantsMeas.GetTitle(Alias, ModuleType, ModuleID);
            // A blank title keeps the text the title bars already show.
            if (!string.IsNullOrWhiteSpace(title))
            {
                usTopMax.Text = title;
                usTopMin.Text = title;
            }

            // Without RTD data the unit label keeps its last text.
            if (c != null)
                ulTemperature1.Text = c.TemperatureUnit == TempUnit.Celsius ? "Temperature [°C]" : "Temperature [°F]";

            _watch.ApplyChanges(c);
        }

        public void Assign(string ipAddr)
        {

        }

        private void DoShrink()
        {
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                // With `Padding(1)` this gives 40 + 2 = 42 pixels, or 137 + 2 = 139 for the full
                // view.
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

            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        #region events

        private void UbMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }

        private void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        /// <summary>
        /// Only a left double-click collapses the view.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = false;
        }

        /// <summary>
        /// Hides the control rather than disposing it.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        #endregion
    }
}
