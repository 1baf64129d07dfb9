/*
 * Shows one RTD module's resistance and temperature readings for eight channels, in a view that
 * can collapse to a title bar. Apply receives measurement data, sets both titles and passes the
 * data to a watch object whose values are bound to the label rows. Shrinking swaps which of two
 * panels fills the control, resizes it from heights captured at construction, then raises
 * ShrinkingChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus.A2750LM.Measure;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2750LM.Measure
{
    public partial class MeasModuleRTDSubView : UserControl, IMeasSubview, IMeasStuff
    {
        private readonly int _hMain;
        private readonly int _hSummary;
        /// <summary>
        /// Source of the displayed values; its properties are bound to label texts, so ApplyChanges
        /// on it refreshes the display.
        /// </summary>
        private readonly MeasModuleRTDWatch _watch = new MeasModuleRTDWatch();
        private bool _shrinking;

        public MeasModuleRTDSubView()
        {
            InitializeComponent();
            InitializeBindings();

            // Read after InitializeComponent so the designer sizes are captured (194 and 40); the
            // summary panel is hidden at this point but still has its height.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            // Going through the property runs DoShrink, so the control starts expanded at 194 + 2
            // padding = 196 pixels.
            Shrinking = false;
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }
        private void InitializeBindings()
        {
            #region Bindings
            {
                // Channels 1 to 4 feed Text1 to Text4 of the first row pair, and channels 5 to 8
                // feed the second pair.
                BizBinding.AddBindings(_watch.Resistance1, f => f.Text1, ulRTDRegi1To4);
                BizBinding.AddBindings(_watch.Resistance2, f => f.Text2, ulRTDRegi1To4);
                BizBinding.AddBindings(_watch.Resistance3, f => f.Text3, ulRTDRegi1To4);
                BizBinding.AddBindings(_watch.Resistance4, f => f.Text4, ulRTDRegi1To4);
                BizBinding.AddBindings(_watch.Resistance5, f => f.Text1, ulRTDRegi5To8);
                BizBinding.AddBindings(_watch.Resistance6, f => f.Text2, ulRTDRegi5To8);
                BizBinding.AddBindings(_watch.Resistance7, f => f.Text3, ulRTDRegi5To8);
                BizBinding.AddBindings(_watch.Resistance8, f => f.Text4, ulRTDRegi5To8);
                BizBinding.AddBindings(_watch.Temperature1, f => f.Text1, ulRTDTemp1To4);
                BizBinding.AddBindings(_watch.Temperature2, f => f.Text2, ulRTDTemp1To4);
                BizBinding.AddBindings(_watch.Temperature3, f => f.Text3, ulRTDTemp1To4);
                BizBinding.AddBindings(_watch.Temperature4, f => f.Text4, ulRTDTemp1To4);
                BizBinding.AddBindings(_watch.Temperature5, f => f.Text1, ulRTDTemp5To8);
                BizBinding.AddBindings(_watch.Temperature6, f => f.Text2, ulRTDTemp5To8);
                BizBinding.AddBindings(_watch.Temperature7, f => f.Text3, ulRTDTemp5To8);
                BizBinding.AddBindings(_watch.Temperature8, f => f.Text4, ulRTDTemp5To8);
            }
            #endregion
        }

        #region IMeasSubview
        public ushort ModuleID { get; set; }
        public ModuleTypeLIO ModuleType { get { return ModuleTypeLIO.RTD2; } }

        public void Apply(StuffMeas data)
        {
            var stuff = data as StuffMeasRTD;
            // Null data, or data not of the RTD type, gives module id UInt16.MaxValue; a null
            // stuff is still passed to ApplyChanges.
            ModuleID = stuff == null ? UInt16.MaxValue : stuff.ModuleID;

            var title = _ConstantsMeas.GetTitle(ModuleType, ModuleID, null);
            // A blank title leaves the previous text in place.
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
        #endregion

        #region Shrinking
        public event EventHandler ShrinkingChanged;

        /// <summary>
        /// The setter runs DoShrink on every assignment, even when the value is unchanged, so
        /// ShrinkingChanged fires each time.
        /// </summary>
        public bool Shrinking
        {
            get { return _shrinking; }
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }
        private void DoShrink()
        {
            // The panel going away is docked Bottom and the one shown fills the control; the
            // collapsed height is 40 + 2 = 42.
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

            // Raised after the height has changed, so handlers see the new size.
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
        /// <summary>
        /// A left double-click on the expanded title collapses the view, and one on the collapsed
        /// title (below) expands it.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = true;
        }
        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = false;
        }
        /// <summary>
        /// Closing only hides the control and does not dispose it; the close button on the
        /// collapsed bar does the same.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }
        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            Visible = false;
        }
        #endregion
    }
}
