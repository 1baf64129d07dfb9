/*
 * Shows the six analog-input channels of one module as a card that switches between a full panel
 * and a one-line summary. The constructor binds each channel value of a MeasModuleAIWatch to a
 * label cell, records the designer heights of both panels, then forces the expanded state. Apply
 * sets the module id and titles and hands the data to the watch. Buttons and title double-clicks
 * set Shrinking, whose setter re-lays out the panels through DoShrink and raises ShrinkingChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700N.Measure
    {
    [ToolboxItem(false)]
    public partial class MeasModuleAISubview : UserControl, IMeasSubview, IMeasStuff
        {
        private readonly int _hMain;
        private readonly int _hSummary;

        private bool _shrinking;

        public MeasModuleAISubview()
            {
            InitializeComponent();

            InitializeBindings();

            // Read after InitializeComponent so they hold the designer heights (136 for the main
            // panel, 40 for the summary), which DoShrink uses to size the control.
            _hMain = this.pMain.Height;
            _hSummary = this.pSummary.Height;

            // Runs DoShrink once so the layout starts expanded; ShrinkingChanged also fires here,
            // before any caller can have subscribed.
            this.Shrinking = false;

            Presentation._Extensions.SetStyleRoundedBorder(this, _ConstantsMeas.Boarder);
            }

        // members of IMeasSubview ---------------------------------------------------
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get { return ModuleType.AI; } }

        public bool Shrinking
            {
            get { return _shrinking; }
            set
                {
                _shrinking = value;
                DoShrink();
                }
            }

        public event EventHandler ShrinkingChanged;
        // members of IMeasSubview ---------------------------------------------------

        // members of IMeasStuff ------------------------------------------------------
        public AccuraType Alias { get; set; } = AccuraType.A3700N;
        // members of IMeasStuff ------------------------------------------------------

        private readonly MeasModuleAIWatch _watch = new MeasModuleAIWatch();

        /// <summary>
        /// Channels 1 to 4 go to the four columns of the first row label and channels 5 and 6 to
        /// the first two columns of the second, matching the AI 1–4 and AI 5–6 headers.
        /// </summary>
        private void InitializeBindings()
            {
            //scaled values
            _watch.UserScaledValue1.AddBindings(f => f.Text1, this.ulUserScale1);
            _watch.UserScaledValue2.AddBindings(f => f.Text2, this.ulUserScale1);
            _watch.UserScaledValue3.AddBindings(f => f.Text3, this.ulUserScale1);
            _watch.UserScaledValue4.AddBindings(f => f.Text4, this.ulUserScale1);
            _watch.UserScaledValue5.AddBindings(f => f.Text1, this.ulUserScale2);
            _watch.UserScaledValue6.AddBindings(f => f.Text2, this.ulUserScale2);

            //input values
            _watch.InputValue1.AddBindings(f => f.Text1, this.ulInput1);
            _watch.InputValue2.AddBindings(f => f.Text2, this.ulInput1);
            _watch.InputValue3.AddBindings(f => f.Text3, this.ulInput1);
            _watch.InputValue4.AddBindings(f => f.Text4, this.ulInput1);
            _watch.InputValue5.AddBindings(f => f.Text1, this.ulInput2);
            _watch.InputValue6.AddBindings(f => f.Text2, this.ulInput2);
            }

        public void Apply(StuffMeas data)
            {
            // Data that is not StuffMeasAI becomes null, so ModuleID falls back to ushort.MaxValue
            // (65535) and the watch receives null.
            var stuff = data as StuffMeasAI;

            this.ModuleID = stuff == null ? ushort.MaxValue : stuff.ModuleID;

            //title
            var title = _ConstantsMeas.GetTitle(Alias, ModuleType, ModuleID);
            // A blank title leaves the current captions unchanged.
            if (!String.IsNullOrWhiteSpace(title))
                {
                this.usTopMax.Text = title;
                this.usTopMin.Text = title;
                }

            _watch.ApplyChanges(stuff);
            }

        public void Assign(string ipAddr)
            {
            }

        private void DoShrink()
            {
            if (this._shrinking)
                {
                // The panel being hidden is docked to Bottom so the one shown is the only panel
                // filling the control.
                this.pMain.Visible = false;
                this.pMain.Dock = DockStyle.Bottom;
                this.pSummary.Dock = DockStyle.Fill;
                this.pSummary.Visible = true;
                // Content height plus Padding.Vertical: with padding 1 on each side, shrunk gives
                // 40 + 2 = 42 and expanded 136 + 2 = 138.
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
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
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
            // Only a left-button double-click acts; the expanded title shrinks the card and the
            // summary title expands it.
            if (e.Button == MouseButtons.Left) this.Shrinking = true;
            }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
            {
            if (e.Button == MouseButtons.Left) this.Shrinking = false;
            }

        private void UbClose_Click(object sender, EventArgs e)
            {
            // Closing only hides the card; it stays in its parent and can be shown again.
            this.Visible = false;
            }

        private void UbCloseAlter_Click(object sender, EventArgs e)
            {
            this.Visible = false;
            }
        }
    }
