/*
 * Shows one DC measurement module's readings in two layouts: a full grid of current, power, energy
 * and capacitance/resistance labels, and a one-line summary strip. The constructor builds the
 * controls, wires bindings from a single watch object to the labels, records both panel heights,
 * then switches to the full layout. Apply passes each new data snapshot to the watch, and the
 * labels bound to it follow. The Shrinking property swaps which panel is docked and visible and
 * resizes the control. A DC/RMS toggle rebinds the summary strip to different watch sources.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    [ToolboxItem(false)]
    public partial class MeasCm1PDcSubview : UserControl, IMeasSubview, IMeasStuff
    {
        /// <summary>
        /// Heights as laid out by the designer, read before any docking change; DoShrink adds
        /// Padding.Vertical to them, so with padding 1 on every side the full layout is 231 + 2 =
        /// 233 pixels tall and the summary is 40 + 2 = 42.
        /// </summary>
        readonly int _hMain;
        readonly int _hSummary;

        /// <summary>
        /// Every binding reads from this one instance, and it is created at field initialisation so
        /// it already exists when the constructor calls InitializeBindings.
        /// </summary>
        readonly MeasCm1PDcWatch _watch = new MeasCm1PDcWatch();

        public ushort ModuleID { get; set; }

        public MeasModuleType ModuleType { get; private set; }

        public VoltageType ModuleVoltage { get { return VoltageType.DC; } }

        bool _shrinking;

        public bool Shrinking
        {
            get
            {
                return _shrinking;
            }
            set
            {
                // DoShrink runs on every assignment, even when the value does not change, so
                // ShrinkingChanged is raised each time.
                _shrinking = value;
                DoShrink();
            }
        }

        public event EventHandler ShrinkingChanged;

        public MeasCm1PDcSubview()
        {
            InitializeComponent();
            InitializeBindings();

            // These heights must be captured before Shrinking is set, because DoShrink docks a
            // panel to Fill and its height then follows the control.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            // Applies the full layout at startup, with the main panel shown and the summary
            // hidden.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        private void InitializeBindings()
        {
            // Header Text

            foreach (var label in new[] { ulHeader1, ulHeader2, ulHeader4, ulHeader5 })
            {
                // All four header labels share the PhaseInfo1 source, and their first text goes
                // through the ConvHoleInfo converter.
                BizBinding.AddBindings(_watch.PhaseInfo1, x => x.Text1, label, _ConstantsMeas.ConvHoleInfo);

                // Colour bindings are added only if ShowFeederColor is true at construction;
                // changing it later does not add or remove them.
                if (_ConstantsMeas.ShowFeederColor)
                {
                    BizBinding.AddBindings<UserLabelQuintuple, PhaseType, Color>(_watch.PhaseInfo1, x => x.ForeColor1, label, _ConstantsMeas.GetColorAuxiliary);
                    BizBinding.AddBindings<UserLabelQuintuple, PhaseType, Color>(_watch.PhaseInfo1, x => x.BackColor1, label, _ConstantsMeas.GetColor);
                }
            }

            // Basic Values

            BizBinding.AddBindings(_watch.IDC1, x => x.Text1, ulIDC);
            BizBinding.AddBindings(_watch.IRms1, x => x.Text1, ulIRms);
            BizBinding.AddBindings(_watch.PDC1, x => x.Text1, ulPDC);
            BizBinding.AddBindings(_watch.PReal1, x => x.Text1, ulPReal);
            BizBinding.AddBindings(_watch.EDCRec1, x => x.Text1, ulEDCRec);
            BizBinding.AddBindings(_watch.EDCDel1, x => x.Text1, ulEDCDel);
            BizBinding.AddBindings(_watch.EDCSum1, x => x.Text1, ulEDCSum);
            BizBinding.AddBindings(_watch.EDCNet1, x => x.Text1, ulEDCNet);
            BizBinding.AddBindings(_watch.ERealRec1, x => x.Text1, ulERealRec);
            BizBinding.AddBindings(_watch.ERealDel1, x => x.Text1, ulERealDel);
            BizBinding.AddBindings(_watch.ERealSum1, x => x.Text1, ulERealSum);
            BizBinding.AddBindings(_watch.ERealNet1, x => x.Text1, ulERealNet);

            BizBinding.AddBindings(_watch.C1, x => x.Text1, ulC);
            BizBinding.AddBindings(_watch.R1, x => x.Text1, ulR);
            BizBinding.AddBindings(_watch.C1Estimation, x => x.Text1, ulCEst);

            // Unit

            BizBinding.AddBindings(_watch.EnergyUnit, x => x.Text, ulEDCRec, _ConstantsMeas.ConvPERec);
            BizBinding.AddBindings(_watch.EnergyUnit, x => x.Text, ulEDCDel, _ConstantsMeas.ConvPEDel);
            BizBinding.AddBindings(_watch.EnergyUnit, x => x.Text, ulEDCSum, _ConstantsMeas.ConvPESum);
            BizBinding.AddBindings(_watch.EnergyUnit, x => x.Text, ulEDCNet, _ConstantsMeas.ConvPENet);
            BizBinding.AddBindings(_watch.EnergyUnit, x => x.Text, ulERealRec, _ConstantsMeas.ConvPERec);
            BizBinding.AddBindings(_watch.EnergyUnit, x => x.Text, ulERealDel, _ConstantsMeas.ConvPEDel);
            BizBinding.AddBindings(_watch.EnergyUnit, x => x.Text, ulERealSum, _ConstantsMeas.ConvPESum);
            BizBinding.AddBindings(_watch.EnergyUnit, x => x.Text, ulERealNet, _ConstantsMeas.ConvPENet);

            BizBinding.AddBindings(_watch.EnergyUnit, x => x.Text3rd, usbPENet, _ConstantsMeas.ConvEnergyUnitForSummary);

            // Use Color

            _MethodsMeas.BindColor(_watch.C1Validity, ulCEst, ulC, ulR);

            // Alternatives

            AlterBindingSummary(_isDCType);
        }

        public void Apply(StuffMeas data)
        {
            var item = data as StuffMeasCm1PDc;
            // Input that is not a StuffMeasCm1PDc yields ID 0xffff and an Invalid type, but the
            // titles are still built from the original data.
            ModuleID = null == item ? (ushort)0xffff : item.ModuleID;
            ModuleType = null == item ? MeasModuleType.Invalid : item.ModuleType;

            // Header Information
            usTopMin.Text = _ConstantsMeas.GetTitle(data);
            usTopMax.Text = _ConstantsMeas.GetTitle(data);

            // The format is set before the values are applied, so the new values are shown in the
            // new format.
            _watch.SetFormat(item);
            _watch.ApplyChanges(item);
        }

        private void DoShrink()
        {
            if (_shrinking)
            {
                // The panel is hidden before it is redocked to Bottom, which leaves the summary
                // panel to take the Fill area.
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

            // Raised after the layout and size are already updated, so handlers see the new
            // height.
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        // Alternatives (DC Type)

        bool _isDCType = true;

        private void AlterBindingSummary(bool isDCType)
        {
            var quads = new[]
            {
                new { IsDC = true, Text = "DC", Text2 = "DC", SrcI = _watch.IDC1, SrcP = _watch.PDC1, SrcE = _watch.EDCNet1 },
                new { IsDC = false, Text = "RMS", Text2 = "Real", SrcI = _watch.IRms1, SrcP = _watch.PReal1, SrcE = _watch.ERealNet1 },
            };

            // Picks the row whose IsDC matches the requested mode. For example, false selects the
            // RMS current, Real power and Real net energy sources.
            var quad = quads.FirstOrDefault(f => f.IsDC == isDCType);
            if (quad == null) return;

            // Binds the three summary boards to the chosen sources, with converters splitting the
            // current and power values from their units.
            BizBinding.AddBindings(quad.SrcI, x => x.Text, usbI, _ConstantsMeas.ConvIValue);
            BizBinding.AddBindings(quad.SrcI, x => x.Text3rd, usbI, _ConstantsMeas.ConvIUnit);
            BizBinding.AddBindings(quad.SrcP, x => x.Text, usbP, _ConstantsMeas.ConvPValue);
            BizBinding.AddBindings(quad.SrcP, x => x.Text3rd, usbP, _ConstantsMeas.ConvPUnit);
            BizBinding.AddBindings(quad.SrcE, x => x.Text, usbPENet);

            // The toggle button and the current board both show "DC" or "RMS", while the power
            // board shows "DC" or "Real".
            usAlterDCType.Text = quad.Text;
            usbI.Text2nd = quad.Text;
            usbP.Text2nd = quad.Text2;
        }

        // Title Dobule Click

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
            // Only a left double-click counts. On the full title it shrinks the view, and on the
            // summary title it expands it.
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = false;
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // The control is only hidden here, not removed or disposed.
            Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        private void UsAlterDCType_Click(object sender, EventArgs e)
        {
            // Flips the mode and then rebinds. Starting from the initial true, the first click
            // moves the summary to RMS/Real.
            _isDCType = !_isDCType;
            AlterBindingSummary(_isDCType);
        }
    }
}
