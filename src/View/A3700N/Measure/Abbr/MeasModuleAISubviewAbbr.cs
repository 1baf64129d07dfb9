using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure.Abbr;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700N.Measure.Abbr
{
    /// <summary>	Transparent Measurement AI Module Control. </summary>
    [ToolboxItem(false)]
    public partial class MeasModuleAISubviewAbbr : UserControl, IMeasSubviewAbbr
    {
        /// <summary>	Height Main. </summary>
        int _hMain;
        /// <summary>	Height Summary. </summary>
        int _hSummary;
        /// <summary>	True to shrinking. </summary>
        bool _shrinking;
        /// <summary>	Gets or sets the identifier of the module. </summary>
        public ushort ModuleID { get; set; }
        /// <summary>	Gets the type of the module. </summary>
        /// <value>	The type of the module. </value>
        public ModuleType ModuleType { get { return ModuleType.AI; } }
        /// <summary>	Watch of the module values. </summary>
        MeasModuleAIWatchAbbr _watch = new MeasModuleAIWatchAbbr();

        /// <summary>	Gets or sets a value indicating whether the shrinking. </summary>
        /// <value>	True if shrinking, false if not. </value>
        public bool Shrinking
        {
            get { return _shrinking; }
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }
        /// <summary>	Occurs when Shrinking Changed. </summary>
        public event EventHandler ShrinkingChanged;

        /// <summary>	Initializes a new instance of the <see cref="MeasModuleAISubviewAbbr" /> class. </summary>
        public MeasModuleAISubviewAbbr()
            : base()
        {
            InitializeComponent();
            InitializeBindings();
            // Both heights are read from the designer layout before the first DoShrink call
            // resizes the control. Here they are 113 for the main panel and 40 for the summary
            // panel.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // This lays out the expanded state. The setter runs DoShrink even when the value is
            // unchanged, so ShrinkingChanged fires here too, before any handler can be attached.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        /// <summary>	Initializes the bindings. </summary>
        void InitializeBindings()
        {
            // Channels 1 to 4 fill the four columns of the first row, under the AI 1 to AI 4
            // headers.
            BizBinding.AddBindings(_watch.UserScaledValue1, f => f.Text1, ulInput1);
            BizBinding.AddBindings(_watch.UserScaledValue2, f => f.Text2, ulInput1);
            BizBinding.AddBindings(_watch.UserScaledValue3, f => f.Text3, ulInput1);
            BizBinding.AddBindings(_watch.UserScaledValue4, f => f.Text4, ulInput1);

            // Channels 5 and 6 use only the first two columns of the second row, under the AI 5
            // and AI 6 headers.
            BizBinding.AddBindings(_watch.UserScaledValue5, f => f.Text1, ulInput2);
            BizBinding.AddBindings(_watch.UserScaledValue6, f => f.Text2, ulInput2);
        }

        /// <summary>	Applies the given data. </summary>
        /// <param name="data">	The module specific data. </param>
        public void Apply(StuffMeasAbbr data)
        {
            var d = data as StuffMeasAbbrAI;
            // Data that is not AI data gives ModuleID 65535.
            ModuleID = d == null ? ushort.MaxValue : d.ModuleID;
            var title = _ConstantsMeas.GetTitle(data);
            // A blank title leaves the previous title in place. Both title bars always show the
            // same text.
            if (!string.IsNullOrWhiteSpace(title))
            {
                usTopMax.Text = title;
                usTopMin.Text = title;
            }
            _watch.ApplyChanges(d);
        }
        /// <summary>	Assigns the given ipAddr. </summary>
        /// <param name="ipAddr">	The IP address. </param>
        public void Assign(string ipAddr)
        {
        }

        /// <summary>	Executes the shrink action. </summary>
        void DoShrink()
        {
            if (_shrinking)
            {
                // The outgoing panel is hidden before the docks are swapped. The incoming panel is
                // shown only after it fills.
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                // The control height is the panel height plus the vertical padding of 1 on each
                // side. For example, 40 + 2 = 42 when shrunk, and 113 + 2 = 115 when expanded.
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
            // This event is raised on every set, even when the state did not change.
            if (ShrinkingChanged != null) ShrinkingChanged(this, EventArgs.Empty);
        }

        #region Event Handler
        /// <summary>	Ubs maximize click. </summary>
        /// <param name="sender">	Source of the event. </param>
        /// <param name="e">	Event information. </param>
        private void ubMaximize_Click(object sender, System.EventArgs e)
        {
            Shrinking = false;
        }

        /// <summary>	Ubs minimize click. </summary>
        /// <param name="sender">	Source of the event. </param>
        /// <param name="e">	Event information. </param>
        private void ubMinimize_Click(object sender, System.EventArgs e)
        {
            Shrinking = true;
        }

        /// <summary>	Uss top maximum mouse double click. </summary>
        /// <param name="sender">	Source of the event. </param>
        /// <param name="e">	Mouse event information. </param>
        private void usTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double click on the title toggles the panel.
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }

        /// <summary>	Uss top minimum mouse double click. </summary>
        /// <param name="sender">	Source of the event. </param>
        /// <param name="e">	Mouse event information. </param>
        private void usTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = false;
        }

        /// <summary>	Ub close click. </summary>
        /// <param name="sender">	Source of the event. </param>
        /// <param name="e">	Event information. </param>
        private void ubClose_Click(object sender, System.EventArgs e)
        {
            this.Visible = false;
        }

        /// <summary>	Ub close alter click. </summary>
        /// <param name="sender">	Source of the event. </param>
        /// <param name="e">	Event information. </param>
        private void ubCloseAlter_Click(object sender, System.EventArgs e)
        {
            this.Visible = false;
        }
        #endregion
    }
}
