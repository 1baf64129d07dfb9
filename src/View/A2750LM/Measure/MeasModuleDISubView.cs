/*
 * Shows the live state of a digital-input module's channels, with a full view and a collapsed
 * summary view. Apply takes measurement data, sets the module ID and the title, and hands the data
 * to the watch object. The watch's DIStatus value is bound to the text slots of four labels, and
 * each slot shows "Energized" or "De-energized" by testing one channel flag. Shrinking switches
 * between the main and summary panels, resizes the control and raises ShrinkingChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus.A2750LM.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2750LM.Measure {
    [ToolboxItem(false)]
    public partial class MeasModuleDISubView : UserControl, IMeasSubview, IMeasStuff {
        /// <summary>
        /// Both heights are read from the designer layout at construction, so DoShrink can size the
        /// control to whichever panel is showing.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;
        private ushort _moduleID;
        private readonly MeasModuleDIWatch _watch = new MeasModuleDIWatch();
        private bool _shrinking;
        public ushort ModuleID {
            get { return _moduleID; }
            set { _moduleID = value; }
        }
        public ModuleTypeLIO ModuleType { get { return ModuleTypeLIO.DI; } }
        public bool Shrinking {
            get { return _shrinking; }
            // The setter reruns DoShrink and raises ShrinkingChanged on every assignment, even
            // when the value does not change.
            set { _shrinking = value; DoShrink(); }
        }
        public event EventHandler ShrinkingChanged;
        public MeasModuleDISubView() {
            InitializeComponent();
            InitializeBindings();
            _hMain = this.pMain.Height;
            _hSummary = this.pSummary.Height;
            // This must come after the panel heights are recorded, because DoShrink sizes the
            // control from them; it sets the initial expanded layout.
            Shrinking = false;
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false);
        }
        private void InitializeBindings() {
            const string sEnergized = "Energized", sDeenergized = "De-energized";
            // Each binding maps the DIStatus flags onto one text slot of a label. Channels 1 to 11
            // are spread over four labels holding 4, 2, 4 and 1 channels.
            BizBinding.AddBindings(_watch.DIStatus, i => i.Text1, this.ulDIStatus1To4, new ProviderViaMethod(null, v => IsEnergized(v, ChannelState.Ch01) ? sEnergized : sDeenergized));
            BizBinding.AddBindings(_watch.DIStatus, i => i.Text2, this.ulDIStatus1To4, new ProviderViaMethod(null, v => IsEnergized(v, ChannelState.Ch02) ? sEnergized : sDeenergized));
            BizBinding.AddBindings(_watch.DIStatus, i => i.Text3, this.ulDIStatus1To4, new ProviderViaMethod(null, v => IsEnergized(v, ChannelState.Ch03) ? sEnergized : sDeenergized));
            BizBinding.AddBindings(_watch.DIStatus, i => i.Text4, this.ulDIStatus1To4, new ProviderViaMethod(null, v => IsEnergized(v, ChannelState.Ch04) ? sEnergized : sDeenergized));
            BizBinding.AddBindings(_watch.DIStatus, i => i.Text1, this.ulDIStatus5To6, new ProviderViaMethod(null, v => IsEnergized(v, ChannelState.Ch05) ? sEnergized : sDeenergized));
            BizBinding.AddBindings(_watch.DIStatus, i => i.Text2, this.ulDIStatus5To6, new ProviderViaMethod(null, v => IsEnergized(v, ChannelState.Ch06) ? sEnergized : sDeenergized));
            BizBinding.AddBindings(_watch.DIStatus, i => i.Text1, this.ulDIStatus7To10, new ProviderViaMethod(null, v => IsEnergized(v, ChannelState.Ch07) ? sEnergized : sDeenergized));
            BizBinding.AddBindings(_watch.DIStatus, i => i.Text2, this.ulDIStatus7To10, new ProviderViaMethod(null, v => IsEnergized(v, ChannelState.Ch08) ? sEnergized : sDeenergized));
            BizBinding.AddBindings(_watch.DIStatus, i => i.Text3, this.ulDIStatus7To10, new ProviderViaMethod(null, v => IsEnergized(v, ChannelState.Ch09) ? sEnergized : sDeenergized));
            BizBinding.AddBindings(_watch.DIStatus, i => i.Text4, this.ulDIStatus7To10, new ProviderViaMethod(null, v => IsEnergized(v, ChannelState.Ch10) ? sEnergized : sDeenergized));
            BizBinding.AddBindings(_watch.DIStatus, i => i.Text1, this.ulDIStatus11To12, new ProviderViaMethod(null, v => IsEnergized(v, ChannelState.Ch11) ? sEnergized : sDeenergized));
        }
        internal static bool IsEnergized(object value, ChannelState chnl) {
            // A value that is not a ChannelState, including null, counts as 0, so every channel
            // reads de-energized. Otherwise a channel is energized when its flag bits overlap the
            // value, for example value Ch01|Ch03 tested against Ch03.
            return ((int)(value as ChannelState? ?? 0) & (int)chnl) > 0;
        }
        public void Apply(StuffMeas data) {
            var dat = data as StuffMeasDI;
            // Data that is not DI data gives ModuleID UInt16.MaxValue, and that null is still
            // passed to ApplyChanges.
            this.ModuleID = dat == null ? UInt16.MaxValue : dat.ModuleID;
            string sName = _ConstantsMeas.GetTitle(this.ModuleType, this.ModuleID, null);
            // Both titles change only when GetTitle returns non-blank text; otherwise the previous
            // title stays.
            if (!string.IsNullOrWhiteSpace(sName)) {
                this.usTopMax.Text = sName;
                this.usTopMin.Text = sName;
            }
            _watch.ApplyChanges(dat);
        }
        public void Assign(string ipAddr) {
        }
        private void DoShrink() {
            // The hidden panel is docked Bottom and the shown one Fill. The height is that panel's
            // height plus the vertical padding: a summary of 30 with 2 top and 2 bottom padding
            // gives 34.
            if (_shrinking) {
                this.pMain.Visible = false;
                this.pMain.Dock = DockStyle.Bottom;
                this.pSummary.Dock = DockStyle.Fill;
                this.pSummary.Visible = true;
                this.Height = _hSummary + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }
            else {
                this.pSummary.Visible = false;
                this.pSummary.Dock = DockStyle.Bottom;
                this.pMain.Dock = DockStyle.Fill;
                this.pMain.Visible = true;
                this.Height = _hMain + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }
            // The event fires after the layout is applied, so handlers see the new height.
            if (this.ShrinkingChanged != null)
                this.ShrinkingChanged(this, EventArgs.Empty);
        }
        private void UbMaximize_Click(object sender, EventArgs e) {
            Shrinking = false;
        }
        private void UbMinimize_Click(object sender, EventArgs e) {
            Shrinking = true;
        }
        /// <summary>
        /// A left double-click on the expanded title collapses the view; a double-click on the
        /// collapsed title below expands it.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
                Shrinking = true;
        }
        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
                Shrinking = false;
        }
        /// <summary>
        /// Both close buttons only hide the control; it is not disposed and can be shown again.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) {
            this.Visible = false;
        }
        private void UbCloseAlter_Click(object sender, EventArgs e) {
            this.Visible = false;
        }
    }
}
