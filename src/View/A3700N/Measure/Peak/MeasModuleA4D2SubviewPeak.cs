/*
 * Shows the maximum and minimum peak readings of four AO channels for one module, as a full
 * two-group panel or as a one-line summary bar. The constructor lays out the designer controls,
 * binds each value and timestamp in the watch object to a cell of the label rows, records both
 * panels' designer heights, then forces the expanded state. Apply takes incoming peak data, sets
 * the module number and title, and hands the data to the watch, whose bindings fill the labels.
 * Buttons and title double-clicks flip Shrinking, which swaps the panels and resizes the control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure.Peak;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    [ToolboxItem(false)]
    public partial class MeasModuleA4D2SubviewPeak : UserControl, IMeasSubviewPeak
    {
        /// <summary>
        /// Written by Apply: the data's own module number, or 0xFFFF when the data is not A4D2 peak
        /// data.
        /// </summary>
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType {
            get {
                return ModuleType.A4D2;
            }
        }
        public AccuraType Alias { get; set; } = AccuraType.A3700N;
        /// <summary>
        /// The one watch object for this control's lifetime; every label binding made in
        /// InitializeBindings points at it.
        /// </summary>
        private MeasModuleA4D2WatchPeak _watch = new MeasModuleA4D2WatchPeak();
        /// <summary>
        /// Designer heights of the two panels (150 and 40), used by DoShrink to size the whole
        /// control.
        /// </summary>
        private int _hMain, _hSummary;
        private bool _shrinking;
        public bool Shrinking {
            get {
                return _shrinking;
            }
            // Always calls DoShrink, even if the value is unchanged, so ShrinkingChanged is raised
            // on every assignment.
            set {
                _shrinking = value;
                DoShrink();
            }
        }

        public event EventHandler ShrinkingChanged;

        public MeasModuleA4D2SubviewPeak()
        {
            InitializeComponent();
            InitializeBindings();
            // Read before the first Shrinking assignment, so these are still the designer heights
            // and not ones already changed by docking.
            this._hMain = this.pMain.Height;
            this._hSummary = this.pSummary.Height;
            // Gives the expanded layout: height becomes 150 + Padding.Vertical (1 + 1) = 152
            // instead of the designer's 192. No outside handler can be attached yet to see the
            // event raised here.
            this.Shrinking = false;
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false, 0, System.Drawing.Drawing2D.DashStyle.Solid);
        }

        /// <summary>
        /// For each channel n, the value feeds Textn and its timestamp feeds TextUndern of the same
        /// row, matching the AO 1 to AO 4 header columns.
        /// </summary>
        private void InitializeBindings() {
            // AO Channel Max
            _watch.AO_UserScaledValue1_Max.AddBindings(f => f.Text1, ulUserScale_Max);
            _watch.AO_UserScaledValue1_Max_Timestamp.AddBindings(f => f.TextUnder1, ulUserScale_Max);
            _watch.AO_UserScaledValue2_Max.AddBindings(f => f.Text2, ulUserScale_Max);
            _watch.AO_UserScaledValue2_Max_Timestamp.AddBindings(f => f.TextUnder2, ulUserScale_Max);
            _watch.AO_UserScaledValue3_Max.AddBindings(f => f.Text3, ulUserScale_Max);
            _watch.AO_UserScaledValue3_Max_Timestamp.AddBindings(f => f.TextUnder3, ulUserScale_Max);
            _watch.AO_UserScaledValue4_Max.AddBindings(f => f.Text4, ulUserScale_Max);
            _watch.AO_UserScaledValue4_Max_Timestamp.AddBindings(f => f.TextUnder4, ulUserScale_Max);

            _watch.AO_OutputValue1_Max.AddBindings(f => f.Text1, ulOutput_Max);
            _watch.AO_OutputValue1_Max_Timestamp.AddBindings(f => f.TextUnder1, ulOutput_Max);
            _watch.AO_OutputValue2_Max.AddBindings(f => f.Text2, ulOutput_Max);
            _watch.AO_OutputValue2_Max_Timestamp.AddBindings(f => f.TextUnder2, ulOutput_Max);
            _watch.AO_OutputValue3_Max.AddBindings(f => f.Text3, ulOutput_Max);
            _watch.AO_OutputValue3_Max_Timestamp.AddBindings(f => f.TextUnder3, ulOutput_Max);
            _watch.AO_OutputValue4_Max.AddBindings(f => f.Text4, ulOutput_Max);
            _watch.AO_OutputValue4_Max_Timestamp.AddBindings(f => f.TextUnder4, ulOutput_Max);

            // AO Channel Min
            _watch.AO_UserScaledValue1_Min.AddBindings(f => f.Text1, ulUserScale_Min);
            _watch.AO_UserScaledValue1_Min_Timestamp.AddBindings(f => f.TextUnder1, ulUserScale_Min);
            _watch.AO_UserScaledValue2_Min.AddBindings(f => f.Text2, ulUserScale_Min);
            _watch.AO_UserScaledValue2_Min_Timestamp.AddBindings(f => f.TextUnder2, ulUserScale_Min);
            _watch.AO_UserScaledValue3_Min.AddBindings(f => f.Text3, ulUserScale_Min);
            _watch.AO_UserScaledValue3_Min_Timestamp.AddBindings(f => f.TextUnder3, ulUserScale_Min);
            _watch.AO_UserScaledValue4_Min.AddBindings(f => f.Text4, ulUserScale_Min);
            _watch.AO_UserScaledValue4_Min_Timestamp.AddBindings(f => f.TextUnder4, ulUserScale_Min);

            _watch.AO_OutputValue1_Min.AddBindings(f => f.Text1, ulOutput_Min);
            _watch.AO_OutputValue1_Min_Timestamp.AddBindings(f => f.TextUnder1, ulOutput_Min);
            _watch.AO_OutputValue2_Min.AddBindings(f => f.Text2, ulOutput_Min);
            _watch.AO_OutputValue2_Min_Timestamp.AddBindings(f => f.TextUnder2, ulOutput_Min);
            _watch.AO_OutputValue3_Min.AddBindings(f => f.Text3, ulOutput_Min);
            _watch.AO_OutputValue3_Min_Timestamp.AddBindings(f => f.TextUnder3, ulOutput_Min);
            _watch.AO_OutputValue4_Min.AddBindings(f => f.Text4, ulOutput_Min);
            _watch.AO_OutputValue4_Min_Timestamp.AddBindings(f => f.TextUnder4, ulOutput_Min);
        }

        /// <summary>
        /// Data of another type makes cast null, so ModuleID becomes 0xFFFF and null is passed on
        /// to ApplyChanges.
        /// </summary>
        public void Apply(StuffMeasPeak data) {
            var cast = data as StuffMeasPeakA4D2;
            ModuleID = cast == null ? (ushort)0xFFFF : cast.ModuleID;
            string moduleTitle = _ConstantsMeas.GetTitle(Alias, ModuleType, ModuleID);
            // A blank title leaves the previous text in place; both title bars are set together so
            // either view shows the same name.
            if (!string.IsNullOrWhiteSpace(moduleTitle)) {
                usTopMax.Text = moduleTitle;
                usTopMin.Text = moduleTitle;
            }
            _watch.ApplyChanges(cast);
        }

        public void Assign(string ipAddr) {

        }

        /// <summary>
        /// The hidden panel is moved to Bottom so only the visible one holds Fill. Shrunk height is
        /// 40 + 2 = 42; expanded is 152. Both branches set a 5-pixel bottom margin, replacing the
        /// designer's 10.
        /// </summary>
        private void DoShrink() {
            if (_shrinking) {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                this.Height = _hSummary + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }
            else {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;
                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;
                this.Height = _hMain + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }
            if (ShrinkingChanged != null) ShrinkingChanged(this, EventArgs.Empty);
        }

        private void ubMaximize_Click(object sender, EventArgs e) {
            this.Shrinking = false;
        }

        private void ubMinimize_Click(object sender, EventArgs e) {
            this.Shrinking = true;
        }

        /// <summary>
        /// Only a left double-click on the expanded title collapses; other buttons are ignored.
        /// </summary>
        private void usTopMax_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) this.Shrinking = true;
        }

        /// <summary>
        /// Left double-click on the summary title restores the full view.
        /// </summary>
        private void usTopMin_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) this.Shrinking = false;
        }

        /// <summary>
        /// Only hides the control; it stays in its parent and ShrinkingChanged is not raised.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e) {
            this.Visible = false;
        }

        /// <summary>
        /// Same hiding from the summary bar's close button.
        /// </summary>
        private void ubCloseAlter_Click(object sender, EventArgs e) {
            this.Visible = false;
        }
    }
}
