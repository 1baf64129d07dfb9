/*
 * Shows one ELD module's readings in one of two layouts: a full panel with six leakage channels
 * and one DO channel, or a collapsed title strip. Apply finds the module ID and title from the
 * data and passes the data to a watch object. The watch's properties are bound to label cells, so
 * label text follows the watch. Setting Shrinking swaps the two panels' docking and visibility,
 * resizes the control from heights captured at construction, and raises ShrinkingChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700N.Measure
{
    [ToolboxItem(false)]
    public partial class MeasModuleELDSubview : UserControl, IMeasSubview, IMeasStuff
    {
        /// <summary>
        /// Designer height of pMain (160), read before any re-docking; DoShrink uses it to restore
        /// the expanded height.
        /// </summary>
        private readonly int _hMain;
        /// <summary>
        /// Designer height of pSummary (40); DoShrink uses it as the collapsed height.
        /// </summary>
        private readonly int _hSummary;
        private bool _shrinking;

        public ushort ModuleID { get; set; }

        /// <see cref="Modbus.A3700N.ModuleType.ELD" />
        public ModuleType ModuleType => ModuleType.ELD;

        /// <see cref="IMeasSubview.Alias" />
        public AccuraType Alias { get; set; } = AccuraType.A3700N;

        /// <see cref="IMeasSubview.Shrinking" />
        public bool Shrinking
        {
            get { return _shrinking; }
            set
            {
                _shrinking = value;
                // The layout is reapplied and ShrinkingChanged is raised on every assignment, even
                // when the value does not change.
                DoShrink();
            }
        }

        /// <see cref="IMeasSubview.ShrinkingChanged" />
        public event EventHandler ShrinkingChanged;

        /// <see cref="MeasModuleELDWatch" />
        private readonly MeasModuleELDWatch _watch = new MeasModuleELDWatch();

        /// <summary>
        /// UserControl overrides dispose to clean up the component list.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// To be initialized.
        /// </summary>
        public MeasModuleELDSubview()
        {
            InitializeComponent();
            InitializeBindings();
            // Both heights are read after InitializeComponent and before Shrinking is first set,
            // while each panel still has its designer size rather than one docked to Fill.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Applies the expanded layout: Height = 160 + Padding.Vertical 2 = 162.
            Shrinking = false;
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        /// <see cref="_watch" />
        private void InitializeBindings()
        {
            // Channels 1–4 fill ulLeakage1's four columns and channels 5–6 fill ulLeakage2's two
            // columns, matching the ELD 1–4 and ELD 5–6 headers; the overflag rows use the same
            // split.
            BizBinding.AddBindings(_watch.LeakageCurrent1, f => f.Text1, ulLeakage1);
            BizBinding.AddBindings(_watch.LeakageCurrent2, f => f.Text2, ulLeakage1);
            BizBinding.AddBindings(_watch.LeakageCurrent3, f => f.Text3, ulLeakage1);
            BizBinding.AddBindings(_watch.LeakageCurrent4, f => f.Text4, ulLeakage1);
            BizBinding.AddBindings(_watch.LeakageCurrent5, f => f.Text1, ulLeakage2);
            BizBinding.AddBindings(_watch.LeakageCurrent6, f => f.Text2, ulLeakage2);
            BizBinding.AddBindings(_watch.Overflag1, f => f.Text1, ulOverflag1);
            BizBinding.AddBindings(_watch.Overflag2, f => f.Text2, ulOverflag1);
            BizBinding.AddBindings(_watch.Overflag3, f => f.Text3, ulOverflag1);
            BizBinding.AddBindings(_watch.Overflag4, f => f.Text4, ulOverflag1);
            BizBinding.AddBindings(_watch.Overflag5, f => f.Text1, ulOverflag2);
            BizBinding.AddBindings(_watch.Overflag6, f => f.Text2, ulOverflag2);
            BizBinding.AddBindings(_watch.DO_LogicalValue1, f => f.Text1, ulLogicalStatus1);
            BizBinding.AddBindings(_watch.DO_PhysicalValue1, f => f.Text1, ulPhysicalStatus1);
            BizBinding.AddBindings(_watch.DO_PulseCount1, f => f.Text1, ulPulseCount1);
        }

        /// <see cref="IMeasSubview.Apply(Modbus.A3700N.Measure.StuffMeas)" />
        public void Apply(StuffMeas data)
        {
            var stuffMeasBOD = data as StuffMeasELD;
            // Null or non-ELD data gives ModuleID ushort.MaxValue, and that null is still passed
            // on to ApplyChanges.
            ModuleID = stuffMeasBOD == null ? ushort.MaxValue : stuffMeasBOD.ModuleID;

            var title = _ConstantsMeas.GetTitle(Alias, ModuleType, ModuleID);
            // A blank title leaves both title strips showing their previous text.
            if (!string.IsNullOrWhiteSpace(title))
            {
                usTopMax.Text = title;
                usTopMin.Text = title;
            }
            _watch.ApplyChanges(stuffMeasBOD);
        }

        /// <see cref="IMeasSubview.Assign(string)" />
        public void Assign(string ipAddr)
        {
        }

        /// <see cref="IMeasSubview.Shrinking" />
        private void DoShrink()
        {
            if (_shrinking)
            {
                // Collapsed layout: the summary strip fills the control and Height = 40 + 2 = 42.
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                Height = _hSummary + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;
                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;
                Height = _hMain + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }
            // Raised after the new layout and height are set, so handlers see the final size.
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        private void UbMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }

        private void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left-button double-click on the expanded title collapses the control; the
            // summary title's handler expands it.
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = false;
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Only hides the control; it is not disposed and its bindings stay in place.
            Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            Visible = false;
        }
    }
}
