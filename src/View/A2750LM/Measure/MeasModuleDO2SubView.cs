/*
 * Shows the live state of twelve digital output channels of one module slot as "Closed" or "Open"
 * text, and lets the user fold the view to a summary strip or hide it. The constructor binds each
 * channel to one text cell of four status rows, reading from the shared watch object. Apply feeds
 * new measurement data into that watch and refreshes the title. Setting Shrinking swaps which
 * panel fills the control, resizes it and raises ShrinkingChanged so the host can relayout.
 */
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus.A2750LM.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.View.A2750LM.Measure
{
    [ToolboxItem(false)]
    public partial class MeasModuleDO2SubView : UserControl, IMeasSubview, IMeasStuff
    {
        /// <summary>
        /// Apply is this class's only source of data for the watch, and all twelve bindings read
        /// its DOStatus.
        /// </summary>
        readonly MeasModuleDO2Watch _watch = new MeasModuleDO2Watch();

        /// <summary>
        /// These are the designer heights of the two panels, kept so the control height can be
        /// restored for either mode.
        /// </summary>
        readonly int _hMain;
        readonly int _hSummary;
        bool _shrinking;

        public event EventHandler ShrinkingChanged;

        // Indicates that this view is for minimized or not.
        // Postpone rendering until being maximized
        public bool Shrinking
        {
            get { return _shrinking; }
            set { _shrinking = value; DoShrink(); }
        }

        // Indicates the module id of slot this module is assigned
        public ushort ModuleID
        {
            get;
            set;
        }

        // Indicates the type of module this view can load.
        public ModuleTypeLIO ModuleType
        {
            get { return ModuleTypeLIO.DO2; }
        }

        public MeasModuleDO2SubView()
        {
            // InitializeComponent must run first, because the bindings and height reads use
            // controls that it creates.
            InitializeComponent();
            InitializeBindings();

            // The heights must be captured before the first Shrinking assignment, which resizes
            // the control.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            // This runs DoShrink, so the control starts expanded at 149 + 2 = 151 pixels and
            // raises ShrinkingChanged once.
            Shrinking = false;
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        void InitializeBindings()
        {
            // Channels 1–4 and 7–10 fill the four-column rows, and 5–6 and 11–12 fill the
            // two-column rows; each lambda passes its own channel flag.
            BizBinding.AddBindings(_watch.DOStatus, f => f.Text1, ulDOStatus1To4, new ProviderViaMethod(null, v => GetChannelStateText(v, ChannelState.Ch01)));
            BizBinding.AddBindings(_watch.DOStatus, f => f.Text2, ulDOStatus1To4, new ProviderViaMethod(null, v => GetChannelStateText(v, ChannelState.Ch02)));
            BizBinding.AddBindings(_watch.DOStatus, f => f.Text3, ulDOStatus1To4, new ProviderViaMethod(null, v => GetChannelStateText(v, ChannelState.Ch03)));
            BizBinding.AddBindings(_watch.DOStatus, f => f.Text4, ulDOStatus1To4, new ProviderViaMethod(null, v => GetChannelStateText(v, ChannelState.Ch04)));
            BizBinding.AddBindings(_watch.DOStatus, f => f.Text1, ulDOStatus5To6, new ProviderViaMethod(null, v => GetChannelStateText(v, ChannelState.Ch05)));
            BizBinding.AddBindings(_watch.DOStatus, f => f.Text2, ulDOStatus5To6, new ProviderViaMethod(null, v => GetChannelStateText(v, ChannelState.Ch06)));
            BizBinding.AddBindings(_watch.DOStatus, f => f.Text1, ulDOStatus7To10, new ProviderViaMethod(null, v => GetChannelStateText(v, ChannelState.Ch07)));
            BizBinding.AddBindings(_watch.DOStatus, f => f.Text2, ulDOStatus7To10, new ProviderViaMethod(null, v => GetChannelStateText(v, ChannelState.Ch08)));
            BizBinding.AddBindings(_watch.DOStatus, f => f.Text3, ulDOStatus7To10, new ProviderViaMethod(null, v => GetChannelStateText(v, ChannelState.Ch09)));
            BizBinding.AddBindings(_watch.DOStatus, f => f.Text4, ulDOStatus7To10, new ProviderViaMethod(null, v => GetChannelStateText(v, ChannelState.Ch10)));
            BizBinding.AddBindings(_watch.DOStatus, f => f.Text1, ulDOStatus11To12, new ProviderViaMethod(null, v => GetChannelStateText(v, ChannelState.Ch11)));
            BizBinding.AddBindings(_watch.DOStatus, f => f.Text2, ulDOStatus11To12, new ProviderViaMethod(null, v => GetChannelStateText(v, ChannelState.Ch12)));
        }

        /// <summary>
        /// A value that is not a boxed ChannelState, or is null, becomes 0 and reads "Open"; any
        /// overlap with the channel flag reads "Closed".
        /// </summary>
        internal static object GetChannelStateText(object value, ChannelState chnl)            { return ((int)(value as ChannelState?).GetValueOrDefault() & (int)chnl) > 0 ? "Closed" : "Open"; }

        // IMeasSubview implementation
        public void Apply(StuffMeas data)
        {
            var item = data as StuffMeasDO2;
            // Data of another type gives ModuleID 65535 and passes null to the watch.
            ModuleID = item == null ? (ushort)65535 : item.ModuleID;
            var title = _ConstantsMeas.GetTitle(ModuleType, ModuleID, null);
            // A blank title leaves both headers showing their previous text.
            if (!string.IsNullOrWhiteSpace(title))
                usTopMax.Text = usTopMin.Text = title;
            _watch.ApplyChanges(item);
        }

        // IMeasSubview implementation
        public void Assign(string ipAddr)
        {}   
    
        /// <summary>
        /// Each branch hides the outgoing panel before redocking it, then sets Height to the
        /// visible panel's height plus the 1-pixel top and bottom padding.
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

            // This event is raised on every assignment to Shrinking, even when the value did not
            // change.
            if (ShrinkingChanged != null)
                ShrinkingChanged(this, EventArgs.Empty);
        }

        private void UbMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }

        private void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double-click collapses the view; the summary title's handler expands it
            // again.
            if (e.Button == MouseButtons.Left)
                Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = false;
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing only hides the control and does not dispose it; both close buttons act the
            // same way.
            Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            Visible = false;
        }
    }
}
