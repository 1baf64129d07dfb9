/*
 * Shows the open/closed state of six digital output channels for one module and lets the user
 * collapse it to a title bar. Apply takes a measurement, sets the module ID and titles, and hands
 * the data to the watch object. The watch's DOStatus is bound six times, with each binding picking
 * one channel bit into a label column. The Shrinking setter swaps the full panel and the summary
 * bar, resizes the control and raises ShrinkingChanged.
 */
namespace LanvoNix.View.A2750LM.Measure
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using LanvoNix.Modbus.A2750LM;
    using LanvoNix.Modbus.A2750LM.Measure;
    using LanvoNix.Presentation;
    using LanvoNix.View.Parsers;

    [ToolboxItem(false)]
    public partial class MeasModuleDOSubView : UserControl, IMeasSubview, IMeasStuff
    {
        /// <summary>
        /// Heights of the two panels before any docking change. DoShrink adds Padding.Vertical to
        /// them: a captured height of 40 with padding 1 gives a 42-pixel control.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;
        private readonly MeasModuleDOWatch _watch = new MeasModuleDOWatch();
        private bool _shrinking;

        public MeasModuleDOSubView()
        {
            this.InitializeComponent();
            this.InitializeBindings();

            // These must be read before Shrinking is set below, because DoShrink sizes the control
            // from them.
            this._hMain = this.pMain.Height;
            this._hSummary = this.pSummary.Height;

            // Runs DoShrink, so the control starts expanded and sized to the main panel.
            this.Shrinking = false;
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        public ushort ModuleID { get; set; }

        public ModuleTypeLIO ModuleType
        {
            get { return ModuleTypeLIO.DO; }
        }

        public bool Shrinking
        {
            get { return this._shrinking; }

            // Calls DoShrink and raises ShrinkingChanged even when the value does not change.
            set
            {
                this._shrinking = value;
                this.DoShrink();
            }
        }

        private void InitializeBindings()
        {
            // All six bindings read the same DOStatus value. Ch01 to Ch04 fill the four columns of
            // ulDOStatus1To4, and Ch05 and Ch06 fill the two columns of ulDOStatus5To6.
            BizBinding.AddBindings(
                this._watch.DOStatus,
                f => f.Text1,
                this.ulDOStatus1To4,
                new ProviderViaMethod(
                    null,
                    val => GetChannelStateText(val, ChannelState.Ch01)));

                BizBinding.AddBindings(
                this._watch.DOStatus,
                f => f.Text2,
                this.ulDOStatus1To4,
                new ProviderViaMethod(
                    null,
                    val => GetChannelStateText(val, ChannelState.Ch02)));

                BizBinding.AddBindings(
                this._watch.DOStatus,
                f => f.Text3,
                this.ulDOStatus1To4,
                new ProviderViaMethod(
                    null,
                    val => GetChannelStateText(val, ChannelState.Ch03)));

                BizBinding.AddBindings(
                this._watch.DOStatus,
                f => f.Text4,
                this.ulDOStatus1To4,
                new ProviderViaMethod(
                    null,
                    val => GetChannelStateText(val, ChannelState.Ch04)));

                BizBinding.AddBindings(
                this._watch.DOStatus,
                f => f.Text1,
                this.ulDOStatus5To6,
                new ProviderViaMethod(
                    null,
                    val => GetChannelStateText(val, ChannelState.Ch05)));

                BizBinding.AddBindings(
                this._watch.DOStatus,
                f => f.Text2,
                this.ulDOStatus5To6,
                new ProviderViaMethod(
                    null,
                    val => GetChannelStateText(val, ChannelState.Ch06)));
        }

        /// <summary>
        /// The value is treated as ChannelState flags, and null or a non-ChannelState value counts
        /// as no bits set, which gives "Open". For example, if the value holds Ch01 | Ch03 and chnl
        /// is Ch03, the AND is non-zero, so the result is "Closed".
        /// </summary>
        internal static object GetChannelStateText(object value, ChannelState chnl)
        {
            return ((int)((value as ChannelState?) ?? default(ChannelState)) & (int)chnl) > 0 ? "Closed" : "Open";
        }

        public void Apply(StuffMeas data)
        {
            // If the data is not a DO measurement, ModuleID becomes ushort.MaxValue and null is
            // still passed to ApplyChanges.
            var measDO = data as StuffMeasDO;
            this.ModuleID = measDO == null ? ushort.MaxValue : measDO.ModuleID;

            var title = _ConstantsMeas.GetTitle(this.ModuleType, this.ModuleID);
            // A blank title leaves the current title text unchanged.
            if (!string.IsNullOrWhiteSpace(title))
            {
                this.usTopMax.Text = title;
                this.usTopMin.Text = title;
            }

            this._watch.ApplyChanges(measDO);
        }

        /// <summary>
        /// Has no effect for this module type.
        /// </summary>
        public void Assign(string ipAddr)
        { }

        public event EventHandler ShrinkingChanged;

        private void DoShrink()
        {
            // The visible panel is hidden before the docks are swapped, and the other panel is
            // shown only after its dock is set.
            if (this._shrinking)
            {
                this.pMain.Visible = false;
                this.pMain.Dock = DockStyle.Bottom;
                this.pSummary.Dock = DockStyle.Fill;
                this.pSummary.Visible = true;
                this.Height = this._hSummary + this.Padding.Vertical;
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

            if (this.ShrinkingChanged != null)
            {
                this.ShrinkingChanged.Invoke(this, EventArgs.Empty);
            }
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
            // Only a left double-click collapses the view; other buttons are ignored.
            if (e.Button == MouseButtons.Left)
            {
                this.Shrinking = true;
            }
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Shrinking = false;
            }
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing only hides the control; it is not disposed.
            this.Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }
    }
}
