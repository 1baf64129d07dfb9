/*
 * Shows the peak (maximum and minimum) readings of a three-feeder AC measurement module in one of
 * two layouts: a full panel of per-feeder grids, or a one-line summary strip. The constructor
 * builds the designer controls and binds them once to fields of a watch object. It then records
 * both panel heights and switches to the expanded layout. Apply later writes each new data
 * snapshot into that same watch object and sets the title texts and colours. The summary strip
 * shows one feeder's current and power, chosen by _order and _isMax, which the click handlers
 * change before rebinding through AlterBindingSummary.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// Kept out of the designer toolbox; the control is meant to be created in code and fed through
    /// Apply.
    /// </summary>
    [ToolboxItem(false)]
    public class MeasCm3PAc3FeederSubviewPeak : UserControl, IMeasSubviewPeak, IMeasStuffPeak, IMeasStuff, IMeasAggregation
    {
        /// <summary>
        /// Designer height of pMain (510), read once in the constructor; the expanded control
        /// height is this plus Padding.Vertical, so 510 + 2 = 512.
        /// </summary>
        readonly int _hMain;
        /// <summary>
        /// Designer height of pSummary (40); the collapsed control height becomes 40 + 2 = 42.
        /// </summary>
        readonly int _hSummary;
        bool _shrinking;

        /// <summary>
        /// Single data holder that every label and summary box is bound to; Apply only updates it
        /// and never rebinds the grids.
        /// </summary>
        readonly MeasCm3PAc3FeederWatchPeak _watchPeak = new MeasCm3PAc3FeederWatchPeak();
        /// <summary>
        /// Together with _order this selects which of the six summary entries AlterBindingSummary
        /// shows; true means the Max entries.
        /// </summary>
        bool _isMax = true;
        /// <summary>
        /// Feeder index for the summary strip, kept in 0..2 by the modulo in UsAlterFeeder_Click.
        /// </summary>
        int _order = 0;

        /// <summary>
        /// Filled by Apply; it falls back to 0xFFFF when the data is not the three-feeder peak
        /// type.
        /// </summary>
        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType { get; private set; }
        public VoltageType ModuleVoltage { get { return VoltageType.AC; } }
        /// <summary>
        /// Starts as true so the control counts as connected until the first Apply says otherwise.
        /// </summary>
        public bool IsConnected { get; private set; } = true;

        public bool Shrinking
        {
            get { return _shrinking; }
            set
            {
                // The setter does not compare with the old value, so every assignment, even of the
                // same value, relays out the panels and raises ShrinkingChanged.
                _shrinking = value;
                DoShrink();
            }
        }

        /// <summary>
        /// Raised at the end of every DoShrink, including the one triggered from the constructor,
        /// before anyone can have subscribed.
        /// </summary>
        public event EventHandler ShrinkingChanged;


        public MeasCm3PAc3FeederSubviewPeak()
        {
            // Must run first: the binding calls and the height reads below all dereference the
            // designer-created controls.
            InitializeComponent();
            InitializeBindings();

            // Heights are read before the first DoShrink, so they are the designer sizes and not
            // values changed by re-docking.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Forces the expanded layout and also moves pSummary from its designer Top dock to
            // Bottom, hidden.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        void InitializeBindings()
        {
            // Info Header
            var ulHeaderAll = new[] { ulHeader1, ulHeader2, ulHeader3, ulHeader4, ulHeader5 };
            foreach (var c in ulHeaderAll)
            {
                // Each of the five header rows gets feeder 1 to 3 info text in columns 1 to 3,
                // replacing the designer's "Feeder n" captions.
                BizBinding.AddBindings(_watchPeak.PhaseInfo1, f => f.Text1, c, _ConstantsMeas.ConvFeederInfo);
                BizBinding.AddBindings(_watchPeak.PhaseInfo2, f => f.Text2, c, _ConstantsMeas.ConvFeederInfo);
                BizBinding.AddBindings(_watchPeak.PhaseInfo3, f => f.Text3, c, _ConstantsMeas.ConvFeederInfo);

                // Checked only once, at construction; changing ShowFeederColor later does not add
                // or remove colour bindings on an existing instance.
                if (_ConstantsMeas.ShowFeederColor)
                {
                    BizBinding.AddBindings(_watchPeak.PhaseInfo1, f => f.ForeColor1, c, _ConstantsMeas.GetColorAuxiliary);
                    BizBinding.AddBindings(_watchPeak.PhaseInfo2, f => f.ForeColor2, c, _ConstantsMeas.GetColorAuxiliary);
                    BizBinding.AddBindings(_watchPeak.PhaseInfo3, f => f.ForeColor3, c, _ConstantsMeas.GetColorAuxiliary);
                    BizBinding.AddBindings(_watchPeak.PhaseInfo1, f => f.BackColor1, c, _ConstantsMeas.GetColor);
                    BizBinding.AddBindings(_watchPeak.PhaseInfo2, f => f.BackColor2, c, _ConstantsMeas.GetColor);
                    BizBinding.AddBindings(_watchPeak.PhaseInfo3, f => f.BackColor3, c, _ConstantsMeas.GetColor);
                }
            }


            // Each row gets the three per-feeder peak values here; the BindLower block further
            // down attaches the matching timestamp fields to the same rows.
            _MethodsMeas.BindUpper(ulI_Max, _watchPeak.I1_Max, _watchPeak.I2_Max, _watchPeak.I3_Max);
            _MethodsMeas.BindUpper(ulIFund_Max, _watchPeak.IFund1_Max, _watchPeak.IFund2_Max, _watchPeak.IFund3_Max);
            _MethodsMeas.BindUpper(ulIThd_Max, _watchPeak.IThd1_Max, _watchPeak.IThd2_Max, _watchPeak.IThd3_Max);
            _MethodsMeas.BindUpper(ulITdd_Max, _watchPeak.ITdd1_Max, _watchPeak.ITdd2_Max, _watchPeak.ITdd3_Max);
            _MethodsMeas.BindUpper(ulCrest_Max, _watchPeak.CrestFactor1_Max, _watchPeak.CrestFactor2_Max, _watchPeak.CrestFactor3_Max);
            _MethodsMeas.BindUpper(ulK_Max, _watchPeak.KFactor1_Max, _watchPeak.KFactor2_Max, _watchPeak.KFactor3_Max);
            _MethodsMeas.BindUpper(ulP_Max, _watchPeak.P1_Max, _watchPeak.P2_Max, _watchPeak.P3_Max);
            _MethodsMeas.BindUpper(ulQ_Max, _watchPeak.Q1_Max, _watchPeak.Q2_Max, _watchPeak.Q3_Max);
            _MethodsMeas.BindUpper(ulS_Max, _watchPeak.S1_Max, _watchPeak.S2_Max, _watchPeak.S3_Max);
            _MethodsMeas.BindUpper(ulPf_Max, _watchPeak.Pf1_Max, _watchPeak.Pf2_Max, _watchPeak.Pf3_Max);
            _MethodsMeas.BindUpper(ulIDemand_Max, _watchPeak.IDemand1_Max, _watchPeak.IDemand2_Max, _watchPeak.IDemand3_Max);
            _MethodsMeas.BindUpper(ulPDemand_Max, _watchPeak.PDemand1_Max, _watchPeak.PDemand2_Max, _watchPeak.PDemand3_Max);
            
            _MethodsMeas.BindUpper(ulPfState_Max, _watchPeak.PfStatus1_Max, _watchPeak.PfStatus2_Max, _watchPeak.PfStatus3_Max);

            // The Min side has fewer rows than the Max side: it has no THD, TDD, crest, K-factor
            // or demand values.
            _MethodsMeas.BindUpper(ulI_Min, _watchPeak.I1_Min, _watchPeak.I2_Min, _watchPeak.I3_Min);
            _MethodsMeas.BindUpper(ulIFund_Min, _watchPeak.IFund1_Min, _watchPeak.IFund2_Min, _watchPeak.IFund3_Min);
            _MethodsMeas.BindUpper(ulP_Min, _watchPeak.P1_Min, _watchPeak.P2_Min, _watchPeak.P3_Min);
            _MethodsMeas.BindUpper(ulQ_Min, _watchPeak.Q1_Min, _watchPeak.Q2_Min, _watchPeak.Q3_Min);
            _MethodsMeas.BindUpper(ulS_Min, _watchPeak.S1_Min, _watchPeak.S2_Min, _watchPeak.S3_Min);
            _MethodsMeas.BindUpper(ulPf_Min, _watchPeak.Pf1_Min, _watchPeak.Pf2_Min, _watchPeak.Pf3_Min);


            _MethodsMeas.BindUpper(ulPfState_Min, _watchPeak.PfStatus1_Min, _watchPeak.PfStatus2_Min, _watchPeak.PfStatus3_Min);



            _MethodsMeas.BindLower(ulI_Max, _watchPeak.I1_Max_TimeStamp, _watchPeak.I2_Max_TimeStamp, _watchPeak.I3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulIFund_Max, _watchPeak.IFund1_Max_TimeStamp, _watchPeak.IFund2_Max_TimeStamp, _watchPeak.IFund3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulIThd_Max, _watchPeak.IThd1_Max_TimeStamp, _watchPeak.IThd2_Max_TimeStamp, _watchPeak.IThd3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulITdd_Max, _watchPeak.ITdd1_Max_TimeStamp, _watchPeak.ITdd2_Max_TimeStamp, _watchPeak.ITdd3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulCrest_Max, _watchPeak.CrestFactor1_Max_TimeStamp, _watchPeak.CrestFactor2_Max_TimeStamp, _watchPeak.CrestFactor3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulK_Max, _watchPeak.KFactor1_Max_TimeStamp, _watchPeak.KFactor2_Max_TimeStamp, _watchPeak.KFactor3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulP_Max, _watchPeak.P1_Max_TimeStamp, _watchPeak.P2_Max_TimeStamp, _watchPeak.P3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulQ_Max, _watchPeak.Q1_Max_TimeStamp, _watchPeak.Q2_Max_TimeStamp, _watchPeak.Q3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulS_Max, _watchPeak.S1_Max_TimeStamp, _watchPeak.S2_Max_TimeStamp, _watchPeak.S3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulPf_Max, _watchPeak.Pf1_Max_TimeStamp, _watchPeak.Pf2_Max_TimeStamp, _watchPeak.Pf3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulIDemand_Max, _watchPeak.IDemand1_Max_TimeStamp, _watchPeak.IDemand2_Max_TimeStamp, _watchPeak.IDemand3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulPDemand_Max, _watchPeak.PDemand1_Max_TimeStamp, _watchPeak.PDemand2_Max_TimeStamp, _watchPeak.PDemand3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulPfState_Max, _watchPeak.PfStatus1_Max_TimeStamp, _watchPeak.PfStatus2_Max_TimeStamp, _watchPeak.PfStatus3_Max_TimeStamp);

            _MethodsMeas.BindLower(ulI_Min, _watchPeak.I1_Min_TimeStamp, _watchPeak.I2_Min_TimeStamp, _watchPeak.I3_Min_TimeStamp);
            _MethodsMeas.BindLower(ulIFund_Min, _watchPeak.IFund1_Min_TimeStamp, _watchPeak.IFund2_Min_TimeStamp, _watchPeak.IFund3_Min_TimeStamp);
            _MethodsMeas.BindLower(ulP_Min, _watchPeak.P1_Min_TimeStamp, _watchPeak.P2_Min_TimeStamp, _watchPeak.P3_Min_TimeStamp);
            _MethodsMeas.BindLower(ulQ_Min, _watchPeak.Q1_Min_TimeStamp, _watchPeak.Q2_Min_TimeStamp, _watchPeak.Q3_Min_TimeStamp);
            _MethodsMeas.BindLower(ulS_Min, _watchPeak.S1_Min_TimeStamp, _watchPeak.S2_Min_TimeStamp, _watchPeak.S3_Min_TimeStamp);
            _MethodsMeas.BindLower(ulPf_Min, _watchPeak.Pf1_Min_TimeStamp, _watchPeak.Pf2_Min_TimeStamp, _watchPeak.Pf3_Min_TimeStamp);

            _MethodsMeas.BindLower(ulPfState_Min, _watchPeak.PfStatus1_Min_TimeStamp, _watchPeak.PfStatus2_Min_TimeStamp, _watchPeak.PfStatus3_Min_TimeStamp);


            // Builds the initial summary from the field defaults, which gives feeder 1 (order 0)
            // Max.
            AlterBindingSummary(_isMax, _order);
        }
        public void Apply(StuffMeasPeak data)
        {
            // The cast gives null for any other StuffMeasPeak subtype. The ?? fallbacks cover
            // ModuleID and ModuleType, but data itself must be non-null because IsConnected is
            // read from it directly.
            var st = data as StuffMeasCm3PAc3FeederPeak;
            ModuleID = st?.ModuleID ?? 0xFFFF;
            ModuleType = st?.ModuleType ?? MeasModuleType.Invalid;
            IsConnected = data.IsConnected;

            string text = _ConstantsMeas.GetTitle(data, false);
            // An empty or whitespace title leaves all header texts and colours as they were.
            if (!string.IsNullOrWhiteSpace(text))
            {
                // For a title "T", connected gives usTopMin "T" and usTopMax "T, Multi-Feeder" in
                // blue; disconnected gives "T, Disconnected" and "T, Multi-Feeder, Disconnected"
                // in crimson.
                if (data.IsConnected)
                {
                    usTopMinSub.Text = "Multi-Feeder";
                    usTopMin.Text = text;
                    usTopMax.Text = text + ", Multi-Feeder";
                    usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
                    usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
                    // The parent captions are only refreshed on the connected path; a disconnected
                    // update keeps whatever they last showed.
                    st.SetTextParent(usTopMinParent, usTopMaxParent);
                }
                else
                {
                    usTopMinSub.Text = "Multi-Feeder";
                    usTopMin.Text = text + ", Disconnected";
                    usTopMax.Text = text + ", Multi-Feeder, Disconnected";
                    usTopMax.ForeColor = Color.Crimson;
                    usTopMin.ForeColor = Color.Crimson;
                }
            }

            // Format is set before the values are applied. Both calls receive st even when the
            // cast above produced null.
            _watchPeak.SetFormat(st);
            _watchPeak.ApplyChanges(st);

            // PowerFactor
            if (st != null)
            {
                // Each status cell is built from the status flag plus the matching power factor
                // value at the power factor converter's decimal places. These writes come after
                // ApplyChanges, so they are the last values stored in these fields during an
                // Apply.
                var plusPfDecPlace = _ConstantsMeas.ConvPfValue.DecimalPlace;
                _watchPeak.PfStatus1_Max.SetValue(_MethodsMeasure.From(st.PfStatus1_Max, st.Pf1_Max, plusPfDecPlace));
                _watchPeak.PfStatus2_Max.SetValue(_MethodsMeasure.From(st.PfStatus2_Max, st.Pf2_Max, plusPfDecPlace));
                _watchPeak.PfStatus3_Max.SetValue(_MethodsMeasure.From(st.PfStatus3_Max, st.Pf3_Max, plusPfDecPlace));
                _watchPeak.PfStatus1_Min.SetValue(_MethodsMeasure.From(st.PfStatus1_Min, st.Pf1_Min, plusPfDecPlace));
                _watchPeak.PfStatus2_Min.SetValue(_MethodsMeasure.From(st.PfStatus2_Min, st.Pf2_Min, plusPfDecPlace));
                _watchPeak.PfStatus3_Min.SetValue(_MethodsMeasure.From(st.PfStatus3_Min, st.Pf3_Min, plusPfDecPlace));
            }
        }

        /// <summary>
        /// The order of steps matters: the outgoing panel is hidden before it is re-docked to
        /// Bottom, and only then is the incoming panel docked to Fill and shown. The control height
        /// then follows the recorded panel height, 42 collapsed or 512 expanded.
        /// </summary>
        private void DoShrink()
        {
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;

                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;

                Height = _hSummary + Padding.Vertical;
                // Both branches set the same 5-pixel bottom margin, which replaces the designer's
                // 10.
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

        /// <summary>
        /// Looks up the one entry matching (order, isMax) among six anonymous entries. An order
        /// outside 0..2 finds nothing and leaves the strip unchanged. The Max and Min entries
        /// differ only in their source fields and in which group panel supplies the colours.
        /// </summary>
        private void AlterBindingSummary(bool isMax, int order)
        {
            var foundList =
                new[]
                {
                    new {Order = 0, IsMax = true, TextMaxMin="Fd.1", TextFeeder="Max", SrcI = _watchPeak.I1_Max, SrcP= _watchPeak.P1_Max, SrcInfo = _watchPeak.PhaseInfo1, SrcCtrl = usTitleCurrent_Max},
                    new {Order = 1, IsMax = true, TextMaxMin="Fd.2", TextFeeder="Max", SrcI = _watchPeak.I2_Max, SrcP= _watchPeak.P2_Max, SrcInfo = _watchPeak.PhaseInfo2, SrcCtrl = usTitleCurrent_Max},
                    new {Order = 2, IsMax = true, TextMaxMin="Fd.3", TextFeeder="Max", SrcI = _watchPeak.I3_Max, SrcP= _watchPeak.P3_Max, SrcInfo = _watchPeak.PhaseInfo3, SrcCtrl = usTitleCurrent_Max},
                    new {Order = 0, IsMax = false, TextMaxMin="Fd.1", TextFeeder="Min", SrcI = _watchPeak.I1_Min, SrcP= _watchPeak.P1_Min, SrcInfo = _watchPeak.PhaseInfo1, SrcCtrl = usTitleCurrent_Min},
                    new {Order = 1, IsMax = false, TextMaxMin="Fd.2", TextFeeder="Min", SrcI = _watchPeak.I2_Min, SrcP= _watchPeak.P2_Min, SrcInfo = _watchPeak.PhaseInfo2, SrcCtrl = usTitleCurrent_Min},
                    new {Order = 2, IsMax = false, TextMaxMin="Fd.3", TextFeeder="Min", SrcI = _watchPeak.I3_Min, SrcP= _watchPeak.P3_Min, SrcInfo = _watchPeak.PhaseInfo3, SrcCtrl = usTitleCurrent_Min}
                };
            var found = foundList.FirstOrDefault(f => f.Order == order && f.IsMax == isMax);

            if (found != null)
            {
                // usAlterMaxMin receives the Max/Min word held in TextFeeder, and usAlterFeeder
                // receives the "Fd.n" label held in TextMaxMin.
                usAlterMaxMin.Text = found.TextFeeder;
                usAlterFeeder.Text = found.TextMaxMin;

                // The current box shows the chosen feeder's current as main text and its unit as
                // the third text; the power box below does the same for active power.
                BizBinding.AddBindings(found.SrcI, f => f.Text, usbI, _ConstantsMeas.ConvIValue);
                BizBinding.AddBindings(found.SrcI, f => f.Text3rd, usbI, _ConstantsMeas.ConvIUnit);

                BizBinding.AddBindings(found.SrcP, f => f.Text, usbP, _ConstantsMeas.ConvPValue);
                BizBinding.AddBindings(found.SrcP, f => f.Text3rd, usbP, _ConstantsMeas.ConvPUnit);

                // Both boxes show the selected feeder's info as their second text, replacing the
                // designer's "Fd.1".
                BizBinding.AddBindings(found.SrcInfo, f => f.Text2nd, usbI, _ConstantsMeas.ConvFeederInfo);
                BizBinding.AddBindings(found.SrcInfo, f => f.Text2nd, usbP, _ConstantsMeas.ConvFeederInfo);

                // Colours are copied once from the matching group panel. Max takes
                // usTitleCurrent_Max's band colours and Min takes usTitleCurrent_Min's explicit
                // (162,183,213) band with a white title.
                usSummaryI.BackColor = found.SrcCtrl.BandColor;
                usSummaryI.ForeColor = found.SrcCtrl.ForeColorTitle;
                usSummaryP.BackColor = found.SrcCtrl.BandColor;
                usSummaryP.ForeColor = found.SrcCtrl.ForeColorTitle;
            }
        }

        public void AlterAggregation(AggregationType type)
        {
            // Passes the demand group and both demand rows to AlterDemandText, with a flag that is
            // true only for AggregationType.Display.
            this.AlterDemandText(usTitleDemand_Max, ulIDemand_Max, ulPDemand_Max, type == AggregationType.Display);
        }

        #region [Event Handler]
        private void UbMaximize_Click(object sender, EventArgs e)
        {
            this.Shrinking = false;
        }

        private void UbMinimize_Click(object sender, EventArgs e)
        {
            this.Shrinking = true;
        }

        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double-click collapses; other buttons are ignored.
            if (e.Button == MouseButtons.Left) this.Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Also wired to usTopMinSub, so a double-click on either summary caption line expands
            // the view.
            if (e.Button == MouseButtons.Left) this.Shrinking = false;
        }
        
        private void UbClose_Click(object sender, EventArgs e)
        {
            // Hides the control rather than disposing it; it still holds its bindings and can be
            // shown again.
            this.Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            // The summary strip has its own close button because ubClose sits inside pMain, which
            // is hidden while collapsed.
            this.Visible = false;
        }

        private void UsAlterMaxMin_Click(object sender, EventArgs e)
        {
            // Flips between Max and Min while keeping the same feeder.
            _isMax = !_isMax;
            AlterBindingSummary(_isMax, _order);
        }

        private void UsAlterFeeder_Click(object sender, EventArgs e)
        {
            // Cycles the feeder 0 → 1 → 2 → 0; with _order at 2 the increment gives 3 and 3 % 3
            // resets it to 0.
            _order = ++_order % 3;
            AlterBindingSummary(_isMax, _order);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Never assigned by InitializeComponent, so Dispose skips it; the child controls are
        /// disposed through base.Dispose.
        /// </summary>
        private IContainer components = null;

        private Panel pMain;
        private UserGroupPanel usTitleCurrent_Max;
        private UserLabelQuintupleMulti ulI_Max;
        private UserLabelQuintuple ulHeader1;
        private UserLabelQuintupleMulti ulP_Max;
        private UserLabelQuintupleMulti ulQ_Max;
        private UserLabelQuintupleMulti ulIThd_Max;
        private UserLabelQuintuple ulHeader2;
        private UserGroupPanel usTitlePower_Max;
        private UserLabelQuintupleMulti ulITdd_Max;
        private UserLabelQuintupleMulti ulS_Max;
        private UserLabelQuintupleMulti ulK_Max;
        private UserLabelQuintupleMulti ulCrest_Max;
        private UserLabelQuintuple ulHeader3;
        private UserLabelQuintupleMulti ulIDemand_Max;
        private UserLabelQuintupleMulti ulPDemand_Max;
        private UserGroupPanel usTitleDemand_Max;
        private UserMenuTitle usTopMax;
        private Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserGroupPanel usTitleCurrent_Min;
        private UserLabelQuintuple ulHeader4;
        private UserLabelQuintupleMulti ulI_Min;
        private UserGroupPanel usTitlePower_Min;
        private UserLabelQuintuple ulHeader5;
        private UserLabelQuintupleMulti ulQ_Min;
        private UserLabelQuintupleMulti ulS_Min;
        private UserLabelQuintupleMulti ulP_Min;
        private UserLabelQuintupleMulti ulIFund_Min;
        private UserLabelQuintupleMulti ulIFund_Max;
        private UserButtonSide usAlterMaxMin;
        private UserMenuTitle usTopMinSub;
        private UserLabelQuintupleMulti ulPf_Max;
        private UserLabelQuintupleMulti ulPf_Min;
        private UserLabelQuintupleMulti ulPfState_Max;
        private UserLabelQuintupleMulti ulPfState_Min;
        private UserButtonSide usAlterFeeder;
        private UserShape usSummaryP;
        private UserBoardAlter usbP;
        private UserShape usSummaryI;
        private UserBoardAlter usbI;
        private UserMenuTitle usTopMinParent;
        private UserMenuTitle usTopMaxParent;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both panels as direct children of the control: pMain (922x510, docked Fill) and
        /// pSummary (922x40, docked Top, initially hidden). The constructor's first DoShrink then
        /// rearranges their docking, so the designer docking holds only until that point.
        /// </summary>
        private void InitializeComponent()
        {
            this.pMain = new Panel();
            this.usTopMaxParent = new UserMenuTitle();
            this.usTitleCurrent_Min = new UserGroupPanel();
            this.ulHeader4 = new UserLabelQuintuple();
            this.ulIFund_Min = new UserLabelQuintupleMulti();
            this.ulI_Min = new UserLabelQuintupleMulti();
            this.usTitlePower_Min = new UserGroupPanel();
            this.ulPfState_Min = new UserLabelQuintupleMulti();
            this.ulPf_Min = new UserLabelQuintupleMulti();
            this.ulHeader5 = new UserLabelQuintuple();
            this.ulQ_Min = new UserLabelQuintupleMulti();
            this.ulS_Min = new UserLabelQuintupleMulti();
            this.ulP_Min = new UserLabelQuintupleMulti();
            this.ubClose = new UserButtonSide();
            this.ubMinimize = new UserButtonSide();
            this.usTopMax = new UserMenuTitle();
            this.usTitleCurrent_Max = new UserGroupPanel();
            this.ulHeader1 = new UserLabelQuintuple();
            this.ulIFund_Max = new UserLabelQuintupleMulti();
            this.ulI_Max = new UserLabelQuintupleMulti();
            this.ulIThd_Max = new UserLabelQuintupleMulti();
            this.ulCrest_Max = new UserLabelQuintupleMulti();
            this.ulK_Max = new UserLabelQuintupleMulti();
            this.ulITdd_Max = new UserLabelQuintupleMulti();
            this.usTitleDemand_Max = new UserGroupPanel();
            this.ulHeader3 = new UserLabelQuintuple();
            this.ulPDemand_Max = new UserLabelQuintupleMulti();
            this.ulIDemand_Max = new UserLabelQuintupleMulti();
            this.usTitlePower_Max = new UserGroupPanel();
            this.ulPfState_Max = new UserLabelQuintupleMulti();
            this.ulPf_Max = new UserLabelQuintupleMulti();
            this.ulHeader2 = new UserLabelQuintuple();
            this.ulQ_Max = new UserLabelQuintupleMulti();
            this.ulS_Max = new UserLabelQuintupleMulti();
            this.ulP_Max = new UserLabelQuintupleMulti();
            this.pSummary = new Panel();
            this.usTopMinParent = new UserMenuTitle();
            this.usAlterFeeder = new UserButtonSide();
            this.usTopMinSub = new UserMenuTitle();
            this.usAlterMaxMin = new UserButtonSide();
            this.ubCloseAlter = new UserButtonSide();
            this.ubMaximize = new UserButtonSide();
            this.usTopMin = new UserMenuTitle();
            this.usSummaryP = new UserShape();
            this.usbP = new UserBoardAlter();
            this.usSummaryI = new UserShape();
            this.usbI = new UserBoardAlter();
            this.pMain.SuspendLayout();
            this.usTitleCurrent_Min.SuspendLayout();
            this.usTitlePower_Min.SuspendLayout();
            this.usTitleCurrent_Max.SuspendLayout();
            this.usTitleDemand_Max.SuspendLayout();
            this.usTitlePower_Max.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = Color.White;
            this.pMain.Controls.Add(this.usTopMaxParent);
            this.pMain.Controls.Add(this.usTitleCurrent_Min);
            this.pMain.Controls.Add(this.usTitlePower_Min);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleCurrent_Max);
            this.pMain.Controls.Add(this.usTitleDemand_Max);
            this.pMain.Controls.Add(this.usTitlePower_Max);
            this.pMain.Dock = DockStyle.Fill;
            this.pMain.ForeColor = Color.FromArgb(34, 41, 59);
            this.pMain.Location = new Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new Padding(5);
            this.pMain.Size = new Size(922, 510);
            this.pMain.TabIndex = 1;
            // 
            // usTopMaxParent
            // 
            this.usTopMaxParent.Alignment = StringAlignment.Far;
            this.usTopMaxParent.BorderColor = Color.White;
            this.usTopMaxParent.BorderColorAlternative = Color.White;
            this.usTopMaxParent.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTopMaxParent.ForeColor = Color.FromArgb(129, 178, 218);
            this.usTopMaxParent.Location = new Point(604, 5);
            this.usTopMaxParent.Margin = new Padding(0, 0, 0, 3);
            this.usTopMaxParent.Name = "usTopMaxParent";
            this.usTopMaxParent.Padding = new Padding(30, 0, 12, 0);
            this.usTopMaxParent.Size = new Size(276, 17);
            this.usTopMaxParent.TabIndex = 1;
            this.usTopMaxParent.Text = "≫ [00] VOL";
            // 
            // usTitleCurrent_Min
            // 
            this.usTitleCurrent_Min.Alignment = StringAlignment.Near;
            this.usTitleCurrent_Min.BandColor = Color.FromArgb(162, 183, 213);
            this.usTitleCurrent_Min.Controls.Add(this.ulHeader4);
            this.usTitleCurrent_Min.Controls.Add(this.ulIFund_Min);
            this.usTitleCurrent_Min.Controls.Add(this.ulI_Min);
            this.usTitleCurrent_Min.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleCurrent_Min.ForeColorTitle = Color.White;
            this.usTitleCurrent_Min.LineAlignment = StringAlignment.Near;
            this.usTitleCurrent_Min.Location = new Point(10, 270);
            this.usTitleCurrent_Min.Margin = new Padding(5);
            this.usTitleCurrent_Min.Name = "usTitleCurrent_Min";
            this.usTitleCurrent_Min.Padding = new Padding(9, 7, 5, 0);
            this.usTitleCurrent_Min.Size = new Size(446, 110);
            this.usTitleCurrent_Min.TabIndex = 5;
            this.usTitleCurrent_Min.Title = "Current Min";
            // 
            // ulHeader4
            // 
            this.ulHeader4.AllowNarrowSetWidth = true;
            this.ulHeader4.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader4.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader4.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulHeader4.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulHeader4.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulHeader4.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader4.ColCount = 3;
            this.ulHeader4.ColHeaderWidth = 191;
            this.ulHeader4.Enabled = false;
            this.ulHeader4.Font = new Font("Segoe UI", 8F);
            this.ulHeader4.ForeColor1 = Color.Empty;
            this.ulHeader4.ForeColor2 = Color.Empty;
            this.ulHeader4.ForeColor3 = Color.Empty;
            this.ulHeader4.ForeColor4 = Color.Empty;
            this.ulHeader4.ForeColor5 = Color.White;
            this.ulHeader4.Location = new Point(9, 33);
            this.ulHeader4.Margin = new Padding(0, 4, 0, 1);
            this.ulHeader4.Name = "ulHeader4";
            this.ulHeader4.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeader4.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeader4.Size = new Size(428, 11);
            this.ulHeader4.TabIndex = 0;
            this.ulHeader4.Text1 = "Feeder 1";
            this.ulHeader4.Text2 = "Feeder 2";
            this.ulHeader4.Text3 = "Feeder 3";
            this.ulHeader4.Text4 = "";
            this.ulHeader4.Text5 = "";
            // 
            // ulIFund_Min
            // 
            this.ulIFund_Min.Alignment = StringAlignment.Far;
            this.ulIFund_Min.AllowNarrowSetWidth = true;
            this.ulIFund_Min.BackColor = Color.White;
            this.ulIFund_Min.BackColor1 = Color.Empty;
            this.ulIFund_Min.BackColor2 = Color.Empty;
            this.ulIFund_Min.BackColor3 = Color.Empty;
            this.ulIFund_Min.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulIFund_Min.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulIFund_Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulIFund_Min.ColCount = 3;
            this.ulIFund_Min.ColHeaderWidth = 191;
            this.ulIFund_Min.Font = new Font("Segoe UI", 9F);
            this.ulIFund_Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulIFund_Min.ForeColor1 = Color.Empty;
            this.ulIFund_Min.ForeColor2 = Color.Empty;
            this.ulIFund_Min.ForeColor3 = Color.Empty;
            this.ulIFund_Min.ForeColor4 = Color.Empty;
            this.ulIFund_Min.ForeColor5 = Color.Empty;
            this.ulIFund_Min.Location = new Point(9, 74);
            this.ulIFund_Min.Margin = new Padding(0);
            this.ulIFund_Min.MaxRatio = 0.9F;
            this.ulIFund_Min.Name = "ulIFund_Min";
            this.ulIFund_Min.PortionDistance = 0F;
            this.ulIFund_Min.Size = new Size(428, 27);
            this.ulIFund_Min.TabIndex = 2;
            this.ulIFund_Min.Text = "Fund. Current [A]";
            this.ulIFund_Min.Text1 = "";
            this.ulIFund_Min.Text2 = "";
            this.ulIFund_Min.Text3 = "";
            this.ulIFund_Min.Text4 = "";
            this.ulIFund_Min.Text5 = null;
            this.ulIFund_Min.TextUnder1 = null;
            this.ulIFund_Min.TextUnder2 = null;
            this.ulIFund_Min.TextUnder3 = null;
            this.ulIFund_Min.TextUnder4 = null;
            this.ulIFund_Min.TextUnder5 = null;
            // 
            // ulI_Min
            // 
            this.ulI_Min.Alignment = StringAlignment.Far;
            this.ulI_Min.AllowNarrowSetWidth = true;
            this.ulI_Min.BackColor = Color.White;
            this.ulI_Min.BackColor1 = Color.Empty;
            this.ulI_Min.BackColor2 = Color.Empty;
            this.ulI_Min.BackColor3 = Color.Empty;
            this.ulI_Min.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulI_Min.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulI_Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulI_Min.ColCount = 3;
            this.ulI_Min.ColHeaderWidth = 191;
            this.ulI_Min.Font = new Font("Segoe UI", 9F);
            this.ulI_Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulI_Min.ForeColor1 = Color.Empty;
            this.ulI_Min.ForeColor2 = Color.Empty;
            this.ulI_Min.ForeColor3 = Color.Empty;
            this.ulI_Min.ForeColor4 = Color.Empty;
            this.ulI_Min.ForeColor5 = Color.Empty;
            this.ulI_Min.Location = new Point(9, 44);
            this.ulI_Min.Margin = new Padding(0);
            this.ulI_Min.MaxRatio = 0.9F;
            this.ulI_Min.Name = "ulI_Min";
            this.ulI_Min.Padding = new Padding(0, 0, 0, 3);
            this.ulI_Min.PortionDistance = 0F;
            this.ulI_Min.Size = new Size(428, 30);
            this.ulI_Min.TabIndex = 1;
            this.ulI_Min.Text = "Current [A]";
            this.ulI_Min.Text1 = "";
            this.ulI_Min.Text2 = "";
            this.ulI_Min.Text3 = "";
            this.ulI_Min.Text4 = "";
            this.ulI_Min.Text5 = null;
            this.ulI_Min.TextUnder1 = null;
            this.ulI_Min.TextUnder2 = null;
            this.ulI_Min.TextUnder3 = null;
            this.ulI_Min.TextUnder4 = null;
            this.ulI_Min.TextUnder5 = null;
            // 
            // usTitlePower_Min
            // 
            this.usTitlePower_Min.Alignment = StringAlignment.Near;
            this.usTitlePower_Min.BandColor = Color.FromArgb(162, 183, 213);
            this.usTitlePower_Min.Controls.Add(this.ulPfState_Min);
            this.usTitlePower_Min.Controls.Add(this.ulPf_Min);
            this.usTitlePower_Min.Controls.Add(this.ulHeader5);
            this.usTitlePower_Min.Controls.Add(this.ulQ_Min);
            this.usTitlePower_Min.Controls.Add(this.ulS_Min);
            this.usTitlePower_Min.Controls.Add(this.ulP_Min);
            this.usTitlePower_Min.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitlePower_Min.ForeColorTitle = Color.White;
            this.usTitlePower_Min.LineAlignment = StringAlignment.Near;
            this.usTitlePower_Min.Location = new Point(466, 240);
            this.usTitlePower_Min.Margin = new Padding(5);
            this.usTitlePower_Min.Name = "usTitlePower_Min";
            this.usTitlePower_Min.Padding = new Padding(9, 7, 5, 0);
            this.usTitlePower_Min.Size = new Size(446, 200);
            this.usTitlePower_Min.TabIndex = 8;
            this.usTitlePower_Min.Title = "Power Min";
            // 
            // ulPfState_Min
            // 
            this.ulPfState_Min.Alignment = StringAlignment.Far;
            this.ulPfState_Min.AllowNarrowSetWidth = true;
            this.ulPfState_Min.BackColor = Color.White;
            this.ulPfState_Min.BackColor1 = Color.Empty;
            this.ulPfState_Min.BackColor2 = Color.Empty;
            this.ulPfState_Min.BackColor3 = Color.Empty;
            this.ulPfState_Min.BackColor4 = Color.Empty;
            this.ulPfState_Min.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulPfState_Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPfState_Min.ColCount = 3;
            this.ulPfState_Min.ColHeaderWidth = 191;
            this.ulPfState_Min.Font = new Font("Segoe UI", 9F);
            this.ulPfState_Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulPfState_Min.ForeColor1 = Color.Empty;
            this.ulPfState_Min.ForeColor2 = Color.Empty;
            this.ulPfState_Min.ForeColor3 = Color.Empty;
            this.ulPfState_Min.ForeColor4 = Color.Empty;
            this.ulPfState_Min.ForeColor5 = Color.Empty;
            this.ulPfState_Min.Location = new Point(9, 134);
            this.ulPfState_Min.Margin = new Padding(0);
            this.ulPfState_Min.MaxRatio = 0.9F;
            this.ulPfState_Min.Name = "ulPfState_Min";
            this.ulPfState_Min.Padding = new Padding(0, 0, 0, 3);
            this.ulPfState_Min.PortionDistance = 0F;
            this.ulPfState_Min.Size = new Size(428, 30);
            this.ulPfState_Min.TabIndex = 4;
            this.ulPfState_Min.Text = "Phase Angle Status";
            this.ulPfState_Min.Text1 = "";
            this.ulPfState_Min.Text2 = "";
            this.ulPfState_Min.Text3 = "";
            this.ulPfState_Min.Text4 = "";
            this.ulPfState_Min.Text5 = null;
            this.ulPfState_Min.TextUnder1 = null;
            this.ulPfState_Min.TextUnder2 = null;
            this.ulPfState_Min.TextUnder3 = null;
            this.ulPfState_Min.TextUnder4 = null;
            this.ulPfState_Min.TextUnder5 = null;
            // 
            // ulPf_Min
            // 
            this.ulPf_Min.Alignment = StringAlignment.Far;
            this.ulPf_Min.AllowNarrowSetWidth = true;
            this.ulPf_Min.BackColor = Color.White;
            this.ulPf_Min.BackColor1 = Color.Empty;
            this.ulPf_Min.BackColor2 = Color.Empty;
            this.ulPf_Min.BackColor3 = Color.Empty;
            this.ulPf_Min.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulPf_Min.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulPf_Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPf_Min.ColCount = 3;
            this.ulPf_Min.ColHeaderWidth = 191;
            this.ulPf_Min.Font = new Font("Segoe UI", 9F);
            this.ulPf_Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulPf_Min.ForeColor1 = Color.Empty;
            this.ulPf_Min.ForeColor2 = Color.Empty;
            this.ulPf_Min.ForeColor3 = Color.Empty;
            this.ulPf_Min.ForeColor4 = Color.Empty;
            this.ulPf_Min.ForeColor5 = Color.Empty;
            this.ulPf_Min.Location = new Point(9, 164);
            this.ulPf_Min.Margin = new Padding(0);
            this.ulPf_Min.MaxRatio = 0.9F;
            this.ulPf_Min.Name = "ulPf_Min";
            this.ulPf_Min.PortionDistance = 0F;
            this.ulPf_Min.Size = new Size(428, 27);
            this.ulPf_Min.TabIndex = 5;
            this.ulPf_Min.Text = "Power Factor";
            this.ulPf_Min.Text1 = "";
            this.ulPf_Min.Text2 = "";
            this.ulPf_Min.Text3 = "";
            this.ulPf_Min.Text4 = "";
            this.ulPf_Min.Text5 = null;
            this.ulPf_Min.TextUnder1 = null;
            this.ulPf_Min.TextUnder2 = null;
            this.ulPf_Min.TextUnder3 = null;
            this.ulPf_Min.TextUnder4 = null;
            this.ulPf_Min.TextUnder5 = null;
            // 
            // ulHeader5
            // 
            this.ulHeader5.AllowNarrowSetWidth = true;
            this.ulHeader5.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader5.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader5.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulHeader5.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulHeader5.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulHeader5.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader5.ColCount = 3;
            this.ulHeader5.ColHeaderWidth = 191;
            this.ulHeader5.Enabled = false;
            this.ulHeader5.Font = new Font("Segoe UI", 8F);
            this.ulHeader5.ForeColor1 = Color.Empty;
            this.ulHeader5.ForeColor2 = Color.Empty;
            this.ulHeader5.ForeColor3 = Color.Empty;
            this.ulHeader5.ForeColor4 = Color.Empty;
            this.ulHeader5.ForeColor5 = Color.White;
            this.ulHeader5.Location = new Point(9, 33);
            this.ulHeader5.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader5.Name = "ulHeader5";
            this.ulHeader5.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeader5.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeader5.Size = new Size(428, 11);
            this.ulHeader5.TabIndex = 0;
            this.ulHeader5.Text1 = "Feeder 1";
            this.ulHeader5.Text2 = "Feeder 2";
            this.ulHeader5.Text3 = "Feeder 3";
            this.ulHeader5.Text4 = "";
            this.ulHeader5.Text5 = "";
            // 
            // ulQ_Min
            // 
            this.ulQ_Min.Alignment = StringAlignment.Far;
            this.ulQ_Min.AllowNarrowSetWidth = true;
            this.ulQ_Min.BackColor = Color.White;
            this.ulQ_Min.BackColor1 = Color.Empty;
            this.ulQ_Min.BackColor2 = Color.Empty;
            this.ulQ_Min.BackColor3 = Color.Empty;
            this.ulQ_Min.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulQ_Min.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulQ_Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulQ_Min.ColCount = 3;
            this.ulQ_Min.ColHeaderWidth = 191;
            this.ulQ_Min.Font = new Font("Segoe UI", 9F);
            this.ulQ_Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulQ_Min.ForeColor1 = Color.Empty;
            this.ulQ_Min.ForeColor2 = Color.Empty;
            this.ulQ_Min.ForeColor3 = Color.Empty;
            this.ulQ_Min.ForeColor4 = Color.Empty;
            this.ulQ_Min.ForeColor5 = Color.Empty;
            this.ulQ_Min.Location = new Point(9, 74);
            this.ulQ_Min.Margin = new Padding(0);
            this.ulQ_Min.MaxRatio = 0.9F;
            this.ulQ_Min.Name = "ulQ_Min";
            this.ulQ_Min.Padding = new Padding(0, 0, 0, 3);
            this.ulQ_Min.PortionDistance = 0F;
            this.ulQ_Min.Size = new Size(428, 30);
            this.ulQ_Min.TabIndex = 2;
            this.ulQ_Min.Text = "Reactive Power [VAR]";
            this.ulQ_Min.Text1 = "";
            this.ulQ_Min.Text2 = "";
            this.ulQ_Min.Text3 = "";
            this.ulQ_Min.Text4 = "";
            this.ulQ_Min.Text5 = null;
            this.ulQ_Min.TextUnder1 = null;
            this.ulQ_Min.TextUnder2 = null;
            this.ulQ_Min.TextUnder3 = null;
            this.ulQ_Min.TextUnder4 = null;
            this.ulQ_Min.TextUnder5 = null;
            // 
            // ulS_Min
            // 
            this.ulS_Min.Alignment = StringAlignment.Far;
            this.ulS_Min.AllowNarrowSetWidth = true;
            this.ulS_Min.BackColor = Color.White;
            this.ulS_Min.BackColor1 = Color.Empty;
            this.ulS_Min.BackColor2 = Color.Empty;
            this.ulS_Min.BackColor3 = Color.Empty;
            this.ulS_Min.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulS_Min.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulS_Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulS_Min.ColCount = 3;
            this.ulS_Min.ColHeaderWidth = 191;
            this.ulS_Min.Font = new Font("Segoe UI", 9F);
            this.ulS_Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulS_Min.ForeColor1 = Color.Empty;
            this.ulS_Min.ForeColor2 = Color.Empty;
            this.ulS_Min.ForeColor3 = Color.Empty;
            this.ulS_Min.ForeColor4 = Color.Empty;
            this.ulS_Min.ForeColor5 = Color.Empty;
            this.ulS_Min.Location = new Point(9, 104);
            this.ulS_Min.Margin = new Padding(0);
            this.ulS_Min.MaxRatio = 0.9F;
            this.ulS_Min.Name = "ulS_Min";
            this.ulS_Min.Padding = new Padding(0, 0, 0, 3);
            this.ulS_Min.PortionDistance = 0F;
            this.ulS_Min.Size = new Size(428, 30);
            this.ulS_Min.TabIndex = 3;
            this.ulS_Min.Text = "Apparent Power [VA]";
            this.ulS_Min.Text1 = "";
            this.ulS_Min.Text2 = "";
            this.ulS_Min.Text3 = "";
            this.ulS_Min.Text4 = "";
            this.ulS_Min.Text5 = null;
            this.ulS_Min.TextUnder1 = null;
            this.ulS_Min.TextUnder2 = null;
            this.ulS_Min.TextUnder3 = null;
            this.ulS_Min.TextUnder4 = null;
            this.ulS_Min.TextUnder5 = null;
            // 
            // ulP_Min
            // 
            this.ulP_Min.Alignment = StringAlignment.Far;
            this.ulP_Min.AllowNarrowSetWidth = true;
            this.ulP_Min.BackColor = Color.White;
            this.ulP_Min.BackColor1 = Color.Empty;
            this.ulP_Min.BackColor2 = Color.Empty;
            this.ulP_Min.BackColor3 = Color.Empty;
            this.ulP_Min.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulP_Min.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulP_Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulP_Min.ColCount = 3;
            this.ulP_Min.ColHeaderWidth = 191;
            this.ulP_Min.Font = new Font("Segoe UI", 9F);
            this.ulP_Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulP_Min.ForeColor1 = Color.Empty;
            this.ulP_Min.ForeColor2 = Color.Empty;
            this.ulP_Min.ForeColor3 = Color.Empty;
            this.ulP_Min.ForeColor4 = Color.Empty;
            this.ulP_Min.ForeColor5 = Color.Empty;
            this.ulP_Min.Location = new Point(9, 44);
            this.ulP_Min.Margin = new Padding(0);
            this.ulP_Min.MaxRatio = 0.9F;
            this.ulP_Min.Name = "ulP_Min";
            this.ulP_Min.Padding = new Padding(0, 0, 0, 3);
            this.ulP_Min.PortionDistance = 0F;
            this.ulP_Min.Size = new Size(428, 30);
            this.ulP_Min.TabIndex = 1;
            this.ulP_Min.Text = "Active Power [W]";
            this.ulP_Min.Text1 = "";
            this.ulP_Min.Text2 = "";
            this.ulP_Min.Text3 = "";
            this.ulP_Min.Text4 = "";
            this.ulP_Min.Text5 = null;
            this.ulP_Min.TextUnder1 = null;
            this.ulP_Min.TextUnder2 = null;
            this.ulP_Min.TextUnder3 = null;
            this.ulP_Min.TextUnder4 = null;
            this.ulP_Min.TextUnder5 = null;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Marlett", 9F);
            this.ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new Point(900, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new Point(1, 0);
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 3;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // ubMinimize
            // 
            this.ubMinimize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubMinimize.BorderCorner = 0;
            this.ubMinimize.BorderWidth = 0;
            this.ubMinimize.Font = new Font("Marlett", 9F);
            this.ubMinimize.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubMinimize.Location = new Point(883, 6);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new Point(1, 0);
            this.ubMinimize.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubMinimize.Size = new Size(16, 16);
            this.ubMinimize.TabIndex = 2;
            this.ubMinimize.TabStop = false;
            this.ubMinimize.Text = "5";
            this.ubMinimize.Click += new EventHandler(this.UbMinimize_Click);
            // 
            // usTopMax
            // 
            this.usTopMax.Alignment = StringAlignment.Near;
            this.usTopMax.BackColor = Color.White;
            this.usTopMax.BorderColor = Color.White;
            this.usTopMax.BorderColorAlternative = Color.White;
            this.usTopMax.Dock = DockStyle.Top;
            this.usTopMax.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTopMax.Location = new Point(5, 5);
            this.usTopMax.Margin = new Padding(0, 0, 0, 3);
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new Point(13, 0);
            this.usTopMax.Size = new Size(912, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Daldadex 2550CM-3P";
            this.usTopMax.MouseDoubleClick += new MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleCurrent_Max
            // 
            this.usTitleCurrent_Max.Alignment = StringAlignment.Near;
            this.usTitleCurrent_Max.Controls.Add(this.ulHeader1);
            this.usTitleCurrent_Max.Controls.Add(this.ulIFund_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulI_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulIThd_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulCrest_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulK_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulITdd_Max);
            this.usTitleCurrent_Max.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleCurrent_Max.LineAlignment = StringAlignment.Near;
            this.usTitleCurrent_Max.Location = new Point(10, 30);
            this.usTitleCurrent_Max.Margin = new Padding(5);
            this.usTitleCurrent_Max.Name = "usTitleCurrent_Max";
            this.usTitleCurrent_Max.Padding = new Padding(9, 7, 5, 0);
            this.usTitleCurrent_Max.Size = new Size(446, 230);
            this.usTitleCurrent_Max.TabIndex = 4;
            this.usTitleCurrent_Max.Title = "Current Max";
            // 
            // ulHeader1
            // 
            this.ulHeader1.AllowNarrowSetWidth = true;
            this.ulHeader1.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulHeader1.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulHeader1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader1.ColCount = 3;
            this.ulHeader1.ColHeaderWidth = 191;
            this.ulHeader1.Enabled = false;
            this.ulHeader1.Font = new Font("Segoe UI", 8F);
            this.ulHeader1.ForeColor1 = Color.Empty;
            this.ulHeader1.ForeColor2 = Color.Empty;
            this.ulHeader1.ForeColor3 = Color.Empty;
            this.ulHeader1.ForeColor4 = Color.Empty;
            this.ulHeader1.ForeColor5 = Color.White;
            this.ulHeader1.Location = new Point(9, 33);
            this.ulHeader1.Margin = new Padding(0, 4, 0, 1);
            this.ulHeader1.Name = "ulHeader1";
            this.ulHeader1.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeader1.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeader1.Size = new Size(428, 11);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "Feeder 1";
            this.ulHeader1.Text2 = "Feeder 2";
            this.ulHeader1.Text3 = "Feeder 3";
            this.ulHeader1.Text4 = "";
            this.ulHeader1.Text5 = "";
            // 
            // ulIFund_Max
            // 
            this.ulIFund_Max.Alignment = StringAlignment.Far;
            this.ulIFund_Max.AllowNarrowSetWidth = true;
            this.ulIFund_Max.BackColor = Color.White;
            this.ulIFund_Max.BackColor1 = Color.Empty;
            this.ulIFund_Max.BackColor2 = Color.Empty;
            this.ulIFund_Max.BackColor3 = Color.Empty;
            this.ulIFund_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulIFund_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulIFund_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulIFund_Max.ColCount = 3;
            this.ulIFund_Max.ColHeaderWidth = 191;
            this.ulIFund_Max.Font = new Font("Segoe UI", 9F);
            this.ulIFund_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulIFund_Max.ForeColor1 = Color.Empty;
            this.ulIFund_Max.ForeColor2 = Color.Empty;
            this.ulIFund_Max.ForeColor3 = Color.Empty;
            this.ulIFund_Max.ForeColor4 = Color.Empty;
            this.ulIFund_Max.ForeColor5 = Color.Empty;
            this.ulIFund_Max.Location = new Point(9, 74);
            this.ulIFund_Max.Margin = new Padding(0);
            this.ulIFund_Max.MaxRatio = 0.9F;
            this.ulIFund_Max.Name = "ulIFund_Max";
            this.ulIFund_Max.Padding = new Padding(0, 0, 0, 3);
            this.ulIFund_Max.PortionDistance = 0F;
            this.ulIFund_Max.Size = new Size(428, 30);
            this.ulIFund_Max.TabIndex = 2;
            this.ulIFund_Max.Text = "Fund. Current [A]";
            this.ulIFund_Max.Text1 = "";
            this.ulIFund_Max.Text2 = "";
            this.ulIFund_Max.Text3 = "";
            this.ulIFund_Max.Text4 = "";
            this.ulIFund_Max.Text5 = null;
            this.ulIFund_Max.TextUnder1 = null;
            this.ulIFund_Max.TextUnder2 = null;
            this.ulIFund_Max.TextUnder3 = null;
            this.ulIFund_Max.TextUnder4 = null;
            this.ulIFund_Max.TextUnder5 = null;
            // 
            // ulI_Max
            // 
            this.ulI_Max.Alignment = StringAlignment.Far;
            this.ulI_Max.AllowNarrowSetWidth = true;
            this.ulI_Max.BackColor = Color.White;
            this.ulI_Max.BackColor1 = Color.Empty;
            this.ulI_Max.BackColor2 = Color.Empty;
            this.ulI_Max.BackColor3 = Color.Empty;
            this.ulI_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulI_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulI_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulI_Max.ColCount = 3;
            this.ulI_Max.ColHeaderWidth = 191;
            this.ulI_Max.Font = new Font("Segoe UI", 9F);
            this.ulI_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulI_Max.ForeColor1 = Color.Empty;
            this.ulI_Max.ForeColor2 = Color.Empty;
            this.ulI_Max.ForeColor3 = Color.Empty;
            this.ulI_Max.ForeColor4 = Color.Empty;
            this.ulI_Max.ForeColor5 = Color.Empty;
            this.ulI_Max.Location = new Point(9, 44);
            this.ulI_Max.Margin = new Padding(0);
            this.ulI_Max.MaxRatio = 0.9F;
            this.ulI_Max.Name = "ulI_Max";
            this.ulI_Max.Padding = new Padding(0, 0, 0, 3);
            this.ulI_Max.PortionDistance = 0F;
            this.ulI_Max.Size = new Size(428, 30);
            this.ulI_Max.TabIndex = 1;
            this.ulI_Max.Text = "Current [A]";
            this.ulI_Max.Text1 = "";
            this.ulI_Max.Text2 = "";
            this.ulI_Max.Text3 = "";
            this.ulI_Max.Text4 = "";
            this.ulI_Max.Text5 = null;
            this.ulI_Max.TextUnder1 = null;
            this.ulI_Max.TextUnder2 = null;
            this.ulI_Max.TextUnder3 = null;
            this.ulI_Max.TextUnder4 = null;
            this.ulI_Max.TextUnder5 = null;
            // 
            // ulIThd_Max
            // 
            this.ulIThd_Max.Alignment = StringAlignment.Far;
            this.ulIThd_Max.AllowNarrowSetWidth = true;
            this.ulIThd_Max.BackColor = Color.White;
            this.ulIThd_Max.BackColor1 = Color.Empty;
            this.ulIThd_Max.BackColor2 = Color.Empty;
            this.ulIThd_Max.BackColor3 = Color.Empty;
            this.ulIThd_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulIThd_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulIThd_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulIThd_Max.ColCount = 3;
            this.ulIThd_Max.ColHeaderWidth = 191;
            this.ulIThd_Max.Font = new Font("Segoe UI", 9F);
            this.ulIThd_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulIThd_Max.ForeColor1 = Color.Empty;
            this.ulIThd_Max.ForeColor2 = Color.Empty;
            this.ulIThd_Max.ForeColor3 = Color.Empty;
            this.ulIThd_Max.ForeColor4 = Color.Empty;
            this.ulIThd_Max.ForeColor5 = Color.Empty;
            this.ulIThd_Max.Location = new Point(9, 104);
            this.ulIThd_Max.Margin = new Padding(0);
            this.ulIThd_Max.MaxRatio = 0.9F;
            this.ulIThd_Max.Name = "ulIThd_Max";
            this.ulIThd_Max.Padding = new Padding(0, 0, 0, 3);
            this.ulIThd_Max.PortionDistance = 0F;
            this.ulIThd_Max.Size = new Size(428, 30);
            this.ulIThd_Max.TabIndex = 3;
            this.ulIThd_Max.Text = "Current THD [%]";
            this.ulIThd_Max.Text1 = "";
            this.ulIThd_Max.Text2 = "";
            this.ulIThd_Max.Text3 = "";
            this.ulIThd_Max.Text4 = "";
            this.ulIThd_Max.Text5 = null;
            this.ulIThd_Max.TextUnder1 = null;
            this.ulIThd_Max.TextUnder2 = null;
            this.ulIThd_Max.TextUnder3 = null;
            this.ulIThd_Max.TextUnder4 = null;
            this.ulIThd_Max.TextUnder5 = null;
            // 
            // ulCrest_Max
            // 
            this.ulCrest_Max.Alignment = StringAlignment.Far;
            this.ulCrest_Max.AllowNarrowSetWidth = true;
            this.ulCrest_Max.BackColor = Color.White;
            this.ulCrest_Max.BackColor1 = Color.Empty;
            this.ulCrest_Max.BackColor2 = Color.Empty;
            this.ulCrest_Max.BackColor3 = Color.Empty;
            this.ulCrest_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulCrest_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulCrest_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulCrest_Max.ColCount = 3;
            this.ulCrest_Max.ColHeaderWidth = 191;
            this.ulCrest_Max.Font = new Font("Segoe UI", 9F);
            this.ulCrest_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulCrest_Max.ForeColor1 = Color.Empty;
            this.ulCrest_Max.ForeColor2 = Color.Empty;
            this.ulCrest_Max.ForeColor3 = Color.Empty;
            this.ulCrest_Max.ForeColor4 = Color.Empty;
            this.ulCrest_Max.ForeColor5 = Color.Empty;
            this.ulCrest_Max.Location = new Point(9, 164);
            this.ulCrest_Max.Margin = new Padding(0);
            this.ulCrest_Max.MaxRatio = 0.9F;
            this.ulCrest_Max.Name = "ulCrest_Max";
            this.ulCrest_Max.Padding = new Padding(0, 0, 0, 3);
            this.ulCrest_Max.PortionDistance = 0F;
            this.ulCrest_Max.Size = new Size(428, 30);
            this.ulCrest_Max.TabIndex = 5;
            this.ulCrest_Max.Text = "Crest Factor";
            this.ulCrest_Max.Text1 = "";
            this.ulCrest_Max.Text2 = "";
            this.ulCrest_Max.Text3 = "";
            this.ulCrest_Max.Text4 = "";
            this.ulCrest_Max.Text5 = null;
            this.ulCrest_Max.TextUnder1 = null;
            this.ulCrest_Max.TextUnder2 = null;
            this.ulCrest_Max.TextUnder3 = null;
            this.ulCrest_Max.TextUnder4 = null;
            this.ulCrest_Max.TextUnder5 = null;
            // 
            // ulK_Max
            // 
            this.ulK_Max.Alignment = StringAlignment.Far;
            this.ulK_Max.AllowNarrowSetWidth = true;
            this.ulK_Max.BackColor = Color.White;
            this.ulK_Max.BackColor1 = Color.Empty;
            this.ulK_Max.BackColor2 = Color.Empty;
            this.ulK_Max.BackColor3 = Color.Empty;
            this.ulK_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulK_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulK_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulK_Max.ColCount = 3;
            this.ulK_Max.ColHeaderWidth = 191;
            this.ulK_Max.Font = new Font("Segoe UI", 9F);
            this.ulK_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulK_Max.ForeColor1 = Color.Empty;
            this.ulK_Max.ForeColor2 = Color.Empty;
            this.ulK_Max.ForeColor3 = Color.Empty;
            this.ulK_Max.ForeColor4 = Color.Empty;
            this.ulK_Max.ForeColor5 = Color.Empty;
            this.ulK_Max.Location = new Point(9, 194);
            this.ulK_Max.Margin = new Padding(0);
            this.ulK_Max.MaxRatio = 0.9F;
            this.ulK_Max.Name = "ulK_Max";
            this.ulK_Max.PortionDistance = 0F;
            this.ulK_Max.Size = new Size(428, 27);
            this.ulK_Max.TabIndex = 6;
            this.ulK_Max.Text = "K-Factor";
            this.ulK_Max.Text1 = "";
            this.ulK_Max.Text2 = "";
            this.ulK_Max.Text3 = "";
            this.ulK_Max.Text4 = "";
            this.ulK_Max.Text5 = null;
            this.ulK_Max.TextUnder1 = null;
            this.ulK_Max.TextUnder2 = null;
            this.ulK_Max.TextUnder3 = null;
            this.ulK_Max.TextUnder4 = null;
            this.ulK_Max.TextUnder5 = null;
            // 
            // ulITdd_Max
            // 
            this.ulITdd_Max.Alignment = StringAlignment.Far;
            this.ulITdd_Max.AllowNarrowSetWidth = true;
            this.ulITdd_Max.BackColor = Color.White;
            this.ulITdd_Max.BackColor1 = Color.Empty;
            this.ulITdd_Max.BackColor2 = Color.Empty;
            this.ulITdd_Max.BackColor3 = Color.Empty;
            this.ulITdd_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulITdd_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulITdd_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulITdd_Max.ColCount = 3;
            this.ulITdd_Max.ColHeaderWidth = 191;
            this.ulITdd_Max.Font = new Font("Segoe UI", 9F);
            this.ulITdd_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulITdd_Max.ForeColor1 = Color.Empty;
            this.ulITdd_Max.ForeColor2 = Color.Empty;
            this.ulITdd_Max.ForeColor3 = Color.Empty;
            this.ulITdd_Max.ForeColor4 = Color.Empty;
            this.ulITdd_Max.ForeColor5 = Color.Empty;
            this.ulITdd_Max.Location = new Point(9, 134);
            this.ulITdd_Max.Margin = new Padding(0);
            this.ulITdd_Max.MaxRatio = 0.9F;
            this.ulITdd_Max.Name = "ulITdd_Max";
            this.ulITdd_Max.Padding = new Padding(0, 0, 0, 3);
            this.ulITdd_Max.PortionDistance = 0F;
            this.ulITdd_Max.Size = new Size(428, 30);
            this.ulITdd_Max.TabIndex = 4;
            this.ulITdd_Max.Text = "Current TDD [%]";
            this.ulITdd_Max.Text1 = "";
            this.ulITdd_Max.Text2 = "";
            this.ulITdd_Max.Text3 = "";
            this.ulITdd_Max.Text4 = "";
            this.ulITdd_Max.Text5 = null;
            this.ulITdd_Max.TextUnder1 = null;
            this.ulITdd_Max.TextUnder2 = null;
            this.ulITdd_Max.TextUnder3 = null;
            this.ulITdd_Max.TextUnder4 = null;
            this.ulITdd_Max.TextUnder5 = null;
            // 
            // usTitleDemand_Max
            // 
            this.usTitleDemand_Max.Alignment = StringAlignment.Near;
            this.usTitleDemand_Max.Controls.Add(this.ulHeader3);
            this.usTitleDemand_Max.Controls.Add(this.ulPDemand_Max);
            this.usTitleDemand_Max.Controls.Add(this.ulIDemand_Max);
            this.usTitleDemand_Max.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleDemand_Max.LineAlignment = StringAlignment.Near;
            this.usTitleDemand_Max.Location = new Point(10, 390);
            this.usTitleDemand_Max.Margin = new Padding(5);
            this.usTitleDemand_Max.Name = "usTitleDemand_Max";
            this.usTitleDemand_Max.Padding = new Padding(9, 7, 5, 0);
            this.usTitleDemand_Max.Size = new Size(446, 110);
            this.usTitleDemand_Max.TabIndex = 6;
            this.usTitleDemand_Max.Title = "Demand Max";
            // 
            // ulHeader3
            // 
            this.ulHeader3.AllowNarrowSetWidth = true;
            this.ulHeader3.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader3.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader3.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulHeader3.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulHeader3.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulHeader3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader3.ColCount = 3;
            this.ulHeader3.ColHeaderWidth = 191;
            this.ulHeader3.Enabled = false;
            this.ulHeader3.Font = new Font("Segoe UI", 8F);
            this.ulHeader3.ForeColor1 = Color.Empty;
            this.ulHeader3.ForeColor2 = Color.Empty;
            this.ulHeader3.ForeColor3 = Color.Empty;
            this.ulHeader3.ForeColor4 = Color.Empty;
            this.ulHeader3.ForeColor5 = Color.Empty;
            this.ulHeader3.Location = new Point(9, 33);
            this.ulHeader3.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader3.Name = "ulHeader3";
            this.ulHeader3.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeader3.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeader3.Size = new Size(428, 11);
            this.ulHeader3.TabIndex = 0;
            this.ulHeader3.Text1 = "Feeder 1";
            this.ulHeader3.Text2 = "Feeder 2";
            this.ulHeader3.Text3 = "Feeder 3";
            this.ulHeader3.Text4 = "";
            this.ulHeader3.Text5 = "";
            // 
            // ulPDemand_Max
            // 
            this.ulPDemand_Max.Alignment = StringAlignment.Far;
            this.ulPDemand_Max.AllowNarrowSetWidth = true;
            this.ulPDemand_Max.BackColor = Color.White;
            this.ulPDemand_Max.BackColor1 = Color.Empty;
            this.ulPDemand_Max.BackColor2 = Color.Empty;
            this.ulPDemand_Max.BackColor3 = Color.Empty;
            this.ulPDemand_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulPDemand_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulPDemand_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPDemand_Max.ColCount = 3;
            this.ulPDemand_Max.ColHeaderWidth = 191;
            this.ulPDemand_Max.Font = new Font("Segoe UI", 9F);
            this.ulPDemand_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulPDemand_Max.ForeColor1 = Color.Empty;
            this.ulPDemand_Max.ForeColor2 = Color.Empty;
            this.ulPDemand_Max.ForeColor3 = Color.Empty;
            this.ulPDemand_Max.ForeColor4 = Color.Empty;
            this.ulPDemand_Max.ForeColor5 = Color.Empty;
            this.ulPDemand_Max.Location = new Point(9, 74);
            this.ulPDemand_Max.Margin = new Padding(0);
            this.ulPDemand_Max.MaxRatio = 0.9F;
            this.ulPDemand_Max.Name = "ulPDemand_Max";
            this.ulPDemand_Max.PortionDistance = 0F;
            this.ulPDemand_Max.Size = new Size(428, 27);
            this.ulPDemand_Max.TabIndex = 2;
            this.ulPDemand_Max.Text = "Demand Power [W]";
            this.ulPDemand_Max.Text1 = "";
            this.ulPDemand_Max.Text2 = "";
            this.ulPDemand_Max.Text3 = "";
            this.ulPDemand_Max.Text4 = "";
            this.ulPDemand_Max.Text5 = null;
            this.ulPDemand_Max.TextUnder1 = null;
            this.ulPDemand_Max.TextUnder2 = null;
            this.ulPDemand_Max.TextUnder3 = null;
            this.ulPDemand_Max.TextUnder4 = null;
            this.ulPDemand_Max.TextUnder5 = null;
            // 
            // ulIDemand_Max
            // 
            this.ulIDemand_Max.Alignment = StringAlignment.Far;
            this.ulIDemand_Max.AllowNarrowSetWidth = true;
            this.ulIDemand_Max.BackColor = Color.White;
            this.ulIDemand_Max.BackColor1 = Color.Empty;
            this.ulIDemand_Max.BackColor2 = Color.Empty;
            this.ulIDemand_Max.BackColor3 = Color.Empty;
            this.ulIDemand_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulIDemand_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulIDemand_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulIDemand_Max.ColCount = 3;
            this.ulIDemand_Max.ColHeaderWidth = 191;
            this.ulIDemand_Max.Font = new Font("Segoe UI", 9F);
            this.ulIDemand_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulIDemand_Max.ForeColor1 = Color.Empty;
            this.ulIDemand_Max.ForeColor2 = Color.Empty;
            this.ulIDemand_Max.ForeColor3 = Color.Empty;
            this.ulIDemand_Max.ForeColor4 = Color.Empty;
            this.ulIDemand_Max.ForeColor5 = Color.Empty;
            this.ulIDemand_Max.Location = new Point(9, 44);
            this.ulIDemand_Max.Margin = new Padding(0);
            this.ulIDemand_Max.MaxRatio = 0.9F;
            this.ulIDemand_Max.Name = "ulIDemand_Max";
            this.ulIDemand_Max.Padding = new Padding(0, 0, 0, 3);
            this.ulIDemand_Max.PaddingText = new Padding(0, 1, 0, 2);
            this.ulIDemand_Max.PortionDistance = 0F;
            this.ulIDemand_Max.Size = new Size(428, 30);
            this.ulIDemand_Max.TabIndex = 1;
            this.ulIDemand_Max.Text = "Demand Current [A]";
            this.ulIDemand_Max.Text1 = "";
            this.ulIDemand_Max.Text2 = "";
            this.ulIDemand_Max.Text3 = "";
            this.ulIDemand_Max.Text4 = "";
            this.ulIDemand_Max.Text5 = null;
            this.ulIDemand_Max.TextUnder1 = null;
            this.ulIDemand_Max.TextUnder2 = null;
            this.ulIDemand_Max.TextUnder3 = null;
            this.ulIDemand_Max.TextUnder4 = null;
            this.ulIDemand_Max.TextUnder5 = null;
            // 
            // usTitlePower_Max
            // 
            this.usTitlePower_Max.Alignment = StringAlignment.Near;
            this.usTitlePower_Max.Controls.Add(this.ulPfState_Max);
            this.usTitlePower_Max.Controls.Add(this.ulPf_Max);
            this.usTitlePower_Max.Controls.Add(this.ulHeader2);
            this.usTitlePower_Max.Controls.Add(this.ulQ_Max);
            this.usTitlePower_Max.Controls.Add(this.ulS_Max);
            this.usTitlePower_Max.Controls.Add(this.ulP_Max);
            this.usTitlePower_Max.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitlePower_Max.LineAlignment = StringAlignment.Near;
            this.usTitlePower_Max.Location = new Point(466, 30);
            this.usTitlePower_Max.Margin = new Padding(5);
            this.usTitlePower_Max.Name = "usTitlePower_Max";
            this.usTitlePower_Max.Padding = new Padding(9, 7, 5, 0);
            this.usTitlePower_Max.Size = new Size(446, 200);
            this.usTitlePower_Max.TabIndex = 7;
            this.usTitlePower_Max.Title = "Power Max";
            // 
            // ulPfState_Max
            // 
            this.ulPfState_Max.Alignment = StringAlignment.Far;
            this.ulPfState_Max.AllowNarrowSetWidth = true;
            this.ulPfState_Max.BackColor = Color.White;
            this.ulPfState_Max.BackColor1 = Color.Empty;
            this.ulPfState_Max.BackColor2 = Color.Empty;
            this.ulPfState_Max.BackColor3 = Color.Empty;
            this.ulPfState_Max.BackColor4 = Color.Empty;
            this.ulPfState_Max.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulPfState_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPfState_Max.ColCount = 3;
            this.ulPfState_Max.ColHeaderWidth = 191;
            this.ulPfState_Max.Font = new Font("Segoe UI", 9F);
            this.ulPfState_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulPfState_Max.ForeColor1 = Color.Empty;
            this.ulPfState_Max.ForeColor2 = Color.Empty;
            this.ulPfState_Max.ForeColor3 = Color.Empty;
            this.ulPfState_Max.ForeColor4 = Color.Empty;
            this.ulPfState_Max.ForeColor5 = Color.Empty;
            this.ulPfState_Max.Location = new Point(9, 134);
            this.ulPfState_Max.Margin = new Padding(0);
            this.ulPfState_Max.MaxRatio = 0.9F;
            this.ulPfState_Max.Name = "ulPfState_Max";
            this.ulPfState_Max.Padding = new Padding(0, 0, 0, 3);
            this.ulPfState_Max.PortionDistance = 0F;
            this.ulPfState_Max.Size = new Size(428, 30);
            this.ulPfState_Max.TabIndex = 4;
            this.ulPfState_Max.Text = "Phase Angle Status";
            this.ulPfState_Max.Text1 = "";
            this.ulPfState_Max.Text2 = "";
            this.ulPfState_Max.Text3 = "";
            this.ulPfState_Max.Text4 = "";
            this.ulPfState_Max.Text5 = null;
            this.ulPfState_Max.TextUnder1 = null;
            this.ulPfState_Max.TextUnder2 = null;
            this.ulPfState_Max.TextUnder3 = null;
            this.ulPfState_Max.TextUnder4 = null;
            this.ulPfState_Max.TextUnder5 = null;
            // 
            // ulPf_Max
            // 
            this.ulPf_Max.Alignment = StringAlignment.Far;
            this.ulPf_Max.AllowNarrowSetWidth = true;
            this.ulPf_Max.BackColor = Color.White;
            this.ulPf_Max.BackColor1 = Color.Empty;
            this.ulPf_Max.BackColor2 = Color.Empty;
            this.ulPf_Max.BackColor3 = Color.Empty;
            this.ulPf_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulPf_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulPf_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPf_Max.ColCount = 3;
            this.ulPf_Max.ColHeaderWidth = 191;
            this.ulPf_Max.Font = new Font("Segoe UI", 9F);
            this.ulPf_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulPf_Max.ForeColor1 = Color.Empty;
            this.ulPf_Max.ForeColor2 = Color.Empty;
            this.ulPf_Max.ForeColor3 = Color.Empty;
            this.ulPf_Max.ForeColor4 = Color.Empty;
            this.ulPf_Max.ForeColor5 = Color.Empty;
            this.ulPf_Max.Location = new Point(9, 164);
            this.ulPf_Max.Margin = new Padding(0);
            this.ulPf_Max.MaxRatio = 0.9F;
            this.ulPf_Max.Name = "ulPf_Max";
            this.ulPf_Max.PortionDistance = 0F;
            this.ulPf_Max.Size = new Size(428, 27);
            this.ulPf_Max.TabIndex = 5;
            this.ulPf_Max.Text = "Power Factor";
            this.ulPf_Max.Text1 = "";
            this.ulPf_Max.Text2 = "";
            this.ulPf_Max.Text3 = "";
            this.ulPf_Max.Text4 = "";
            this.ulPf_Max.Text5 = null;
            this.ulPf_Max.TextUnder1 = null;
            this.ulPf_Max.TextUnder2 = null;
            this.ulPf_Max.TextUnder3 = null;
            this.ulPf_Max.TextUnder4 = null;
            this.ulPf_Max.TextUnder5 = null;
            // 
            // ulHeader2
            // 
            this.ulHeader2.AllowNarrowSetWidth = true;
            this.ulHeader2.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulHeader2.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulHeader2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader2.ColCount = 3;
            this.ulHeader2.ColHeaderWidth = 191;
            this.ulHeader2.Enabled = false;
            this.ulHeader2.Font = new Font("Segoe UI", 8F);
            this.ulHeader2.ForeColor1 = Color.Empty;
            this.ulHeader2.ForeColor2 = Color.Empty;
            this.ulHeader2.ForeColor3 = Color.Empty;
            this.ulHeader2.ForeColor4 = Color.Empty;
            this.ulHeader2.ForeColor5 = Color.White;
            this.ulHeader2.Location = new Point(9, 33);
            this.ulHeader2.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader2.Name = "ulHeader2";
            this.ulHeader2.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeader2.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeader2.Size = new Size(428, 11);
            this.ulHeader2.TabIndex = 0;
            this.ulHeader2.Text1 = "Feeder 1";
            this.ulHeader2.Text2 = "Feeder 2";
            this.ulHeader2.Text3 = "Feeder 3";
            this.ulHeader2.Text4 = "";
            this.ulHeader2.Text5 = "";
            // 
            // ulQ_Max
            // 
            this.ulQ_Max.Alignment = StringAlignment.Far;
            this.ulQ_Max.AllowNarrowSetWidth = true;
            this.ulQ_Max.BackColor = Color.White;
            this.ulQ_Max.BackColor1 = Color.Empty;
            this.ulQ_Max.BackColor2 = Color.Empty;
            this.ulQ_Max.BackColor3 = Color.Empty;
            this.ulQ_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulQ_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulQ_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulQ_Max.ColCount = 3;
            this.ulQ_Max.ColHeaderWidth = 191;
            this.ulQ_Max.Font = new Font("Segoe UI", 9F);
            this.ulQ_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulQ_Max.ForeColor1 = Color.Empty;
            this.ulQ_Max.ForeColor2 = Color.Empty;
            this.ulQ_Max.ForeColor3 = Color.Empty;
            this.ulQ_Max.ForeColor4 = Color.Empty;
            this.ulQ_Max.ForeColor5 = Color.Empty;
            this.ulQ_Max.Location = new Point(9, 74);
            this.ulQ_Max.Margin = new Padding(0);
            this.ulQ_Max.MaxRatio = 0.9F;
            this.ulQ_Max.Name = "ulQ_Max";
            this.ulQ_Max.Padding = new Padding(0, 0, 0, 3);
            this.ulQ_Max.PortionDistance = 0F;
            this.ulQ_Max.Size = new Size(428, 30);
            this.ulQ_Max.TabIndex = 2;
            this.ulQ_Max.Text = "Reactive Power [VAR]";
            this.ulQ_Max.Text1 = "";
            this.ulQ_Max.Text2 = "";
            this.ulQ_Max.Text3 = "";
            this.ulQ_Max.Text4 = "";
            this.ulQ_Max.Text5 = null;
            this.ulQ_Max.TextUnder1 = null;
            this.ulQ_Max.TextUnder2 = null;
            this.ulQ_Max.TextUnder3 = null;
            this.ulQ_Max.TextUnder4 = null;
            this.ulQ_Max.TextUnder5 = null;
            // 
            // ulS_Max
            // 
            this.ulS_Max.Alignment = StringAlignment.Far;
            this.ulS_Max.AllowNarrowSetWidth = true;
            this.ulS_Max.BackColor = Color.White;
            this.ulS_Max.BackColor1 = Color.Empty;
            this.ulS_Max.BackColor2 = Color.Empty;
            this.ulS_Max.BackColor3 = Color.Empty;
            this.ulS_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulS_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulS_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulS_Max.ColCount = 3;
            this.ulS_Max.ColHeaderWidth = 191;
            this.ulS_Max.Font = new Font("Segoe UI", 9F);
            this.ulS_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulS_Max.ForeColor1 = Color.Empty;
            this.ulS_Max.ForeColor2 = Color.Empty;
            this.ulS_Max.ForeColor3 = Color.Empty;
            this.ulS_Max.ForeColor4 = Color.Empty;
            this.ulS_Max.ForeColor5 = Color.Empty;
            this.ulS_Max.Location = new Point(9, 104);
            this.ulS_Max.Margin = new Padding(0);
            this.ulS_Max.MaxRatio = 0.9F;
            this.ulS_Max.Name = "ulS_Max";
            this.ulS_Max.Padding = new Padding(0, 0, 0, 3);
            this.ulS_Max.PortionDistance = 0F;
            this.ulS_Max.Size = new Size(428, 30);
            this.ulS_Max.TabIndex = 3;
            this.ulS_Max.Text = "Apparent Power [VA]";
            this.ulS_Max.Text1 = "";
            this.ulS_Max.Text2 = "";
            this.ulS_Max.Text3 = "";
            this.ulS_Max.Text4 = "";
            this.ulS_Max.Text5 = null;
            this.ulS_Max.TextUnder1 = null;
            this.ulS_Max.TextUnder2 = null;
            this.ulS_Max.TextUnder3 = null;
            this.ulS_Max.TextUnder4 = null;
            this.ulS_Max.TextUnder5 = null;
            // 
            // ulP_Max
            // 
            this.ulP_Max.Alignment = StringAlignment.Far;
            this.ulP_Max.AllowNarrowSetWidth = true;
            this.ulP_Max.BackColor = Color.White;
            this.ulP_Max.BackColor1 = Color.Empty;
            this.ulP_Max.BackColor2 = Color.Empty;
            this.ulP_Max.BackColor3 = Color.Empty;
            this.ulP_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulP_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulP_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulP_Max.ColCount = 3;
            this.ulP_Max.ColHeaderWidth = 191;
            this.ulP_Max.Font = new Font("Segoe UI", 9F);
            this.ulP_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulP_Max.ForeColor1 = Color.Empty;
            this.ulP_Max.ForeColor2 = Color.Empty;
            this.ulP_Max.ForeColor3 = Color.Empty;
            this.ulP_Max.ForeColor4 = Color.Empty;
            this.ulP_Max.ForeColor5 = Color.Empty;
            this.ulP_Max.Location = new Point(9, 44);
            this.ulP_Max.Margin = new Padding(0);
            this.ulP_Max.MaxRatio = 0.9F;
            this.ulP_Max.Name = "ulP_Max";
            this.ulP_Max.Padding = new Padding(0, 0, 0, 3);
            this.ulP_Max.PortionDistance = 0F;
            this.ulP_Max.Size = new Size(428, 30);
            this.ulP_Max.TabIndex = 1;
            this.ulP_Max.Text = "Active Power [W]";
            this.ulP_Max.Text1 = "";
            this.ulP_Max.Text2 = "";
            this.ulP_Max.Text3 = "";
            this.ulP_Max.Text4 = "";
            this.ulP_Max.Text5 = null;
            this.ulP_Max.TextUnder1 = null;
            this.ulP_Max.TextUnder2 = null;
            this.ulP_Max.TextUnder3 = null;
            this.ulP_Max.TextUnder4 = null;
            this.ulP_Max.TextUnder5 = null;
            // 
            // pSummary
            // 
            this.pSummary.Controls.Add(this.usTopMinParent);
            this.pSummary.Controls.Add(this.usAlterFeeder);
            this.pSummary.Controls.Add(this.usTopMinSub);
            this.pSummary.Controls.Add(this.usAlterMaxMin);
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Controls.Add(this.usSummaryP);
            this.pSummary.Controls.Add(this.usbP);
            this.pSummary.Controls.Add(this.usSummaryI);
            this.pSummary.Controls.Add(this.usbI);
            this.pSummary.Dock = DockStyle.Top;
            this.pSummary.ForeColor = Color.FromArgb(34, 41, 59);
            this.pSummary.Location = new Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new Padding(5);
            this.pSummary.Size = new Size(922, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // usTopMinParent
            // 
            this.usTopMinParent.Alignment = StringAlignment.Near;
            this.usTopMinParent.BorderColor = Color.White;
            this.usTopMinParent.BorderColorAlternative = Color.White;
            this.usTopMinParent.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTopMinParent.ForeColor = Color.FromArgb(129, 178, 218);
            this.usTopMinParent.Location = new Point(150, 22);
            this.usTopMinParent.Margin = new Padding(0, 0, 0, 3);
            this.usTopMinParent.Name = "usTopMinParent";
            this.usTopMinParent.Padding = new Padding(0, 0, 0, 1);
            this.usTopMinParent.Size = new Size(131, 13);
            this.usTopMinParent.TabIndex = 2;
            this.usTopMinParent.Text = "≫ [00] VOL";
            // 
            // usAlterFeeder
            // 
            this.usAlterFeeder.AllowNarrowSetWidth = true;
            this.usAlterFeeder.BackColor = Color.FromArgb(126, 155, 197);
            this.usAlterFeeder.BorderCorner = 0;
            this.usAlterFeeder.BorderWidth = 0;
            this.usAlterFeeder.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usAlterFeeder.ForeColor = Color.White;
            this.usAlterFeeder.Location = new Point(525, 0);
            this.usAlterFeeder.Name = "usAlterFeeder";
            this.usAlterFeeder.Offset = new Point(1, 1);
            this.usAlterFeeder.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterFeeder.Size = new Size(31, 16);
            this.usAlterFeeder.TabIndex = 6;
            this.usAlterFeeder.TabStop = false;
            this.usAlterFeeder.Text = "Fd.1";
            this.usAlterFeeder.UseGraphicPath = true;
            this.usAlterFeeder.Click += new EventHandler(this.UsAlterFeeder_Click);
            // 
            // usTopMinSub
            // 
            this.usTopMinSub.Alignment = StringAlignment.Near;
            this.usTopMinSub.BorderColor = Color.White;
            this.usTopMinSub.BorderColorAlternative = Color.White;
            this.usTopMinSub.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTopMinSub.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTopMinSub.Location = new Point(5, 22);
            this.usTopMinSub.Margin = new Padding(0, 0, 0, 3);
            this.usTopMinSub.Name = "usTopMinSub";
            this.usTopMinSub.Offset = new Point(42, 0);
            this.usTopMinSub.Size = new Size(421, 13);
            this.usTopMinSub.TabIndex = 1;
            this.usTopMinSub.Text = "Multi-Feeder";
            this.usTopMinSub.MouseDoubleClick += new MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // usAlterMaxMin
            // 
            this.usAlterMaxMin.AllowNarrowSetWidth = true;
            this.usAlterMaxMin.BackColor = Color.FromArgb(126, 155, 197);
            this.usAlterMaxMin.BorderCorner = 0;
            this.usAlterMaxMin.BorderWidth = 0;
            this.usAlterMaxMin.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usAlterMaxMin.ForeColor = Color.White;
            this.usAlterMaxMin.Location = new Point(557, 0);
            this.usAlterMaxMin.Name = "usAlterMaxMin";
            this.usAlterMaxMin.Offset = new Point(0, 1);
            this.usAlterMaxMin.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterMaxMin.Size = new Size(29, 16);
            this.usAlterMaxMin.TabIndex = 7;
            this.usAlterMaxMin.TabStop = false;
            this.usAlterMaxMin.Text = "Max";
            this.usAlterMaxMin.UseGraphicPath = true;
            this.usAlterMaxMin.Click += new EventHandler(this.UsAlterMaxMin_Click);
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubCloseAlter.Location = new Point(900, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new Point(1, 0);
            this.ubCloseAlter.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new Size(16, 16);
            this.ubCloseAlter.TabIndex = 4;
            this.ubCloseAlter.TabStop = false;
            this.ubCloseAlter.Text = "r";
            this.ubCloseAlter.Click += new EventHandler(this.UbCloseAlter_Click);
            // 
            // ubMaximize
            // 
            this.ubMaximize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubMaximize.BorderCorner = 0;
            this.ubMaximize.BorderWidth = 0;
            this.ubMaximize.Font = new Font("Marlett", 9F);
            this.ubMaximize.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubMaximize.Location = new Point(883, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new Point(1, 0);
            this.ubMaximize.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new Size(16, 16);
            this.ubMaximize.TabIndex = 3;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "6";
            this.ubMaximize.Click += new EventHandler(this.UbMaximize_Click);
            // 
            // usTopMin
            // 
            this.usTopMin.Alignment = StringAlignment.Near;
            this.usTopMin.BorderColor = Color.White;
            this.usTopMin.BorderColorAlternative = Color.White;
            this.usTopMin.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTopMin.Location = new Point(5, 5);
            this.usTopMin.Margin = new Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new Point(13, 0);
            this.usTopMin.Size = new Size(421, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "[00] Daldadex 2550CM-3P";
            this.usTopMin.MouseDoubleClick += new MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // usSummaryP
            // 
            this.usSummaryP.Alignment = StringAlignment.Near;
            this.usSummaryP.BackColor = Color.FromArgb(197, 210, 229);
            this.usSummaryP.BorderCorner = 0;
            this.usSummaryP.CustomObject = null;
            this.usSummaryP.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSummaryP.Location = new Point(676, 0);
            this.usSummaryP.Margin = new Padding(5);
            this.usSummaryP.Name = "usSummaryP";
            this.usSummaryP.Padding = new Padding(6, 0, 0, 0);
            this.usSummaryP.Shape = UserShape.ShapeType.Label;
            this.usSummaryP.Size = new Size(100, 16);
            this.usSummaryP.TabIndex = 9;
            this.usSummaryP.Text = "Power";
            this.usSummaryP.UseGraphicPath = true;
            // 
            // usbP
            // 
            this.usbP.Alignment = StringAlignment.Far;
            this.usbP.Alignment1st = StringAlignment.Near;
            this.usbP.Alignment2nd = StringAlignment.Near;
            this.usbP.Alignment3rd = StringAlignment.Near;
            this.usbP.Area = new Rectangle(2, 2, 76, 22);
            this.usbP.Area2nd = new Rectangle(4, 2, 60, 10);
            this.usbP.Area3rd = new Rectangle(78, 2, 24, 24);
            this.usbP.BackColor = Color.FromArgb(235, 240, 247);
            this.usbP.BorderColor = Color.FromArgb(197, 210, 229);
            this.usbP.BorderPadding = new Padding(0);
            this.usbP.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usbP.Font1st = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usbP.Font2nd = new Font("Segoe UI", 9F);
            this.usbP.Font3rd = new Font("Segoe UI", 9F);
            this.usbP.ForeColor = Color.FromArgb(34, 41, 59);
            this.usbP.ForeColor1st = Color.FromArgb(34, 41, 59);
            this.usbP.ForeColor2nd = Color.FromArgb(98, 107, 122);
            this.usbP.ForeColor3rd = Color.FromArgb(98, 107, 122);
            this.usbP.Location = new Point(676, 16);
            this.usbP.Margin = new Padding(0);
            this.usbP.Name = "usbP";
            this.usbP.Size = new Size(100, 24);
            this.usbP.TabIndex = 10;
            this.usbP.TabStop = false;
            this.usbP.Text = "0.000";
            this.usbP.Text1st = null;
            this.usbP.Text2nd = "Fd.1";
            this.usbP.Text3rd = "kW";
            this.usbP.UseGraphicPath = true;
            this.usbP.UseGraphicPath1st = true;
            // 
            // usSummaryI
            // 
            this.usSummaryI.Alignment = StringAlignment.Near;
            this.usSummaryI.BackColor = Color.FromArgb(197, 210, 229);
            this.usSummaryI.BorderCorner = 0;
            this.usSummaryI.CustomObject = null;
            this.usSummaryI.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSummaryI.Location = new Point(466, 0);
            this.usSummaryI.Margin = new Padding(5);
            this.usSummaryI.Name = "usSummaryI";
            this.usSummaryI.Padding = new Padding(6, 0, 0, 0);
            this.usSummaryI.Shape = UserShape.ShapeType.Label;
            this.usSummaryI.Size = new Size(120, 16);
            this.usSummaryI.TabIndex = 5;
            this.usSummaryI.Text = "Current";
            this.usSummaryI.UseGraphicPath = true;
            // 
            // usbI
            // 
            this.usbI.Alignment = StringAlignment.Far;
            this.usbI.Alignment1st = StringAlignment.Near;
            this.usbI.Alignment2nd = StringAlignment.Near;
            this.usbI.Alignment3rd = StringAlignment.Near;
            this.usbI.Area = new Rectangle(2, 2, 96, 22);
            this.usbI.Area2nd = new Rectangle(4, 2, 60, 10);
            this.usbI.Area3rd = new Rectangle(98, 2, 22, 24);
            this.usbI.BackColor = Color.FromArgb(235, 240, 247);
            this.usbI.BorderColor = Color.FromArgb(197, 210, 229);
            this.usbI.BorderPadding = new Padding(0);
            this.usbI.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usbI.Font1st = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usbI.Font2nd = new Font("Segoe UI", 9F);
            this.usbI.Font3rd = new Font("Segoe UI", 9F);
            this.usbI.ForeColor = Color.FromArgb(34, 41, 59);
            this.usbI.ForeColor1st = Color.FromArgb(34, 41, 59);
            this.usbI.ForeColor2nd = Color.FromArgb(98, 107, 122);
            this.usbI.ForeColor3rd = Color.FromArgb(98, 107, 122);
            this.usbI.Location = new Point(466, 16);
            this.usbI.Margin = new Padding(0);
            this.usbI.Name = "usbI";
            this.usbI.Size = new Size(120, 24);
            this.usbI.TabIndex = 8;
            this.usbI.TabStop = false;
            this.usbI.Text = "0.000";
            this.usbI.Text1st = null;
            this.usbI.Text2nd = "Fd.1";
            this.usbI.Text3rd = "A";
            this.usbI.UseGraphicPath = true;
            this.usbI.UseGraphicPath1st = true;
            // 
            // MeasCm3PAc3FeederSubviewPeak
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "MeasCm3PAc3FeederSubviewPeak";
            this.Padding = new Padding(1);
            this.Size = new Size(924, 552);
            this.pMain.ResumeLayout(false);
            this.usTitleCurrent_Min.ResumeLayout(false);
            this.usTitlePower_Min.ResumeLayout(false);
            this.usTitleCurrent_Max.ResumeLayout(false);
            this.usTitleDemand_Max.ResumeLayout(false);
            this.usTitlePower_Max.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
