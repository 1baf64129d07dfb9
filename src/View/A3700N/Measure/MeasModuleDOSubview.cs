/*
 * Shows live values for the six digital output channels of one module, in a panel that can
 * collapse to a title bar. The constructor binds each channel value held by the watch object to
 * one cell of the status and pulse labels. Apply then sets the module title and passes each
 * measurement to that watch. The Shrinking property swaps between the full panel and the summary
 * panel, resizes the control and raises ShrinkingChanged. Both close buttons only hide the
 * control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure
{
    [ToolboxItem(false)]
    public partial class MeasModuleDOSubview : UserControl, IMeasSubview, IMeasStuff
    {
        /// <summary>
        /// The designer heights of the two panels are kept so that DoShrink can size the control
        /// for either state.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;
        private bool _shrinking;

        /// <summary>
        /// Source of every bound label value; Apply pushes each new measurement into it.
        /// </summary>
        private readonly MeasModuleDOWatch _watch = new MeasModuleDOWatch();


        public DaldadexType Alias { get; set; } = DaldadexType.A3700N;
		public ushort ModuleID { get; set; }
		public ModuleType ModuleType => ModuleType.DO;

        /// <summary> False = Maximize </summary>
        public bool Shrinking
        {
            get { return _shrinking; }
            // The setter runs DoShrink and raises ShrinkingChanged on every assignment, even when
            // the value does not change.
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }

        public event EventHandler ShrinkingChanged;
		


        public MeasModuleDOSubview()
        {
            InitializeComponent();
            InitializeBindings();

            // These must be read after InitializeComponent and before the first Shrinking
            // assignment, while the designer sizes are still in place (160 and 40).
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Applies the full layout at startup; ShrinkingChanged has no subscribers yet, so the
            // null-conditional invoke does nothing.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }


        /// <summary>
        /// DO 1 to 4 fill Text1 to Text4 of the four-column labels; DO 5 and 6 fill Text1 and Text2
        /// of the two-column labels.
        /// </summary>
        private void InitializeBindings()
        {
            // 5. Logical Status (DO 1~4 and DO 5~6)
            BizBinding.AddBindings(_watch.LogicalValue1, g => g.Text1, ulLogicalStatus1);
            BizBinding.AddBindings(_watch.LogicalValue2, g => g.Text2, ulLogicalStatus1);
            BizBinding.AddBindings(_watch.LogicalValue3, g => g.Text3, ulLogicalStatus1);
            BizBinding.AddBindings(_watch.LogicalValue4, g => g.Text4, ulLogicalStatus1);
            BizBinding.AddBindings(_watch.LogicalValue5, g => g.Text1, ulLogicalStatus2);
            BizBinding.AddBindings(_watch.LogicalValue6, g => g.Text2, ulLogicalStatus2);

            // 6. Physical Status (DO 1~4 and DO 5~6)
            BizBinding.AddBindings(_watch.PhysicalValue1, g => g.Text1, ulPhysicalStatus1);
            BizBinding.AddBindings(_watch.PhysicalValue2, g => g.Text2, ulPhysicalStatus1);
            BizBinding.AddBindings(_watch.PhysicalValue3, g => g.Text3, ulPhysicalStatus1);
            BizBinding.AddBindings(_watch.PhysicalValue4, g => g.Text4, ulPhysicalStatus1);
            BizBinding.AddBindings(_watch.PhysicalValue5, g => g.Text1, ulPhysicalStatus2);
            BizBinding.AddBindings(_watch.PhysicalValue6, g => g.Text2, ulPhysicalStatus2);

            // 7. Pulse Count (DO 1~4 and DO 5~6)
            BizBinding.AddBindings(_watch.PulseCount1, g => g.Text1, ulPulseCount1);
            BizBinding.AddBindings(_watch.PulseCount2, g => g.Text2, ulPulseCount1);
            BizBinding.AddBindings(_watch.PulseCount3, g => g.Text3, ulPulseCount1);
            BizBinding.AddBindings(_watch.PulseCount4, g => g.Text4, ulPulseCount1);
            BizBinding.AddBindings(_watch.PulseCount5, g => g.Text1, ulPulseCount2);
            BizBinding.AddBindings(_watch.PulseCount6, g => g.Text2, ulPulseCount2);
        }


        public void Apply(StuffMeas data)
        {
            var meas = data as StuffMeasDO;

            // Data of any other type casts to null, so ModuleID becomes ushort.MaxValue and null
            // is still passed to ApplyChanges.
            ModuleID = meas == null ? ushort.MaxValue : meas.ModuleID;
            var title = _ConstantsMeas.GetTitle(Alias, ModuleType, ModuleID);
            // A blank title leaves the previous text on both title bars.
            if (!string.IsNullOrWhiteSpace(title))
            {
                usTopMax.Text = title;
                usTopMin.Text = title;
            }

            _watch.ApplyChanges(meas);
        }

        public void Assign(string ipAddr)
        {
            // Do nothing
        }


        #region Shrinking Effect

        private void DoShrink()
        {
            // The outgoing panel is hidden before docking changes, and the incoming one is shown
            // only after it takes Fill.
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;

                // With Padding(1) the vertical padding is 2, giving 42 when collapsed and 162 when
                // expanded.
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
            // Only a left double-click toggles; other buttons are ignored.
            if (e.Button == MouseButtons.Left)
                Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = false;
        }

        #endregion


        private void UbClose_Click(object sender, EventArgs e)
        {
            // The control is hidden but not disposed, and Shrinking keeps its value.
            this.Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

    }
}
