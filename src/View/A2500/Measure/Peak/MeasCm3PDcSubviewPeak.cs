/*
 * Shows peak readings for a three-phase DC module. It has max and min tables for current (DC, RMS,
 * ripple) and power (DC, real), with timestamps, and a one-line summary it can collapse to. The
 * constructor builds the designer layout, binds the fields of a MeasCm3PDcWatchPeak to the label
 * controls, records both panel heights and starts expanded. Apply takes a StuffMeasPeak, updates
 * identity, connection state and title, then hands the data to the watch object whose fields the
 * labels are bound to. The flags _isDC and _isMax choose which phase-1 value the summary shows,
 * and Shrinking swaps the two panels and raises ShrinkingChanged.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Measure.Peak
{
    [ToolboxItem(false)]
    public partial class MeasCm3PDcSubviewPeak : UserControl, IMeasSubviewPeak
    {
        #region Initialize
        #region Variable, Property
        /// <summary>
        /// Panel heights as laid out by the designer (300 and 40). DoShrink uses them to size the
        /// whole control, because the panel being hidden is re-docked and its own height no longer
        /// means anything.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;

        /// <summary>
        /// Every binding set up in InitializeBindings and AlterBindingSummary refers to fields of
        /// this object. It is created at field initialisation so it already exists when the
        /// constructor binds.
        /// </summary>
        private readonly MeasCm3PDcWatchPeak _watchPeak = new MeasCm3PDcWatchPeak();

        /// <summary>
        /// Together these two flags pick one of the four rows in AlterBindingSummary. The start
        /// state of true and true makes the summary show DC Max.
        /// </summary>
        private bool _isDC = true;
        private bool _isMax = true;

        private bool _shrinking;

        public ushort ModuleID { get; set; }

        public MeasModuleType ModuleType { get; private set; }

        public VoltageType ModuleVoltage { get { return VoltageType.DC; } }

        /// <summary>
        /// The setter calls DoShrink on every assignment, even when the value is unchanged. So
        /// re-layout and ShrinkingChanged happen each time, including the assignment in the
        /// constructor.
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
        #endregion

        public MeasCm3PDcSubviewPeak()
        {
            // The designer controls must exist before InitializeBindings attaches bindings to
            // them.
            InitializeComponent();
            InitializeBindings();

            // Heights are read before Shrinking is first set, since DoShrink changes docking and
            // visibility of both panels.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // This docks pMain to Fill, hides pSummary and sets Height to 300 + 2 = 302. Inside
            // the constructor no handler can be attached yet, so the ShrinkingChanged raise has no
            // listener.
            Shrinking = false;
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        private void InitializeBindings()
        {
            // All four table headers show the same three phase labels, converted by ConvHoleInfo.
            // Colour bindings are added only when ShowFeederColor is set.
            foreach (var uc_ in new[] { ulHeader1, ulHeader2, ulHeader3, ulHeader4 })
            {
                //Header
                BizBinding.AddBindings(_watchPeak.PhaseInfo1, f => f.Text1, uc_, _ConstantsMeas.ConvHoleInfo);
                BizBinding.AddBindings(_watchPeak.PhaseInfo2, f => f.Text2, uc_, _ConstantsMeas.ConvHoleInfo);
                BizBinding.AddBindings(_watchPeak.PhaseInfo3, f => f.Text3, uc_, _ConstantsMeas.ConvHoleInfo);

                //Header Feeder Color
                if (_ConstantsMeas.ShowFeederColor)
                {
                    // Each phase's PhaseType drives its header column's text colour through
                    // GetColorAuxiliary and its background through GetColor.
                    BizBinding.AddBindings<UserLabelQuintuple, PhaseType, Color>(_watchPeak.PhaseInfo1, f => f.ForeColor1, uc_, _ConstantsMeas.GetColorAuxiliary);
                    BizBinding.AddBindings<UserLabelQuintuple, PhaseType, Color>(_watchPeak.PhaseInfo2, f => f.ForeColor2, uc_, _ConstantsMeas.GetColorAuxiliary);
                    BizBinding.AddBindings<UserLabelQuintuple, PhaseType, Color>(_watchPeak.PhaseInfo3, f => f.ForeColor3, uc_, _ConstantsMeas.GetColorAuxiliary);

                    BizBinding.AddBindings<UserLabelQuintuple, PhaseType, Color>(_watchPeak.PhaseInfo1, f => f.BackColor1, uc_, _ConstantsMeas.GetColor);
                    BizBinding.AddBindings<UserLabelQuintuple, PhaseType, Color>(_watchPeak.PhaseInfo2, f => f.BackColor2, uc_, _ConstantsMeas.GetColor);
                    BizBinding.AddBindings<UserLabelQuintuple, PhaseType, Color>(_watchPeak.PhaseInfo3, f => f.BackColor3, uc_, _ConstantsMeas.GetColor);
                }
            }

            // Every value row follows one pattern: phase n's value goes to Textn and its timestamp
            // to TextUndern on the same control.
            BizBinding.AddBindings(_watchPeak.IDC1_Max, f => f.Text1, ulIDC_Max);
            BizBinding.AddBindings(_watchPeak.IDC1_Max_TimeStamp, f => f.TextUnder1, ulIDC_Max);

            BizBinding.AddBindings(_watchPeak.IDC2_Max, f => f.Text2, ulIDC_Max);
            BizBinding.AddBindings(_watchPeak.IDC2_Max_TimeStamp, f => f.TextUnder2, ulIDC_Max);

            BizBinding.AddBindings(_watchPeak.IDC3_Max, f => f.Text3, ulIDC_Max);
            BizBinding.AddBindings(_watchPeak.IDC3_Max_TimeStamp, f => f.TextUnder3, ulIDC_Max);

            BizBinding.AddBindings(_watchPeak.IRms1_Max, f => f.Text1, ulIRms_Max);
            BizBinding.AddBindings(_watchPeak.IRms1_Max_TimeStamp, f => f.TextUnder1, ulIRms_Max);

            BizBinding.AddBindings(_watchPeak.IRms2_Max, f => f.Text2, ulIRms_Max);
            BizBinding.AddBindings(_watchPeak.IRms2_Max_TimeStamp, f => f.TextUnder2, ulIRms_Max);

            BizBinding.AddBindings(_watchPeak.IRms3_Max, f => f.Text3, ulIRms_Max);
            BizBinding.AddBindings(_watchPeak.IRms3_Max_TimeStamp, f => f.TextUnder3, ulIRms_Max);

            //Ripple
            BizBinding.AddBindings(_watchPeak.IRipple1_Max, f => f.Text1, ulIRipple_Max);
            BizBinding.AddBindings(_watchPeak.IRipple1_Max_TimeStamp, f => f.TextUnder1, ulIRipple_Max);

            BizBinding.AddBindings(_watchPeak.IRipple2_Max, f => f.Text2, ulIRipple_Max);
            BizBinding.AddBindings(_watchPeak.IRipple2_Max_TimeStamp, f => f.TextUnder2, ulIRipple_Max);

            BizBinding.AddBindings(_watchPeak.IRipple3_Max, f => f.Text3, ulIRipple_Max);
            BizBinding.AddBindings(_watchPeak.IRipple3_Max_TimeStamp, f => f.TextUnder3, ulIRipple_Max);

            //PowerDC
            BizBinding.AddBindings(_watchPeak.PDC1_Max, f => f.Text1, ulPDC_Max);
            BizBinding.AddBindings(_watchPeak.PDC1_Max_TimeStamp, f => f.TextUnder1, ulPDC_Max);

            BizBinding.AddBindings(_watchPeak.PDC2_Max, f => f.Text2, ulPDC_Max);
            BizBinding.AddBindings(_watchPeak.PDC2_Max_TimeStamp, f => f.TextUnder2, ulPDC_Max);

            BizBinding.AddBindings(_watchPeak.PDC3_Max, f => f.Text3, ulPDC_Max);
            BizBinding.AddBindings(_watchPeak.PDC3_Max_TimeStamp, f => f.TextUnder3, ulPDC_Max);

            BizBinding.AddBindings(_watchPeak.PReal1_Max, f => f.Text1, ulPReal_Max);
            BizBinding.AddBindings(_watchPeak.PReal1_Max_TimeStamp, f => f.TextUnder1, ulPReal_Max);

            BizBinding.AddBindings(_watchPeak.PReal2_Max, f => f.Text2, ulPReal_Max);
            BizBinding.AddBindings(_watchPeak.PReal2_Max_TimeStamp, f => f.TextUnder2, ulPReal_Max);

            BizBinding.AddBindings(_watchPeak.PReal3_Max, f => f.Text3, ulPReal_Max);
            BizBinding.AddBindings(_watchPeak.PReal3_Max_TimeStamp, f => f.TextUnder3, ulPReal_Max);

            //Current
            BizBinding.AddBindings(_watchPeak.IDC1_Min, f => f.Text1, ulIDC_Min);
            BizBinding.AddBindings(_watchPeak.IDC1_Min_TimeStamp, f => f.TextUnder1, ulIDC_Min);

            BizBinding.AddBindings(_watchPeak.IDC2_Min, f => f.Text2, ulIDC_Min);
            BizBinding.AddBindings(_watchPeak.IDC2_Min_TimeStamp, f => f.TextUnder2, ulIDC_Min);

            BizBinding.AddBindings(_watchPeak.IDC3_Min, f => f.Text3, ulIDC_Min);
            BizBinding.AddBindings(_watchPeak.IDC3_Min_TimeStamp, f => f.TextUnder3, ulIDC_Min);

            BizBinding.AddBindings(_watchPeak.IRms1_Min, f => f.Text1, ulIRms_Min);
            BizBinding.AddBindings(_watchPeak.IRms1_Min_TimeStamp, f => f.TextUnder1, ulIRms_Min);

            BizBinding.AddBindings(_watchPeak.IRms2_Min, f => f.Text2, ulIRms_Min);
            BizBinding.AddBindings(_watchPeak.IRms2_Min_TimeStamp, f => f.TextUnder2, ulIRms_Min);

            BizBinding.AddBindings(_watchPeak.IRms3_Min, f => f.Text3, ulIRms_Min);
            BizBinding.AddBindings(_watchPeak.IRms3_Min_TimeStamp, f => f.TextUnder3, ulIRms_Min);

            //Ripple
            BizBinding.AddBindings(_watchPeak.IRipple1_Min, f => f.Text1, ulIRipple_Min);
            BizBinding.AddBindings(_watchPeak.IRipple1_Min_TimeStamp, f => f.TextUnder1, ulIRipple_Min);

            BizBinding.AddBindings(_watchPeak.IRipple2_Min, f => f.Text2, ulIRipple_Min);
            BizBinding.AddBindings(_watchPeak.IRipple2_Min_TimeStamp, f => f.TextUnder2, ulIRipple_Min);

            BizBinding.AddBindings(_watchPeak.IRipple3_Min, f => f.Text3, ulIRipple_Min);
            BizBinding.AddBindings(_watchPeak.IRipple3_Min_TimeStamp, f => f.TextUnder3, ulIRipple_Min);

            //PowerDC
            BizBinding.AddBindings(_watchPeak.PDC1_Min, f => f.Text1, ulPDC_Min);
            BizBinding.AddBindings(_watchPeak.PDC1_Min_TimeStamp, f => f.TextUnder1, ulPDC_Min);

            BizBinding.AddBindings(_watchPeak.PDC2_Min, f => f.Text2, ulPDC_Min);
            BizBinding.AddBindings(_watchPeak.PDC2_Min_TimeStamp, f => f.TextUnder2, ulPDC_Min);

            BizBinding.AddBindings(_watchPeak.PDC3_Min, f => f.Text3, ulPDC_Min);
            BizBinding.AddBindings(_watchPeak.PDC3_Min_TimeStamp, f => f.TextUnder3, ulPDC_Min);

            BizBinding.AddBindings(_watchPeak.PReal1_Min, f => f.Text1, ulPReal_Min);
            BizBinding.AddBindings(_watchPeak.PReal1_Min_TimeStamp, f => f.TextUnder1, ulPReal_Min);

            BizBinding.AddBindings(_watchPeak.PReal2_Min, f => f.Text2, ulPReal_Min);
            BizBinding.AddBindings(_watchPeak.PReal2_Min_TimeStamp, f => f.TextUnder2, ulPReal_Min);

            BizBinding.AddBindings(_watchPeak.PReal3_Min, f => f.Text3, ulPReal_Min);
            BizBinding.AddBindings(_watchPeak.PReal3_Min_TimeStamp, f => f.TextUnder3, ulPReal_Min);

            // This binds the summary boards to the start selection, DC Max, so they show values
            // before any toggle click.
            AlterBindingSummary(_isDC, _isMax);
        }
        #endregion

        public void Apply(StuffMeasPeak data)
        {
            // The cast yields null for any other StuffMeasPeak type. ModuleID then becomes
            // ushort.MaxValue and ModuleType Invalid. data itself is read directly, so it must not
            // be null.
            var a = data as StuffMeasCm3PDcPeak;

            ModuleID = a == null ? ushort.MaxValue : a.ModuleID;
            ModuleType = a == null ? MeasModuleType.Invalid : a.ModuleType;

            IsConnected = data.IsConnected;

            var title = _ConstantsMeas.GetTitle(data);
            // With a blank title, both title bars keep their previous text and colour. Only the
            // connection flag and the values are updated.
            if (!string.IsNullOrWhiteSpace(title))
            {
                // Both title bars get the same text so the expanded and collapsed views match. A
                // disconnected module gets ", Disconnected" appended and crimson text.
                if (data.IsConnected)
                {
                    usTopMax.Text = title;
                    usTopMin.Text = title;
                    usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
                    usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
                }
                else
                {
                    usTopMax.Text = title + ", Disconnected";
                    usTopMin.Text = title + ", Disconnected";
                    usTopMax.ForeColor = Color.Crimson;
                    usTopMin.ForeColor = Color.Crimson;
                }
            }

            // The format is set first, then the values are applied to the watch object whose
            // fields the labels are bound to.
            _watchPeak.SetFormat(a);
            _watchPeak.ApplyChanges(a);
        }

        #region Event, Implementation
        public bool IsConnected { get; private set; } = true;

        private void DoShrink()
        {
            // Each state docks the hidden panel to Bottom and the shown one to Fill. Height is the
            // stored panel height plus the control's padding: 40 + 2 = 42 collapsed, 300 + 2 = 302
            // expanded.
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;

                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;

                Height = _hSummary + Padding.Vertical;
                // Both states set a 5-pixel bottom margin, replacing the 10 the designer gave.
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

            // Handlers are told after Height and Margin have changed, so they see the new size.
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        private void AlterBindingSummary(bool isDC, bool isMax)
        {
            // One row for each combination of the two flags. TextDCType2 differs from TextDCType
            // only in the RMS case, where the power board shows "Real". The summary always uses
            // phase 1.
            var arr = new[]
            {
                new { IsDC = true, IsMax = true, TextDCType = "DC", TextDCType2 = "DC", TextMaxMin = "Max", SrcI = _watchPeak.IDC1_Max, SrcP = _watchPeak.PDC1_Max, SrcCtrl = usTitleCurrent_Max },
                new { IsDC = false, IsMax = true, TextDCType = "RMS", TextDCType2 = "Real", TextMaxMin = "Max", SrcI = _watchPeak.IRms1_Max, SrcP = _watchPeak.PReal1_Max, SrcCtrl = usTitleCurrent_Max },
                new { IsDC = true, IsMax = false, TextDCType = "DC", TextDCType2 = "DC", TextMaxMin = "Min", SrcI = _watchPeak.IDC1_Min, SrcP = _watchPeak.PDC1_Min, SrcCtrl = usTitleCurrent_Min },
                new { IsDC = false, IsMax = false, TextDCType = "RMS", TextDCType2 = "Real", TextMaxMin = "Min", SrcI = _watchPeak.IRms1_Min, SrcP = _watchPeak.PReal1_Min, SrcCtrl = usTitleCurrent_Min },
            };

            //Title
            var iq = arr.FirstOrDefault(f => f.IsDC == isDC && f.IsMax == isMax);
            // All four bool combinations are in the table, so this return is not taken for any
            // pair of flags.
            if (iq == null)
                return;

            usAlterMaxMin.Text = iq.TextMaxMin;
            usAlterDCType.Text = iq.TextDCType;

            usbI.Text2nd = iq.TextDCType;
            usbP.Text2nd = iq.TextDCType2;

            //Summary I,P
            BizBinding.AddBindings(iq.SrcI, f => f.Text, usbI, _ConstantsMeas.ConvIValue);
            BizBinding.AddBindings(iq.SrcI, f => f.Text3rd, usbI, _ConstantsMeas.ConvIUnit);

            BizBinding.AddBindings(iq.SrcP, f => f.Text, usbP, _ConstantsMeas.ConvPValue);
            BizBinding.AddBindings(iq.SrcP, f => f.Text3rd, usbP, _ConstantsMeas.ConvPUnit);

            //BackColor, ForeColor
            usSummaryI.BackColor = iq.SrcCtrl.BandColor;
            usSummaryI.ForeColor = iq.SrcCtrl.ForeColorTitle;

            usSummaryP.BackColor = iq.SrcCtrl.BandColor;
            usSummaryP.ForeColor = iq.SrcCtrl.ForeColorTitle;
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
        /// A left double-click on the expanded title collapses the control, and one on the
        /// collapsed title expands it. The other mouse buttons do nothing.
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
        /// Both close buttons only hide the control. It is not disposed and keeps its bindings.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        /// <summary>
        /// This flips the type and rebinds. For example, from DC Max the summary shows RMS Max:
        /// usbI takes IRms1_Max and usbP takes PReal1_Max.
        /// </summary>
        private void UsAlterDCType_Click(object sender, EventArgs e)
        {
            _isDC = !_isDC;

            AlterBindingSummary(_isDC, _isMax);
        }

        private void UsAlterMaxMin_Click(object sender, EventArgs e)
        {
            // This flips Max and Min and rebinds. For example, from DC Max the summary shows
            // IDC1_Min and PDC1_Min, coloured like usTitleCurrent_Min.
            _isMax = !_isMax;

            AlterBindingSummary(_isDC, _isMax);
        }
        #endregion
    }
}
