/*
 * Shows the live readings of a two-feeder AC module as a WinForms control with two layouts: a full
 * table panel (pMain), grouped into current, power, demand, temperature, description, energy and
 * leakage sections, and a one-row summary bar (pSummary). The constructor builds the controls.
 * InitializeBindings then ties each table row and summary board once to a member of the private
 * _watch object, so the display follows whatever _watch holds. Apply takes each new data object:
 * it records the module identity, shows or hides the leakage sections from the display option,
 * rebuilds the expanded height when that choice flips, and passes the data to _watch through
 * SetFormat and ApplyChanges. The Shrinking property swaps the layouts through DoShrink, which
 * sizes the control from the heights cached in _hMain and _hSummary and raises ShrinkingChanged. A
 * toggle in the summary bar rebinds the summary boards between the feeder 1 and feeder 2 sources.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// ToolboxItem(false) keeps this control out of the designer toolbox. Callers reach it through
    /// Apply, ModuleID, ModuleType, ModuleVoltage, Shrinking and the ShrinkingChanged event; the
    /// rest of its members are private.
    /// </summary>
    [ToolboxItem(false)]
    public class MeasCm1P2FAcSubview : UserControl, IMeasSubview, IMeasStuff
    {
        /// <summary>
        /// Every displayed value comes from this one object. InitializeBindings attaches rows and
        /// boards to its members once, and Apply later pushes new data into it. Because the field
        /// is readonly and created with the control, the bindings made during construction stay
        /// attached to the same instance for the control's whole life.
        /// </summary>
        private readonly MeasCm1P2FAcWatch _watch = new MeasCm1P2FAcWatch();
        /// <summary>
        /// One converter instance is shared by every leakage row whose caption ends in [mA] and by
        /// the summary board usbZ, so the leakage readings in both layouts go through the same
        /// formatting. ulZAngle and ulMccb are bound without it. IsResidual is set to false here
        /// and is not changed anywhere else in this class.
        /// </summary>
        private readonly ProviderSingleForZCurr _convZCurr = new ProviderSingleForZCurr { IsResidual = false };

        //? ----------------------------------------------------------------
        //? Constructor
        //? ----------------------------------------------------------------

        public MeasCm1P2FAcSubview ()
        {
            // This must run first. InitializeBindings and the height reads below dereference the
            // controls it creates, and every control field declared at the end of the class is
            // null until it returns.
            InitializeComponent();
            // The bindings are attached here, once, before any Apply call, so the rows are already
            // wired by the time Apply first feeds _watch.
            InitializeBindings();

            // Both layout heights are cached before Shrinking is set, because DoShrink sizes the
            // control from these two fields. pMain reads 721 and pSummary reads 40. _hSummary is
            // readonly and keeps 40, while Apply may later recompute _hMain when the leakage
            // section is toggled.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Setting the property runs DoShrink at once, so the control starts in the expanded
            // layout: pSummary is hidden and re-docked, pMain fills, and the height drops from the
            // designer 763 (both panels plus 2 px of padding) to 721 + 2 = 723. ShrinkingChanged
            // is raised as well, but no handler can have subscribed inside the constructor.
            Shrinking = false;

            // This runs last, after the expanded size is set. What the boolean and zero arguments
            // select is decided inside SetStyleRoundedBorder.
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false, 0);
        }

        //? ----------------------------------------------------------------
        //? Field methods
        //? ----------------------------------------------------------------

        private void InitializeBindings ()
        {
            // Only ulI receives a third source, IAverage. That matches its ColCount of 3 and the
            // 'Average' caption in the third cell of ulHeaderI. The other current rows
            // (fundamental, THD, TDD, crest, K, angle, phasor real and imaginary) each pass two
            // sources, one for each feeder column of the header.
            _MethodsMeas.Bind(ulI, _watch.I1, _watch.I2, _watch.IAverage);
            _MethodsMeas.Bind(ulIFund, _watch.IFund1, _watch.IFund2);
            _MethodsMeas.Bind(ulIThd, _watch.IThd1, _watch.IThd2);
            _MethodsMeas.Bind(ulITdd, _watch.ITdd1, _watch.ITdd2);
            _MethodsMeas.Bind(ulCrest, _watch.CrestFactor1, _watch.CrestFactor2);
            _MethodsMeas.Bind(ulK, _watch.KFactor1, _watch.KFactor2);
            _MethodsMeas.Bind(ulIFundAngle, _watch.IAngle1, _watch.IAngle2);
            _MethodsMeas.Bind(ulIPhasorX, _watch.IPhasorX1, _watch.IPhasorX2);
            _MethodsMeas.Bind(ulIPhasorY, _watch.IPhasorY1, _watch.IPhasorY2);

            // The power group follows the same pattern. Only ulP gets a third source, PTotal,
            // which lines up with the 'Total' caption in the third cell of ulHeaderP. Q, S and the
            // PF rows pass two sources each.
            _MethodsMeas.Bind(ulP, _watch.P1, _watch.P2, _watch.PTotal);
            _MethodsMeas.Bind(ulQ, _watch.Q1, _watch.Q2);
            _MethodsMeas.Bind(ulS, _watch.S1, _watch.S2);
            // ulPfState shows PfStatus1 and PfStatus2. After each ApplyChanges, Apply writes these
            // two again with a value built by _MethodsMeasure.From from the status and the PF
            // reading, so what this row shows depends on both this binding and that step in Apply.
            _MethodsMeas.Bind(ulPfState, _watch.PfStatus1, _watch.PfStatus2);
            _MethodsMeas.Bind(ulPf, _watch.Pf1, _watch.Pf2);
            _MethodsMeas.Bind(ulDPf, _watch.DPf1, _watch.DPf2);

            // There are nine energy rows: four active (received, delivered, net, sum), four
            // quadrant and one apparent, each with two sources. Their captions are bound
            // separately to EnergyUnit further down.
            _MethodsMeas.Bind(ulPERec, _watch.PERec1, _watch.PERec2);
            _MethodsMeas.Bind(ulPEDel, _watch.PEDel1, _watch.PEDel2);
            _MethodsMeas.Bind(ulPENet, _watch.PENet1, _watch.PENet2);
            _MethodsMeas.Bind(ulPESum, _watch.PESum1, _watch.PESum2);
            // The quadrant rows pair QE11/QE12 with ulQEQ1 through QE41/QE42 with ulQEQ4. The
            // first digit follows the row and the second follows the feeder column.
            _MethodsMeas.Bind(ulQEQ1, _watch.QE11, _watch.QE12);
            _MethodsMeas.Bind(ulQEQ2, _watch.QE21, _watch.QE22);
            _MethodsMeas.Bind(ulQEQ3, _watch.QE31, _watch.QE32);
            _MethodsMeas.Bind(ulQEQ4, _watch.QE41, _watch.QE42);
            _MethodsMeas.Bind(ulSE, _watch.SE1, _watch.SE2);

            // The demand rows bind two sources each, although ulHeaderDmd is laid out with three
            // columns and leaves its third caption empty.
            _MethodsMeas.Bind(ulIDemand, _watch.IDemand1, _watch.IDemand2);
            _MethodsMeas.Bind(ulPDemand, _watch.PDemand1, _watch.PDemand2);

            // Each leakage row whose caption ends in [mA] passes null in the two positions between
            // its second source and _convZCurr, which keeps the converter in the sixth argument.
            // That covers seven rows: ulZ, ulZPeakCycle, ulZPeakWave, ulZFund, ulZFundPeakCycle,
            // ulZPhasorX and ulZPhasorY.
            _MethodsMeas.Bind(ulZ, _watch.Z1, _watch.Z2, null, null, _convZCurr);
            _MethodsMeas.Bind(ulZPeakCycle, _watch.ZPeakCycle1, _watch.ZPeakCycle2, null, null, _convZCurr);
            _MethodsMeas.Bind(ulZPeakWave, _watch.ZPeakWave1, _watch.ZPeakWave2, null, null, _convZCurr);
            _MethodsMeas.Bind(ulZFund, _watch.ZFund1, _watch.ZFund2, null, null, _convZCurr);
            _MethodsMeas.Bind(ulZFundPeakCycle, _watch.ZFundPeakCycle1, _watch.ZFundPeakCycle2, null, null, _convZCurr);
            // ulZAngle's caption is in degrees, so it is bound without _convZCurr, like ulMccb
            // below.
            _MethodsMeas.Bind(ulZAngle, _watch.ZAngle1, _watch.ZAngle2);
            _MethodsMeas.Bind(ulZPhasorX, _watch.ZPhasorX1, _watch.ZPhasorX2, null, null, _convZCurr);
            _MethodsMeas.Bind(ulZPhasorY, _watch.ZPhasorY1, _watch.ZPhasorY2, null, null, _convZCurr);
            // ulMccb is also drawn through PaintMccb, which is hooked to its UserPaint event at
            // the end of this method.
            _MethodsMeas.Bind(ulMccb, _watch.MccbState1, _watch.MccbState2);
            // ulTemp gets a single source, Temperature, although the row is laid out with three
            // columns. Its caption is driven separately by the TempUnit binding below.
            _MethodsMeas.Bind(ulTemp, _watch.Temperature);

            // The two description cells are plain WinForms Labels inside usTitleDesc. Their Text
            // follows Description1 and Description2 directly, with no converter in between.
            _watch.Description1.AddBindings(f => f.Text, lblDescription1);
            _watch.Description2.AddBindings(f => f.Text, lblDescription2);

            // Each energy row's caption (its Text property) follows EnergyUnit through its own
            // converter from _ConstantsMeas. All nine rows share the one EnergyUnit source, so the
            // captions of the whole Energy group change together from a single value.
            _watch.EnergyUnit.AddBindings(f => f.Text, ulPERec, _ConstantsMeas.ConvPERec);
            _watch.EnergyUnit.AddBindings(f => f.Text, ulPEDel, _ConstantsMeas.ConvPEDel);
            _watch.EnergyUnit.AddBindings(f => f.Text, ulPESum, _ConstantsMeas.ConvPESum);
            _watch.EnergyUnit.AddBindings(f => f.Text, ulPENet, _ConstantsMeas.ConvPENet);
            _watch.EnergyUnit.AddBindings(f => f.Text, ulQEQ1, _ConstantsMeas.ConvQEQ1);
            _watch.EnergyUnit.AddBindings(f => f.Text, ulQEQ2, _ConstantsMeas.ConvQEQ2);
            _watch.EnergyUnit.AddBindings(f => f.Text, ulQEQ3, _ConstantsMeas.ConvQEQ3);
            _watch.EnergyUnit.AddBindings(f => f.Text, ulQEQ4, _ConstantsMeas.ConvQEQ4);
            _watch.EnergyUnit.AddBindings(f => f.Text, ulSE, _ConstantsMeas.ConvSE);

            // The summary energy board takes its unit text (Text3rd, 'kWh' in the designer) from
            // the same EnergyUnit through a summary converter, so the bar and the table read one
            // unit value. Switching feeders later never touches this binding.
            _watch.EnergyUnit.AddBindings(f => f.Text3rd, usbPENet, _ConstantsMeas.ConvEnergyUnitForSummary);
            // TempUnit drives the ulTemp caption the same way EnergyUnit drives the energy
            // captions.
            _watch.TempUnit.AddBindings(f => f.Text, ulTemp, _ConstantsMeas.ConvTemp);

            // ZctValidity colours all nine leakage rows, split over two calls of five and four,
            // including ulMccb. This is the watch's ZctValidity; Apply separately reads
            // stuff.ZctValidity to decide whether the summary leakage label and board are visible.
            _watch.ZctValidity.BindColor(ulZ, ulZPeakCycle, ulZPeakWave, ulZFund, ulZFundPeakCycle);
            _watch.ZctValidity.BindColor(ulZAngle, ulZPhasorX, ulZPhasorY, ulMccb);

            // This attaches the summary boards to feeder 1. Field initialisers run before the
            // constructor body, so _order already holds 0 here, and 0 selects the 'Fd.1' entry.
            AlterBindingSummaryFeeder(_order);

            // All six header rows, the leakage header included, take their feeder captions from
            // PhaseInfo1 and PhaseInfo2: Text1 through ConvFeeder1 and Text2 through ConvFeeder2.
            // The third cells ('Average' on ulHeaderI, 'Total' on ulHeaderP) are not bound and
            // keep their designer text.
            foreach (var v in new[] { ulHeaderI, ulHeaderP, ulHeaderDmd, ulHeaderDesc, ulHeaderE, ulHeaderZ })
            {
                _watch.PhaseInfo1.AddBindings(f => f.Text1, v, _ConstantsMeas.ConvFeeder1);
                _watch.PhaseInfo2.AddBindings(f => f.Text2, v, _ConstantsMeas.ConvFeeder2);
            }

            // PaintMccb is subscribed once here and never unsubscribed in this class. It handles
            // the row's UserPaint event on top of the bound values.
            ulMccb.UserPaint += _MethodsMeas.PaintMccb;
        }

        /// <summary>
        /// This is the entry point for each data update. data must be non-null because data.Option
        /// is read without a check, but it need not be a StuffMeasCm1P2FAc. The steps run in a
        /// fixed order: module identity, leakage layout, height rebuild, titles, then values into
        /// _watch and the PF status.
        /// </summary>
        public void Apply (StuffMeas data)
        {
            // The as cast gives null for any other StuffMeas type instead of throwing. The
            // null-conditional reads that follow then fall back to their defaults.
            var stuff = data as StuffMeasCm1P2FAc;
            // When the data does not match, ModuleID becomes ushort.MaxValue (65535) and
            // ModuleType becomes Invalid. The previous module's identity is therefore always
            // overwritten, with a value a caller can recognise.
            ModuleID = stuff?.ModuleID ?? ushort.MaxValue;
            ModuleType = stuff?.ModuleType ?? MeasModuleType.Invalid;

            // The previous leakage choice is kept so the height is rebuilt only when this call
            // flips it, not on every update.
            var lastLeakageVisible = _leakageShown;

            // Masking with ShowLeakage tests only that one flag. An Option carrying ShowLeakage
            // together with other flags still lands in the first case, and an Option without it
            // lands in default whatever else it holds.
            switch (data.Option & MeasDisplayOption.ShowLeakage)
            {
                case MeasDisplayOption.ShowLeakage:
                    // The summary leakage label and board follow stuff.ZctValidity and stay
                    // visible when stuff is null. The table's leakage panel is shown in this
                    // branch whatever that flag says.
                    usSummaryZ.Visible = stuff?.ZctValidity ?? true;
                    usbZ.Visible = stuff?.ZctValidity ?? true;
                    // The chained assignment sets _leakageShown first and then sets Visible from
                    // it, so the field and the panel agree after this line.
                    usTitleLeakage.Visible = _leakageShown = true;
                    // Chains the panels for the leakage layout: Demand after Power, Energy after
                    // Desc, Temp after Demand. These PlaceAtBottom calls run on every Apply, not
                    // only when the choice changes.
                    usTitleDemand.PlaceAtBottom(usTitlePower);
                    usTitleEnergy.PlaceAtBottom(usTitleDesc);
                    usTitleTemp.PlaceAtBottom(usTitleDemand);
                    break;

                // Any Option without the flag hides both summary leakage controls and the leakage
                // panel, whatever ZctValidity holds.
                default:
                    usSummaryZ.Visible = false;
                    usbZ.Visible = false;
                    usTitleLeakage.Visible = _leakageShown = false;
                    // Re-chains the remaining panels without leakage: Demand after Desc, Energy
                    // after Demand, Temp after Power.
                    usTitleDemand.PlaceAtBottom(usTitleDesc);
                    usTitleEnergy.PlaceAtBottom(usTitleDemand);
                    usTitleTemp.PlaceAtBottom(usTitlePower);
                    break;
            }

            // On the first Apply this is true only when leakage is hidden, because _leakageShown
            // starts true to match the designer layout. After that it is true exactly when the
            // flag differs from the previous call.
            if (lastLeakageVisible != _leakageShown)
            {
                // Rebuilds the expanded height from the group panels now visible: pMain's bottom
                // padding plus the lowest bottom edge among them, counting that panel's bottom
                // margin. With the designer layout and leakage shown, the leakage panel ends at
                // 454 + 257 = 711, so 5 + 5 + 711 = 721, which is pMain's designer height. The
                // leakage panel is counted by _leakageShown rather than Visible, because Visible
                // reads false for every panel while pMain is hidden.
                _hMain = pMain.Padding.Bottom + pMain.Controls.OfType<UserGroupPanel>().Where(f => f != usTitleLeakage || _leakageShown).Max(f => f.Margin.Bottom + f.Bottom);

                // While the control is collapsed, the new height is only stored. DoShrink applies
                // _hMain + Padding.Vertical the next time Shrinking is set to false; with the
                // designer layout that is 721 + 2 = 723.
                if (!_shrinking)
                    this.Height = _hMain + this.Padding.Vertical;
            }

            // Both titles get the same text, so the expanded header and the summary header agree
            // whichever layout is showing.
            usTopMin.Text = _ConstantsMeas.GetTitle(data);
            usTopMax.Text = _ConstantsMeas.GetTitle(data);
            // The two parent captions, one per layout, are passed together to stuff.SetTextParent
            // to be filled in.
            stuff.SetTextParent(usTopMinParent, usTopMaxParent);

            // SetFormat runs before ApplyChanges on the same stuff instance. Both are called
            // whether or not the cast above matched.
            _watch.SetFormat(stuff);
            _watch.ApplyChanges(stuff);
            // The PF status values are set only for a matching data type, and after ApplyChanges,
            // so within this method they are the last writes to PfStatus1 and PfStatus2.
            if (stuff != null)
            {
                // Taking the decimal places from ConvPfValue gives the status value the same
                // precision as the PF column converter.
                var places = _ConstantsMeas.ConvPfValue.DecimalPlace;
                _watch.PfStatus1.SetValue(_MethodsMeasure.From(stuff.PfStatus1, stuff.Pf1, places));
                _watch.PfStatus2.SetValue(_MethodsMeasure.From(stuff.PfStatus2, stuff.Pf2, places));
            }
        }

        /// <summary>
        /// Switches layouts from the current _shrinking value without checking whether anything
        /// changed, so re-setting Shrinking to its current value repeats the re-docking and raises
        /// ShrinkingChanged again. Both branches set the same bottom margin of 5, which replaces
        /// the designer margin of 10 on the first call.
        /// </summary>
        private void DoShrink ()
        {
            if (_shrinking)
            {
                // The panel being hidden becomes invisible before its Dock changes, and the panel
                // being shown gets Fill before it becomes visible, so neither appears in an
                // interim dock. A hidden Bottom-docked panel takes no space, which leaves the
                // whole client area to the Fill panel.
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                // The collapsed height is the cached summary height plus this control's 1 px top
                // and bottom padding: 40 + 2 = 42.
                this.Height = _hSummary + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                // Same ordering in reverse: pSummary is hidden before it is re-docked, and pMain
                // is filled before it shows.
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;
                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;
                // The expanded height uses _hMain, which Apply may have rebuilt for the current
                // leakage choice. With the designer layout it is 721 + 2 = 723.
                this.Height = _hMain + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }

            // Raised after the height and margin are set, so a handler already sees the new
            // Height. The constructor's first call also raises it, before any handler can be
            // attached.
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Points the summary boards at one feeder's sources. order 0 selects feeder 1 and order 1
        /// selects feeder 2. Any other value matches neither entry, and the method returns with the
        /// bindings and the button caption unchanged.
        /// </summary>
        private void AlterBindingSummaryFeeder (int order)
        {
            // Each anonymous entry pairs an order with the button caption and that feeder's _watch
            // members. The leakage board takes ZFund1/ZFund2, the sources of the 'Fund. Leakage
            // Current' row, rather than the sources bound to ulZ.
            var feeders = new[]
            {
                new { Order = 0, Info = "Fd.1", SrcI = _watch.I1, SrcZ = _watch.ZFund1, SrcP = _watch.P1, SrcPF = _watch.Pf1, SrcPFStatus = _watch.PfStatus1, SrcPE = _watch.PENet1, SrcInfo = _watch.PhaseInfo1 },
                new { Order = 1, Info = "Fd.2", SrcI = _watch.I2, SrcZ = _watch.ZFund2, SrcP = _watch.P2, SrcPF = _watch.Pf2, SrcPFStatus = _watch.PfStatus2, SrcPE = _watch.PENet2, SrcInfo = _watch.PhaseInfo2 }
            };

            // FirstOrDefault yields null for the anonymous type when no entry has the requested
            // order, and the check below turns that into an early return.
            var feeder = feeders.FirstOrDefault(f => f.Order == order);
            if (feeder == null)
                return;

            // usbI takes both its value text and its unit text (Text3rd) from the same source
            // through two converters, so value and unit always come from one reading.
            feeder.SrcI.AddBindings(f => f.Text, usbI, _ConstantsMeas.ConvIValue);
            feeder.SrcI.AddBindings(f => f.Text3rd, usbI, _ConstantsMeas.ConvIUnit);
            // usbZ reuses _convZCurr, the converter of the table's leakage rows. It gets no
            // Text3rd binding, so its 'mA' unit is the designer text.
            feeder.SrcZ.AddBindings(f => f.Text, usbZ, _convZCurr);
            feeder.SrcP.AddBindings(f => f.Text, usbP, _ConstantsMeas.ConvPValue);
            feeder.SrcP.AddBindings(f => f.Text3rd, usbP, _ConstantsMeas.ConvPUnit);
            // usbPF's value is bound with no converter. Its Text3rd comes from the PF status
            // through ToDisplayStringForSummary, and usbPF's Area3rd lies inside its value Area.
            feeder.SrcPF.AddBindings(f => f.Text, usbPF);
            feeder.SrcPFStatus.AddBindings(f => f.Text3rd, usbPF, (PfStatus f) => f.ToDisplayStringForSummary());
            // The net energy value is bound with no converter here. Its unit was bound to
            // EnergyUnit in InitializeBindings, so a feeder switch changes only the value.
            feeder.SrcPE.AddBindings(f => f.Text, usbPENet);
            // The current and power boards both show the selected feeder's PhaseInfo in Text2nd
            // (designer 'Fd.1') through ConvFeederInfo.
            feeder.SrcInfo.AddBindings(f => f.Text2nd, usbI, _ConstantsMeas.ConvFeederInfo);
            feeder.SrcInfo.AddBindings(f => f.Text2nd, usbP, _ConstantsMeas.ConvFeederInfo);

            // The button caption follows the selected entry: 'Fd.1' for order 0 and 'Fd.2' for
            // order 1.
            usAlterFeeder.Text = feeder.Info;
        }

        //? ----------------------------------------------------------------
        //? Events
        //? ----------------------------------------------------------------

        private void UsTopMax_MouseDoubleClick (object sender, MouseEventArgs e)
        {
            // Only a left double click on the expanded title collapses the control; other mouse
            // buttons are ignored.
            if (e.Button == MouseButtons.Left)
                Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick (object sender, MouseEventArgs e)
        {
            // A left double click on the summary title expands the control again.
            if (e.Button == MouseButtons.Left)
                Shrinking = false;
        }

        /// <summary>
        /// The side buttons set Shrinking directly, with the same effect as the title double
        /// clicks.
        /// </summary>
        private void UbMaximize_Click (object sender, EventArgs e) => Shrinking = false;
        private void UbMinimize_Click (object sender, EventArgs e) => Shrinking = true;
        /// <summary>
        /// Both close buttons, one in each layout, only hide the control. It is not disposed and
        /// keeps its bindings and current layout, so setting Visible to true shows it again as it
        /// was.
        /// </summary>
        private void UbClose_Click (object sender, EventArgs e) => this.Visible = false;
        private void UbCloseAlter_Click (object sender, EventArgs e) => this.Visible = false;

        private void UsAlterFeeder_Click (object sender, EventArgs e)
        {
            // Pre-increment then modulo alternates between the two orders: 0 becomes 1 % 2 = 1,
            // then 1 becomes 2 % 2 = 0. The assignment replaces the incremented value with the
            // wrapped one, so _order never leaves 0..1.
            _order = ++_order % 2;
            AlterBindingSummaryFeeder(_order);
        }

        //? ----------------------------------------------------------------
        //? Properties
        //? ----------------------------------------------------------------

        public ushort ModuleID { get; set; }
        /// <summary>
        /// Written only by Apply, from stuff or as Invalid when the data type does not match.
        /// ModuleID above can also be set publicly, but Apply overwrites it on every call.
        /// </summary>
        public MeasModuleType ModuleType { get; private set; }
        /// <summary>
        /// Fixed at AC for this view; nothing in the class changes it.
        /// </summary>
        public VoltageType ModuleVoltage => VoltageType.AC;

        /// <summary>
        /// Expanded height of pMain, excluding this control's padding. It starts at 721 from the
        /// constructor and is rebuilt in Apply when the leakage choice flips.
        /// </summary>
        private int _hMain;
        /// <summary>
        /// Whether the leakage panel is meant to be shown, independent of pMain being hidden.
        /// The designer layout shows it.
        /// </summary>
        private bool _leakageShown = true;
        /// <summary>
        /// Summary height, captured once (40) from pSummary in the constructor. Nothing in this
        /// class resizes pSummary afterwards.
        /// </summary>
        private readonly int _hSummary;
        /// <summary>
        /// Which feeder the summary boards show, 0 or 1. It starts at 0 and is advanced only by
        /// UsAlterFeeder_Click.
        /// </summary>
        private int _order = 0;
        /// <summary>
        /// Backing field for Shrinking; true means the summary bar is showing. DoShrink and Apply
        /// read it, and only the property setter writes it.
        /// </summary>
        private bool _shrinking;
        /// <summary>
        /// Raised by DoShrink after every layout switch, including one that re-applies the current
        /// value.
        /// </summary>
        public event EventHandler ShrinkingChanged;

        /// <summary>
        /// The setter stores the value and then switches layout unconditionally, so every
        /// assignment costs a full re-dock and one event.
        /// </summary>
        public bool Shrinking
        {
            get => _shrinking;
            set
            {
                // The field must be set before DoShrink runs, because DoShrink picks its branch
                // from it.
                _shrinking = value;
                DoShrink();
            }
        }

        //? ----------------------------------------------------------------
        //? Component design
        //? ----------------------------------------------------------------

        protected override void Dispose (bool disposing)
        {
            // Standard designer disposal. The components container is disposed with the managed
            // resources when one exists, and base.Dispose disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both layouts in fixed pixels. All controls are created first, layout is suspended
        /// on every container, properties are set, and layout resumes at the end. The group panels'
        /// positions and sizes are what Apply scans to rebuild _hMain, so moving or resizing a
        /// group panel changes the expanded height.
        /// </summary>
        private void InitializeComponent ()
        {
            this.pMain = new System.Windows.Forms.Panel();
            this.usTitleDesc = new LanvoNix.Presentation.UserGroupPanel();
            this.userLabel1 = new LanvoNix.Presentation.UserLabel();
            this.lblDescription2 = new System.Windows.Forms.Label();
            this.lblDescription1 = new System.Windows.Forms.Label();
            this.ulHeaderDesc = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleTemp = new LanvoNix.Presentation.UserGroupPanel();
            this.ulTemp = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleLeakage = new LanvoNix.Presentation.UserGroupPanel();
            this.ulMccb = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderZ = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulZPeakWave = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulZPhasorY = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulZPhasorX = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulZAngle = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulZFundPeakCycle = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulZPeakCycle = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulZFund = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulZ = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleCurrent = new LanvoNix.Presentation.UserGroupPanel();
            this.ulIPhasorX = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIPhasorY = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderI = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulI = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIFund = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIFundAngle = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIThd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulCrest = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulITdd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulK = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleEnergy = new LanvoNix.Presentation.UserGroupPanel();
            this.ulSE = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQEQ4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQEQ3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQEQ2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQEQ1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderE = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userShape2 = new LanvoNix.Presentation.UserShape();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.usSubSwell = new LanvoNix.Presentation.UserShape();
            this.ulPESum = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPENet = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPEDel = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPERec = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleDemand = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeaderDmd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPDemand = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIDemand = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitlePower = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeaderP = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQ = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDPf = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPf = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPfState = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulS = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulP = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pSummary = new System.Windows.Forms.Panel();
            this.usAlterFeeder = new LanvoNix.Presentation.UserButtonSide();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.usSummaryP = new LanvoNix.Presentation.UserShape();
            this.usbP = new LanvoNix.Presentation.UserBoardAlter();
            this.usSummaryZ = new LanvoNix.Presentation.UserShape();
            this.usbZ = new LanvoNix.Presentation.UserBoardAlter();
            this.usSummaryPE = new LanvoNix.Presentation.UserShape();
            this.usSummaryPF = new LanvoNix.Presentation.UserShape();
            this.usSummaryI = new LanvoNix.Presentation.UserShape();
            this.usbPF = new LanvoNix.Presentation.UserBoardAlter();
            this.usbPENet = new LanvoNix.Presentation.UserBoardAlter();
            this.usbI = new LanvoNix.Presentation.UserBoardAlter();
            this.usTopMinParent = new LanvoNix.Presentation.UserMenuTitle();
            this.usTopMaxParent = new LanvoNix.Presentation.UserMenuTitle();
            // Layout is suspended on every container that receives children before any child is
            // added, so docking and placement are computed once at the end rather than after each
            // property change.
            this.pMain.SuspendLayout();
            this.usTitleDesc.SuspendLayout();
            this.usTitleTemp.SuspendLayout();
            this.usTitleLeakage.SuspendLayout();
            this.usTitleCurrent.SuspendLayout();
            this.usTitleEnergy.SuspendLayout();
            this.usTitleDemand.SuspendLayout();
            this.usTitlePower.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            // Earlier additions sit higher in the z-order. usTopMaxParent, ubClose and ubMinimize
            // are added before usTopMax, so they draw above it where its full-width Top dock
            // overlaps them.
            this.pMain.Controls.Add(this.usTopMaxParent);
            this.pMain.Controls.Add(this.usTitleDesc);
            this.pMain.Controls.Add(this.usTitleTemp);
            this.pMain.Controls.Add(this.usTitleLeakage);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleCurrent);
            this.pMain.Controls.Add(this.usTitleEnergy);
            this.pMain.Controls.Add(this.usTitleDemand);
            this.pMain.Controls.Add(this.usTitlePower);
            // pMain fills whatever pSummary's Top dock leaves: 763 - 2 - 40 = 721 px of height at
            // y 41, the size recorded below. DoShrink later re-docks it to Bottom or Fill.
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            // This 5 px padding plus each group panel's 5 px margin puts the left column at x 10.
            // Its Bottom value (5) is what Apply adds to the lowest panel edge when it rebuilds
            // _hMain.
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            // Width 862 = 5 + 5 + 416 + 5 + 5 + 416 + 5 + 5, i.e. two 416 px columns, each with a
            // 5 px margin on both sides, inside the 5 px padding. Height 721 = 711 + 5 + 5 below
            // the leakage panel, the same value Apply recomputes.
            this.pMain.Size = new System.Drawing.Size(862, 721);
            this.pMain.TabIndex = 1;
            // 
            // usTitleDesc
            // 
            this.usTitleDesc.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDesc.Controls.Add(this.userLabel1);
            this.usTitleDesc.Controls.Add(this.lblDescription2);
            this.usTitleDesc.Controls.Add(this.lblDescription1);
            this.usTitleDesc.Controls.Add(this.ulHeaderDesc);
            this.usTitleDesc.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDesc.LineAlignment = System.Drawing.StringAlignment.Near;
            // Right column, first row: x 436 = 10 + 416 + 10. Its bottom edge is 30 + 83 = 113,
            // and Energy starts at 113 + 10 = 123.
            this.usTitleDesc.Location = new System.Drawing.Point(436, 30);
            this.usTitleDesc.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleDesc.Name = "usTitleDesc";
            this.usTitleDesc.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleDesc.Size = new System.Drawing.Size(416, 83);
            this.usTitleDesc.TabIndex = 8;
            this.usTitleDesc.Title = "Description";
            // 
            // userLabel1
            // 
            this.userLabel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel1.AllowNarrowSetWidth = true;
            this.userLabel1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            // The caption cell runs from 9 to 9 + 193 = 202, where lblDescription1 starts.
            // lblDescription2 starts at 202 + 101 + 3 = 306.
            this.userLabel1.Location = new System.Drawing.Point(9, 44);
            this.userLabel1.MaximumRatio = 0.9F;
            this.userLabel1.Name = "userLabel1";
            this.userLabel1.Padding = new System.Windows.Forms.Padding(3);
            this.userLabel1.Size = new System.Drawing.Size(193, 28);
            this.userLabel1.TabIndex = 5;
            this.userLabel1.Text = "User-Defined Info";
            // 
            // lblDescription2
            // 
            this.lblDescription2.AutoEllipsis = true;
            this.lblDescription2.BackColor = System.Drawing.Color.White;
            this.lblDescription2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblDescription2.Location = new System.Drawing.Point(306, 44);
            this.lblDescription2.Name = "lblDescription2";
            this.lblDescription2.Size = new System.Drawing.Size(101, 30);
            this.lblDescription2.TabIndex = 3;
            this.lblDescription2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDescription1
            // 
            this.lblDescription1.AutoEllipsis = true;
            this.lblDescription1.BackColor = System.Drawing.Color.White;
            this.lblDescription1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblDescription1.Location = new System.Drawing.Point(202, 44);
            this.lblDescription1.Name = "lblDescription1";
            this.lblDescription1.Size = new System.Drawing.Size(101, 30);
            this.lblDescription1.TabIndex = 2;
            this.lblDescription1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ulHeaderDesc
            // 
            this.ulHeaderDesc.AllowNarrowSetWidth = true;
            this.ulHeaderDesc.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderDesc.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderDesc.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderDesc.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderDesc.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderDesc.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderDesc.ColCount = 2;
            this.ulHeaderDesc.ColHeaderWidth = 193;
            // Header rows are disabled, so they take no input. Every ulHeader* row in this control
            // is set the same way.
            this.ulHeaderDesc.Enabled = false;
            this.ulHeaderDesc.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderDesc.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderDesc.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderDesc.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderDesc.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderDesc.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderDesc.Location = new System.Drawing.Point(9, 33);
            this.ulHeaderDesc.Margin = new System.Windows.Forms.Padding(10, 0, 0, 1);
            this.ulHeaderDesc.Name = "ulHeaderDesc";
            this.ulHeaderDesc.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderDesc.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            // Header strips are 11 px tall at y 33, so the first data row of most groups starts at
            // 33 + 11 = 44.
            this.ulHeaderDesc.Size = new System.Drawing.Size(398, 11);
            this.ulHeaderDesc.TabIndex = 0;
            this.ulHeaderDesc.Text1 = "Feeder 1";
            this.ulHeaderDesc.Text2 = "Feeder 2";
            this.ulHeaderDesc.Text3 = "";
            this.ulHeaderDesc.Text4 = "";
            this.ulHeaderDesc.Text5 = "";
            // 
            // usTitleTemp
            // 
            this.usTitleTemp.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleTemp.Controls.Add(this.ulTemp);
            this.usTitleTemp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleTemp.LineAlignment = System.Drawing.StringAlignment.Near;
            // Apply passes this panel to PlaceAtBottom on every call, chaining it after Demand or
            // after Power. In the designer it sits at 495 + 96 + 10 = 601.
            this.usTitleTemp.Location = new System.Drawing.Point(10, 601);
            this.usTitleTemp.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleTemp.Name = "usTitleTemp";
            this.usTitleTemp.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleTemp.Size = new System.Drawing.Size(416, 62);
            this.usTitleTemp.TabIndex = 7;
            this.usTitleTemp.Title = "Temperature";
            // 
            // ulTemp
            // 
            this.ulTemp.Alignment = System.Drawing.StringAlignment.Far;
            this.ulTemp.AllowNarrowSetWidth = true;
            this.ulTemp.BackColor = System.Drawing.Color.White;
            this.ulTemp.BackColor1 = System.Drawing.Color.Empty;
            this.ulTemp.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulTemp.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulTemp.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulTemp.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulTemp.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            // Laid out like the other three-column rows (192 px caption in a 398 px row), although
            // only one source is bound to it.
            this.ulTemp.ColCount = 3;
            this.ulTemp.ColHeaderWidth = 192;
            this.ulTemp.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulTemp.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTemp.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTemp.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTemp.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTemp.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTemp.Location = new System.Drawing.Point(9, 33);
            this.ulTemp.Margin = new System.Windows.Forms.Padding(0);
            this.ulTemp.MaxRatio = 0.9F;
            this.ulTemp.Name = "ulTemp";
            this.ulTemp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulTemp.Size = new System.Drawing.Size(398, 23);
            this.ulTemp.TabIndex = 0;
            this.ulTemp.Text = "Temperature [ ?? ]";
            this.ulTemp.Text1 = "";
            this.ulTemp.Text2 = "";
            this.ulTemp.Text3 = "";
            this.ulTemp.Text4 = "";
            this.ulTemp.Text5 = null;
            // 
            // usTitleLeakage
            // 
            this.usTitleLeakage.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleLeakage.Controls.Add(this.ulMccb);
            this.usTitleLeakage.Controls.Add(this.ulHeaderZ);
            this.usTitleLeakage.Controls.Add(this.ulZPeakWave);
            this.usTitleLeakage.Controls.Add(this.ulZPhasorY);
            this.usTitleLeakage.Controls.Add(this.ulZPhasorX);
            this.usTitleLeakage.Controls.Add(this.ulZAngle);
            this.usTitleLeakage.Controls.Add(this.ulZFundPeakCycle);
            this.usTitleLeakage.Controls.Add(this.ulZPeakCycle);
            this.usTitleLeakage.Controls.Add(this.ulZFund);
            this.usTitleLeakage.Controls.Add(this.ulZ);
            this.usTitleLeakage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleLeakage.LineAlignment = System.Drawing.StringAlignment.Near;
            // Right column below Energy: 123 + 321 + 10 = 454. This is the panel Apply leaves out
            // of the height rebuild when _leakageShown is false.
            this.usTitleLeakage.Location = new System.Drawing.Point(436, 454);
            this.usTitleLeakage.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleLeakage.Name = "usTitleLeakage";
            this.usTitleLeakage.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            // Height 257, the same as usTitleCurrent. Its last row, ulMccb, ends at 228 + 20 =
            // 248.
            this.usTitleLeakage.Size = new System.Drawing.Size(416, 257);
            this.usTitleLeakage.TabIndex = 10;
            this.usTitleLeakage.Title = "Leakage Current";
            // 
            // ulMccb
            // 
            this.ulMccb.Alignment = System.Drawing.StringAlignment.Far;
            this.ulMccb.AllowNarrowSetWidth = true;
            this.ulMccb.BackColor = System.Drawing.Color.White;
            this.ulMccb.BackColor1 = System.Drawing.Color.Empty;
            this.ulMccb.BackColor2 = System.Drawing.Color.Empty;
            this.ulMccb.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulMccb.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulMccb.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulMccb.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulMccb.ColCount = 2;
            // The leakage rows use a 263 px caption width with two columns, wider than the 192/193
            // px used elsewhere, leaving 398 - 263 = 135 px for the values.
            this.ulMccb.ColHeaderWidth = 263;
            this.ulMccb.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulMccb.ForeColor1 = System.Drawing.Color.Empty;
            this.ulMccb.ForeColor2 = System.Drawing.Color.Empty;
            this.ulMccb.ForeColor3 = System.Drawing.Color.Empty;
            this.ulMccb.ForeColor4 = System.Drawing.Color.Empty;
            this.ulMccb.ForeColor5 = System.Drawing.Color.Empty;
            // Last row of the group: 20 px tall with no bottom padding, unlike the 23 px rows
            // above it.
            this.ulMccb.Location = new System.Drawing.Point(9, 228);
            this.ulMccb.Margin = new System.Windows.Forms.Padding(0);
            this.ulMccb.MaxRatio = 0.9F;
            this.ulMccb.Name = "ulMccb";
            this.ulMccb.Size = new System.Drawing.Size(398, 20);
            this.ulMccb.TabIndex = 9;
            this.ulMccb.Text = "MCCB Status";
            this.ulMccb.Text1 = "";
            this.ulMccb.Text2 = "";
            this.ulMccb.Text3 = "";
            this.ulMccb.Text4 = "";
            this.ulMccb.Text5 = null;
            // 
            // ulHeaderZ
            // 
            this.ulHeaderZ.AllowNarrowSetWidth = true;
            this.ulHeaderZ.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderZ.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderZ.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderZ.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderZ.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderZ.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderZ.ColCount = 2;
            this.ulHeaderZ.ColHeaderWidth = 263;
            this.ulHeaderZ.Enabled = false;
            this.ulHeaderZ.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderZ.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderZ.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderZ.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderZ.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderZ.ForeColor5 = System.Drawing.Color.White;
            this.ulHeaderZ.Location = new System.Drawing.Point(9, 33);
            this.ulHeaderZ.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeaderZ.Name = "ulHeaderZ";
            this.ulHeaderZ.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderZ.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderZ.Size = new System.Drawing.Size(398, 11);
            this.ulHeaderZ.TabIndex = 0;
            this.ulHeaderZ.Text1 = "Feeder 1";
            this.ulHeaderZ.Text2 = "Feeder 2";
            this.ulHeaderZ.Text3 = "";
            this.ulHeaderZ.Text4 = "";
            this.ulHeaderZ.Text5 = "";
            // 
            // ulZPeakWave
            // 
            this.ulZPeakWave.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZPeakWave.AllowNarrowSetWidth = true;
            this.ulZPeakWave.BackColor = System.Drawing.Color.White;
            this.ulZPeakWave.BackColor1 = System.Drawing.Color.Empty;
            this.ulZPeakWave.BackColor2 = System.Drawing.Color.Empty;
            this.ulZPeakWave.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulZPeakWave.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZPeakWave.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZPeakWave.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZPeakWave.ColCount = 2;
            this.ulZPeakWave.ColHeaderWidth = 263;
            this.ulZPeakWave.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZPeakWave.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZPeakWave.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZPeakWave.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZPeakWave.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZPeakWave.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZPeakWave.Location = new System.Drawing.Point(9, 90);
            this.ulZPeakWave.Margin = new System.Windows.Forms.Padding(0);
            this.ulZPeakWave.MaxRatio = 0.9F;
            this.ulZPeakWave.Name = "ulZPeakWave";
            this.ulZPeakWave.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulZPeakWave.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulZPeakWave.Size = new System.Drawing.Size(398, 23);
            this.ulZPeakWave.TabIndex = 3;
            // The leading spaces and dash indent this caption as a sub-row of ulZ, two rows up at
            // y 44. ulZPeakCycle at 67 sits between them.
            this.ulZPeakWave.Text = "   ― Waveform Peak [mA]";
            this.ulZPeakWave.Text1 = "";
            this.ulZPeakWave.Text2 = "";
            this.ulZPeakWave.Text3 = "";
            this.ulZPeakWave.Text4 = "";
            this.ulZPeakWave.Text5 = null;
            // 
            // ulZPhasorY
            // 
            this.ulZPhasorY.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZPhasorY.AllowNarrowSetWidth = true;
            this.ulZPhasorY.BackColor = System.Drawing.Color.White;
            this.ulZPhasorY.BackColor1 = System.Drawing.Color.Empty;
            this.ulZPhasorY.BackColor2 = System.Drawing.Color.Empty;
            this.ulZPhasorY.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulZPhasorY.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZPhasorY.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZPhasorY.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZPhasorY.ColCount = 2;
            this.ulZPhasorY.ColHeaderWidth = 263;
            this.ulZPhasorY.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZPhasorY.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZPhasorY.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZPhasorY.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZPhasorY.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZPhasorY.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZPhasorY.Location = new System.Drawing.Point(9, 205);
            this.ulZPhasorY.Margin = new System.Windows.Forms.Padding(0);
            this.ulZPhasorY.MaxRatio = 0.9F;
            this.ulZPhasorY.Name = "ulZPhasorY";
            this.ulZPhasorY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulZPhasorY.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulZPhasorY.Size = new System.Drawing.Size(398, 23);
            this.ulZPhasorY.TabIndex = 8;
            this.ulZPhasorY.Text = "Leakage Current Phasor Imaginary [mA]";
            this.ulZPhasorY.Text1 = "";
            this.ulZPhasorY.Text2 = "";
            this.ulZPhasorY.Text3 = "";
            this.ulZPhasorY.Text4 = "";
            this.ulZPhasorY.Text5 = null;
            // 
            // ulZPhasorX
            // 
            this.ulZPhasorX.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZPhasorX.AllowNarrowSetWidth = true;
            this.ulZPhasorX.BackColor = System.Drawing.Color.White;
            this.ulZPhasorX.BackColor1 = System.Drawing.Color.Empty;
            this.ulZPhasorX.BackColor2 = System.Drawing.Color.Empty;
            this.ulZPhasorX.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulZPhasorX.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZPhasorX.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZPhasorX.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZPhasorX.ColCount = 2;
            this.ulZPhasorX.ColHeaderWidth = 263;
            this.ulZPhasorX.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZPhasorX.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZPhasorX.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZPhasorX.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZPhasorX.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZPhasorX.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZPhasorX.Location = new System.Drawing.Point(9, 182);
            this.ulZPhasorX.Margin = new System.Windows.Forms.Padding(0);
            this.ulZPhasorX.MaxRatio = 0.9F;
            this.ulZPhasorX.Name = "ulZPhasorX";
            this.ulZPhasorX.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulZPhasorX.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulZPhasorX.Size = new System.Drawing.Size(398, 23);
            this.ulZPhasorX.TabIndex = 7;
            this.ulZPhasorX.Text = "Leakage Current Phasor Real [mA]";
            this.ulZPhasorX.Text1 = "";
            this.ulZPhasorX.Text2 = "";
            this.ulZPhasorX.Text3 = "";
            this.ulZPhasorX.Text4 = "";
            this.ulZPhasorX.Text5 = null;
            // 
            // ulZAngle
            // 
            this.ulZAngle.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZAngle.AllowNarrowSetWidth = true;
            this.ulZAngle.BackColor = System.Drawing.Color.White;
            this.ulZAngle.BackColor1 = System.Drawing.Color.Empty;
            this.ulZAngle.BackColor2 = System.Drawing.Color.Empty;
            this.ulZAngle.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulZAngle.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZAngle.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZAngle.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZAngle.ColCount = 2;
            this.ulZAngle.ColHeaderWidth = 263;
            this.ulZAngle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZAngle.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZAngle.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZAngle.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZAngle.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZAngle.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZAngle.Location = new System.Drawing.Point(9, 159);
            this.ulZAngle.Margin = new System.Windows.Forms.Padding(0);
            this.ulZAngle.MaxRatio = 0.9F;
            this.ulZAngle.Name = "ulZAngle";
            this.ulZAngle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulZAngle.Size = new System.Drawing.Size(398, 23);
            this.ulZAngle.TabIndex = 6;
            this.ulZAngle.Text = "Leakage Current Angle [deg]";
            this.ulZAngle.Text1 = "";
            this.ulZAngle.Text2 = "";
            this.ulZAngle.Text3 = "";
            this.ulZAngle.Text4 = "";
            this.ulZAngle.Text5 = null;
            // 
            // ulZFundPeakCycle
            // 
            this.ulZFundPeakCycle.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZFundPeakCycle.AllowNarrowSetWidth = true;
            this.ulZFundPeakCycle.BackColor = System.Drawing.Color.White;
            this.ulZFundPeakCycle.BackColor1 = System.Drawing.Color.Empty;
            this.ulZFundPeakCycle.BackColor2 = System.Drawing.Color.Empty;
            this.ulZFundPeakCycle.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulZFundPeakCycle.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFundPeakCycle.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFundPeakCycle.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFundPeakCycle.ColCount = 2;
            this.ulZFundPeakCycle.ColHeaderWidth = 263;
            this.ulZFundPeakCycle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZFundPeakCycle.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZFundPeakCycle.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZFundPeakCycle.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZFundPeakCycle.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZFundPeakCycle.ForeColor5 = System.Drawing.Color.Empty;
            // Uses the same caption as ulZPeakCycle but sits at y 136, directly under ulZFund at
            // 113. The two rows differ only in position and bound sources.
            this.ulZFundPeakCycle.Location = new System.Drawing.Point(9, 136);
            this.ulZFundPeakCycle.Margin = new System.Windows.Forms.Padding(0);
            this.ulZFundPeakCycle.MaxRatio = 0.9F;
            this.ulZFundPeakCycle.Name = "ulZFundPeakCycle";
            this.ulZFundPeakCycle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulZFundPeakCycle.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulZFundPeakCycle.Size = new System.Drawing.Size(398, 23);
            this.ulZFundPeakCycle.TabIndex = 5;
            this.ulZFundPeakCycle.Text = "   ― 1-Cycle RMS Peak [mA]";
            this.ulZFundPeakCycle.Text1 = "";
            this.ulZFundPeakCycle.Text2 = "";
            this.ulZFundPeakCycle.Text3 = "";
            this.ulZFundPeakCycle.Text4 = "";
            this.ulZFundPeakCycle.Text5 = null;
            // 
            // ulZPeakCycle
            // 
            this.ulZPeakCycle.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZPeakCycle.AllowNarrowSetWidth = true;
            this.ulZPeakCycle.BackColor = System.Drawing.Color.White;
            this.ulZPeakCycle.BackColor1 = System.Drawing.Color.Empty;
            this.ulZPeakCycle.BackColor2 = System.Drawing.Color.Empty;
            this.ulZPeakCycle.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulZPeakCycle.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZPeakCycle.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZPeakCycle.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZPeakCycle.ColCount = 2;
            this.ulZPeakCycle.ColHeaderWidth = 263;
            this.ulZPeakCycle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZPeakCycle.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZPeakCycle.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZPeakCycle.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZPeakCycle.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZPeakCycle.ForeColor5 = System.Drawing.Color.Empty;
            // Sits at y 67, directly under ulZ. The leakage rows step by 23 px: 44, 67, 90, 113,
            // 136, 159, 182, 205, 228.
            this.ulZPeakCycle.Location = new System.Drawing.Point(9, 67);
            this.ulZPeakCycle.Margin = new System.Windows.Forms.Padding(0);
            this.ulZPeakCycle.MaxRatio = 0.9F;
            this.ulZPeakCycle.Name = "ulZPeakCycle";
            this.ulZPeakCycle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulZPeakCycle.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulZPeakCycle.Size = new System.Drawing.Size(398, 23);
            this.ulZPeakCycle.TabIndex = 2;
            this.ulZPeakCycle.Text = "   ― 1-Cycle RMS Peak [mA]";
            this.ulZPeakCycle.Text1 = "";
            this.ulZPeakCycle.Text2 = "";
            this.ulZPeakCycle.Text3 = "";
            this.ulZPeakCycle.Text4 = "";
            this.ulZPeakCycle.Text5 = null;
            // 
            // ulZFund
            // 
            this.ulZFund.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZFund.AllowNarrowSetWidth = true;
            this.ulZFund.BackColor = System.Drawing.Color.White;
            this.ulZFund.BackColor1 = System.Drawing.Color.Empty;
            this.ulZFund.BackColor2 = System.Drawing.Color.Empty;
            this.ulZFund.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulZFund.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund.ColCount = 2;
            this.ulZFund.ColHeaderWidth = 263;
            this.ulZFund.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZFund.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZFund.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZFund.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZFund.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZFund.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZFund.Location = new System.Drawing.Point(9, 113);
            this.ulZFund.Margin = new System.Windows.Forms.Padding(0);
            this.ulZFund.MaxRatio = 0.9F;
            this.ulZFund.Name = "ulZFund";
            this.ulZFund.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulZFund.Size = new System.Drawing.Size(398, 23);
            this.ulZFund.TabIndex = 4;
            this.ulZFund.Text = "Fund. Leakage Current [mA]";
            this.ulZFund.Text1 = "";
            this.ulZFund.Text2 = "";
            this.ulZFund.Text3 = "";
            this.ulZFund.Text4 = "";
            this.ulZFund.Text5 = null;
            // 
            // ulZ
            // 
            this.ulZ.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZ.AllowNarrowSetWidth = true;
            this.ulZ.BackColor = System.Drawing.Color.White;
            this.ulZ.BackColor1 = System.Drawing.Color.Empty;
            this.ulZ.BackColor2 = System.Drawing.Color.Empty;
            this.ulZ.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulZ.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZ.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZ.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZ.ColCount = 2;
            this.ulZ.ColHeaderWidth = 263;
            this.ulZ.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZ.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZ.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZ.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZ.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZ.ForeColor5 = System.Drawing.Color.Empty;
            // First leakage data row, at 44, right under the 11 px header at 33. ulZ, ulZFund and
            // ulZAngle set no PaddingText, while the indented sub-rows and the phasor rows use 4
            // px of top text padding.
            this.ulZ.Location = new System.Drawing.Point(9, 44);
            this.ulZ.Margin = new System.Windows.Forms.Padding(0);
            this.ulZ.MaxRatio = 0.9F;
            this.ulZ.Name = "ulZ";
            this.ulZ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulZ.Size = new System.Drawing.Size(398, 23);
            this.ulZ.TabIndex = 1;
            this.ulZ.Text = "Leakage Current [mA]";
            this.ulZ.Text1 = "";
            this.ulZ.Text2 = "";
            this.ulZ.Text3 = "";
            this.ulZ.Text4 = "";
            this.ulZ.Text5 = null;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new System.Drawing.Point(840, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 3;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // ubMinimize
            // 
            this.ubMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMinimize.BorderCorner = 0;
            this.ubMinimize.BorderWidth = 0;
            this.ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubMinimize.Location = new System.Drawing.Point(823, 6);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new System.Drawing.Point(1, 0);
            this.ubMinimize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMinimize.Size = new System.Drawing.Size(16, 16);
            this.ubMinimize.TabIndex = 2;
            this.ubMinimize.TabStop = false;
            this.ubMinimize.Text = "5";
            this.ubMinimize.Click += new System.EventHandler(this.UbMinimize_Click);
            // 
            // usTopMax
            // 
            this.usTopMax.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMax.BackColor = System.Drawing.Color.White;
            this.usTopMax.BorderColor = System.Drawing.Color.White;
            this.usTopMax.BorderColorAlternative = System.Drawing.Color.White;
            // Docked to the top of pMain inside its 5 px padding, so it spans 862 - 10 = 852 px.
            // The side buttons and the parent caption lie over its right end.
            this.usTopMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTopMax.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMax.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTopMax.Location = new System.Drawing.Point(5, 5);
            this.usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new System.Drawing.Point(13, 0);
            this.usTopMax.Size = new System.Drawing.Size(852, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Accura 2550CMS-1P2F";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleCurrent
            // 
            this.usTitleCurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Controls.Add(this.ulIPhasorX);
            this.usTitleCurrent.Controls.Add(this.ulIPhasorY);
            this.usTitleCurrent.Controls.Add(this.ulHeaderI);
            this.usTitleCurrent.Controls.Add(this.ulI);
            this.usTitleCurrent.Controls.Add(this.ulIFund);
            this.usTitleCurrent.Controls.Add(this.ulIFundAngle);
            this.usTitleCurrent.Controls.Add(this.ulIThd);
            this.usTitleCurrent.Controls.Add(this.ulCrest);
            this.usTitleCurrent.Controls.Add(this.ulITdd);
            this.usTitleCurrent.Controls.Add(this.ulK);
            this.usTitleCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent.LineAlignment = System.Drawing.StringAlignment.Near;
            // Left column, first row. Its bottom edge is 30 + 257 = 287, and Power follows at 287
            // + 10 = 297.
            this.usTitleCurrent.Location = new System.Drawing.Point(10, 30);
            this.usTitleCurrent.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent.Name = "usTitleCurrent";
            this.usTitleCurrent.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            // Nine 23 px data rows starting at y 44 end at 44 + 9 × 23 = 251, leaving 6 px before
            // the panel's 257 px edge.
            this.usTitleCurrent.Size = new System.Drawing.Size(416, 257);
            this.usTitleCurrent.TabIndex = 4;
            this.usTitleCurrent.Title = "Current";
            // 
            // ulIPhasorX
            // 
            this.ulIPhasorX.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIPhasorX.AllowNarrowSetWidth = true;
            this.ulIPhasorX.BackColor = System.Drawing.Color.White;
            this.ulIPhasorX.BackColor1 = System.Drawing.Color.Empty;
            this.ulIPhasorX.BackColor2 = System.Drawing.Color.Empty;
            this.ulIPhasorX.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIPhasorX.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIPhasorX.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIPhasorX.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIPhasorX.ColCount = 3;
            this.ulIPhasorX.ColHeaderWidth = 192;
            this.ulIPhasorX.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIPhasorX.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIPhasorX.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIPhasorX.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIPhasorX.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIPhasorX.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIPhasorX.Location = new System.Drawing.Point(9, 205);
            this.ulIPhasorX.Margin = new System.Windows.Forms.Padding(0);
            this.ulIPhasorX.MaxRatio = 0.9F;
            this.ulIPhasorX.Name = "ulIPhasorX";
            this.ulIPhasorX.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIPhasorX.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulIPhasorX.Size = new System.Drawing.Size(398, 23);
            this.ulIPhasorX.TabIndex = 8;
            this.ulIPhasorX.Text = "Current Phasor Real [A]";
            this.ulIPhasorX.Text1 = "";
            this.ulIPhasorX.Text2 = "";
            this.ulIPhasorX.Text3 = "";
            this.ulIPhasorX.Text4 = "";
            this.ulIPhasorX.Text5 = null;
            // 
            // ulIPhasorY
            // 
            this.ulIPhasorY.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIPhasorY.AllowNarrowSetWidth = true;
            this.ulIPhasorY.BackColor = System.Drawing.Color.White;
            this.ulIPhasorY.BackColor1 = System.Drawing.Color.Empty;
            this.ulIPhasorY.BackColor2 = System.Drawing.Color.Empty;
            this.ulIPhasorY.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIPhasorY.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIPhasorY.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIPhasorY.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIPhasorY.ColCount = 3;
            this.ulIPhasorY.ColHeaderWidth = 192;
            this.ulIPhasorY.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIPhasorY.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIPhasorY.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIPhasorY.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIPhasorY.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIPhasorY.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIPhasorY.Location = new System.Drawing.Point(9, 228);
            this.ulIPhasorY.Margin = new System.Windows.Forms.Padding(0);
            this.ulIPhasorY.MaxRatio = 0.9F;
            this.ulIPhasorY.Name = "ulIPhasorY";
            this.ulIPhasorY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIPhasorY.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulIPhasorY.Size = new System.Drawing.Size(398, 23);
            this.ulIPhasorY.TabIndex = 9;
            this.ulIPhasorY.Text = "Current Phasor Imaginary [A]";
            this.ulIPhasorY.Text1 = "";
            this.ulIPhasorY.Text2 = "";
            this.ulIPhasorY.Text3 = "";
            this.ulIPhasorY.Text4 = "";
            this.ulIPhasorY.Text5 = null;
            // 
            // ulHeaderI
            // 
            this.ulHeaderI.AllowNarrowSetWidth = true;
            this.ulHeaderI.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderI.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderI.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderI.BackColor4 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderI.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderI.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            // Three value columns. The third header cell, 'Average', lines up with IAverage, the
            // extra source that only ulI binds.
            this.ulHeaderI.ColCount = 3;
            this.ulHeaderI.ColHeaderWidth = 192;
            this.ulHeaderI.Enabled = false;
            this.ulHeaderI.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderI.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderI.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderI.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderI.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderI.ForeColor5 = System.Drawing.Color.White;
            this.ulHeaderI.Location = new System.Drawing.Point(9, 33);
            this.ulHeaderI.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeaderI.Name = "ulHeaderI";
            this.ulHeaderI.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderI.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderI.Size = new System.Drawing.Size(398, 11);
            this.ulHeaderI.TabIndex = 0;
            this.ulHeaderI.Text1 = "Feeder 1";
            this.ulHeaderI.Text2 = "Feeder 2";
            this.ulHeaderI.Text3 = "Average";
            this.ulHeaderI.Text4 = "";
            this.ulHeaderI.Text5 = "";
            // 
            // ulI
            // 
            this.ulI.Alignment = System.Drawing.StringAlignment.Far;
            this.ulI.AllowNarrowSetWidth = true;
            this.ulI.BackColor = System.Drawing.Color.White;
            this.ulI.BackColor1 = System.Drawing.Color.Empty;
            this.ulI.BackColor2 = System.Drawing.Color.Empty;
            this.ulI.BackColor3 = System.Drawing.Color.Empty;
            this.ulI.BackColor4 = System.Drawing.Color.Empty;
            this.ulI.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulI.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulI.ColCount = 3;
            this.ulI.ColHeaderWidth = 192;
            this.ulI.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulI.ForeColor1 = System.Drawing.Color.Empty;
            this.ulI.ForeColor2 = System.Drawing.Color.Empty;
            this.ulI.ForeColor3 = System.Drawing.Color.Empty;
            this.ulI.ForeColor4 = System.Drawing.Color.Empty;
            this.ulI.ForeColor5 = System.Drawing.Color.Empty;
            this.ulI.Location = new System.Drawing.Point(9, 44);
            this.ulI.Margin = new System.Windows.Forms.Padding(0);
            this.ulI.MaxRatio = 0.9F;
            this.ulI.Name = "ulI";
            this.ulI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulI.Size = new System.Drawing.Size(398, 23);
            this.ulI.TabIndex = 1;
            this.ulI.Text = "Current [A]";
            this.ulI.Text1 = "";
            this.ulI.Text2 = "";
            this.ulI.Text3 = "";
            this.ulI.Text4 = "";
            this.ulI.Text5 = null;
            // 
            // ulIFund
            // 
            this.ulIFund.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIFund.AllowNarrowSetWidth = true;
            this.ulIFund.BackColor = System.Drawing.Color.White;
            this.ulIFund.BackColor1 = System.Drawing.Color.Empty;
            this.ulIFund.BackColor2 = System.Drawing.Color.Empty;
            this.ulIFund.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFund.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFund.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFund.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFund.ColCount = 3;
            this.ulIFund.ColHeaderWidth = 192;
            this.ulIFund.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIFund.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIFund.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIFund.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIFund.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIFund.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIFund.Location = new System.Drawing.Point(9, 67);
            this.ulIFund.Margin = new System.Windows.Forms.Padding(0);
            this.ulIFund.MaxRatio = 0.9F;
            this.ulIFund.Name = "ulIFund";
            this.ulIFund.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIFund.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulIFund.Size = new System.Drawing.Size(398, 23);
            this.ulIFund.TabIndex = 2;
            this.ulIFund.Text = "Fund. Current [A]";
            this.ulIFund.Text1 = "";
            this.ulIFund.Text2 = "";
            this.ulIFund.Text3 = "";
            this.ulIFund.Text4 = "";
            this.ulIFund.Text5 = null;
            // 
            // ulIFundAngle
            // 
            this.ulIFundAngle.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIFundAngle.AllowNarrowSetWidth = true;
            this.ulIFundAngle.BackColor = System.Drawing.Color.White;
            this.ulIFundAngle.BackColor1 = System.Drawing.Color.Empty;
            this.ulIFundAngle.BackColor2 = System.Drawing.Color.Empty;
            this.ulIFundAngle.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFundAngle.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFundAngle.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFundAngle.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFundAngle.ColCount = 3;
            this.ulIFundAngle.ColHeaderWidth = 192;
            this.ulIFundAngle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIFundAngle.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIFundAngle.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIFundAngle.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIFundAngle.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIFundAngle.ForeColor5 = System.Drawing.Color.Empty;
            // Screen order comes from the Location values, not from the order of Controls.Add in
            // usTitleCurrent, which adds the phasor rows first. This angle row sits seventh, at
            // 182.
            this.ulIFundAngle.Location = new System.Drawing.Point(9, 182);
            this.ulIFundAngle.Margin = new System.Windows.Forms.Padding(0);
            this.ulIFundAngle.MaxRatio = 0.9F;
            this.ulIFundAngle.Name = "ulIFundAngle";
            this.ulIFundAngle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIFundAngle.Size = new System.Drawing.Size(398, 23);
            this.ulIFundAngle.TabIndex = 7;
            this.ulIFundAngle.Text = "Current Angle [deg]";
            this.ulIFundAngle.Text1 = "";
            this.ulIFundAngle.Text2 = "";
            this.ulIFundAngle.Text3 = "";
            this.ulIFundAngle.Text4 = "";
            this.ulIFundAngle.Text5 = null;
            // 
            // ulIThd
            // 
            this.ulIThd.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIThd.AllowNarrowSetWidth = true;
            this.ulIThd.BackColor = System.Drawing.Color.White;
            this.ulIThd.BackColor1 = System.Drawing.Color.Empty;
            this.ulIThd.BackColor2 = System.Drawing.Color.Empty;
            this.ulIThd.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIThd.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIThd.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIThd.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIThd.ColCount = 3;
            this.ulIThd.ColHeaderWidth = 192;
            this.ulIThd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIThd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIThd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIThd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIThd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIThd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIThd.Location = new System.Drawing.Point(9, 90);
            this.ulIThd.Margin = new System.Windows.Forms.Padding(0);
            this.ulIThd.MaxRatio = 0.9F;
            this.ulIThd.Name = "ulIThd";
            this.ulIThd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIThd.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulIThd.Size = new System.Drawing.Size(398, 23);
            this.ulIThd.TabIndex = 3;
            this.ulIThd.Text = "Current THD [%]";
            this.ulIThd.Text1 = "";
            this.ulIThd.Text2 = "";
            this.ulIThd.Text3 = "";
            this.ulIThd.Text4 = "";
            this.ulIThd.Text5 = null;
            // 
            // ulCrest
            // 
            this.ulCrest.Alignment = System.Drawing.StringAlignment.Far;
            this.ulCrest.AllowNarrowSetWidth = true;
            this.ulCrest.BackColor = System.Drawing.Color.White;
            this.ulCrest.BackColor1 = System.Drawing.Color.Empty;
            this.ulCrest.BackColor2 = System.Drawing.Color.Empty;
            this.ulCrest.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulCrest.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulCrest.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulCrest.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulCrest.ColCount = 3;
            this.ulCrest.ColHeaderWidth = 192;
            this.ulCrest.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulCrest.ForeColor1 = System.Drawing.Color.Empty;
            this.ulCrest.ForeColor2 = System.Drawing.Color.Empty;
            this.ulCrest.ForeColor3 = System.Drawing.Color.Empty;
            this.ulCrest.ForeColor4 = System.Drawing.Color.Empty;
            this.ulCrest.ForeColor5 = System.Drawing.Color.Empty;
            this.ulCrest.Location = new System.Drawing.Point(9, 136);
            this.ulCrest.Margin = new System.Windows.Forms.Padding(0);
            this.ulCrest.MaxRatio = 0.9F;
            this.ulCrest.Name = "ulCrest";
            this.ulCrest.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulCrest.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulCrest.Size = new System.Drawing.Size(398, 23);
            this.ulCrest.TabIndex = 5;
            this.ulCrest.Text = "Crest Factor";
            this.ulCrest.Text1 = "";
            this.ulCrest.Text2 = "";
            this.ulCrest.Text3 = "";
            this.ulCrest.Text4 = "";
            this.ulCrest.Text5 = null;
            // 
            // ulITdd
            // 
            this.ulITdd.Alignment = System.Drawing.StringAlignment.Far;
            this.ulITdd.AllowNarrowSetWidth = true;
            this.ulITdd.BackColor = System.Drawing.Color.White;
            this.ulITdd.BackColor1 = System.Drawing.Color.Empty;
            this.ulITdd.BackColor2 = System.Drawing.Color.Empty;
            this.ulITdd.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulITdd.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulITdd.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulITdd.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulITdd.ColCount = 3;
            this.ulITdd.ColHeaderWidth = 192;
            this.ulITdd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulITdd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulITdd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulITdd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulITdd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulITdd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulITdd.Location = new System.Drawing.Point(9, 113);
            this.ulITdd.Margin = new System.Windows.Forms.Padding(0);
            this.ulITdd.MaxRatio = 0.9F;
            this.ulITdd.Name = "ulITdd";
            this.ulITdd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulITdd.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulITdd.Size = new System.Drawing.Size(398, 23);
            this.ulITdd.TabIndex = 4;
            this.ulITdd.Text = "Current TDD [%]";
            this.ulITdd.Text1 = "";
            this.ulITdd.Text2 = "";
            this.ulITdd.Text3 = "";
            this.ulITdd.Text4 = "";
            this.ulITdd.Text5 = null;
            // 
            // ulK
            // 
            this.ulK.Alignment = System.Drawing.StringAlignment.Far;
            this.ulK.AllowNarrowSetWidth = true;
            this.ulK.BackColor = System.Drawing.Color.White;
            this.ulK.BackColor1 = System.Drawing.Color.Empty;
            this.ulK.BackColor2 = System.Drawing.Color.Empty;
            this.ulK.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulK.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulK.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulK.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulK.ColCount = 3;
            this.ulK.ColHeaderWidth = 192;
            this.ulK.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulK.ForeColor1 = System.Drawing.Color.Empty;
            this.ulK.ForeColor2 = System.Drawing.Color.Empty;
            this.ulK.ForeColor3 = System.Drawing.Color.Empty;
            this.ulK.ForeColor4 = System.Drawing.Color.Empty;
            this.ulK.ForeColor5 = System.Drawing.Color.Empty;
            this.ulK.Location = new System.Drawing.Point(9, 159);
            this.ulK.Margin = new System.Windows.Forms.Padding(0);
            this.ulK.MaxRatio = 0.9F;
            this.ulK.Name = "ulK";
            this.ulK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulK.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulK.Size = new System.Drawing.Size(398, 23);
            this.ulK.TabIndex = 6;
            this.ulK.Text = "K-Factor";
            this.ulK.Text1 = "";
            this.ulK.Text2 = "";
            this.ulK.Text3 = "";
            this.ulK.Text4 = "";
            this.ulK.Text5 = null;
            // 
            // usTitleEnergy
            // 
            this.usTitleEnergy.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleEnergy.Controls.Add(this.ulSE);
            this.usTitleEnergy.Controls.Add(this.ulQEQ4);
            this.usTitleEnergy.Controls.Add(this.ulQEQ3);
            this.usTitleEnergy.Controls.Add(this.ulQEQ2);
            this.usTitleEnergy.Controls.Add(this.ulQEQ1);
            this.usTitleEnergy.Controls.Add(this.ulHeaderE);
            this.usTitleEnergy.Controls.Add(this.userShape2);
            this.usTitleEnergy.Controls.Add(this.userShape1);
            this.usTitleEnergy.Controls.Add(this.usSubSwell);
            this.usTitleEnergy.Controls.Add(this.ulPESum);
            this.usTitleEnergy.Controls.Add(this.ulPENet);
            this.usTitleEnergy.Controls.Add(this.ulPEDel);
            this.usTitleEnergy.Controls.Add(this.ulPERec);
            this.usTitleEnergy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleEnergy.LineAlignment = System.Drawing.StringAlignment.Near;
            // Bottom edge 123 + 321 = 444, so Leakage starts at 454 after two 5 px margins. Apply
            // chains this panel with PlaceAtBottom on every call, after Desc or after Demand.
            this.usTitleEnergy.Location = new System.Drawing.Point(436, 123);
            this.usTitleEnergy.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleEnergy.Name = "usTitleEnergy";
            this.usTitleEnergy.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleEnergy.Size = new System.Drawing.Size(416, 321);
            this.usTitleEnergy.TabIndex = 9;
            this.usTitleEnergy.Title = "Energy";
            // 
            // ulSE
            // 
            this.ulSE.Alignment = System.Drawing.StringAlignment.Far;
            this.ulSE.AllowNarrowSetWidth = true;
            this.ulSE.BackColor = System.Drawing.Color.White;
            this.ulSE.BackColor1 = System.Drawing.Color.Empty;
            this.ulSE.BackColor2 = System.Drawing.Color.Empty;
            this.ulSE.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulSE.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulSE.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulSE.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulSE.ColCount = 2;
            this.ulSE.ColHeaderWidth = 193;
            this.ulSE.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulSE.ForeColor1 = System.Drawing.Color.Empty;
            this.ulSE.ForeColor2 = System.Drawing.Color.Empty;
            this.ulSE.ForeColor3 = System.Drawing.Color.Empty;
            this.ulSE.ForeColor4 = System.Drawing.Color.Empty;
            this.ulSE.ForeColor5 = System.Drawing.Color.Empty;
            // The apparent energy row sits under the userShape2 band (272 + 15 = 287, then a 5 px
            // gap) and ends at 312, 9 px inside the 321 px panel.
            this.ulSE.Location = new System.Drawing.Point(9, 292);
            this.ulSE.Margin = new System.Windows.Forms.Padding(0);
            this.ulSE.MaxRatio = 0.9F;
            this.ulSE.Name = "ulSE";
            this.ulSE.Size = new System.Drawing.Size(398, 20);
            this.ulSE.TabIndex = 12;
            this.ulSE.Text = "Energy [ ?? ]";
            this.ulSE.Text1 = "";
            this.ulSE.Text2 = "";
            this.ulSE.Text3 = "";
            this.ulSE.Text4 = "";
            this.ulSE.Text5 = null;
            // 
            // ulQEQ4
            // 
            this.ulQEQ4.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQEQ4.AllowNarrowSetWidth = true;
            this.ulQEQ4.BackColor = System.Drawing.Color.White;
            this.ulQEQ4.BackColor1 = System.Drawing.Color.Empty;
            this.ulQEQ4.BackColor2 = System.Drawing.Color.Empty;
            this.ulQEQ4.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQEQ4.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQEQ4.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQEQ4.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQEQ4.ColCount = 2;
            this.ulQEQ4.ColHeaderWidth = 193;
            this.ulQEQ4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQEQ4.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQEQ4.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQEQ4.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQEQ4.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQEQ4.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQEQ4.Location = new System.Drawing.Point(9, 247);
            this.ulQEQ4.Margin = new System.Windows.Forms.Padding(0);
            this.ulQEQ4.MaxRatio = 0.9F;
            this.ulQEQ4.Name = "ulQEQ4";
            this.ulQEQ4.Size = new System.Drawing.Size(398, 20);
            this.ulQEQ4.TabIndex = 10;
            this.ulQEQ4.Text = "Quad4 [ ?? ]";
            this.ulQEQ4.Text1 = "";
            this.ulQEQ4.Text2 = "";
            this.ulQEQ4.Text3 = "";
            this.ulQEQ4.Text4 = "";
            this.ulQEQ4.Text5 = null;
            // 
            // ulQEQ3
            // 
            this.ulQEQ3.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQEQ3.AllowNarrowSetWidth = true;
            this.ulQEQ3.BackColor = System.Drawing.Color.White;
            this.ulQEQ3.BackColor1 = System.Drawing.Color.Empty;
            this.ulQEQ3.BackColor2 = System.Drawing.Color.Empty;
            this.ulQEQ3.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQEQ3.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQEQ3.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQEQ3.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQEQ3.ColCount = 2;
            this.ulQEQ3.ColHeaderWidth = 193;
            this.ulQEQ3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQEQ3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQEQ3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQEQ3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQEQ3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQEQ3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQEQ3.Location = new System.Drawing.Point(9, 224);
            this.ulQEQ3.Margin = new System.Windows.Forms.Padding(0);
            this.ulQEQ3.MaxRatio = 0.9F;
            this.ulQEQ3.Name = "ulQEQ3";
            this.ulQEQ3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQEQ3.Size = new System.Drawing.Size(398, 23);
            this.ulQEQ3.TabIndex = 9;
            this.ulQEQ3.Text = "Quad3 [ ?? ]";
            this.ulQEQ3.Text1 = "";
            this.ulQEQ3.Text2 = "";
            this.ulQEQ3.Text3 = "";
            this.ulQEQ3.Text4 = "";
            this.ulQEQ3.Text5 = null;
            // 
            // ulQEQ2
            // 
            this.ulQEQ2.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQEQ2.AllowNarrowSetWidth = true;
            this.ulQEQ2.BackColor = System.Drawing.Color.White;
            this.ulQEQ2.BackColor1 = System.Drawing.Color.Empty;
            this.ulQEQ2.BackColor2 = System.Drawing.Color.Empty;
            this.ulQEQ2.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQEQ2.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQEQ2.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQEQ2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQEQ2.ColCount = 2;
            this.ulQEQ2.ColHeaderWidth = 193;
            this.ulQEQ2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQEQ2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQEQ2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQEQ2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQEQ2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQEQ2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQEQ2.Location = new System.Drawing.Point(9, 201);
            this.ulQEQ2.Margin = new System.Windows.Forms.Padding(0);
            this.ulQEQ2.MaxRatio = 0.9F;
            this.ulQEQ2.Name = "ulQEQ2";
            this.ulQEQ2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQEQ2.Size = new System.Drawing.Size(398, 23);
            this.ulQEQ2.TabIndex = 8;
            this.ulQEQ2.Text = "Quad2 [ ?? ]";
            this.ulQEQ2.Text1 = "";
            this.ulQEQ2.Text2 = "";
            this.ulQEQ2.Text3 = "";
            this.ulQEQ2.Text4 = "";
            this.ulQEQ2.Text5 = null;
            // 
            // ulQEQ1
            // 
            this.ulQEQ1.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQEQ1.AllowNarrowSetWidth = true;
            this.ulQEQ1.BackColor = System.Drawing.Color.White;
            this.ulQEQ1.BackColor1 = System.Drawing.Color.Empty;
            this.ulQEQ1.BackColor2 = System.Drawing.Color.Empty;
            this.ulQEQ1.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQEQ1.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQEQ1.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQEQ1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQEQ1.ColCount = 2;
            this.ulQEQ1.ColHeaderWidth = 193;
            this.ulQEQ1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQEQ1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQEQ1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQEQ1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQEQ1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQEQ1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQEQ1.Location = new System.Drawing.Point(9, 178);
            this.ulQEQ1.Margin = new System.Windows.Forms.Padding(0);
            this.ulQEQ1.MaxRatio = 0.9F;
            this.ulQEQ1.Name = "ulQEQ1";
            this.ulQEQ1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQEQ1.Size = new System.Drawing.Size(398, 23);
            this.ulQEQ1.TabIndex = 7;
            this.ulQEQ1.Text = "Quad1 [ ?? ]";
            this.ulQEQ1.Text1 = "";
            this.ulQEQ1.Text2 = "";
            this.ulQEQ1.Text3 = "";
            this.ulQEQ1.Text4 = "";
            this.ulQEQ1.Text5 = null;
            // 
            // ulHeaderE
            // 
            this.ulHeaderE.AllowNarrowSetWidth = true;
            this.ulHeaderE.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderE.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderE.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderE.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderE.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderE.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderE.ColCount = 2;
            this.ulHeaderE.ColHeaderWidth = 193;
            this.ulHeaderE.Enabled = false;
            this.ulHeaderE.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderE.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderE.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderE.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderE.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderE.ForeColor5 = System.Drawing.Color.Empty;
            // This header sits at y 53, under the 'Active Energy' band that runs from 33 to 48,
            // instead of at 33 as in the other groups. The first active row therefore starts at 53
            // + 11 = 64.
            this.ulHeaderE.Location = new System.Drawing.Point(9, 53);
            this.ulHeaderE.Margin = new System.Windows.Forms.Padding(10, 0, 0, 1);
            this.ulHeaderE.Name = "ulHeaderE";
            this.ulHeaderE.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderE.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderE.Size = new System.Drawing.Size(398, 11);
            this.ulHeaderE.TabIndex = 1;
            this.ulHeaderE.Text1 = "Feeder 1";
            this.ulHeaderE.Text2 = "Feeder 2";
            this.ulHeaderE.Text3 = "";
            this.ulHeaderE.Text4 = "";
            this.ulHeaderE.Text5 = "";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userShape2.BorderCorner = 0;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            // Three 15 px bands (usSubSwell at 33, userShape1 at 158, this one at 272) split the
            // group into active, reactive and apparent rows. The rows after the last two bands
            // start 5 px below them, at 178 and 292.
            this.userShape2.Location = new System.Drawing.Point(9, 272);
            this.userShape2.Margin = new System.Windows.Forms.Padding(5);
            this.userShape2.MaximumRatio = 0.95F;
            this.userShape2.Name = "userShape2";
            this.userShape2.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.userShape2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape2.Size = new System.Drawing.Size(398, 15);
            this.userShape2.TabIndex = 11;
            this.userShape2.Text = "Apparent Energy";
            this.userShape2.UseGraphicPath = true;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.userShape1.Location = new System.Drawing.Point(9, 158);
            this.userShape1.Margin = new System.Windows.Forms.Padding(5);
            this.userShape1.MaximumRatio = 0.95F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(398, 15);
            this.userShape1.TabIndex = 6;
            this.userShape1.Text = "Reactive Energy";
            this.userShape1.UseGraphicPath = true;
            // 
            // usSubSwell
            // 
            this.usSubSwell.Alignment = System.Drawing.StringAlignment.Near;
            this.usSubSwell.AllowNarrowSetWidth = true;
            this.usSubSwell.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usSubSwell.BorderCorner = 0;
            this.usSubSwell.CustomObject = null;
            this.usSubSwell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSubSwell.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.usSubSwell.Location = new System.Drawing.Point(9, 33);
            this.usSubSwell.Margin = new System.Windows.Forms.Padding(5);
            this.usSubSwell.MaximumRatio = 0.95F;
            this.usSubSwell.Name = "usSubSwell";
            this.usSubSwell.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usSubSwell.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSubSwell.Size = new System.Drawing.Size(398, 15);
            this.usSubSwell.TabIndex = 0;
            this.usSubSwell.Text = "Active Energy";
            this.usSubSwell.UseGraphicPath = true;
            // 
            // ulPESum
            // 
            this.ulPESum.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPESum.AllowNarrowSetWidth = true;
            this.ulPESum.BackColor = System.Drawing.Color.White;
            this.ulPESum.BackColor1 = System.Drawing.Color.Empty;
            this.ulPESum.BackColor2 = System.Drawing.Color.Empty;
            this.ulPESum.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPESum.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPESum.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPESum.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPESum.ColCount = 2;
            this.ulPESum.ColHeaderWidth = 193;
            this.ulPESum.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPESum.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPESum.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPESum.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPESum.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPESum.ForeColor5 = System.Drawing.Color.Empty;
            // Sum (110) sits above Net (133) on screen, although InitializeBindings binds Net
            // first. Net is the last active row, 20 px with no bottom padding, ending at 153, 5 px
            // above the reactive band.
            this.ulPESum.Location = new System.Drawing.Point(9, 110);
            this.ulPESum.Margin = new System.Windows.Forms.Padding(0);
            this.ulPESum.MaxRatio = 0.9F;
            this.ulPESum.Name = "ulPESum";
            this.ulPESum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPESum.Size = new System.Drawing.Size(398, 23);
            this.ulPESum.TabIndex = 4;
            this.ulPESum.Text = "Sum [ ?? ]";
            this.ulPESum.Text1 = "";
            this.ulPESum.Text2 = "";
            this.ulPESum.Text3 = "";
            this.ulPESum.Text4 = "";
            this.ulPESum.Text5 = null;
            // 
            // ulPENet
            // 
            this.ulPENet.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPENet.AllowNarrowSetWidth = true;
            this.ulPENet.BackColor = System.Drawing.Color.White;
            this.ulPENet.BackColor1 = System.Drawing.Color.Empty;
            this.ulPENet.BackColor2 = System.Drawing.Color.Empty;
            this.ulPENet.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPENet.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPENet.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPENet.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPENet.ColCount = 2;
            this.ulPENet.ColHeaderWidth = 193;
            this.ulPENet.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPENet.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPENet.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPENet.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPENet.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPENet.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPENet.Location = new System.Drawing.Point(9, 133);
            this.ulPENet.Margin = new System.Windows.Forms.Padding(0);
            this.ulPENet.MaxRatio = 0.9F;
            this.ulPENet.Name = "ulPENet";
            this.ulPENet.Size = new System.Drawing.Size(398, 20);
            this.ulPENet.TabIndex = 5;
            this.ulPENet.Text = "Net [ ?? ]";
            this.ulPENet.Text1 = "";
            this.ulPENet.Text2 = "";
            this.ulPENet.Text3 = "";
            this.ulPENet.Text4 = "";
            this.ulPENet.Text5 = null;
            // 
            // ulPEDel
            // 
            this.ulPEDel.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPEDel.AllowNarrowSetWidth = true;
            this.ulPEDel.BackColor = System.Drawing.Color.White;
            this.ulPEDel.BackColor1 = System.Drawing.Color.Empty;
            this.ulPEDel.BackColor2 = System.Drawing.Color.Empty;
            this.ulPEDel.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPEDel.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPEDel.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPEDel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPEDel.ColCount = 2;
            this.ulPEDel.ColHeaderWidth = 193;
            this.ulPEDel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPEDel.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPEDel.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPEDel.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPEDel.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPEDel.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPEDel.Location = new System.Drawing.Point(9, 87);
            this.ulPEDel.Margin = new System.Windows.Forms.Padding(0);
            this.ulPEDel.MaxRatio = 0.9F;
            this.ulPEDel.Name = "ulPEDel";
            this.ulPEDel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPEDel.Size = new System.Drawing.Size(398, 23);
            this.ulPEDel.TabIndex = 3;
            this.ulPEDel.Text = "Delivered [ ?? ]";
            this.ulPEDel.Text1 = "";
            this.ulPEDel.Text2 = "";
            this.ulPEDel.Text3 = "";
            this.ulPEDel.Text4 = "";
            this.ulPEDel.Text5 = null;
            // 
            // ulPERec
            // 
            this.ulPERec.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPERec.AllowNarrowSetWidth = true;
            this.ulPERec.BackColor = System.Drawing.Color.White;
            this.ulPERec.BackColor1 = System.Drawing.Color.Empty;
            this.ulPERec.BackColor2 = System.Drawing.Color.Empty;
            this.ulPERec.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPERec.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPERec.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPERec.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPERec.ColCount = 2;
            this.ulPERec.ColHeaderWidth = 193;
            this.ulPERec.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPERec.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPERec.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPERec.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPERec.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPERec.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPERec.Location = new System.Drawing.Point(9, 64);
            this.ulPERec.Margin = new System.Windows.Forms.Padding(0);
            this.ulPERec.MaxRatio = 0.9F;
            this.ulPERec.Name = "ulPERec";
            this.ulPERec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPERec.Size = new System.Drawing.Size(398, 23);
            this.ulPERec.TabIndex = 2;
            this.ulPERec.Text = "Received [ ?? ]";
            this.ulPERec.Text1 = "";
            this.ulPERec.Text2 = "";
            this.ulPERec.Text3 = "";
            this.ulPERec.Text4 = "";
            this.ulPERec.Text5 = null;
            // 
            // usTitleDemand
            // 
            this.usTitleDemand.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDemand.Controls.Add(this.ulHeaderDmd);
            this.usTitleDemand.Controls.Add(this.ulPDemand);
            this.usTitleDemand.Controls.Add(this.ulIDemand);
            this.usTitleDemand.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDemand.LineAlignment = System.Drawing.StringAlignment.Near;
            // Left column under Power: 297 + 188 + 10 = 495, ending at 591, with Temp following at
            // 601. Apply passes this panel to PlaceAtBottom on every call.
            this.usTitleDemand.Location = new System.Drawing.Point(10, 495);
            this.usTitleDemand.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleDemand.Name = "usTitleDemand";
            this.usTitleDemand.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            // Height 96 holds the header at 33 and two 20 px rows at 44 and 67, which end at 87
            // and leave 9 px.
            this.usTitleDemand.Size = new System.Drawing.Size(416, 96);
            this.usTitleDemand.TabIndex = 6;
            this.usTitleDemand.Title = "Demand";
            // 
            // ulHeaderDmd
            // 
            this.ulHeaderDmd.AllowNarrowSetWidth = true;
            this.ulHeaderDmd.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderDmd.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderDmd.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderDmd.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderDmd.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderDmd.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            // Three columns like the other left-column groups, but only the two feeder captions
            // are filled, and each demand row binds two sources.
            this.ulHeaderDmd.ColCount = 3;
            this.ulHeaderDmd.ColHeaderWidth = 192;
            this.ulHeaderDmd.Enabled = false;
            this.ulHeaderDmd.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderDmd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderDmd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderDmd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderDmd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderDmd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderDmd.Location = new System.Drawing.Point(9, 33);
            this.ulHeaderDmd.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeaderDmd.Name = "ulHeaderDmd";
            this.ulHeaderDmd.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderDmd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderDmd.Size = new System.Drawing.Size(398, 11);
            this.ulHeaderDmd.TabIndex = 0;
            this.ulHeaderDmd.Text1 = "Feeder 1";
            this.ulHeaderDmd.Text2 = "Feeder 2";
            this.ulHeaderDmd.Text3 = "";
            this.ulHeaderDmd.Text4 = "";
            this.ulHeaderDmd.Text5 = "";
            // 
            // ulPDemand
            // 
            this.ulPDemand.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPDemand.AllowNarrowSetWidth = true;
            this.ulPDemand.BackColor = System.Drawing.Color.White;
            this.ulPDemand.BackColor1 = System.Drawing.Color.Empty;
            this.ulPDemand.BackColor2 = System.Drawing.Color.Empty;
            this.ulPDemand.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPDemand.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPDemand.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPDemand.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPDemand.ColCount = 3;
            this.ulPDemand.ColHeaderWidth = 192;
            this.ulPDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPDemand.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPDemand.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPDemand.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPDemand.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPDemand.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPDemand.Location = new System.Drawing.Point(9, 67);
            this.ulPDemand.Margin = new System.Windows.Forms.Padding(0);
            this.ulPDemand.MaxRatio = 0.9F;
            this.ulPDemand.Name = "ulPDemand";
            this.ulPDemand.Size = new System.Drawing.Size(398, 20);
            this.ulPDemand.TabIndex = 2;
            this.ulPDemand.Text = "Demand Power [W]";
            this.ulPDemand.Text1 = "";
            this.ulPDemand.Text2 = "";
            this.ulPDemand.Text3 = "";
            this.ulPDemand.Text4 = "";
            this.ulPDemand.Text5 = null;
            // 
            // ulIDemand
            // 
            this.ulIDemand.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIDemand.AllowNarrowSetWidth = true;
            this.ulIDemand.BackColor = System.Drawing.Color.White;
            this.ulIDemand.BackColor1 = System.Drawing.Color.Empty;
            this.ulIDemand.BackColor2 = System.Drawing.Color.Empty;
            this.ulIDemand.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIDemand.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIDemand.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIDemand.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIDemand.ColCount = 3;
            this.ulIDemand.ColHeaderWidth = 192;
            this.ulIDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIDemand.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIDemand.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIDemand.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIDemand.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIDemand.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIDemand.Location = new System.Drawing.Point(9, 44);
            this.ulIDemand.Margin = new System.Windows.Forms.Padding(0);
            this.ulIDemand.MaxRatio = 0.9F;
            this.ulIDemand.Name = "ulIDemand";
            this.ulIDemand.Size = new System.Drawing.Size(398, 20);
            this.ulIDemand.TabIndex = 1;
            this.ulIDemand.Text = "Demand Current [A]";
            this.ulIDemand.Text1 = "";
            this.ulIDemand.Text2 = "";
            this.ulIDemand.Text3 = "";
            this.ulIDemand.Text4 = "";
            this.ulIDemand.Text5 = null;
            // 
            // usTitlePower
            // 
            this.usTitlePower.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower.Controls.Add(this.ulHeaderP);
            this.usTitlePower.Controls.Add(this.ulQ);
            this.usTitlePower.Controls.Add(this.ulDPf);
            this.usTitlePower.Controls.Add(this.ulPf);
            this.usTitlePower.Controls.Add(this.ulPfState);
            this.usTitlePower.Controls.Add(this.ulS);
            this.usTitlePower.Controls.Add(this.ulP);
            this.usTitlePower.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitlePower.LineAlignment = System.Drawing.StringAlignment.Near;
            // Left column under Current at 297. Six 23 px rows from y 44 end at 182, 6 px inside
            // the 188 px panel.
            this.usTitlePower.Location = new System.Drawing.Point(10, 297);
            this.usTitlePower.Margin = new System.Windows.Forms.Padding(5);
            this.usTitlePower.Name = "usTitlePower";
            this.usTitlePower.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitlePower.Size = new System.Drawing.Size(416, 188);
            this.usTitlePower.TabIndex = 5;
            this.usTitlePower.Title = "Power";
            // 
            // ulHeaderP
            // 
            this.ulHeaderP.AllowNarrowSetWidth = true;
            this.ulHeaderP.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderP.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderP.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderP.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderP.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderP.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderP.ColCount = 3;
            this.ulHeaderP.ColHeaderWidth = 192;
            this.ulHeaderP.Enabled = false;
            this.ulHeaderP.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderP.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderP.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderP.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderP.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderP.ForeColor5 = System.Drawing.Color.White;
            this.ulHeaderP.Location = new System.Drawing.Point(9, 33);
            this.ulHeaderP.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeaderP.Name = "ulHeaderP";
            this.ulHeaderP.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderP.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderP.Size = new System.Drawing.Size(398, 11);
            this.ulHeaderP.TabIndex = 0;
            this.ulHeaderP.Text1 = "Feeder 1";
            this.ulHeaderP.Text2 = "Feeder 2";
            // The third header cell matches PTotal, the extra source bound only to ulP.
            this.ulHeaderP.Text3 = "Total";
            this.ulHeaderP.Text4 = "";
            this.ulHeaderP.Text5 = "";
            // 
            // ulQ
            // 
            this.ulQ.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQ.AllowNarrowSetWidth = true;
            this.ulQ.BackColor = System.Drawing.Color.White;
            this.ulQ.BackColor1 = System.Drawing.Color.Empty;
            this.ulQ.BackColor2 = System.Drawing.Color.Empty;
            this.ulQ.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQ.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQ.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQ.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQ.ColCount = 3;
            this.ulQ.ColHeaderWidth = 192;
            this.ulQ.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQ.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQ.Location = new System.Drawing.Point(9, 67);
            this.ulQ.Margin = new System.Windows.Forms.Padding(0);
            this.ulQ.MaxRatio = 0.9F;
            this.ulQ.Name = "ulQ";
            this.ulQ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQ.Size = new System.Drawing.Size(398, 23);
            this.ulQ.TabIndex = 2;
            this.ulQ.Text = "Reactive Power [VAR]";
            this.ulQ.Text1 = "";
            this.ulQ.Text2 = "";
            this.ulQ.Text3 = "";
            this.ulQ.Text4 = "";
            this.ulQ.Text5 = null;
            // 
            // ulDPf
            // 
            this.ulDPf.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDPf.AllowNarrowSetWidth = true;
            this.ulDPf.BackColor = System.Drawing.Color.White;
            this.ulDPf.BackColor1 = System.Drawing.Color.Empty;
            this.ulDPf.BackColor2 = System.Drawing.Color.Empty;
            this.ulDPf.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulDPf.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulDPf.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulDPf.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulDPf.ColCount = 3;
            this.ulDPf.ColHeaderWidth = 192;
            this.ulDPf.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDPf.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDPf.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDPf.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDPf.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDPf.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDPf.Location = new System.Drawing.Point(9, 159);
            this.ulDPf.Margin = new System.Windows.Forms.Padding(0);
            this.ulDPf.MaxRatio = 0.9F;
            this.ulDPf.Name = "ulDPf";
            this.ulDPf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDPf.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulDPf.Size = new System.Drawing.Size(398, 23);
            this.ulDPf.TabIndex = 6;
            this.ulDPf.Text = "Displacement Power Factor";
            this.ulDPf.Text1 = "";
            this.ulDPf.Text2 = "";
            this.ulDPf.Text3 = "";
            this.ulDPf.Text4 = "";
            this.ulDPf.Text5 = null;
            // 
            // ulPf
            // 
            this.ulPf.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPf.AllowNarrowSetWidth = true;
            this.ulPf.BackColor = System.Drawing.Color.White;
            this.ulPf.BackColor1 = System.Drawing.Color.Empty;
            this.ulPf.BackColor2 = System.Drawing.Color.Empty;
            this.ulPf.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPf.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPf.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPf.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPf.ColCount = 3;
            this.ulPf.ColHeaderWidth = 192;
            this.ulPf.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPf.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPf.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPf.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPf.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPf.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPf.Location = new System.Drawing.Point(9, 136);
            this.ulPf.Margin = new System.Windows.Forms.Padding(0);
            this.ulPf.MaxRatio = 0.9F;
            this.ulPf.Name = "ulPf";
            this.ulPf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPf.Size = new System.Drawing.Size(398, 23);
            this.ulPf.TabIndex = 5;
            this.ulPf.Text = "Power Factor";
            this.ulPf.Text1 = "";
            this.ulPf.Text2 = "";
            this.ulPf.Text3 = "";
            this.ulPf.Text4 = "";
            this.ulPf.Text5 = null;
            // 
            // ulPfState
            // 
            this.ulPfState.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPfState.AllowNarrowSetWidth = true;
            this.ulPfState.BackColor = System.Drawing.Color.White;
            this.ulPfState.BackColor1 = System.Drawing.Color.Empty;
            this.ulPfState.BackColor2 = System.Drawing.Color.Empty;
            this.ulPfState.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPfState.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPfState.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPfState.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPfState.ColCount = 3;
            this.ulPfState.ColHeaderWidth = 192;
            this.ulPfState.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPfState.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPfState.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPfState.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPfState.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPfState.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPfState.Location = new System.Drawing.Point(9, 113);
            this.ulPfState.Margin = new System.Windows.Forms.Padding(0);
            this.ulPfState.MaxRatio = 0.9F;
            this.ulPfState.Name = "ulPfState";
            this.ulPfState.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPfState.Size = new System.Drawing.Size(398, 23);
            this.ulPfState.TabIndex = 4;
            this.ulPfState.Text = "Phase Angle Status";
            this.ulPfState.Text1 = "";
            this.ulPfState.Text2 = "";
            this.ulPfState.Text3 = "";
            this.ulPfState.Text4 = "";
            this.ulPfState.Text5 = null;
            // 
            // ulS
            // 
            this.ulS.Alignment = System.Drawing.StringAlignment.Far;
            this.ulS.AllowNarrowSetWidth = true;
            this.ulS.BackColor = System.Drawing.Color.White;
            this.ulS.BackColor1 = System.Drawing.Color.Empty;
            this.ulS.BackColor2 = System.Drawing.Color.Empty;
            this.ulS.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulS.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulS.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulS.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulS.ColCount = 3;
            this.ulS.ColHeaderWidth = 192;
            this.ulS.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulS.ForeColor1 = System.Drawing.Color.Empty;
            this.ulS.ForeColor2 = System.Drawing.Color.Empty;
            this.ulS.ForeColor3 = System.Drawing.Color.Empty;
            this.ulS.ForeColor4 = System.Drawing.Color.Empty;
            this.ulS.ForeColor5 = System.Drawing.Color.Empty;
            this.ulS.Location = new System.Drawing.Point(9, 90);
            this.ulS.Margin = new System.Windows.Forms.Padding(0);
            this.ulS.MaxRatio = 0.9F;
            this.ulS.Name = "ulS";
            this.ulS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulS.Size = new System.Drawing.Size(398, 23);
            this.ulS.TabIndex = 3;
            this.ulS.Text = "Apparent Power [VA]";
            this.ulS.Text1 = "";
            this.ulS.Text2 = "";
            this.ulS.Text3 = "";
            this.ulS.Text4 = "";
            this.ulS.Text5 = null;
            // 
            // ulP
            // 
            this.ulP.Alignment = System.Drawing.StringAlignment.Far;
            this.ulP.AllowNarrowSetWidth = true;
            this.ulP.BackColor = System.Drawing.Color.White;
            this.ulP.BackColor1 = System.Drawing.Color.Empty;
            this.ulP.BackColor2 = System.Drawing.Color.Empty;
            this.ulP.BackColor3 = System.Drawing.Color.Empty;
            this.ulP.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulP.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulP.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulP.ColCount = 3;
            this.ulP.ColHeaderWidth = 192;
            this.ulP.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulP.ForeColor1 = System.Drawing.Color.Empty;
            this.ulP.ForeColor2 = System.Drawing.Color.Empty;
            this.ulP.ForeColor3 = System.Drawing.Color.Empty;
            this.ulP.ForeColor4 = System.Drawing.Color.Empty;
            this.ulP.ForeColor5 = System.Drawing.Color.Empty;
            this.ulP.Location = new System.Drawing.Point(9, 44);
            this.ulP.Margin = new System.Windows.Forms.Padding(0);
            this.ulP.MaxRatio = 0.9F;
            this.ulP.Name = "ulP";
            this.ulP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulP.Size = new System.Drawing.Size(398, 23);
            this.ulP.TabIndex = 1;
            this.ulP.Text = "Active Power [W]";
            this.ulP.Text1 = "";
            this.ulP.Text2 = "";
            this.ulP.Text3 = "";
            this.ulP.Text4 = "";
            this.ulP.Text5 = null;
            // 
            // pSummary
            // 
            this.pSummary.Controls.Add(this.usTopMinParent);
            this.pSummary.Controls.Add(this.usAlterFeeder);
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Controls.Add(this.usSummaryP);
            this.pSummary.Controls.Add(this.usbP);
            this.pSummary.Controls.Add(this.usSummaryZ);
            this.pSummary.Controls.Add(this.usbZ);
            this.pSummary.Controls.Add(this.usSummaryPE);
            this.pSummary.Controls.Add(this.usSummaryPF);
            this.pSummary.Controls.Add(this.usSummaryI);
            this.pSummary.Controls.Add(this.usbPF);
            this.pSummary.Controls.Add(this.usbPENet);
            this.pSummary.Controls.Add(this.usbI);
            // Top-docked and hidden in the designer. DoShrink moves it to Fill when collapsing and
            // back to Bottom, hidden, when expanding; after construction it is never Top-docked
            // again.
            this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSummary.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pSummary.Location = new System.Drawing.Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new System.Windows.Forms.Padding(5);
            // Height 40 is the collapsed height cached as _hSummary: a 16 px label strip at y 0
            // plus 24 px boards at y 16.
            this.pSummary.Size = new System.Drawing.Size(862, 40);
            this.pSummary.TabIndex = 0;
            // Hidden from the start, so even before the constructor's DoShrink only pMain shows.
            this.pSummary.Visible = false;
            // 
            // usAlterFeeder
            // 
            this.usAlterFeeder.AllowNarrowSetWidth = true;
            this.usAlterFeeder.BackColor = System.Drawing.Color.FromArgb(162, 183, 213);
            this.usAlterFeeder.BorderCorner = 0;
            this.usAlterFeeder.BorderWidth = 0;
            this.usAlterFeeder.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usAlterFeeder.ForeColor = System.Drawing.Color.White;
            // Placed on the right end of the Current label strip: 365 + 31 = 396 = 286 + 110, the
            // right edge of usSummaryI. It is 16 px tall, like the labels.
            this.usAlterFeeder.Location = new System.Drawing.Point(365, 0);
            this.usAlterFeeder.Name = "usAlterFeeder";
            this.usAlterFeeder.Offset = new System.Drawing.Point(1, 1);
            this.usAlterFeeder.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterFeeder.Size = new System.Drawing.Size(31, 16);
            this.usAlterFeeder.TabIndex = 5;
            this.usAlterFeeder.TabStop = false;
            // The designer caption matches order 0, the feeder the constructor binds.
            // AlterBindingSummaryFeeder rewrites it on each toggle.
            this.usAlterFeeder.Text = "Fd.1";
            this.usAlterFeeder.UseGraphicPath = true;
            this.usAlterFeeder.Click += new System.EventHandler(this.UsAlterFeeder_Click);
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            // Same position and text as ubClose in pMain, so the close button stays in place when
            // the layouts swap. ubMaximize likewise mirrors ubMinimize at x 823.
            this.ubCloseAlter.Location = new System.Drawing.Point(840, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            this.ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            this.ubCloseAlter.TabIndex = 3;
            this.ubCloseAlter.TabStop = false;
            this.ubCloseAlter.Text = "r";
            this.ubCloseAlter.Click += new System.EventHandler(this.UbCloseAlter_Click);
            // 
            // ubMaximize
            // 
            this.ubMaximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMaximize.BorderCorner = 0;
            this.ubMaximize.BorderWidth = 0;
            this.ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubMaximize.Location = new System.Drawing.Point(823, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point(1, 0);
            this.ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new System.Drawing.Size(16, 16);
            this.ubMaximize.TabIndex = 2;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "6";
            this.ubMaximize.Click += new System.EventHandler(this.UbMaximize_Click);
            // 
            // usTopMin
            // 
            this.usTopMin.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMin.BorderColor = System.Drawing.Color.White;
            this.usTopMin.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMin.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMin.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTopMin.Location = new System.Drawing.Point(5, 5);
            this.usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new System.Drawing.Point(13, 0);
            // The title is 276 px wide (5 to 281), so it ends before the summary columns start at
            // 286. The parent caption below uses the same width.
            this.usTopMin.Size = new System.Drawing.Size(276, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "[00] Accura 2550CMS-1P2F";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // usSummaryP
            // 
            this.usSummaryP.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryP.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usSummaryP.BorderCorner = 0;
            this.usSummaryP.CustomObject = null;
            this.usSummaryP.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            // Summary columns from left to right, with 10 px gaps: Current 286–396, Leakage
            // 406–476, Power 486–586, PF 596–676, Energy 686–816. Each 16 px label sits over a 24
            // px board of the same width.
            this.usSummaryP.Location = new System.Drawing.Point(486, 0);
            this.usSummaryP.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryP.Name = "usSummaryP";
            this.usSummaryP.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryP.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryP.Size = new System.Drawing.Size(100, 16);
            this.usSummaryP.TabIndex = 9;
            this.usSummaryP.Text = "Power";
            this.usSummaryP.UseGraphicPath = true;
            // 
            // usbP
            // 
            this.usbP.Alignment = System.Drawing.StringAlignment.Far;
            this.usbP.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbP.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbP.Alignment3rd = System.Drawing.StringAlignment.Near;
            // The value area is 76 px from x 2, and the unit area starts at 78, where the value
            // area ends. Area2nd, 60 × 10 at the top left, holds the feeder caption bound through
            // ConvFeederInfo.
            this.usbP.Area = new System.Drawing.Rectangle(2, 2, 76, 22);
            this.usbP.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            this.usbP.Area3rd = new System.Drawing.Rectangle(78, 2, 24, 24);
            this.usbP.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usbP.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usbP.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbP.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbP.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbP.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbP.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbP.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbP.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbP.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbP.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbP.Location = new System.Drawing.Point(486, 16);
            this.usbP.Margin = new System.Windows.Forms.Padding(0);
            this.usbP.Name = "usbP";
            this.usbP.Size = new System.Drawing.Size(100, 24);
            this.usbP.TabIndex = 10;
            this.usbP.TabStop = false;
            this.usbP.Text = "0.000";
            this.usbP.Text1st = null;
            this.usbP.Text2nd = "Fd.1";
            this.usbP.Text3rd = "kW";
            this.usbP.UseGraphicPath = true;
            this.usbP.UseGraphicPath1st = true;
            // 
            // usSummaryZ
            // 
            this.usSummaryZ.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryZ.AllowNarrowSetWidth = true;
            this.usSummaryZ.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usSummaryZ.BorderCorner = 0;
            this.usSummaryZ.CustomObject = null;
            this.usSummaryZ.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            // Visibility of this label and of usbZ is set on every Apply: from ZctValidity when
            // the leakage flag is present, and hidden when it is absent.
            this.usSummaryZ.Location = new System.Drawing.Point(406, 0);
            this.usSummaryZ.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryZ.Name = "usSummaryZ";
            this.usSummaryZ.Padding = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.usSummaryZ.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryZ.Size = new System.Drawing.Size(70, 16);
            this.usSummaryZ.TabIndex = 7;
            this.usSummaryZ.Text = "Leakage";
            this.usSummaryZ.UseGraphicPath = true;
            // 
            // usbZ
            // 
            this.usbZ.Alignment = System.Drawing.StringAlignment.Far;
            this.usbZ.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbZ.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbZ.Alignment3rd = System.Drawing.StringAlignment.Near;
            // Value area 48 px wide from x 0, unit area from 48. No Area2nd is set and Text2nd is
            // never bound, so it stays null on this board.
            this.usbZ.Area = new System.Drawing.Rectangle(0, 2, 48, 24);
            this.usbZ.Area3rd = new System.Drawing.Rectangle(48, 2, 24, 24);
            this.usbZ.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usbZ.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usbZ.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbZ.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usbZ.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbZ.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbZ.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbZ.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbZ.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbZ.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbZ.Location = new System.Drawing.Point(406, 16);
            this.usbZ.Margin = new System.Windows.Forms.Padding(0);
            this.usbZ.Name = "usbZ";
            this.usbZ.Size = new System.Drawing.Size(70, 24);
            this.usbZ.TabIndex = 8;
            this.usbZ.TabStop = false;
            this.usbZ.Text = "0,000";
            this.usbZ.Text1st = null;
            this.usbZ.Text2nd = null;
            this.usbZ.Text3rd = "mA";
            this.usbZ.UseGraphicPath = true;
            this.usbZ.UseGraphicPath1st = true;
            // 
            // usSummaryPE
            // 
            this.usSummaryPE.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryPE.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usSummaryPE.BorderCorner = 0;
            this.usSummaryPE.CustomObject = null;
            this.usSummaryPE.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryPE.Location = new System.Drawing.Point(686, 0);
            this.usSummaryPE.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryPE.Name = "usSummaryPE";
            this.usSummaryPE.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryPE.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryPE.Size = new System.Drawing.Size(130, 16);
            this.usSummaryPE.TabIndex = 13;
            this.usSummaryPE.Text = "Energy";
            this.usSummaryPE.UseGraphicPath = true;
            // 
            // usSummaryPF
            // 
            this.usSummaryPF.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryPF.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usSummaryPF.BorderCorner = 0;
            this.usSummaryPF.CustomObject = null;
            this.usSummaryPF.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryPF.Location = new System.Drawing.Point(596, 0);
            this.usSummaryPF.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryPF.Name = "usSummaryPF";
            this.usSummaryPF.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryPF.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryPF.Size = new System.Drawing.Size(80, 16);
            this.usSummaryPF.TabIndex = 11;
            this.usSummaryPF.Text = "PF";
            this.usSummaryPF.UseGraphicPath = true;
            // 
            // usSummaryI
            // 
            this.usSummaryI.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryI.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usSummaryI.BorderCorner = 0;
            this.usSummaryI.CustomObject = null;
            this.usSummaryI.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryI.Location = new System.Drawing.Point(286, 0);
            this.usSummaryI.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryI.Name = "usSummaryI";
            this.usSummaryI.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryI.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryI.Size = new System.Drawing.Size(110, 16);
            this.usSummaryI.TabIndex = 4;
            this.usSummaryI.Text = "Current";
            this.usSummaryI.UseGraphicPath = true;
            // 
            // usbPF
            // 
            this.usbPF.Alignment = System.Drawing.StringAlignment.Far;
            this.usbPF.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbPF.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbPF.Alignment3rd = System.Drawing.StringAlignment.Near;
            // Area3rd (4, 8, 30, 16) lies inside Area (2, 2, 76, 24). The PF status text bound to
            // Text3rd shares the value's rectangle, instead of sitting to its right as the unit
            // does on usbI and usbP.
            this.usbPF.Area = new System.Drawing.Rectangle(2, 2, 76, 24);
            this.usbPF.Area3rd = new System.Drawing.Rectangle(4, 8, 30, 16);
            this.usbPF.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usbPF.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usbPF.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbPF.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usbPF.Font1st = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usbPF.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbPF.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbPF.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbPF.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbPF.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbPF.ForeColor3rd = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbPF.Location = new System.Drawing.Point(596, 16);
            this.usbPF.Margin = new System.Windows.Forms.Padding(0);
            this.usbPF.Name = "usbPF";
            this.usbPF.Size = new System.Drawing.Size(80, 24);
            this.usbPF.TabIndex = 12;
            this.usbPF.TabStop = false;
            this.usbPF.Text = "-0.0000";
            this.usbPF.Text1st = null;
            this.usbPF.Text2nd = null;
            this.usbPF.Text3rd = null;
            this.usbPF.UseGraphicPath = true;
            this.usbPF.UseGraphicPath1st = true;
            // 
            // usbPENet
            // 
            this.usbPENet.Alignment = System.Drawing.StringAlignment.Far;
            this.usbPENet.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbPENet.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbPENet.Alignment3rd = System.Drawing.StringAlignment.Near;
            // The widest board, at 130 px: value area 104 px from x 2, unit area from 106. Its
            // Text2nd 'Net' is never bound, unlike the feeder captions on usbI and usbP.
            this.usbPENet.Area = new System.Drawing.Rectangle(2, 2, 104, 22);
            this.usbPENet.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            this.usbPENet.Area3rd = new System.Drawing.Rectangle(106, 2, 26, 24);
            this.usbPENet.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usbPENet.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usbPENet.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbPENet.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbPENet.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbPENet.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbPENet.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbPENet.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbPENet.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbPENet.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbPENet.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbPENet.Location = new System.Drawing.Point(686, 16);
            this.usbPENet.Margin = new System.Windows.Forms.Padding(0);
            this.usbPENet.Name = "usbPENet";
            this.usbPENet.Size = new System.Drawing.Size(130, 24);
            this.usbPENet.TabIndex = 14;
            this.usbPENet.TabStop = false;
            this.usbPENet.Text = "000,000,000";
            this.usbPENet.Text1st = null;
            this.usbPENet.Text2nd = "Net";
            this.usbPENet.Text3rd = "kWh";
            this.usbPENet.UseGraphicPath = true;
            this.usbPENet.UseGraphicPath1st = true;
            // 
            // usbI
            // 
            this.usbI.Alignment = System.Drawing.StringAlignment.Far;
            this.usbI.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbI.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbI.Alignment3rd = System.Drawing.StringAlignment.Near;
            // Value area 86 px from x 2, unit area from 88, in a 110 px board.
            this.usbI.Area = new System.Drawing.Rectangle(2, 2, 86, 22);
            this.usbI.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            this.usbI.Area3rd = new System.Drawing.Rectangle(88, 2, 24, 24);
            this.usbI.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usbI.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usbI.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbI.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbI.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbI.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbI.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbI.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbI.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbI.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbI.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbI.Location = new System.Drawing.Point(286, 16);
            this.usbI.Margin = new System.Windows.Forms.Padding(0);
            this.usbI.Name = "usbI";
            this.usbI.Size = new System.Drawing.Size(110, 24);
            this.usbI.TabIndex = 6;
            this.usbI.TabStop = false;
            this.usbI.Text = "0.000";
            this.usbI.Text1st = null;
            this.usbI.Text2nd = "Fd.1";
            this.usbI.Text3rd = "A";
            this.usbI.UseGraphicPath = true;
            this.usbI.UseGraphicPath1st = true;
            // 
            // usTopMinParent
            // 
            this.usTopMinParent.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMinParent.BorderColor = System.Drawing.Color.White;
            this.usTopMinParent.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMinParent.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMinParent.ForeColor = System.Drawing.Color.FromArgb(129, 178, 218);
            // Sits under usTopMin (5 + 17 = 22) inside the 40 px bar and ends at 22 + 13 = 35. Its
            // text comes through stuff.SetTextParent in Apply.
            this.usTopMinParent.Location = new System.Drawing.Point(5, 22);
            this.usTopMinParent.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMinParent.Name = "usTopMinParent";
            this.usTopMinParent.Offset = new System.Drawing.Point(42, 0);
            this.usTopMinParent.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.usTopMinParent.Size = new System.Drawing.Size(276, 13);
            this.usTopMinParent.TabIndex = 1;
            this.usTopMinParent.Text = "≫ [00] VOL";
            // 
            // usTopMaxParent
            // 
            this.usTopMaxParent.Alignment = System.Drawing.StringAlignment.Far;
            this.usTopMaxParent.BorderColor = System.Drawing.Color.White;
            this.usTopMaxParent.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMaxParent.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMaxParent.ForeColor = System.Drawing.Color.FromArgb(129, 178, 218);
            // Right part of the expanded title strip: 544 + 276 = 820, ending just left of
            // ubMinimize at 823. It was added to pMain before usTopMax, so it draws above the
            // docked title.
            this.usTopMaxParent.Location = new System.Drawing.Point(544, 5);
            this.usTopMaxParent.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMaxParent.Name = "usTopMaxParent";
            this.usTopMaxParent.Padding = new System.Windows.Forms.Padding(30, 0, 12, 0);
            this.usTopMaxParent.Size = new System.Drawing.Size(276, 17);
            this.usTopMaxParent.TabIndex = 1;
            this.usTopMaxParent.Text = "≫ [00] VOL";
            // 
            // MeasCm1P2FAcSubview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            // Docking is applied from the last-added control backwards, so pSummary takes its 40
            // px Top strip first and pMain fills the rest. That places pMain at y 1 + 40 = 41, its
            // designer location.
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasCm1P2FAcSubview";
            // The 1 px padding on every side is the Padding.Vertical (2) that DoShrink adds to the
            // cached panel heights and Apply adds to the rebuilt one.
            this.Padding = new System.Windows.Forms.Padding(1);
            // The designer size holds both panels: 1 + 40 + 721 + 1 = 763 high and 1 + 862 + 1 =
            // 864 wide. The constructor reduces the height to 723 by hiding pSummary.
            this.Size = new System.Drawing.Size(864, 763);
            // ResumeLayout(false) re-enables layout on each container without forcing an immediate
            // layout pass.
            this.pMain.ResumeLayout(false);
            this.usTitleDesc.ResumeLayout(false);
            this.usTitleTemp.ResumeLayout(false);
            this.usTitleLeakage.ResumeLayout(false);
            this.usTitleCurrent.ResumeLayout(false);
            this.usTitleEnergy.ResumeLayout(false);
            this.usTitleDemand.ResumeLayout(false);
            this.usTitlePower.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Container of the expanded layout. Its Padding.Bottom and its UserGroupPanel children are
        /// what Apply scans to rebuild _hMain.
        /// </summary>
        private System.Windows.Forms.Panel pMain;

        private Presentation.UserGroupPanel usTitleCurrent;
        private Presentation.UserLabelQuintuple ulI;
        private Presentation.UserLabelQuintuple ulHeaderI;
        private Presentation.UserLabelQuintuple ulIFundAngle;
        private Presentation.UserLabelQuintuple ulIFund;

        private Presentation.UserLabelQuintuple ulP;
        private Presentation.UserLabelQuintuple ulPf;
        private Presentation.UserLabelQuintuple ulQ;
        private Presentation.UserLabelQuintuple ulIThd;
        private Presentation.UserLabelQuintuple ulHeaderP;

        private Presentation.UserGroupPanel usTitlePower;
        private Presentation.UserLabelQuintuple ulITdd;
        private Presentation.UserLabelQuintuple ulS;
        private Presentation.UserLabelQuintuple ulK;
        private Presentation.UserLabelQuintuple ulCrest;
        private Presentation.UserLabelQuintuple ulIDemand;
        private Presentation.UserLabelQuintuple ulPDemand;
        private Presentation.UserLabelQuintuple ulPfState;
        private Presentation.UserGroupPanel usTitleEnergy;
        private Presentation.UserGroupPanel usTitleDemand;
        private Presentation.UserMenuTitle usTopMax;

        /// <summary>
        /// Container of the collapsed layout. Its designer height becomes _hSummary.
        /// </summary>
        private Panel pSummary;
        private Presentation.UserMenuTitle usTopMin;
        private Presentation.UserButtonSide ubMaximize;
        private Presentation.UserButtonSide ubMinimize;
        private Presentation.UserLabelQuintuple ulDPf;
        private Presentation.UserButtonSide ubClose;
        private Presentation.UserButtonSide ubCloseAlter;

        private Presentation.UserLabelQuintuple ulPERec;
        private Presentation.UserLabelQuintuple ulPEDel;
        private Presentation.UserLabelQuintuple ulPESum;
        private Presentation.UserLabelQuintuple ulPENet;
        private Presentation.UserLabelQuintuple ulHeaderE;
        private Presentation.UserShape usSubSwell;
        private Presentation.UserLabelQuintuple ulQEQ4;
        private Presentation.UserLabelQuintuple ulQEQ3;
        private Presentation.UserLabelQuintuple ulQEQ2;
        private Presentation.UserLabelQuintuple ulQEQ1;
        private Presentation.UserShape userShape2;
        private Presentation.UserShape userShape1;
        private Presentation.UserLabelQuintuple ulSE;
        private Presentation.UserLabelQuintuple ulHeaderDmd;
        /// <summary>
        /// The one group panel Apply treats specially: it is left out of the _hMain scan whenever
        /// _leakageShown is false.
        /// </summary>
        private Presentation.UserGroupPanel usTitleLeakage;
        private Presentation.UserLabelQuintuple ulHeaderZ;
        private Presentation.UserLabelQuintuple ulZ;
        private Presentation.UserLabelQuintuple ulZPeakWave;
        private Presentation.UserLabelQuintuple ulZPeakCycle;
        private Presentation.UserLabelQuintuple ulZAngle;
        private Presentation.UserLabelQuintuple ulZFundPeakCycle;
        private Presentation.UserLabelQuintuple ulZFund;
        private Presentation.UserLabelQuintuple ulTemp;
        private Presentation.UserGroupPanel usTitleTemp;
        private Presentation.UserLabelQuintuple ulMccb;
        private Presentation.UserLabelQuintuple ulZPhasorY;
        private Presentation.UserLabelQuintuple ulZPhasorX;
        private Presentation.UserLabelQuintuple ulIPhasorX;
        private Presentation.UserLabelQuintuple ulIPhasorY;

        /// <summary>
        /// The feeder toggle in the summary bar. Its caption is rewritten by
        /// AlterBindingSummaryFeeder on each click.
        /// </summary>
        private Presentation.UserButtonSide usAlterFeeder;
        private Presentation.UserShape usSummaryP;
        private Presentation.UserBoardAlter usbP;
        private Presentation.UserShape usSummaryZ;
        private Presentation.UserBoardAlter usbZ;
        private Presentation.UserShape usSummaryPE;
        private Presentation.UserShape usSummaryPF;
        private Presentation.UserShape usSummaryI;
        private Presentation.UserBoardAlter usbPF;
        private Presentation.UserBoardAlter usbPENet;
        private Presentation.UserBoardAlter usbI;
        private Presentation.UserGroupPanel usTitleDesc;
        private Presentation.UserLabel userLabel1;
        private Label lblDescription2;
        private Label lblDescription1;
        private Presentation.UserLabelQuintuple ulHeaderDesc;
        private Presentation.UserMenuTitle usTopMinParent;
        private Presentation.UserMenuTitle usTopMaxParent;
        private System.ComponentModel.IContainer components = null;
    }
}
