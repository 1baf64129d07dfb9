/*
 * Shows the live state of one DIO module's input and output channels, in either a full panel or a
 * collapsed title-only summary. The constructor binds fields of a watch object to the status label
 * cells through the formatters at the end of the class. Apply then sets the module ID and title
 * and passes the record to that watch. Shrinking swaps which panel is docked and visible, resizes
 * the control and raises ShrinkingChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus.A2750LM.Measure;
using LanvoNix.Presentation;

using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2750LM.Measure
{
    [ToolboxItem(false)]
    public partial class MeasModuleDIOSubView : UserControl, IMeasSubview, IMeasStuff
    {
        #region Interface
        public ushort ModuleID { get; set; }

        public ModuleTypeLIO ModuleType => ModuleTypeLIO.DIO;

        public bool Shrinking
        {
            get { return _shrinking; }
            // The setter calls DoShrink even when the value is unchanged, so every assignment
            // relayouts and raises ShrinkingChanged.
            set { _shrinking = value; DoShrink(); }
        }

        public event EventHandler ShrinkingChanged;
        #endregion
        private readonly int _hMain;
        private readonly int _hSummary;
        private bool _shrinking;

        private readonly MeasModuleDIOWatch _watch = new MeasModuleDIOWatch();

        public MeasModuleDIOSubView()
        {
            InitializeComponent();

            InitializeBindings();

            // Heights are read from the designer sizes before the first DoShrink redocks anything,
            // and DoShrink reuses them for every toggle.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            // Runs DoShrink once to set the expanded layout; no handler can be attached yet, so
            // this first ShrinkingChanged reaches nobody.
            Shrinking = false;

            #region styling
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
            #endregion
        }

        private void InitializeBindings() 
        {
            #region items
            #region Channels
            //// DI
            BizBinding.AddBindings(_watch.DIStatus, o => o.Text1, this.ulDIStatus1To4, new ProviderViaMethod(null, (v) => FormatInputState(v, ChannelState.Ch01)));
            // Each cell binds the same DIStatus value and picks out one channel flag, so DI 1 to 4
            // fill Text1 to Text4 of the first row.
            BizBinding.AddBindings(_watch.DIStatus, o => o.Text2, this.ulDIStatus1To4, new ProviderViaMethod(null, (v) => FormatInputState(v, ChannelState.Ch02)));
            BizBinding.AddBindings(_watch.DIStatus, o => o.Text3, this.ulDIStatus1To4, new ProviderViaMethod(null, (v) => FormatInputState(v, ChannelState.Ch03)));
            BizBinding.AddBindings(_watch.DIStatus, o => o.Text4, this.ulDIStatus1To4, new ProviderViaMethod(null, (v) => FormatInputState(v, ChannelState.Ch04)));

            BizBinding.AddBindings(_watch.DIStatus, o => o.Text1, this.ulDIStatus5To6, new ProviderViaMethod(null, (v) => FormatInputState(v, ChannelState.Ch05)));
            BizBinding.AddBindings(_watch.DIStatus, o => o.Text2, this.ulDIStatus5To6, new ProviderViaMethod(null, (v) => FormatInputState(v, ChannelState.Ch06)));

            BizBinding.AddBindings(_watch.DIStatus, o => o.Text1, this.ulDIStatus7To10, new ProviderViaMethod(null, (v) => FormatInputState(v, ChannelState.Ch07)));
            BizBinding.AddBindings(_watch.DIStatus, o => o.Text2, this.ulDIStatus7To10, new ProviderViaMethod(null, (v) => FormatInputState(v, ChannelState.Ch08)));
            BizBinding.AddBindings(_watch.DIStatus, o => o.Text3, this.ulDIStatus7To10, new ProviderViaMethod(null, (v) => FormatInputState(v, ChannelState.Ch09)));
            BizBinding.AddBindings(_watch.DIStatus, o => o.Text4, this.ulDIStatus7To10, new ProviderViaMethod(null, (v) => FormatInputState(v, ChannelState.Ch10)));

            // The last DI cell shows only channel 11, matching its single column and the lone "DI
            // 11" header.
            BizBinding.AddBindings(_watch.DIStatus, o => o.Text1, this.ulDIStatus11To12, new ProviderViaMethod(null, (v) => FormatInputState(v, ChannelState.Ch11)));

            //// DO
            BizBinding.AddBindings(_watch.DOStatus, o => o.Text1, this.ulDOStatus1To4, new ProviderViaMethod(null, (v) => FormatOutputState(v, ChannelState.Ch01)));
            BizBinding.AddBindings(_watch.DOStatus, o => o.Text2, this.ulDOStatus1To4, new ProviderViaMethod(null, (v) => FormatOutputState(v, ChannelState.Ch02)));
            BizBinding.AddBindings(_watch.DOStatus, o => o.Text3, this.ulDOStatus1To4, new ProviderViaMethod(null, (v) => FormatOutputState(v, ChannelState.Ch03)));
            BizBinding.AddBindings(_watch.DOStatus, o => o.Text4, this.ulDOStatus1To4, new ProviderViaMethod(null, (v) => FormatOutputState(v, ChannelState.Ch04)));

            BizBinding.AddBindings(_watch.DOStatus, o => o.Text1, this.ulDOStatus5To6, new ProviderViaMethod(null, (v) => FormatOutputState(v, ChannelState.Ch05)));
            BizBinding.AddBindings(_watch.DOStatus, o => o.Text2, this.ulDOStatus5To6, new ProviderViaMethod(null, (v) => FormatOutputState(v, ChannelState.Ch06)));
            #endregion
            #endregion
        }

        public void Apply(StuffMeas data)
        {
            // A null record or one of another type leaves d null, which sets ModuleID to
            // ushort.MaxValue and passes null to the watch.
            var d = data as StuffMeasDIO;

            ModuleID = d == null ? ushort.MaxValue : d.ModuleID;

            var title = _ConstantsMeas.GetTitle(ModuleType, ModuleID);
            // A blank title keeps whatever text both title bars already show.
            if (!string.IsNullOrWhiteSpace(title))
            {
                this.usTopMax.Text = title;
                this.usTopMin.Text = title;
            }//title

            _watch.ApplyChanges(d);
        }
        public void Assign(string ipAddr) { }

        private void DoShrink()
        {
            //// region hide/show
            if (_shrinking)
            {
                this.pMain.Visible = false;
                this.pMain.Dock = DockStyle.Bottom;
                this.pSummary.Dock = DockStyle.Fill;
                this.pSummary.Visible = true;
                // Height is the summary panel's height plus the control's own padding, 40 + 2 = 42
                // px; the expanded branch gives 233 + 2 = 235 px.
                this.Height = _hSummary + Padding.Vertical;
            }
            else
            {
                this.pSummary.Visible = false;
                this.pSummary.Dock = DockStyle.Bottom;
                this.pMain.Dock = DockStyle.Fill;
                this.pMain.Visible = true;
                this.Height = _hMain + Padding.Vertical;
            }

            // Each toggle sets the bottom margin to 5, replacing the designer's 10.
            this.Margin = new Padding(0, 0, 0, 5);

            if (ShrinkingChanged != null) ShrinkingChanged(this, EventArgs.Empty);
        }

        #region Handler
        private void UbMaximize_Click(object sender, EventArgs e) { Shrinking = false; }
        private void UbMinimize_Click(object sender, EventArgs e) { Shrinking = true; }
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) { this.Shrinking = true; }
        }
        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) { this.Shrinking = false; }
        }
        private void UbClose_Click(object sender, EventArgs e) 
        {
            // Close only hides the control; it stays in its parent and keeps its bindings.
            this.Visible = false;
        }
        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }
        #endregion

        /// <summary>
        /// A value that is not a ChannelState, or is null, counts as 0 and reads "De-energized". If
        /// value has the Ch03 flag set and chnl is Ch03, the AND is nonzero and gives "Energized".
        /// </summary>
        internal static object FormatInputState(object value, ChannelState chnl) => (((value as ChannelState?) ?? 0) & chnl) > 0 ? "Energized" : "De-energized";
        /// <summary>
        /// Same test as the input formatter, giving "Closed" when the channel flag is set and
        /// "Open" otherwise.
        /// </summary>
        internal static object FormatOutputState(object value, ChannelState chnl) => (((value as ChannelState?) ?? 0) & chnl) > 0 ? "Closed" : "Open";
    }
}
