/*
 * Shows twelve digital outputs of one module in two modes: a full panel of bound rows and a
 * one-line summary panel. The constructor binds each row to a watch object, records both panel
 * heights, then starts in full mode. Apply stores the module ID, sets both titles and passes the
 * data to the watch. Setting Shrinking calls DoShrink, which swaps the two panels, resizes the
 * control and raises ShrinkingChanged. Title double-clicks and the side buttons switch modes, and
 * the close buttons only hide the control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// General 2500IO-DO2 control.
    /// </summary>
    [ToolboxItem(false)]
    public partial class MeasIODO2Subview : UserControl, IMeasSubview, IMeasStuff
    {

        #region Members

        /// <summary>
        /// The rows are bound to this object's members, so Apply feeds new values through it rather
        /// than through the controls.
        /// </summary>
        private readonly MeasIODO2Watch _watch = new MeasIODO2Watch();
        private readonly int _hMain;
        private readonly int _hSummary;

        // Change controls' behavior.
        private bool _shrinking;

        #endregion


        #region Core

        public MeasIODO2Subview()
        {
            InitializeComponent();
            InitializeBindings();

            // The heights are read before the first DoShrink re-docks the panels, so they keep the
            // designer values. With Padding(1), full mode is 237 + 2 = 239 and summary mode is 40
            // + 2 = 42.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Runs even though _shrinking is already false, so the starting height and docking
            // always come from DoShrink.
            Shrinking = false; /* Fires DoShrink(). */
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        private void InitializeBindings()
        {
            // Each output row takes three values in column order: logical state, physical state
            // and pulse count. Row and watch suffixes must match, for example ulD07 with the _07
            // members.
            _MethodsMeas.Bind(ulD01, _watch.Logical_01, _watch.Physical_01, _watch.PulseCount_01);
            _MethodsMeas.Bind(ulD02, _watch.Logical_02, _watch.Physical_02, _watch.PulseCount_02);
            _MethodsMeas.Bind(ulD03, _watch.Logical_03, _watch.Physical_03, _watch.PulseCount_03);
            _MethodsMeas.Bind(ulD04, _watch.Logical_04, _watch.Physical_04, _watch.PulseCount_04);
            _MethodsMeas.Bind(ulD05, _watch.Logical_05, _watch.Physical_05, _watch.PulseCount_05);
            _MethodsMeas.Bind(ulD06, _watch.Logical_06, _watch.Physical_06, _watch.PulseCount_06);
            _MethodsMeas.Bind(ulD07, _watch.Logical_07, _watch.Physical_07, _watch.PulseCount_07);
            _MethodsMeas.Bind(ulD08, _watch.Logical_08, _watch.Physical_08, _watch.PulseCount_08);
            _MethodsMeas.Bind(ulD09, _watch.Logical_09, _watch.Physical_09, _watch.PulseCount_09);
            _MethodsMeas.Bind(ulD10, _watch.Logical_10, _watch.Physical_10, _watch.PulseCount_10);
            _MethodsMeas.Bind(ulD11, _watch.Logical_11, _watch.Physical_11, _watch.PulseCount_11);
            _MethodsMeas.Bind(ulD12, _watch.Logical_12, _watch.Physical_12, _watch.PulseCount_12);

            // Each detail cell sits beside the output row with the same number and shows only that
            // output's remaining time.
            _MethodsMeas.Bind(ulDetail01, _watch.RemainingTime_01);
            _MethodsMeas.Bind(ulDetail02, _watch.RemainingTime_02);
            _MethodsMeas.Bind(ulDetail03, _watch.RemainingTime_03);
            _MethodsMeas.Bind(ulDetail04, _watch.RemainingTime_04);
            _MethodsMeas.Bind(ulDetail05, _watch.RemainingTime_05);
            _MethodsMeas.Bind(ulDetail06, _watch.RemainingTime_06);
            _MethodsMeas.Bind(ulDetail07, _watch.RemainingTime_07);
            _MethodsMeas.Bind(ulDetail08, _watch.RemainingTime_08);
            _MethodsMeas.Bind(ulDetail09, _watch.RemainingTime_09);
            _MethodsMeas.Bind(ulDetail10, _watch.RemainingTime_10);
            _MethodsMeas.Bind(ulDetail11, _watch.RemainingTime_11);
            _MethodsMeas.Bind(ulDetail12, _watch.RemainingTime_12);
        }

        #endregion


        #region IMeasSubview Implementation

        public ushort ModuleID { get; set; }

        public MeasModuleType ModuleType
        {
            get { return MeasModuleType.IO_DO2; }
        }

        public VoltageType ModuleVoltage { get; set; }

        /// <see cref="IMeasSubview.Apply"/>
        public void Apply(StuffMeas data)
        {
            var stuff = data as StuffMeasIODO2;
            // If data is null or of another type, ModuleID becomes 0xFFFF and the null result
            // still goes to the watch.
            this.ModuleID = (stuff == null) ? (ushort)0xFFFF : stuff.ModuleID;

            // Both titles use the same text, so it stays the same in either mode.
            this.usTopMin.Text = _ConstantsMeas.GetTitle(data, false);
            this.usTopMax.Text = _ConstantsMeas.GetTitle(data, false);

            _watch.ApplyChanges(stuff);
        }

        public bool Shrinking
        {
            get { return _shrinking; }
            set
            {
                // DoShrink runs on every assignment, even an unchanged value, so ShrinkingChanged
                // can fire with no visible change.
                _shrinking = value;
                DoShrink();
            }
        }

        #endregion


        #region IMeasStuff Implementation

        public event EventHandler ShrinkingChanged;

        #endregion


        #region Event Handlers

        private void DoShrink()
        {
            if (_shrinking)
            {
                // The outgoing panel is hidden and docked to Bottom before the incoming one is
                // docked Fill and shown.
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                Height = _hSummary + Padding.Vertical;
                // Both branches set the same 5-pixel bottom margin, replacing the designer's 10.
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
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }


        private void UbMaximize_Click(object sender, EventArgs e) { Shrinking = false; }

        private void UbMinimize_Click(object sender, EventArgs e) { Shrinking = true; }

        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left-button double-click changes the mode.
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = false;
        }

        /// <summary>
        /// Hiding leaves the control alive and keeps its mode, so showing it again restores the
        /// same view.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) { Visible = false; }

        private void UbCloseAlter_Click(object sender, EventArgs e) { Visible = false; }

        #endregion

    }

}
