/*
 * Shows single-phase AC voltage and frequency readings for one module and switches between a full
 * detail panel and a compact summary strip. The constructor builds the controls, binds values of
 * the private watch object to control properties, and records both panel heights before first
 * setting Shrinking, because DoShrink sizes the control from those heights. Apply takes a
 * measurement record, sets the module ID and titles, then resets the watch's format, sets it from
 * the record and applies the values. The minimize and maximize buttons and left double-clicks on
 * either title toggle Shrinking, and both close buttons hide the control.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    [ToolboxItem(false)]
    public partial class MeasMcuAcSubview1P2W : UserControl, IMeasSubview, IMeasStuff, IMeasWiring
    {
        #region ========== CONSTRUCTORS ==========
        public MeasMcuAcSubview1P2W()
        {
            InitializeComponent();
            InitializeBindings();
            // Heights are read after InitializeComponent has set the designer sizes and before
            // Shrinking is first set. For example, pMain's 159 plus 2 of vertical padding gives a
            // full height of 161.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Setting the property rather than the field runs DoShrink, so the control starts in
            // full mode with pSummary hidden and ShrinkingChanged is raised once.
            Shrinking = false;
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false);
        }
        #endregion

        #region ========== PROPERTIES ==========
        #region IMeasStuff
        public ushort ModuleID { get; set; }

        public MeasModuleType ModuleType
        {
            get { return MeasModuleType.MCU; }
        }

        public VoltageType ModuleVoltage
        {
            get { return VoltageType.AC; }
        }
        #endregion

        #region IMeasWiring
        public ushort ModuleWiringValue
        {
            // The getter returns 2 whatever value is assigned.
            get { return 2; }
            set { } //nothing to change, dedicated module
        }
        #endregion

        public bool Shrinking
        {
            get { return _shrinking; }
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }
        #endregion

        #region ========== EVENTS ==========
        public event EventHandler ShrinkingChanged;
        #endregion

        #region ========== METHODS ==========
        /// <summary>
        /// Each call links one watch value to one control property named by the lambda. The
        /// line-to-neutral voltage feeds both the detail label and the summary board; the board's
        /// value and unit text pass through the _ConstantsMeas converters.
        /// </summary>
        private void InitializeBindings()
        {
            BizBinding.AddBindings<UserLabelQuintuple>
            (
                _watch.VLNA, f => f.Text1, ulVLN
            );
            BizBinding.AddBindings<UserBoardAlter>
            (
                _watch.VLNA, f => f.Text, usbV, _ConstantsMeas.ConvVValue
            );
            BizBinding.AddBindings<UserBoardAlter>
            (
                _watch.VLNA, f => f.Text3rd, usbV, _ConstantsMeas.ConvVUnit
            );

            BizBinding.AddBindings<UserLabelQuintuple>
            (
                _watch.VFundLNA, f => f.Text1, ulVFundLN
            );
            BizBinding.AddBindings<UserLabelQuintuple>
            (
                _watch.VThdLNA, f => f.Text1, ulVThdLN
            );
            BizBinding.AddBindings<UserLabelQuintuple>
            (
                _watch.VFundLNAngleA, f => f.Text1, ulVFundLNAngle
            );
            BizBinding.AddBindings<UserLabelQuintuple>
            (
                _watch.VFundPhasorLNAX, f => f.Text1, ulVLNPhasorX
            );
            BizBinding.AddBindings<UserLabelQuintuple>
            (
                _watch.VFundPhasorLNAY, f => f.Text1, ulVLNPhasorY
            );

            BizBinding.AddBindings<UserLabelQuintuple>
            (
                _watch.Frequency, f => f.Text1, ulFreq
            );
            BizBinding.AddBindings<UserBoardAlter>
            (
                _watch.Frequency, f => f.Text, usbFreq
            );

            // Colours both header rows for phase A only, with the other two phases set to Off.
            _ConstantsMeas.SetHeaderColorPhase(PhaseType.A, PhaseType.Off, PhaseType.Off,
                ulVLNHeader1, ulVLNHeader2);
        }

        public void Apply(StuffMeas data)
        {
            StuffMeasMcuAc stuffMcu = data as StuffMeasMcuAc;
            // A record that is not a StuffMeasMcuAc gives ModuleID 65535 and passes null to the
            // three watch calls below.
            ModuleID = (stuffMcu == null) ? UInt16.MaxValue : stuffMcu.ModuleID;
            usTopMin.Text = _ConstantsMeas.GetTitle(data, false);
            usTopMax.Text = _ConstantsMeas.GetTitle(data, false);
            // Values are applied last, after the format is reset and then set from the same
            // record.
            _watch.ResetFormat();
            _watch.SetFormat(stuffMcu);
            _watch.ApplyChanges(stuffMcu);
        }

        /// <summary>
        /// Hides the outgoing panel before redocking and shows the incoming one afterwards. Height
        /// becomes the kept panel height plus vertical padding; for example, the summary's 40 + 2
        /// gives 42.
        /// </summary>
        private void DoShrink()
        {
            if (_shrinking == true)
            {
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

            // Raised on every assignment to Shrinking, even when the value has not changed.
            if (ShrinkingChanged != null)
            {
                ShrinkingChanged(this, EventArgs.Empty);
            }
        }
        #endregion

        #region ========== COMPONENT'S EVENT HANDLERS ==========
        private void UbMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }

        private void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        /// <summary>
        /// Only a left-button double-click on the full title collapses the control.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Shrinking = true;
            }
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Shrinking = false;
            }
        }

        /// <summary>
        /// Only hides the control; it stays in its parent and keeps its state.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            Visible = false;
        }
        #endregion
    }
}
