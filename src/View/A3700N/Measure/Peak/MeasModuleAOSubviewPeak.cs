/*
 * Shows the peak maximum and minimum readings of an AO module, each as a user-scaled value and a
 * current output with a timestamp, for six channels. Channels 1–4 go into the four-column labels
 * and channels 5–6 into the two-column labels. Apply takes the incoming peak data, updates the
 * module ID and title, and hands the data to the watch object, which InitializeBindings has tied
 * to the label properties. The control switches between the full panel and a one-line summary
 * through Shrinking, which calls DoShrink to swap the panels, resize the control and raise
 * ShrinkingChanged.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Modbus.A3700N.Measure.Peak;
using LanvoNix.Presentation;
using LanvoNix.View;


namespace LanvoNix.View.A3700N.Measure.Peak {
    [ToolboxItem(false)]
    public partial class MeasModuleAOSubviewPeak: UserControl, IMeasSubviewPeak {

        /// <summary>
        /// Raised at the end of every DoShrink, including the call made in the constructor, so a
        /// handler attached after construction only sees later toggles.
        /// </summary>
        public     event   EventHandler ShrinkingChanged;
        /// <summary>
        /// Set by Apply; it becomes ushort.MaxValue when the data is not a StuffMeasPeakAO, null
        /// data included.
        /// </summary>
        public     ushort               ModuleID                           { get; set; }
        public     AccuraType           Alias { get; set; } = AccuraType.A3700N;

        public     ModuleType ModuleType { get { return ModuleType.AO; } }
        private     bool               _shrinking  = false;
        /// <summary>
        /// The setter calls DoShrink even when the value is unchanged, so assigning the current
        /// state still redoes the layout and raises ShrinkingChanged.
        /// </summary>
        public      bool               Shrinking {
            get {
                return _shrinking;
            }
            set {
                _shrinking = value;
                DoShrink();
            }
        }

        /// <summary>
        /// Expanded and collapsed heights, read from the designer sizes before any shrink, since
        /// DoShrink later resizes the control from them.
        /// </summary>
        private          int                  _hMain;
        private          int                  _hSummary;

        /// <summary>
        /// Owned by this control; the bindings are attached once in the constructor and fed by
        /// Apply.
        /// </summary>
        private MeasModuleAOWatchPeak _watch  = new MeasModuleAOWatchPeak();

        public MeasModuleAOSubviewPeak() {
            InitializeComponent();
            InitializeBindings();

            // Shrink 되기전의 내 높이를 저장한다
            _hMain   = pMain.Height;
            // These heights must be captured before Shrinking is first set, because DoShrink reads
            // them. With the designer sizes, the expanded height is 150 + 2 = 152 and the
            // collapsed height is 40 + 2 = 42, since Padding is 1 on every side.
            _hSummary = pSummary.Height;

            // 보통 펼쳐진 상태
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        /// <summary>
        /// Each watched value and its timestamp go to the same column of one label: the value goes
        /// into TextN and the timestamp into TextUnderN.
        /// </summary>
        private void InitializeBindings() {
            // Max
            _watch.UserScaledValue1_Max          .AddBindings(f => f.Text1, ulUserScale_Max);
            _watch.UserScaledValue1_Max_Timestamp.AddBindings(f => f.TextUnder1, ulUserScale_Max);
            _watch.UserScaledValue2_Max          .AddBindings(f => f.Text2, ulUserScale_Max);
            _watch.UserScaledValue2_Max_Timestamp.AddBindings(f => f.TextUnder2, ulUserScale_Max);
            _watch.UserScaledValue3_Max          .AddBindings(f => f.Text3, ulUserScale_Max);
            _watch.UserScaledValue3_Max_Timestamp.AddBindings(f => f.TextUnder3, ulUserScale_Max);
            _watch.UserScaledValue4_Max          .AddBindings(f => f.Text4, ulUserScale_Max);
            _watch.UserScaledValue4_Max_Timestamp.AddBindings(f => f.TextUnder4, ulUserScale_Max);
            // Channels 5 and 6 restart at column 1 because they live in the separate two-column
            // label beside the first one.
            _watch.UserScaledValue5_Max          .AddBindings(f => f.Text1, ulUserScale2_Max);
            _watch.UserScaledValue5_Max_Timestamp.AddBindings(f => f.TextUnder1, ulUserScale2_Max);
            _watch.UserScaledValue6_Max          .AddBindings(f => f.Text2, ulUserScale2_Max);
            _watch.UserScaledValue6_Max_Timestamp.AddBindings(f => f.TextUnder2, ulUserScale2_Max);

            _watch.OutputValue1_Max              .AddBindings(f => f.Text1, ulOutput_Max);
            _watch.OutputValue1_Max_Timestamp    .AddBindings(f => f.TextUnder1, ulOutput_Max);
            _watch.OutputValue2_Max              .AddBindings(f => f.Text2, ulOutput_Max);
            _watch.OutputValue2_Max_Timestamp    .AddBindings(f => f.TextUnder2, ulOutput_Max);
            _watch.OutputValue3_Max              .AddBindings(f => f.Text3, ulOutput_Max);
            _watch.OutputValue3_Max_Timestamp    .AddBindings(f => f.TextUnder3, ulOutput_Max);
            _watch.OutputValue4_Max              .AddBindings(f => f.Text4, ulOutput_Max);
            _watch.OutputValue4_Max_Timestamp    .AddBindings(f => f.TextUnder4, ulOutput_Max);
            _watch.OutputValue5_Max              .AddBindings(f => f.Text1, ulOutput2_Max);
            _watch.OutputValue5_Max_Timestamp    .AddBindings(f => f.TextUnder1, ulOutput2_Max);
            _watch.OutputValue6_Max              .AddBindings(f => f.Text2, ulOutput2_Max);
            _watch.OutputValue6_Max_Timestamp    .AddBindings(f => f.TextUnder2, ulOutput2_Max);

            // Min
            _watch.UserScaledValue1_Min          .AddBindings(f => f.Text1, ulUserScale_Min);
            _watch.UserScaledValue1_Min_Timestamp.AddBindings(f => f.TextUnder1, ulUserScale_Min);
            _watch.UserScaledValue2_Min          .AddBindings(f => f.Text2, ulUserScale_Min);
            _watch.UserScaledValue2_Min_Timestamp.AddBindings(f => f.TextUnder2, ulUserScale_Min);
            _watch.UserScaledValue3_Min          .AddBindings(f => f.Text3, ulUserScale_Min);
            _watch.UserScaledValue3_Min_Timestamp.AddBindings(f => f.TextUnder3, ulUserScale_Min);
            _watch.UserScaledValue4_Min          .AddBindings(f => f.Text4, ulUserScale_Min);
            _watch.UserScaledValue4_Min_Timestamp.AddBindings(f => f.TextUnder4, ulUserScale_Min);
            _watch.UserScaledValue5_Min          .AddBindings(f => f.Text1, ulUserScale2_Min);
            _watch.UserScaledValue5_Min_Timestamp.AddBindings(f => f.TextUnder1, ulUserScale2_Min);
            _watch.UserScaledValue6_Min          .AddBindings(f => f.Text2, ulUserScale2_Min);
            _watch.UserScaledValue6_Min_Timestamp.AddBindings(f => f.TextUnder2, ulUserScale2_Min);

            _watch.OutputValue1_Min              .AddBindings(f => f.Text1, ulOutput_Min);
            _watch.OutputValue1_Min_Timestamp    .AddBindings(f => f.TextUnder1, ulOutput_Min);
            _watch.OutputValue2_Min              .AddBindings(f => f.Text2, ulOutput_Min);
            _watch.OutputValue2_Min_Timestamp    .AddBindings(f => f.TextUnder2, ulOutput_Min);
            _watch.OutputValue3_Min              .AddBindings(f => f.Text3, ulOutput_Min);
            _watch.OutputValue3_Min_Timestamp    .AddBindings(f => f.TextUnder3, ulOutput_Min);
            _watch.OutputValue4_Min              .AddBindings(f => f.Text4, ulOutput_Min);
            _watch.OutputValue4_Min_Timestamp    .AddBindings(f => f.TextUnder4, ulOutput_Min);
            _watch.OutputValue5_Min              .AddBindings(f => f.Text1, ulOutput2_Min);
            _watch.OutputValue5_Min_Timestamp    .AddBindings(f => f.TextUnder1, ulOutput2_Min);
            _watch.OutputValue6_Min              .AddBindings(f => f.Text2, ulOutput2_Min);
            _watch.OutputValue6_Min_Timestamp    .AddBindings(f => f.TextUnder2, ulOutput2_Min);
        }

        // NOTE: This method must be invoked from UI thread.
        public void Apply(StuffMeasPeak data) {
            // The as-cast yields null for any other StuffMeasPeak subtype and for null input, and
            // that null is passed on to ApplyChanges.
            var dataOut = data as StuffMeasPeakAO;
            this.ModuleID      = dataOut == null ? ushort.MaxValue : dataOut.ModuleID;
            // The title is built from Alias, the fixed AO module type and the ID. A blank result
            // leaves both title labels with their previous text.
            var title        = _ConstantsMeas.GetTitle(Alias, this.ModuleType, this.ModuleID);
            if (!string.IsNullOrWhiteSpace(title)) {
                usTopMax.Text = title;
                usTopMin.Text = title;
            }

            // Runs after the title update; per the note above, Apply must run on the UI thread
            // because it sets control text.
            _watch.ApplyChanges(dataOut);
        }

        public void Assign(string ipAddr) {

        }

        /// <summary>
        /// Each branch first hides the panel being left and moves its dock to Bottom, then docks
        /// the other panel as Fill and shows it, so only one panel is visible at a time.
        /// </summary>
        private void DoShrink() {
            if (_shrinking) {
                pMain.Visible = false;
                pMain.Dock    = DockStyle.Bottom;

                pSummary.Dock    = DockStyle.Fill;
                pSummary.Visible = true;

                // 보이는 영역의 세로크기
                this.Height = _hSummary + Padding.Vertical;
                // Both branches set a bottom margin of 5, replacing the designer's 10 after the
                // first call.
                this.Margin = new Padding(0, 0, 0, 5);
            } else {
                pSummary.Visible = false;
                pSummary.Dock    = DockStyle.Bottom;

                pMain.Dock    = DockStyle.Fill;
                pMain.Visible = true;

                // 보이는 영역의 세로크기
                this.Height = _hMain + Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }

            // Fired after the height change, so listeners see the new size.
            if (ShrinkingChanged != null) ShrinkingChanged(this, EventArgs.Empty);
        }

        private void ubMaximize_Click(object sender, EventArgs e) {
            Shrinking = false;
        }

        private void ubMinimize_Click(object sender, EventArgs e) {
            Shrinking = true;
        }

        /// <summary>
        /// Only a left-button double-click on the expanded title collapses the control; the summary
        /// title at 862 expands it in the same way.
        /// </summary>
        private void usTopMax_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }

        private void usTopMin_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) Shrinking = false;
        }

        /// <summary>
        /// Both close buttons only hide the control; they do not dispose it, so a later Visible =
        /// true brings it back in its current state.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e) {
            this.Visible = false;
        }

        private void ubCloseAlter_Click(object sender, EventArgs e) {
            this.Visible = false;
        }
    }
}
