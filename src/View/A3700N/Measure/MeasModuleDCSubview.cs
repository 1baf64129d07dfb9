/*
 * Shows one DC measurement module as a rounded user control with a DC output group, a four-channel
 * DI group and a DO group, whose row labels are bound once at construction to a watch object.
 * Apply feeds each new reading into that watch, and the bindings carry the values into the labels'
 * columns. The Shrinking property switches between the full panel and a compact summary strip. It
 * rebuilds the height from the panel heights stored in OnLoad and then raises ShrinkingChanged.
 * HideEdgeHoldDI removes the DI rising and falling hold rows and trims the stored full height to
 * match.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using LanvoNix.Presentation;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;

namespace LanvoNix.View.A3700N.Measure
{
    [ToolboxItem(false)]
    public partial class MeasModuleDCSubview : UserControl, IMeasSubview, IMeasStuff, IMeasHidableDI
    {
        #region [Constructor]

        public MeasModuleDCSubview()
        {
            // InitializeComponent must run first, because InitializeBindings refers to the labels
            // it creates.
            InitializeComponent();
            InitializeBindings();

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        #endregion

        #region [Field]

        /// <summary>
        /// Receives each reading through Apply; the bindings set up in InitializeBindings then
        /// route every watched value into one column of a row label.
        /// </summary>
        private readonly MeasModuleDCWatch _watch = new MeasModuleDCWatch();

        /// <summary>
        /// Stored in OnLoad and zero until then; HideEdgeHoldDI checks for zero to tell whether it
        /// runs before or after load.
        /// </summary>
        private int _hMain;
        private int _hSummary;
        private bool _shrinking;

        #endregion

        #region [Property]

        public ushort ModuleID { get; set; }

        public AccuraType Alias { get; set; } = AccuraType.A3700N;

        public ModuleType ModuleType => ModuleType.DC;

        public bool Shrinking
        {
            get { return _shrinking; }
            // DoShrink runs on every set, even when the value is unchanged, so ShrinkingChanged
            // fires each time.
            set { _shrinking = value; this.DoShrink(); }
        }

        /// <summary>
        /// Read only in OnLoad, so it has to be set before the control loads.
        /// </summary>
        public bool Hiding { get; set; } = false;

        #endregion

        #region [Event]

        /// <summary>
        /// Raised when <see cref="Shrinking"/> property is changed.
        /// </summary>
        public event EventHandler ShrinkingChanged;

        #endregion

        #region [Override]

        protected override void OnLoad(EventArgs e)
        {
            // Runs before the heights are stored, so HideEdgeHoldDI takes its pre-load branch and
            // the stored full height already reflects the shorter DI group.
            if (Hiding) this.HideEdgeHoldDI();

            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Forces the full layout and raises ShrinkingChanged once at load.
            this.Shrinking = false;

            base.OnLoad(e);
        }

        #endregion

        #region [Method]

        public void Apply(StuffMeas data)
        {
            var stuff = data as StuffMeasDC;
            // Data that is not DC gives a null stuff, and ModuleID then becomes ushort.MaxValue;
            // the title is replaced only when GetTitle returns non-blank text.
            ModuleID = (stuff == null) ? ushort.MaxValue : stuff.ModuleID;
            var title = _ConstantsMeas.GetTitle(Alias, ModuleType, ModuleID);
            if (!string.IsNullOrWhiteSpace(title))
            {
                usTopMax.Text = title;
                usTopMin.Text = title;
            }

            _watch.ApplyChanges(stuff);
        }

        public void Assign(string ipAddr)
        {
        }

        #region [DO/DI Hiding]

        private void DoShrink()
        {
            // The height is the stored panel height plus the vertical padding of 1+1; with
            // designer sizes that gives 40+2=42 when shrunk and 228+2=270 when full.
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                this.Height = _hSummary + this.Padding.Vertical;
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

            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        public void HideEdgeHoldDI()
        {
            // All three groups lose the same amount, so they keep equal heights even though only
            // DI rows disappear.
            var group = new[] { usTitleOutput, usTitleDI, usTitleDO };
            var edge = new[] { ulRisingHold1, ulFallingHold1 };
            foreach (var ul in edge) ul.Visible = false;

            var subs = usTitleDI.Controls.OfType<Control>().ToList();
            // A row's bottom is measured without its bottom padding. With the designer positions,
            // the lowest edge is 179 (159+20-0), and after hiding the hold rows it is 133
            // (113+23-3), so delta is 46.
            var bottomOrg = subs.Max(f => f.Top + f.Height - f.Padding.Bottom);
            var bottomNew = subs.Where(f => f.Visible).Max(f => f.Top + f.Height - f.Padding.Bottom);

            var delta = bottomOrg - bottomNew;
            foreach (var ug in group) ug.Height -= delta;
            // Before load, the hidden 40-pixel summary panel is also taken off the height; for
            // example, 270-(46+40)=184.
            if (_hMain == 0)
                this.Height = this.Height - (delta + (pSummary.Visible ? 0 : pSummary.Height));
            else
            {
                // After load, the stored full height shrinks too, and only the full view resizes now.
                _hMain -= delta;
                if (!_shrinking) this.Height -= delta;
            }
        }

        #endregion

        #endregion

        #region [Handler]

        /// <summary>
        /// Maximize and minimize sit on different panels, so each view has exactly one button that
        /// leads to the other.
        /// </summary>
        private void UbMaximize_Click(Object sender, EventArgs e)
        {
            this.Shrinking = false;
        }

        private void UbMinimize_Click(Object sender, EventArgs e)
        {
            this.Shrinking = true;
        }

        /// <summary>
        /// A left double-click on either title switches to the other view.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(Object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) this.Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(Object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) this.Shrinking = false;
        }

        private void UbClose_Click(Object sender, EventArgs e)
        {
            // Both close buttons only hide the control; it is not removed from its parent.
            this.Visible = false;
        }

        private void UbCloseAlter_Click(Object sender, EventArgs e)
        {
            this.Visible = false;
        }
        #endregion

        #region [Binding]

        /// <summary>
        /// Each watched value goes to one TextN column of its row. The DC output row uses four
        /// columns and the overflag row uses three. The DO rows bind only the first column,
        /// matching their ColCount of 1.
        /// </summary>
        private void InitializeBindings()
        {
            _watch.DC_Voltage.AddBindings(f => f.Text1, ulOutput1);
            _watch.DC_Current.AddBindings(f => f.Text2, ulOutput1);
            _watch.DC_BatteryCurrent.AddBindings(f => f.Text3, ulOutput1);
            _watch.DC_Power.AddBindings(f => f.Text4, ulOutput1);

            _watch.DC_Volatge_Overflag.AddBindings(f => f.Text1, ulOverflag1);
            _watch.DC_Current_Overflag.AddBindings(f => f.Text2, ulOverflag1);
            _watch.DC_BatteryCurrent_Overflag.AddBindings(f => f.Text3, ulOverflag1);

            _watch.DI_LogicalValue1.AddBindings(f => f.Text1, ulLogicalStatus1);
            _watch.DI_LogicalValue2.AddBindings(f => f.Text2, ulLogicalStatus1);
            _watch.DI_LogicalValue3.AddBindings(f => f.Text3, ulLogicalStatus1);
            _watch.DI_LogicalValue4.AddBindings(f => f.Text4, ulLogicalStatus1);

            _watch.DI_PhysicalValue1.AddBindings(f => f.Text1, ulPhysicalStatus1);
            _watch.DI_PhysicalValue2.AddBindings(f => f.Text2, ulPhysicalStatus1);
            _watch.DI_PhysicalValue3.AddBindings(f => f.Text3, ulPhysicalStatus1);
            _watch.DI_PhysicalValue4.AddBindings(f => f.Text4, ulPhysicalStatus1);

            _watch.DI_PulseCount1.AddBindings(f => f.Text1, ulPulseCount1);
            _watch.DI_PulseCount2.AddBindings(f => f.Text2, ulPulseCount1);
            _watch.DI_PulseCount3.AddBindings(f => f.Text3, ulPulseCount1);
            _watch.DI_PulseCount4.AddBindings(f => f.Text4, ulPulseCount1);

            _watch.DI_DualityError1.AddBindings(f => f.Text1, ulDualityError1);
            _watch.DI_DualityError2.AddBindings(f => f.Text2, ulDualityError1);
            _watch.DI_DualityError3.AddBindings(f => f.Text3, ulDualityError1);
            _watch.DI_DualityError4.AddBindings(f => f.Text4, ulDualityError1);

            _watch.DI_RisingHold1.AddBindings(f => f.Text1, ulRisingHold1);
            _watch.DI_RisingHold2.AddBindings(f => f.Text2, ulRisingHold1);
            _watch.DI_RisingHold3.AddBindings(f => f.Text3, ulRisingHold1);
            _watch.DI_RisingHold4.AddBindings(f => f.Text4, ulRisingHold1);

            _watch.DI_FallingHold1.AddBindings(f => f.Text1, ulFallingHold1);
            _watch.DI_FallingHold2.AddBindings(f => f.Text2, ulFallingHold1);
            _watch.DI_FallingHold3.AddBindings(f => f.Text3, ulFallingHold1);
            _watch.DI_FallingHold4.AddBindings(f => f.Text4, ulFallingHold1);

            _watch.DO_LogicalValue1.AddBindings(f => f.Text1, ulLogicalStatus2);

            _watch.DO_PhysicalValue1.AddBindings(f => f.Text1, ulPhysicalStatus2);

            _watch.DO_PulseCount1.AddBindings(f => f.Text1, ulPulseCount2);
        }

        #endregion
    }
}
