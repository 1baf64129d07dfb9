/*
 * Shows live readings of a 24-channel voltage module in one of two layouts: a full grid of DC, RMS
 * and DC-to-VCOM values, or a one-row summary of average, maximum and minimum. The constructor
 * binds each grid row's three cells to fields of a watch object, and binds the summary boards to
 * one measurement family. Apply pushes new data into that watch, which the bindings read from. It
 * recolors cells only when the channel validity mask changes. The Shrinking property swaps which
 * panel fills the control and raises ShrinkingChanged, and the summary button flips the summary
 * between DC and RMS.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Measure
{
    [ToolboxItem(false)]
    public partial class MeasMvmSubview : UserControl, IMeasSubview, IMeasStuff
    {
        /// <summary>
        /// Raised after every DoShrink call, even when the value did not change; the constructor's
        /// own call runs before anyone can subscribe, hence the null-conditional invoke.
        /// </summary>
        public event EventHandler ShrinkingChanged;

        /// <summary>
        /// Holds the current values; Apply writes into it and every grid and summary binding reads
        /// from it.
        /// </summary>
        private readonly MeasMvmWatch _watch = new MeasMvmWatch();
        /// <summary>
        /// Designer heights of the two panels, used by DoShrink to size the control for either
        /// layout.
        /// </summary>
        private readonly int _hMain, _hSummary;

        private bool _shrinking;
        /// <summary>
        /// Selects the summary family: 0 binds DC and 1 binds RMS.
        /// </summary>
        private int _order = 0;
        /// <summary>
        /// Bit n means channel n+1 is valid. It starts with the low 24 bits set, which matches the
        /// designer colors, so a first Apply with all channels valid does not recolor.
        /// </summary>
        private uint _validityBis = 0x00FFFFFF;

        public ushort ModuleID { get; set; }

        public MeasModuleType ModuleType { get { return MeasModuleType.MVM; } }

        public VoltageType ModuleVoltage { get; set; }

        /// <summary>
        /// The setter always reruns DoShrink, so assigning the same value still relayouts and
        /// raises the event.
        /// </summary>
        public bool Shrinking
        {
            get { return _shrinking; }
            set { _shrinking = value; DoShrink(); }
        }

        public MeasMvmSubview()
        {
            InitializeComponent();
            // Needs the labels created by InitializeComponent, so it must come second.
            InitializeBindingsV2();

            // Remember heights of main & summary panel
            _hMain = pMain.Height;
            // Read before the Shrinking assignment below resizes the control, because the docked
            // panels follow its height.
            _hSummary = pSummary.Height;

            // Sets the initial layout: main grid shown and control height 406 + 2 = 408.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder,
                false, false, false, false,
                0, DashStyle.Solid);
        }

        private void InitializeBindingsV2()
        {
            // Each row label shows three channels four apart, so the row for channel k shows k,
            // k+4 and k+8. For example, ulVdc131721 carries channels 13, 17 and 21.
            var datas = new[]
            {
                // DC
                new { Ctrl = ulVdc010509, Value1 = _watch.VDC_01, Value2 = _watch.VDC_05, Value3 = _watch.VDC_09 },
                new { Ctrl = ulVdc020610, Value1 = _watch.VDC_02, Value2 = _watch.VDC_06, Value3 = _watch.VDC_10 },
                new { Ctrl = ulVdc030711, Value1 = _watch.VDC_03, Value2 = _watch.VDC_07, Value3 = _watch.VDC_11 },
                new { Ctrl = ulVdc040812, Value1 = _watch.VDC_04, Value2 = _watch.VDC_08, Value3 = _watch.VDC_12 },
                new { Ctrl = ulVdc131721, Value1 = _watch.VDC_13, Value2 = _watch.VDC_17, Value3 = _watch.VDC_21 },
                new { Ctrl = ulVdc141822, Value1 = _watch.VDC_14, Value2 = _watch.VDC_18, Value3 = _watch.VDC_22 },
                new { Ctrl = ulVdc151923, Value1 = _watch.VDC_15, Value2 = _watch.VDC_19, Value3 = _watch.VDC_23 },
                new { Ctrl = ulVdc162024, Value1 = _watch.VDC_16, Value2 = _watch.VDC_20, Value3 = _watch.VDC_24 },

                // RMS
                new { Ctrl = ulVrms010509, Value1 = _watch.VRms_01, Value2 = _watch.VRms_05, Value3 = _watch.VRms_09 },
                new { Ctrl = ulVrms020610, Value1 = _watch.VRms_02, Value2 = _watch.VRms_06, Value3 = _watch.VRms_10 },
                new { Ctrl = ulVrms030711, Value1 = _watch.VRms_03, Value2 = _watch.VRms_07, Value3 = _watch.VRms_11 },
                new { Ctrl = ulVrms040812, Value1 = _watch.VRms_04, Value2 = _watch.VRms_08, Value3 = _watch.VRms_12 },
                new { Ctrl = ulVrms131721, Value1 = _watch.VRms_13, Value2 = _watch.VRms_17, Value3 = _watch.VRms_21 },
                new { Ctrl = ulVrms141822, Value1 = _watch.VRms_14, Value2 = _watch.VRms_18, Value3 = _watch.VRms_22 },
                new { Ctrl = ulVrms151923, Value1 = _watch.VRms_15, Value2 = _watch.VRms_19, Value3 = _watch.VRms_23 },
                new { Ctrl = ulVrms162024, Value1 = _watch.VRms_16, Value2 = _watch.VRms_20, Value3 = _watch.VRms_24 },
                
                // DC to VCOM
                new { Ctrl = ulVdccom010509, Value1 = _watch.VDC_Gnd01, Value2 = _watch.VDC_Gnd05, Value3 = _watch.VDC_Gnd09 },
                new { Ctrl = ulVdccom020610, Value1 = _watch.VDC_Gnd02, Value2 = _watch.VDC_Gnd06, Value3 = _watch.VDC_Gnd10 },
                new { Ctrl = ulVdccom030711, Value1 = _watch.VDC_Gnd03, Value2 = _watch.VDC_Gnd07, Value3 = _watch.VDC_Gnd11 },
                new { Ctrl = ulVdccom040812, Value1 = _watch.VDC_Gnd04, Value2 = _watch.VDC_Gnd08, Value3 = _watch.VDC_Gnd12 },
                new { Ctrl = ulVdccom131721, Value1 = _watch.VDC_Gnd13, Value2 = _watch.VDC_Gnd17, Value3 = _watch.VDC_Gnd21 },
                new { Ctrl = ulVdccom141822, Value1 = _watch.VDC_Gnd14, Value2 = _watch.VDC_Gnd18, Value3 = _watch.VDC_Gnd22 },
                new { Ctrl = ulVdccom151923, Value1 = _watch.VDC_Gnd15, Value2 = _watch.VDC_Gnd19, Value3 = _watch.VDC_Gnd23 },
                new { Ctrl = ulVdccom162024, Value1 = _watch.VDC_Gnd16, Value2 = _watch.VDC_Gnd20, Value3 = _watch.VDC_Gnd24 }
            };

            foreach (var data in datas)
            {
                // Only Text1 to Text3 are bound, matching the labels' ColCount of 3.
                BizBinding.AddBindings(data.Value1, c => c.Text1, data.Ctrl);
                BizBinding.AddBindings(data.Value2, c => c.Text2, data.Ctrl);
                BizBinding.AddBindings(data.Value3, c => c.Text3, data.Ctrl);
            }

            // Binds the summary to DC at startup because _order is still 0.
            AlterBindingSummary(_order);
        }

        public void Apply(StuffMeas data)
        {
            // A null argument or another StuffMeas subtype leaves info null, and the lines below
            // then treat it as no module.
            var info = data as StuffMeasMvm;
            // 0xFFFF stands in for a missing module ID and voltage type.
            ModuleID = info == null ? (ushort)0xFFFF : info.ModuleID;
            ModuleVoltage = info == null ? (VoltageType)0xFFFF : info.ModuleVoltage;

            // Both titles get the same text so whichever panel is visible is current.
            usTopMin.Text = _ConstantsMeas.GetTitle(data, false);
            usTopMax.Text = _ConstantsMeas.GetTitle(data, false);

            // Current value
            _watch.SetFormat(info);
            _watch.ApplyChanges(info);

            // Channel validity
            uint validity = info == null ? 0 : info.ValidityBits;
            // Null data gives a mask of 0, which greys every channel. An unchanged mask skips the
            // loop over all 24 rows.
            if (_validityBis != validity)
            {
                _validityBis = validity;
                UpdateControl();
            }
        }

        private void DoShrink()
        {
            if (_shrinking)
            {
                // The panel being hidden is redocked to Bottom, so only the visible panel fills
                // the control.
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;

                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                // Summary height plus the 1-pixel border padding: 40 + 2 = 42.
                Height = (_hSummary + Padding.Vertical);
                Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;

                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;
                // 406 + 2 = 408, restoring the designer layout.
                Height = (_hMain + Padding.Vertical);
                Margin = new Padding(0, 0, 0, 5);
            }

            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        private void UpdateControl()
        {
            // Offset is the 1-based channel in the row's first cell; the second and third cells
            // are Offset+4 and Offset+8.
            var groups = new[]
            {
                new { Ctrl = ulVdc010509, Header = uhVdc010509, Offset = 1 },
                new { Ctrl = ulVdc020610, Header = uhVdc020610, Offset = 2 },
                new { Ctrl = ulVdc030711, Header = uhVdc030711, Offset = 3 },
                new { Ctrl = ulVdc040812, Header = uhVdc040812, Offset = 4 },
                new { Ctrl = ulVdc131721, Header = uhVdc131721, Offset = 13 },
                new { Ctrl = ulVdc141822, Header = uhVdc141822, Offset = 14 },
                new { Ctrl = ulVdc151923, Header = uhVdc151923, Offset = 15 },
                new { Ctrl = ulVdc162024, Header = uhVdc162024, Offset = 16 },

                new { Ctrl = ulVrms010509, Header = uhVrms010509, Offset = 1 },
                new { Ctrl = ulVrms020610, Header = uhVrms020610, Offset = 2 },
                new { Ctrl = ulVrms030711, Header = uhVrms030711, Offset = 3 },
                new { Ctrl = ulVrms040812, Header = uhVrms040812, Offset = 4 },
                new { Ctrl = ulVrms131721, Header = uhVrms131721, Offset = 13 },
                new { Ctrl = ulVrms141822, Header = uhVrms141822, Offset = 14 },
                new { Ctrl = ulVrms151923, Header = uhVrms151923, Offset = 15 },
                new { Ctrl = ulVrms162024, Header = uhVrms162024, Offset = 16 },

                new { Ctrl = ulVdccom010509, Header = uhVdccom010509, Offset = 1 },
                new { Ctrl = ulVdccom020610, Header = uhVdccom020610, Offset = 2 },
                new { Ctrl = ulVdccom030711, Header = uhVdccom030711, Offset = 3 },
                new { Ctrl = ulVdccom040812, Header = uhVdccom040812, Offset = 4 },
                new { Ctrl = ulVdccom131721, Header = uhVdccom131721, Offset = 13 },
                new { Ctrl = ulVdccom141822, Header = uhVdccom141822, Offset = 14 },
                new { Ctrl = ulVdccom151923, Header = uhVdccom151923, Offset = 15 },
                new { Ctrl = ulVdccom162024, Header = uhVdccom162024, Offset = 16 }
            };

            foreach (var group in groups)
            {
                // Back and fore colors are set alike, so an invalid cell's text takes the same
                // light fill as its background.
                group.Ctrl.BackColor1 = group.Ctrl.ForeColor1 = this.ValueColor(group.Offset);
                // For the row at offset 14, the three cells test channels 14, 18 and 22, which are
                // bits 13, 17 and 21.
                group.Ctrl.BackColor2 = group.Ctrl.ForeColor2 = this.ValueColor(group.Offset + 4);
                group.Ctrl.BackColor3 = group.Ctrl.ForeColor3 = this.ValueColor(group.Offset + 8);

                group.Header.ForeColor1 = this.HeaderForeColor(group.Offset);
                group.Header.ForeColor2 = this.HeaderForeColor(group.Offset + 4);
                group.Header.ForeColor3 = this.HeaderForeColor(group.Offset + 8);
                group.Header.BackColor1 = this.HeaderBackColor(group.Offset);
                group.Header.BackColor2 = this.HeaderBackColor(group.Offset + 4);
                group.Header.BackColor3 = this.HeaderBackColor(group.Offset + 8);
            }
        }

        private Color ValueColor(int offset)
        {
            // Valid channels get Color.Empty and invalid ones get the light fill; the offset is
            // 1-based, hence the minus one.
            return this.IsValid(offset - 1)
                ? Color.Empty
                : Color.FromArgb(245, 248, 252);
        }

        private Color HeaderForeColor(int offset)
        {
            // An invalid channel's header number is drawn in muted gray.
            return this.IsValid(offset - 1) ? Color.Empty : Color.FromArgb(162, 172, 184);
        }

        private Color HeaderBackColor(int offset)
        {
            // A valid header keeps the designer's band color (216, 225, 238); an invalid one loses
            // its band.
            return this.IsValid(offset - 1)
                ? Color.FromArgb(216, 225, 238)
                : Color.Empty;
        }

        private bool IsValid(int bit)
        {
            // The shift binds tighter than &, so this is (mask >> bit) & 1. For example, mask 0x5
            // makes bits 0 and 2, channels 1 and 3, valid. Bits stay at or below 23 here.
            return (_validityBis >> bit & 1) == 1;
        }

        private void AlterBindingSummary(int order)
        {
            var meas = new[]
            {
                new { Order = 0, Text = "DC", SrcAvg = _watch.VDC_Average, SrcMax = _watch.VDC_Max, SrcMin = _watch.VDC_Min, ChnlMax = _watch.VDC_Max_Channel, ChnlMin = _watch.VDC_Min_Channel },
                new { Order = 1, Text = "RMS", SrcAvg = _watch.VRms_Average, SrcMax = _watch.VRms_Max, SrcMin = _watch.VRms_Min, ChnlMax = _watch.VRms_Max_Channel, ChnlMin = _watch.VRms_Min_Channel }
            };

            // Only orders 0 and 1 exist; any other value returns and leaves the current bindings
            // and caption untouched.
            var potential = meas.FirstOrDefault(f => f.Order == order);
            if (potential == null)
                return;

            // Values pass through ConvMvmValue into each board's main text.
            BizBinding.AddBindings(potential.SrcAvg, c => c.Text, usbVAvg, _ConstantsMeas.ConvMvmValue);
            BizBinding.AddBindings(potential.SrcMax, c => c.Text, usbVMax, _ConstantsMeas.ConvMvmValue);
            BizBinding.AddBindings(potential.SrcMin, c => c.Text, usbVMin, _ConstantsMeas.ConvMvmValue);
            // Channel numbers of the extremes go through ConvMvmChannel into Text1st, the slot the
            // designer fills with "#24".
            BizBinding.AddBindings(potential.ChnlMax, c => c.Text1st, usbVMax, _ConstantsMeas.ConvMvmChannel);
            BizBinding.AddBindings(potential.ChnlMin, c => c.Text1st, usbVMin, _ConstantsMeas.ConvMvmChannel);

            // The button caption names the family now shown.
            usAlterV.Text = potential.Text;
        }

        #region UI Event Listener
        private void UbMaximize_Click(object sender, EventArgs e)
        {
            // Expands to the full grid.
            Shrinking = false;
        }

        private void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        /// <summary>
        /// A left double-click on the expanded title collapses to the summary; other buttons are
        /// ignored.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A left double-click on the summary title expands back to the grid.
            if (e.Button == MouseButtons.Left)
                Shrinking = false;
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Hides the control without disposing it; the close buttons in both layouts do the
            // same.
            Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        private void UsAlterV_Click(object sender, EventArgs e)
        {
            // Cycles 0, 1, 0, so each click switches between DC and RMS.
            _order++;
            _order %= 2;

            AlterBindingSummary(_order);
        }
        #endregion
    }
}
