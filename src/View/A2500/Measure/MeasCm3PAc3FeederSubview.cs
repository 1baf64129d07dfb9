/*
 * Shows a three-feeder meter module in two modes: a detail panel with per-feeder tables and a
 * one-line summary strip for a single feeder. The constructor builds the layout and binds every
 * display row to a value on one private watch object. It then records both panel heights and
 * starts in detail mode. Apply writes incoming data into the watch, and the bindings carry those
 * values to the labels. Shrinking swaps the visible panel and resizes the control. The feeder
 * button cycles the summary through feeders 0, 1 and 2 by rebinding the summary boards.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Measure
{
    [ToolboxItem(false)]
    public partial class MeasCm3PAc3FeederSubview : UserControl, IMeasSubview, IMeasStuff
    {
        /// <summary>
        /// Detail-panel height, read once in the constructor and used by DoShrink to restore full
        /// height; with pMain at 528 and the control's padding of 1 per side, the restored height
        /// is 528 + 2 = 530.
        /// </summary>
        readonly int
            _hMain;
        /// <summary>
        /// Summary-strip height, read once in the constructor; with the designer's 40 it gives a
        /// collapsed height of 40 + 2 = 42.
        /// </summary>
        readonly int
            _hSummary;
        /// <summary>
        /// Backing field for Shrinking; change it only through the property so DoShrink runs.
        /// </summary>
        bool _shrinking;

        /// <summary>
        /// Every binding in InitializeBindings and AlterBindingSummaryFeeder reads from this one
        /// instance, and Apply is the only place that feeds it.
        /// </summary>
        readonly MeasCm3PAc3FeederWatch _watch = new MeasCm3PAc3FeederWatch();
        /// <summary>
        /// Index of the feeder shown in the summary strip, kept in 0..2 by UsAlterFeeder_Click.
        /// </summary>
        int _order = 0;

        
        public MeasCm3PAc3FeederSubview()
        {
            // The controls must exist before bindings can attach to them, so layout comes first.
            this.InitializeComponent();
            this.InitializeBindings();

            // Heights must be captured before Shrinking is first set, because DoShrink sizes the
            // control from them.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            // Runs DoShrink, so the control opens in detail mode and raises ShrinkingChanged once,
            // normally before anyone has subscribed.
            this.Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }
        void InitializeBindings()
        {
            // ulI and ulP pass a fourth source for the column headed Average or Total, and ulPf
            // passes PfTotal the same way; rows given three sources fill only the feeder columns.
            _MethodsMeas.Bind(ulI, _watch.I1, _watch.I2, _watch.I3, _watch.IAverage);
            _MethodsMeas.Bind(ulIFund, _watch.IFund1, _watch.IFund2, _watch.IFund3);
            _MethodsMeas.Bind(ulIThd, _watch.IThd1, _watch.IThd2, _watch.IThd3);
            _MethodsMeas.Bind(ulITdd, _watch.ITdd1, _watch.ITdd2, _watch.ITdd3);
            _MethodsMeas.Bind(ulCrest, _watch.CrestFactor1, _watch.CrestFactor2, _watch.CrestFactor3);
            _MethodsMeas.Bind(ulK, _watch.KFactor1, _watch.KFactor2, _watch.KFactor3);
            _MethodsMeas.Bind(ulIAngle, _watch.IAngle1, _watch.IAngle2, _watch.IAngle3);
            _MethodsMeas.Bind(ulIPhasorX, _watch.IPhasorX1, _watch.IPhasorX2, _watch.IPhasorX3);
            _MethodsMeas.Bind(ulIPhasorY, _watch.IPhasorY1, _watch.IPhasorY2, _watch.IPhasorY3);
            _MethodsMeas.Bind(ulP, _watch.P1, _watch.P2, _watch.P3, _watch.PTotal);
            _MethodsMeas.Bind(ulQ, _watch.Q1, _watch.Q2, _watch.Q3);
            _MethodsMeas.Bind(ulS, _watch.S1, _watch.S2, _watch.S3);
            _MethodsMeas.Bind(ulPfState, _watch.PfStatus1, _watch.PfStatus2, _watch.PfStatus3);
            _MethodsMeas.Bind(ulPf, _watch.Pf1, _watch.Pf2, _watch.Pf3, _watch.PfTotal);
            _MethodsMeas.Bind(ulDPf, _watch.DPf1, _watch.DPf2, _watch.DPf3);
            _MethodsMeas.Bind(ulPERec, _watch.PERec1, _watch.PERec2, _watch.PERec3);
            _MethodsMeas.Bind(ulPEDel, _watch.PEDel1, _watch.PEDel2, _watch.PEDel3);
            _MethodsMeas.Bind(ulPENet, _watch.PENet1, _watch.PENet2, _watch.PENet3);
            _MethodsMeas.Bind(ulPESum, _watch.PESum1, _watch.PESum2, _watch.PESum3);
            _MethodsMeas.Bind(ulQEQ1, _watch.QE11, _watch.QE12, _watch.QE13);
            _MethodsMeas.Bind(ulQEQ2, _watch.QE21, _watch.QE22, _watch.QE23);
            _MethodsMeas.Bind(ulQEQ3, _watch.QE31, _watch.QE32, _watch.QE33);
            _MethodsMeas.Bind(ulQEQ4, _watch.QE41, _watch.QE42, _watch.QE43);
            _MethodsMeas.Bind(ulSE, _watch.SE1, _watch.SE2, _watch.SE3);

            _MethodsMeas.Bind(ulIDemandPred, _watch.IDemandPrediction1, _watch.IDemandPrediction2, _watch.IDemandPrediction3);
            _MethodsMeas.Bind(ulPDemandPred, _watch.PDemandPrediction1, _watch.PDemandPrediction2, _watch.PDemandPrediction3);
            _MethodsMeas.Bind(ulIDemand, _watch.IDemand1, _watch.IDemand2, _watch.IDemand3);
            _MethodsMeas.Bind(ulPDemand, _watch.PDemand1, _watch.PDemand2, _watch.PDemand3);

            // The row captions on the energy rows are driven by the energy unit, each through its
            // own converter, so changing the unit relabels every energy row.
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, this.ulPERec, _ConstantsMeas.ConvPERec);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, this.ulPEDel, _ConstantsMeas.ConvPEDel);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, this.ulPESum, _ConstantsMeas.ConvPESum);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, this.ulPENet, _ConstantsMeas.ConvPENet);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, this.ulQEQ1, _ConstantsMeas.ConvQEQ1);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, this.ulQEQ2, _ConstantsMeas.ConvQEQ2);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, this.ulQEQ3, _ConstantsMeas.ConvQEQ3);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, this.ulQEQ4, _ConstantsMeas.ConvQEQ4);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, this.ulSE, _ConstantsMeas.ConvSE);
            // The summary energy board shows only the unit here; its value is bound per feeder in
            // AlterBindingSummaryFeeder.
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text3rd, this.usbPENet, _ConstantsMeas.ConvEnergyUnitForSummary);
            // Binds the summary strip to feeder 0 ("Fd.1") at startup.
            this.AlterBindingSummaryFeeder(_order);

            // Each feeder header shows per-feeder info in its first three columns, taken from
            // PhaseInfo1..3.
            foreach (var it in new[] { ulHeaderI, ulHeaderP, ulHeaderDmdPred, ulHeaderDmd, ulHeaderE })
            {
                BizBinding.AddBindings(_watch.PhaseInfo1, f => f.Text1, it, _ConstantsMeas.ConvFeeder1);
                BizBinding.AddBindings(_watch.PhaseInfo2, f => f.Text2, it, _ConstantsMeas.ConvFeeder2);
                BizBinding.AddBindings(_watch.PhaseInfo3, f => f.Text3, it, _ConstantsMeas.ConvFeeder3);
            }
        }
        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType { get; private set; }
        /// <summary>
        /// This view always reports an AC module.
        /// </summary>
        public VoltageType ModuleVoltage { get => VoltageType.AC; }

        public bool Shrinking
        {
            get { return _shrinking; }
            // The setter calls DoShrink even when the value is unchanged, so ShrinkingChanged
            // fires on every assignment.
            set
            {
                _shrinking = value;
                this.DoShrink();
            }
        }
        public event EventHandler ShrinkingChanged;

        public void Apply(StuffMeas data)
        {
            // For any other data type conv is null: ModuleID becomes ushort.MaxValue and
            // ModuleType becomes Invalid. data itself is still dereferenced below, so it must not
            // be null.
            var conv = data as StuffMeasCm3PAc3Feeder;

            this.ModuleID = conv?.ModuleID ?? ushort.MaxValue;
            this.ModuleType = conv?.ModuleType ?? MeasModuleType.Invalid;
            this.usTopMin.Text = _ConstantsMeas.GetTitle(data);
            this.usTopMinSub.Text = "Multi-Feeder";
            this.usTopMax.Text = string.Format("{0}, Multi-Feeder", _ConstantsMeas.GetTitle(data));
            IMeasSubviewEx.SetTextParent(conv, this.usTopMinParent, this.usTopMaxParent);


            // The format is set on the watch before values are applied, so the milliampere option
            // is in place when the new values arrive.
            bool mA = data.Option.HasFlag(MeasDisplayOption.ShowMilliAmpere);
            _watch.SetFormat(conv, mA);

            _watch.ApplyChanges(conv);

            // Power-factor status is built from the raw status and the PF value, using the PF
            // converter's decimal places, and only when the data has the expected type.
            if (conv != null)
            {
                int pfD = _ConstantsMeas.ConvPfValue.DecimalPlace;
                _watch.PfStatus1.SetValue(_MethodsMeasure.From(conv.PfStatus1, conv.Pf1, pfD));
                _watch.PfStatus2.SetValue(_MethodsMeasure.From(conv.PfStatus2, conv.Pf2, pfD));
                _watch.PfStatus3.SetValue(_MethodsMeasure.From(conv.PfStatus3, conv.Pf3, pfD));
            }
        }
        
        void DoShrink()
        {
            // The hidden panel is docked Bottom and the shown one Fill. The height then becomes
            // that panel's stored height plus the vertical padding, for example 42 when shrunk and
            // 530 when expanded.
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                this.Height = _hSummary + this.Padding.Vertical;
                // Both branches set the same bottom margin of 5, which replaces the designer's 10.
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
            this.ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        
        /// <summary>
        /// Picks the entry whose Order matches and binds the four summary boards to that feeder's
        /// current, power, PF, PF status and net energy. An order outside 0..2 returns without
        /// changing anything.
        /// </summary>
        void AlterBindingSummaryFeeder(int order)
        {
            var fs = new[]
            {
                new { Order = 0, Text = "Fd.1", SrcI = _watch.I1, SrcP = _watch.P1, SrcPF = _watch.Pf1, SrcPFStatus = _watch.PfStatus1, SrcPE = _watch.PENet1, SrcInfo = _watch.PhaseInfo1},
                new { Order = 1, Text = "Fd.2", SrcI = _watch.I2, SrcP = _watch.P2, SrcPF = _watch.Pf2, SrcPFStatus = _watch.PfStatus2, SrcPE = _watch.PENet2, SrcInfo = _watch.PhaseInfo2},
                new { Order = 2, Text = "Fd.3", SrcI = _watch.I3, SrcP = _watch.P3, SrcPF = _watch.Pf3, SrcPFStatus = _watch.PfStatus3, SrcPE = _watch.PENet3, SrcInfo = _watch.PhaseInfo3},
            }.FirstOrDefault(f => f.Order == order);

            if (fs == null) return;


            // Summary 값 Binding
            BizBinding.AddBindings(fs.SrcI, f => f.Text, this.usbI, _ConstantsMeas.ConvIValue);
            BizBinding.AddBindings(fs.SrcI, f => f.Text3rd, this.usbI, _ConstantsMeas.ConvIUnit);

            BizBinding.AddBindings(fs.SrcP, f => f.Text, this.usbP, _ConstantsMeas.ConvPValue);
            BizBinding.AddBindings(fs.SrcP, f => f.Text3rd, this.usbP, _ConstantsMeas.ConvPUnit);

            // The PF value is bound without a converter, while the status is shown in the third
            // text slot through its summary display string.
            BizBinding.AddBindings(fs.SrcPF, f => f.Text, this.usbPF);
            BizBinding.AddBindings(fs.SrcPFStatus, f => f.Text3rd, this.usbPF, (PfStatus f) => f.ToDisplayStringForSummary());

            BizBinding.AddBindings(fs.SrcPE, f => f.Text, this.usbPENet);



            // Feeder info goes into the second text slot of the current, power and PF boards; the
            // energy board keeps the "Net" caption set in the designer.
            BizBinding.AddBindings(fs.SrcInfo, f => f.Text2nd, this.usbI, _ConstantsMeas.ConvFeederInfo);
            BizBinding.AddBindings(fs.SrcInfo, f => f.Text2nd, this.usbP, _ConstantsMeas.ConvFeederInfo);
            BizBinding.AddBindings(fs.SrcInfo, f => f.Text2nd, this.usbPF, _ConstantsMeas.ConvFeederInfo);
            this.usAlterFeeder.Text = fs.Text;
        }

        void UbMaximize_Click(object sender, EventArgs e) => this.Shrinking = false;

        void UbMinimize_Click(object sender, EventArgs e) => this.Shrinking = true;

        /// <summary>
        /// Only a left double-click collapses the view; other buttons are ignored.
        /// </summary>
        void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) this.Shrinking = true;
        }

        void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) this.Shrinking = false;
        }

        /// <summary>
        /// Hides the control rather than disposing it, so it can be shown again with its bindings
        /// in place.
        /// </summary>
        void UbClose_Click(object sender, EventArgs e) => this.Visible = false;

        void UbCloseAlter_Click(object sender, EventArgs e) => this.Visible = false;

        void UsAlterFeeder_Click(object sender, EventArgs e)
        {
            // Cycles the summary feeder: for example, from 2 the value goes to 3, then 3 % 3 = 0,
            // which returns to "Fd.1".
            _order++;
            _order %= 3;
            this.AlterBindingSummaryFeeder(_order);
        }
    }
}
