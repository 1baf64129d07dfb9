/*
 * Shows the peak (maximum and minimum) current and power readings of one DC module, either as an
 * expanded layout of four group panels or as a compact summary strip. Apply takes a data snapshot,
 * updates the title and connection state, and passes the snapshot to _watchPeak, whose watched
 * values are bound to the labels in InitializeBindings. Shrinking switches which panel is visible
 * and raises ShrinkingChanged. _isDC and _isMax choose which current and power pair the two
 * summary boxes show, through AlterBindingSummary. The constructor must run InitializeComponent,
 * then the bindings, then read the heights, and only then set Shrinking.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Measure.Peak
{
    [ToolboxItem(false)]
    public partial class MeasCm1PDcSubviewPeak : UserControl, IMeasSubviewPeak
    {
        /// <summary>
        /// Source of every bound value on this control; Apply feeds it new data.
        /// </summary>
        private readonly MeasCm1PDcWatchPeak _watchPeak = new MeasCm1PDcWatchPeak();

        /// <summary>
        /// Designer heights of pMain (180) and pSummary (40), kept so DoShrink can size the control
        /// for either mode.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;
        /// <summary>
        /// Summary selection: DC versus RMS/Real, and Max versus Min. The two toggle buttons flip
        /// these flags.
        /// </summary>
        private bool _isDC = true;
        private bool _isMax = true;
        private bool _shrinking;

        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType { get; private set; }
        /// <summary>
        /// Fixed to DC whatever data is applied.
        /// </summary>
        public VoltageType ModuleVoltage { get { return VoltageType.DC; } }
        public bool IsConnected { get; private set; } = true;

        /// <summary>
        /// The setter runs DoShrink and raises ShrinkingChanged on every assignment, even when the
        /// value does not change.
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

        public MeasCm1PDcSubviewPeak()
        {
            InitializeComponent();
            InitializeBindings();

            // Read before Shrinking is set, because DoShrink changes the docking and the control
            // Height, and pMain's height then follows the control.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Applies the expanded layout: 180 + Padding.Vertical 2 = a control height of 182.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false, 0, DashStyle.Solid);
        }

        private void InitializeBindings()
        {
            // Every group panel has a header row, and all four headers show PhaseInfo1.
            var hdrs = new[] { ulHeader1, ulHeader2, ulHeader3, ulHeader4 };

            foreach (var hdr in hdrs)
            {
                BizBinding.AddBindings(_watchPeak.PhaseInfo1, f => f.Text1, hdr, _ConstantsMeas.ConvHoleInfo);
                // When this option is off, the headers keep the colors set in the designer.
                if (_ConstantsMeas.ShowFeederColor)
                {
                    BizBinding.AddBindings<UserLabelQuintuple, PhaseType, Color>(_watchPeak.PhaseInfo1, f => f.ForeColor1, hdr, _ConstantsMeas.GetColorAuxiliary);
                    BizBinding.AddBindings<UserLabelQuintuple, PhaseType, Color>(_watchPeak.PhaseInfo1, f => f.BackColor1, hdr, _ConstantsMeas.GetColor);
                }
            }

            // Current Max
            BizBinding.AddBindings(_watchPeak.IDC1_Max, f => f.Text1, ulIDC_Max);
            // Each peak's timestamp goes into the under-text of the same label that shows its
            // value.
            BizBinding.AddBindings(_watchPeak.IDC1_Max_TimeStamp, f => f.TextUnder1, ulIDC_Max);
            BizBinding.AddBindings(_watchPeak.IRms1_Max, f => f.Text1, ulIRms_Max);
            BizBinding.AddBindings(_watchPeak.IRms1_Max_TimeStamp, f => f.TextUnder1, ulIRms_Max);
            BizBinding.AddBindings(_watchPeak.IRipple1_Max, f => f.Text1, ulIRipple_Max);
            BizBinding.AddBindings(_watchPeak.IRipple1_Max_TimeStamp, f => f.TextUnder1, ulIRipple_Max);

            // Power Max
            BizBinding.AddBindings(_watchPeak.PDC1_Max, f => f.Text1, ulPDC_Max);
            BizBinding.AddBindings(_watchPeak.PDC1_Max_TimeStamp, f => f.TextUnder1, ulPDC_Max);
            BizBinding.AddBindings(_watchPeak.PReal1_Max, f => f.Text1, ulPReal_Max);
            BizBinding.AddBindings(_watchPeak.PReal1_Max_TimeStamp, f => f.TextUnder1, ulPReal_Max);

            // Current Min
            BizBinding.AddBindings(_watchPeak.IDC1_Min, f => f.Text1, ulIDC_Min);
            BizBinding.AddBindings(_watchPeak.IDC1_Min_TimeStamp, f => f.TextUnder1, ulIDC_Min);
            BizBinding.AddBindings(_watchPeak.IRms1_Min, f => f.Text1, ulIRms_Min);
            BizBinding.AddBindings(_watchPeak.IRms1_Min_TimeStamp, f => f.TextUnder1, ulIRms_Min);
            BizBinding.AddBindings(_watchPeak.IRipple1_Min, f => f.Text1, ulIRipple_Min);
            BizBinding.AddBindings(_watchPeak.IRipple1_Min_TimeStamp, f => f.TextUnder1, ulIRipple_Min);

            // Power Min
            BizBinding.AddBindings(_watchPeak.PDC1_Min, f => f.Text1, ulPDC_Min);
            BizBinding.AddBindings(_watchPeak.PDC1_Min_TimeStamp, f => f.TextUnder1, ulPDC_Min);
            BizBinding.AddBindings(_watchPeak.PReal1_Min, f => f.Text1, ulPReal_Min);
            BizBinding.AddBindings(_watchPeak.PReal1_Min_TimeStamp, f => f.TextUnder1, ulPReal_Min);

            // Summary
            AlterBindingSummary(_isDC, _isMax);
        }

        public void Apply(StuffMeasPeak data)
        {
            // When data is not a StuffMeasCm1PDcPeak, stuff is null, so the ID becomes 65535 and
            // the type Invalid, while IsConnected and the title are still read from data.
            var stuff = data as StuffMeasCm1PDcPeak;
            ModuleID = stuff == null ? (ushort)65535 : stuff.ModuleID;
            ModuleType = stuff == null ? MeasModuleType.Invalid : stuff.ModuleType;
            IsConnected = data.IsConnected;

            var sTitle = _ConstantsMeas.GetTitle(data, false);
            // A blank title leaves the previous text and color unchanged.
            if (!string.IsNullOrWhiteSpace(sTitle))
            {
                if (data.IsConnected)
                {
                    usTopMax.Text = sTitle;
                    usTopMin.Text = sTitle;
                    // The same blue the designer gives both titles.
                    usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
                    usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
                }
                else
                {
                    // For example, a title "T" becomes "T, Disconnected" and is drawn in crimson.
                    usTopMax.Text = sTitle + ", Disconnected";
                    usTopMin.Text = sTitle + ", Disconnected";
                    usTopMax.ForeColor = Color.Crimson;
                    usTopMin.ForeColor = Color.Crimson;
                }
            }

            // Both calls receive stuff, which is null in the mismatched-type case described above.
            _watchPeak.SetFormat(stuff);
            _watchPeak.ApplyChanges(stuff);
        }

        private void DoShrink()
        {
            if (_shrinking)
            {
                pMain.Visible = false;
                // The hidden panel is docked to the bottom so that only the visible panel fills
                // the client area.
                pMain.Dock = DockStyle.Bottom;

                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;

                // Compact height: 40 + 2 = 42.
                Height = _hSummary + Padding.Vertical;
                // Both branches replace the designer's bottom margin of 10 with 5.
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

            if (ShrinkingChanged != null)
                ShrinkingChanged(this, EventArgs.Empty);
        }

        private void AlterBindingSummary(bool isDC, bool isMax)
        {
            // One entry for each flag pair. RMS current is paired with Real power. SrcCtrl
            // supplies the summary caption colors: the Max group panels have no band color set in
            // the designer, while the Min group panels do.
            var tuples = new[]
            {
                new { IsDC = true, IsMax = true, TextDCType = "DC", TextDCType2 = "DC", TextMaxMin = "Max",
                    SrcI = _watchPeak.IDC1_Max, SrcP = _watchPeak.PDC1_Max, SrcCtrl = usTitleCurrent_Max },
                new { IsDC = false, IsMax = true, TextDCType = "RMS", TextDCType2 = "Real", TextMaxMin = "Max",
                    SrcI = _watchPeak.IRms1_Max, SrcP = _watchPeak.PReal1_Max, SrcCtrl = usTitleCurrent_Max },
                new { IsDC = true, IsMax = false, TextDCType = "DC", TextDCType2 = "DC", TextMaxMin = "Min",
                    SrcI = _watchPeak.IDC1_Min, SrcP = _watchPeak.PDC1_Min, SrcCtrl = usTitleCurrent_Min },
                new { IsDC = false, IsMax = false, TextDCType = "RMS", TextDCType2 = "Real", TextMaxMin = "Min",
                    SrcI = _watchPeak.IRms1_Min, SrcP = _watchPeak.PReal1_Min, SrcCtrl = usTitleCurrent_Min },
            };

            // The four entries cover every combination of two bools, so a match is always found.
            var tuple = tuples.FirstOrDefault(f => f.IsDC == isDC && f.IsMax == isMax);
            if (tuple == null) return;

            // The toggle buttons show the current selection, for example "RMS" and "Min".
            usAlterMaxMin.Text = tuple.TextMaxMin;
            usAlterDCType.Text = tuple.TextDCType;

            usbI.Text2nd = tuple.TextDCType;
            usbP.Text2nd = tuple.TextDCType2;

            // Value and unit come from the same source through separate converters, so the number
            // and its unit text are set independently.
            BizBinding.AddBindings(tuple.SrcI, f => f.Text, usbI, _ConstantsMeas.ConvIValue);
            BizBinding.AddBindings(tuple.SrcI, f => f.Text3rd, usbI, _ConstantsMeas.ConvIUnit);
            BizBinding.AddBindings(tuple.SrcP, f => f.Text, usbP, _ConstantsMeas.ConvPValue);
            BizBinding.AddBindings(tuple.SrcP, f => f.Text3rd, usbP, _ConstantsMeas.ConvPUnit);

            // The summary captions take their colors from the Max or Min current panel, so they
            // match whichever peak kind is selected.
            usSummaryI.BackColor = tuple.SrcCtrl.BandColor;
            usSummaryI.ForeColor = tuple.SrcCtrl.ForeColorTitle;
            usSummaryP.BackColor = tuple.SrcCtrl.BandColor;
            usSummaryP.ForeColor = tuple.SrcCtrl.ForeColorTitle;
        }

        private void UbMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }

        private void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        /// <summary>
        /// Double-clicking the expanded title with the left button collapses the control.
        /// Double-clicking the compact title, below, expands it.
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

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing only hides the control; it stays in place and keeps receiving Apply calls.
            Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        private void UsAlterDCType_Click(object sender, EventArgs e)
        {
            // Example: starting from DC/Max, a click gives RMS/Max, and the summary then shows
            // IRms1_Max and PReal1_Max.
            _isDC = !_isDC;
            AlterBindingSummary(_isDC, _isMax);
        }

        private void UsAlterMaxMin_Click(object sender, EventArgs e)
        {
            _isMax = !_isMax;
            AlterBindingSummary(_isDC, _isMax);
        }
    }
}
