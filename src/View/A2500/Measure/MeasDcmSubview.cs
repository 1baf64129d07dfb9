/*
 * Shows live readings for one DC measurement module in two layouts: a full panel of grouped values
 * (pMain) and a one-line summary strip (pSummary). Every displayed value is bound to a field of
 * the private watch object, and Apply pushes each new data snapshot into that watch. The Shrinking
 * property picks which panel is visible and resizes the control to match. The summary strip's
 * voltage, current, power and energy cells can be switched between the DC set and the RMS/Real set
 * with the type button.
 */
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Measure
{
    [ToolboxItem(false)]
    public partial class MeasDcmSubview : UserControl, IMeasSubview, IMeasStuff
    {
        /// <summary>
        /// Panel heights are stored once so DoShrink can size the control to either layout after
        /// docking has changed the panels' own heights.
        /// </summary>
        readonly int _hMain;
        readonly int _hSummary;
        bool _shrinking;
        /// <summary>
        /// Single source for every binding in this control; Apply is the only place it receives
        /// data.
        /// </summary>
        readonly MeasDcmWatch _watch = new MeasDcmWatch();
        /// <summary>
        /// True means the summary strip shows the DC set; false means the RMS/Real set.
        /// </summary>
        bool _isDCType = true;

        public ushort ModuleID { get; set; }
        public Modbus.A2500.Measure.MeasModuleType ModuleType { get { return Modbus.A2500.Measure.MeasModuleType.DCM; } }
        public Modbus.A2500.VoltageType ModuleVoltage { get; set; }

        public MeasDcmSubview()
        {
            // InitializeComponent has to run first, because the bindings below refer to controls
            // it creates.
            InitializeComponent();
            InitializeBindings();

            // Heights are read before the first DoShrink re-docks the panels. With the designer
            // sizes (main 263, summary 40) and Padding(1), the control becomes 265 high when
            // expanded and 42 when shrunk.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Going through the property runs DoShrink right away, so the starting layout is the
            // expanded one.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        void InitializeBindings()
        {
            #region Summary Section

            BizBinding.AddBindings(_watch.VDC, f => f.Text1, ulVDC);
            BizBinding.AddBindings(_watch.VRms, f => f.Text1, ulVRms);
            BizBinding.AddBindings(_watch.VRipple, f => f.Text1, ulVRipple);

            BizBinding.AddBindings(_watch.IDC, f => f.Text1, ulIDC);
            BizBinding.AddBindings(_watch.IRms, f => f.Text1, ulIRms);
            BizBinding.AddBindings(_watch.IRipple, f => f.Text1, ulIRipple);

            BizBinding.AddBindings(_watch.PDC, f => f.Text1, ulPDC);
            BizBinding.AddBindings(_watch.PReal, f => f.Text1, ulPReal);

            BizBinding.AddBindings(_watch.EDCRec, f => f.Text1, ulEDCRec);
            BizBinding.AddBindings(_watch.EDCDel, f => f.Text1, ulEDCDel);
            BizBinding.AddBindings(_watch.EDCSum, f => f.Text1, ulEDCSum);
            BizBinding.AddBindings(_watch.EDCNet, f => f.Text1, ulEDCNet);

            BizBinding.AddBindings(_watch.ERealRec, f => f.Text1, ulERealRec);
            BizBinding.AddBindings(_watch.ERealDel, f => f.Text1, ulERealDel);
            BizBinding.AddBindings(_watch.ERealSum, f => f.Text1, ulERealSum);
            BizBinding.AddBindings(_watch.ERealNet, f => f.Text1, ulERealNet);

            BizBinding.AddBindings(_watch.DOLogical, f => f.Text1, ulDOLogical);
            BizBinding.AddBindings(_watch.DOPhysical, f => f.Text1, ulDOPhysical);
            #endregion

            #region Main Section
            // Each energy label gets a second binding: its caption (Text) comes from the energy
            // unit through a converter, and its value (Text1) comes from the binding above.
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulEDCRec, _ConstantsMeas.ConvPERec);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulEDCDel, _ConstantsMeas.ConvPEDel);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulEDCSum, _ConstantsMeas.ConvPESum);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulEDCNet, _ConstantsMeas.ConvPENet);

            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulERealRec, _ConstantsMeas.ConvPERec);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulERealDel, _ConstantsMeas.ConvPEDel);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulERealSum, _ConstantsMeas.ConvPESum);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulERealNet, _ConstantsMeas.ConvPENet);
            #endregion

            // Finally, set initial values of bindings of summary header.
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text3rd, usbPENet, _ConstantsMeas.ConvEnergyUnitForSummary);
            // Runs last so the summary cells start bound to the set selected by _isDCType.
            AlterBindingSummary(_isDCType);
        }

        public void Apply(Modbus.A2500.Measure.StuffMeas data)
        {
            // If data is not DCM data, client is null. ModuleID and ModuleVoltage then fall back
            // to ushort.MaxValue, while the titles are still built from data.
            var client = data as Modbus.A2500.Measure.StuffMeasDcm;

            this.ModuleID = client == null ? ushort.MaxValue : client.ModuleID;
            this.ModuleVoltage = client == null ? (Modbus.A2500.VoltageType)ushort.MaxValue : client.ModuleVoltage;

            this.usTopMin.Text = _ConstantsMeas.GetTitle(data);
            this.usTopMax.Text = _ConstantsMeas.GetTitle(data);

            _watch.SetFormat(client);
            _watch.ApplyChanges(client);
        }

        /// <summary>
        /// The setter calls DoShrink on every assignment, even when the value does not change, so
        /// ShrinkingChanged is raised each time.
        /// </summary>
        public bool Shrinking
        {
            get
            {
                return _shrinking;
            }
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }

        public event EventHandler ShrinkingChanged;
        #region frame's behaviour

        void DoShrink()
        {
            if (_shrinking)
            {
                // The hidden panel is docked to Bottom so that only the visible panel takes the
                // Fill area.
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

            // This is also raised from the constructor's initial assignment, before any handler
            // can be attached.
            if (ShrinkingChanged != null)
            {
                ShrinkingChanged(this, EventArgs.Empty);
            }
        }

        void AlterBindingSummary(bool isDCType)
        {
            // Text labels the voltage and current cells, and Text2 labels the power cell. Because
            // the list has one entry for each bool value, FirstOrDefault always finds a match
            // here.
            var items = new[]{
                new{ IsDC = true, Text = "DC", Text2="DC", SrcV=_watch.VDC, SrcI=_watch.IDC, SrcP =_watch.PDC, SrcE = _watch.EDCNet},
                new{ IsDC = false, Text = "RMS", Text2="Real", SrcV=_watch.VRms, SrcI=_watch.IRms, SrcP =_watch.PReal, SrcE = _watch.ERealNet}            
            };

            var item = items.FirstOrDefault(f => f.IsDC == isDCType);
            if (item == null) return;

            // Value and unit text come from separate converters on the same source. The energy
            // cell's value is bound without a converter, and its unit was bound from EnergyUnit in
            // InitializeBindings.
            BizBinding.AddBindings(item.SrcV, f => f.Text, usbV, _ConstantsMeas.ConvVValue);
            BizBinding.AddBindings(item.SrcV, f => f.Text3rd, usbV, _ConstantsMeas.ConvVUnit);
            BizBinding.AddBindings(item.SrcI, f => f.Text, usbI, _ConstantsMeas.ConvIValue);
            BizBinding.AddBindings(item.SrcI, f => f.Text3rd, usbI, _ConstantsMeas.ConvIUnit);
            BizBinding.AddBindings(item.SrcP, f => f.Text, usbP, _ConstantsMeas.ConvPValue);
            BizBinding.AddBindings(item.SrcP, f => f.Text3rd, usbP, _ConstantsMeas.ConvPUnit);
            BizBinding.AddBindings(item.SrcE, f => f.Text, usbPENet);

            // The button caption shows the set now in use: "DC" or "RMS".
            usAlterDCType.Text = item.Text;
            usbV.Text2nd = item.Text;
            usbI.Text2nd = item.Text;
            usbP.Text2nd = item.Text2;
        }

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
            // Only a left double-click on the expanded title collapses the view; the collapsed
            // title's handler does the reverse.
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = false;
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // This only hides the control. It stays in its parent, and Shrinking keeps its value.
            this.Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void UsAlterDCType_Click(object sender, EventArgs e)
        {
            // Each click flips the set and rebinds the four summary cells to it.
            _isDCType = !_isDCType;
            AlterBindingSummary(_isDCType);
        }

        #endregion
    }
}
