/*
 * Displays the peak (maximum and minimum) AC voltage readings of one module, with a timestamp
 * under each value, in an expanded grid or a one-line summary. The constructor binds every source
 * property of `_watchPeak` to a cell of the designer's labels. It then records the heights of the
 * expanded and summary panels and forces the expanded state. `Apply` takes each data snapshot,
 * updates the title text and colour, and hands the snapshot to `_watchPeak` for the bound cells.
 * `Shrinking` swaps between the grid and the summary and raises `ShrinkingChanged` on every
 * assignment. The summary shows one average voltage and one frequency, chosen by the L-N/L-L and
 * Max/Min toggle buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure.Peak
{
    [ToolboxItem(false)]
    public partial class MeasVolAcSubviewPeak : UserControl, IMeasSubviewPeak
    {
        /// <summary>
        /// Set by `Apply`; it becomes `ushort.MaxValue` when the snapshot is not a
        /// `StuffMeasVolAcPeak`.
        /// </summary>
        public ushort ModuleID { get; set; }
        public Modbus.A2500.Measure.MeasModuleType ModuleType { get { return Modbus.A2500.Measure.MeasModuleType.VOL; } }
        public Modbus.A2500.VoltageType ModuleVoltage { get { return Modbus.A2500.VoltageType.AC; } }

        /// <summary>
        /// One instance for the control's lifetime, holding every source property that the Bind
        /// methods and the summary attach to controls.
        /// </summary>
        private readonly MeasVolAcWatchPeak _watchPeak = new MeasVolAcWatchPeak();
        
        /// <summary>
        /// Captured from the designer heights before any docking change: 492 for the grid and 40
        /// for the summary. With `Padding(1)`, `Padding.Vertical` is 2, so `DoShrink` sets the
        /// height to 494 expanded or 42 shrunk.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;

        /// <summary>
        /// `_isLN` and `_isMax` together select one of four summary sources; both start true, which
        /// matches the designer's "L-N" and "Max" button texts.
        /// </summary>
        private bool _shrinking = false;
        private bool _isLN = true;
        private bool _isMax = true;

        public bool Shrinking
        {
            get { return _shrinking; }
            // `DoShrink` runs even when the value is unchanged, so re-assigning the same value
            // redoes the layout and raises `ShrinkingChanged` again.
            set { _shrinking = value; DoShrink(); }
        }

        /// <summary>
        /// Reports true until the first `Apply` copies the snapshot's connection state.
        /// </summary>
        public bool IsConnected { get; private set; } = true;

        public event EventHandler ShrinkingChanged;

        public MeasVolAcSubviewPeak()
        {
            // The designer controls must exist before `InitializeBindings`, because every binding
            // names one of them.
            InitializeComponent();
            InitializeBindings();

            // The heights must be read here, before `Shrinking` redocks the panels; after that,
            // `Fill` docking would make the height depend on the control's own size.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Leaves `pSummary` hidden, docks `pMain` to fill and sets the height to 494. No
            // handler can be attached to `ShrinkingChanged` yet, so the event has no listener
            // here.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        // Initialization
        private void InitializeBindings()
        {
            #region Binding Max

            BindMaxLL();
            BindMaxLLResult();
            BindMaxLN();
            BindMaxLNResult();
            BindMaxFrequency();
            BindMaxLNResidual();

            #endregion

            #region Binding Min

            BindMinLL();
            BindMinLLResult();
            BindMinLN();
            BindMinLNResult();
            BindMinFrequency();
            BindMinLNResidual();

            #endregion

            // The first summary binding uses L-N Max, the starting values of both flags.
            AlterBindingSummary(_isLN, _isMax);
            _ConstantsMeas.SetHeaderColor3Phase(ulVLLMaxHeader, ulVLLMinHeader,
                                                ulVLLMaxHeader, ulVLLMinHeader);
        }

        #region Maximum Binding Methods

        /// <summary>
        /// Each value goes to cell N (`TextN`) and its timestamp to the line beneath it
        /// (`TextUnderN`). N follows the header row: AB, BC, CA and Average are 1 to 4.
        /// </summary>
        private void BindMaxLL()
        {
            _watchPeak.VLLAB_Max.AddBindings(f => f.Text1, ulVLL_Max);
            _watchPeak.VLLAB_Max_TimeStamp.AddBindings(f => f.TextUnder1, ulVLL_Max);

            _watchPeak.VLLBC_Max.AddBindings(f => f.Text2, ulVLL_Max);
            _watchPeak.VLLBC_Max_TimeStamp.AddBindings(f => f.TextUnder2, ulVLL_Max);

            _watchPeak.VLLCA_Max.AddBindings(f => f.Text3, ulVLL_Max);
            _watchPeak.VLLCA_Max_TimeStamp.AddBindings(f => f.TextUnder3, ulVLL_Max);

            _watchPeak.VLLAverage_Max.AddBindings(f => f.Text4, ulVLL_Max);
            _watchPeak.VLLAverage_Max_TimeStamp.AddBindings(f => f.TextUnder4, ulVLL_Max);
        }

        /// <summary>
        /// THD fills only columns 1 to 3, with no average. The line-to-line symmetrical components
        /// fill only Positive and Negative, matching `ulVLLHeader2`, which leaves the third column
        /// blank. Unbalance fills column 1 only, under `ulVLLHeader3`'s "L-L".
        /// </summary>
        private void BindMaxLLResult()
        {
            _watchPeak.VThdLLAB_Max.AddBindings(f => f.Text1, ulVThdLL_Max);
            _watchPeak.VThdLLAB_Max_TimeStamp.AddBindings(f => f.TextUnder1, ulVThdLL_Max);

            _watchPeak.VThdLLBC_Max.AddBindings(f => f.Text2, ulVThdLL_Max);
            _watchPeak.VThdLLBC_Max_TimeStamp.AddBindings(f => f.TextUnder2, ulVThdLL_Max);

            _watchPeak.VThdLLCA_Max.AddBindings(f => f.Text3, ulVThdLL_Max);
            _watchPeak.VThdLLCA_Max_TimeStamp.AddBindings(f => f.TextUnder3, ulVThdLL_Max);

            _watchPeak.VSeqRmsLLPositive_Max.AddBindings(f => f.Text1, ulVSeqRmsLL_Max);
            _watchPeak.VSeqRmsLLPositive_Max_TimeStamp.AddBindings(f => f.TextUnder1, ulVSeqRmsLL_Max);

            _watchPeak.VSeqRmsLLNegative_Max.AddBindings(f => f.Text2, ulVSeqRmsLL_Max);
            _watchPeak.VSeqRmsLLNegative_Max_TimeStamp.AddBindings(f => f.TextUnder2, ulVSeqRmsLL_Max);

            _watchPeak.VLLUnbalance_Max.AddBindings(f => f.Text1, ulVLLUnbalance_Max);
            _watchPeak.VLLUnbalance_Max_TimeStamp.AddBindings(f => f.TextUnder1, ulVLLUnbalance_Max);

            _watchPeak.VFundLLAB_Max.AddBindings(f => f.Text1, ulVFundLL_Max);
            _watchPeak.VFundLLAB_Max_TimeStamp.AddBindings(f => f.TextUnder1, ulVFundLL_Max);

            _watchPeak.VFundLLBC_Max.AddBindings(f => f.Text2, ulVFundLL_Max);
            _watchPeak.VFundLLBC_Max_TimeStamp.AddBindings(f => f.TextUnder2, ulVFundLL_Max);

            _watchPeak.VFundLLCA_Max.AddBindings(f => f.Text3, ulVFundLL_Max);
            _watchPeak.VFundLLCA_Max_TimeStamp.AddBindings(f => f.TextUnder3, ulVFundLL_Max);

            _watchPeak.VFundLLAverage_Max.AddBindings(f => f.Text4, ulVFundLL_Max);
            _watchPeak.VFundLLAverage_Max_TimeStamp.AddBindings(f => f.TextUnder4, ulVFundLL_Max);
        }

        private void BindMaxLN()
        {
            _watchPeak.VLNA_Max.AddBindings(f => f.Text1, ulVLN_Max);
            _watchPeak.VLNA_Max_TimeStamp.AddBindings(f => f.TextUnder1, ulVLN_Max);

            _watchPeak.VLNB_Max.AddBindings(f => f.Text2, ulVLN_Max);
            _watchPeak.VLNB_Max_TimeStamp.AddBindings(f => f.TextUnder2, ulVLN_Max);

            _watchPeak.VLNC_Max.AddBindings(f => f.Text3, ulVLN_Max);
            _watchPeak.VLNC_Max_TimeStamp.AddBindings(f => f.TextUnder3, ulVLN_Max);

            _watchPeak.VLNAverage_Max.AddBindings(f => f.Text4, ulVLN_Max);
            _watchPeak.VLNAverage_Max_TimeStamp.AddBindings(f => f.TextUnder4, ulVLN_Max);
        }

        /// <summary>
        /// On the phase side, THD uses columns 1 to 3. Sequence components fill Positive, Negative
        /// and Zero, and unbalance fills L-N, U2 and U0, as labelled by `ulHeader2` and
        /// `ulHeader3`.
        /// </summary>
        private void BindMaxLNResult()
        {
            _watchPeak.VThdLNA_Max.AddBindings(f => f.Text1, ulVFundLNThd_Max);
            _watchPeak.VThdLNA_Max_TimeStamp.AddBindings(f => f.TextUnder1, ulVFundLNThd_Max);

            _watchPeak.VThdLNB_Max.AddBindings(f => f.Text2, ulVFundLNThd_Max);
            _watchPeak.VThdLNB_Max_TimeStamp.AddBindings(f => f.TextUnder2, ulVFundLNThd_Max);

            _watchPeak.VThdLNC_Max.AddBindings(f => f.Text3, ulVFundLNThd_Max);
            _watchPeak.VThdLNC_Max_TimeStamp.AddBindings(f => f.TextUnder3, ulVFundLNThd_Max);

            #region Seq RMS LN Max

            _watchPeak.VSeqRmsLNPositive_Max.AddBindings(f => f.Text1, ulVSeqRmsLN_Max);
            _watchPeak.VSeqRmsLNPositive_Max_TimeStamp.AddBindings(f => f.TextUnder1, ulVSeqRmsLN_Max);

            _watchPeak.VSeqRmsLNNegative_Max.AddBindings(f => f.Text2, ulVSeqRmsLN_Max);
            _watchPeak.VSeqRmsLNNegative_Max_TimeStamp.AddBindings(f => f.TextUnder2, ulVSeqRmsLN_Max);

            _watchPeak.VSeqRmsLNZero_Max.AddBindings(f => f.Text3, ulVSeqRmsLN_Max);
            _watchPeak.VSeqRmsLNZero_Max_TimeStamp.AddBindings(f => f.TextUnder3, ulVSeqRmsLN_Max);

            #endregion

            #region Voltage Unbalance Max

            _watchPeak.VLNUnbalance_Max.AddBindings(f => f.Text1, ulVLNUnbalance_Max);
            _watchPeak.VLNUnbalance_Max_TimeStamp.AddBindings(f => f.TextUnder1, ulVLNUnbalance_Max);

            _watchPeak.VLNUnbalanceU2_Max.AddBindings(f => f.Text2, ulVLNUnbalance_Max);
            _watchPeak.VLNUnbalanceU2_Max_TimeStamp.AddBindings(f => f.TextUnder2, ulVLNUnbalance_Max);

            _watchPeak.VLNUnbalanceU0_Max.AddBindings(f => f.Text3, ulVLNUnbalance_Max);
            _watchPeak.VLNUnbalanceU0_Max_TimeStamp.AddBindings(f => f.TextUnder3, ulVLNUnbalance_Max);

            #endregion

            _watchPeak.VFundLNA_Max.AddBindings(f => f.Text1, ulVFundLN_Max);
            _watchPeak.VFundLNA_Max_TimeStamp.AddBindings(f => f.TextUnder1, ulVFundLN_Max);

            _watchPeak.VFundLNB_Max.AddBindings(f => f.Text2, ulVFundLN_Max);
            _watchPeak.VFundLNB_Max_TimeStamp.AddBindings(f => f.TextUnder2, ulVFundLN_Max);

            _watchPeak.VFundLNC_Max.AddBindings(f => f.Text3, ulVFundLN_Max);
            _watchPeak.VFundLNC_Max_TimeStamp.AddBindings(f => f.TextUnder3, ulVFundLN_Max);

            _watchPeak.VFundLNAverage_Max.AddBindings(f => f.Text4, ulVFundLN_Max);
            _watchPeak.VFundLNAverage_Max_TimeStamp.AddBindings(f => f.TextUnder4, ulVFundLN_Max);
        }

        /// <summary>
        /// Column 1 is the RMS residual and column 2 the fundamental residual, matching the "RMS"
        /// and "Fund." row above it.
        /// </summary>
        private void BindMaxLNResidual()
        {
            _watchPeak.VLNResidual_Max.AddBindings(f => f.Text1, ulVLNResidual_Max);
            _watchPeak.VLNResidual_Max_TimeStamp.AddBindings(f => f.TextUnder1, ulVLNResidual_Max);

            _watchPeak.VFundLNResidual_Max.AddBindings(f => f.Text2, ulVLNResidual_Max);
            _watchPeak.VFundLNResidual_Max_TimeStamp.AddBindings(f => f.TextUnder2, ulVLNResidual_Max);
        }

        /// <summary>
        /// The frequency label is configured with one column (`ColCount` 1), so only cell 1 is
        /// bound.
        /// </summary>
        private void BindMaxFrequency()
        {
            _watchPeak.Frequency_Max.AddBindings(f => f.Text1, ulFreq_Max);
            _watchPeak.Frequency_Max_TimeStamp.AddBindings(f => f.TextUnder1, ulFreq_Max);
        }

        #endregion

        #region Minimum Binding Methods

        /// <summary>
        /// The minimum side binds only voltage, fundamental, residual and frequency; it has no THD,
        /// sequence or unbalance rows.
        /// </summary>
        private void BindMinLL()
        {
            _watchPeak.VLLAB_Min.AddBindings(f => f.Text1, ulVLL_Min);
            _watchPeak.VLLAB_Min_TimeStamp.AddBindings(f => f.TextUnder1, ulVLL_Min);

            _watchPeak.VLLBC_Min.AddBindings(f => f.Text2, ulVLL_Min);
            _watchPeak.VLLBC_Min_TimeStamp.AddBindings(f => f.TextUnder2, ulVLL_Min);

            _watchPeak.VLLCA_Min.AddBindings(f => f.Text3, ulVLL_Min);
            _watchPeak.VLLCA_Min_TimeStamp.AddBindings(f => f.TextUnder3, ulVLL_Min);

            _watchPeak.VLLAverage_Min.AddBindings(f => f.Text4, ulVLL_Min);
            _watchPeak.VLLAverage_Min_TimeStamp.AddBindings(f => f.TextUnder4, ulVLL_Min);
        }

        private void BindMinLLResult()
        {
            _watchPeak.VFundLLAB_Min.AddBindings(f => f.Text1, ulVFundLL_Min);
            _watchPeak.VFundLLAB_Min_TimeStamp.AddBindings(f => f.TextUnder1, ulVFundLL_Min);

            _watchPeak.VFundLLBC_Min.AddBindings(f => f.Text2, ulVFundLL_Min);
            _watchPeak.VFundLLBC_Min_TimeStamp.AddBindings(f => f.TextUnder2, ulVFundLL_Min);

            _watchPeak.VFundLLCA_Min.AddBindings(f => f.Text3, ulVFundLL_Min);
            _watchPeak.VFundLLCA_Min_TimeStamp.AddBindings(f => f.TextUnder3, ulVFundLL_Min);

            _watchPeak.VFundLLAverage_Min.AddBindings(f => f.Text4, ulVFundLL_Min);
            _watchPeak.VFundLLAverage_Min_TimeStamp.AddBindings(f => f.TextUnder4, ulVFundLL_Min);
        }

        private void BindMinLN()
        {
            _watchPeak.VLNA_Min.AddBindings(f => f.Text1, ulVLN_Min);
            _watchPeak.VLNA_Min_TimeStamp.AddBindings(f => f.TextUnder1, ulVLN_Min);

            _watchPeak.VLNB_Min.AddBindings(f => f.Text2, ulVLN_Min);
            _watchPeak.VLNB_Min_TimeStamp.AddBindings(f => f.TextUnder2, ulVLN_Min);

            _watchPeak.VLNC_Min.AddBindings(f => f.Text3, ulVLN_Min);
            _watchPeak.VLNC_Min_TimeStamp.AddBindings(f => f.TextUnder3, ulVLN_Min);

            _watchPeak.VLNAverage_Min.AddBindings(f => f.Text4, ulVLN_Min);
            _watchPeak.VLNAverage_Min_TimeStamp.AddBindings(f => f.TextUnder4, ulVLN_Min);
        }

        private void BindMinLNResult()
        {
            _watchPeak.VFundLNA_Min.AddBindings(f => f.Text1, ulVFundLN_Min);
            _watchPeak.VFundLNA_Min_TimeStamp.AddBindings(f => f.TextUnder1, ulVFundLN_Min);

            _watchPeak.VFundLNB_Min.AddBindings(f => f.Text2, ulVFundLN_Min);
            _watchPeak.VFundLNB_Min_TimeStamp.AddBindings(f => f.TextUnder2, ulVFundLN_Min);

            _watchPeak.VFundLNC_Min.AddBindings(f => f.Text3, ulVFundLN_Min);
            _watchPeak.VFundLNC_Min_TimeStamp.AddBindings(f => f.TextUnder3, ulVFundLN_Min);

            _watchPeak.VFundLNAverage_Min.AddBindings(f => f.Text4, ulVFundLN_Min);
            _watchPeak.VFundLNAverage_Min_TimeStamp.AddBindings(f => f.TextUnder4, ulVFundLN_Min);
        }

        private void BindMinLNResidual()
        {
            _watchPeak.VLNResidual_Min.AddBindings(f => f.Text1, ulVLNResidual_Min);
            _watchPeak.VLNResidual_Min_TimeStamp.AddBindings(f => f.TextUnder1, ulVLNResidual_Min);

            _watchPeak.VFundLNResidual_Min.AddBindings(f => f.Text2, ulVLNResidual_Min);
            _watchPeak.VFundLNResidual_Min_TimeStamp.AddBindings(f => f.TextUnder2, ulVLNResidual_Min);
        }

        private void BindMinFrequency()
        {
            _watchPeak.Frequency_Min.AddBindings(f => f.Text1, ulFreq_Min);
            _watchPeak.Frequency_Min_TimeStamp.AddBindings(f => f.TextUnder1, ulFreq_Min);
        }

        #endregion

        // Methods
        public void Apply(Modbus.A2500.Measure.Peak.StuffMeasPeak data)
        {
            // The `as` cast gives null for any other `StuffMeasPeak` subtype. `data` itself is
            // dereferenced two lines below, so it must not be null.
            var volAcData = data as Modbus.A2500.Measure.Peak.StuffMeasVolAcPeak;
            ModuleID = volAcData?.ModuleID ?? ushort.MaxValue;
            IsConnected = data.IsConnected;

            string title = _ConstantsMeas.GetTitle(data);

            // When the title comes back blank or whitespace, both title labels keep their previous
            // text and colour.
            if (!string.IsNullOrWhiteSpace(title))
            {
                if (data.IsConnected)
                {
                    usTopMax.Text = title;
                    usTopMin.Text = title;

                    usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
                    usTopMin.ForeColor = Color.FromArgb(2, 101, 180);

                    // The child titles are refreshed only in the connected branch; when
                    // disconnected they keep whatever they last showed.
                    volAcData.SetTextChildren(usTopMaxChild, usTopMinChild);
                }
                else
                {
                    // Both the grid title and the summary title get the same suffix and crimson
                    // colour, so the state reads the same in either mode.
                    usTopMax.Text = title + ", Disconnected";
                    usTopMin.Text = title + ", Disconnected";

                    usTopMax.ForeColor = Color.Crimson;
                    usTopMin.ForeColor = Color.Crimson;
                }
            }

            // The format is set from the snapshot before its values are applied, both from the
            // same cast result.
            _watchPeak.SetFormat(volAcData);
            _watchPeak.ApplyChanges(volAcData);
        }

        private void DoShrink()
        {
            // The outgoing panel is hidden before the docks change, and the incoming panel is
            // shown only once it is docked to fill. The control's height is then set from the
            // heights saved in the constructor.
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                Height = _hSummary + Padding.Vertical;
                // Both branches use a bottom margin of 5, replacing the designer's 10 after the
                // first call.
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

            // Raised after every assignment to `Shrinking`, whether or not the state changed, so a
            // host can re-layout its list of subviews.
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        private void AlterBindingSummary(bool isLN, bool isMax)
        {
            // A table of the four combinations, each unique in (`IsMax`, `IsLN`). For these
            // entries `FirstOrDefault` finds a row for every pair of flags, so the null return
            // guards only against the table being edited.
            var items = new[]
            {
                new { IsMax = true,  IsLN = true,  TextMaxMin = "Max", TextPhase = "L-N", SrcV = _watchPeak.VLNAverage_Max,   SrcFreq = _watchPeak.Frequency_Max, SrcCtrl = usTitleVLN_Max },
                new { IsMax = false, IsLN = true,  TextMaxMin = "Min", TextPhase = "L-N", SrcV = _watchPeak.VLNAverage_Min,   SrcFreq = _watchPeak.Frequency_Min, SrcCtrl = usTitleVLN_Min },
                new { IsMax = true,  IsLN = false, TextMaxMin = "Max", TextPhase = "L-L", SrcV = _watchPeak.VLLAverage_Max,   SrcFreq = _watchPeak.Frequency_Max, SrcCtrl = usTitleVLL_Max },
                new { IsMax = false, IsLN = false, TextMaxMin = "Min", TextPhase = "L-L", SrcV = _watchPeak.VLLAverage_Min,   SrcFreq = _watchPeak.Frequency_Min, SrcCtrl = usTitleVLL_Min },
            };

            var selectedItem = items.FirstOrDefault(f => f.IsMax == isMax && f.IsLN == isLN);

            if (selectedItem == null) { return; }

            usAlterMaxMin.Text = selectedItem.TextMaxMin;
            usAlterPhase.Text = selectedItem.TextPhase;

            // The average voltage goes through `ConvVValue` for the value and `ConvVUnit` for the
            // unit cell (`Text3rd`). Frequency is bound without a converter.
            selectedItem.SrcV.AddBindings(f => f.Text, usbV, _ConstantsMeas.ConvVValue);
            selectedItem.SrcV.AddBindings(f => f.Text3rd, usbV, _ConstantsMeas.ConvVUnit);
            selectedItem.SrcFreq.AddBindings(f => f.Text, usbFreq);

            // Both summary captions copy the band and title colours of the matching group panel.
            // The Max panels set no `BandColor` in the designer and so pass on the control's
            // default; the Min panels pass (162, 183, 213).
            usSummaryV.BackColor = selectedItem.SrcCtrl.BandColor;
            usSummaryV.ForeColor = selectedItem.SrcCtrl.ForeColorTitle;

            usSummaryFreq.BackColor = selectedItem.SrcCtrl.BandColor;
            usSummaryFreq.ForeColor = selectedItem.SrcCtrl.ForeColorTitle;
        }

        // Events
        private void UbMaximize_Click(object sender, EventArgs e) => Shrinking = false;
        /// <summary>
        /// Minimizing, or left double-clicking the grid title, shrinks the view. Maximizing, or
        /// left double-clicking the summary title, expands it again.
        /// </summary>
        private void UbMinimize_Click(object sender, EventArgs e) => Shrinking = true;

        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) { Shrinking = true; }
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) { Shrinking = false; }
        }
        /// <summary>
        /// Both close buttons only hide the whole control; nothing is unbound or disposed here.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => Visible = false;
        private void UbCloseAlter_Click(object sender, EventArgs e) => Visible = false;

        /// <summary>
        /// Each toggle flips one flag and keeps the other. For example, starting from L-N Max, this
        /// click gives L-L Max, and a Max/Min click after it gives L-L Min.
        /// </summary>
        private void UsAlterPhase_Click(object sender, EventArgs e)
        {
            _isLN = !_isLN;
            AlterBindingSummary(_isLN, _isMax);
        }

        private void UsAlterMaxMin_Click(object sender, EventArgs e)
        {
            _isMax = !_isMax;
            AlterBindingSummary(_isLN, _isMax);
        }
    }
}
