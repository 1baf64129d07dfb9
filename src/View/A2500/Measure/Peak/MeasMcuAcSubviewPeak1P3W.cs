/*
 * A WinForms user control that shows peak maximum and minimum readings for a 1P3W module: phase
 * and line-to-line voltage, fundamental voltage, THD and frequency, each with a timestamp. It can
 * collapse to a summary strip. The constructor binds fields of one MeasMcuAcWatchPeak to label
 * cells. Apply then updates the title and connection state and pushes the received data into that
 * watch object, which the bindings carry onto the labels. The Shrinking property swaps the full
 * table panel with the summary panel. In the summary, two toggle buttons flip _isLN and _isMax and
 * rebind which average voltage and frequency are shown.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System.Drawing;

namespace LanvoNix.View.A2500.Measure.Peak
{
    [ToolboxItem(false)]
    public partial class MeasMcuAcSubviewPeak1P3W : UserControl, IMeasSubviewPeak, IMeasStuffPeak, IMeasStuff, IMeasWiring
    {
        /// <summary>
        /// Every binding in this control reads from this one object, so Apply only has to feed it
        /// new data.
        /// </summary>
        private readonly MeasMcuAcWatchPeak _watchPeak = new MeasMcuAcWatchPeak();

        /// <summary>
        /// Full-table and summary heights are captured once, as laid out by the designer, because
        /// DoShrink later sets Height from them rather than from the panels.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;
        private bool _shrinking = false;

        /// <summary>
        /// Reports connected until the first Apply call replaces it with the value from the data.
        /// </summary>
        public bool IsConnected { get; private set; } = true;

        public MeasMcuAcSubviewPeak1P3W()
        {
            // Controls must exist before they are bound, and the heights must be read before
            // Shrinking rearranges docking and resizes the control.
            InitializeComponent();

            this.InitializeBindings();

            this._hMain = this.pMain.Height;
            this._hSummary = this.pSummary.Height;
            // Setting the property runs DoShrink, which docks pMain to Fill and sets Height to 300
            // + 2 padding = 302.
            this.Shrinking = false;
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false);
        }

        private void InitializeBindings()
        {
            // In each row, TextN holds the value and TextUnderN holds its timestamp; the
            // line-to-line rows use only column 1, which the header labels CA.
            BizBinding.AddBindings(this._watchPeak.VLLCA_Max, f => f.Text1, this.ulVLL_Max);
            BizBinding.AddBindings(this._watchPeak.VLLCA_Max_TimeStamp, f => f.TextUnder1, this.ulVLL_Max);

            BizBinding.AddBindings(this._watchPeak.VThdLLCA_Max, f => f.Text1, this.ulVThdLL_Max);
            BizBinding.AddBindings(this._watchPeak.VThdLLCA_Max_TimeStamp, f => f.TextUnder1, this.ulVThdLL_Max);

            BizBinding.AddBindings(this._watchPeak.VFundLLCA_Max, f => f.Text1, this.ulVFundLL_Max);
            BizBinding.AddBindings(this._watchPeak.VFundLLCA_Max_TimeStamp, f => f.TextUnder1, this.ulVFundLL_Max);

            // Line-to-neutral rows fill column 1 (A), column 3 (C) and column 4 (Average); column
            // 2 stays unbound and its header is blank.
            BizBinding.AddBindings(this._watchPeak.VLNA_Max, f => f.Text1, this.ulVLN_Max);
            BizBinding.AddBindings(this._watchPeak.VLNA_Max_TimeStamp, f => f.TextUnder1, this.ulVLN_Max);
            BizBinding.AddBindings(this._watchPeak.VLNC_Max, f => f.Text3, this.ulVLN_Max);
            BizBinding.AddBindings(this._watchPeak.VLNC_Max_TimeStamp, f => f.TextUnder3, this.ulVLN_Max);
            BizBinding.AddBindings(this._watchPeak.VLNAverage_Max, f => f.Text4, this.ulVLN_Max);
            BizBinding.AddBindings(this._watchPeak.VLNAverage_Max_TimeStamp, f => f.TextUnder4, this.ulVLN_Max);

            // THD rows have no Average column binding, so column 4 stays empty.
            BizBinding.AddBindings(this._watchPeak.VThdLNA_Max, f => f.Text1, this.ulVFundLNThd_Max);
            BizBinding.AddBindings(this._watchPeak.VThdLNA_Max_TimeStamp, f => f.TextUnder1, this.ulVFundLNThd_Max);
            BizBinding.AddBindings(this._watchPeak.VThdLNC_Max, f => f.Text3, this.ulVFundLNThd_Max);
            BizBinding.AddBindings(this._watchPeak.VThdLNC_Max_TimeStamp, f => f.TextUnder3, this.ulVFundLNThd_Max);

            BizBinding.AddBindings(this._watchPeak.VFundLNA_Max, f => f.Text1, this.ulVFundLN_Max);
            BizBinding.AddBindings(this._watchPeak.VFundLNA_Max_TimeStamp, f => f.TextUnder1, this.ulVFundLN_Max);
            BizBinding.AddBindings(this._watchPeak.VFundLNC_Max, f => f.Text3, this.ulVFundLN_Max);
            BizBinding.AddBindings(this._watchPeak.VFundLNC_Max_TimeStamp, f => f.TextUnder3, this.ulVFundLN_Max);
            BizBinding.AddBindings(this._watchPeak.VFundLNAverage_Max, f => f.Text4, this.ulVFundLN_Max);
            BizBinding.AddBindings(this._watchPeak.VFundLNAverage_Max_TimeStamp, f => f.TextUnder4, this.ulVFundLN_Max);

            BizBinding.AddBindings(this._watchPeak.Frequency_Max, f => f.Text1, this.ulFreq_Max);
            BizBinding.AddBindings(this._watchPeak.Frequency_Max_TimeStamp, f => f.TextUnder1, this.ulFreq_Max);


            // The minimum section has no THD rows, so only voltage, fundamental voltage and
            // frequency are bound here.
            BizBinding.AddBindings(this._watchPeak.VLLCA_Min, f => f.Text1, this.ulVLL_Min);
            BizBinding.AddBindings(this._watchPeak.VLLCA_Min_TimeStamp, f => f.TextUnder1, this.ulVLL_Min);

            BizBinding.AddBindings(this._watchPeak.VFundLLCA_Min, f => f.Text1, this.ulVFundLL_Min);
            BizBinding.AddBindings(this._watchPeak.VFundLLCA_Min_TimeStamp, f => f.TextUnder1, this.ulVFundLL_Min);

            BizBinding.AddBindings(this._watchPeak.VLNA_Min, f => f.Text1, this.ulVLN_Min);
            BizBinding.AddBindings(this._watchPeak.VLNA_Min_TimeStamp, f => f.TextUnder1, this.ulVLN_Min);
            BizBinding.AddBindings(this._watchPeak.VLNC_Min, f => f.Text3, this.ulVLN_Min);
            BizBinding.AddBindings(this._watchPeak.VLNC_Min_TimeStamp, f => f.TextUnder3, this.ulVLN_Min);
            BizBinding.AddBindings(this._watchPeak.VLNAverage_Min, f => f.Text4, this.ulVLN_Min);
            BizBinding.AddBindings(this._watchPeak.VLNAverage_Min_TimeStamp, f => f.TextUnder4, this.ulVLN_Min);

            BizBinding.AddBindings(this._watchPeak.VFundLNA_Min, f => f.Text1, this.ulVFundLN_Min);
            BizBinding.AddBindings(this._watchPeak.VFundLNA_Min_TimeStamp, f => f.TextUnder1, this.ulVFundLN_Min);
            BizBinding.AddBindings(this._watchPeak.VFundLNC_Min, f => f.Text3, this.ulVFundLN_Min);
            BizBinding.AddBindings(this._watchPeak.VFundLNC_Min_TimeStamp, f => f.TextUnder3, this.ulVFundLN_Min);
            BizBinding.AddBindings(this._watchPeak.VFundLNAverage_Min, f => f.Text4, this.ulVFundLN_Min);
            BizBinding.AddBindings(this._watchPeak.VFundLNAverage_Min_TimeStamp, f => f.TextUnder4, this.ulVFundLN_Min);

            BizBinding.AddBindings(this._watchPeak.Frequency_Min, f => f.Text1, this.ulFreq_Min);
            BizBinding.AddBindings(this._watchPeak.Frequency_Min_TimeStamp, f => f.TextUnder1, this.ulFreq_Min);

            // The field initializers have already set _isLN and _isMax to true, so the summary
            // starts on the L-N maximum.
            this.AlterBindingSummary(this._isLN, this._isMax);
            // The middle phase slot is passed as Off to match the blank B header column.
            _ConstantsMeas.SetHeaderColorPhase(PhaseType.A, PhaseType.Off, PhaseType.C, this.ulVLNHeader1, this.ulVLNHeader2);
            _ConstantsMeas.SetHeaderColorPhase(PhaseType.CA, PhaseType.Off, PhaseType.Off, this.ulVLLHeader1, this.ulVLLHeader2);
        }

        public ushort ModuleID { get; set; }

        public MeasModuleType ModuleType => MeasModuleType.MCU;

        public VoltageType ModuleVoltage => VoltageType.AC;

        public ushort ModuleWiringValue
        {
            // The wiring value is fixed at 3 for this view, and assignments are ignored.
            get => 3; // 1P3W
            set { } // set null. it should be read only.
        }

        public void Apply(StuffMeasPeak data)
        {
            // When data is not a StuffMeasMcuAcPeak, dt is null and ModuleID becomes
            // ushort.MaxValue; data itself is still dereferenced on the next line, so it must not
            // be null.
            var dt = data as StuffMeasMcuAcPeak;
            this.ModuleID = dt == null ? ushort.MaxValue : dt.ModuleID;
            this.IsConnected = data.IsConnected;

            var title = _ConstantsMeas.GetTitle(data);
            // A blank or whitespace title leaves both title bars with their previous text and
            // colour.
            if (!string.IsNullOrWhiteSpace(title))
            {
                if (data.IsConnected)
                {
                    this.usTopMax.Text = title;
                    this.usTopMin.Text = title;

                    // The same blue the designer gives both titles, restoring them after an
                    // earlier disconnected state.
                    this.usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
                    this.usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
                }
                else
                {
                    this.usTopMax.Text = title + ", Disconnected";
                    this.usTopMin.Text = title + ", Disconnected";

                    this.usTopMax.ForeColor = Color.Crimson;
                    this.usTopMin.ForeColor = Color.Crimson;
                }
            }

            // Values reach the labels through the bindings on the watch object, not by being
            // written here.
            this._watchPeak.ApplyChanges(dt);
        }
        public bool Shrinking
        {
            get { return this._shrinking; }
            // Every assignment runs DoShrink and raises ShrinkingChanged, even when the value does
            // not change.
            set {
                this._shrinking = value;
                this.DoShrink();
            }
        }

        private void DoShrink()
        {
            if (this._shrinking)
            {
                // The outgoing panel is hidden and docked to Bottom so that the incoming panel's
                // Fill dock takes the client area.
                this.pMain.Visible = false;
                this.pMain.Dock = DockStyle.Bottom;

                this.pSummary.Dock = DockStyle.Fill;
                this.pSummary.Visible = true;

                // Example: summary height 40 plus top and bottom padding of 1 each gives 42.
                this.Height = this._hSummary + this.Padding.Vertical;

                // Both branches set a bottom margin of 5, replacing the designer's 10.
                this.Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                this.pSummary.Visible = false;
                this.pSummary.Dock = DockStyle.Bottom;

                this.pMain.Dock = DockStyle.Fill;
                this.pMain.Visible = true;

                this.Height = this._hMain + this.Padding.Vertical;

                this.Margin = new Padding(0, 0, 0, 5);
            }

            this.ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler ShrinkingChanged;

        /// <summary>
        /// The four rows cover every combination of isMax (Item1) and isLN (Item2), so exactly one
        /// row matches. Item3 and Item4 supply the button captions, Item5 and Item6 supply the
        /// voltage and frequency sources, and Item7 supplies the group panel whose colours tint the
        /// summary labels.
        /// </summary>
        private void AlterBindingSummary(bool isLN, bool isMax)
        {
            var sources = new[] {
                Tuple.Create(true, true, "Max", "L-N", this._watchPeak.VLNAverage_Max, this._watchPeak.Frequency_Max, this.usTitleVLN_Max),
                Tuple.Create(false, true, "Min", "L-N", this._watchPeak.VLNAverage_Min, this._watchPeak.Frequency_Min, this.usTitleVLN_Min),
                Tuple.Create(true, false, "Max", "L-L", this._watchPeak.VLLAverage_Max, this._watchPeak.Frequency_Max, this.usTitleVLL_Max),
                Tuple.Create(false, false, "Min", "L-L", this._watchPeak.VLLAverage_Min, this._watchPeak.Frequency_Min, this.usTitleVLL_Min)
            };

            // Example: one click on the phase button from the default gives isLN false and isMax
            // true, which selects the "Max", "L-L" row bound to VLLAverage_Max.
            var target = sources.FirstOrDefault(f => f.Item1 == isMax && f.Item2 == isLN);
            if (target == null) return;

            this.usAlterMaxMin.Text = target.Item3;
            this.usAlterPhase.Text = target.Item4;

            // The voltage source feeds both the displayed number and the unit text through
            // separate converters; frequency is bound without a converter.
            BizBinding.AddBindings(target.Item5, f => f.Text, this.usbV, _ConstantsMeas.ConvVValue);
            BizBinding.AddBindings(target.Item5, f => f.Text3rd, this.usbV, _ConstantsMeas.ConvVUnit);
            BizBinding.AddBindings(target.Item6, f => f.Text, this.usbFreq);

            // The Max group panels leave BandColor at its default while the Min panels set it, so
            // the summary colours show which of the two is selected.
            this.usSummaryV.BackColor = target.Item7.BandColor;
            this.usSummaryV.ForeColor = target.Item7.ForeColorTitle;

            this.usSummaryFreq.BackColor = target.Item7.BandColor;
            this.usSummaryFreq.ForeColor = target.Item7.ForeColorTitle;
        }

        private bool _isLN = true;
        private bool _isMax = true;

        private void UbMaximize_Click(object sender, EventArgs e) {
            this.Shrinking = false;
        }

        private void UbMinimize_Click(object sender, EventArgs e) {
            this.Shrinking = true;
        }

        /// <summary>
        /// A left-button double-click on the full title collapses the view; the summary title does
        /// the opposite.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left)
                this.Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left)
                this.Shrinking = false;
        }

        /// <summary>
        /// Closing only hides the control; it stays in its parent and keeps its bindings.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void UsAlterPhase_Click(object sender, EventArgs e)
        {
            // Each click flips one flag and rebuilds the summary bindings from both flags.
            this._isLN = !this._isLN;
            this.AlterBindingSummary(this._isLN, this._isMax);
        }

        private void UsAlterMaxMin_Click(object sender, EventArgs e)
        {
            this._isMax = !this._isMax;
            this.AlterBindingSummary(this._isLN, this._isMax);
        }
    }
}
