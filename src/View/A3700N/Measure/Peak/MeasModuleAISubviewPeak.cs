/*
 * Shows peak maximum and minimum readings of an analog input module, either as a full view or as a
 * title-only strip. Apply sets the module ID and title, then passes the data to a private watch
 * object whose values are bound to label cells in the constructor. The Shrinking property swaps
 * which of the two panels fills the control, resizes the control to that panel and raises
 * ShrinkingChanged. The buttons and title double-clicks drive Shrinking. InitializeBindings must
 * run after InitializeComponent, because it binds to labels that method creates.
 */
using System;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure.Peak;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    [ToolboxItem(false)]
    public partial class MeasModuleAISubviewPeak : UserControl, IMeasSubviewPeak, IMeasStuffPeak, IMeasStuff
    {
        /// <summary>
        /// Set by Apply, which stores ushort.MaxValue when the data is not the AI peak type.
        /// </summary>
        public ushort ModuleID { get; set; }

        public ModuleType ModuleType
        {
            get { return ModuleType.AI; }
        }

        /// <summary>
        /// Backing value for Alias; it is passed to _ConstantsMeas.GetTitle when Apply builds the
        /// title.
        /// </summary>
        private AccuraType _accuraType { get; set; } = AccuraType.A3700N;

        public AccuraType Alias
        {
            get { return _accuraType; }
            set { _accuraType = value; }
        }

        /// <summary>
        /// Created as a field initializer so it already exists when the constructor calls
        /// InitializeBindings.
        /// </summary>
        private readonly MeasModuleAIWatchPeak _watch = new MeasModuleAIWatchPeak();

        public MeasModuleAISubviewPeak()
        {
            InitializeComponent();
            InitializeBindings();

            // The designer heights are captured before Shrinking is set, because DoShrink sizes
            // the control from them. For example, pMain is 150 and Padding is 1 on each side, so
            // the expanded height becomes 150 + 2 = 152.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        /// <summary>
        /// In both the Max and the Min groups, channels 1–4 fill columns 1–4 of the four-column
        /// labels, and channels 5 and 6 fill columns 1 and 2 of the two-column labels. Each value's
        /// timestamp goes to the TextUnder slot with the same number.
        /// </summary>
        private void InitializeBindings()
        {
            BizBinding.AddBindings(_watch.UserScaledValue1_Max, f => f.Text1, this.ulUserScale_Max);
            BizBinding.AddBindings(_watch.UserScaledValue1_Max_Timestamp, f => f.TextUnder1, this.ulUserScale_Max);
            BizBinding.AddBindings(_watch.UserScaledValue2_Max, f => f.Text2, this.ulUserScale_Max);
            BizBinding.AddBindings(_watch.UserScaledValue2_Max_Timestamp, f => f.TextUnder2, this.ulUserScale_Max);
            BizBinding.AddBindings(_watch.UserScaledValue3_Max, f => f.Text3, this.ulUserScale_Max);
            BizBinding.AddBindings(_watch.UserScaledValue3_Max_Timestamp, f => f.TextUnder3, this.ulUserScale_Max);
            BizBinding.AddBindings(_watch.UserScaledValue4_Max, f => f.Text4, this.ulUserScale_Max);
            BizBinding.AddBindings(_watch.UserScaledValue4_Max_Timestamp, f => f.TextUnder4, this.ulUserScale_Max);

            BizBinding.AddBindings(_watch.UserScaledValue5_Max, f => f.Text1, this.ulUserScale2_Max);
            BizBinding.AddBindings(_watch.UserScaledValue5_Max_Timestamp, f => f.TextUnder1, this.ulUserScale2_Max);
            BizBinding.AddBindings(_watch.UserScaledValue6_Max, f => f.Text2, this.ulUserScale2_Max);
            BizBinding.AddBindings(_watch.UserScaledValue6_Max_Timestamp, f => f.TextUnder2, this.ulUserScale2_Max);

            BizBinding.AddBindings(_watch.InputValue1_Max, f => f.Text1, this.ulInput_Max);
            BizBinding.AddBindings(_watch.InputValue1_Max_Timestamp, f => f.TextUnder1, this.ulInput_Max);
            BizBinding.AddBindings(_watch.InputValue2_Max, f => f.Text2, this.ulInput_Max);
            BizBinding.AddBindings(_watch.InputValue2_Max_Timestamp, f => f.TextUnder2, this.ulInput_Max);
            BizBinding.AddBindings(_watch.InputValue3_Max, f => f.Text3, this.ulInput_Max);
            BizBinding.AddBindings(_watch.InputValue3_Max_Timestamp, f => f.TextUnder3, this.ulInput_Max);
            BizBinding.AddBindings(_watch.InputValue4_Max, f => f.Text4, this.ulInput_Max);
            BizBinding.AddBindings(_watch.InputValue4_Max_Timestamp, f => f.TextUnder4, this.ulInput_Max);

            BizBinding.AddBindings(_watch.InputValue5_Max, f => f.Text1, this.ulInput2_Max);
            BizBinding.AddBindings(_watch.InputValue5_Max_Timestamp, f => f.TextUnder1, this.ulInput2_Max);
            BizBinding.AddBindings(_watch.InputValue6_Max, f => f.Text2, this.ulInput2_Max);
            BizBinding.AddBindings(_watch.InputValue6_Max_Timestamp, f => f.TextUnder2, this.ulInput2_Max);

            BizBinding.AddBindings(_watch.UserScaledValue1_Min, f => f.Text1, this.ulUserScale_Min);
            BizBinding.AddBindings(_watch.UserScaledValue1_Min_Timestamp, f => f.TextUnder1, this.ulUserScale_Min);
            BizBinding.AddBindings(_watch.UserScaledValue2_Min, f => f.Text2, this.ulUserScale_Min);
            BizBinding.AddBindings(_watch.UserScaledValue2_Min_Timestamp, f => f.TextUnder2, this.ulUserScale_Min);
            BizBinding.AddBindings(_watch.UserScaledValue3_Min, f => f.Text3, this.ulUserScale_Min);
            BizBinding.AddBindings(_watch.UserScaledValue3_Min_Timestamp, f => f.TextUnder3, this.ulUserScale_Min);
            BizBinding.AddBindings(_watch.UserScaledValue4_Min, f => f.Text4, this.ulUserScale_Min);
            BizBinding.AddBindings(_watch.UserScaledValue4_Min_Timestamp, f => f.TextUnder4, this.ulUserScale_Min);

            BizBinding.AddBindings(_watch.UserScaledValue5_Min, f => f.Text1, this.ulUserScale2_Min);
            BizBinding.AddBindings(_watch.UserScaledValue5_Min_Timestamp, f => f.TextUnder1, this.ulUserScale2_Min);
            BizBinding.AddBindings(_watch.UserScaledValue6_Min, f => f.Text2, this.ulUserScale2_Min);
            BizBinding.AddBindings(_watch.UserScaledValue6_Min_Timestamp, f => f.TextUnder2, this.ulUserScale2_Min);

            BizBinding.AddBindings(_watch.InputValue1_Min, f => f.Text1, this.ulInput_Min);
            BizBinding.AddBindings(_watch.InputValue1_Min_Timestamp, f => f.TextUnder1, this.ulInput_Min);
            BizBinding.AddBindings(_watch.InputValue2_Min, f => f.Text2, this.ulInput_Min);
            BizBinding.AddBindings(_watch.InputValue2_Min_Timestamp, f => f.TextUnder2, this.ulInput_Min);
            BizBinding.AddBindings(_watch.InputValue3_Min, f => f.Text3, this.ulInput_Min);
            BizBinding.AddBindings(_watch.InputValue3_Min_Timestamp, f => f.TextUnder3, this.ulInput_Min);
            BizBinding.AddBindings(_watch.InputValue4_Min, f => f.Text4, this.ulInput_Min);
            BizBinding.AddBindings(_watch.InputValue4_Min_Timestamp, f => f.TextUnder4, this.ulInput_Min);

            BizBinding.AddBindings(_watch.InputValue5_Min, f => f.Text1, this.ulInput2_Min);
            BizBinding.AddBindings(_watch.InputValue5_Min_Timestamp, f => f.TextUnder1, this.ulInput2_Min);
            BizBinding.AddBindings(_watch.InputValue6_Min, f => f.Text2, this.ulInput2_Min);
            BizBinding.AddBindings(_watch.InputValue6_Min_Timestamp, f => f.TextUnder2, this.ulInput2_Min);
        }

        /// <summary>
        /// Copies incoming peak data into the title and the bound labels.
        /// </summary>
        public void Apply(StuffMeasPeak data)
        {
            // If data is null or is not StuffMeasPeakAI, d is null. The title is then built for
            // ushort.MaxValue, and ApplyChanges receives null.
            var d = data as StuffMeasPeakAI;
            ModuleID = (d == null) ? ushort.MaxValue : d.ModuleID;

            string title = _ConstantsMeas.GetTitle(Alias, this.ModuleType, this.ModuleID);
            // A blank title leaves the current text in place, so the designer's default text
            // remains until a non-blank title arrives.
            if (!String.IsNullOrWhiteSpace(title))
            {
                this.usTopMax.Text = title;
                this.usTopMin.Text = title;
            }

            _watch.ApplyChanges(d);
        }

        /// <summary>
        /// Does nothing for this view.
        /// </summary>
        public void Assign(string ipAddr)
        {
        }

        #region Height settings
        private int _hMain;
        private int _hSummary;
        private bool _shrinking;

        /// <summary>
        /// The setter runs DoShrink even when the value is unchanged, so ShrinkingChanged fires on
        /// every assignment.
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
        public event EventHandler ShrinkingChanged;

        /// <summary>
        /// The hidden panel is docked Bottom and the shown one Fill, so only the shown panel takes
        /// up the client area. The height becomes that panel's captured height plus the vertical
        /// padding. For example, shrinking gives 40 + 2 = 42.
        /// </summary>
        private void DoShrink()
        {
            if (_shrinking)
            {
                this.pMain.Visible = false;
                this.pMain.Dock = DockStyle.Bottom;
                this.pSummary.Dock = DockStyle.Fill;
                this.pSummary.Visible = true;
                this.Height = _hSummary + this.Padding.Vertical;
                // Both branches replace the designer's bottom margin of 10 with 5.
                this.Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                this.pSummary.Visible = false;
                this.pSummary.Dock = DockStyle.Bottom;
                this.pMain.Dock = DockStyle.Fill;
                this.pMain.Visible = true;
                this.Height = _hMain + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }
            // Raised after the layout change, so handlers see the new Height and Visible state.
            if (ShrinkingChanged != null) ShrinkingChanged(this, EventArgs.Empty);
        }
        #endregion Height settings

        private void ubMaximize_Click(object sender, EventArgs e)
        {
            this.Shrinking = false;
        }

        private void ubMinimize_Click(object sender, EventArgs e)
        {
            this.Shrinking = true;
        }

        private void usTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left-button double-click collapses the view; other buttons are ignored.
            if (e.Button == MouseButtons.Left) this.Shrinking = true;
        }

        private void usTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left-button double-click expands the view from the summary strip.
            if (e.Button == MouseButtons.Left) this.Shrinking = false;
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Only hides the control; it is not removed from its parent or disposed.
            this.Visible = false;
        }

        private void ubCloseAlter_Click(object sender, EventArgs e)
        {
            // The summary strip's close button has the same effect as ubClose.
            this.Visible = false;
        }
    }
}
